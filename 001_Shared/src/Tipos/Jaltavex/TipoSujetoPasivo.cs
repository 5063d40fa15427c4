/*
 * Holds two-digit codes for the taxpayer party: client is 01 and seller is 02.
 */
namespace Shared.Tipos.Jaltavex
{
  public static class TipoSujetoPasivo
  {
    public static string Cliente = "01";
    public static string Vendedor = "02";
  }
}
