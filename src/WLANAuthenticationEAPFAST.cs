/*
 * Holds EAP-FAST authentication settings: two PAC identifier strings, raw PAC identifier bytes
 * with a separate length field, and an auto-provisioning flag. Setting PACAIDData does not update
 * PACAIDLength, and nothing here ties the two together.
 */
#region Using Directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for WLANAuthenticationEAPFAST.
	/// </summary>
	[Serializable]
	public class WLANAuthenticationEAPFAST : BaseAuthenticationType
	{
		#region Members

		protected string					pacAId;
		protected string					pacIId;
		protected byte[]					pacAIdata;
		protected int						aidLength;
		protected bool						autoProvision;
		
		#endregion

		#region Constructor-Destructor

		/// <summary>
		/// Starts with empty identifiers, no identifier bytes and a length of 0, so PACAIDData is
		/// null until it is set.
		/// </summary>
		public WLANAuthenticationEAPFAST()
		{
			pacAId = pacIId = "";
			pacAIdata = null;
			aidLength = 0;
			autoProvision = false;
		}

		~WLANAuthenticationEAPFAST()
		{
			pacAId = pacIId = null;
			pacAIdata = null;
		}
	
		#endregion

		#region Properties

		public string PACAID
		{
			get { return pacAId; }
			set { pacAId = value; }
		}

		public string PACIID
		{
			get { return pacIId; }
			set { pacIId = value; }
		}

		public byte[] PACAIDData
		{
			get { return pacAIdata; }
			set { pacAIdata = value; }
		}

		public int PACAIDLength
		{
			get { return aidLength; }
			set { aidLength = value; }
		}

		public bool AutoProvision
		{
			get { return autoProvision; }
			set { autoProvision = value; }
		}
		#endregion
	}
}
