/*
 * Kinship kind, by affinity or by blood, and its direction: ascending, descending or collateral.
 */
namespace Shared.Tipos.GIT
{
    public enum TipoParentesco { Afinidad, Consanguinidad}

    public enum TipoRelacionParentesco {  Ascendiente, Descendiente, Colateral}
}
