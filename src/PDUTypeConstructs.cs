using System;

namespace CyreZo
{
	/// <summary>
	/// This class describes the Type of Number, as well as Numbering Plan
	/// </summary>
	public class TypOfAddr
	{
		private bool m_blnBit7;
		public TypOfNum TypeOfNumber;
		public NumPlan NumberingPlan;

		public bool Bit7
		{
			get
			{
				return m_blnBit7;
			}
		}
		public TypOfAddr()
		{
			m_blnBit7 = true;
			TypeOfNumber = TypOfNum.InternationalNumber;
			NumberingPlan = NumPlan.ISDN_Telephone;
		}

		/// <summary>
		/// constructor, accepting a byte that represents the SMSC address-type, as received from a device or SMSC
		/// (bytI)
		/// </summary>
		public TypOfAddr(byte bytI)
		{
			m_blnBit7 = true;

			// determine the binary representation 
			string str = SMSUtil.ConvertToBinary(bytI, 8);

			/* get the type of number */
			// extract the part that is relevant for the check
			// and convert it to its enum-equivalence
			TypeOfNumber = (TypOfNum) Enum.Parse(typeof(TypOfNum), 
				Convert.ToInt32(str.Substring(1,3), 2).ToString(), false);

			/* get the numbering plan */
			// extract the part that is relevant for the check
			// and convert it to its enum-equivalence
			NumberingPlan = (NumPlan) Enum.Parse(typeof(NumPlan), 
				Convert.ToInt32(str.Substring(4,4), 2).ToString(), false);
		}
	}

	/// <summary>
	/// This class determines the information contained in the ServiceCenter (SMSC) Request
	/// </summary>
	public class SMSCInfo
	{
		public int Length;
		public TypOfAddr TypeOfAddress;
		public string SMSCNo;


		/// <summary>
		/// Constructor
		/// </summary>
		public SMSCInfo()
		{
			//Length of SMSC Information
			Length = 0;

			//Address-Type is used to determine the type of the Number and the Numbering Plan
			TypeOfAddress = new TypOfAddr();
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~SMSCInfo()
		{
			TypeOfAddress = null;
		} 

	}

	/// <summary>
	/// This class defines the firsrt octet of a SMS PDU. It determines what kind of SM is expected 
	/// to send or receive.
	/// </summary>
	public class FirstOctet
	{		
		public bool ReplyPathExist;							//TP-Reply-Path (RP)				bit 7
		public bool DataFieldBeginsWithHeader;				//TP-User-Data-Header Indicator (UDHI)		bit 6
		public bool RequestStatusReport;					//TP-StatusReport-Request (SRR)		bit 5
		public VPFormat ValidityPeriodFormat;				//TP-Validity-Period-Format (VPF)	bit 4 & 3
		public bool RejectDuplicates;						//TP-Reject-Duplicates (RD)			bit 2
		public bool SMSSubmit, SMSDeliver, SMSStatusReport;	//message type bits									bit 0

		public FirstOctet()
		{
			//Initialize the bits with default values.
			ReplyPathExist = false;
			DataFieldBeginsWithHeader = false;
			RequestStatusReport = false;
			ValidityPeriodFormat = VPFormat.VPPresent_Relative;
			RejectDuplicates = false;
			SMSSubmit = true;
			SMSStatusReport = SMSDeliver = false;
		}

		public FirstOctet(byte bytSource)
		{
			//IEI Reply path
			ReplyPathExist = ((bytSource & 0x80) == 128);

			//IEI User Data Header
			DataFieldBeginsWithHeader = ((bytSource & 0x40) == 64);

			//IEI Status Report
			RequestStatusReport = ((bytSource & 0x20) == 32);

			//IEI Validity Period
			if ((bytSource & 0x18) == 16)															//response 'TRUE' will get Validity Period Relative
				ValidityPeriodFormat = VPFormat.VPPresent_Relative;
			else
				if ((bytSource & 0x18) == 8)														//response 'TRUE' will get Validity Period Enhanced
					ValidityPeriodFormat = VPFormat.VPPresent_Enhanced;
			else if ((bytSource & 0x18) == 24)														//response 'TRUE' will get Validity Period Absolute
				ValidityPeriodFormat = VPFormat.VPPresent_Absolute;
			else																					//In any other case no Validity Period
				ValidityPeriodFormat = VPFormat.VPNotPresent;

			//IEI Reject Duplicates
			RejectDuplicates = ((bytSource & 0x04) == 4);

			//IEIs Message Type
			SMSSubmit = ((bytSource & 0x01) == 1);
			SMSDeliver = ((bytSource & 0x03) == 0);
			SMSStatusReport = ((bytSource & 0x02) == 2);
		}
	}

