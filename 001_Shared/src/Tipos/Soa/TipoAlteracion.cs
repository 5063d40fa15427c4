/*
 * Alteration kinds valued 0 to 2; BajaCatastral is 0, so it is the default.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoAlteracion
    {
        BajaCatastral,
        AlteracionNotarial,
        AlteracionJudicial
    }
}
