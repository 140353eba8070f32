/*
 * Holds the settings of a broadband connection profile: the shared Profile name, VPN type and
 * extension, plus one TCPIPInfo object that the constructor creates so that TCPIPInformation
 * starts non-null.
 */
#region Using directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// </summary>
	[Serializable]
	public class BROADBANDProfile : Profile
	{
		#region Members

		protected TCPIPInfo				tcpipDetails;
		protected bool					isbookmarkSpecProf;
		
		#endregion

		#region Construct-Destruct
		public BROADBANDProfile()
		{
			tcpipDetails = new TCPIPInfo();
		}

		 ~BROADBANDProfile()
		{
			tcpipDetails = null;
		}

		#endregion

		#region Properties

		public TCPIPInfo TCPIPInformation
		{
			get { return tcpipDetails; }
			set { tcpipDetails = value; }
		}

		#endregion

		#region Interface methods

		/// <summary>
		/// Accepts any profile, null included, without inspecting it.
		/// </summary>
		public override bool ValidateProfile(Profile profile)
		{
			return true;
		}

		#endregion
	}
}
