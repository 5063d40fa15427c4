/*
 * File kinds numbered 1 to 20 with no zero member, so default(TipoArchivo) matches none of them.
 */
namespace Shared.Tipos.Intranet
{
    public enum TipoArchivo
    {
        Carpeta = 1,
        Word = 2,
        PDF = 3,
        Excel = 4,
        JPEG = 5,
        HTML = 6,
        ZIP_RAR = 7,
        SQL = 8,
        PowerPoint = 9,
        GIF = 10,
        Mail = 11,
        Texto = 12,
        Access = 13,
        TIFF = 14,
        XML = 15,
        Log = 16,
        Bitmap = 17,
        ExcelConMacros = 18,
        PNG = 19,
        Visio = 20
    }
}
