/*
 * Holds property type codes as string constants. Comparisons must use string equality with the
 * exact codes, leading zeros included.
 */
namespace ELDEREL.Shared.Tipos.Codificadores
{
    public static class TipoBien
    {
        /// <summary>
        /// 0865
        /// </summary>
        public const string Rustico = "0865";
        /// <summary>
        /// 0864
        /// </summary>
        public const string Urbano = "0864";

        public const string Prestamo = "NO_IMPLEMENTADO_1";
        public const string Otros = "1103";
        /// <summary>
        /// 1102
        /// </summary>
        public const string Hipoteca = "1102";

    }

}
