/*
 * Report modality codes 1 to 4, with no member for the default 0.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoInformeModalidades
    {
        ContactoCliente =1,
        LevantamentoDocumentacao=2,
        Escritura=3,
        Conclusao=4
    }
}
