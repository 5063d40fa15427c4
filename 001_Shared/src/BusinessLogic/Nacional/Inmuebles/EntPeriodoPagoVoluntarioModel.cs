/*
 * Holds one row of period columns keyed by PPVCODIGO as plain serializable data. Every property
 * carries a DataMember and a DataTableColumnAssignation with its column name.
 */
#pragma warning disable CS0067
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;
    using Generic.ModeledService;

    [Serializable]
    [DataContract]
    public class EntPeriodoPagoVoluntarioModel
    {
        private int _Codigo = 0;
        /// <summary>
        /// Kept as an int code from the PPVCODPER column.
        /// </summary>
        private int _Periodicidad = 0;
        /// <summary>
        /// A string, although the column name PPVNPLAZO is the only value it maps.
        /// </summary>
        private string _Plazo = "";
        /// <summary>
        /// Both dates default to DateTime.MinValue when unset, and nothing here checks that
        /// FechaDesde is not after FechaHasta.
        /// </summary>
        private DateTime _FechaDesde = DateTime.MinValue;
        private DateTime _FechaHasta = DateTime.MinValue;

        public EntPeriodoPagoVoluntarioModel()
        {
        }

        [DataTableColumnAssignation("PPVCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("PPVCODPER")]
        [DataMember]
        public int Periodicidad
        {
            get { return _Periodicidad; }
            set { _Periodicidad = value; }
        }

        [DataTableColumnAssignation("PPVNPLAZO")]
        [DataMember]
        public string Plazo
        {
            get { return _Plazo; }
            set { _Plazo = value; }
        }
        [DataTableColumnAssignation("PPVFECDES")]
        [DataMember]
        public DateTime FechaDesde
        {
            get { return _FechaDesde; }
            set { _FechaDesde = value; }
        }
        [DataTableColumnAssignation("PPVFECHAS")]
        [DataMember]
        public DateTime FechaHasta
        {
            get { return _FechaHasta; }
            set { _FechaHasta = value; }
        }
    }
}
#pragma warning restore CS0067
