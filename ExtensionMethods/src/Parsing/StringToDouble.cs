/*
 * Parses text as a double using the current culture's number format.
 */
using System.Globalization;

namespace ExtensionMethods.Parsing
{
	public static class StringToDouble
	{
		public static double GetDoubleValue(this string input)
		{
			// NumberStyles.Number allows a sign and thousands separators but no exponent, so "1e3"
			// throws.
			return double.Parse(input, NumberStyles.Number, NumberFormatInfo.CurrentInfo);
		}

		public static double GetDoubleValueOrDefault(this string input)
		{
			// Null, empty or whitespace input yields 0.0, but other invalid text still throws.
			if (string.IsNullOrWhiteSpace(input))
			{
				return default(double);
			}

			return double.Parse(input, NumberStyles.Number, NumberFormatInfo.CurrentInfo);
		}
	}
}
