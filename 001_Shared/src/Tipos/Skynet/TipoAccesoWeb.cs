/*
 * Web access ids 0x265 (613) and 0x271 (625); neither is zero.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoAccesoWeb
    {
        CalculadorPlusvalia = 0x265,
        SimuladorProvisionFondos = 0x271
    }
}
