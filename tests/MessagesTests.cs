/*
 * Tests the Messages log of ShortMessage records: saving, looking up an index by ID, read and
 * delivery status, the failed mark, unread counts, removal and the XML round trip. The log is
 * static and shared by every Messages instance. The constructor therefore clears it through a
 * throwaway instance, so each test starts with an empty list.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	/// <summary>
	/// Messages keeps one static list, so every test of the log lives in this class, whose tests
	/// xunit runs one after another.
	/// </summary>
	public class MessagesTests
	{
		public MessagesTests()
		{
			new Messages().DeleteAllMessages();
		}

		/// <summary>
		/// Sender, date and text are fixed; only the recipient, the read flag and MSGID vary, and
		/// the tests read MSGID back as the delivery status.
		/// </summary>
		private static ShortMessage NewMessage(string strTo, int intRead, string strMSGID)
		{
			return new ShortMessage("+4911", strTo, new DateTime(2026, 12, 1), intRead, "Hi", strMSGID, "", DCScheme.DefaultAlphabet, "", "");
		}

		[Fact]
		public void MessagesFromTheFullConstructor_AreFoundByTheirID()
		{
			Messages objLog = new Messages();
			ShortMessage objFirst = NewMessage("+4922", 0, "M1");
			ShortMessage objSecond = NewMessage("+4933", 0, "M2");
			objLog.SaveMessage(objFirst);
			objLog.SaveMessage(objSecond);

			// Indexes follow save order, so the second message saved is at 1.
			Assert.Equal(1, objLog.GetMessageIndex(objSecond.ID));
			Assert.True(objLog.SetMessageReadStatus(objFirst.ID, 1));
			Assert.Equal("1", objLog.GetMessageReadStatus(objFirst.ID));
			// GetMailDeliveryStatus answers the MSGID given at construction until MarkasFailed
			// replaces it with "Failed".
			Assert.Equal("M2", objLog.GetMailDeliveryStatus(objSecond.ID));
			objLog.MarkasFailed(objSecond);
			Assert.Equal("Failed", objLog.GetMailDeliveryStatus(objSecond.ID));
		}

		[Fact]
		public void ANewMessagesInstance_KeepsTheSharedLog()
		{
			Messages objLog = new Messages();
			ShortMessage objMessage = NewMessage("+4922", 0, "M1");
			objLog.SaveMessage(objMessage);
			// Constructing another instance leaves the shared list as it was, so the message is
			// still found at index 0.
			new Messages();

			Assert.Equal(0, objLog.GetMessageIndex(objMessage.ID));
		}

		[Fact]
		public void ChangeMessageStatus_ResetsFailedOnlyWhenNoMSGIDIsEmpty()
		{
			Messages objLog = new Messages();
			ShortMessage objFailed = NewMessage("+4922", 0, "Failed");
			objLog.SaveMessage(objFailed);
			objLog.SaveMessage(NewMessage("+4933", 1, "M2"));
			ShortMessage objPending = NewMessage("+4944", 0, "");
			objLog.SaveMessage(objPending);
			// Two of the three saved messages have read flag 0, so the unread count is 2.
			Assert.Equal(2, objLog.GetUnreadMessages());

			// While a message with an empty MSGID is still in the log, the call succeeds but
			// leaves "Failed" alone; once that message is removed, the same call resets "Failed"
			// to an empty string.
			Assert.True(objLog.ChangeMessageStatus());
			Assert.Equal("Failed", objFailed.MSGID);

			objLog.RemoveMessage(objPending);
			Assert.True(objLog.ChangeMessageStatus());
			Assert.Equal("", objFailed.MSGID);
		}

		[Fact]
		public void RemoveMessage_AnswersFalseForAnUnknownID()
		{
			Messages objLog = new Messages();
			ShortMessage objMessage = NewMessage("+4922", 0, "M1");
			objLog.SaveMessage(objMessage);

			// An unknown ID answers false rather than throwing; after a real removal, the index
			// lookup gives -1.
			Assert.False(objLog.RemoveMessage("no such id"));
			Assert.True(objLog.RemoveMessage(objMessage.ID));
			Assert.Equal(-1, objLog.GetMessageIndex(objMessage.ID));
		}

		[Fact]
		public void Messages_RoundTripThroughXml()
		{
			Messages objLog = new Messages();
			ShortMessage objMessage = NewMessage("+4922", 1, "M1");
			// Setting the encoding explicitly lets the read-back check show that it survives
			// serialization.
			objMessage.DataEncoding = DCScheme.UCS2;
			objLog.SaveMessage(objMessage);
			XmlSerializer objSerializer = new XmlSerializer(typeof(Messages));
			StringWriter objWriter = new StringWriter();
			objSerializer.Serialize(objWriter, objLog);

			Messages objRead = (Messages)objSerializer.Deserialize(new StringReader(objWriter.ToString()));

			ShortMessage objBack = Assert.Single(objRead.ShortMessages);
			Assert.Equal(objMessage.ID, objBack.ID);
			Assert.Equal("+4922", objBack.To);
			Assert.Equal(1, objBack.Read);
			Assert.Equal(DCScheme.UCS2, objBack.DataEncoding);
		}
	}
}
