namespace CyreZo
{
	using System;
	using System.Text;
	/// <summary>
	/// SMSUtil is a utility class for GSM 03.38
	/// <br>Perform various conversions and calculations</br>
	/// </summary>
	public class SMSUtil
	{
		/// <summary>
		/// The GSM 03.38 default alphabet: the character at each index is the one that the septet
		/// of that value stands for. 0x1B escapes to the extension table.
		/// </summary>
		private const string GSM_ALPHABET = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\u001BÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?"
			+ "¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";

		/// <summary>
		/// Construtor
		/// </summary>
		public SMSUtil()
		{}

		#region Public helpers

		/// <summary>
		/// Converts an byte into binary string
		/// </summary>
		/// <param name="bytI">the byte to be converted</param>
		/// <param name="intMaxBits">the length of the binary data</param>
		/// <returns>string containing binary equivalent</returns>
		public static string ConvertToBinary(byte bytI, int intMaxBits)
		{
			// Left-pads with zeros to intMaxBits. A value that needs more bits is not truncated.
			return Convert.ToString(bytI, 2).PadLeft(intMaxBits, '0');
		}

		/// <summary>	
		/// Converts a semi octet string into a date (Yr-Month-Day Hr:Min:Sec)
		/// </summary>
		/// <param name="strSemiOctetV">semi octet datetime string to be converted to datetime</param>
		/// <returns>the equivalent datetime</returns>
		public static DateTime ConvertToDateTime(string strSemiOctetV)
		{
			// Reads the first six semi-octet pairs, year (20xx), month, day, hour, minute and
			// second, into a DateTime. The seventh pair, the time zone, is not read, so the stamp is
			// the service centre's local time. Any out-of-range value throws.
			return(new DateTime(2000 + Int32.Parse(SMSUtil.ConvertFromSemiOctet(strSemiOctetV.Substring(0, 2))),Int32.Parse(SMSUtil.ConvertFromSemiOctet(strSemiOctetV.Substring(2, 2))),Int32.Parse(SMSUtil.ConvertFromSemiOctet(strSemiOctetV.Substring(4, 2))),Int32.Parse(SMSUtil.ConvertFromSemiOctet(strSemiOctetV.Substring(6, 2))),Int32.Parse(SMSUtil.ConvertFromSemiOctet(strSemiOctetV.Substring(8, 2))),Int32.Parse(SMSUtil.ConvertFromSemiOctet(strSemiOctetV.Substring(10, 2)))));		
		}

		/// <summary>
		///  Converts a string into semi-octet represenation
		/// </summary>
		/// <param name="strV">string to be converted</param>
		/// <returns>the equivalent semi-octets value</returns>
		public static string ConvertToSemiOctet(string strV)
		{
			// Swaps the digits in each pair. An odd length is padded with F first, so "12345"
			// becomes "2143F5".
			if(strV == null)
				throw new ApplicationException("Uninitialized string.");
			if(strV.Length == 0)
				throw new ApplicationException("Empty string.");

			// Check if odd length
			if((strV.Length % 2) != 0)
				strV += "F";

			StringBuilder strB = new StringBuilder();
			for(int i = 0; i < strV.Length; i+=2)
			{
				strB.Append(strV.Substring(i + 1, 1));
				strB.Append(strV.Substring(i, 1));
			}
			return(strB.ToString());
		}

		/// <summary>
		/// Converts a semi-octet into the equivalent string
		/// </summary>
		/// <param name="strV">semi-octet string to be converted</param>
		/// <returns>the equivalent string</returns>
		public static string ConvertFromSemiOctet(string strV)
		{
			if(strV == null)
				throw new ApplicationException("Uninitialized string.");
			if(strV.Length == 0)
				throw new ApplicationException("Empty string.");

			// Swaps the digits in each pair and drops the F filler that the swap moves to the
			// end, so "2143F5" becomes "12345". The output is uppercased.
			StringBuilder strB = new StringBuilder();
			for(int i = 0; i < strV.Length; i+=2)
			{
				strB.Append(strV.Substring(i + 1, 1));
				strB.Append(strV.Substring(i, 1));
			}
			return(strB.ToString().ToUpper().TrimEnd('F'));
		}


