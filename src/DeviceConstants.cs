namespace CyreZo
{
	/// <summary>
	/// Constants for Device Plugin Error codes
	/// </summary>
	public class DevicePluginConstants
	{
		/// <summary>
		/// The plug-in has unspecified problems.
		/// </summary>
		public const int DEVICE_PLUGIN_BASE = 10000;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int DEVICE_PLUGIN_MEMBER_NOT_IMPLEMENTED = 10001;

		/// <summary>
		/// Unable to open the device plug-in.
		/// </summary>
		public const int DEVICE_PLUGIN_OPEN_FAILED = 10002;

		/// <summary>
		/// Unable to close the device plug-in.
		/// </summary>
		public const int DEVICE_PLUGIN_CLOSE_FAILED = 10003;

		/// <summary>
		/// The device plug-in opened successfully.
		/// </summary>
		public const int DEVICE_PLUGIN_OPEN_SUCCESS = 10004;
		
		/// <summary>
		/// The device plug-in closed successfully.
		/// </summary>
		public const int DEVICE_PLUGIN_CLOSE_SUCCESS = 10005;

		/// <summary>
		/// The Device Plugin is configuring.
		/// </summary>
		public const int DEVICE_PLUGIN_CONFIGURING = 10006;

		/// <summary>
		/// The device is attempting to locate available networks.	
		/// </summary>
		public const int DEVICE_PLUGIN_SEARCHING_NETWORK = 10007;

		/// <summary>
		/// A device has been added.
		/// </summary>
		public const int DEVICE_PLUGIN_DEVICE_ADDED = 10008;

		/// <summary>
		/// A device has been removed.
		/// </summary>
		public const int DEVICE_PLUGIN_DEVICE_REMOVED = 10009;

		/// <summary>
		/// A device has arrived.
		/// </summary>
		public const int DEVICE_PLUGIN_DEVICE_ARRIVED = 10010;
	}

	/// <summary>
	/// Constants for ZMIConnection Error codes.
	/// </summary>
	public class ConnectionConstants
	{
		/// <summary>
		/// An exception occurred while attempting to connect to the wireless network.
		/// </summary>
		public const int ICONNECTION_BASE = 10200;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int ICONNECTION_MEMBER_NOT_IMPLEMENTED = 10201;

		/// <summary>
		/// Connection to the wireless network was successful.
		/// </summary>
		public const int ICONNECTION_CONNECTED = 10202;

		/// <summary>
		/// An error occurred while attempting to connect to the wireless network.
		/// </summary>
		public const int ICONNECTION_CONNECT_ERROR = 10203;

		/// <summary>
		/// Disconnected from wireless network. 
		/// </summary>
		public const int ICONNECTION_DISCONNECTED = 10204;

		/// <summary>
		/// An error occurred while attempting to disconnect from the wireless network.
		/// </summary>
		public const int ICONNECTION_DISCONNECT_ERROR = 10205;

		/// <summary>
		/// The saved profile is not the right type for connecting.
		/// </summary>
		public const int ICONNECTION_INCOMPATIBLE_PROFILE = 10206;

		/// <summary>
		/// Authenticating with the network.
		/// </summary>
		public const int ICONNECTION_AUTHENTICATING = 10207;

		/// <summary>
		/// Connecting to a wireless network.
		/// </summary>
		public const int ICONNECTION_CONNECTING = 10208;

		/// <summary>
		/// Associated with a wireless network.
		/// </summary>
		public const int ICONNECTION_ASSOCIATED = 10209;
	}

	/// <summary>
	/// Constants for ZMINetworkSelection Error codes.
	/// </summary>
	public class NetworkSelectionConstants
	{
		/// <summary>
		/// An exception occurred while attempting to select a network.
		/// </summary>
		public const int INETWORK_SELECTION_BASE = 10400;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int INETWORK_SELECTION_MEMBER_NOT_IMPLEMENTED = 10401;

		/// <summary>
		/// The network was selected successfully.
		/// </summary>
		public const int INETWORK_SELECTION_NETWORK_SELECTED = 10402;

		/// <summary>
		/// An error occurred while attempting to select a network.
		/// </summary>
		public const int INETWORK_SELECTION_ERROR = 10403;
	}

	/// <summary>
	/// Constants for INetworkState Error codes.
	/// </summary>
	public class NetworkStateConstants
	{
		/// <summary>
		/// An exception occurred while attempting to query network state.
		/// </summary>
		public const int INETWORK_STATE_BASE = 10600;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int INETWORK_STATE_MEMBER_NOT_IMPLEMENTED = 10601;

		/// <summary>
		/// The network is available.
		/// </summary>
		public const int INETWORK_STATE_AVAILABLE = 10602;

		/// <summary>
		/// The network is not available.
		/// </summary>
		public const int INETWORK_STATE_UNAVAILABLE = 10603;
	}

	/// <summary>
	/// Constants for ISwitchNetwork Error codes.
	/// </summary>
	public class SwitchNetworkConstants
	{
		/// <summary>
		/// An exception occurred while attempting to switch networks.
		/// </summary>
		public const int ISWITCH_NETWORK_BASE = 10800;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int ISWITCH_NETWORK_MEMBER_NOT_IMPLEMENTED = 10801;

		/// <summary>
		/// An error occurred while attempting to switch networks.
		/// </summary>
		public const int ISWITCH_NETWORK_ERROR = 10802;

		/// <summary>
		/// Network switch was successful.
		/// </summary>
		public const int ISWITCH_NETWORK_SUCCESS = 10803;
	}

	/// <summary>
	/// Constants for IAutoScan error codes.
	/// </summary>
	public class AutoScanConstants
	{
		/// <summary>
		/// An exception occurred while performing device actions.
		/// </summary>
		public const int IAUTOSCAN_BASE = 11000;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int IAUTOSCAN_MEMBER_NOT_IMPLEMENTED = 11001;
	
		/// <summary>
		/// Auto scan started.
		/// </summary>
		public const int IAUTOSCAN_STARTED = 11002;
	
		/// <summary>
		/// Auto scan completed.
		/// </summary>
		public const int IAUTOSCAN_COMPLETED = 11003;
	}

	/// <summary>
	/// Constants for IIMPEXP error codes.
	/// </summary>
	public class ImportExportConstants
	{
		/// <summary>
		/// An exception occurred while performing device Import/Export actions.
		/// </summary>
		public const int IIMPEXP_BASE = 11200;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int IIMPEXP_NOT_IMPLEMENTED = 11201;

		/// <summary>
		/// Invalid input type.
		/// </summary>
		public const int IIMPEXP_INVALID_IMPORT_SOURCE_TYPE = 11202;

		/// <summary>
		/// Invalid ouptut type.
		/// </summary>
		public const int IIMPEXP_INVALID_EXPORT_SOURCE_TYPE = 11203;

		/// <summary>
		/// Input value is Null.
		/// </summary>
		public const int IIMPEXP_INVALID_IMPORT_SOURCE_VALUE = 11204;

		/// <summary>
		/// Output value is Null.
		/// </summary>
		public const int IIMPEXP_INVALID_EXPORT_SOURCE_VALUE = 11205;
	}

	/// <summary>
	/// Constants for IMediaState error codes.
	/// </summary>
	public class MediaStateConstants
	{
		/// <summary>
		/// An exception occurred while performing media state operations.
		/// </summary>
		public const int IMEDIASTATE_BASE = 11400;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int IMEDIASTATE_NOT_IMPLEMENTED = 11401;

		/// <summary>
		/// Media is ready for connectivity.
		/// </summary>
		public const int IMEDIASTATE_AVAILABLE = 11402;

		/// <summary>
		/// Media is not ready for connectivity.
		/// </summary>
		public const int IMEDIASTATE_UNAVAILABLE = 11403;

		/// <summary>
		/// DialUp Phone line not ready for DialUp.
		/// </summary>
		public const int IMEDIASTATE_INTERNET_UNAVAILABLE = 11404;
	}

	/// <summary>
	/// Constants for IDialUpConnection error codes.
	/// </summary>
	public class DialupConstants
	{
		/// <summary>
		/// Base for IDialUpConnection error codes.
		/// </summary>
		public const int IDIALUP_CONNECTION_BASE = 40000;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int IDIALUP_CONNECTION_MEMBER_NOT_IMPLEMENTED = 40001;

		/// <summary>
		/// Connection to the dial-up network was successful.
		/// </summary>
		public const int IDIALUP_CONNECTION_CONNECTED = 40002;

		/// <summary>
		/// Disconnected from dial-up network. 
		/// </summary>
		public const int IDIALUP_CONNECTION_DISCONNECTED = 40003;

		/// <summary>
		/// An error occurred while attempting to connect to the dial-up network.
		/// </summary>
		public const int IDIALUP_CONNECTION_CONNECT_ERROR = 40004;

		/// <summary>
		/// An error occurred while attempting to disconnect from the dial-up network.
		/// </summary>
		public const int IDIALUP_CONNECTION_DISCONNECT_ERROR = 40005;
	}

	/// <summary>
	/// Constants for ISIM error codes.
	/// </summary>
	public class SIMConstants
	{
		/// <summary>
		/// An exception occurred while querying/using the SIM Phone.
		/// </summary>
		public const int ISIM_BASE = 50200;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int ISIM_MEMBER_NOT_IMPLEMENTED = 50201;

		/// <summary>
		/// Error occurred while initializing the SIM Phone.
		/// </summary>
		public const int ISIM_INIT_FAILED = 50202;

		/// <summary>
		/// Error occurred while configuring the SIM Phone.
		/// </summary>
		public const int ISIM_CONFIGURE_FAILED = 50203;

		/// <summary>
		/// SIM Phone credentials are required.
		/// </summary>
		public const int ISIM_CREDENTIALS_REQD = 50204;

		/// <summary>
		/// Entered invalid SIM Phone credentials.
		/// </summary>
		public const int ISIM_INVALID_CREDENTIALS = 50205;

		/// <summary>
		/// Entered SIM Phone credentials.
		/// </summary>
		public const int ISIM_CREDENTIALS_ENTERED = 50206;
	}

	/// <summary>
	/// Constants for ISMS error codes.
	/// </summary>
	public class SMSConstants
	{
		/// <summary>
		/// An exception occurred while querying/using the SIM Phone SMS support.
		/// </summary>
		public const int ISMS_BASE = 50400;

		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int ISMS_MEMBER_NOT_IMPLEMENTED = 50401;

		/// <summary>
		/// Error occurred while configuring the SIM Phone SMS support.
		/// </summary>
		public const int ISMS_CONFIGURE_FAILED = 50402;

		/// <summary>
		/// Error occurred while deleting an SMS message on the SIM Phone SMS support.
		/// </summary>
		public const int ISMS_DELETE_MSG_FAILED = 50403;

		/// <summary>
		/// Error occurred while sending an SMS message on the SIM Phone SMS support.
		/// </summary>
		public const int ISMS_SEND_MSG_FAILED = 50404;

		/// <summary>
		/// Error occurred while receiving an SMS message on the SIM Phone SMS support.
		/// </summary>
		public const int SMS_RECV_MSG_FAILED = 50405;

		/// <summary>
		/// Error occurred reading an SMS message on the SIM Phone SMS support.
		/// </summary>
		public const int SMS_READ_MSG_FAILED = 50406;

		/// <summary>
		/// Successfully recieved an SMS message on the SIM Phone SMS support.
		/// </summary>
		public const int SMS_RECV_MSG_SUCCESS = 50407;
	
		/// <summary>
		/// Successfully sent an SMS message on the SIM Phone SMS support.
		/// </summary>
		public const int SMS_SEND_MSG_SUCCESS = 50408;

		/// <summary>
		/// Successfully read an SMS message on the SIM Phone SMS support.
		/// </summary>
		public const int SMS_READ_MSG_SUCCESS = 50409;

	}

	/// <summary>
	/// Constants for IPhonebook error codes.
	/// </summary>
	public class PhonebookConstants
	{
		/// <summary>
		/// An exception occurred while activing a Phonebook on the SIM Phone.
		/// </summary>
		public const int IPHONEBOOK_BASE = 50600;
		/// <summary>
		/// Member not implemented.
		/// </summary>
		public const int IPHONEBOOK_MEMBER_NOT_IMPLEMENTED = 50601;

		/// <summary>
		/// Error occurred while activating a Phonebook on the SIM Phone.
		/// </summary>
		public const int IPHONEBOOK_SETACTIVE_MEMORY_FAILED = 50605;

		/// <summary>
		/// Error occurred while getting active Phonebook on the SIM Phone.
		/// </summary>
		public const int IPHONEBOOK_GETACTIVE_MEMORY_FAILED	= 50602;

		/// <summary>
		/// Error occurred while saving a phonebook entry on the SIM Phone.
		/// </summary>
		public const int IPHONEBOOK_SAVE_ENTRY_FAILED = 50603;

		/// <summary>
		/// Error occurred while deleting phonebook entry on the SIM Phone.
		/// </summary>
		public const int IPHONEBOOK_DELETE_ENTRY_FAILED = 50604;
	}
}
