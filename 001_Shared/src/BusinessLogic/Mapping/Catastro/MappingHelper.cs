/*
 * Converts loosely typed values, XML nodes included, into strings, integers, decimals, percentages
 * and dates without throwing. Each method first swaps an XmlNode for its Value, then parses the
 * text form. Non-nullable variants fall back to 0 or DateTime.MinValue and nullable ones to null.
 * Numeric parsers delete every "." before parsing.
 */
#pragma warning disable 1591

namespace Shared.BusinessLogic.Mapping.Catastro
{
	public class MappingHelper
	{
		public static string ToString(object value)
		{
			// A node whose Value is null yields null here.
			if (value is System.Xml.XmlNode) value = ((System.Xml.XmlNode)value).Value;

			return value?.ToString();
		}

		public static int ToInt32(object value)
		{
			if (value is System.Xml.XmlNode) value = ((System.Xml.XmlNode)value).Value;

			int returnValue = 0;

			// Removing dots turns "1.234" into 1234, while text that still fails to parse, such as
			// "12a", returns 0.
			if (value != null && !string.IsNullOrEmpty(value.ToString()) && int.TryParse(value.ToString().Replace(".", ""), out returnValue)) return returnValue;
			return 0;
		}

		public static int? ToInt32Nullable(object value, bool excludeZero = false)
		{
			if (value is System.Xml.XmlNode) value = ((System.Xml.XmlNode)value).Value;

			int returnValue = 0;

			// With excludeZero set, a parsed 0 becomes null, the same as unparsable input.
			if (value != null && !string.IsNullOrEmpty(value.ToString()) && int.TryParse(value.ToString().Replace(".", ""), out returnValue)) return !excludeZero || returnValue != 0 ? (int?)returnValue : null;
			return null;
		}

		public static decimal ToDecimal(object value)
		{
			if (value is System.Xml.XmlNode) value = ((System.Xml.XmlNode)value).Value;

			decimal returnValue = 0;

			// "12.5" loses its dot and parses as 125, not 12.5.
			if (value != null && !string.IsNullOrEmpty(value.ToString()) && decimal.TryParse(value.ToString().Replace(".", ""), out returnValue)) return returnValue;
			return 0;
		}

		public static decimal? ToDecimalNullable(object value, bool excludeZero = false)
		{
			if (value is System.Xml.XmlNode) value = ((System.Xml.XmlNode)value).Value;

			decimal returnValue = 0;

			if (value != null && !string.IsNullOrEmpty(value.ToString()) && decimal.TryParse(value.ToString().Replace(".", ""), out returnValue)) return !excludeZero || returnValue != 0 ? (decimal?)returnValue : null;
			return null;
		}

		public static decimal? ToPercentageNullable(object value, bool excludeZero = false)
		{
			if (value is System.Xml.XmlNode) value = ((System.Xml.XmlNode)value).Value;

			decimal returnValue = 0;

			// Division by 100 happens after dot removal: "1.250" becomes 1250, returned as 12.5.
			if (value != null && !string.IsNullOrEmpty(value.ToString()) && decimal.TryParse(value.ToString().Replace(".", ""), out returnValue)) return !excludeZero || returnValue != 0 ? (decimal?)(returnValue / 100) : null;
			return null;
		}

		public static System.DateTime ToDateTime(dynamic value)
		{
			if (value is System.Xml.XmlNode) value = ((System.Xml.XmlNode)value).Value;

			var returnValue = System.DateTime.MinValue;

			// Dates keep their dots because no Replace is applied here.
			if (value != null && !string.IsNullOrEmpty(value.ToString()) && System.DateTime.TryParse(value.ToString(), out returnValue)) return returnValue;
			return System.DateTime.MinValue;
		}

		public static System.DateTime? ToDateTimeNullable(dynamic value)
		{
			if (value is System.Xml.XmlNode) value = ((System.Xml.XmlNode)value).Value;

			var returnValue = System.DateTime.MinValue;

			// Failure yields null rather than DateTime.MinValue.
			if (value != null && !string.IsNullOrEmpty(value.ToString()) && System.DateTime.TryParse(value.ToString(), out returnValue)) return returnValue;
			return null;
		}
	}
}
