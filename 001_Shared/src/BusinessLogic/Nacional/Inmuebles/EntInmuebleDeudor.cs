/*
 * Describes a property debtor record in two shapes that share the same column names.
 * EntInmuebleDeudorModel is a flat serializable object. Each of its properties is tagged with the
 * column it corresponds to, including the TCTNOMBRE value that comes from the contact-type table.
 * EntInmuebleDeudorRequest holds one Field per column, each tied to a table, a DbType and a
 * display caption. Attributes on its properties state the checks on incoming values, and its
 * constructor registers the join that makes TipoContacto reachable. A column added to one class
 * has no counterpart in the other unless it is added there too.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Data;

using Generic.Exceptions;
using Generic.Exceptions.DataBaseExceptions;
using Generic.ModeledBusiness;
using Generic.Logging;
using Generic.DataBase;
using Generic.Security;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Row-shaped counterpart of the request class below. Every property is a DataMember, and every
    /// backing field starts as 0 or an empty string rather than null, so a value that is never
    /// assigned reads as blank.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntInmuebleDeudorModel
    {
        private int _Codigo = 0;
        private int _CodigoInmueble = 0;
        private string _Nombre = "";
        private string _NumeroDocumento = "";
        private string _Nacionalidad = "";
        private string _DatosContacto = "";
        private string _DatosMail = "";
        private string _OtrosTelefonos = "";
        private string _Descripcion = "";
        private int _CodigoTipoContacto = 0;
        private string _TipoContacto = "";
        private string _CuentaCorriente = "";

        public EntInmuebleDeudorModel()
        { }

        [DataTableColumnAssignation("DEUCODIGO")]
        [DataMember]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DEUCODINM")]
        public int CodigoInmueble
        {
            get
            {
                return _CodigoInmueble;
            }
            set
            {
                _CodigoInmueble = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DEUNOMBRE")]
        public string Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }

        [DataTableColumnAssignation("DEUNUMDOC")]
        [DataMember]
        public string NumeroDocumento
        {
            get
            {
                return _NumeroDocumento;
            }
            set
            {
                _NumeroDocumento = value;
            }
        }

        [DataTableColumnAssignation("DEUNACION")]
        [DataMember]
        public string Nacionalidad
        {
            get
            {
                return _Nacionalidad;
            }
            set
            {
                _Nacionalidad = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DEUDATCON")]
        public string DatosContacto
        {
            get
            {
                return _DatosContacto;
            }
            set
            {
                _DatosContacto = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DEUDEMAIL")]
        public string DatosMail
        {
            get
            {
                return _DatosMail;
            }
            set
            {
                _DatosMail = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DEUDTELEF")]
        public string OtrosTelefonos
        {
            get
            {
                return _OtrosTelefonos;
            }
            set
            {
                _OtrosTelefonos = value;
            }
        }

        /// <summary>
        /// Descripcion reads column DEUDTIPDE. The request's Descripcion Field names the same
        /// column, so keep the two in step when renaming.
        /// </summary>
        [DataTableColumnAssignation("DEUDTIPDE")]
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        /// <summary>
        /// Numeric code that the request's relation matches against TCTCODIGO. TipoContacto carries
        /// the matching name.
        /// </summary>
        [DataTableColumnAssignation("DEUTIPCON")]
        [DataMember]
        public int CodigoTipoContacto
        {
            get
            {
                return _CodigoTipoContacto;
            }
            set
            {
                _CodigoTipoContacto = value;
            }
        }

        /// <summary>
        /// TCTNOMBRE is not a debtor column. It comes from the contact-type table through the
        /// relation added in the request constructor, so it only has a value when that join
        /// supplies one.
        /// </summary>
        [DataTableColumnAssignation("TCTNOMBRE")]
        [DataMember]
        public string TipoContacto
        {
            get
            {
                return _TipoContacto;
            }
            set
            {
                _TipoContacto = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DEUCUENTA")]
        public string CuentaCorriente
        {
            get
            {
                return _CuentaCorriente;
            }
            set
            {
                _CuentaCorriente = value;
            }
        }

    }


    /// <summary>
    /// Describes the debtor table for the generic data layer. Each private Field pairs a column
    /// with its DbType, owning table and caption, and the attributes on the public properties state
    /// which checks apply.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntInmuebleDeudorRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field with the first three boolean flags set. CodigoInmueble and
        /// Nombre share the fourth flag with it, and every other Field leaves all six false. Their
        /// meaning is defined by Field, so copy the pattern of a comparable column when adding one.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("DEUCODIGO", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código", true, true, true, true, false, false);
        private Generic.ModeledBusiness.Field _CodigoInmueble = new Generic.ModeledBusiness.Field("DEUCODINM", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código Inmueble", false, false, false, true, false, false);
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("DEUNOMBRE", DbType.String, TipoTablaBD.DGTINMDEU, "Nombre", false, false, false, true, false, false);
        private Generic.ModeledBusiness.Field _NumeroDocumento = new Generic.ModeledBusiness.Field("DEUNUMDOC", DbType.String, TipoTablaBD.DGTINMDEU, "Número Documento", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Nacionalidad = new Generic.ModeledBusiness.Field("DEUNACION", DbType.String, TipoTablaBD.DGTINMDEU, "Nacionalidad", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _DatosContacto = new Generic.ModeledBusiness.Field("DEUDATCON", DbType.String, TipoTablaBD.DGTINMDEU, "Datos Contacto", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _DatosMail = new Generic.ModeledBusiness.Field("DEUDEMAIL", DbType.String, TipoTablaBD.DGTINMDEU, "Datos Mail", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _OtrosTelefonos = new Generic.ModeledBusiness.Field("DEUDTELEF", DbType.String, TipoTablaBD.DGTINMDEU, "Otros Teléfonos", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Descripcion = new Generic.ModeledBusiness.Field("DEUDTIPDE", DbType.String, TipoTablaBD.DGTINMDEU, "Descripcion", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _CodigoTipoContacto = new Generic.ModeledBusiness.Field("DEUTIPCON", DbType.Int32, TipoTablaBD.DGTINMDEU, "Codigo Tipo Contacto", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _CuentaCorriente = new Generic.ModeledBusiness.Field("DEUCUENTA", DbType.String, TipoTablaBD.DGTINMDEU, "Cuenta Corriente", false, false, false, false, false, false);

        /// <summary>
        /// Belongs to DGTINMTCT, not the debtor table, so it is only reachable through the relation
        /// built in the constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _TipoContacto = new Generic.ModeledBusiness.Field("TCTNOMBRE", DbType.String, TipoTablaBD.DGTINMTCT, "Tipo Contacto", false, false, false, false, false, false);

        /// <summary>
        /// Adds a single left outer relation from the debtor table to the contact-type table,
        /// joining DEUTIPCON to TCTCODIGO. The outer type keeps debtors whose DEUTIPCON finds no
        /// matching contact type.
        /// </summary>
        public EntInmuebleDeudorRequest()
        {
            List<Generic.ModeledBusiness.Condition> listCondition = new List<Condition>();
            // Both sides are table-qualified column names, built by formatting each table with its
            // column, because the condition spans two tables.
            listCondition.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMDEU, "DEUTIPCON"), String.Format("{0}.{1}", TipoTablaBD.DGTINMTCT, "TCTCODIGO")));
            Relation relation = new Relation(TipoTablaBD.DGTINMDEU, TipoTablaBD.DGTINMTCT, RelationType.RelationtypeLeftOuter, listCondition);
            // RelationList is inherited from GenericModel. Each new instance appends its own
            // relation here, so constructing the object is enough to carry the join.
            RelationList.Add(relation);
        }

        /// <summary>
        /// Carries no validation attributes, unlike CodigoInmueble and Nombre.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required and numeric, so a debtor is not valid without a property code.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(500)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// No validator, since the value comes from the joined contact-type table.
        /// </summary>
        [DataMember]
        public Field TipoContacto
        {
            get { return _TipoContacto; }
            set { _TipoContacto = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroDocumento
        {
            get { return _NumeroDocumento; }
            set { _NumeroDocumento = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Nacionalidad
        {
            get { return _Nacionalidad; }
            set { _Nacionalidad = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field DatosContacto
        {
            get { return _DatosContacto; }
            set { _DatosContacto = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field OtrosTelefonos
        {
            get { return _OtrosTelefonos; }
            set { _OtrosTelefonos = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field DatosMail
        {
            get { return _DatosMail; }
            set { _DatosMail = value; }
        }

        /// <summary>
        /// Required and numeric, so a debtor fails validation without a contact type code, even
        /// though the join to the contact-type table is outer.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTipoContacto
        {
            get { return _CodigoTipoContacto; }
            set { _CodigoTipoContacto = value; }
        }

        /// <summary>
        /// Limited to 25 characters and also checked by AccountValidator, whose rule belongs to
        /// that attribute.
        /// </summary>
        [DataMember]
        [StringLengthValidator(25)]
        [AccountValidator]
        public Field CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }

    }

}
