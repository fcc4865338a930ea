using System;
using System.Globalization;

public class NumberFormatter
{
	public static string k(long value)
	{
		return value.ToString("#,0", CultureInfo.InvariantCulture);
	}

	public static string f(string text, string mark, string value)
	{
		return text.Replace(mark, value);
	}

	public static string h(int seconds)
	{
		return DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
	}
}
