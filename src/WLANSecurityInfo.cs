/*
 * Holds the security settings of a wireless profile: authentication mode, data encryption, 802.1X
 * flag, authentication type with its details object, WPA key settings and three linked Cisco
 * flags. The Cisco setters enforce one rule: mixed cells and radio support can be true only while
 * extensions are enabled.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANSecurityInfo.
	/// </summary>
	[Serializable]
	public class WLANSecurityInfo
	{
		#region Members

		private WLANAuthMode				netAuth;
		private WLANDataEncr				dataEncr;
		private bool						is8021x;
		private WLANAuthType				authType;
		private BaseAuthenticationType		authDetails;
		private WLANWPASecurityInfo			wpaInfo;
		private bool						m_blnEnableCiscoExt;
		private bool						m_blnMixedCell;
		private bool						m_blnRadioSupport;

		#endregion
				
		#region Constructor-Destructor
		public WLANSecurityInfo()
		{
			netAuth = WLANAuthMode.Open;
			dataEncr = WLANDataEncr.None;
			is8021x = false;
			authType = WLANAuthType.None;
			// Starts null until a caller assigns a BaseAuthenticationType subclass; nothing here
			// ties it to AuthenticationType.
			authDetails = null;
			wpaInfo = new WLANWPASecurityInfo();
			m_blnRadioSupport = m_blnMixedCell = m_blnEnableCiscoExt = false;
		}

		~WLANSecurityInfo()
		{
			wpaInfo = null;
		}

		#endregion

		#region Properties

		public bool CiscoExtensionsEnabled 
		{
			get { return m_blnEnableCiscoExt; }
			set 
			{ 
				m_blnEnableCiscoExt = value;
				// Disabling extensions clears both dependent flags, so after extensions are
				// enabled again they stay false until they are set again.
				if (!m_blnEnableCiscoExt) m_blnMixedCell = m_blnRadioSupport = false;
			}
		}

		public bool CiscoMixedCells
		{
			get { return m_blnMixedCell; }
			set 
			{ 
				// Order matters here. Setting this to true while extensions are off stores false:
				// for example, setting CiscoMixedCells to true before CiscoExtensionsEnabled is
				// set to true leaves it false.
				if (m_blnEnableCiscoExt)
					m_blnMixedCell = value; 
				else
					m_blnMixedCell = false;
			}
		}

		public bool CiscoRadioSupport
		{
			get { return m_blnRadioSupport; }
			set 
			{ 
				// Follows the same rule as CiscoMixedCells, so extensions must be enabled first.
				if (m_blnEnableCiscoExt)
					m_blnRadioSupport = value; 
				else
					m_blnRadioSupport = false;
			}
		}
		public WLANWPASecurityInfo WPASecurityInformation
		{
			get { return wpaInfo; }
			set { wpaInfo = value; }
		}

		public WLANAuthMode NetworkAuthentication
		{
			get { return netAuth; }
			set { netAuth = value; }
		}

		public WLANDataEncr DataEncryption
		{
			get { return dataEncr; }
			set { dataEncr = value; }
		}

		public bool Is8021xEnabled
		{
			get { return is8021x; }
			set { is8021x = value; }
		}

		public WLANAuthType AuthenticationType
		{
			get { return authType; }
			set { authType = value; }
		}

		public BaseAuthenticationType AuthenticationDetails
		{
			get { return authDetails; }
			set { authDetails = value; }
		}
		#endregion
	}
}
