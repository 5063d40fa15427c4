/*
 * Short payment method codes for national transfer collections, Norma 19, cheque deposits, company
 * and bank cheque payments, national transfer payments and unpaid items. They are separate from
 * the numeric-text codes in Codificadores.TipoFormaPago.
 */
namespace Shared.Tipos.Contabilidad.Dynamics
{
    public class FormaPago : TipoBaseString<FormaPago>
    {
        public const string CobroTransferenciaNacional = "CTRN";
        public const string CobroNorma19 = "CN19";
        public const string IngresoChequesPagare = "CCHQ";
        public const string PagoChequeEmpresa = "PCHQ";
        public const string PagoChequeBancario = "PCHB";
        public const string PagoTransferenciaNacional = "PTRN";
        public const string Impagados = "PIMP";
    }
}
