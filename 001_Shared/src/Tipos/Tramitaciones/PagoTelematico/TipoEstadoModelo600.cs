/*
 * Model 600 processing states backed by long, 0 to 3; PendienteProcesar is the default.
 */
namespace Shared.Tipos.Tramitaciones.PagoTelematico
{
    public enum TipoEstadoModelo600 : long
    {
        PendienteProcesar = 0L,
        PendienteRespuestaFinal = 1L,
        Finalizado = 2L,
        Incidentado = 3L
    }
}
