/*
 * Holds a packet-data network profile that combines user credentials, network settings, TCP/IP
 * settings and dial-up settings. The constructor creates all four, so every property starts
 * non-null. Gen3NetworkProfile derives from this class and declares only an empty constructor.
 */
#region Using directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// </summary>
	[Serializable]
	public class Gen25NetworkProfile : Profile
	{
		#region Members

		protected UserSecurityInfo			userSecDetails;
		protected Gen25NetworkInfo			networkDetails;
		protected TCPIPInfo					tcpipDetails;
		protected DialupInfo				dialupDetails;

		
		#endregion

		#region Construct-Destruct

		public Gen25NetworkProfile()
		{
			userSecDetails = new UserSecurityInfo();
			networkDetails = new Gen25NetworkInfo();
			tcpipDetails = new TCPIPInfo();
			dialupDetails = new DialupInfo();
			// Every new profile starts with this fixed dial string in its dial-up settings;
			// callers can change it through DialupInformation, and assigning a new DialupInfo
			// object drops it.
			dialupDetails.Phone = "*99**1*1#";
		}

		 ~Gen25NetworkProfile()
		{
			userSecDetails = null;
			networkDetails = null;
			tcpipDetails = null;
			dialupDetails = null;
		}

		#endregion

		#region Properties

		public UserSecurityInfo UserCredentials
		{
			get { return userSecDetails; }
			set { userSecDetails = value; }
		}

		public Gen25NetworkInfo NetworkInformation
		{
			get { return networkDetails; }
			set { networkDetails = value; }
		}

		public TCPIPInfo TCPIPInformation
		{
			get { return tcpipDetails; }
			set { tcpipDetails = value; }
		}

		public DialupInfo DialupInformation
		{
			get { return dialupDetails; }
			set { dialupDetails = value; }
		}
		
		#endregion

		#region Interface methods

		public override bool ValidateProfile(Profile profile)
		{
			return true;
		}

		#endregion
	}
}
