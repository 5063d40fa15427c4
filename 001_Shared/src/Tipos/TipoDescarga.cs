/*
 * Chooses the download format, with Pdf as 0 and Excel as 1.
 */
namespace Shared.Tipos
{
    public enum TipoDescarga
    {
        Pdf = 0,
        Excel = 1
    }
}
