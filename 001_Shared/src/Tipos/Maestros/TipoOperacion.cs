/*
 * Operation kinds backed by long; e_notario is 0, so it is the default.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoOperacion : long
    {
        e_notario = 0L,
        HipotecarioComprador = 1L,
        SubRogacion = 2L,
        Novaciones_Refinanciadas = 3L,
        Promotor = 4L
    }
}