	/// <summary>
	/// This class defines the Data-Coding-Scheme Octet of a SMS-PDU. It determines how the SMS will be 
	/// encoded.
	/// </summary>
	public class DataCodingScheme
	{
		public CodeGroup CodingGroup;
		public bool TextIsCompressed;
		public bool MessageClassPresent;
		public DCScheme SMSDataEncoding;
		public MsgClass MessageClass;
		public bool IndicationActive;
		public MsgWaitIndication MessageWaitIndication;
		
		//predefine values
		private void setDefaultValues()
		{
			CodingGroup = CodeGroup.GeneralCoding;
			TextIsCompressed = false;
			MessageClassPresent = false;
			SMSDataEncoding = DCScheme.UCS2;
			MessageClass = MsgClass.ImmediateDisplay_0;
			IndicationActive = false;
			MessageWaitIndication = MsgWaitIndication.OtherMsgWaiting;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public DataCodingScheme()
		{
			setDefaultValues();
		}

		/// <summary>
		/// Constructor, extracts the binary information from a byte type
		/// </summary>
		public DataCodingScheme(byte bytSource)
		{
			// Defaults are set first so that fields a branch does not parse keep known values. A
			// group with no matching branch keeps every default except CodingGroup.
			setDefaultValues();

			//converst the source to a binary representation
			string binary = SMSUtil.ConvertToBinary(bytSource, 8);

			//get coding group
			CodingGroup = (CodeGroup) Enum.Parse(typeof(CodeGroup), 
												Convert.ToInt32(binary.Substring(0,4), 2).ToString(), false);

			if (CodingGroup == CodeGroup.GeneralCoding
				|| CodingGroup == CodeGroup.GeneralCodingWithMsgClass)
			{
				TextIsCompressed = ((bytSource & 0x20) == 32);
				MessageClassPresent = ((bytSource & 0x10) == 16);

				// Bits 3 and 2 give the alphabet and bits 1 and 0 give the class. For example,
				// 0x08 gives "00001000", so the alphabet is 2 and the class is 0.
				SMSDataEncoding = (DCScheme) Enum.Parse(typeof(DCScheme),
													Convert.ToInt32(binary.Substring(4,2), 2).ToString(), false);

				MessageClass = (MsgClass) Enum.Parse(typeof(MsgClass),		
													Convert.ToInt32(binary.Substring(6,2), 2).ToString(), false);
			}
			else if (CodingGroup == CodeGroup.DiscardMsg || CodingGroup == CodeGroup.StoreMsg
				|| CodingGroup == CodeGroup.StoreMsgUCS2)
			{
				IndicationActive = ((bytSource & 0x08) == 8);

				MessageWaitIndication = (MsgWaitIndication) Enum.Parse(typeof(MsgWaitIndication),
					Convert.ToInt32(binary.Substring(6,2), 2).ToString(), false);
			}
			else if (CodingGroup == CodeGroup.DataCodingMsgClass)
			{

				// In this group only bit 2 chooses the alphabet: set means 8-bit data and clear
				// means the default alphabet.
				if ((bytSource & 0x04) == 4)
					SMSDataEncoding = DCScheme.EightBitData;
				else if ((bytSource & 0x04) == 0)
					SMSDataEncoding = DCScheme.DefaultAlphabet;

				MessageClass = (MsgClass) Enum.Parse(typeof(MsgClass),		
													Convert.ToInt32(binary.Substring(6,2), 2).ToString(), false);
			}
		}
	}
}
