/*
 * Keeps only the latest matrix for each key; a second Record under the same key overwrites the
 * first.
 */
using System.Collections.Generic;

public class DataLogger
{
	public readonly Dictionary<string, int[][]> values = new Dictionary<string, int[][]>();

	public void Record(string key, int[][] value)
	{
		this.values[key] = value;
	}
}
