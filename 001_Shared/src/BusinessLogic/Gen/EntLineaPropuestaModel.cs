/*
 * Holds one propuesta line as a flat set of properties, each tagged with a column name and marked
 * as a data member for serialization. It mirrors the abono line model's ids, names, quantity,
 * price, tax data and amount, but adds IdLineaFacturaAbono and lacks the two service fields. It
 * names Expediente, Operacion and ReferenciaCliente without the Id prefix. The class does no
 * calculation and no validation.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [DataContract]
    [Serializable]
    public class EntLineaPropuestaModel
    {
        #region Atributos
        /// <summary>
        /// Defaults keep every int at 0 and every string empty; only PrecioUnitario starts as null.
        /// </summary>
        private int _Id = 0;
        private int _IdPropuesta = 0;
        private int _IdDelegacion = 0;
        private int _IdProvincia = 0;
        private int _IdProductoUnidadOperativa = 0;
        /// <summary>
        /// IdLineaFacturaAbono defaults to 0 like the other ids, so an unassigned link reads as 0,
        /// not as a missing value.
        /// </summary>
        private int _IdLineaFacturaAbono = 0;
        private string _Concepto = "";
        private int _Cantidad = 0;
        /// <summary>
        /// PrecioUnitario is nullable, so a missing unit price stays distinct from 0, and
        /// arithmetic on it has to handle null first.
        /// </summary>
        private decimal? _PrecioUnitario = null;
        private string _Expediente = "";
        private string _Operacion = "";
        private string _ReferenciaCliente = "";
        /// <summary>
        /// Importe is stored, not computed. Cantidad 2 with PrecioUnitario 5 leaves Importe at 0
        /// unless something assigns it.
        /// </summary>
        private Decimal _Importe = 0;
        private string _CodigoOportunidad = "";
        private int _IdProducto = 0;
        private string _Delegacion = "";
        private string _Provincia = "";
        private string _Producto = "";
        private int _IdImpuestoAplicable = 0;
        private string _ImpuestoAplicable = "";
        private Decimal _PorcentajeImpuestoAplicable = 0;
        #endregion Atributos

        #region Propiedades


        /// <summary>
        /// Column names here equal the property names, except for ImpuestoAplicable further down.
        /// </summary>
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataTableColumnAssignation("IdPropuesta")]
        [DataMember]
        public int IdPropuesta
        {
            get { return _IdPropuesta; }
            set { _IdPropuesta = value; }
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
        /// <summary>
        /// These three are strings, with column names lacking the Id prefix that the abono line
        /// model uses for the same three values.
        /// </summary>
        [DataTableColumnAssignation("Expediente")]
        [DataMember]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        [DataTableColumnAssignation("Operacion")]
        [DataMember]
        public string Operacion
        {
            get { return _Operacion; }
            set { _Operacion = value; }
        }
        [DataTableColumnAssignation("ReferenciaCliente")]
        [DataMember]
        public string ReferenciaCliente
        {
            get { return _ReferenciaCliente; }
            set { _ReferenciaCliente = value; }
        }
        [DataTableColumnAssignation("IdLineaFacturaAbono")]
        [DataMember]
        public int IdLineaFacturaAbono
        {
            get { return _IdLineaFacturaAbono; }
            set { _IdLineaFacturaAbono = value; }
        }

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
        [DataTableColumnAssignation("Importe")]
        [DataMember]
        public decimal Importe { get => _Importe; set => _Importe = value; }
        [DataTableColumnAssignation("CodigoOportunidad")]
        [DataMember]
        public string CodigoOportunidad { get => _CodigoOportunidad; set => _CodigoOportunidad = value; }
        [DataTableColumnAssignation("IdImpuestoAplicable")]
        [DataMember]
        public int IdImpuestoAplicable { get => _IdImpuestoAplicable; set => _IdImpuestoAplicable = value; }
        /// <summary>
        /// This is the only property whose column name differs from its own: it is filled from
        /// NombreImpuestoAplicable, whereas the abono line model maps ImpuestoAplicable.
        /// </summary>
        [DataTableColumnAssignation("NombreImpuestoAplicable")]
        [DataMember]
        public string ImpuestoAplicable { get => _ImpuestoAplicable; set => _ImpuestoAplicable = value; }
        /// <summary>
        /// PorcentajeImpuestoAplicable is a plain decimal, so a missing rate reads as 0, while the
        /// unit price can be null.
        /// </summary>
        [DataTableColumnAssignation("PorcentajeImpuestoAplicable")]
        [DataMember]
        public decimal PorcentajeImpuestoAplicable { get => _PorcentajeImpuestoAplicable; set => _PorcentajeImpuestoAplicable = value; }
        #endregion Propiedades
    }

}
