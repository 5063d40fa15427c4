/*
 * Describes the SubDepartamento columns as GenericModel Fields on table INTSUBDEP, with validation
 * attributes on the properties. The request registers no relations, so all its fields come from
 * that one table. Serialization is delegated to the base Serialize helper, and two helpers cast
 * between the request and GenericModel. EntTipoFicheroModel holds a TipoFichero row using the
 * TFICODIGO and TFIDESCRI column strings that EntTipoFicheroRequest declares on DGTTIPFIC.
 */
using System;
using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntSubDepartamentoRequest : GenericModel
    {
        /// <summary>
        /// Codigo alone passes true in the three flags after its label. The other fields use the
        /// four-flag constructor.
        /// </summary>
        private Field _Codigo = new Field("SDECODIGO", DbType.Int32, Tipos.TipoTablaBD.INTSUBDEP, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Apart from Codigo, the fourth flag is true on exactly the fields that carry
        /// RequiredFieldValidator: Nombre, both dates and UsuarioModificacion.
        /// </summary>
        private Field _Nombre = new Field("SDENOMBRE", DbType.String, Tipos.TipoTablaBD.INTSUBDEP, "Nombre", false, false, false, true);
        private Field _Descripcion = new Field("SDEDESCRI", DbType.String, Tipos.TipoTablaBD.INTSUBDEP, "Descripción", false, false, false, false);
        private Field _Email = new Field("SDE_EMAIL", DbType.String, Tipos.TipoTablaBD.INTSUBDEP, "Email", false, false, false, false);
        private Field _FechaAltaElemento = new Field("SDEALTABD", DbType.DateTime, Tipos.TipoTablaBD.INTSUBDEP, "Fecha de Alta en BBDD", false, false, false, true);
        private Field _FechaModificacionElemento = new Field("SDEMODBD", DbType.DateTime, Tipos.TipoTablaBD.INTSUBDEP, "Fecha de Baja en BBDD", false, false, false, true);
        private Field _UsuarioModificacion = new Field("SDEUSUARIO", DbType.String, Tipos.TipoTablaBD.INTSUBDEP, "Usuario", false, false, false, true);

        /// <summary>
        /// The constructor is empty, so no relation is added.
        /// </summary>
        public EntSubDepartamentoRequest() { }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The length arguments are 50 for Nombre, 250 for Descripcion, 100 for Email and 50 for
        /// UsuarioModificacion.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [StringLengthValidator(250)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Email carries only a length argument, with no required check among its attributes.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field FechaAltaElemento
        {
            get { return _FechaAltaElemento; }
            set { _FechaAltaElemento = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field FechaModificacionElemento
        {
            get { return _FechaModificacionElemento; }
            set { _FechaModificacionElemento = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field UsuarioModificacion
        {
            get { return _UsuarioModificacion; }
            set { _UsuarioModificacion = value; }
        }

        /// <summary>
        /// Demands serialization-formatter permission, then hands this instance to base.Serialize.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }

        /// <summary>
        /// Throws InvalidCastException for any other GenericModel subtype, and returns null when
        /// given null.
        /// </summary>
        public EntSubDepartamentoRequest CastBaseType(GenericModel o)
        {
            return (EntSubDepartamentoRequest)o;
        }

        /// <summary>
        /// Upcasts to GenericModel, returning the same reference; this cast cannot fail.
        /// </summary>
        public GenericModel CastToBaseType(EntSubDepartamentoRequest o)
        {
            return o;
        }
    }

    /// <summary>
    /// Holds a TipoFichero row: the integer code and the description, matched by column string to
    /// the Fields of EntTipoFicheroRequest.
    /// </summary>
    [DataContract]
    public class EntTipoFicheroModel
    {
        /// <summary>
        /// The defaults are 0 and an empty string.
        /// </summary>
        private int _Codigo = 0;
        private string _Descripcion = "";

        public EntTipoFicheroModel() { }

        [Generic.ModeledBusiness.DataTableColumnAssignation("TFICODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("TFIDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
