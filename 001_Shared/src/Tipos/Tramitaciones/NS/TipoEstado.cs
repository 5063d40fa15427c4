/*
 * Note states 0 to 4; Incidentada is 0, so it is the default.
 */
namespace Shared.Tipos.Tramitaciones.NS
{
    public enum TipoEstado
    {
        Incidentada = 0,
        PendienteProcesar = 1,
        PendienteRecepcion = 2,
        Recibida = 3,
        Duplicada = 4
    }
}
