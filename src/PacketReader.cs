/// <summary>
/// Reads a byte array from the start. ReadSByte returns the next byte as signed, so 255 reads as
/// -1, and reading past the end throws IndexOutOfRangeException.
/// </summary>
public class PacketReader
{
	private readonly byte[] data;

	private int position;

	public PacketReader(byte[] data)
	{
		this.data = data;
	}

	public sbyte ReadSByte()
	{
		return (sbyte)this.data[this.position++];
	}
}
