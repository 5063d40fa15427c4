/*
 * Compensation kinds valued 0 and 1 by declaration order.
 */
namespace Shared.Tipos.Personal.Vacaciones
{
    public enum TipoCompensacion
    {
        Vacaciones,
        Retribuidas
    }
}
