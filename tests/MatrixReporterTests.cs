/*
 * Feeds signed byte messages to MatrixReporter and checks what its static Reporter records, along
 * with the build and version checks. A message is an id, a row count, then each row's length and
 * values.
 */
using Xunit;

public class MatrixReporterTests
{
	public MatrixReporterTests()
	{
		new Main().Start();
	}

	private static void Attach(params sbyte[] message)
	{
		// The sbyte array is cast to byte[] through object, which the runtime allows for arrays of
		// same-size elements. So -2 arrives as the byte 254, and ReadSByte turns it back into -2.
		new MatrixReporter().Attach(new PacketSource((byte[])(object)message));
	}

	[Fact]
	public void AMatrixIsReportedUnderItsId()
	{
		Attach(7, 2, 3, 1, -2, 3, 1, 9);
		Assert.Equal(new int[][] { new int[] { 1, -2, 3 }, new int[] { 9 } }, MatrixReporter.Reporter.values["7"]);
	}

	[Fact]
	public void ANegativeCountOrACutMessageReportsNothing()
	{
		// A negative row count, a negative row length and a message cut short all leave no key
		// behind.
		Attach(11, -1);
		Attach(12, 1, -1);
		Attach(13, 2, 3, 1);
		Assert.False(MatrixReporter.Reporter.values.ContainsKey("11"));
		Assert.False(MatrixReporter.Reporter.values.ContainsKey("12"));
		Assert.False(MatrixReporter.Reporter.values.ContainsKey("13"));
	}

	[Fact]
	public void VersionsAreSupportedOnlyOnSupportedBuildsOutsideTheExcludedRanges()
	{
		// Builds 85 and 91 are supported and 84 and 92 are not; on a supported build, versions 372
		// to 378 and 342 to 345 are refused.
		BuildInfo.dataBuild = 84;
		Assert.False(MatrixReporter.IsBuildSupported());
		Assert.False(MatrixReporter.IsVersionSupported(100));
		BuildInfo.dataBuild = 92;
		Assert.False(MatrixReporter.IsBuildSupported());
		foreach (int build in new int[] { 85, 91 })
		{
			BuildInfo.dataBuild = build;
			Assert.True(MatrixReporter.IsBuildSupported());
			Assert.True(MatrixReporter.IsVersionSupported(100));
			Assert.True(MatrixReporter.IsVersionSupported(371));
			Assert.True(MatrixReporter.IsVersionSupported(379));
			Assert.False(MatrixReporter.IsVersionSupported(372));
			Assert.False(MatrixReporter.IsVersionSupported(378));
			Assert.False(MatrixReporter.IsVersionSupported(342));
			Assert.False(MatrixReporter.IsVersionSupported(345));
		}
		// dataBuild is static and shared with other tests, so it is put back to 0.
		BuildInfo.dataBuild = 0;
	}
}
