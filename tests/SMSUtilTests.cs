using System;
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	public class SMSUtilTests
	{
		[Fact]
		public void SemiOctets_SwapDigitPairsAndPadOddLengthWithF()
		{
			Assert.Equal("2143F5", SMSUtil.ConvertToSemiOctet("12345"));
			Assert.Equal("123456", SMSUtil.ConvertFromSemiOctet("214365"));
		}

		[Fact]
		public void SevenBitOctets_PackTenCharactersIntoNineOctetsAndBack()
		{
			int intLength;
			Assert.Equal("E8329BFD4697D9EC37", SMSUtil.ConvertTo7BitOctets("hellohello".ToCharArray(), out intLength));
			Assert.Equal(10, intLength);
			// The seventh octet carries the last bits of one character and all of the next.
			Assert.Equal("hellohello", SMSUtil.ConvertFrom7BitOctets("E8329BFD4697D9EC37"));
		}

		[Theory]
		[InlineData("00480")]
		[InlineData("004 0069")]
		public void ConvertFromHexString_RefusesOddLengthAndSpaces(string strHex)
		{
			Assert.Throws<ApplicationException>(() => SMSUtil.ConvertFromHexString(strHex));
		}
	}
}
