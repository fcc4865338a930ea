/// <summary>
/// A command with a caption, id, data and screen position. Perform passes the id and data to its
/// sink's Notify; an item built without a sink does nothing when performed.
/// </summary>
public class MenuItem
{
	public string caption;

	public int id;

	public object data;

	public int x;

	public int y;

	public bool isPlaySoundButton;

	private readonly IValueSink sink;

	public MenuItem(string caption, IValueSink sink, int id, object data)
	{
		this.caption = caption;
		this.sink = sink;
		this.id = id;
		this.data = data;
	}

	public MenuItem(string caption, int id) : this(caption, null, id, null)
	{
	}

	public void Perform()
	{
		if (this.sink != null)
		{
			this.sink.Notify(this.id, this.data);
		}
	}
}
