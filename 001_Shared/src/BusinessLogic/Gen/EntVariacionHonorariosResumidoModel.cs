/*
 * Holds a reduced VariacionHonorarios row as a serializable object: organisational and case ids, a
 * nullable act and operation, one nullable date, an amount and Factura as a bool. Each property
 * passes straight through to a private field and is tagged with DataMember and with a
 * DataTableColumnAssignation whose column name equals the property name.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Gen
{
    [DataContract]
    [Serializable]
    public class EntVariacionHonorariosResumidoModel
    {
        /// <summary>
        /// IdAplicacion has no counterpart in EntVariacionHonorariosModel or among the request's
        /// fields. IdVertical, the other three dates and all the name columns are absent here.
        /// </summary>
        private int _IdAplicacion = 0;
        private int _IdUnidadOperativa = 0;
        private int _IdDelegacion = 0;
        private int _IdExpediente = 0;
        private string _Expediente = "";
        private int? _IdActo = null;
        private int? _IdOperacion = null;
        /// <summary>
        /// FechaValor is the only date here and, unlike in the full model, it is nullable with a
        /// null default, so a missing value reads as null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _FechaValor = null;
        private decimal _Importe = 0;
        /// <summary>
        /// Factura is a bool defaulting to false here, whereas the full model stores it as an int
        /// and the request declares it as Int16.
        /// </summary>
        private bool _Factura = false;

        public EntVariacionHonorariosResumidoModel() { }

        [DataTableColumnAssignation("IdAplicacion")]
        [DataMember]
        public int IdAplicacion
        {
            get { return _IdAplicacion; }
            set { _IdAplicacion = value; }
        }

        [DataTableColumnAssignation("IdUnidadOperativa")]
        [DataMember]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataTableColumnAssignation("IdDelegacion")]
        [DataMember]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        [DataTableColumnAssignation("IdExpediente")]
        [DataMember]
        public int IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        [DataTableColumnAssignation("Expediente")]
        [DataMember]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataTableColumnAssignation("IdActo")]
        [DataMember]
        public int? IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }

        [DataTableColumnAssignation("IdOperacion")]
        [DataMember]
        public int? IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }

        [DataTableColumnAssignation("Factura")]
        [DataMember]
        public bool Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }

        [DataTableColumnAssignation("FechaValor")]
        [DataMember]
        public DateTime? FechaValor
        {
            get { return _FechaValor; }
            set { _FechaValor = value; }
        }

        [DataTableColumnAssignation("Importe")]
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
    }
}
