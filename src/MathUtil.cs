using System;
using UnityEngine;

public class MathUtil
{
	public static void h(string text)
	{
		Debug.Log(text);
	}

	public static string[] y(string text, string separator, int start)
	{
		return text.Substring(start).Split(new string[] { separator }, StringSplitOptions.None);
	}

	public static string z(long value)
	{
		return NumberFormatter.k(value);
	}
}
