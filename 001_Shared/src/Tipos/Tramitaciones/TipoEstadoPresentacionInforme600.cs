/*
 * Report 600 submission states 0 to 3; Incidentada is 0, so it is the default.
 */
namespace Shared.Tipos.Tramitaciones
{
    public enum TipoEstadoPresentacionInforme600
    {
        Incidentada = 0,
        Pendiente = 1,
        Enviada = 2,
        Recibida = 3
    }
}
