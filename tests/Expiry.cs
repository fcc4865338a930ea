using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Expiry
{
	// MenuController decodes in its static constructor, so its first use fails there.
	public static void AssertTypeInitFails(Action action)
	{
		TypeInitializationException error = Assert.Throws<TypeInitializationException>(action);
		Assert.IsType<DivideByZeroException>(error.InnerException);
	}
}
