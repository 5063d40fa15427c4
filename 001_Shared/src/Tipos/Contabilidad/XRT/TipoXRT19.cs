/*
 * Fixed two-character record and data codes for AEB19 files, grouped as presenter, ordering-party
 * and totals records, plus a long-backed list of monitored file formats.
 */
namespace Shared.Tipos.Contabilidad.XRT
{
     //AEB19

    public enum TipoConceptoMonitorActividadXBE : long { AEB19, AEB34, AEB341, SCT, SDD}

    public static class TipoXRTPresentadorN19
    {
        public const string CodigoRegistro = "51";
        public const string CodigoDato = "80";
    }

    /// <summary>
    /// Record codes are 53 for the ordering party, 56 for an individual entry and 58 for the
    /// ordering-party total; data codes run from 80 through 86.
    /// </summary>
    public static class TipoXRTOrdenanteN19
    {
        public const string CodigoRegistroOrdenante = "53";
        public const string CodigoRegistroIndividual = "56";
        public const string CodigoRegistroTotal = "58";
        public const string CodigoDato = "80";
        public const string CodigoDatoPrimero = "81";
        public const string CodigoDatoSegundo = "82";
        public const string CodigoDatoTercero = "83";
        public const string CodigoDatoCuarto = "84";
        public const string CodigoDatoQuinto = "85";
        public const string CodigoDatoSexto = "86";
        public const string TipoProcedemiento = "01";
    }

    /// <summary>
    /// File-level totals use record code 59, which is distinct from the ordering-party total 58.
    /// </summary>
    public static class TipoXRTTotalesN19
    {
        public const string CodigoRegistro = "59";
        public const string CodigoDato = "80";
    }
}
