/*
 * Two-letter codes for how a Modelo 600 payment is confirmed: account debit, deferral, notary
 * account charge, exemption, prepayment or suspension.
 */
namespace Shared.Tipos.Jaltavex
{
    public class TipoConfirmacionPagoModelo600 : TipoBaseString<TipoConfirmacionPagoModelo600>
    {
        public const string AdeudoCuenta = "AD";
        public const string Aplazamiento = "AP";
        public const string CargoCuentaNotario = "CN";
        public const string Exento = "EX";
        public const string Prepago = "PR";
        public const string Suspensivo = "SU";
    }
}
