/*
 * Maps the DGTEXPREL table for the GenericModel layer: each private Field holds a column name, a
 * DbType, the table, a label and four flags, and each property exposes that Field for DataContract
 * serialization with validator attributes on top. Its column names match the ones
 * EntExpedienteRelacionadoModel assigns, so the two types describe the same row, one as Field
 * metadata and one as plain values. The constructor adds no relation, so only DGTEXPREL is
 * involved.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Only [DataContract] marks this type; unlike the other request classes here, it has no
    /// [Serializable].
    /// </summary>
    [DataContract]
    public class EntExpedienteRelacionadoRequest : GenericModel
    {
        private Field _Codigo = new Field("EXPRELID", DbType.Int32, TipoTablaBD.DGTEXPREL, "Codigo", false, true, true, true);
        private Field _CodigoExpediente = new Field("EXPNUMINT", DbType.Int32, TipoTablaBD.DGTEXPREL, "CodigoExpediente", false, false, false, true);
        private Field _Delegacion = new Field("EXPDELEGA", DbType.String, TipoTablaBD.DGTEXPREL, "Delegacion", false, true, false, true);
        private Field _NumeroExpedienteRelacionado = new Field("EXPNUMEXP", DbType.String, TipoTablaBD.DGTEXPREL, "NumeroExpedienteRelacionado", false, false, false, true);
        /// <summary>
        /// Automatico is the one Field here whose fourth flag is false while its property still
        /// carries RequiredFieldValidator.
        /// </summary>
        private Field _Automatico = new Field("EXPAUTOMA", DbType.Int32, TipoTablaBD.DGTEXPREL, "Automatico", false, false, false, false);

        public EntExpedienteRelacionadoRequest()
        {
        
        }

        /// <summary>
        /// Codigo has no validator attributes, unlike every other property in this class.
        /// </summary>
        [DataMember()]
        public Field Codigo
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

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember()]
        public Field CodigoExpediente
        {
            get
            {
                return _CodigoExpediente;
            }
            set
            {
                _CodigoExpediente = value;
            }
        }

        /// <summary>
        /// Delegacion takes the same IsBranchProperty, RequiredFieldValidator and
        /// StringLengthValidator(3) set as Delegacion in the other request classes.
        /// </summary>
        [IsBranchProperty()]
        [DataMember()]
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }

        [DataMember()]
        [RequiredFieldValidator]
        public Field NumeroExpedienteRelacionado
        {
            get
            {
                return _NumeroExpedienteRelacionado;
            }
            set
            {
                _NumeroExpedienteRelacionado = value;
            }
        }

        [RequiredFieldValidator]
        [DataMember()]
        [IsNumericValidator]
        public Field Automatico
        {
            get
            {
                return _Automatico;
            }
            set
            {
                _Automatico = value;
            }
        }
    }
}
