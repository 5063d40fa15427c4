/*
 * Carries one provision entry linked to an expedient as a serializable data contract. Each field
 * backs a DataMember property tagged with a source column name, so an instance can be filled from
 * a row and sent through a DataContract serializer. The properties store and return their fields
 * with no checks.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    [DataContract]
	public class EntExpedienteProvisionModel
	{
        /// <summary>
        /// Codigo, CodigoExpediente, CodigoCobroOPago and Importe are decimal, so identifiers keep
        /// the full precision of the source column. Each one stays 0 when nothing is assigned.
        /// </summary>
        private decimal _Codigo = 0;
        private decimal _CodigoExpediente = 0;
        private string _Delegacion = "";
        private decimal _CodigoCobroOPago = 0;
        /// <summary>
        /// Fecha defaults to DateTime.MinValue, which stands for "no date" because a DateTime
        /// cannot be null.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private decimal _Importe = 0;
        private string _Observacion = "";
        /// <summary>
        /// TipoOrigen is free text with an empty default, and nothing here limits which values it
        /// can take.
        /// </summary>
        private string _TipoOrigen = "";

        #region Constructors

        public EntExpedienteProvisionModel()
        {

        }

        #endregion

        #region Public Properties

        [DataMember]
        [DataTableColumnAssignation("COBPRVID")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("EXPCODINT")]
        [DataMember]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVNUMERO")]
        public decimal CodigoCobroOPago
        {
            get { return _CodigoCobroOPago; }
            set { _CodigoCobroOPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVFECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataTableColumnAssignation("PRVIMPORT")]
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVOBSERV")]
        public string Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }

        [DataTableColumnAssignation("PRVORIGEN")]
        [DataMember]
        public string TipoOrigen
        {
            get { return _TipoOrigen; }
            set { _TipoOrigen = value; }
        }

        #endregion


    }
}
