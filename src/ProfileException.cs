/*
 * Carries a numeric profile error code with a message to ZMException; the constants name unknown,
 * invalid member, invalid type and invalid profile errors.
 */
#region Using directives


#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for ProfileException.
	/// </summary>
	public class ProfileException : ZMException
	{
		#region Error codes

		public const int UNKNOWN							= 1;
		public const int INVALID_MEMBER						= 2;
		public const int INVALID_TYPE						= 3;
		public const int INVALID_PROFILE					= 4;
		
		#endregion

		#region Constructor-Destructor

		public ProfileException(int newCode, string newMessage) : base(newCode, newMessage)
		{
		}

		#endregion
	}
}
