using System;
using System.Data.Common;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Clase EntTarifaPagoTerceroModel.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTarifaPagoTerceroModel: IVigenciaModel, IDocumentacion
    {
        #region Propiedades

        /// <summary>
        /// Read model of a third-party payment rate; it implements IVigenciaModel so code working
        /// on validity periods can use it without knowing the type.
        /// </summary>
        private int _Id = 0;

        /// <summary>
        /// Obtiene o establece el Id
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdProducto = 0;

        /// <summary>
        /// Obtiene o establece el IdProducto
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdProducto")]
        public int IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }

        /// <summary>
        /// ValorHasta and Importe are decimal, matching the Decimal columns of the request, so no
        /// rounding occurs between the two.
        /// </summary>
        private decimal  _ValorHasta = 0;

        /// <summary>
        /// Obtiene o establece el ValorHasta
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ValorHasta")]
        public decimal  ValorHasta
        {
            get { return _ValorHasta; }
            set { _ValorHasta = value; }
        }

        private decimal  _Importe = 0;

        /// <summary>
        /// Obtiene o establece el Importe
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Importe")]
        public decimal  Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece el FechaBaja
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Both validity dates default to DateTime.MinValue, which is what an unset bound looks
        /// like to IVigenciaModel consumers.
        /// </summary>
        private DateTime _FechaVigenciaDesde = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece el FechaVigenciaDesde
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaVigenciaDesde")]
        public DateTime FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }

        private DateTime _FechaVigenciaHasta = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece el FechaVigenciaHasta
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaVigenciaHasta")]
        public DateTime FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }

        private int _IdTipoPagoTercero = 0;

        /// <summary>
        /// Obtiene o establece el IdTipoPagoTercero
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoPagoTercero")]
        public int IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }

        private string _Producto = "";

        /// <summary>
        /// Obtiene o establece el Producto
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Producto")]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        private string _TipoPagoTercero = "";

        /// <summary>
        /// Obtiene o establece el TipoPagoTercero
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoPagoTercero")]
        public string TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }

        /// <summary>
        /// Obtiene el FechaVigenciaDesde
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            // Explicit interface members only forward the public properties, so both views always
            // agree.
            get { return FechaVigenciaDesde; }
        }

        /// <summary>
        /// Obtiene el FechaVigenciaHasta
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return FechaVigenciaHasta; }
        }

        #endregion
    }

}
