/*
 * Checks StringDecoder and TrailingPairMapper after Main has started. A one-character word comes
 * back unchanged. DecodeConstant returns the same five-character name twice, and no manifest
 * resource has that name. Longer mapping and any decoding throw DivideByZeroException.
 */
using System;
using Xunit;

public class DecoderTests
{
	public DecoderTests()
	{
		new Main().Start();
	}

	[Fact]
	public void TrailingPairMapperKeepsAShortWordAndEndsAtTheExpiryCheckOnLongerOnes()
	{
		Assert.Equal("a", TrailingPairMapper.MapTrailingPair("a"));
		Assert.Throws<DivideByZeroException>(() => TrailingPairMapper.MapTrailingPair("ab"));
	}

	[Fact]
	public void TheKeyResourceIsNotShippedAndDecodingEndsAtTheExpiryCheck()
	{
		string name = StringDecoder.DecodeConstant();
		Assert.Equal(5, name.Length);
		Assert.Equal(name, StringDecoder.DecodeConstant());
		Assert.Null(typeof(StringDecoder).Assembly.GetManifestResourceStream(name));
		Assert.Throws<DivideByZeroException>(() => StringDecoder.DecodeString("x", 1));
	}
}
