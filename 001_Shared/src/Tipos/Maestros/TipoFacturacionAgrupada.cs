/*
 * Grouped billing mode backed by long; No is 0, the default value.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoFacturacionAgrupada : long
    {
        No = 0L,
        Si = 1L,
        Mixta = 2L
    }
}
