/*
 * Intestacy routes backed by long: Notarial is 1 and Judicial is 2.
 */
namespace Shared.Tipos.Tramitaciones.Testamentaria
{
    public enum TipoIntestada : long
    {
        Notarial = 1L,
        Judicial = 2L
    }
}