		/// <summary>
		/// Converts a decimal integer to its hex equivalent string
		/// </summary>
		/// <param name="strV">the integer to be converted (as string)</param>
		/// <returns>the equivalent hex string</returns>
		public static string ConvertToHexString(string strV)
		{
			if(strV == null)
				throw new ApplicationException("Uninitialized string.");
			if(strV.Length == 0)
				throw new ApplicationException("Empty string.");

			// The input is a decimal string, returned as hex of at least two digits, so "145"
			// becomes "91". Values above 255 produce more than two digits.
			int intV = Int32.Parse(strV);
			return(Convert.ToString(intV, 16).PadLeft(2, '0').ToUpper());
		}


		/// <summary>
		/// Gets the equivalent decimal value for a hex string
		/// </summary>
		/// <param name="strV">the hex string to be converted</param>
		/// <returns>the equivalent decimal value of the integer</returns>
		public static int ConvertNumFromHexString(string strV)
		{
			return(Convert.ToInt32(strV, 16));
		}

		/// <summary>
		/// Converts an SMS into its equivalent UCS2 Hex string
		/// </summary>
		/// <param name="chrarrSource">the characters to be converted</param>
		/// <returns>the UCS2 equivalent hex string</returns>
		public static string ConvertToHexString(char[] chrarrSource)
		{
			// Encoder for the Text message in UCS2 (big-endian) encoding
			System.Text.Encoder objEncoder = new UnicodeEncoding(true, false).GetEncoder();
			byte[] bytarrSource = new byte[objEncoder.GetByteCount(chrarrSource, 0, 
				chrarrSource.Length, true)];
			objEncoder.GetBytes(chrarrSource, 0, chrarrSource.Length, bytarrSource, 0, true);

			StringBuilder strB = new StringBuilder();
			for(int i = 0; i < bytarrSource.Length; i++)
				strB.Append(Convert.ToString(bytarrSource[i], 16).PadLeft(2, '0'));

			return(strB.ToString().ToUpper());
		}

		/// <summary>
		/// Converts a hex string of pairs of digits to their UCS2 equivalents
		/// </summary>
		/// <param name="strHexaSource">the hex string to be converted</param>
		/// <returns>the string after converting from Hex to UCS2</returns>
		public static string ConvertFromHexString(string strHexaSource)
		{
			if(strHexaSource == string.Empty)
				throw new ApplicationException("Empty string.");

			// Check if multiple of 4 (since UCS2 takes 2 octets)
			if(strHexaSource.Length % 4 != 0)
				throw new ApplicationException("Invalid hexadecimal string.");

			// Check that there are no spaces and split the string
			if(strHexaSource.IndexOf(" ") >= 0)
				throw new ApplicationException("Invalid hexadecimal string.");

			// Convert pairs of hex digits to bytes
			byte[] bytarrBytes;
			bytarrBytes = new byte[strHexaSource.Length / 2];
			for(int i=0, k=0; i<strHexaSource.Length; i+=2, k++)
				bytarrBytes[k] = Convert.ToByte(strHexaSource.Substring(i, 2), 16);

			// Get characters from bytes
			System.Text.Decoder objDecoder = new UnicodeEncoding(true, false).GetDecoder();
			char[] chrarrTemp = new char[objDecoder.GetCharCount(bytarrBytes, 0, bytarrBytes.Length)];
			objDecoder.GetChars(bytarrBytes, 0, bytarrBytes.Length, chrarrTemp, 0);

			// Create string and return it
			return(new string(chrarrTemp));
		}

