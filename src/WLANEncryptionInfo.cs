/*
 * Holds static-key encryption settings for a wireless profile: key size, key index, key format and
 * the key string.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANEncryptionInfo.
	/// </summary>
	[Serializable]
	public class WLANEncryptionInfo
	{
		#region Members

		private WLANKeySize					keySize;
		private WLANKeyIndex				keyIndex;
		private WLANKeyType					keyType;
		private string						key;
		
		#endregion

		#region Constructor-Destructor

		/// <summary>
		/// Defaults to the forty-bit size, index One, ASCII format and an empty key; nothing here
		/// checks that a later key matches the chosen size or format.
		/// </summary>
		public WLANEncryptionInfo()
		{
			keySize = WLANKeySize.FortyBit;
			keyIndex = WLANKeyIndex.One;
			keyType = WLANKeyType.ASCII;
			key = "";
		}

		~WLANEncryptionInfo()
		{
			key = null;
		}

		#endregion

		#region Properties

		public WLANKeySize KeySize
		{
			get { return keySize; }
			set { keySize = value; }
		}

		public WLANKeyIndex KeyIndex
		{
			get { return keyIndex; }
			set { keyIndex = value; }
		}

		public WLANKeyType KeyType
		{
			get { return keyType; }
			set { keyType = value; }
		}

		public string Key
		{
			get { return key; }
			set { key = value; }
		}
		#endregion
	}
}
