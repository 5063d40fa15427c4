/*
 * Holds four-digit string codes for properties that qualify a provision difference. The fields are
 * static but neither const nor readonly, so they cannot be switch case labels.
 */
namespace ELDEREL.Shared.Tipos.Codificadores
{
  public static class TipoPropiedadesDiferenciaProvision
  {
    public static string Impagado= "0736";
    public static string MorosoBanco = "0737";
    public static string NoClienteActualBanco = "0738";
    public static string PactoPagoAplazado = "0739";
    public static string GestionDeCobroExternaMilaTia = "0740";
    public static string GestiónDeCobroExternaOtros = "0741";
    public static string RegularizaciónPorPerdidas = "0820";
    public static string IngresoIndebido = "0826";
    public static string GestiónInterna = "0841";
  }
}
