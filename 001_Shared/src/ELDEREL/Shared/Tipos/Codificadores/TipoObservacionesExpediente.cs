/*
 * Holds four-digit string codes for kinds of case-file follow-up observation. They are static
 * fields rather than constants, so any code can reassign them at run time.
 */
namespace ELDEREL.Shared.Tipos.Codificadores
{
  public static class TipoObservacionesExpediente
  {
    public static string SeguimientoRegistroSubsanaciones = "0879";
    public static string SeguimientoTestamentariaCambioEstado = "0921";
    public static string SeguimientoProtocoloRegistro = "1136";
    public static string SeguimientoProtocoloNotario = "1144";
    public static string SeguimientoProtocoloHacienda = "1145";    
    public static string SeguimientoDiferenciaProvision = "1165";
    public static string SeguimientoSaldoProvision = "1195";
  }
}
