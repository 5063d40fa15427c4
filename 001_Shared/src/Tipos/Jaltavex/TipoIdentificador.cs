/*
 * Holds single-letter codes for kinds of identity document. The letter often differs from the
 * name's initial; for example, Intracomunitarios is V and NIE is E.
 */
namespace Shared.Tipos.Jaltavex
{
  public static class TipoIdentificador
  {
    public static string CIF = "C";
    public static string FicticiosPropios = "F";
    public static string HabilitadosCajaFija = "H";
    public static string Intracomunitarios = "V";
    public static string NIE = "E";
    public static string NIF = "N";
    public static string Otro = "O";
    public static string Pasaporte = "P";
    public static string TarjetaResidencia = "R";
  }
}
