public class PopupMenu
{
	public Menu items;

	public string text;

	public bool isShow;

	public int menuX;

	public int menuY;

	public void d(Menu items, int pos)
	{
		this.items = items;
		this.isShow = true;
	}

	public void c(Menu items, int x, int y)
	{
		this.d(items, 3);
		this.menuX = x;
		this.menuY = y;
	}

	public void Choose(int index)
	{
		MenuItem item = (MenuItem)this.items.d(index);
		this.Close();
		item.b();
	}

	public void Close()
	{
		this.isShow = false;
	}
}
