/*
 * Requested day kinds valued 0 to 2 by declaration order.
 */
namespace Shared.Tipos.Personal.Vacaciones
{
    public enum TipoDiaSolicitud
    {
        Vacaciones,
        AsuntosPropios,
        Convenio
    }
}
