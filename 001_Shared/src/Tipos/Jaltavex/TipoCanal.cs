/*
 * Holds two-digit channel codes as mutable static strings, listed out of numeric order, with
 * values 01 to 05.
 */
namespace Shared.Tipos.Jaltavex
{
  public static class TipoCanal
  {
    public static string APIs = "04";
    public static string AgentesFinancieros = "05";
    public static string BancaTelefonica = "03";
    public static string BancaPorInternet = "02";
    public static string Oficinas = "01";
  }
}
