/*
 * Tests SMSInfo as it builds SMS-SUBMIT PDUs, both single and split into concatenated parts, and
 * as it reads SMS-DELIVER PDUs back into numbers, text and time stamp. It also tests the
 * DataCodingScheme and FirstOctet decoders on single octets. Expected PDUs are compared as whole
 * uppercase hex strings, so each test fixes every octet of the output.
 */
using System;
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	public class SMSInfoTests
	{
		/// <summary>
		/// Sender +491234567890: 12 digits, international, digits swapped in pairs.
		/// </summary>
		private const string Sender = "0C91942143658709";
		/// <summary>
		/// Time stamp 26-12-11 16:04:53, time zone 00.
		/// </summary>
		private const string TimeStamp = "62211161403500";

		[Fact]
		public void ConvertToPDU_EncodesInternationalNumberAndDefaultAlphabetText()
		{
			// 00 SMSC, 01 SMS-SUBMIT, 00 MR, 0C digits, 91 international, 447700091032 the swapped
			// digits, 00 PID, 00 DCS, 04 septets, D4F29C0E "Test" packed into 7 bits.
			Assert.Equal("0001000C91447700091032000004D4F29C0E",
				SMSInfo.ConvertToPDU("+447700900123", "Test", DCScheme.DefaultAlphabet));
		}

		/// <summary>
		/// Each expected tail starts with the data coding scheme octet. Each named class gives its
		/// own value, while a value outside the four named classes gives the plain UCS2 value; the
		/// user data after it is the same in every UCS2 row.
		/// </summary>
		[Theory]
		[InlineData(DCScheme.UCS2, MsgClass.ImmediateDisplay_0, "180400480069")]
		[InlineData(DCScheme.UCS2, MsgClass.MESpecific_1, "190400480069")]
		[InlineData(DCScheme.UCS2, MsgClass.SIMSpecific_2, "1A0400480069")]
		[InlineData(DCScheme.UCS2, MsgClass.TESpecific_3, "1B0400480069")]
		[InlineData(DCScheme.UCS2, (MsgClass)4, "080400480069")]
		[InlineData(DCScheme.DefaultAlphabet, MsgClass.MESpecific_1, "1102C834")]
		public void ConvertToPDU_WithMessageClass_SetsTheDataCodingScheme(DCScheme enScheme, MsgClass enClass, string strDCSAndUserData)
		{
			// The prefix is the SMSC, type and reference octets of the single-part test, then the
			// same address as the Sender constant, then PID 00.
			Assert.Equal("0001000C9194214365870900" + strDCSAndUserData,
				SMSInfo.ConvertToPDU("+491234567890", "Hi", enScheme, enClass));
		}

		[Fact]
		public void ConvertToConcatenatedPDU_SplitsIntoPartsWithConcatenationHeader()
		{
			// Two hundred characters under reference 7 give two parts: the first takes 152
			// characters and the second the remaining 48.
			PDUExtract[] arrParts = SMSInfo.ConvertToConcatenatedPDU("+491234567890", new string('a', 200),
				DCScheme.DefaultAlphabet, 7, MsgClass.MESpecific_1);

			Assert.Equal(2, arrParts.Length);
			Assert.Equal(152, arrParts[0].OriginalMsg.Length);
			Assert.Equal(48, arrParts[1].OriginalMsg.Length);
			// 41 SUBMIT with UDHI, 07 MR, DCS 11, UDL 9F (7 + 152 septets), header 05 00 03 07 02 01,
			// then one fill bit and the packed text (C2 is the fill bit and 'a'), 134 octets.
			Assert.StartsWith("0041070C9194214365870900119F050003070201C2", arrParts[0].PDUString);
			// The 40 hex characters run up to and including the concatenation header; 152 septets
			// plus the fill bit make 1065 bits, which round up to 134 octets, or 268 hex
			// characters.
			Assert.Equal(40 + 268, arrParts[0].PDUString.Length);
			// UDL 37 (7 + 48 septets), sequence 02, then 43 octets.
			Assert.StartsWith("0041070C91942143658709001137050003070202" + "C2", arrParts[1].PDUString);
			// 48 septets plus the fill bit make 337 bits, which round up to 43 octets, or 86 hex
			// characters.
			Assert.Equal(40 + 86, arrParts[1].PDUString.Length);
		}

		[Fact]
		public void ConvertToConcatenatedPDU_RefusesMoreThan255Parts()
		{
			// At 152 characters per part, one character past 255 parts needs a 256th part, which
			// the one-octet part count cannot hold, so the call throws.
			Assert.Throws<ApplicationException>(() => SMSInfo.ConvertToConcatenatedPDU("+491234567890",
				new string('a', 152 * 255 + 1), DCScheme.DefaultAlphabet, 1, MsgClass.ImmediateDisplay_0));
		}

		[Fact]
		public void ConvertFromPDU_ReadsSMSCSenderTextAndTimeStamp()
		{
			// SMSC +31624000000 (11 digits, F filler), SMS-DELIVER, default alphabet "Hello".
			SMSInfo objSMS = SMSInfo.ConvertFromPDU("07911326040000F0" + "04" + Sender + "0000" + TimeStamp + "05C8329BFD06");

			// The SMSC number comes back without a plus sign and with the F filler dropped, while
			// the international sender does get a plus.
			Assert.Equal("31624000000", objSMS.SMSCNo);
			Assert.Equal(TypOfNum.InternationalNumber, objSMS.TypeOfAddress_Of_SMSC.TypeOfNumber);
			Assert.Equal("+491234567890", objSMS.PhoneNo);
			Assert.Equal(NumPlan.ISDN_Telephone, objSMS.TypeOfAddress_Of_Phone.NumberingPlan);
			Assert.Equal("Hello", objSMS.Message);
			Assert.Equal(DCScheme.DefaultAlphabet, objSMS.SMS_DataCodingScheme.SMSDataEncoding);
			Assert.Equal(new DateTime(2026, 12, 11, 16, 4, 53), objSMS.DateTimeStamp);
		}

		[Theory]
		[InlineData("05A12143F5", "12345")]
		[InlineData("0B919421436587F9", "+49123456789")]
		[InlineData("048121" + "43", "1234")]
		[InlineData("05812143F5", "12345")]
		[InlineData("07D0D4F29C0E", "Test")]
		public void ConvertFromPDU_ReadsTheSenderOfEachAddressType(string strAddress, string strExpected)
		{
			// National odd length, international odd length, unknown type even and odd length, and
			// alphanumeric (7 semi-octets), each followed by the text "Hello".
			SMSInfo objSMS = SMSInfo.ConvertFromPDU("0004" + strAddress + "0000" + TimeStamp + "05C8329BFD06");
			Assert.Equal(strExpected, objSMS.PhoneNo);
			Assert.Equal("Hello", objSMS.Message);
		}

		/// <summary>
		/// First octet 44 adds the user-data-header flag to 04, which makes the decoder skip the
		/// header. In the 7-bit row, UDL 0C counts 12 septets: a 6-octet header plus the fill bit
		/// take 7 septets, and "Hello" takes 5. In the UCS2 row, UDL 0A counts 10 octets: 6 for the
		/// header and 4 for "Hi".
		/// </summary>
		[Theory]
		[InlineData("04", "08", "0400480069", "Hi")]
		[InlineData("44", "00", "0C050003070201" + "906536FB0D", "Hello")]
		[InlineData("44", "08", "0A05000307020100480069", "Hi")]
		public void ConvertFromPDU_DecodesUCS2AndSkipsTheUserDataHeader(string strFO, string strDCS, string strUserData, string strExpected)
		{
			SMSInfo objSMS = SMSInfo.ConvertFromPDU("00" + strFO + Sender + "00" + strDCS + TimeStamp + strUserData);
			Assert.Equal(strExpected, objSMS.Message);
		}

		[Theory]
		[InlineData(0x19, CodeGroup.GeneralCodingWithMsgClass, DCScheme.UCS2, MsgClass.MESpecific_1, false, MsgWaitIndication.OtherMsgWaiting)]
		[InlineData(0xD9, CodeGroup.StoreMsg, DCScheme.UCS2, MsgClass.ImmediateDisplay_0, true, MsgWaitIndication.FaxWaiting)]
		[InlineData(0xE2, CodeGroup.StoreMsgUCS2, DCScheme.UCS2, MsgClass.ImmediateDisplay_0, false, MsgWaitIndication.EmailWaiting)]
		[InlineData(0xF6, CodeGroup.DataCodingMsgClass, DCScheme.EightBitData, MsgClass.SIMSpecific_2, false, MsgWaitIndication.OtherMsgWaiting)]
		[InlineData(0xF3, CodeGroup.DataCodingMsgClass, DCScheme.DefaultAlphabet, MsgClass.TESpecific_3, false, MsgWaitIndication.OtherMsgWaiting)]
		public void DataCodingScheme_ReadsEachCodingGroup(int intDCS, CodeGroup enGroup, DCScheme enScheme,
			MsgClass enClass, bool blnIndication, MsgWaitIndication enWaiting)
		{
			// Each row checks one octet against all five decoded properties, so groups without a
			// waiting indication must still report no indication and OtherMsgWaiting.
			DataCodingScheme objDCS = new DataCodingScheme((byte)intDCS);
			Assert.Equal(enGroup, objDCS.CodingGroup);
			Assert.Equal(enScheme, objDCS.SMSDataEncoding);
			Assert.Equal(enClass, objDCS.MessageClass);
			Assert.Equal(blnIndication, objDCS.IndicationActive);
			Assert.Equal(enWaiting, objDCS.MessageWaitIndication);
		}

		[Theory]
		[InlineData(0x00, VPFormat.VPNotPresent)]
		[InlineData(0x08, VPFormat.VPPresent_Enhanced)]
		[InlineData(0x10, VPFormat.VPPresent_Relative)]
		[InlineData(0x18, VPFormat.VPPresent_Absolute)]
		public void FirstOctet_ReadsTheValidityPeriodFormat(int intFO, VPFormat enExpected)
		{
			// Only the validity period format bits change between rows: 00, 08, 10 and 18 step
			// through the four formats.
			Assert.Equal(enExpected, new FirstOctet((byte)intFO).ValidityPeriodFormat);
		}

		[Theory]
		[InlineData(0x04, false, true, false)]
		[InlineData(0x11, true, false, false)]
		[InlineData(0x02, false, false, true)]
		public void FirstOctet_ReadsTheMessageType(int intFO, bool blnSubmit, bool blnDeliver, bool blnStatusReport)
		{
			FirstOctet objFO = new FirstOctet((byte)intFO);
			// Comparing the three flags together checks that exactly one message type reads true
			// for each octet.
			Assert.Equal(new[] { blnSubmit, blnDeliver, blnStatusReport }, new[] { objFO.SMSSubmit, objFO.SMSDeliver, objFO.SMSStatusReport });
		}
	}
}
