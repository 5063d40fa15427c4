/*
 * Country codes for Spain and Portugal as three-digit text in static fields, with no base class.
 */
namespace Shared.Tipos.Jaltavex
{
    public static class TipoPais
    {
        /// <summary>
        /// 011
        /// </summary>
        public static string España = "011";
        /// <summary>
        /// 010
        /// </summary>
        public static string Portugal = "010";
    }
}
