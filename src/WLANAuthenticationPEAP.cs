#region Using Directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANAuthenticationPEAP.
	/// </summary>
	[Serializable]
	public class WLANAuthenticationPEAP : WLANAuthenticationTTLS
	{

		#region Construct-Destruct

		/// <summary>
		/// Adds nothing to TTLS. It exists so PEAP can be picked out by type.
		/// </summary>
		public WLANAuthenticationPEAP()
		{
		}

		#endregion
	}
}
