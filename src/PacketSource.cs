/// <summary>
/// Wraps one message and always returns the same reader, so each GetReader caller carries on where
/// the previous one stopped.
/// </summary>
public class PacketSource
{
	private readonly PacketReader reader;

	public PacketSource(byte[] data)
	{
		this.reader = new PacketReader(data);
	}

	public PacketReader GetReader()
	{
		return this.reader;
	}
}
