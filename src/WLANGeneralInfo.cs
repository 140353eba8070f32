/*
 * Holds the basic settings of a wireless profile: network name, operating mode, a landing-page
 * flag and TCP/IP settings.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANGeneralInfo.
	/// </summary>
	[Serializable]
	public class WLANGeneralInfo
	{
		#region Members

		private string					ssid;
		private bool					openLandingPage;
		private WLANOpMode				opMode;
		private TCPIPInfo				tcpipInformation;
		
		#endregion

		#region Constructor-Destructor

		/// <summary>
		/// Starts with an empty SSID, infrastructure mode and new TCP/IP settings, so
		/// TCPIPInformation starts non-null; openLandingPage is not set here and so starts false.
		/// </summary>
		public WLANGeneralInfo()
		{
			ssid = "";
			opMode = WLANOpMode.Infrastructure;
			tcpipInformation = new TCPIPInfo();
		}

		~WLANGeneralInfo()
		{
			ssid = null;
			tcpipInformation = null;
		}

		#endregion

		#region Properties

		public string SSID
		{
			get { return ssid; }
			set { ssid = value; }
		}

		public WLANOpMode OperatingMode
		{
			get { return opMode; }
			set { opMode = value; }
		}
		public TCPIPInfo TCPIPInformation
		{
			get { return tcpipInformation; }
			set { tcpipInformation = value; }
		}

		public bool OpenLandingPage
		{
			get { return openLandingPage; }
			set { openLandingPage = value; }
		}
		#endregion
	}
}
