/*
 * Scaling parameter kinds valued 0 to 2 by declaration order.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoParametroEscalado
    {
        Escalado_Unidades,
        Escalado_Importe,
        Escalado_Variable
    }
}
