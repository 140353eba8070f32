namespace CyreZo
{
using System;
using System.Text;
using System.Text.RegularExpressions;
    /// <summary>
    /// Holds one decoded SMS and builds outgoing SMS-SUBMIT PDUs as uppercase hex strings, two hex
    /// digits per octet.
    /// </summary>
    public class SMSInfo
	{
		#region Variables
		/// <summary>
		/// 67 UCS2 characters take 134 octets, plus the 6-octet concatenation header, which gives
		/// the 140-octet user data limit.
		/// </summary>
		private const int		INT_UDH_UCS2_MAXLEN = 67;
		/// <summary>
		/// 152 septets plus the 7 septets that the header and its fill bit take stay within the
		/// 160-septet limit.
		/// </summary>
		private const int		INT_UDH_DEFALPHABET_MAXLEN = 152;
		private TypOfAddr		m_objSMSC;
		private TypOfAddr		m_objPhone;
		private	string			m_strSMSC;
		private	string			m_strPhone;
		private FirstOctet		m_objFO;
		private DataCodingScheme m_objDCS;
		private string			m_strMsg;
		private DateTime		m_dtSMS;
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the Date & Time stamp of the SMS Center.
		/// </summary>
		public DateTime DateTimeStamp
		{
			get{ return m_dtSMS;}
			set{m_dtSMS = value;}
		}

		/// <summary>
		/// Gets or sets the SMS message.
		/// </summary>
		public string Message
		{
			get{ return m_strMsg;}
			set{m_strMsg = value;}
		}

		/// <summary>
		/// Gets or sets the Type Of Address of the SMSC
		/// </summary>
		public TypOfAddr TypeOfAddress_Of_SMSC
		{
			get{ return m_objSMSC;}
			set{m_objSMSC = value;}
		}

		/// <summary>
		/// Gets or sets the Type Of Address of the phone number
		/// </summary>
		public TypOfAddr TypeOfAddress_Of_Phone
		{
			get{ return m_objPhone;}
			set{m_objPhone = value;}
		}

		/// <summary>
		/// Gets or sets the SMSC number
		/// </summary>
		public string SMSCNo
		{
			get{ return m_strSMSC;}
			set{m_strSMSC = value;}
		}

		/// <summary>
		/// Gets or sets the SMS phone number.
		/// </summary>
		public string PhoneNo
		{
			get{ return m_strPhone;}
			set{m_strPhone = value;}
		}

		/// <summary>
		/// Gets or sets the SMS First Octet.
		/// </summary>
		public FirstOctet SMS_FirstOctet
		{
			get{ return m_objFO;}
			set{m_objFO = value;}
		}

		/// <summary>
		/// Gets or sets the SMS Data Coding Scheme.
		/// </summary>
		public DataCodingScheme SMS_DataCodingScheme
		{
			get{ return m_objDCS;}
			set{m_objDCS = value;}
		}

		#endregion
		#region Functionality

		private static string stripCharsFromPhone(string strPhone)
		{
			// Removes '+', '(', ')' and '|' so that only the digits get semi-octet encoded.
			return Regex.Replace(strPhone, @"[\+|\(|\)]","");
		}

		/// <summary>
		/// Converts a string into SMS PDU format.
		/// </summary>
		/// <param name="strPhone">destination address</param>
		/// <param name="strMessage">the SMS message</param>
		/// <param name="enScheme">data coding scheme</param>
		/// <param name="enMessageClass">message class</param>
		/// <returns>the equivalent SMS PDU</returns>
		public static string ConvertToPDU(string strPhone, string strMessage, DCScheme enScheme, MsgClass enMessageClass)
		{
			// Builds an SMS-SUBMIT PDU with no user data header, in the order SMSC length, first
			// octet, reference, address, PID, DCS, UDL and UD.
			StringBuilder objSB = new StringBuilder();

			// The SMSC length is 0, so the phone uses its own stored SMSC. The first octet is 01
			// (SMS-SUBMIT) and the message reference is 0.
			objSB.Append(SMSUtil.ConvertToHexString("0"));
			objSB.Append(SMSUtil.ConvertToHexString("1"));
			objSB.Append(SMSUtil.ConvertToHexString("0"));

			string strMsg;
			int intLength;

			string origPhone = strPhone;

			if(origPhone.StartsWith("+"))
				strPhone = stripCharsFromPhone(strPhone);

			// The address length counts digits, not octets, so it must be taken after the '+' is
			// stripped.
			objSB.Append(SMSUtil.ConvertToHexString(strPhone.Length.ToString()));

			// "145" becomes 91 (international) and "129" becomes 81 (unknown type). Both checks
			// test the original string because strPhone may already have been stripped.
			if(origPhone.StartsWith("+"))
				objSB.Append(SMSUtil.ConvertToHexString("145"));
			else
				objSB.Append(SMSUtil.ConvertToHexString("129"));

			objSB.Append(SMSUtil.ConvertToSemiOctet(strPhone));
			// TP-PID 00.
			objSB.Append(SMSUtil.ConvertToHexString("0"));

			// The DCS values with the message-class bit set are 0x18-0x1B for UCS2 and 0x10-0x13
			// for the default alphabet. The default case sends no class. Any other scheme writes
			// no DCS octet.
			if(enScheme == DCScheme.UCS2)
			{
				switch(enMessageClass)
				{
					case MsgClass.ImmediateDisplay_0:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(24)));
						break;
					case MsgClass.MESpecific_1:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(25)));
						break;
					case MsgClass.SIMSpecific_2:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(26)));
						break;
					case MsgClass.TESpecific_3:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(27)));
						break;
					default:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(8)));
						break;
				}
			}
			else if(enScheme == DCScheme.DefaultAlphabet)
			{
				switch(enMessageClass)
				{
					case MsgClass.ImmediateDisplay_0:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(16)));
						break;
					case MsgClass.MESpecific_1:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(17)));
						break;
					case MsgClass.SIMSpecific_2:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(18)));
						break;
					case MsgClass.TESpecific_3:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(19)));
						break;
					default:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(0)));
						break;
				}
			}

			strMsg = "";
			intLength = 0;
			if(enScheme == DCScheme.UCS2)
			{
				strMsg = SMSUtil.ConvertToHexString(strMessage.ToCharArray());
				// For UCS2 the UDL is in octets: 4 hex digits per character means 2 octets each.
				intLength = strMsg.Length / 2;
			}
			else if(enScheme == DCScheme.DefaultAlphabet)
				strMsg = SMSUtil.ConvertTo7BitOctets(strMessage.ToCharArray(), out intLength);

			objSB.Append(SMSUtil.ConvertToHexString(intLength.ToString()));
			objSB.Append(strMsg);

			return objSB.ToString();
		}

		/// <summary>
		/// Converts a string into SMS PDU format. Simple version
		/// </summary>
		/// <param name="strPhone">destination address</param>
		/// <param name="strMessage">the SMS message</param>
		/// <param name="enScheme">data coding scheme</param>
		/// <returns>the equivalent SMS PDU</returns>
		public static string ConvertToPDU(string strPhone, string strMessage, DCScheme enScheme)
		{
			StringBuilder objSB = new StringBuilder();

			objSB.Append(SMSUtil.ConvertToHexString("0"));
			objSB.Append(SMSUtil.ConvertToHexString("1"));
			objSB.Append(SMSUtil.ConvertToHexString("0"));

			string strMsg;
			int intLength;

			string origPhone = strPhone;

			if(origPhone.StartsWith("+"))
				strPhone = stripCharsFromPhone(strPhone);


			objSB.Append(SMSUtil.ConvertToHexString(strPhone.Length.ToString()));

			if(origPhone.StartsWith("+"))
				objSB.Append(SMSUtil.ConvertToHexString("145"));
			else
				objSB.Append(SMSUtil.ConvertToHexString("129"));

			objSB.Append(SMSUtil.ConvertToSemiOctet(strPhone));
			objSB.Append(SMSUtil.ConvertToHexString("0"));

			// 08 is UCS2 and 00 is the default alphabet, both without a message class.
			if(enScheme == DCScheme.UCS2)
				objSB.Append(SMSUtil.ConvertToHexString("8"));
			else if(enScheme == DCScheme.DefaultAlphabet)
				objSB.Append(SMSUtil.ConvertToHexString("0"));

			strMsg = "";
			intLength = 0;
			if(enScheme == DCScheme.UCS2)
			{
				strMsg = SMSUtil.ConvertToHexString(strMessage.ToCharArray());
				intLength = strMsg.Length / 2;
			}
			else if(enScheme == DCScheme.DefaultAlphabet)
				strMsg = SMSUtil.ConvertTo7BitOctets(strMessage.ToCharArray(), out intLength);

			objSB.Append(SMSUtil.ConvertToHexString(intLength.ToString()));
			objSB.Append(strMsg);

			return objSB.ToString();
		}
		
		/// <summary>
		/// Converts a string into concatenated SMS PDU format.( length of message more than 152 characters)
		/// </summary>
		/// <param name="strPhone">destination address</param>
		/// <param name="strMessage">the SMS message</param>
		/// <param name="enScheme">data coding scheme</param>
		/// <param name="intMsgRefNo">Concatenated Message reference no</param>
		/// <param name="enMessageClass">Message class</param>
		/// <returns>the equivalent concatenated SMS PDU's</returns>
		public static PDUExtract[] ConvertToConcatenatedPDU(string strPhone, string strMessage, DCScheme enScheme, int intMsgRefNo, MsgClass enMessageClass)
		{
			// Splits the text into parts sized to the per-scheme limit and encodes each one with a
			// concatenation header that shares intMsgRefNo.
			PDUExtract[] arrPDU;
			int i;
			int j = 0;     //index of original message
			int intMaxMsgLength,intTotalNoOfMessage = 0;
			
			arrPDU=null;
			//Calculating maximum length of chunk string that can be a part of concatnated message.
			if(enScheme == DCScheme.UCS2)
				intMaxMsgLength = SMSInfo.INT_UDH_UCS2_MAXLEN;
			else
				intMaxMsgLength = INT_UDH_DEFALPHABET_MAXLEN;
			
			//Calculating the total number of messages
			if(strMessage.Length <= intMaxMsgLength)
				intTotalNoOfMessage = 1;
			else if (strMessage.Length > intMaxMsgLength)
			{
				// This rounds up. For example, 300 default-alphabet characters make 2 parts of 152
				// and 148 characters.
				if (strMessage.Length % intMaxMsgLength == 0)
					intTotalNoOfMessage = strMessage.Length / (intMaxMsgLength);
				else
					intTotalNoOfMessage= strMessage.Length / intMaxMsgLength + 1;			
			}
			// The total and the sequence number are each written as one octet in the header.
			if (intTotalNoOfMessage>255)
				throw new ApplicationException("Total number of concatenated messages cannot exceed 255.");

			arrPDU = new PDUExtract[intTotalNoOfMessage];

			for (i=0;i<intTotalNoOfMessage;i++,j=j+intMaxMsgLength)
			{
				// Only the final part can be shorter than intMaxMsgLength, so Substring(j) takes
				// the remainder.
				if (j+intMaxMsgLength > strMessage.Length) //last chunk has been retrieved
				{
					arrPDU[i].OriginalMsg=strMessage.Substring(j);
					// Sequence numbers start at 1.
					arrPDU[i].PDUString=ConvertToPDU(strPhone,strMessage.Substring(j),enScheme,intMsgRefNo,intTotalNoOfMessage,i+1,enMessageClass);		
				}
				else
				{
					arrPDU[i].OriginalMsg=strMessage.Substring(j,intMaxMsgLength);
					arrPDU[i].PDUString=ConvertToPDU(strPhone,strMessage.Substring(j,intMaxMsgLength),enScheme,intMsgRefNo,intTotalNoOfMessage,i+1,enMessageClass);
				}
				
			}
			return arrPDU;
		}//end ConvertToConcatenatedPDU


		/// <summary>
		/// Converts a string into SMS PDU format.Simple Version without enum MsgClass.
		/// </summary>
		/// <param name="strPhone">destination address</param>
		/// <param name="strMessage">the SMS message</param>
		/// <param name="enScheme">data coding scheme</param>
		/// <param name="intMsgRefNo">Message reference no</param>
		/// <param name="intTotalMsgs">total number of messages for this concatenated message</param>
		/// <param name="intMsgSeqNo">SeqNo of this message in concatenated message</param>
		/// <returns>the equivalent SMS PDU</returns>
		public static string ConvertToPDU(string strPhone, string strMessage, DCScheme enScheme,int intMsgRefNo,int intTotalMsgs, int intMsgSeqNo)
		{
			// Same layout as the simple overload, but the user data begins with a 6-octet
			// concatenation header: 05 00 03 ref total seq.
			StringBuilder objSB = new StringBuilder();

			objSB.Append(SMSUtil.ConvertToHexString("0"));//length of SMSC info supplied with phone
			//next comes First Octet for concatenated message (SMS-SUBMIT with UDHI set)
			objSB.Append(SMSUtil.ConvertToHexString("65"));
			
			// The same number is used as TP-MR and as the concatenation reference. A value above
			// 255 would give more than two hex digits and shift every later field.
			objSB.Append(SMSUtil.ConvertToHexString(intMsgRefNo.ToString()));//message reference
			//next comes Address of Recipient
			
			StringBuilder objSB1;
			string strMsg;
			int intLength;

			string origPhone = strPhone;

			if(origPhone.StartsWith("+"))
				strPhone = stripCharsFromPhone(strPhone);

			objSB.Append(SMSUtil.ConvertToHexString(strPhone.Length.ToString()));

			if(origPhone.StartsWith("+"))
				objSB.Append(SMSUtil.ConvertToHexString("145"));
			else
				objSB.Append(SMSUtil.ConvertToHexString("129"));

			objSB.Append(SMSUtil.ConvertToSemiOctet(strPhone));

			objSB.Append(SMSUtil.ConvertToHexString("0"));//TP-PID

			if(enScheme == DCScheme.UCS2)
			{
				objSB.Append(SMSUtil.ConvertToHexString("8"));//Data Coding Scheme
			}
			else if(enScheme == DCScheme.DefaultAlphabet)
			{
				objSB.Append(SMSUtil.ConvertToHexString("0"));
			}
			strMsg = "";
			intLength = 0;

			objSB1=new StringBuilder();

			if(enScheme == DCScheme.UCS2)
			{
				//User data header length=5 bytes (40 bits)
				objSB1.Append(SMSUtil.ConvertToHexString("5"));
				//Concatenated message indicator
				objSB1.Append(SMSUtil.ConvertToHexString("0"));
				//Length of Reference Num, Total no of mssgs, SeqNum==3 bytes (24 bits)
				objSB1.Append(SMSUtil.ConvertToHexString("3"));
				//Concatenated Message Reference.
				objSB1.Append(SMSUtil.ConvertToHexString(intMsgRefNo.ToString()));
				//Total number of Messages
				objSB1.Append(SMSUtil.ConvertToHexString(intTotalMsgs.ToString()));
				//Sequence number of this message
				objSB1.Append(SMSUtil.ConvertToHexString(intMsgSeqNo.ToString()));

				
				strMsg = SMSUtil.ConvertToHexString(strMessage.ToCharArray());
				// UDL in octets, which is the text plus the 6 header octets.
				intLength = (strMsg.Length / 2) + 6;
			}
			else if(enScheme == DCScheme.DefaultAlphabet)
			{
				objSB1.Append(SMSUtil.ConvertToHexString("5"));
				//Concatenated message indicator
				objSB1.Append(SMSUtil.ConvertToHexString("0"));
				//Length of Reference Num, Total no of mssgs, SeqNum==3 bytes (24 bits)
				objSB1.Append(SMSUtil.ConvertToHexString("3"));
				//Concatenated Message Reference.
				objSB1.Append(SMSUtil.ConvertToHexString(intMsgRefNo.ToString()));
				//Total number of Messages
				objSB1.Append(SMSUtil.ConvertToHexString(intTotalMsgs.ToString()));
				//Sequence number of this message
				objSB1.Append(SMSUtil.ConvertToHexString(intMsgSeqNo.ToString()));

				// The 6 header octets (48 bits) and one fill bit take the first 7 septets, so the
				// text is packed after 7 zero septets ('@'), whose first 6 octets the header
				// replaces. UDL in septets counts those 7.
				strMsg = SMSUtil.ConvertTo7BitOctets(("@@@@@@@" + strMessage).ToCharArray(), out intLength).Substring(12);
			}

			objSB.Append(SMSUtil.ConvertToHexString(intLength.ToString()));
			objSB.Append(objSB1.ToString());
			objSB.Append(strMsg);			

			return objSB.ToString();
		}

		/// <summary>
		/// Converts a string into SMS PDU format.
		/// </summary>
		/// <param name="strPhone">destination address</param>
		/// <param name="strMessage">the SMS message</param>
		/// <param name="enScheme">data coding scheme</param>
		/// <param name="intMsgRefNo">Message reference no</param>
		/// <param name="intTotalMsgs">total number of messages for this concatenated message</param>
		/// <param name="intMsgSeqNo">SeqNo of this message in concatenated message</param>
		/// <param name="enMessageClass">message class</param>
		/// <returns>the equivalent SMS PDU</returns>
		public static string ConvertToPDU(string strPhone, string strMessage, DCScheme enScheme,int intMsgRefNo,int intTotalMsgs, int intMsgSeqNo, MsgClass enMessageClass)
		{
			// Same as the overload above, except the DCS also carries the message class.
			StringBuilder objSB = new StringBuilder();

			objSB.Append(SMSUtil.ConvertToHexString("0"));//length of SMSC info supplied with phone
			//next comes First Octet for concatenated message (SMS-SUBMIT with UDHI set)
			objSB.Append(SMSUtil.ConvertToHexString("65"));
			
			objSB.Append(SMSUtil.ConvertToHexString(intMsgRefNo.ToString()));//message reference
			//next comes Address of Recipient
			
			StringBuilder objSB1;
			string strMsg;
			int intLength;

			string origPhone = strPhone;

			if(origPhone.StartsWith("+"))
				strPhone = stripCharsFromPhone(strPhone);

			objSB.Append(SMSUtil.ConvertToHexString(strPhone.Length.ToString()));

			if(origPhone.StartsWith("+"))
				objSB.Append(SMSUtil.ConvertToHexString("145"));
			else
				objSB.Append(SMSUtil.ConvertToHexString("129"));

			objSB.Append(SMSUtil.ConvertToSemiOctet(strPhone));

			objSB.Append(SMSUtil.ConvertToHexString("0"));

			if(enScheme == DCScheme.UCS2)
			{
				switch(enMessageClass)
				{
					case MsgClass.ImmediateDisplay_0:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(24)));
						break;
					case MsgClass.MESpecific_1:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(25)));
						break;
					case MsgClass.SIMSpecific_2:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(26)));
						break;
					case MsgClass.TESpecific_3:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(27)));
						break;
					default:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(8)));
						break;
				}
			}
			else if(enScheme == DCScheme.DefaultAlphabet)
			{
				switch(enMessageClass)
				{
					case MsgClass.ImmediateDisplay_0:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(16)));
						break;
					case MsgClass.MESpecific_1:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(17)));
						break;
					case MsgClass.SIMSpecific_2:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(18)));
						break;
					case MsgClass.TESpecific_3:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(19)));
						break;
					default:
						objSB.Append(SMSUtil.ConvertToHexString(Convert.ToString(0)));
						break;
				}
			}

			strMsg = "";
			intLength = 0;

			objSB1=new StringBuilder();

			if(enScheme == DCScheme.UCS2)
			{

				objSB1.Append(SMSUtil.ConvertToHexString("5"));
				//Concatenated message indicator
				objSB1.Append(SMSUtil.ConvertToHexString("0"));
				//Length of Reference Num, Total no of mssgs, SeqNum==3 bytes (24 bits)
				objSB1.Append(SMSUtil.ConvertToHexString("3"));
				//Concatenated Message Reference.
				objSB1.Append(SMSUtil.ConvertToHexString(intMsgRefNo.ToString()));
				//Total number of Messages
				objSB1.Append(SMSUtil.ConvertToHexString(intTotalMsgs.ToString()));
				//Sequence number of this message
				objSB1.Append(SMSUtil.ConvertToHexString(intMsgSeqNo.ToString()));

				
				strMsg = SMSUtil.ConvertToHexString(strMessage.ToCharArray());
				intLength = (strMsg.Length / 2) + 6;
			}
			else if(enScheme == DCScheme.DefaultAlphabet)
			{
				objSB1.Append(SMSUtil.ConvertToHexString("5"));
				//Concatenated message indicator
				objSB1.Append(SMSUtil.ConvertToHexString("0"));
				//Length of Reference Num, Total no of mssgs, SeqNum==3 bytes (24 bits)
				objSB1.Append(SMSUtil.ConvertToHexString("3"));
				//Concatenated Message Reference.
				objSB1.Append(SMSUtil.ConvertToHexString(intMsgRefNo.ToString()));
				//Total number of Messages
				objSB1.Append(SMSUtil.ConvertToHexString(intTotalMsgs.ToString()));
				//Sequence number of this message
				objSB1.Append(SMSUtil.ConvertToHexString(intMsgSeqNo.ToString()));

				strMsg = SMSUtil.ConvertTo7BitOctets(("@@@@@@@" + strMessage).ToCharArray(), out intLength).Substring(12);
			}

			objSB.Append(SMSUtil.ConvertToHexString(intLength.ToString()));
			objSB.Append(objSB1.ToString());
			objSB.Append(strMsg);			

			return objSB.ToString();
		}
		
		/// <summary>
		/// Converts a string from hex format.
		/// </summary>
		/// <param name="strPDU">PDU format for the SMS</param>
		/// <returns>the SMSInfo object</returns>
		public static SMSInfo ConvertFromPDU(string strPDU)
		{
			// Parses a received PDU, which has an SMSC part followed by a deliver-style layout
			// (FO, OA, PID, DCS, SCTS, UDL, UD). All offsets are hex-character positions.
			int intLen, intPhoneLen, intUDLen;
			byte bytTemp;
			string strPhone, strRest, strFOHex,strDCSHex;
			SMSInfo objSMS = new SMSInfo();

			intLen = SMSUtil.ConvertNumFromHexString(strPDU.Substring(0, 2));
			// The SMSC length is in octets and includes the type-of-address octet, hence intLen *
			// 2 characters.
			if(intLen > 0)
			{
				strPhone = strPDU.Substring(2, intLen * 2);
				bytTemp = (byte)SMSUtil.ConvertNumFromHexString(strPhone.Substring(0, 2));
				objSMS.m_objSMSC = new TypOfAddr(bytTemp);
				objSMS.m_strSMSC = SMSUtil.ConvertFromSemiOctet(strPhone.Substring(2, (intLen * 2) - 2));
				strRest = strPDU.Substring((intLen * 2) + 2);
			}
			else
				strRest = strPDU.Substring(2);

			strFOHex = strRest.Substring(0, 2);
			objSMS.m_objFO = new FirstOctet((byte)SMSUtil.ConvertNumFromHexString(strFOHex));

			// The originating address length is a digit count. For a plain even-length number it
			// is also the number of hex characters to read.
			intPhoneLen = SMSUtil.ConvertNumFromHexString(strRest.Substring(2, 2));

			bytTemp = (byte)SMSUtil.ConvertNumFromHexString(strRest.Substring(4, 2));
			objSMS.m_objPhone = new TypOfAddr(bytTemp);
			if(objSMS.m_objPhone.TypeOfNumber == TypOfNum.Unknown)
			{
				objSMS.m_strPhone = SMSUtil.ConvertFromSemiOctet(strRest.Substring(6, intPhoneLen + intPhoneLen % 2));
				if(intPhoneLen % 2 != 0)
				{
					intPhoneLen ++;
					objSMS.m_strPhone = objSMS.m_strPhone.Substring(0, intPhoneLen-1);
				}
			}
			else if(objSMS.m_objPhone.TypeOfNumber == TypOfNum.Alphanumeric)
			{
				// The length counts semi-octets; an odd count still fills its last octet.
				intPhoneLen += intPhoneLen % 2;
				objSMS.m_strPhone = SMSUtil.ConvertFrom7BitOctets(strRest.Substring(6, intPhoneLen));
			}
			else if(intPhoneLen % 2 != 0)
			{
				intPhoneLen ++;
				objSMS.m_strPhone = SMSUtil.ConvertFromSemiOctet(strRest.Substring(6, intPhoneLen));
				if(objSMS.m_strPhone.EndsWith("F"))
					objSMS.m_strPhone = objSMS.m_strPhone.Substring(0, intPhoneLen-1);

			}
			else
				objSMS.m_strPhone = SMSUtil.ConvertFromSemiOctet(strRest.Substring(6, intPhoneLen));
			// Only international numbers get a '+', to mirror the stripping done on send.
			if(objSMS.m_objPhone.TypeOfNumber == TypOfNum.InternationalNumber)
				objSMS.m_strPhone="+"+objSMS.m_strPhone;


			// The DCS follows the TP-PID, which is not read.
			strDCSHex = strRest.Substring(8 + intPhoneLen, 2);

			objSMS.m_objDCS = new DataCodingScheme((byte)SMSUtil.ConvertNumFromHexString(strDCSHex));

			// SCTS is 7 semi-octet pairs (14 characters). If parsing fails, DateTimeStamp keeps
			// its default value.
			try{objSMS.m_dtSMS = SMSUtil.ConvertToDateTime(strRest.Substring(10 + intPhoneLen, 14));}
			catch{}

			// UDL sits after FO, length, type, address, PID, DCS and SCTS: 2+2+2+len+2+2+14 =
			// 24+len characters.
			intUDLen = SMSUtil.ConvertNumFromHexString(strRest.Substring(24 + intPhoneLen, 2));

			int intSkipChars = 0, intUDHLen=0;
			//for concatenation/other UDH
			if(objSMS.m_objFO.DataFieldBeginsWithHeader)
			{
				// UDHL counts the header octets after itself. For UCS2 the extra 2 characters cover
				// the UDHL octet; for 7-bit data the header and its fill bits take whole septets,
				// counted from the start of the user data.
				intUDHLen = SMSUtil.ConvertNumFromHexString(strRest.Substring(26 +intPhoneLen,2));
				if(objSMS.m_objDCS.SMSDataEncoding == DCScheme.UCS2)
					intSkipChars = 2 +intUDHLen*2;
				else if(objSMS.m_objDCS.SMSDataEncoding == DCScheme.DefaultAlphabet)
					intSkipChars= ((intUDHLen + 1) * 8 + 6) / 7;
			}

			if(objSMS.m_objDCS.SMSDataEncoding == DCScheme.UCS2)
				objSMS.m_strMsg = SMSUtil.ConvertFromHexString(strRest.Substring(26 + intPhoneLen+intSkipChars, (intUDLen*2) - intSkipChars));
			else if(objSMS.m_objDCS.SMSDataEncoding == DCScheme.DefaultAlphabet)
				objSMS.m_strMsg = SMSUtil.ConvertFrom7BitOctets(strRest.Substring(26 +intPhoneLen)).Substring(intSkipChars);

			return objSMS;
		}
		#endregion
	}
}
