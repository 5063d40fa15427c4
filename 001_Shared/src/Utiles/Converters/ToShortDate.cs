/*
 * Turns a date-like value into its short date text in the current culture and passes values back
 * unchanged.
 */
using System;

namespace Shared.Utiles.Converters
{
    public class ToShortDate : Interfaces.IConverter
    {
        #region Interfaces.IConverter Members

        public object Convert(object value)
        {
            if (value != null)
            {
                DateTime lDateTime = DateTime.MinValue;
                DateTime.TryParse(value.ToString(), out lDateTime);
                // A failed TryParse leaves MinValue, so unreadable input returns an empty string.
                // A value that really is MinValue does too.
                if (lDateTime != DateTime.MinValue)
                    return lDateTime.ToShortDateString();
            }

            return "";
        }

        public object ConvertBack(object value)
        {
            return value;
        }

        #endregion
    }
}
