/*
 * Converts loosely typed values to int or DateTime by parsing their string form. The plain
 * versions return 0 or DateTime.MinValue for null, empty or unparsable input, while the nullable
 * versions return null instead.
 */
using System;


namespace Shared.BusinessLogic.Mapping.OnCustomer
{
	public class MappingHelper
	{
		public static int ToInt32(dynamic value)
		{
			int result = 0;
			// Casting to object makes this a plain reference null check instead of a dynamically
			// bound comparison.
			if ((object)value == null || string.IsNullOrEmpty(value.ToString()) == true)
				return 0;
			if (int.TryParse(value.ToString(), out result) == true)
				return result;
			return 0;
		}

		public static int? ToInt32Nullable(dynamic value)
		{
			if ((object)value == null)
				return null;
			// An empty string or text such as "12a" fails to parse and yields null.
			var succeeded = int.TryParse(value.ToString(), out int result);
			return succeeded ? result : (int?)null;
		}

		public static DateTime ToDateTime(dynamic value)
		{
			DateTime result = DateTime.MinValue;
			if ((object)value == null || string.IsNullOrEmpty(value.ToString()) == true)
				return DateTime.MinValue;
			if (DateTime.TryParse(value.ToString(), out result) == true)
				return result;
			return DateTime.MinValue;
		}

		public static DateTime? ToDateTimeNullable(dynamic value)
		{
			if ((object)value == null)
				return null;
			// DateTime.TryParse follows the current culture, so the same text can parse
			// differently on other machines.
			var succeeded = DateTime.TryParse(value.ToString(), out DateTime result);
			return succeeded ? result : (DateTime?)null;
		}
	}
}
