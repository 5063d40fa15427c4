/*
 * Comparison item kinds backed by long; CotejoEscrituras is 0, so it is the default.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoTipoItemCotejo : long
    {
        CotejoEscrituras = 0L,
        RevisionExpedienteTrasRecogidaNotaria = 1L,
        RevisionExpedienteAntesDelCierre = 2L
    }
}
