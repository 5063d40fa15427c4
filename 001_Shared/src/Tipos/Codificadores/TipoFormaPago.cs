/*
 * Payment method codes for transfer, cheque, bank cheque, OMF and account-charge authorisation.
 * The codes are not consecutive, so one can't be inferred from another.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoFormaPago : TipoBaseString<TipoFormaPago>
    {
        public const string Transferencia = "0510";
        public const string Talon = "0511";
        public const string ChequeBancario = "1014";
        public const string OMF = "1015";
        public const string AutorizacionCargoCuenta = "1016";
    }
}
