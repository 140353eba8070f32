/*
 * Optional Profile extension that adds a service provider name, Windows-authentication,
 * one-time-connection and bookmark flags, an EKU string and a priority. All of these are plain
 * settings, and none of the setters checks its value.
 */
using System;
using System.Xml.Serialization;

namespace CyreZo
{
	/// <summary>
	/// <see cref="ProfileExtension"/> extended with additional connection settings.
	/// </summary>
	[Serializable]
	public class ProfileExtension1 : ProfileExtension
	{
		#region Members

		protected string					serviceProvider;
		private bool						isWindowsAuth;
		protected bool						oneTimeCon;
		protected bool						isbookmarkSpecProf;
		protected string					eku;
		protected int						priority;
		#endregion

		#region Constructor-Destructor

		/// <summary>
		/// Defaults are empty strings, every flag false and Priority 101; the Priority setter
		/// accepts any int, so any range rule is up to the code that uses it.
		/// </summary>
		public ProfileExtension1() 
		{
			serviceProvider = "";
			isWindowsAuth = false;
			oneTimeCon = false;
			isbookmarkSpecProf = false;
			eku = "";
			priority = 101;
		}

		#endregion

		#region Properties

		public string ServiceProvider
		{
			get {return serviceProvider;}
			set {serviceProvider = value;}
		}

		public bool IsWindowsAuthEnabled
		{
			get { return isWindowsAuth; }
			set { isWindowsAuth = value; }
		}

		public bool OneTimeConnection
		{
			get {return oneTimeCon;}
			set {oneTimeCon = value;}
		}

		public bool IsBookmarkProfile
		{
			get {return isbookmarkSpecProf;}
			set {isbookmarkSpecProf = value;}
		}

		public string EKU
		{
			get {return eku;}
			set {eku = value;}
		}

		public int Priority
		{
			get {return priority;}
			set {priority = value;}
		}
		#endregion
	}
}
