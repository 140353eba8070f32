/*
 * Holds a dial-up connection profile: dial-up settings and user credentials, which the constructor
 * creates so both properties start non-null, plus a flag marking the profile as location-specific
 * and country and area code strings that start empty.
 */
#region Using directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// </summary>
	[Serializable]
	public class DialupProfile : Profile
	{
		#region Members

		protected DialupInfo			dialupDetails;
		protected UserSecurityInfo		userSecDetails;
		protected bool					islocSpecProf;
		protected string				countryCode;
		protected string				areaCode;
		
		#endregion

		#region Construct-Destruct
		public DialupProfile()
		{
			dialupDetails = new DialupInfo();
			userSecDetails = new UserSecurityInfo();
			islocSpecProf = false;
			countryCode = "";
			areaCode = "";
		}

		 ~DialupProfile()
		{
			dialupDetails = null;
			userSecDetails = null;
		}

		#endregion

		#region Properties

		public DialupInfo DialupInformation
		{
			get { return dialupDetails; }
			set { dialupDetails = value; }
		}

		public UserSecurityInfo UserCredentials
		{
			get { return userSecDetails; }
			set { userSecDetails = value; }
		}

		/// <summary>
		/// Set independently of CountryCode and AreaCode; nothing here clears or checks the codes
		/// when the flag changes.
		/// </summary>
		public bool IsLocationProfile
		{
			get {return islocSpecProf;}
			set {islocSpecProf = value;}
		}

		public string CountryCode
		{
			get {return countryCode;}
			set {countryCode = value;}
		}

		public string AreaCode
		{
			get {return areaCode;}
			set {areaCode = value;}	
		}
		
		#endregion

		#region Interface methods

		/// <summary>
		/// Returns true for any argument.
		/// </summary>
		public override bool ValidateProfile(Profile profile)
		{
			return true;
		}

		#endregion
	}
}
