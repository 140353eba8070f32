/*
 * Holds certificate-based 802.1X authentication settings: client and CA certificates as ushort
 * arrays, each with its own length field, plus the certificate store, the server name, a subdomain
 * rule, an intermediate-certificate flag and user credentials. WLANAuthenticationTTLS, and through
 * it WLANAuthenticationPEAP, inherit every member. The setters store values as given, so no array
 * is checked against its length.
 */
#region Using directives

using System;
using System.Security.Cryptography.X509Certificates;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANAuthenticationTLS.
	/// </summary>
	[Serializable]
	public class WLANAuthenticationTLS : BaseAuthenticationType
	{
		#region Members

		protected ushort[]					dot1xClientCert;
		protected int						clientCertLen;
		protected ushort[]					dot1xCACert;
		protected int						caCertLen;
		protected bool						dot1xIntermCertAllowed;
		protected string					dot1xServerName;
		protected bool						dot1xSubDomainAllowed;
		protected UserSecurityInfo			userSecInfo;
		protected CertificateSystemStore	certType;

		#endregion
				
		#region Constructor-Destructor
		/// <summary>
		/// New instances have no certificates, both lengths set to 0, an empty server name, fresh
		/// credentials and the current-user store.
		/// </summary>
		public WLANAuthenticationTLS()
		{
			dot1xClientCert = null;
			clientCertLen = 0;
			dot1xCACert = null;
			caCertLen = 0;
			dot1xIntermCertAllowed = false;
			dot1xServerName = "";
			dot1xSubDomainAllowed = false;
			userSecInfo = new UserSecurityInfo();
			certType = CertificateSystemStore.CURRENT_USER;
		}

		~WLANAuthenticationTLS()
		{
			dot1xClientCert = null;
			dot1xCACert = null;
			dot1xServerName = null;
			userSecInfo = null;
		}

		#endregion

		#region Properties

		public ushort[] ClientCertificate
		{
			get { return dot1xClientCert; }
			set { dot1xClientCert = value; }
		}

		/// <summary>
		/// Kept separate from ClientCertificate; assigning a new array leaves this value unchanged.
		/// </summary>
		public int ClientCertificateLength
		{
			get { return clientCertLen; }
			set { clientCertLen = value; }
		}

		public ushort[] CACertificate
		{
			get { return dot1xCACert; }
			set { dot1xCACert = value; }
		}

		/// <summary>
		/// Likewise kept separate from CACertificate.
		/// </summary>
		public int CACertificateLength
		{
			get { return caCertLen; }
			set { caCertLen = value; }
		}

		public CertificateSystemStore CertificateStore
		{
			get { return certType; }
			set { certType = value; }
		}

		public bool IntermediateCertsAllowed	
		{
			get { return dot1xIntermCertAllowed; }
			set { dot1xIntermCertAllowed = value; }
		}

		public bool SubDomainAllowed
		{
			get { return dot1xSubDomainAllowed; }
			set { dot1xSubDomainAllowed = value; }
		}

		public string Dot1xServerName
		{
			get { return dot1xServerName; }
			set { dot1xServerName = value; }
		}
		
		public UserSecurityInfo UserCredentials
		{
			get { return userSecInfo; }
			set { userSecInfo = value; }
		}

		#endregion
	}
}
