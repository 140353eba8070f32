/*
 * Abstract base of every connection profile, holding the name, VPN type and optional extension
 * that all of them share; each subclass supplies ValidateProfile. The XmlInclude list lets
 * XmlSerializer handle the six listed subclasses through a Profile-typed reference, and a new
 * subclass needs its own entry even when it derives from a listed type.
 */
#region Using directives

using System;
using System.Xml.Serialization;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Abstract base class for network connection profiles.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(BROADBANDProfile))]
	[XmlInclude(typeof(WLANProfile))]
	[XmlInclude(typeof(DialupProfile))]
	[XmlInclude(typeof(Gen25NetworkProfile))]
	[XmlInclude(typeof(Gen3NetworkProfile))]
	[XmlInclude(typeof(LANProfile))]
	public abstract class Profile
	{
		#region Members

		protected string				name;
		protected VPNConnectionType		vpnType;
		protected ProfileExtension		extension;

		#endregion

		#region Interface methods

		public abstract bool ValidateProfile(Profile profile);

		#endregion

		#region Construct-Destruct

		/// <summary>
		/// Extension is not set here and starts null, so code reading Extension must allow for a
		/// profile without one.
		/// </summary>
		public Profile()
		{
			name = "";
			vpnType = VPNConnectionType.None;
		}

		~Profile()
		{
			name = null;
		}

		#endregion

		#region Properties

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public VPNConnectionType TypeOfVPN
		{
			get { return vpnType; }
			set { vpnType = value; }
		}

		public ProfileExtension Extension
		{
			get { return extension; }
			set { extension = value; }
		}

		#endregion
	}
}
