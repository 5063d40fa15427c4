/*
 * Process ids 0x3d (61) and 0x24 (36); neither is zero.
 */
namespace Shared.Tipos.Procesos
{
    public enum TipoProcesos
    {
        SolicitudGastosCC = 0x3d,
        InsertarSuplidos12h = 0x24
    }
}
