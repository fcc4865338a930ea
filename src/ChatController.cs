/// <summary>
/// Singleton chat box. Open clears the text field, shows the box and stores the handler and
/// recipient that Notify later uses, so Open must come before any command is performed. AddChar
/// appends one character. The left and center commands carry OkId and the right one carries
/// CancelId. OkId passes the text and recipient to handler.Exchange and leaves the box open; any
/// other id hides the box and calls handler.Close.
/// </summary>
public class ChatController : IValueSink
{
	private const int OkId = 1;

	private const int CancelId = 2;

	private static ChatController instance;

	public TextField tfChat = new TextField();

	public string strChat = string.Empty;

	public bool isShow;

	public MenuItem left;

	public MenuItem center;

	public MenuItem right;

	private ISessionHandler handler;

	private string to;

	private ChatController()
	{
		this.left = new MenuItem(Strings.ok, this, ChatController.OkId, null);
		this.center = new MenuItem(Strings.ok, this, ChatController.OkId, null);
		this.right = new MenuItem(Strings.cancel, this, ChatController.CancelId, null);
	}

	public static ChatController GetInstance()
	{
		if (ChatController.instance == null)
		{
			ChatController.instance = new ChatController();
		}
		return ChatController.instance;
	}

	public void Open(ISessionHandler handler, string to)
	{
		this.tfChat.text = string.Empty;
		this.isShow = true;
		this.handler = handler;
		this.to = to;
	}

	public void AddChar(int key)
	{
		this.tfChat.text += (char)key;
	}

	public void Notify(int id, object data)
	{
		if (id == ChatController.OkId)
		{
			this.handler.Exchange(this.tfChat.GetText(), this.to);
			return;
		}
		this.isShow = false;
		this.handler.Close();
	}
}
