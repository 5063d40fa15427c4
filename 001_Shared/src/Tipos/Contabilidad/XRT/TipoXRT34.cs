/*
 * Fixed codes for AEB34 files by record kind: ordering party 03, beneficiary 06 and totals 08,
 * each with operation 56 or the cheque variant 57. Export folder segments for AEB34 and AEB19
 * files sit alongside them, split into signing and sending folders.
 */
namespace Shared.Tipos.Contabilidad.XRT
{
     //AEB34

    public static class TipoXRTOrdenanteN34
    {
        public const string CodigoRegistro = "03";
        public const string CodigoOperacion = "56";
        public const string CodigoOperacionCheque = "57";
        /// <summary>
        /// Data codes are zero-padded three-digit strings, so they must be written as text to keep
        /// the leading zeros.
        /// </summary>
        public const string CodigoDatoOrdenanteUno = "001";
        public const string CodigoDatoOrdenanteDos = "002";
        public const string CodigoDatoOrdenanteTres = "003";
        public const string CodigoDatoOrdenanteCuatro = "004";
        public const string CodigoDatoOrdenanteSiete = "007";
        public const string CodigoDatoOrdenanteOcho = "008";
    }

    public static class TipoXRTTotalesN34
    {
        public const string CodigoRegistro = "08";
        public const string CodigoOperacion = "56";
        public const string CodigoOperacionCheque = "57";
    }

    public static class TipoXRTBeneficiarioN34
    {
        public const string CodigoRegistro = "06";
        public const string CodigoOperacion = "56";
        public const string CodigoOperacionCheque = "57";
        /// <summary>
        /// Beneficiary data codes run from 010 to 018 as zero-padded strings.
        /// </summary>
        public const string CodigoDatoBeneficiarioDecimo = "010";
        public const string CodigoDatoeneficiarioOnce = "011";
        public const string CodigoDatoBeneficiarioDoce = "012";
        public const string CodigoDatoBeneficiarioTrece = "013";
        public const string CodigoDatoBeneficiarioCatorce = "014";
        public const string CodigoDatoBeneficiarioQuince = "015";
        public const string CodigoDatoBeneficiarioDieciseis = "016";
        public const string CodigoDatoBeneficiarioDiecisiete = "017";
        public const string CodigoDatoBeneficiarioDieciocho = "018";
    }

    public static class TipoXRTRutasExportacion
    {
        /// <summary>
        /// Each path starts and ends with a backslash so that plain concatenation works: C:\Out +
        /// \AEB34\FIRMA\ + a.txt gives C:\Out\AEB34\FIRMA\a.txt. Path.Combine treats the leading
        /// backslash as rooted and drops the base.
        /// </summary>
        public const string RutaExportacionN34Firma = "\\AEB34\\FIRMA\\";
        public const string RutaExportacionN34Envio = "\\AEB34\\ENVIO\\";
        public const string RutaExportacionN19Firma = "\\AEB19\\FIRMA\\";
        public const string RutaExportacionN19Envio = "\\AEB19\\ENVIO\\";
    }
}
