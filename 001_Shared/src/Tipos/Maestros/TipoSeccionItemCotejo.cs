/*
 * Comparison item sections backed by long; Protocolo is 0, the default value.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoSeccionItemCotejo : long
    {
        Protocolo = 0L,
        Registro = 1L,
        FincaRegistral = 2L
    }
}
