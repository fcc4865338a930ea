/// <summary>
/// Backs both the shared menu and the dialog. Show stores the items and marks the menu shown;
/// ShowAt also records a position. Choose closes the menu before it performs the chosen item, so a
/// command that opens a new menu or dialog is not hidden right after.
/// </summary>
public class PopupMenu
{
	public Menu items;

	public string text;

	public bool isShow;

	public int menuX;

	public int menuY;

	public void Show(Menu items, int pos)
	{
		this.items = items;
		this.isShow = true;
	}

	public void ShowAt(Menu items, int x, int y)
	{
		this.Show(items, 3);
		this.menuX = x;
		this.menuY = y;
	}

	public void Choose(int index)
	{
		MenuItem item = (MenuItem)this.items.ElementAt(index);
		this.Close();
		item.Perform();
	}

	public void Close()
	{
		this.isShow = false;
	}
}
