/*
 * Operation type codes for Particular, Promotor, BEC and Patrimonios. They are static fields, not
 * constants, and have no TipoBaseString base, so they can't be used as switch case labels.
 */
namespace Shared.Tipos.Codificadores
{
    public static class TipoOperacion
    {
        /// <summary>
        /// 0814
        /// </summary>
        public static string Particular = "0814";
        /// <summary>
        /// 0815
        /// </summary>
        public static string Promotor = "0815";
        /// <summary>
        /// 0916
        /// </summary>
        public static string BEC = "0916";
        /// <summary>
        /// 0917
        /// </summary>
        public static string Patrimonios = "0917";
    }
}
