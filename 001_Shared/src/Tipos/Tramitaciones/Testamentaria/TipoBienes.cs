/*
 * Asset kinds backed by long, numbered 1 to 3; zero names none.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoBienes : long
    {
        Activo = 1L,
        Pasivo = 2L,
        SeguroVida = 3L
    }
}
