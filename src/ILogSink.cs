/// <summary>
/// Internal contract for a sink that takes one log message per call.
/// </summary>
internal interface ILogSink
{
	void WriteLog(string message);
}
