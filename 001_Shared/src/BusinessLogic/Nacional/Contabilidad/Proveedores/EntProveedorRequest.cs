/*
 * Describes the supplier record to GenericModel as Field objects. Each Field names a column, its
 * DbType, the table it belongs to and a label string. Validator attributes on the properties
 * declare required, numeric, length, email, date and NIF/CIF rules. Every Field except
 * DelegacionFacturar targets INTPROVEE; that one targets INTDELEGA, which the constructor links to
 * INTPROVEE through a relation. The nested IVA and LOPD request lists parallel the lists in
 * EntProveedorModel, whose column strings match these Fields one for one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Maestros;
using Generic;


namespace Shared.BusinessLogic.Nacional.Contabilidad.Proveedores
{
    [Serializable]
    [DataContract]
    public class EntProveedorRequest : GenericModel
    {
        #region Fields
        
        /// <summary>
        /// Passes six boolean flags after the label, the most of any Field here, and Codigo carries
        /// no validator attribute. What the flags do is defined by Field, so this argument order
        /// has to follow its constructor.
        /// </summary>
        private Field _Codigo = new Field("PRVCODIGO", DbType.Int32, TipoTablaBD.INTPROVEE, "Código", true,true,true,true,false,false);
        private Field _Nombre = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Nombre", false,false,false,true);
        private Field _Telefono = new Field("PRVNUMTEL", DbType.String, TipoTablaBD.INTPROVEE, "Teléfono");
        private Field _Fax = new Field("PRVNUMFAX", DbType.String, TipoTablaBD.INTPROVEE, "Fax");
        private Field _Email = new Field("PRVEMAIL", DbType.String, TipoTablaBD.INTPROVEE, "E-Mail");
        private Field _Direccion = new Field("PRVDIRECI", DbType.String, TipoTablaBD.INTPROVEE, "Dirección");
        private Field _CodigoPostal = new Field("PRVCODPOS", DbType.String, TipoTablaBD.INTPROVEE, "Código Postal");
        private Field _Contacto = new Field("PRVCONTAC", DbType.String, TipoTablaBD.INTPROVEE, "Contacto");
        /// <summary>
        /// This is the only Field that passes a type, typeof(TipoProveedor), after its four flags.
        /// The property also requires a value and a numeric check.
        /// </summary>
        private Field _TipoProveedor = new Field("PRVTIPOPR", DbType.Int32, TipoTablaBD.INTPROVEE, "Tipo Operador", false, false, false, true, typeof(TipoProveedor));
        private Field _Usuario = new Field("PROUSUARIO", DbType.String, TipoTablaBD.INTPROVEE, "Usuario", false, false, false, true);
        private Field _AltaBD = new Field("PROALTABD", DbType.DateTime, TipoTablaBD.INTPROVEE, "Alta BD", false, false, false, true);
        private Field _ModBD = new Field("PROMODDB", DbType.DateTime, TipoTablaBD.INTPROVEE, "Modificación BD", false, false, false, true);
        private Field _NIF = new Field("PRVNUMNIF", DbType.String, TipoTablaBD.INTPROVEE, "NIF");
        private Field _CuentaContable = new Field("PRVCTACON", DbType.String, TipoTablaBD.INTPROVEE, "Cuenta Contable");
        private Field _UsuarioAccesoWeb = new Field("PRVUSUWEB", DbType.String, TipoTablaBD.INTPROVEE, "Usuario Acceso Web");
        private Field _PasswordAccesoWeb = new Field("PRVPASWEB", DbType.String, TipoTablaBD.INTPROVEE, "Password Acceso Web");
        /// <summary>
        /// Declared as DbType.Int16, while EntProveedorModel stores Interno as int.
        /// IsNumericValidator on the property is its only declared check.
        /// </summary>
        private Field _Interno = new Field("PRVINTERN", DbType.Int16, TipoTablaBD.INTPROVEE, "Interno");
        private Field _TipoNotificacion = new Field("PRVTIPNOT", DbType.Int32, TipoTablaBD.INTPROVEE, "Tipo Notificación");
        private Field _TelefonoMovil = new Field("PRVTELMOV", DbType.String, TipoTablaBD.INTPROVEE, "Teléfono Móvil");
        private Field _Web = new Field("PRVDIRURL", DbType.String, TipoTablaBD.INTPROVEE, "Web");
        private Field _Observaciones = new Field("PRVOBSERV", DbType.String, TipoTablaBD.INTPROVEE, "Observaciones");
        private Field _CodigoUsuario = new Field("PRVCODUSU", DbType.Int32, TipoTablaBD.INTPROVEE, "Código Usuario");
        private Field _CodigoDelegacionFacturar = new Field("PRVCODDEL", DbType.Int32, TipoTablaBD.INTPROVEE, "Código Delegación Facturar");
        private Field _ContadorNumLote = new Field("PRVCONULO", DbType.Int32, TipoTablaBD.INTPROVEE, "Contador Número Lote");
        /// <summary>
        /// Both lists start empty and hold nested request objects rather than Field objects. No
        /// validator attribute is placed on them here.
        /// </summary>
        private List<EntProveedorIVARequest> _ProveedorIVA = new List<EntProveedorIVARequest>();
        private List<EntProveedorLOPDRequest> _ProveedorLOPD = new List<EntProveedorLOPDRequest>();
        /// <summary>
        /// This is the only Field on TipoTablaBD.INTDELEGA. It depends on the relation added in the
        /// constructor, which ties INTPROVEE.PRVCODDEL to INTDELEGA.DELCODIGO.
        /// </summary>
        private Field _DelegacionFacturar = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación Facturar");

        #endregion

        #region Constructor
        
        /// <summary>
        /// Sets the inherited HasFiles flag to true. It then adds exactly one Relation to the
        /// inherited RelationList, so every new instance starts with the INTPROVEE to INTDELEGA
        /// link already registered.
        /// </summary>
        public EntProveedorRequest()
        {
            this.HasFiles = true;
            List<Condition> conditionsR1 = new List<Condition>();
            // Builds each side of the condition as table and column joined by a dot. For example,
            // if the table identifier formats as its name, "{0}.{1}" with INTPROVEE and PRVCODDEL
            // gives INTPROVEE.PRVCODDEL. The other side gives INTDELEGA.DELCODIGO.
            conditionsR1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODDEL"), string.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));

            // Declares the relation from INTPROVEE to INTDELEGA with RelationType.Left, using the
            // single condition built above.
            Relation r1 = new Relation(TipoTablaBD.INTPROVEE, TipoTablaBD.INTDELEGA, RelationType.Left, conditionsR1);
            this.RelationList.Add(r1);
        }

        #endregion

        #region Properties

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// TipoProveedor must be present and numeric. Its Field also passes typeof(TipoProveedor),
        /// so the number is tied to that type.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field TipoProveedor
        {
            get { return _TipoProveedor; }
            set { _TipoProveedor = value; }
        }

        /// <summary>
        /// Nombre is required and limited to 100 by StringLengthValidator, matching the flags
        /// passed to its Field declaration.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [StringLengthValidator(250)]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        [DataMember]
        [StringLengthValidator(1000)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// Email stacks a length limit of 1000 with an email-format check, so a value must pass
        /// both attributes.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1000)]
        [EmailValidator]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// AltaBD and ModBD, the next property, are the only dates, and both pair
        /// RequiredFieldValidator with DateFormatValidator. A model left at DateTime.MinValue still
        /// supplies a value for them.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field ModBD
        {
            get { return _ModBD; }
            set { _ModBD = value; }
        }

        /// <summary>
        /// NIF combines a NIF/CIF check with a length limit of 10, so an identifier must satisfy
        /// both.
        /// </summary>
        [DataMember]
        [NIFCIFValidator]
        [StringLengthValidator(10)]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field UsuarioAccesoWeb
        {
            get { return _UsuarioAccesoWeb; }
            set { _UsuarioAccesoWeb = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field PasswordAccesoWeb
        {
            get { return _PasswordAccesoWeb; }
            set { _PasswordAccesoWeb = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Interno
        {
            get { return _Interno; }
            set { _Interno = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field TipoNotificacion
        {
            get { return _TipoNotificacion; }
            set { _TipoNotificacion = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field TelefonoMovil
        {
            get { return _TelefonoMovil; }
            set { _TelefonoMovil = value; }
        }

        [DataMember]
        [StringLengthValidator(200)]
        public Field Web
        {
            get { return _Web; }
            set { _Web = value; }
        }

        /// <summary>
        /// At 5000, Observaciones has the largest length limit of any property in this class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5000)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoDelegacionFacturar
        {
            get { return _CodigoDelegacionFacturar; }
            set { _CodigoDelegacionFacturar = value; }
        }

        /// <summary>
        /// DelegacionFacturar has no validator attributes. Its value belongs to INTDELEGA and is
        /// reached through the relation, not entered as a supplier column.
        /// </summary>
        [DataMember]
        public Field DelegacionFacturar
        {
            get { return _DelegacionFacturar; }
            set { _DelegacionFacturar = value; }
        }

        [DataMember]
        public Field ContadorNumLote
        {
            get { return _ContadorNumLote; }
            set { _ContadorNumLote = value; }
        }

        /// <summary>
        /// The IVA and LOPD lists have only [DataMember] and no validators at this level.
        /// </summary>
        [DataMember]
        public List<EntProveedorIVARequest> ProveedorIVA
        {
            get { return _ProveedorIVA; }
            set { _ProveedorIVA = value; }
        }

        [DataMember]
        public List<EntProveedorLOPDRequest> ProveedorLOPD
        {
            get { return _ProveedorLOPD; }
            set { _ProveedorLOPD = value; }
        }

        #endregion
    }
}
