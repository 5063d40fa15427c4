/*
 * Holds three constant lists: four-digit payment-type codes, display texts for payment types and
 * display texts for collection types. Nothing here links a code to its text. Callers must pair
 * them, and the member names do not always match; for example DevolucionRecibo pairs with
 * PagoDevolucionRecibo. Codes 1540 to 1551 form a run of twelve payment kinds, and each has a
 * description member of the same name.
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoPagos : TipoBaseString<TipoPagos>
  {
    /// <summary>
    /// Notary, registry and settlement appear both in the 0008 to 0014 block and in the 1540 block
    /// under different codes, so a lookup must choose its block.
    /// </summary>
    public const string PagoNotario = "0008";
    public const string PagoHacienda = "0009";
    public const string PagoRegistro = "0010";
    public const string PagoOtros = "0011";
    public const string DevolucionRecibo = "0012";
    public const string TransferenciaLiquidacion = "0013";
    public const string TalonLiquidacion = "0014";
    public const string CualquierTipoPago = "0079";
    public const string PagoSaldoPendiente = "0628";
    public const string Registro = "1540";
    public const string Notario = "1541";
    public const string Liquidacion = "1542";
    public const string Tasas = "1543";
    public const string ImpuestodeBienesInmuebles = "1544";
    public const string ImpuestodeSucesionesyDonaciones = "1545";
    public const string ImpuestodeTransmisionesPatrimonialesyActosJuridicosDocumentados = "1546";
    public const string ImpuestosobrelaRentadeNoResidentes = "1547";
    public const string ComunidaddePropietarios = "1548";
    public const string Plusvalia = "1549";
    public const string Devolucionatercero = "1550";
    public const string Fianza = "1551";
  }

  /// <summary>
  /// Most descriptions for the 1540 block are the member name without spaces. Several add accents
  /// the name lacks, such as Liquidación, Plusvalía and the long transfer-tax entry, so compare
  /// against the constant value, not the member name.
  /// </summary>
  public class TipoDescripcionPagos : TipoBaseString<TipoDescripcionPagos>
  {
    public const string PagoNotario = "Pago Notario";
    public const string PagoHacienda = "Pago Hacienda";
    public const string PagoRegistro = "Pago Registro";
    public const string PagoOtros = "Pago Otros";
    public const string PagoTransferenciaLiquidacion = "Transferencia Liquidación";
    public const string PagoTalonLiquidacion = "Talón Liquidación";
    /// <summary>
    /// No payment code above carries a matching name.
    /// </summary>
    public const string PagoAjusteSaldoAntiguo = "Ajuste saldo antiguo";
    public const string PagoDevolucionRecibo = "Devolución Recibo";
    public const string PagoPagSaldoPendiente = "Pago saldo pendiente";
    public const string Registro = "Registro";
    public const string Notario = "Notario";
    public const string Liquidacion = "Liquidación";
    public const string Tasas = "Tasas";
    public const string ImpuestodeBienesInmuebles = "ImpuestodeBienesInmuebles";
    public const string ImpuestodeSucesionesyDonaciones = "ImpuestodeSucesionesyDonaciones";
    public const string ImpuestodeTransmisionesPatrimonialesyActosJuridicosDocumentados = "ImpuestodeTransmisionesPatrimonialesyActosJurídicosDocumentados";
    public const string ImpuestosobrelaRentadeNoResidentes = "ImpuestosobrelaRentadeNoResidentes";
    public const string ComunidaddePropietarios = "ComunidaddePropietarios";
    public const string Plusvalia = "Plusvalía";
    public const string Devolucionatercero = "Devoluciónatercero";
    public const string Fianza = "Fianza";
  }

  /// <summary>
  /// Only nine of these names match a TipoCobros member. Provisiones, Suplidos and Facturas have no
  /// code of that name, and three TipoCobros codes have no text here.
  /// </summary>
  public class TipoDescripcionCobros : TipoBaseString<TipoDescripcionCobros>
  {    
    public const string ReciboLiquidacion = "Recibo Liquidación";
    public const string TalonProvision = "Talón Provisión";
    public const string TransferenciaProvision = "Transferencia Provisión";
    public const string IngresoSaldoPendiente = "Ingreso saldo pendiente";
    public const string Otros = "Otros";
    public const string SaldoLiquidacion = "Saldo Liquidación";
    public const string ReciboProvision = "Recibo Provisión";
    public const string IngresoIndebido = "Ingreso Indebido";
    public const string TransferenciaImpuestos = "Transferencia Impuestos";    
    public const string Provisiones = "Provisiones";
    public const string Suplidos = "Suplidos";
    public const string Facturas = "Facturas";
  }
}
