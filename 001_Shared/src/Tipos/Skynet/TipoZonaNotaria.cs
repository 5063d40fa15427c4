/*
 * Notary zone levels numbered 1 to 3; zero names none.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoZonaNotaria
    {
        Provincial = 1,
        Municipal = 2,
        Inframunicipal = 3
    }
}
