/*
 * Holds three-letter customer segment codes. Empresas uses COM and SubrogacionPromotor uses SUB,
 * which are not the names' initials.
 */
namespace Shared.Tipos.Jaltavex
{
  public static class TipoSegmento
  {
    public static string Empleados = "EMP";
    public static string Empresas = "COM";
    public static string Particulares = "PAR";
    public static string Promotor = "PRO";
    public static string SubrogacionPromotor = "SUB";
  }
}
