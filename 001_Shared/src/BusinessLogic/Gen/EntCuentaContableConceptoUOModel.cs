/*
 * Holds one serializable record that ties an accounting account to an operating unit, with an
 * optional delegation, a movement type and subtype, a payment method and further account
 * references. Each private field has a default value and a property marked DataMember and
 * DataTableColumnAssignation with its column name. Most references come in pairs of an integer Id
 * and its display text, such as IdCuentaContable and CuentaContable. Through IVigenciaModel the
 * class exposes VigenciaDesde and VigenciaHasta under the names FechaVigenciaDesde and
 * FechaVigenciaHasta. This lets code written against that interface read the validity period
 * without knowing this type.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    ///
    /// EntCuentaContableConceptoUOModel
    ///
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntCuentaContableConceptoUOModel : IVigenciaModel
    {
        /// <summary>
        /// Zero until a value is assigned, so a new instance reports Id 0.
        /// </summary>
        private int _Id = 0;
        /// <summary>
        ///
        /// Id
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id 
        { 
            get{ return this._Id; }
            set{ this._Id = value; }
        }
        /// <summary>
        /// Account id; its display text is CuentaContable, and the account number is kept
        /// separately in CuentaContableNumero.
        /// </summary>
        private int _IdCuentaContable = 0;
        /// <summary>
        ///
        /// IdCuentaContable
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdCuentaContable")]
        public int IdCuentaContable 
        { 
            get{ return this._IdCuentaContable; }
            set{ this._IdCuentaContable = value; }
        }
        /// <summary>
        /// Unlike IdDelegacion this id cannot be null, so a missing value reads as 0.
        /// </summary>
        private int _IdUnidadOperativa = 0;
        /// <summary>
        ///
        /// IdUnidadOperativa
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa 
        { 
            get{ return this._IdUnidadOperativa; }
            set{ this._IdUnidadOperativa = value; }
        }
        /// <summary>
        /// Nullable, so a record without a delegation keeps null here alongside an empty Delegacion
        /// string.
        /// </summary>
        private int? _IdDelegacion = null;
        /// <summary>
        ///
        /// IdDelegacion
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdDelegacion")]
        public int? IdDelegacion 
        { 
            get{ return this._IdDelegacion; }
            set{ this._IdDelegacion = value; }
        }
        /// <summary>
        /// Start of validity, returned through IVigenciaModel as FechaVigenciaDesde; it defaults to
        /// DateTime.MinValue because DateTime is not nullable here.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        /// <summary>
        ///
        /// VigenciaDesde
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde 
        { 
            get{ return this._VigenciaDesde; }
            set{ this._VigenciaDesde = value; }
        }
        /// <summary>
        /// End of validity, returned through IVigenciaModel as FechaVigenciaHasta; it also defaults
        /// to DateTime.MinValue, so an unset end date and an unset start date hold the same value.
        /// </summary>
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        ///
        /// VigenciaHasta
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta 
        { 
            get{ return this._VigenciaHasta; }
            set{ this._VigenciaHasta = value; }
        }
        /// <summary>
        /// Display text paired with IdCuentaContable; every string in this class defaults to empty
        /// rather than null.
        /// </summary>
        private string _CuentaContable = "";
        /// <summary>
        ///
        /// CuentaContable
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CuentaContable")]
        public string CuentaContable 
        { 
            get{ return this._CuentaContable; }
            set{ this._CuentaContable = value; }
        }
        private string _UnidadOperativa = "";
        /// <summary>
        ///
        /// UnidadOperativa
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa 
        { 
            get{ return this._UnidadOperativa; }
            set{ this._UnidadOperativa = value; }
        }
        private string _Delegacion = "";
        /// <summary>
        ///
        /// Delegacion
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion 
        { 
            get{ return this._Delegacion; }
            set{ this._Delegacion = value; }
        }
        /// <summary>
        /// Account number text, kept apart from the CuentaContable display value.
        /// </summary>
        private string _CuentaContableNumero = "";
        /// <summary>
        ///
        /// CuentaContableNumero
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CuentaContableNumero")]
        public string CuentaContableNumero 
        { 
            get{ return this._CuentaContableNumero; }
            set{ this._CuentaContableNumero = value; }
        }
        /// <summary>
        /// The movement type and subtype ids each have a name string and a prefix string below,
        /// giving three columns per level.
        /// </summary>
        private int _IdTipoMovimiento = 0;
        /// <summary>
        ///
        /// IdTipoMovimiento
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoMovimiento")]
        public int IdTipoMovimiento 
        { 
            get{ return this._IdTipoMovimiento; }
            set{ this._IdTipoMovimiento = value; }
        }
        private int _IdSubtipoMovimiento = 0;
        /// <summary>
        ///
        /// IdSubtipoMovimiento
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdSubtipoMovimiento")]
        public int IdSubtipoMovimiento 
        { 
            get{ return this._IdSubtipoMovimiento; }
            set{ this._IdSubtipoMovimiento = value; }
        }
        private string _TipoMovimiento = "";
        /// <summary>
        ///
        /// TipoMovimiento
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoMovimiento")]
        public string TipoMovimiento 
        { 
            get{ return this._TipoMovimiento; }
            set{ this._TipoMovimiento = value; }
        }
        private string _SubtipoMovimiento = "";
        /// <summary>
        ///
        /// SubtipoMovimiento
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SubtipoMovimiento")]
        public string SubtipoMovimiento 
        { 
            get{ return this._SubtipoMovimiento; }
            set{ this._SubtipoMovimiento = value; }
        }
        /// <summary>
        /// The prefix strings are stored separately from the names TipoMovimiento and
        /// SubtipoMovimiento, and both default to empty.
        /// </summary>
        private string _TipoMovimientoPrefijo = "";
        /// <summary>
        ///
        /// TipoMovimientoPrefijo
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoMovimientoPrefijo")]
        public string TipoMovimientoPrefijo 
        { 
            get{ return this._TipoMovimientoPrefijo; }
            set{ this._TipoMovimientoPrefijo = value; }
        }
        private string _SubtipoMovimientoPrefijo = "";
        /// <summary>
        ///
        /// SubtipoMovimientoPrefijo
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SubtipoMovimientoPrefijo")]
        public string SubtipoMovimientoPrefijo 
        { 
            get{ return this._SubtipoMovimientoPrefijo; }
            set{ this._SubtipoMovimientoPrefijo = value; }
        }
        /// <summary>
        /// Payment method id, paired with the MetodoPago text below.
        /// </summary>
        private int _IdMetodoPago = 0;
        /// <summary>
        ///
        /// IdMetodoPago
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdMetodoPago")]
        public int IdMetodoPago 
        { 
            get{ return this._IdMetodoPago; }
            set{ this._IdMetodoPago = value; }
        }
        /// <summary>
        /// Decimal amount defaulting to 0; decimal keeps amounts exact instead of rounding them the
        /// way binary floating point would.
        /// </summary>
        private decimal _ImporteMaximoFirmaAutomatica = 0;
        /// <summary>
        ///
        /// ImporteMaximoFirmaAutomatica
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ImporteMaximoFirmaAutomatica")]
        public decimal ImporteMaximoFirmaAutomatica 
        { 
            get{ return this._ImporteMaximoFirmaAutomatica; }
            set{ this._ImporteMaximoFirmaAutomatica = value; }
        }
        private string _MetodoPago = "";
        /// <summary>
        ///
        /// MetodoPago
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("MetodoPago")]
        public string MetodoPago 
        { 
            get{ return this._MetodoPago; }
            set{ this._MetodoPago = value; }
        }
        /// <summary>
        /// Held as an int rather than a bool, with a default of 0.
        /// </summary>
        private int _CobroAutomatico = 0;
        /// <summary>
        ///
        /// CobroAutomatico
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CobroAutomatico")]
        public int CobroAutomatico 
        { 
            get{ return this._CobroAutomatico; }
            set{ this._CobroAutomatico = value; }
        }
        /// <summary>
        /// Client account id and its text; a second pair, IdCuentaContableCobro and
        /// CuentaContableCobro, follows with the same int and string shape.
        /// </summary>
        private int _IdCuentaContableCliente = 0;
        /// <summary>
        ///
        /// IdCuentaContableCliente
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdCuentaContableCliente")]
        public int IdCuentaContableCliente 
        { 
            get{ return this._IdCuentaContableCliente; }
            set{ this._IdCuentaContableCliente = value; }
        }
        private string _CuentaContableCliente = "";
        /// <summary>
        ///
        /// CuentaContableCliente
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CuentaContableCliente")]
        public string CuentaContableCliente 
        { 
            get{ return this._CuentaContableCliente; }
            set{ this._CuentaContableCliente = value; }
        }
        private int _IdCuentaContableCobro = 0;
        /// <summary>
        ///
        /// IdCuentaContableCobro
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdCuentaContableCobro")]
        public int IdCuentaContableCobro 
        { 
            get{ return this._IdCuentaContableCobro; }
            set{ this._IdCuentaContableCobro = value; }
        }
        private string _CuentaContableCobro = "";
        /// <summary>
        ///
        /// CuentaContableCobro
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CuentaContableCobro")]
        public string CuentaContableCobro 
        { 
            get{ return this._CuentaContableCobro; }
            set{ this._CuentaContableCobro = value; }
        }
        /// <summary>
        /// Integer code defaulting to 0 that, unlike the other ids here, has no text column beside
        /// it.
        /// </summary>
        private int _TipoExpediente = 0;
        /// <summary>
        ///
        /// TipoExpediente
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoExpediente")]
        public int TipoExpediente
        {
            get { return this._TipoExpediente; }
            set { this._TipoExpediente = value; }
        }
        /// <summary>
        /// Explicit interface members can be reached only through an IVigenciaModel reference; they
        /// read the backing fields directly, so they always return the same value as VigenciaDesde
        /// and VigenciaHasta.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return _VigenciaDesde; }
        }

        /// <summary>
        /// Same mapping for the end date; a record whose end date was never set reports
        /// DateTime.MinValue through the interface as well.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return _VigenciaHasta; }
        }
    }

}
