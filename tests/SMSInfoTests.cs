using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	public class SMSInfoTests
	{
		[Fact]
		public void ConvertToPDU_EncodesInternationalNumberAndDefaultAlphabetText()
		{
			// 00 SMSC, 01 SMS-SUBMIT, 00 MR, 0C digits, 91 international, 447700091032 the swapped
			// digits, 00 PID, 00 DCS, 04 septets, D4F29C0E "Test" packed into 7 bits.
			Assert.Equal("0001000C91447700091032000004D4F29C0E",
				SMSInfo.ConvertToPDU("+447700900123", "Test", DCScheme.DefaultAlphabet));
		}

		[Fact]
		public void ConvertFromPDU_ReadsNationalOddLengthSender()
		{
			// Sender 12345 (national, A1), text "Hello", no SMSC.
			SMSInfo objSMS = SMSInfo.ConvertFromPDU("000405A12143F5000062211361000000" + "05C8329BFD06");
			Assert.Equal("12345", objSMS.PhoneNo);
			Assert.Equal("Hello", objSMS.Message);
		}
	}
}
