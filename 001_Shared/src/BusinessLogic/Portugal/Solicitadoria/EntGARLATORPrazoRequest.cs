/*
 * Describes the PDGBPIPRA table to the generic query layer: a phase code, its description, a Prazo
 * held as an Int32 and a TipoServicio code. Like the history request, it carries DataContract
 * without [Serializable] and adds no relation.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Query;
using Generic.Exceptions;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [DataContract]
    public class EntGARLATORPrazoRequest : GenericModel
    {
        /// <summary>
        /// Codigo sets all four flags to true and carries no validator.
        /// </summary>
        private Field _Codigo = new Field("PRACODIGO", DbType.Int32, "PDGBPIPRA", "Código", true, true, true, true);
        private Field _CodigoFase = new Field("PRACODFAS", DbType.String, "PDGBPIPRA", "Código Fase", false, false, false, true);
        private Field _Descripcion = new Field("PRADESCRI", DbType.String, "PDGBPIPRA", "Descripción", false, false, false, false);
        private Field _Prazo = new Field("PRADIAPRA", DbType.Int32, "PDGBPIPRA", "Prazo", false, false, false, false);
        private Field _TipoServicio = new Field("PRATIPSER", DbType.Int32, "PDGBPIPRA", "Tipo Servicio", false, false, false, false);

        [DataMember]
        public Field Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        /// <summary>
        /// CodigoFase is the only required property. It is a string of at most 10 characters.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        [StringLengthValidator(10)]
        public Field CodigoFase { get { return this._CodigoFase; } set { this._CodigoFase = value; } }

        [DataMember]
        [StringLengthValidator(250)]
        public Field Descripcion { get { return this._Descripcion; } set { this._Descripcion = value; } }

        /// <summary>
        /// Prazo and TipoServicio are checked as numeric and are not marked as required. Both are
        /// Int32 columns, so a Prazo cannot hold a fraction.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field Prazo { get { return this._Prazo; } set { this._Prazo = value; } }

        [DataMember]
        [IsNumericValidator()]
        public Field TipoServicio { get { return this._TipoServicio; } set { this._TipoServicio = value; } }

        public EntGARLATORPrazoRequest()
        {
        }
    }
}
