/*
 * Project typology codes 1 and 2; zero matches neither.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoTipologiaProyecto
    {
        CECO = 1,
        CI = 2
    }
}
