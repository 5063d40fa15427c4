/*
 * Request model for a provision row of table DGTPROVIS, tied to an expediente through
 * CodigoExpediente and Delegacion. Each property wraps a Field built from a column constant, a
 * DbType, the table and a label. Its attributes declare the checks: numeric checks on the
 * expediente code, concept and amount, a date check on Fecha, and length limits on the strings.
 * Serialization goes through DataMember for data contracts and through the SerializationInfo
 * constructor and GetObjectData for ISerializable formatters.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// No tiene Campo Estado por lo que se comporta igual que el Request 
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class EntExpedienteProvisionRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field here built with a different flag set than CodigoExpediente and
        /// Delegacion, and its property declares no validator attributes.
        /// </summary>
        private Field _Codigo = new Field(DataBasePropierties.COBPRVID, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROVIS, "Código", false, true, true, true);
        private Field _CodigoExpediente = new Field(DataBasePropierties.EXPCODINT, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROVIS, "Código Expediente", false, true, false, true);
        private Field _Delegacion = new Field(DataBasePropierties.PRVDELEGA, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPROVIS, "Delegación", false, true, false, true);
        private Field _CodigoCobroOPago = new Field(DataBasePropierties.PRVNUMERO, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROVIS, "Código Concepto");
        private Field _Fecha = new Field(DataBasePropierties.PRVFECHA, System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROVIS, "Fecha");
        private Field _Importe = new Field(DataBasePropierties.PRVIMPORT, System.Data.DbType.Double, Shared.Tipos.TipoTablaBD.DGTPROVIS, "Importe");
        private Field _Observacion = new Field(DataBasePropierties.PRVOBSERV, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPROVIS, "Observación");
        private Field _TipoOrigen = new Field(DataBasePropierties.PRVORIGEN, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPROVIS, "Tipo Origen", false, false, false, true);

        public EntExpedienteProvisionRequest()
        {
        }
        /// <summary>
        /// Deserialization constructor. It is public here, whereas the folder and file request
        /// types declare theirs protected, so any caller can invoke it directly. Field initializers
        /// run first, so SetSerializedValues receives an object whose Field members already exist.
        /// </summary>
        public EntExpedienteProvisionRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }
        #region Propertys

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// IsBranchProperty is declared on Delegacion only in this type, alongside its
        /// three-character limit and the required check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        
        /// <summary>
        /// CodigoCobroOPago is only checked as numeric and is not required, unlike CodigoExpediente
        /// above.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoCobroOPago
        {
            get { return _CodigoCobroOPago; }
            set { _CodigoCobroOPago = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        [StringLengthValidator(200)]
        public Field Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }

        /// <summary>
        /// TipoOrigen is required and limited to one character by its validators.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1)]
        [RequiredFieldValidator]
        public Field TipoOrigen
        {
            get { return _TipoOrigen; }
            set { _TipoOrigen = value; }
        }

        #endregion

        #region Metodos publicos

        /// <summary>
        /// Demands the serialization-formatter permission from callers before handing info to
        /// Serialize(info, this).
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// Downcast. It throws InvalidCastException for any other GenericModel subtype and passes
        /// null through.
        /// </summary>
        public EntExpedienteProvisionRequest CastBaseType(GenericModel o)
        {
            return (EntExpedienteProvisionRequest)o;
        }

        /// <summary>
        /// Upcast that always succeeds and returns the same reference.
        /// </summary>
        public GenericModel CastToBaseType(EntExpedienteProvisionRequest o)
        {
            return o;
        }
        #endregion

    }
}
