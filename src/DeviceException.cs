/*
 * Carries a numeric device error code with a message to the ZMException base; the constants give
 * the codes for unknown, open, close, pause and resume failures.
 */
#region Using directives


#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for DeviceException.
	/// </summary>
	public class DeviceException : ZMException
	{
		#region Error codes

		public const int UNKNOWN							= 1;
		public const int OPEN_FAILED						= 2;
		public const int CLOSE_FAILED						= 3;
		public const int PAUSE_FAILED						= 4;
		public const int RESUME_FAILED						= 5;
		
		#endregion

		#region Constructor-Destructor

		public DeviceException(int newCode, string newMessage) : base(newCode, newMessage)
		{
		}

		#endregion
	}
}
