/*
 * Reads an id and a jagged matrix of signed bytes from a packet source, then records the rows
 * under the id's text in one shared static logger. A negative count or any exception ends reading
 * without recording. It also holds three toggle flags and static version and build range checks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MatrixReporter : IToggleListener
{
	public bool isVisible;

	public bool isEnabled;

	public bool isSelected;

	public void Attach(PacketSource source)
	{
		// The id byte must precede the matrix data in the stream.
		int id = source.GetReader().ReadSByte();
		this.ReadMatrix(source, id);
	}

	public void SetVisible(bool visible)
	{
		this.isVisible = visible;
	}

	public void SetEnabled(bool enabled)
	{
		this.isEnabled = enabled;
	}

	public void SetSelected(bool selected)
	{
		this.isSelected = selected;
	}

	private void ReadMatrix(PacketSource source, int id)
	{
		try
		{
			int rowCount = source.GetReader().ReadSByte();
			// Negative counts stop the read and discard partial rows.
			if (rowCount < 0)
			{
				return;
			}
			List<int[]> rows = new List<int[]>();
			for (int i = 0; i < rowCount; i++)
			{
				int rowLength = source.GetReader().ReadSByte();
				if (rowLength < 0)
				{
					return;
				}
				List<int> row = new List<int>();
				for (int j = 0; j < rowLength; j++)
				{
					row.Add(source.GetReader().ReadSByte());
				}
				rows.Add(row.ToArray());
			}
			// For example, id 5 is recorded under key "5".
			MatrixReporter.Reporter.Record(id + string.Empty, rows.ToArray());
		}
		catch (Exception)
		{
		}
	}

	public static DataLogger Reporter = new DataLogger();

	public static bool IsVersionSupported(int version)
	{
		// For example, version 375 is rejected even when the build is supported.
		return MatrixReporter.IsBuildSupported() && !(version >= 372 && version <= 378) && !(version >= 342 && version <= 345);
	}

	public static bool IsBuildSupported()
	{
		return BuildInfo.dataBuild >= 85 && BuildInfo.dataBuild <= 91;
	}
}
