/*
 * Lists the four-digit codes of collection types as compile-time constants. This lets them serve
 * as switch labels, and they are copied into each caller when it is compiled.
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoCobros : TipoBaseString<TipoCobros>
  {
    public const string ReciboProvision = "0015";
    public const string TransferenciaProvision = "0016";
    public const string SaldoLiquidacion = "0017";
    public const string Otros = "0018";
    public const string TalonProvision = "0047";
    public const string CualquierTipoCobro = "0080";
    public const string ReciboLiquidacion = "0431";
    public const string TransferenciaImpuestos = "0600";
    public const string IngresoSaldoPendiente = "0627";
    /// <summary>
    /// This code differs from the like-named IngresoIndebido in TipoPropiedadesDiferenciaProvision,
    /// which is 0826.
    /// </summary>
    public const string IngresoIndebido = "0669";    
    public const string Regularizacion = "0817";
    public const string PagoExterno = "0945";
  }
}
