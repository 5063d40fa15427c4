/*
 * Codes for outlay kinds such as registry notes, travel, courier, legal reports, capital-gains and
 * cadastre filings, lock changes and payment issuance. Several field names contain accented
 * letters, and base Parse matches names exactly, so callers must pass them with the accents.
 */
namespace Shared.Tipos.Codificadores
{
    /// <summary>
    /// Base Enum scans every field and keeps the last match, so a code not listed here, such as
    /// 0028, gives an empty string.
    /// </summary>
    public class TipoSuplido : TipoBaseString<TipoSuplido>
    {
        public const string NotaRegistral = "0024";
        public const string Desplazamientos = "0025";
        public const string Mensajería = "0026";
        public const string Otros = "0027";
        public const string Suplidos = "0070";
        public const string SuplidosRegistro = "0071";
        public const string InformeJurídico = "0078";
        public const string DeclaraciónPlusvalía = "0603";
        public const string DeclaraciónCatastro = "0604";
        public const string AsistenciaFirma = "0796";
        public const string NotaRegistroMercantil = "0797";
        public const string EtiquetasFiscales = "0798";
        public const string FormaciónExpediente = "0799";
        public const string LiquidaciónPlusvalía = "0800";
        public const string LiquidaciónMod_211 = "0801";
        public const string CambioTitularIBI = "0802";
        public const string CambioCerradura = "0816";
        public const string NotaSimplePostInscripción = "0894";
        public const string EmisiónDeMediosDePago = "0895";
        public const string SuplidoPorGestiónDocumental = "0896";
        public const string OtorgamientoCartaDePago = "0897";
        public const string OrdendeMovimientoDeFondosDeBancoDeEspaña = "0919";
    }
}
