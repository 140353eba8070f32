namespace CyreZo
{
using System;
using System.Xml.Serialization;
using System.Collections;

/// <summary>
/// One stored message, with every field written as an XML attribute.
/// </summary>
[Serializable]
public class ShortMessage
{
	[XmlAttributeAttribute("From")]
	public string From;
	[XmlAttributeAttribute("To")]
	public string To;
	[XmlAttributeAttribute("DateTime")]
	public string Recvd_Sent_Date;
	[XmlAttributeAttribute("Read")]
	public int Read;
	[XmlAttributeAttribute("SMSMessage")]
	public string SMSMessage;
	[XmlAttributeAttribute("ID")]
	public string ID;
	[XmlAttributeAttribute("MSGID")]
	public string MSGID;
	[XmlAttributeAttribute("Acknowledge")]
	public string Acknowledge;
	[XmlAttributeAttribute("DataEncoding")]
	public DCScheme DataEncoding;
	[XmlAttributeAttribute("PDUMessage")]
	public string PDUMessage;
	[XmlAttributeAttribute("CTID")]
	public string CTID;
		
		public ShortMessage()
		{
			// Builds the ID from the current time, the millisecond and the object hash, so the
			// lookups below can find the message by ID.
			ID = DateTime.Now.ToString()+ "-" + DateTime.Now.Millisecond + "-" + this.GetHashCode().ToString();
		}


		public ShortMessage(string strFrom, string strTo, DateTime dtMsgDate, int intRead, string strMessage 
			, string strMSGID, string strAcknolwedge, DCScheme enDataEncoding, string strPDUMessage,string strCTID)
			: this()
		{
			// Null addresses are stored as empty strings. The other text fields are stored as
			// given.
			From=(strFrom==null)?"":strFrom;
			To=(strTo==null)?"":strTo;
			Recvd_Sent_Date=dtMsgDate.ToString();
			Read= intRead;
			SMSMessage = strMessage;
			MSGID = strMSGID;
			Acknowledge = strAcknolwedge;
			DataEncoding = enDataEncoding;
			PDUMessage = strPDUMessage;
			CTID = strCTID;
		}
}

/// <summary>
/// Maintains the collection of messages.
/// </summary>
[Serializable]
public class Messages
{
	/// <summary>
	/// The list is static, so every Messages instance shares it. The first constructor call
	/// creates it.
	/// </summary>
	private static ArrayList arrlstMessages;
	
		public Messages()
		{
			if(arrlstMessages == null)
				arrlstMessages = new ArrayList();
		}

		[XmlElementAttribute("ShortMessage")]
		public ShortMessage[] ShortMessages
		{
			// Returns a copy, so editing the array does not change the stored list.
			get
			{
				ShortMessage[] arrShortMsg = new ShortMessage[arrlstMessages.Count];
				arrlstMessages.CopyTo(arrShortMsg);
				return arrShortMsg;
			}
			
			set
			{
				// A null value leaves the list unchanged. Otherwise the list is replaced with the
				// given items.
				if (value == null) return;
				arrlstMessages.Clear();
				foreach (ShortMessage objMessage in value)
					arrlstMessages.Add(objMessage);
			}
		}


		/// <summary>
		/// Saves the messages to the log.
		/// </summary>		
		public int SaveMessage(ShortMessage objMessage)
		{
			return arrlstMessages.Add(objMessage);	
		}


		/// <summary>
		/// Removes the message by the SMS
		/// </summary>
		/// <param name="objMessage">ShortMessage</param>
		public bool RemoveMessage(ShortMessage objMessage)
		{
			// If the message is not found, the search returns -1 and RemoveAt throws. That
			// exception is what makes this method return false.
			try
			{
				int intIndex = SearchMessage(objMessage);
				arrlstMessages.RemoveAt(intIndex);
			}
			//No need to handle an exception if the message is not found
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Removes all the messages
		/// </summary>
		/// <returns>bool</returns>
		public bool DeleteAllMessages()
		{
			try
			{
				arrlstMessages.Clear();
			}
			catch
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// Removes the message by the string ID sent from server
		/// </summary>
		/// <param name="strMessage">string</param>
		public bool RemoveMessage(string strMessage)
		{
			try
			{		
				int intIndex = SearchMessageByID(strMessage);
				arrlstMessages.RemoveAt(intIndex);
			}
			//No need to handle an exception if the message is not found
			catch
			{
				return false	;	
			}
			return true;
		}


		/// <summary>
		/// Gets an index of the message according to the status string of this object from server.
		/// </summary>
		/// <returns>integer</returns>
		public int GetMessageIndex(string strMessageID)
		{
			int intIndex;
			try
			{
				intIndex = SearchMessageByID(strMessageID);
			}
			catch
			{
				return -1;
			}
			return intIndex;
		}

		/// <summary>
		/// Sets the message read status
		/// </summary>
		public bool SetMessageReadStatus(string strID,int intStatus)
		{
			// Returns true whether or not the ID was found.
			int intIndex = SearchMessageByID(strID);
			if(intIndex!=-1)
			{
				ShortMessage objEachMessage = (ShortMessage) arrlstMessages[intIndex];
				objEachMessage.Read = intStatus;
			}
			return true;
		}

				
		/// <summary>
		/// Gets the message read status. Normally inactive entries shouldnt be sent for read status since
		/// we mark as failed if the messages failed in sending.
		/// </summary>
		public string GetMessageReadStatus(string strID)
		{
			int intIndex = SearchMessageByID(strID);
			if(intIndex!=-1)
			{
				ShortMessage objEachMessage = (ShortMessage) arrlstMessages[intIndex];			
					return objEachMessage.Read.ToString();
			}
			else
				return "";
		}

		/// <summary>
		/// Gets the delivery status (MSGID) of the message. Inactive entries shouldnt be sent for read status since
		/// we mark as failed if the messages failed in sending.
		/// </summary>
		public string GetMailDeliveryStatus(string strID)
		{
			int intIndex = SearchMessageByID(strID);
			if(intIndex!=-1)
			{
				ShortMessage objEachMessage = (ShortMessage) arrlstMessages[intIndex];
				// Throws if MSGID is null.
				return (objEachMessage.MSGID.Trim());
			}
			else
				return "";
		}
		

		/// <summary>
		/// Gets the corresponding ShortMessage object from the arraylist
		/// and marks as failed. If the message is not failed, it will be by default
		/// set to success, unless it is already marked as failed.
		/// </summary>
		public bool MarkasFailed(ShortMessage objShortMessage)
		{
			// Matches on ID, not on reference, so a copy with the same ID marks the stored entry.
			int intIndex = SearchMessage(objShortMessage);
			if(intIndex!=-1)
			{
				ShortMessage objEachMessage = (ShortMessage) arrlstMessages[intIndex];
				objEachMessage.MSGID="Failed";
			}
			return true;
		}

		
		/// <summary>
		/// Resets the failed to blank entry.
		/// </summary>
		public bool ChangeMessageStatus()
		{
			try
			{
				ShortMessage objEachMessage;
				// If any message still has an empty MSGID, nothing is reset and the method returns
				// early.
				for(int i = 0; i < arrlstMessages.Count; i++)
				{
					objEachMessage = (ShortMessage)arrlstMessages[i];
					if(objEachMessage.MSGID == "")
						return true;
				}
				for(int i = 0; i < arrlstMessages.Count; i++)
				{
					objEachMessage = (ShortMessage)arrlstMessages[i];
					if(objEachMessage.MSGID == "Failed")
						objEachMessage.MSGID = "";
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		
		/// <summary>
		/// Get the total no of Unread messages.
		/// </summary>
		/// <returns>int</returns>
		public int GetUnreadMessages()
		{
			int intNoOfUnread = 0;
			for(int i = 0; i < arrlstMessages.Count; i++)
			{
				ShortMessage objEachMessage = (ShortMessage)arrlstMessages[i];
				// Read value 0 means unread. Any other value counts as read.
				if(objEachMessage.Read == 0)
					intNoOfUnread++;
			}
			return intNoOfUnread;
		}

				
		/// <summary>
		/// Returns the complete arraylist
		/// </summary>
		public ArrayList ReturnFullArrayList()
		{
			// Returns the live shared list, not a copy.
			return arrlstMessages;
		}


		/// <summary>
		/// Searches for string ID nature of arrays
		/// </summary>
		private int SearchMessageByID(string strID)
		{
			for(int index = 0; index < arrlstMessages.Count; index++)
			{
				ShortMessage objEachMessage = (ShortMessage)arrlstMessages[index];
				// Only the argument is trimmed, not the stored ID.
				if(objEachMessage.ID.ToString() == strID.Trim())
					return index;
			}
			return -1;
		}


		/// <summary>
		/// Searches for index of a message according to the SMS object.
		/// </summary>
		private int SearchMessage(ShortMessage objShortMessage)
		{
			for(int index = 0; index < arrlstMessages.Count; index++)
			{
				ShortMessage objEachMessage = (ShortMessage)arrlstMessages[index];
				if(objEachMessage.ID.ToString() == objShortMessage.ID.ToString())
					return index;                 
			}
			return -1;
		}

}
}
