/*
 * Holds one VariacionHonorarios row as a plain serializable object. It carries the ids of the
 * vertical, operating unit, delegation, case file, act and operation, an integer Factura, four
 * dates and an amount, plus the display names of the linked vertical, unit, delegation and act.
 * Each public property passes straight through to a private field. Each is tagged with DataMember
 * for data-contract serialization and with a DataTableColumnAssignation whose column name is
 * identical to the property name.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Gen
{
    [DataContract]
    [Serializable]
    public class EntVariacionHonorariosModel
    {
        /// <summary>
        /// Backing fields start at 0, an empty string or DateTime.MinValue, so a property whose
        /// column is never assigned reads as that default rather than null; only IdActo and
        /// IdOperacion start as null.
        /// </summary>
        private int _Id = 0;
        private int _IdVertical = 0;
        private int _IdUnidadOperativa = 0;
        private int _IdDelegacion = 0;
        private int _IdExpediente = 0;
        private string _Expediente = "";
        /// <summary>
        /// IdActo and IdOperacion are the only nullable ids. The request class marks neither as
        /// required, and its Acto join is a left join, so rows without an act can arrive here with
        /// null.
        /// </summary>
        private int? _IdActo = null;
        private int? _IdOperacion = null;
        /// <summary>
        /// Factura is an int here, while the request declares the column as DbType.Int16 passed
        /// with TipoSiNo, and the resumido model holds it as a bool.
        /// </summary>
        private int _Factura = 0;
        /// <summary>
        /// The four dates are non-nullable and default to DateTime.MinValue, so an unset date
        /// cannot be told apart from one that really holds that value.
        /// </summary>
        private DateTime _FechaMovimiento = DateTime.MinValue;
        private DateTime _FechaValor = DateTime.MinValue;
        private DateTime _FechaVenta = DateTime.MinValue;
        private DateTime _FechaCierre = DateTime.MinValue;
        private decimal _Importe = 0;
        /// <summary>
        /// These four names are filled from the aliased columns the request selects, such as
        /// Vertical.Nombre AS Vertical. The column names in their attributes must keep matching
        /// those aliases or the values stay empty.
        /// </summary>
        private string _UnidadOperativa = "";
        private string _Vertical = "";
        private string _Delegacion = "";
        private string _Acto = "";

        public EntVariacionHonorariosModel() { }

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("IdVertical")]
        [DataMember]
        public int IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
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
        public int Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }

        [DataTableColumnAssignation("FechaMovimiento")]
        [DataMember]
        public DateTime FechaMovimiento
        {
            get { return _FechaMovimiento; }
            set { _FechaMovimiento = value; }
        }

        [DataTableColumnAssignation("FechaValor")]
        [DataMember]
        public DateTime FechaValor
        {
            get { return _FechaValor; }
            set { _FechaValor = value; }
        }

        [DataTableColumnAssignation("FechaVenta")]
        [DataMember]
        public DateTime FechaVenta
        {
            get { return _FechaVenta; }
            set { _FechaVenta = value; }
        }

        [DataTableColumnAssignation("FechaCierre")]
        [DataMember]
        public DateTime FechaCierre
        {
            get { return _FechaCierre; }
            set { _FechaCierre = value; }
        }

        [DataTableColumnAssignation("Importe")]
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataTableColumnAssignation("UnidadOperativa")]
        [DataMember]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        [DataTableColumnAssignation("Vertical")]
        [DataMember]
        public string Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        [DataTableColumnAssignation("Delegacion")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("Acto")]
        [DataMember]
        public string Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }
    }
}
