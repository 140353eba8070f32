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
			Assert.Equal("12345", SMSUtil.ConvertFromSemiOctet("2143F5"));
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

		[Fact]
		public void SevenBitOctets_UseTheGSMDefaultAlphabet()
		{
			int intLength;
			// a @ $ _ é have the codes 61 00 02 11 05.
			Assert.Equal("6180205200", SMSUtil.ConvertTo7BitOctets("a@$_é".ToCharArray(), out intLength));
			Assert.Equal("1+1=2 <$>", SMSUtil.ConvertFrom7BitOctets("B155AC2703F1043E"));
			// Seven characters leave 7 spare bits in the last octet, which are not an '@'.
			Assert.Equal("Example", SMSUtil.ConvertFrom7BitOctets("457CB80D679701"));
		}

		[Fact]
		public void ConvertToDateTime_ReadsTheYearInThisCenturyAndAnyTimeZone()
		{
			// Time zone 0A is -5 hours (-20 quarters, the sign in bit 3).
			Assert.Equal(new DateTime(2026, 12, 11, 16, 4, 53), SMSUtil.ConvertToDateTime("6221116140350A"));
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
