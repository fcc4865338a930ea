/// <summary>
/// Contract for a sink that takes one text string per call.
/// </summary>
public interface ITextSink
{
	void WriteText(string text);
}
