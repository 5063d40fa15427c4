/*
 * Describes the PDGBPIPEH table as Field objects for the generic query layer. It holds codes for
 * the phase, the pedido, the actividad and the colaborador, plus three dates. Unlike the three
 * Solicitadoria types before it, it carries DataContract but not [Serializable]. Its constructor
 * adds no relation, so nothing here joins PDGBPIPEH to another table. CodigoFase, CodigoPedido and
 * IdActividad are the required properties.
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
    public class EntGARLATORHistoricoPedidoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field here with all four flags set to true, and its property carries
        /// no validator.
        /// </summary>
        private Field _Codigo = new Field("PEHCODIGO", DbType.Int32, "PDGBPIPEH", "Código", true, true, true, true);
        private Field _FechaInicio = new Field("PEHFECINI", DbType.DateTime, "PDGBPIPEH", "Fecha Inicio", false, false, false, false);
        /// <summary>
        /// CodigoFase is a string column capped at 4 characters. The prazo request caps its own
        /// CodigoFase at 10, so a 6-character phase code passes there but fails here.
        /// </summary>
        private Field _CodigoFase = new Field("PEHCODFAS", DbType.String, "PDGBPIPEH", "Código Fase", false, false, false, true);
        private Field _DescripcionFase = new Field("PEHDESFAS", DbType.String, "PDGBPIPEH", "Descripción Fase", false, false, false, false);
        private Field _CodigoPedido = new Field("PEHCODPED", DbType.Int32, "PDGBPIPEH", "Código Pedido", false, false, false, true);
        private Field _IdActividad = new Field("PEHIDACTI", DbType.Int32, "PDGBPIPEH", "ID Actividad", false, false, false, true);
        private Field _FechaFin = new Field("PEHFECFIN", DbType.DateTime, "PDGBPIPEH", "Fecha Fin", false, false, false, false);
        /// <summary>
        /// Fecha maps PEHFECVAR, a third date next to PEHFECINI and PEHFECFIN. None of the three
        /// carries a validator attribute, not even the DateFormatValidator that the comment request
        /// uses.
        /// </summary>
        private Field _Fecha = new Field("PEHFECVAR", DbType.DateTime, "PDGBPIPEH", "Fecha", false, false, false, false);
        /// <summary>
        /// The last flag is false here, while CodigoPedido, IdActividad and CodigoFase pass true.
        /// This property also has no RequiredFieldValidator, so a history row may leave the
        /// collaborator empty.
        /// </summary>
        private Field _CodigoColaborador = new Field("PEHCODSOL", DbType.Int32, "PDGBPIPEH", "Código Colaborador", false, false, false, false);

        [DataMember]
        public Field Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        [DataMember]
        public Field FechaInicio { get { return this._FechaInicio; } set { this._FechaInicio = value; } }

        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator()]
        public Field CodigoFase { get { return this._CodigoFase; } set { this._CodigoFase = value; } }

        [StringLengthValidator(250)]
        [DataMember]
        public Field DescripcionFase { get { return this._DescripcionFase; } set { this._DescripcionFase = value; } }

        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field CodigoPedido { get { return this._CodigoPedido; } set { this._CodigoPedido = value; } }

        /// <summary>
        /// IdActividad is required and numeric, with the same checks as CodigoPedido.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        [IsNumericValidator()]
        public Field IdActividad { get { return this._IdActividad; } set { this._IdActividad = value; } }

        [DataMember]
        public Field FechaFin { get { return this._FechaFin; } set { this._FechaFin = value; } }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoColaborador { get { return this._CodigoColaborador; } set { this._CodigoColaborador = value; } }

        [DataMember]
        public Field Fecha { get { return this._Fecha; } set { this._Fecha = value; } }

        public EntGARLATORHistoricoPedidoRequest()
        {
        }
    }
}