		/// <summary>
		/// Converts an SMS into its equivalent 7 Bit Hex octets
		/// </summary>
		/// <param name="chrarrSource">the SMS to be converted</param>
		/// <param name="intLength">the length of the new string</param>
		/// <returns>the string in 7 bit octets</returns>
		public static string ConvertTo7BitOctets(char[] chrarrSource, out int intLength)
		{
			if(chrarrSource == null)
				throw new ApplicationException("Uninitialized array.");
			if(chrarrSource.Length == 0)
				throw new ApplicationException("Empty array.");

			// Each character of the Text message takes its Default Alphabet (7bit) code; one that
			// the alphabet lacks becomes '?'.
			byte[] bytarrSource = new byte[chrarrSource.Length];
			for(int i = 0; i < chrarrSource.Length; i++)
				bytarrSource[i] = (byte)(GSM_ALPHABET.IndexOf(chrarrSource[i]) >= 0 ? GSM_ALPHABET.IndexOf(chrarrSource[i]) : 0x3F);

			//Convert to binary
			string[] strarrSource = new string[bytarrSource.Length];
			for(int i = 0; i < bytarrSource.Length; i++)
				strarrSource[i] = SMSUtil.ConvertToBinary(bytarrSource[i], 7);

			// Reshuffle bits and insert
			int i1=1, j=6;
			string strFinal = "";
			while(i1 < strarrSource.Length)
			{
				strarrSource[i1-1] = strarrSource[i1].Substring(j) + strarrSource[i1-1];
				strarrSource[i1] = strarrSource[i1].Substring(0, j);

				if(j > 0)
				{
					j--;
					i1++;
				}
				else if(j == 0)
				{
					j=6;
					i1+=2;
				}
			}

			// Convert bit strings to hex
			for(int i2 = 0; i2 < strarrSource.Length; i2++)
				if(strarrSource[i2] != string.Empty)
					strFinal += Convert.ToString(Convert.ToInt32(strarrSource[i2], 2), 16).PadLeft(2, '0');

			// This reports the number of characters (septets), which is what UDL needs for this
			// scheme, not the octet count.
			intLength = strarrSource.Length;

			return(strFinal.ToUpper());
		}

		/// <summary>
		/// Converts a converts a hex string (7 Bit octets) to its SMS equivalent
		/// </summary>
		/// <param name="strHexaOctets">the string in 7 bit hex octets to be converted</param>
		/// <returns>the SMS equivalent of the hex octets</returns>
		public static string ConvertFrom7BitOctets(string strHexaOctets)
		{
			if(strHexaOctets == null)
				throw new ApplicationException("Uninitialized string.");
			if(strHexaOctets.Length == 0)
				throw new ApplicationException("Empty string.");
			if(strHexaOctets.Length % 2 != 0)
				throw new ApplicationException("Invalid string.");

			// Convert pairs of hex digits to bytes
			byte[] bytarrBytes;
			bytarrBytes = new byte[strHexaOctets.Length / 2];
			for(int i=0, j1=0; i < strHexaOctets.Length; i+=2, j1++)
				bytarrBytes[j1] = Convert.ToByte(strHexaOctets.Substring(i, 2), 16);

			// Convert to binary chrarrSource
			string[] strarrOrig = new string[bytarrBytes.Length];
			for(int i=0; i < bytarrBytes.Length; i++)
				strarrOrig[i] = SMSUtil.ConvertToBinary(bytarrBytes[i], 8);

			// Remove extra bit
			string[] strarrChrs = new string[strarrOrig.Length * 8 / 7];
			int i1=0, j=1, k=0;
			while(i1 < strarrOrig.Length)
			{
				if(j == 1)
				{
					strarrChrs[k] = strarrOrig[i1].Substring(j);
					i1++; j++; k++;
				}
				else if(j > 1 && j < 7)
				{
					strarrChrs[k] = strarrOrig[i1].Substring(j) + strarrOrig[i1-1].Substring(0, j-1);
					i1++; j++; k++;
				}
				else if(j == 7)
				{
					strarrChrs[k] = strarrOrig[i1].Substring(j) + strarrOrig[i1-1].Substring(0, j-1);
					strarrChrs[k+1] = strarrOrig[i1].Substring(0, j);
					i1++; j=1; k+=2;
				}
			}

			StringBuilder strB = new StringBuilder();
			k=0;
			for(int i2 = 0; i2 < strarrChrs.Length; i2++)
			{
				k = Convert.ToInt32(strarrChrs[i2], 2);
				// Each septet is read through the default alphabet. A last zero septet that only
				// fills the 7 spare bits of the last octet is padding and is dropped.
				if(i2 < strarrChrs.Length - 1 || bytarrBytes.Length % 7 != 0 || k != 0)
					strB.Append(GSM_ALPHABET[k]);
			}

			return(strB.ToString());
		}
		#endregion
	}
}
