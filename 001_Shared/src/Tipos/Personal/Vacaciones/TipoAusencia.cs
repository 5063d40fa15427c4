/*
 * Absence kinds valued 0 to 3 by order, so reordering them changes their numbers.
 */
namespace Shared.Tipos.Personal.Vacaciones
{
    public enum TipoAusencia
    {
        BajaMedica,
        Maternidad,
        Paternidad,
        Permiso
    }
}
