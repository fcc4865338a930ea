/// <summary>
/// Contract for a processor that opens a path with a mode, binds a listener and processes packet
/// sources.
/// </summary>
public interface IFileProcessor
{
	bool IsReady();

	void Bind(IToggleListener listener);

	void Open(string path, int mode);

	void Process(PacketSource source);

	void Reset();
}
