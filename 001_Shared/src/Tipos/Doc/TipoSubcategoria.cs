/*
 * Document subcategory names for payment receipts and simple notes.
 */
namespace Shared.Tipos.Doc
{
    public class TipoSubcategoria
    {

        public const string JUSTIFICANTE_PAGO = "Justificante de Pago";
        public const string NOTA_SIMPLE = "Nota simple";
    }
}
