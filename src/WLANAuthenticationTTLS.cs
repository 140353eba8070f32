/*
 * Extends the TLS settings with a tunnel protocol choice and a roaming user name; a new instance
 * has no tunnel and an empty roaming user.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANAuthenticationTTLS.
	/// </summary>
	[Serializable]
	public class WLANAuthenticationTTLS : WLANAuthenticationTLS
	{
		#region Members

		protected Dot1xTunnelProtocol	tunnel;
		protected string				roamUser;

		#endregion

		#region Construct-Destruct

		/// <summary>
		/// Runs after the WLANAuthenticationTLS constructor, so the inherited defaults are already
		/// in place.
		/// </summary>
		public WLANAuthenticationTTLS()
		{
			tunnel = Dot1xTunnelProtocol.NoTunnel;
			roamUser = "";
		}

		~WLANAuthenticationTTLS()
		{
			roamUser = null;
			userSecInfo = null;
		}

		#endregion

		#region Properties

		public Dot1xTunnelProtocol TunnelAuthentication
		{
			get { return tunnel; }
			set { tunnel = value; }
		}

		public string RoamingUser
		{
			get { return roamUser; }
			set { roamUser = value; }
		}

		#endregion
	}
}
