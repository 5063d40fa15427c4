/*
 * Holds three-letter ISO 4217 currency codes for the euro and the US dollar.
 */
namespace Shared.Tipos.Jaltavex
{
  public static class TipoMoneda
  {
    public static string Euro = "EUR";
    public static string Dolar = "USD";
  }
}
