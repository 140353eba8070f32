using System;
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

			Assert.Equal(1, objLog.GetMessageIndex(objSecond.ID));
			Assert.True(objLog.SetMessageReadStatus(objFirst.ID, 1));
			Assert.Equal("1", objLog.GetMessageReadStatus(objFirst.ID));
			Assert.Equal("M2", objLog.GetMailDeliveryStatus(objSecond.ID));
			objLog.MarkasFailed(objSecond);
			Assert.Equal("Failed", objLog.GetMailDeliveryStatus(objSecond.ID));
		}
	}
}
