/*
 * Formats a number as a euro amount rounded to two decimals and parses that text back into a
 * double.
 */
using System;

namespace Shared.Utiles.Converters
{
    public class Euro : Interfaces.IConverter
    {
        #region Interfaces.IConverter Members

        public object Convert(object value)
        {
            double _val = 0;
            if (value != null)
                double.TryParse(value.ToString(), out _val);

            // Null or unparsable input leaves the value at 0, so it shows as "0 €". For example,
            // 3.14159 becomes "3.14 €".
            return Math.Round(_val, 2) + " €";
        }

        public object ConvertBack(object value)
        {
            if (value != null)
            {
                // The symbol and surrounding spaces are removed before parsing, and a failed parse
                // returns 0.
                value = value.ToString().Replace("€", "").Trim();
                double _val = 0;
                double.TryParse(value.ToString(), out _val);

                return _val;
            }
            return 0;
        }

        #endregion
    }
}
