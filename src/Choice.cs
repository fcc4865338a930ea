/// <summary>
/// Three options whose underlying values are 0, 1 and 2, in declaration order.
/// </summary>
public enum Choice
{
	First,
	Second,
	Third
}
