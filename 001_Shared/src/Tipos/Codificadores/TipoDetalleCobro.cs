/*
 * Codes for collection detail kinds (receipt, cheque and transfer) as four-digit strings.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoDetalleCobro : TipoBaseString<TipoDetalleCobro>
    {
        public const string Recibo = "0829";
        public const string Talon = "0830";
        public const string Transferencia = "0831";
    }
}
