/*
 * Spells a whole number in Spanish words. Convertir cuts the text at the first comma or dot,
 * parses the rest as a signed long and adds "menos" for negatives. Letras splits the number by
 * hundreds, thousands, millions and billions, recursing on quotient and remainder. Apocope
 * shortens a trailing "uno" before "mil", "millones" and "billones".
 */
using System;
using System.Globalization;

namespace Generic.Utilities.NumerosALetras
{
    /// <summary>
    /// Writes the integer part of a number in Spanish words ("1234" -> "mil doscientos treinta y
    /// cuatro"); upper case when asked.
    /// </summary>
    public class NumeroALetras
    {
        /// <summary>
        /// Covers 0 to 29 because Spanish writes 16 to 29 as single words.
        /// </summary>
        private static readonly string[] Unidades = { "cero", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve",
            "diez", "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve",
            "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };
        /// <summary>
        /// The first three entries are never read, since Letras handles everything under 30 from
        /// Unidades.
        /// </summary>
        private static readonly string[] Decenas = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        private static readonly string[] Centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos" };

        public string Convertir(string numero, bool mayusculas)
        {
            string texto = (numero ?? string.Empty).Trim();
            int coma = texto.IndexOfAny(new[] { ',', '.' });
            // Only the part before the first separator counts: "12,75" gives 12, and "1.234" gives
            // 1.
            if (coma >= 0) texto = texto.Substring(0, coma);

            // Only a leading sign and digits are accepted, so any other character throws
            // FormatException; an empty or null string reads as zero.
            long valor = long.Parse(texto.Length == 0 ? "0" : texto, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
            string letras = (valor < 0 ? "menos " : string.Empty) + Letras(Math.Abs(valor));
            return mayusculas ? letras.ToUpper(CultureInfo.GetCultureInfo("es-ES")) : letras;
        }

        private static string Letras(long n)
        {
            if (n < 30) return Unidades[n];
            if (n < 100) return Decenas[n / 10] + (n % 10 == 0 ? string.Empty : " y " + Unidades[n % 10]);
            // Exactly 100 is "cien", while 101 to 199 use "ciento", as in "ciento uno".
            if (n == 100) return "cien";
            if (n < 1000) return Centenas[n / 100] + (n % 100 == 0 ? string.Empty : " " + Letras(n % 100));
            if (n < 1000000)
            {
                long miles = n / 1000;
                // For 21000, miles is 21, so Letras gives "veintiuno" and Apocope makes it
                // "veintiún mil".
                string prefijo = miles == 1 ? "mil" : Apocope(Letras(miles)) + " mil";
                return prefijo + (n % 1000 == 0 ? string.Empty : " " + Letras(n % 1000));
            }
            if (n < 1000000000000)
            {
                long millones = n / 1000000;
                // Millions run up to 999999 of them; from 10^12 on, billones takes over.
                string prefijo = millones == 1 ? "un millón" : Apocope(Letras(millones)) + " millones";
                return prefijo + (n % 1000000 == 0 ? string.Empty : " " + Letras(n % 1000000));
            }
            long billones = n / 1000000000000;
            return (billones == 1 ? "un billón" : Apocope(Letras(billones)) + " billones")
                + (n % 1000000000000 == 0 ? string.Empty : " " + Letras(n % 1000000000000));
        }

        // "uno" before "mil"/"millones" is written "un" (veintiún mil, ciento un millones).
        private static string Apocope(string letras)
        {
            // This check must come before the generic "uno" rule, which would leave "veintiun"
            // without its accent.
            if (letras.EndsWith("veintiuno")) return letras.Substring(0, letras.Length - "veintiuno".Length) + "veintiún";
            if (letras.EndsWith("uno")) return letras.Substring(0, letras.Length - 3) + "un";
            return letras;
        }
    }
}
