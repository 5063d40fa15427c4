/*
 * Deadline day-counting kinds. Values follow declaration order, starting at zero.
 */
namespace ELDEREL.Shared.Tipos.Inmuebles
{
    public enum TipoPlazoGSP
    {
        Naturales,
        Laborables,
        LaborablesConSabados,
    }
}
