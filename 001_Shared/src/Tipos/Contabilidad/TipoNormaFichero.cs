/*
 * File norms 0 to 6; N19 and N34 are swapped relative to TipoFicheroTransferencia.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoNormaFichero
    {
        N19 = 0,
        N34 = 1,
        N341 =2,
        SCT = 3,
        SDDCore=4,
        SDDB2B=5,
        N58=6
    }
}
