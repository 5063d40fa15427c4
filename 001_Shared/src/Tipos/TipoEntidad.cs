namespace Shared.Tipos
{
    /// <summary>
    /// These are four-digit string codes, so leading zeros are kept. Comparisons must be on the
    /// string, never on a parsed number.
    /// </summary>
    public static class TipoEntidad
    {
        public const string DORNETEC = "0182";
        /// <summary>
        /// AlriRio and DallaRia share the value "2100", and Galrator and CALNEREL share "0049". A
        /// code on its own cannot tell these pairs apart, so a switch on these constants would fail
        /// to compile with duplicate cases.
        /// </summary>
        public const string AlriRio = "2100";
        public const string Galrator = "0049";
        public const string INGTestamentaria="1465";
        public const string CALNEREL = "0049";
        public const string BancoBrivetro = "0081";
        public const string DallaRia = "2100";
        public const string QualaTro = "2095";
    }
}
