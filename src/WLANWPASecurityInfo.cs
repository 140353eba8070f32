/*
 * Holds WPA key settings for a wireless profile: the key format, ASCII by default, and the key
 * string, empty by default, with no check that the string fits the format.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANWPASecurityInfo.
	/// </summary>
	[Serializable]
	public class WLANWPASecurityInfo
	{
		#region Members

		private WLANKeyType				keyType;
		private string					keyValue;
		
		#endregion

		#region Constructor-Destructor
		public WLANWPASecurityInfo()
		{
			keyType = WLANKeyType.ASCII;
			keyValue = "";
		}

		~WLANWPASecurityInfo()
		{
			keyValue = null;
		}

		#endregion

		#region Properties

		public WLANKeyType TypeOfKey
		{
			get { return keyType; }
			set { keyType = value; }
		}

		public string KeyValue
		{
			get { return keyValue; }
			set { keyValue = value; }
		}
		#endregion
	}
}
