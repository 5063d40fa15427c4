/*
 * Request states valued 0 to 7 by declaration order; PendienteValidarResponsableEquipo is 0, so it
 * is the default.
 */
namespace Shared.Tipos.Personal.Vacaciones
{
    public enum TipoEstadoSolicitud
    {
        PendienteValidarResponsableEquipo,
        PendienteValidacionResponsableDepartamento,
        PendienteConfirmacionSC,
        Anulado,
        Realizado,
        DenegadaResponsable,
        DenegadaRHH,
        AprobadaNoRealizada
    }
}
