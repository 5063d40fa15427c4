/*
 * Holds one abono line as a flat set of properties. Each property is tagged with the column it is
 * assigned from and marked as a data member for serialization. Identifiers, names from related
 * records, quantity, unit price, tax data and amount sit side by side. The class does no
 * calculation and no validation of its own.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen {

    [DataContract]
    [Serializable]
    public class EntLineaAbonoModel
    {
        #region Atributos
        /// <summary>
        /// Every field has a default: the ints and Importe start at 0 and the strings start empty,
        /// so an unfilled line never exposes null text. PrecioUnitario alone starts as null.
        /// </summary>
        private int _Id = 0;
        private int _IdAbono = 0;
        private int _IdDelegacion = 0;
        private int _IdProvincia = 0;
        private int _IdProductoUnidadOperativa = 0;
        /// <summary>
        /// Despite their Id prefix, IdExpediente, IdReferenciaCliente and IdOperacion are strings,
        /// so their values stay text and are never parsed as numbers here.
        /// </summary>
        private string _IdExpediente = "";
        private string _IdReferenciaCliente = "";
        private string _IdOperacion = "";
        private string _Concepto = "";
        private int _Cantidad = 0;
        /// <summary>
        /// PrecioUnitario is nullable, so a missing unit price stays distinct from a price of 0.
        /// Code doing arithmetic with it has to handle null first.
        /// </summary>
        private decimal? _PrecioUnitario = null;
        private int _IdImpuestoAplicable = 0;
        /// <summary>
        /// Importe is stored, not derived. With Cantidad 3 and PrecioUnitario 10, Importe keeps
        /// whatever was assigned, 0 by default, because nothing here multiplies the two.
        /// </summary>
        private Decimal _Importe = 0;
        private string _CodigoOportunidad = "";
        private int _IdProducto = 0;
        private string _Delegacion = "";
        private string _Provincia = "";
        private string _Producto = "";
        private string _ImpuestoAplicable = "";
        /// <summary>
        /// The line keeps the tax rate next to IdImpuestoAplicable and the tax name, so the rate
        /// travels with the line and is never looked up from the id here.
        /// </summary>
        private Decimal _PorcentajeImpuestoAplicable = 0;
        private int _IdServicioProducto = 0;
        private string _ServicioDescripcionAbreviada = "";
        #endregion Atributos

        /// <summary>
        /// Every column name given in this class equals its property name.
        /// </summary>
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataTableColumnAssignation("IdAbono")]
        [DataMember]
        public int IdAbono
        {
            get { return _IdAbono; }
            set { _IdAbono = value; }
        }
        [DataTableColumnAssignation("IdDelegacion")]
        [DataMember]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }
        [DataTableColumnAssignation("IdProvincia")]
        [DataMember]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        [DataTableColumnAssignation("IdProductoUnidadOperativa")]
        [DataMember]
        public int IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }
        [DataTableColumnAssignation("IdProducto")]
        [DataMember]
        public int IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }
        [DataTableColumnAssignation("IdExpediente")]
        [DataMember]
        public string IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        [DataTableColumnAssignation("IdReferenciaCliente")]
        [DataMember]
        public string IdReferenciaCliente
        {
            get { return _IdReferenciaCliente; }
            set { _IdReferenciaCliente = value; }
        }
        [DataTableColumnAssignation("IdOperacion")]
        [DataMember]
        public string IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }
        [DataTableColumnAssignation("Concepto")]
        [DataMember]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        [DataTableColumnAssignation("Cantidad")]
        [DataMember]
        public int Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
        [DataTableColumnAssignation("PrecioUnitario")]
        [DataMember]
        public decimal? PrecioUnitario
        {
            get { return _PrecioUnitario; }
            set { _PrecioUnitario = value; }
        }
        [DataTableColumnAssignation("IdImpuestoAplicable")]
        [DataMember]
        public int IdImpuestoAplicable { get => _IdImpuestoAplicable; set => _IdImpuestoAplicable = value; }
        [DataTableColumnAssignation("Delegacion")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataTableColumnAssignation("Provincia")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataTableColumnAssignation("Producto")]
        [DataMember]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }        
        [DataTableColumnAssignation("ImpuestoAplicable")]
        [DataMember]
        public string ImpuestoAplicable { get => _ImpuestoAplicable; set => _ImpuestoAplicable = value; }
        /// <summary>
        /// PorcentajeImpuestoAplicable is a plain decimal, so a missing rate reads as 0 rather than
        /// null, unlike PrecioUnitario.
        /// </summary>
        [DataTableColumnAssignation("PorcentajeImpuestoAplicable")]
        [DataMember]
        public decimal PorcentajeImpuestoAplicable { get => _PorcentajeImpuestoAplicable; set => _PorcentajeImpuestoAplicable = value; }
        /// <summary>
        /// IdServicioProducto and ServicioDescripcionAbreviada exist on this line model but not on
        /// the propuesta line model, so mapping between the two loses them.
        /// </summary>
        [DataTableColumnAssignation("IdServicioProducto")]
        [DataMember]
        public int IdServicioProducto { get => _IdServicioProducto; set => _IdServicioProducto = value; }
        [DataTableColumnAssignation("ServicioDescripcionAbreviada")]
        [DataMember]
        public string ServicioDescripcionAbreviada { get => _ServicioDescripcionAbreviada; set => _ServicioDescripcionAbreviada = value; }

        [DataTableColumnAssignation("Importe")]
        [DataMember]
        public decimal Importe { get => _Importe; set => _Importe = value; }
        [DataTableColumnAssignation("CodigoOportunidad")]
        [DataMember]
        public string CodigoOportunidad { get => _CodigoOportunidad; set => _CodigoOportunidad = value; }
    }
}
