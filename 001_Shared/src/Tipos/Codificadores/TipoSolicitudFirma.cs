/*
 * Signing request codes for collections, payments, bank and account transfers, cheques, OMF,
 * account charges and invoicing transfers. Base Parse returns an empty string for any name not
 * declared here.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoSolicitudFirma : TipoBaseString<TipoSolicitudFirma>
    {
        public const string Cobro = "0469";
        public const string Pago = "0470";
        public const string TraspasoBancario = "0471";
        public const string Talon = "0472";
        public const string TraspasoEntreCtaCorrientes = "0552";
        public const string ChequeBancario = "1017";
        public const string OMF = "1018";
        public const string AutorizacionCargoEnCta = "1019";
        public const string TraspasoFacturacion = "1490";
    }
}
