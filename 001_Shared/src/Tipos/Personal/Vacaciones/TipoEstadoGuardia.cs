/*
 * On-call request states valued 0 to 4 by order; the first pending state is the default.
 */
namespace Shared.Tipos.Personal.Vacaciones
{
    public enum TipoEstadoGuardia
    {
        PendienteValidacionResponsableDepartamento,
        PendienteValidacionResponsableSSCC,
        DenegadaResponsable,
        DenegadaRHH,
        Aprobada
    }
}
