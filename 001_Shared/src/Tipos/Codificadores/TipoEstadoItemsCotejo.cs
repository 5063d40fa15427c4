/*
 * Result codes for each checked item: omitted, not applicable, correct, or values that differ.
 */
namespace Shared.Tipos.Codificadores
{
    /// <summary>
    /// These are static fields rather than constants, and there is no TipoBaseString base, so no
    /// reflection helpers apply.
    /// </summary>
    public static class TipoEstadoItemsCotejo
    {
        /// <summary>
        /// 0898
        /// </summary>
        public static string DatoOmitido = "0898";
        /// <summary>
        /// 0899
        /// </summary>
        public static string NoAplica = "0899";
        /// <summary>
        /// 0900
        /// </summary>
        public static string Correcto = "0900";
        /// <summary>
        /// 0901
        /// </summary>
        public static string DiscrepanciaValores = "0901";
    }
}
