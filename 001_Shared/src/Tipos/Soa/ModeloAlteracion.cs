/*
 * Alteration models: Modelo901N is 0, the default, and BajaCatastral is 1.
 */
namespace Shared.Tipos.Soa
{
    public enum ModeloAlteracion
    {
        Modelo901N,
        BajaCatastral
    }
}
