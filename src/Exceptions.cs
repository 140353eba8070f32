using System;

namespace CyreZo
{
	/// <summary>
	/// This exception represents when any error or erroneous condition occurs
	/// on the connection.
	/// </summary>
	public class ConnectionException : ZMException
	{
		/// <summary>
		/// Every exception type reserves code 0 for an unspecified error. Its code and message are
		/// passed up to ZMException unchanged.
		/// </summary>
		public const int  UNKNOWN	=  0;
		public ConnectionException(int code, string message)
			: base(code, message)
		{
		}

		public ConnectionException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

	/// <summary>
	/// This exception represents when any error or erroneous condition occurs
	/// in the network selection or retrieval
	/// </summary>
	public class NetworkSelectionException : ZMException
	{
		public const int UNKNOWN	= 0;
		public NetworkSelectionException(int code, string message)
			: base(code, message)
		{
		}

		public NetworkSelectionException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

	/// <summary>
	/// This exception represents when any error or erroneous condition occurs
	/// when melsatia tries to swith from one network to another.
	/// </summary>
	public class SwitchNetworkException : ZMException
	{
		public const int UNKNOWN	=  0;
		public SwitchNetworkException(int code, string message)
			: base(code, message)
		{
		}

		public SwitchNetworkException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

	/// <summary>
	/// This exception represents when any error or erroneous condition occurs
	/// when melsatia tries to get network state.
	/// </summary>
	public class NetworkStateException : ZMException
	{
		public const int UNKNOWN	 =  0;
		public NetworkStateException(int code, string message)
			: base(code, message)
		{
		}

		public NetworkStateException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

	/// <summary>
	/// This exception represents when any error or erroneous condition occurs
	/// in the band selection.
	/// </summary>
	public class BandSelectionException : ZMException
	{
		public const int UNKNOWN	=	0;

		public BandSelectionException(int code, string message)
			: base(code, message)
		{
		}

		public BandSelectionException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

	/// <summary>
	/// This exception represents when any error or erroneous condition occurs 
	/// when trying to operation using phonebook. 
	/// </summary>
	public class PhonebookException : ZMException
	{
		public const int  UNKNOWN	 =  0;
		public PhonebookException(int code, string message)
			: base(code, message)
		{
		}

		public PhonebookException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

	public class RadioException : ZMException
	{
		public const int  UNKNOWN	 =  0;
		public RadioException(int code, string message)
			: base(code, message)
		{
		}

		public RadioException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

	/// <summary>
	/// This exception represents when any error or erroneous condition occurs 
	/// when trying to activate or deactivate service for SIM tool kit service.
	/// </summary>
	public class SIMException : ZMException
	{
		public const int  UNKNOWN	 =  0;
		public SIMException(int code, string message)
			: base(code, message)
		{
		}

		public SIMException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

	/// <summary>
	/// This exception represents when any error or erroneous condition occurs 
	/// when trying to send any SMS.
	/// </summary>
	public class SMSException : ZMException
	{
		public const int  UNKNOWN	 =  0;
		public SMSException(int code, string message)
			: base(code, message)
		{
		}

		public SMSException(int code, string message, Exception inner)
			: base(code, message, inner)
		{
		}
	}

    public class PluginsException : ZMException
    {
        public const int UNKNOWN = 0;
        /// <summary>
        /// Plugin errors add codes 1 and 2 to tell a plugin mismatch apart from a device mismatch.
        /// New codes must not reuse 0 to 2.
        /// </summary>
        public const int INCOMPATIBLE_PLUGIN = 1;
        public const int INCOMPATIBLE_DEVICE = 2;

        public PluginsException(int code, string message)
            : base(code, message)
        {
        }

        public PluginsException(int code, string message, Exception inner)
            : base(code, message, inner)
        {
        }
    }
}
