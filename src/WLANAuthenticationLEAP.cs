/*
 * Holds LEAP authentication settings: user credentials, created by the constructor so that
 * UserCredentials starts non-null, and a CCKM flag that starts false. Both setters store their
 * values without checks.
 */
#region Using directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANAuthenticationLEAP.
	/// </summary>
	[Serializable]
	public class WLANAuthenticationLEAP : BaseAuthenticationType
	{
		#region Members

		protected UserSecurityInfo		userSecInfo;
		protected bool					allowCCKM;
		
		#endregion

		#region Construct-Destruct

		public WLANAuthenticationLEAP()
		{
			userSecInfo = new UserSecurityInfo();
			allowCCKM = false;
		}

		~WLANAuthenticationLEAP()
		{
			userSecInfo = null;
		}

		#endregion

		#region Properties

		public UserSecurityInfo UserCredentials
		{
			get { return userSecInfo; }
			set { userSecInfo = value; }
		}

		public bool AllowCCKM
		{
			get { return allowCCKM; }
			set { allowCCKM = value; }
		}

		#endregion
	}
}
