/// <summary>
/// Contract for a source of four integer readings, with refresh and availability checks.
/// </summary>
public interface IMetricsSource
{
	int FirstValue();

	int SecondValue();

	int ThirdValue();

	int FourthValue();

	void Refresh();

	bool IsAvailable();
}
