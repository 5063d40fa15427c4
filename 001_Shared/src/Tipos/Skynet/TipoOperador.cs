/*
 * Comparison operators valued 0 to 6 by order; Entre is last.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoOperador
    {
        Menor,
        Mayor,
        MenorIgual,
        MayorIgual,
        Igual,
        Distinto,
        Entre
    }
}
