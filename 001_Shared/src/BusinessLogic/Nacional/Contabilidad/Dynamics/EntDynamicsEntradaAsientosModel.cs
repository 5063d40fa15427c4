/*
 * Holds one record of accounting data (account, amounts, VAT groups, payment codes and processing
 * flags) as a flat set of read/write properties. Each property is backed by a private field with a
 * fixed default, and the class does nothing beyond storing and returning values. Every public
 * property is marked [DataMember], so DataContractSerializer can carry instances across a
 * serialization boundary. Each property also has a DataTableColumnAssignation attribute whose
 * string argument is a column caption paired with that property. No setter validates, converts or
 * links one value to another, so any consistency between amounts, flags and codes must be kept by
 * the code that fills or reads the object.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Dynamics
{
    /// <summary>
    /// [Serializable] allows formatter-based serialization. [DataContract] puts
    /// DataContractSerializer in opt-in mode, so only members marked [DataMember] are written. None
    /// of them sets Name or Order, so each element is named after its property and emitted in
    /// alphabetical order rather than in the order declared here. Renaming a property therefore
    /// changes the serialized contract even when its column caption stays the same.
    /// </summary>
    [Serializable, DataContract]
    public class EntDynamicsEntradaAsientosModel
    {
        /// <summary>
        /// A newly constructed object gets empty strings, zero numbers and DateTime.MinValue dates
        /// from these initializers. DataContractSerializer builds objects without running
        /// constructors or initializers, so a string member absent from an incoming payload is null
        /// rather than "" after deserialization. Numeric and DateTime members end up at their type
        /// defaults, which match the values set here.
        /// </summary>
        private string _CodigoEmpresa = "";
        private string _NombreLibroDiario = "";
        private int _NumeroLinea = 0;
        private int _TipoMovimiento = 0;
        private string _NumeroCuenta = "";
        /// <summary>
        /// DateTime.MinValue is the starting value of every date field. Nothing in the class tells
        /// an assigned MinValue apart from one never set, so callers that treat MinValue as "no
        /// date" must check for it themselves.
        /// </summary>
        private DateTime _FechaRegistro = DateTime.MinValue;
        private int _TipoDocumento = 0;
        private string _NumeroDocumento = "";
        private string _Descripcion = "";
        /// <summary>
        /// new decimal(0) equals 0m, the starting value of every amount and percentage field in
        /// this class.
        /// </summary>
        private decimal _PorcentajeIVA = new decimal(0);
        private decimal _Importe = new decimal(0);
        /// <summary>
        /// _Importe, _ImporteDebe and _ImporteHaber are stored independently, and the class never
        /// derives one from another or checks how they relate. Setting ImporteDebe to 100 leaves
        /// Importe at 0 unless the caller assigns it as well.
        /// </summary>
        private decimal _ImporteDebe = new decimal(0);
        private decimal _ImporteHaber = new decimal(0);
        /// <summary>
        /// The fields whose captions end in "(DL)" sit beside their plain counterparts with no
        /// conversion between them; _ImporteDL is not recalculated when _Importe changes.
        /// </summary>
        private decimal _ImporteDL = new decimal(0);
        private decimal _SaldoDL = new decimal(0);
        /// <summary>
        /// Several fields are paired with captions that do not repeat their names. For example,
        /// CodigoDelegacion carries the caption "Cód. dim. acceso dir. 1". The pairing is fixed in
        /// the property attributes below, not in these declarations.
        /// </summary>
        private string _CodigoDelegacion = "";
        private string _AbreviaturaProcedencia = "";
        private string _CodigoOrigen = "";
        /// <summary>
        /// _Esperar is a string, not a flag type, so whatever text a caller assigns is kept exactly
        /// as given.
        /// </summary>
        private string _Esperar = "";
        private int _LiquidacionPorTipoDocumento = 0;
        private string _LiquidacionPorNumeroDocumento = "";
        private DateTime _FechaVencimiento = DateTime.MinValue;
        private decimal _ImporteIVA = new decimal(0);
        private int _TipoMovimientoIVA = 0;
        private string _CodigoTerminosDePago = "";
        private string _NombreSeccionDiario = "";
        private string _CodigoAuditoria = "";
        private DateTime _FechaCaducidad = DateTime.MinValue;
        private int _TipoIVA = 0;
        private string _GrupoContableNegocio = "";
        private string _GrupoContableProducto = "";
        private int _TipoContrapartida = 0;
        private int _TipoRegistroContrapartida = 0;
        private string _GrupoContableNegocioContrapartida = "";
        private string _GrupoContableProductoContrapartida = "";
        private int _TipoCalculoIVAContrapartida = 0;
        private decimal _PorcentajeIVAContrapartida = new decimal(0);
        private decimal _ImporteIVAContrapartida = new decimal(0);
        /// <summary>
        /// _ImporteIVAContrapartidaDL is declared among the counterpart VAT fields, but its
        /// property appears near the end of the class. Declaration position affects neither
        /// serialization order nor the caption pairing.
        /// </summary>
        private decimal _ImporteIVAContrapartidaDL = new decimal(0);
        private int _TipoPagoPorBanco = 0;
        private decimal _ImporteBaseIVA = new decimal(0);
        private decimal _ImporteBaseIVAContrapartida = new decimal(0);
        private DateTime _FechaEmisionDocumento = DateTime.MinValue;
        private string _NumeroDocumentoExterno = "";
        private int _TipoProcedenciaMovimiento = 0;
        private string _CodigoProcedenciaMovimiento = "";
        private string _GrupoRegistroIVANegocio = "";
        private string _GrupoRegistroIVAProducto = "";
        private string _GrupoRegistroIVANegocioContrapartida = "";
        private string _GrupoRegistroIVAProductoContrapartida = "";
        private decimal _ImporteIVADL = new decimal(0);
        private decimal _ImporteBaseIVADL = new decimal(0);
        private decimal _ImporteBaseIVAContrapartidaDL = new decimal(0);
        /// <summary>
        /// _VentaCompraNumero is a decimal, while the other number-like identifiers such as
        /// _NumeroCuenta, _NumeroDocumento and _CIFNIF are strings. Any value assigned to it must
        /// be a numeric value convertible to decimal, not free text.
        /// </summary>
        private decimal _VentaCompraNumero = new decimal(0);
        private string _CIFNIF = "";
        private string _CodigoPaisRegion = "";
        private int _NumeroAsiento = 0;
        private int _TipoPago = 0;
        private string _CodigoEstadistico = "";
        private int _PagosElectronicosExportados = 0;
        /// <summary>
        /// The identifier contains a non-ASCII letter, which is legal C#. The serialized element
        /// name of its property carries the same character, so anything reading the contract must
        /// match it exactly.
        /// </summary>
        private string _NombreArchivoExportación = "";
        private int _TipoTransferencia = 0;
        private string _CodigoTipoServicio = "";
        /// <summary>
        /// _CodigoDimesion4 to _CodigoDimesion8 continue the numbered caption series "Cód. dim.
        /// acceso dir." that starts with CodigoDelegacion (1), AbreviaturaProcedencia (2) and
        /// CodigoTipoServicio (3).
        /// </summary>
        private string _CodigoDimesion4 = "";
        private string _CodigoDimesion5 = "";
        private string _CodigoDimesion6 = "";
        private string _CodigoDimesion7 = "";
        private string _CodigoDimesion8 = "";
        private string _NumeroEfecto = "";
        private string _LiquidacionPorNumeroEfecto = "";
        private string _CodigoOficina = "";
        private string _CodigoDireccionPago = "";
        private string _CodigoFormaPago = "";
        /// <summary>
        /// _Tratado and _Error start at 0 and _TextoError starts empty. The class sets none of them
        /// itself and keeps no link between a non-zero _Error and a non-empty _TextoError.
        /// </summary>
        private int _Tratado = 0;
        private int _Error = 0;
        private string _TextoError = "";
        private string _NombreCliente = "";
        private string _NumeroTalon = "";
        /// <summary>
        /// _ContadorCW, _Procedencia, _TipoCuenta and _Cliente carry captions that match their
        /// property names, unlike most fields above.
        /// </summary>
        private int _ContadorCW = 0;
        private int _Procedencia = 0;
        private int _TipoCuenta = 0;
        private string _Cliente = "";

        /// <summary>
        /// All starting state comes from the field initializers; values are then assigned one by
        /// one through the setters.
        /// </summary>
        public EntDynamicsEntradaAsientosModel() { }

        /// <summary>
        /// Each property pairs [DataMember] with a DataTableColumnAssignation caption. The caption
        /// is a literal independent of the property name, so renaming the property keeps the
        /// caption, and editing the caption alters the pairing without touching the serialized
        /// name. Getters and setters pass values straight through with no null check, so assigning
        /// null to a string property replaces its "" default.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Nº Empresa")]
        public string CodigoEmpresa
        {
            get { return this._CodigoEmpresa; }
            set { this._CodigoEmpresa = value; }
        }

        [DataMember, DataTableColumnAssignation("Nombre libro diario")]
        public string NombreLibroDiario
        {
            get { return this._NombreLibroDiario; }
            set { this._NombreLibroDiario = value; }
        }

        /// <summary>
        /// NumeroLinea is an int, so line numbers outside the int range cannot be held, and an
        /// unassigned line reads as 0.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Nº línea")]
        public int NumeroLinea
        {
            get { return this._NumeroLinea; }
            set { this._NumeroLinea = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo mov.")]
        public int TipoMovimiento
        {
            get { return this._TipoMovimiento; }
            set { this._TipoMovimiento = value; }
        }

        [DataMember, DataTableColumnAssignation("Nº Cuenta")]
        public string NumeroCuenta
        {
            get { return this._NumeroCuenta; }
            set { this._NumeroCuenta = value; }
        }

        [DataMember, DataTableColumnAssignation("Fecha Registro")]
        public DateTime FechaRegistro
        {
            get { return this._FechaRegistro; }
            set { this._FechaRegistro = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo documento")]
        public int TipoDocumento
        {
            get { return this._TipoDocumento; }
            set { this._TipoDocumento = value; }
        }

        [DataMember, DataTableColumnAssignation("Nº Documento")]
        public string NumeroDocumento
        {
            get { return this._NumeroDocumento; }
            set { this._NumeroDocumento = value; }
        }

        [DataMember, DataTableColumnAssignation("Descripción")]
        public string Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        [DataMember, DataTableColumnAssignation("% IVA")]
        public decimal PorcentajeIVA
        {
            get { return this._PorcentajeIVA; }
            set { this._PorcentajeIVA = value; }
        }

        /// <summary>
        /// Importe is the one amount captioned without debe/haber or (DL). Its setter accepts any
        /// sign, so a negative value is stored exactly as given.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get { return this._Importe; }
            set { this._Importe = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe debe")]
        public decimal ImporteDebe
        {
            get { return this._ImporteDebe; }
            set { this._ImporteDebe = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe haber")]
        public decimal ImporteHaber
        {
            get { return this._ImporteHaber; }
            set { this._ImporteHaber = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe (DL)")]
        public decimal ImporteDL
        {
            get { return this._ImporteDL; }
            set { this._ImporteDL = value; }
        }

        [DataMember, DataTableColumnAssignation("Saldo (DL)")]
        public decimal SaldoDL
        {
            get { return this._SaldoDL; }
            set { this._SaldoDL = value; }
        }

        /// <summary>
        /// The caption "Cód. dim. acceso dir. 1" is paired with CodigoDelegacion, so a column with
        /// that caption belongs to this property even though the names differ.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Cód. dim. acceso dir. 1")]
        public string CodigoDelegacion
        {
            get { return this._CodigoDelegacion; }
            set { this._CodigoDelegacion = value; }
        }

        /// <summary>
        /// AbreviaturaProcedencia takes the second numbered dimension caption.
        /// CodigoProcedenciaMovimiento and Procedencia are separate members that hold unrelated
        /// values.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Cód. dim. acceso dir. 2")]
        public string AbreviaturaProcedencia
        {
            get { return this._AbreviaturaProcedencia; }
            set { this._AbreviaturaProcedencia = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. origen")]
        public string CodigoOrigen
        {
            get { return this._CodigoOrigen; }
            set { this._CodigoOrigen = value; }
        }

        [DataMember, DataTableColumnAssignation("Esperar")]
        public string Esperar
        {
            get { return this._Esperar; }
            set { this._Esperar = value; }
        }

        [DataMember, DataTableColumnAssignation("Liq. por tipo documento")]
        public int LiquidacionPorTipoDocumento
        {
            get { return this._LiquidacionPorTipoDocumento; }
            set { this._LiquidacionPorTipoDocumento = value; }
        }

        [DataMember, DataTableColumnAssignation("Liq. por nº documento")]
        public string LiquidacionPorNumeroDocumento
        {
            get { return this._LiquidacionPorNumeroDocumento; }
            set { this._LiquidacionPorNumeroDocumento = value; }
        }

        /// <summary>
        /// FechaVencimiento, FechaCaducidad and FechaEmisionDocumento are not compared with
        /// FechaRegistro or with each other; any ordering between the dates is up to callers.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Fecha vencimiento")]
        public DateTime FechaVencimiento
        {
            get { return this._FechaVencimiento; }
            set { this._FechaVencimiento = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe IVA")]
        public decimal ImporteIVA
        {
            get { return this._ImporteIVA; }
            set { this._ImporteIVA = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo mov. IVA")]
        public int TipoMovimientoIVA
        {
            get { return this._TipoMovimientoIVA; }
            set { this._TipoMovimientoIVA = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. términos pago")]
        public string CodigoTerminosDePago
        {
            get { return this._CodigoTerminosDePago; }
            set { this._CodigoTerminosDePago = value; }
        }

        [DataMember, DataTableColumnAssignation("Nombre sección diario")]
        public string NombreSeccionDiario
        {
            get { return this._NombreSeccionDiario; }
            set { this._NombreSeccionDiario = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. auditoría")]
        public string CodigoAuditoria
        {
            get { return this._CodigoAuditoria; }
            set { this._CodigoAuditoria = value; }
        }

        [DataMember, DataTableColumnAssignation("Fecha caducidad")]
        public DateTime FechaCaducidad
        {
            get { return this._FechaCaducidad; }
            set { this._FechaCaducidad = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo IVA")]
        public int TipoIVA
        {
            get { return this._TipoIVA; }
            set { this._TipoIVA = value; }
        }

        [DataMember, DataTableColumnAssignation("Grupo contable negocio")]
        public string GrupoContableNegocio
        {
            get { return this._GrupoContableNegocio; }
            set { this._GrupoContableNegocio = value; }
        }

        [DataMember, DataTableColumnAssignation("Grupo contable producto")]
        public string GrupoContableProducto
        {
            get { return this._GrupoContableProducto; }
            set { this._GrupoContableProducto = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo contrapartida")]
        public int TipoContrapartida
        {
            get { return this._TipoContrapartida; }
            set { this._TipoContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo regis. contrapartida")]
        public int TipoRegistroContrapartida
        {
            get { return this._TipoRegistroContrapartida; }
            set { this._TipoRegistroContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Gr. contable negocio contrap.")]
        public string GrupoContableNegocioContrapartida
        {
            get { return this._GrupoContableNegocioContrapartida; }
            set { this._GrupoContableNegocioContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Gr. contable producto contrap.")]
        public string GrupoContableProductoContrapartida
        {
            get { return this._GrupoContableProductoContrapartida; }
            set { this._GrupoContableProductoContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo cálculo IVA contrap.")]
        public int TipoCalculoIVAContrapartida
        {
            get { return this._TipoCalculoIVAContrapartida; }
            set { this._TipoCalculoIVAContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("% IVA contrap.")]
        public decimal PorcentajeIVAContrapartida
        {
            get { return this._PorcentajeIVAContrapartida; }
            set { this._PorcentajeIVAContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe IVA contrap.")]
        public decimal ImporteIVAContrapartida
        {
            get { return this._ImporteIVAContrapartida; }
            set { this._ImporteIVAContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo pago por banco")]
        public int TipoPagoPorBanco
        {
            get { return this._TipoPagoPorBanco; }
            set { this._TipoPagoPorBanco = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe base IVA")]
        public decimal ImporteBaseIVA
        {
            get { return this._ImporteBaseIVA; }
            set { this._ImporteBaseIVA = value; }
        }

        [DataMember, DataTableColumnAssignation("Imp. base IVA contrap.")]
        public decimal ImporteBaseIVAContrapartida
        {
            get { return this._ImporteBaseIVAContrapartida; }
            set { this._ImporteBaseIVAContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Fecha emisión documento")]
        public DateTime FechaEmisionDocumento
        {
            get { return this._FechaEmisionDocumento; }
            set { this._FechaEmisionDocumento = value; }
        }

        [DataMember, DataTableColumnAssignation("Nº documento externo")]
        public string NumeroDocumentoExterno
        {
            get { return this._NumeroDocumentoExterno; }
            set { this._NumeroDocumentoExterno = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo procedencia mov.")]
        public int TipoProcedenciaMovimiento
        {
            get { return this._TipoProcedenciaMovimiento; }
            set { this._TipoProcedenciaMovimiento = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. procedencia mov.")]
        public string CodigoProcedenciaMovimiento
        {
            get { return this._CodigoProcedenciaMovimiento; }
            set { this._CodigoProcedenciaMovimiento = value; }
        }

        [DataMember, DataTableColumnAssignation("Grupo Registro IVA neg.")]
        public string GrupoRegistroIVANegocio
        {
            get { return this._GrupoRegistroIVANegocio; }
            set { this._GrupoRegistroIVANegocio = value; }
        }

        [DataMember, DataTableColumnAssignation("Grupo Registro IVA prod.")]
        public string GrupoRegistroIVAProducto
        {
            get { return this._GrupoRegistroIVAProducto; }
            set { this._GrupoRegistroIVAProducto = value; }
        }

        [DataMember, DataTableColumnAssignation("Gr. registro IVA neg. contrap.")]
        public string GrupoRegistroIVANegocioContrapartida
        {
            get { return this._GrupoRegistroIVANegocioContrapartida; }
            set { this._GrupoRegistroIVANegocioContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Gr. registro IVA prod. contrp.")]
        public string GrupoRegistroIVAProductoContrapartida
        {
            get { return this._GrupoRegistroIVAProductoContrapartida; }
            set { this._GrupoRegistroIVAProductoContrapartida = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe IVA (DL)")]
        public decimal ImporteIVADL
        {
            get { return this._ImporteIVADL; }
            set { this._ImporteIVADL = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe base IVA (DL)")]
        public decimal ImporteBaseIVADL
        {
            get { return this._ImporteBaseIVADL; }
            set { this._ImporteBaseIVADL = value; }
        }

        [DataMember, DataTableColumnAssignation("Importe base IVA contrap. (DL)")]
        public decimal ImporteBaseIVAContrapartidaDL
        {
            get { return this._ImporteBaseIVAContrapartidaDL; }
            set { this._ImporteBaseIVAContrapartidaDL = value; }
        }

        /// <summary>
        /// The caption "Venta a/Compra a-Nº" is paired with a decimal property, so a source column
        /// under this caption must hold values convertible to decimal.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Venta a/Compra a-Nº")]
        public decimal VentaCompraNumero
        {
            get { return this._VentaCompraNumero; }
            set { this._VentaCompraNumero = value; }
        }

        [DataMember, DataTableColumnAssignation("CIF/NIF")]
        public string CIFNIF
        {
            get { return this._CIFNIF; }
            set { this._CIFNIF = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. país/región")]
        public string CodigoPaisRegion
        {
            get { return this._CodigoPaisRegion; }
            set { this._CodigoPaisRegion = value; }
        }

        /// <summary>
        /// NumeroAsiento is an int, while NumeroDocumento and NumeroEfecto are strings. Only this
        /// number is restricted to whole values within int range.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Nº Asiento")]
        public int NumeroAsiento
        {
            get { return this._NumeroAsiento; }
            set { this._NumeroAsiento = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo pago")]
        public int TipoPago
        {
            get { return this._TipoPago; }
            set { this._TipoPago = value; }
        }

        [DataMember, DataTableColumnAssignation("Código estadístico")]
        public string CodigoEstadistico
        {
            get { return this._CodigoEstadistico; }
            set { this._CodigoEstadistico = value; }
        }

        [DataMember, DataTableColumnAssignation("Pagos electr. exportados")]
        public int PagosElectronicosExportados
        {
            get { return this._PagosElectronicosExportados; }
            set { this._PagosElectronicosExportados = value; }
        }

        /// <summary>
        /// The property name keeps the accented letter, and DataContractSerializer writes it
        /// unchanged as the element name.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Nombre archivo exp.")]
        public string NombreArchivoExportación
        {
            get { return this._NombreArchivoExportación; }
            set { this._NombreArchivoExportación = value; }
        }

        [DataMember, DataTableColumnAssignation("Tipo transferencia")]
        public int TipoTransferencia
        {
            get { return this._TipoTransferencia; }
            set { this._TipoTransferencia = value; }
        }

        /// <summary>
        /// CodigoTipoServicio takes the third numbered dimension caption, so the series 1 to 8 is
        /// spread across differently named properties.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Cód. dim. acceso dir. 3")]
        public string CodigoTipoServicio
        {
            get { return this._CodigoTipoServicio; }
            set { this._CodigoTipoServicio = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. dim. acceso dir. 4")]
        public string CodigoDimesion4
        {
            get { return this._CodigoDimesion4; }
            set { this._CodigoDimesion4 = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. dim. acceso dir. 5")]
        public string CodigoDimesion5
        {
            get { return this._CodigoDimesion5; }
            set { this._CodigoDimesion5 = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. dim. acceso dir. 6")]
        public string CodigoDimesion6
        {
            get { return this._CodigoDimesion6; }
            set { this._CodigoDimesion6 = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. dim. acceso dir. 7")]
        public string CodigoDimesion7
        {
            get { return this._CodigoDimesion7; }
            set { this._CodigoDimesion7 = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. dim. acceso dir. 8")]
        public string CodigoDimesion8
        {
            get { return this._CodigoDimesion8; }
            set { this._CodigoDimesion8 = value; }
        }

        [DataMember, DataTableColumnAssignation("Nº efecto")]
        public string NumeroEfecto
        {
            get { return this._NumeroEfecto; }
            set { this._NumeroEfecto = value; }
        }

        [DataMember, DataTableColumnAssignation("Liq. por nº efecto")]
        public string LiquidacionPorNumeroEfecto
        {
            get { return this._LiquidacionPorNumeroEfecto; }
            set { this._LiquidacionPorNumeroEfecto = value; }
        }

        /// <summary>
        /// CodigoOficina is paired with the caption "Cód. banco cliente/prov.". The caption string,
        /// not the property name, is what the attribute associates with this value.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Cód. banco cliente/prov.")]
        public string CodigoOficina
        {
            get { return this._CodigoOficina; }
            set { this._CodigoOficina = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. dirección pago")]
        public string CodigoDireccionPago
        {
            get { return this._CodigoDireccionPago; }
            set { this._CodigoDireccionPago = value; }
        }

        [DataMember, DataTableColumnAssignation("Cód. forma pago")]
        public string CodigoFormaPago
        {
            get { return this._CodigoFormaPago; }
            set { this._CodigoFormaPago = value; }
        }

        /// <summary>
        /// Tratado is an int rather than a bool, so any integer is accepted and stored unchanged,
        /// not only 0 and 1.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Tratado")]
        public int Tratado
        {
            get { return this._Tratado; }
            set { this._Tratado = value; }
        }

        /// <summary>
        /// Error holds any int and TextoError holds any string; neither setter updates the other.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Error")]
        public int Error
        {
            get { return this._Error; }
            set { this._Error = value; }
        }

        [DataMember, DataTableColumnAssignation("TextoError")]
        public string TextoError
        {
            get { return this._TextoError; }
            set { this._TextoError = value; }
        }

        [DataMember, DataTableColumnAssignation("Nombre Cliente")]
        public string NombreCliente
        {
            get { return this._NombreCliente; }
            set { this._NombreCliente = value; }
        }

        [DataMember, DataTableColumnAssignation("Nº talón")]
        public string NumeroTalon
        {
            get { return this._NumeroTalon; }
            set { this._NumeroTalon = value; }
        }

        [DataMember, DataTableColumnAssignation("ContadorCW")]
        public int ContadorCW
        {
            get { return this._ContadorCW; }
            set { this._ContadorCW = value; }
        }

        /// <summary>
        /// This property is declared out of sequence with its field, which has no effect.
        /// DataContractSerializer orders members alphabetically by name, and the caption pairing is
        /// per property.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Importe IVA contrap. (DL)")]
        public decimal ImporteIVAContrapartidaDL
        {
            get { return this._ImporteIVAContrapartidaDL; }
            set { this._ImporteIVAContrapartidaDL = value; }
        }

        [DataMember, DataTableColumnAssignation("Procedencia")]
        public int Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        [DataMember, DataTableColumnAssignation("TipoCuenta")]
        public int TipoCuenta
        {
            get { return this._TipoCuenta; }
            set { this._TipoCuenta = value; }
        }

        /// <summary>
        /// Cliente is a string kept separately from NombreCliente and CIFNIF, and the class keeps
        /// no relation among the three values.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Cliente")]
        public string Cliente
        {
            get { return this._Cliente; }
            set { this._Cliente = value; }
        }
    }
}
