/*
 * Here N34 is 0 and N19 is 1, the reverse of TipoNormaFichero.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoFicheroTransferencia
    {
        N34 = 0,
        N19 = 1
    }
}
