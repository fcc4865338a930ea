/// <summary>
/// Hit test for a press: IsPressedOn is true only while isPressed is set and the press falls in the
/// 16-pixel square that starts at the command's x and y, so x 100 covers 100 to 115.
/// </summary>
public class InputHelper
{
	public const int ButtonSize = 16;

	public static int pressX;

	public static int pressY;

	public static bool isPressed;

	public static bool IsPressedOn(MenuItem cmd)
	{
		return InputHelper.isPressed && InputHelper.pressX >= cmd.x && InputHelper.pressX < cmd.x + InputHelper.ButtonSize && InputHelper.pressY >= cmd.y && InputHelper.pressY < cmd.y + InputHelper.ButtonSize;
	}
}
