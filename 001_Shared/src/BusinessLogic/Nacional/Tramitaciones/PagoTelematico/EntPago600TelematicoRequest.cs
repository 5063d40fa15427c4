/*
 * Describes the seven columns of table DGT600TEL as Field objects for the GenericModel machinery
 * and pairs each with validation attributes. Each Field records its column name, DbType, table, a
 * display label and four flags. The properties hold the Field objects themselves, so callers set
 * values through them rather than through plain types. Values can be restored from a
 * SerializationInfo through the protected constructor.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.PagoTelematico
{
    [Serializable]
    [DataContract]
    public class EntPago600TelematicoRequest : GenericModel
    {
        #region Miembros

        private Field _Delegacion = new Field("TELDELEGA", DbType.String, TipoTablaBD.DGT600TEL, "Delegación", false, false, false, true);
        /// <summary>
        /// Codigo is the only Field here with its first three flags set, and it carries just a
        /// numeric check, not a required one.
        /// </summary>
        private Field _Codigo = new Field("TELCODIGO", DbType.Int32, TipoTablaBD.DGT600TEL, "Código", true, true, true, true);
        private Field _CodigoInforme = new Field("TELCODINF", DbType.Int32, TipoTablaBD.DGT600TEL, "Código Informe", false, false, false, true);
        private Field _Estado = new Field("TELCODEST", DbType.Int32, TipoTablaBD.DGT600TEL, "Estado", false, false, false, false);
        private Field _Observaciones = new Field("TELOBSERV", DbType.String, TipoTablaBD.DGT600TEL, "Observaciones", false, false, false, false);
        private Field _MotivoIncidencia = new Field("TELMOTINC", DbType.String, TipoTablaBD.DGT600TEL, "Motivo Incidencia", false, false, false, false);
        private Field _ReferenciaPeticion = new Field("TELCODREF", DbType.String, TipoTablaBD.DGT600TEL, "Referencia Petición", false, false, false, false);
        #endregion

        #region Propiedades

        /// <summary>
        /// Delegacion is required and limited by StringLengthValidator(3); IsBranchProperty is
        /// applied only to this property.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Unlike Codigo, CodigoInforme must be present as well as numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoInforme
        {
            get { return _CodigoInforme; }
            set { _CodigoInforme = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember]
        [StringLengthValidator(250)]
        public Field MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field ReferenciaPeticion
        {
            get { return _ReferenciaPeticion; }
            set { _ReferenciaPeticion = value; }
        }

        #endregion

        public EntPago600TelematicoRequest()
        {
            
        }
        /// <summary>
        /// Field initializers run before this body, so each Field already exists with its column
        /// metadata when SetSerializedValues, inherited from GenericModel, fills it from the stored
        /// data.
        /// </summary>
        protected EntPago600TelematicoRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }
    }
}
