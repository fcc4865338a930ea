/*
 * Formats numbers the same way in every culture: FormatThousands(1234567) gives "1,234,567".
 * FormatDate reads seconds since the Unix epoch as UTC and prints day/month/year.
 */
using System;
using System.Globalization;

public class NumberFormatter
{
	public static string FormatThousands(long value)
	{
		return value.ToString("#,0", CultureInfo.InvariantCulture);
	}

	public static string ReplaceMark(string text, string mark, string value)
	{
		return text.Replace(mark, value);
	}

	public static string FormatDate(int seconds)
	{
		return DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
	}
}
