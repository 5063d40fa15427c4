/*
 * Comparison item ids fixed at 37 to 40; zero names none.
 */
namespace Shared.Tipos.Tramitaciones
{
    public enum TipoItemsCotejo
    {
        ClausulaEfectosEjecutivos = 37,
        Clausula10 = 38,
        Clausula10enAnexo = 39,
        InscripcionClausula6BIS = 40
    }
}
