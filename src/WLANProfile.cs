/*
 * Holds a wireless connection profile built from general, security and encryption settings, which
 * the constructor creates so each property starts non-null, plus an order number and a location
 * flag. Assigning a part through its property replaces the whole object reference rather than
 * copying its values.
 */
#region Using directives

using System;
#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANProfile.
	/// </summary>
	[Serializable]
	public class WLANProfile : Profile
	{
		#region Members

		protected WLANGeneralInfo			genDetails;
		protected WLANSecurityInfo			secDetails;
		protected WLANEncryptionInfo		encDetails;
		protected int						orderNo;
		protected bool						islocSpecProf;
		protected bool						isbookmarkSpecProf;
		
		#endregion

		#region Construct-Destruct

		public WLANProfile()
		{
			genDetails = new WLANGeneralInfo();
			secDetails = new WLANSecurityInfo();
			encDetails = new WLANEncryptionInfo();
			orderNo = 0;
			islocSpecProf = false;
			isbookmarkSpecProf = false;
		}

		~WLANProfile()
		{
			genDetails = null;
			secDetails = null;
			encDetails = null;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Starts at 0; the setter accepts any int and does not check for duplicates among
		/// profiles.
		/// </summary>
		public int ProfileOrderNo
		{
			get { return orderNo; }
			set { orderNo = value; }
		}

		public WLANGeneralInfo GeneralInformation
		{
			get { return genDetails; }
			set { genDetails = value; }
		}

		public WLANSecurityInfo SecurityInformation
		{
			get { return secDetails; }
			set { secDetails = value; }
		}

		public WLANEncryptionInfo EncryptionInformation
		{
			get { return encDetails; }
			set { encDetails = value; }
		}

		public bool IsLocationProfile
		{
			get {return islocSpecProf;}
			set {islocSpecProf = value;}
		}

		#endregion

		#region Interface methods

		/// <summary>
		/// Returns true for any argument without examining it.
		/// </summary>
		public override bool ValidateProfile(Profile profile)
		{
			return true;
		}
		
		#endregion
	}
}
