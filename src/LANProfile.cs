/*
 * Holds a wired LAN profile: TCP/IP settings and user credentials, both created by the constructor
 * so the properties start non-null, on top of the Profile name, VPN type and extension.
 */
#region Using directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// </summary>
	[Serializable]
	public class LANProfile : Profile
	{
		#region Members

		protected TCPIPInfo				tcpipDetails;
		protected UserSecurityInfo		userSecDetails;
		protected bool					isbookmarkSpecProf;
		
		#endregion

		#region Construct-Destruct
		
		public LANProfile()
		{
			tcpipDetails = new TCPIPInfo();
			userSecDetails = new UserSecurityInfo();
		}

		 ~LANProfile()
		{
			tcpipDetails = null;
			userSecDetails = null;
		}

		#endregion

		#region Properties

		public TCPIPInfo TCPIPInformation
		{
			get { return tcpipDetails; }
			set { tcpipDetails = value; }
		}

		public UserSecurityInfo UserCredentials
		{
			get { return userSecDetails; }
			set { userSecDetails = value; }
		}


		#endregion

		#region Interface methods

		/// <summary>
		/// Returns true for any argument, including null, without examining it.
		/// </summary>
		public override bool ValidateProfile(Profile profile)
		{
			return true;
		}

		#endregion
	}
}
