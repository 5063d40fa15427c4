/*
 * Priorities valued 0 to 3, so MuyAlta has the lowest number.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoPrioridadAlteracion
    {
        MuyAlta,
        Alta,
        Media,
        Baja
    }
}
