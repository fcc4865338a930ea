/// <summary>
/// Contract for a listener that receives a packet source and visible, enabled and selected flag
/// changes.
/// </summary>
public interface IToggleListener
{
	void Attach(PacketSource source);

	void SetVisible(bool visible);

	void SetEnabled(bool enabled);

	void SetSelected(bool selected);
}
