/*
 * Holds one line of an invoice model as plain values with no database mapping: amounts, quantity,
 * dates and free-text references such as order, property and procedure data. It does not inherit
 * GenericModel and has no Field objects or validators. Every member is a bare value exposed
 * through a DataMember property whose getter and setter only read and write the backing field.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// With DataContract applied, only the DataMember properties below are written, and the private
    /// fields are serialized through them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntModeloFacturaLinea
    {

        #region Campos Privados
        /// <summary>
        /// Dates start at DateTime.MinValue instead of being nullable, so readers must compare
        /// against MinValue to tell that no date was set.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        /// <summary>
        /// Strings start empty and numbers at zero, so a newly built line returns no null strings.
        /// DataContractSerializer does not run these initializers, so a deserialized line with a
        /// member missing from the payload holds null or zero there instead.
        /// </summary>
        private string _Concepto = "";
        /// <summary>
        /// Importe, PrecioUnitario and Cantidad are stored independently; nothing here computes
        /// Importe from the other two, so changing one leaves the others as they were.
        /// </summary>
        private decimal _Importe = 0;
        private string _Tipo = "";
        private string _Comunidad = "";
        private decimal _PrecioUnitario = 0;
        /// <summary>
        /// Cantidad is an int, so it holds only whole quantities, unlike the decimal
        /// PrecioUnitario.
        /// </summary>
        private int _Cantidad = 0;
        private string _Entidad = "";
        private string _LineaFactura = "";
        private string _CodigoPedido = "";
        private string _NumeroPedido = "";
        private string _PeriodoFacturacion = "";
        private string _Referencia = "";
        private string _Direccion = "";
        private string _TipoInmueble = "";
        private string _CodigoActivo = "";
        private string _Ficha = "";
        /// <summary>
        /// Suplido is kept apart from Importe; this class adds neither one to the other.
        /// </summary>
        private decimal _Suplido = 0;
        private string _Promocion = "";
        private DateTime _FechaFinGestion = DateTime.MinValue;
        private string _DenunciadoDemandado = "";
        private string _TipoProcedimiento = "";
        private DateTime _FechaEntregaExpediente = DateTime.MinValue;
        private DateTime _FechaLanzamiento = DateTime.MinValue;
        private string _IDInmueble = "";
        #endregion


        [DataMember()]
        public DateTime Fecha { get { return this._Fecha; } set { this._Fecha = value; } }
        [DataMember()]
        public string Concepto { get { return this._Concepto; } set { this._Concepto = value; } }
        [DataMember()]
        public decimal Importe { get { return this._Importe; } set { this._Importe = value; } }
        [DataMember()]
        public string Tipo { get { return this._Tipo; } set { this._Tipo = value; } }
        [DataMember()]
        public string Comunidad { get { return this._Comunidad; } set { this._Comunidad = value; } }
        [DataMember()]
        public decimal PrecioUnitario { get { return this._PrecioUnitario; } set { this._PrecioUnitario = value; } }
        [DataMember()]
        public int Cantidad { get { return this._Cantidad; } set { this._Cantidad = value; } }
        [DataMember()]
        public string Entidad { get { return this._Entidad; } set { this._Entidad = value; } }
        [DataMember()]
        public string LineaFactura { get { return this._LineaFactura; } set { this._LineaFactura = value; } }
        [DataMember()]
        public string CodigoPedido { get { return this._CodigoPedido; } set { this._CodigoPedido = value; } }
        [DataMember()]
        public string NumeroPedido { get { return this._NumeroPedido; } set { this._NumeroPedido = value; } }
        [DataMember()]
        public string PeriodoFacturacion { get { return this._PeriodoFacturacion; } set { this._PeriodoFacturacion = value; } }
        [DataMember()]
        public string Referencia { get { return this._Referencia; } set { this._Referencia = value; } }
        [DataMember()]
        public string Direccion { get { return this._Direccion; } set { this._Direccion = value; } }
        [DataMember()]
        public string TipoInmueble { get { return this._TipoInmueble; } set { this._TipoInmueble = value; } }
        [DataMember()]
        public string CodigoActivo { get { return this._CodigoActivo; } set { this._CodigoActivo = value; } }
        [DataMember()]
        public string Ficha { get { return this._Ficha; } set { this._Ficha = value; } }
        [DataMember()]
        public decimal Suplido { get { return this._Suplido; } set { this._Suplido = value; } }
        [DataMember()]
        public string Promocion { get { return this._Promocion; } set { this._Promocion = value; } }
        [DataMember()]
        public DateTime FechaFinGestion { get { return this._FechaFinGestion; } set { this._FechaFinGestion = value; } }
        [DataMember()]
        public string DenunciadoDemandado { get { return this._DenunciadoDemandado; } set { this._DenunciadoDemandado = value; } }
        [DataMember()]
        public string TipoProcedimiento { get { return this._TipoProcedimiento; } set { this._TipoProcedimiento = value; } }
        [DataMember()]
        public DateTime FechaEntregaExpediente { get { return this._FechaEntregaExpediente; } set { this._FechaEntregaExpediente = value; } }
        [DataMember()]
        public DateTime FechaLanzamiento { get { return this._FechaLanzamiento; } set { this._FechaLanzamiento = value; } }
        /// <summary>
        /// IDInmueble is kept as free text alongside CodigoActivo and Ficha, with no format check.
        /// </summary>
        [DataMember()]
        public string IDInmueble { get { return this._IDInmueble; } set { this._IDInmueble = value; } }

    }
}
