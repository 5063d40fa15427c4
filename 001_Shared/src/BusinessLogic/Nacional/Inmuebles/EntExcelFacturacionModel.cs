/*
 * Carries one row of a facturación spreadsheet as plain values with no column mapping attributes,
 * so whatever builds the rows must set each property itself. Strings start empty, amounts and
 * counts start at zero, and FechaFactura starts at DateTime.MinValue because DateTime cannot be
 * null.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Generic.Data;
using Generic.Definitions;
using Generic.ModeledBusiness;

using Shared.Tipos;

using Generic.Utils;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntExcelFacturacionModel
    {
        #region Declaración de Variables
        private string _NumeroPedido = "";
        private string _Activo = "";
        private string _Entidad = "";
        private string _Cliente = "";
        /// <summary>
        /// TotalBanco, PrecioUnidad, PrecioTotal, IVA and Total are decimal, which keeps base-ten
        /// amounts exact in sums, while Unidades is an int.
        /// </summary>
        private decimal _TotalBanco = 0;
        private string _ExpedienteDG = "";
        private string _NumeroFactura = "";
        private string _Actuacion = "";
        /// <summary>
        /// No property computes another. For example, with PrecioUnidad 10 and Unidades 3,
        /// PrecioTotal stays 0 until it is set to 30. Total is likewise never derived from
        /// PrecioTotal and IVA here.
        /// </summary>
        private decimal _PrecioUnidad = 0;
        private int _Unidades = 0;
        private decimal _PrecioTotal = 0;
        private decimal _IVA = 0;
        private decimal _Total = 0;
        private string _Situacion = "";
        /// <summary>
        /// A row with no invoice date still reports DateTime.MinValue, so readers must check for
        /// that value to detect a missing date.
        /// </summary>
        private DateTime _FechaFactura = DateTime.MinValue;
        private int _CodigoExpediente = 0;
        private string _LineaFactura = "";
        private int _Orden = 0;
        private bool _Seleccionado = false;
        #endregion

        #region Ctor
        public EntExcelFacturacionModel()
        {
        }
        #endregion

        #region Propiedades
        [DataMember]
        public string NumeroPedido { get { return _NumeroPedido; } set { _NumeroPedido = value; } }
        [DataMember]
        public string Activo { get { return _Activo; } set { _Activo = value; } }
        [DataMember]
        public string Entidad { get { return _Entidad; } set { _Entidad = value; } }
        [DataMember]
        public string Cliente { get { return _Cliente; } set { _Cliente = value; } }
        [DataMember]
        public decimal TotalBanco { get { return _TotalBanco; } set { _TotalBanco = value; } }
        [DataMember]
        public string ExpedienteDG { get { return _ExpedienteDG; } set { _ExpedienteDG = value; } }
        [DataMember]
        public string NumeroFactura { get { return _NumeroFactura; } set { _NumeroFactura = value; } }
        [DataMember]
        public string Actuacion { get { return _Actuacion; } set { _Actuacion = value; } }
        [DataMember]
        public decimal PrecioUnidad { get { return _PrecioUnidad; } set { _PrecioUnidad = value; } }
        [DataMember]
        public int Unidades { get { return _Unidades; } set { _Unidades = value; } }
        [DataMember]
        public decimal PrecioTotal { get { return _PrecioTotal; } set { _PrecioTotal = value; } }
        [DataMember]
        public decimal IVA { get { return _IVA; } set { _IVA = value; } }
        [DataMember]
        public decimal Total { get { return _Total; } set { _Total = value; } }
        [DataMember]
        public string Situacion { get { return _Situacion; } set { _Situacion = value; } }
        [DataMember]
        public DateTime FechaFactura { get { return _FechaFactura; } set { _FechaFactura = value; } }
        [DataMember]
        public int CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
        /// <summary>
        /// Seleccionado and Orden are serialized just like the data columns. Because no DataMember
        /// sets Order, the DataContractSerializer writes members in alphabetical order, not in this
        /// declaration order.
        /// </summary>
        [DataMember]
        public bool Seleccionado { get { return _Seleccionado; } set { _Seleccionado = value; } }

        [DataMember]
        public string LineaFactura { get { return _LineaFactura; } set { _LineaFactura = value; } }
        [DataMember]
        public int Orden { get { return _Orden; } set { _Orden = value; } }
        #endregion
    }
}
