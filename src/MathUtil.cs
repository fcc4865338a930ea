/*
 * Small helpers. Log writes to the engine log. Split cuts the text at start and splits on the
 * whole separator, keeping empty parts: Split("x:a::b", ":", 2) gives "a", "", "b".
 */
using System;
using UnityEngine;

public class MathUtil
{
	public static void Log(string text)
	{
		Debug.Log(text);
	}

	public static string[] Split(string text, string separator, int start)
	{
		return text.Substring(start).Split(new string[] { separator }, StringSplitOptions.None);
	}

	public static string FormatThousands(long value)
	{
		return NumberFormatter.FormatThousands(value);
	}
}
