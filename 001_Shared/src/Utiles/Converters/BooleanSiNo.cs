/*
 * Converts a boolean into the display texts Sí or No and maps those texts back into a boolean.
 * Input that cannot be read gives an empty string one way and null the other way.
 */
using System;

namespace Shared.Utiles.Converters
{
    public class BooleanSiNo : Interfaces.IConverter
    {
        private const string VALOR_NULO = "";
        private const string VALOR_TRUE = "Sí";
        private const string VALOR_FALSE = "No";
        #region Interfaces.IConverter Members

        public object Convert(object value)
        {
            if (value != null)
            {
                bool lBool = false;
                // Parsing the value's text accepts both a real bool and strings such as "True" or
                // "false". Any other input falls through to the empty result.
                if (bool.TryParse(value.ToString(), out lBool))
                {
                    if (lBool == true) return VALOR_TRUE;
                    return VALOR_FALSE;
                }
            }
            return VALOR_NULO;
        }

        public object ConvertBack(object value)
        {
            // Both sides are lowered, so "sí" and "NO" also match, and any other text gives null
            // rather than false.
            if (value != null && value.ToString().ToLower() == VALOR_TRUE.ToLower())
                return true;
            else if (value != null && value.ToString().ToLower() == VALOR_FALSE.ToLower())
                return false;
            else
                return null;
        }

        #endregion
    }
}
