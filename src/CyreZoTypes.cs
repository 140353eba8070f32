/*
 * Defines the shared types of the CyreZo namespace: value structs, enums, delegate signatures and
 * interfaces that device plugins and their callers exchange. The interfaces each describe one
 * capability, such as connecting, SIM security, SMS, phonebook, radio or network selection. The
 * delegates fix the signatures of the events those interfaces raise, and the structs carry plain
 * data between them. The file holds only declarations; the one piece of logic is PluginRefType's
 * constructor, which copies its arguments into fields.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Pairs a plugin reference with its active flag, priority and path. Because this is a struct,
	/// assigning it or reading it from a collection yields a copy, so setting Active on that copy
	/// leaves the stored entry unchanged.
	/// </summary>
	public struct PluginRefType
	{
		public bool Active;
		public DevicePlugin RefToPlugin;
		public int Priority;
		public string PluginPath;

		/// <summary>
		/// Assigns the four arguments to the fields unchanged; a null pluginRef or pluginPathArg is
		/// kept as given.
		/// </summary>
		public PluginRefType(bool active, DevicePlugin pluginRef, int priorityArg, string pluginPathArg)
		{
			Active = active;
			RefToPlugin = pluginRef;
			Priority = priorityArg;
			PluginPath = pluginPathArg;
		}
	}

	public delegate void ActivityOccurredDelegate(int code, string message);

	/// <summary>
	/// Each nonzero value is a distinct single bit (1, 2, 4), and Unknown is 0, the value of an
	/// unset field.
	/// </summary>
	public enum CDMAStateType
	{
		Unknown = 0,
		Lock = 1,
		Unlock = 2,
		Normal = 4,
	}

	public enum CertificateSystemStore
	{
		CURRENT_USER = 0,
		LOCAL_MACHINE = 1,
	}

	/// <summary>
	/// The values are not contiguous: casting an int such as 5 gives a CodeGroup with no name, and
	/// Enum.IsDefined returns false for it.
	/// </summary>
	public enum CodeGroup
	{
		GeneralCoding = 0,
		GeneralCodingWithMsgClass = 1,
		DiscardMsg = 12,
		StoreMsg = 13,
		StoreMsgUCS2 = 14,
		DataCodingMsgClass = 15,
	}

	/// <summary>
	/// No member has the value 0, so a default or unset ContactSourceType holds an unnamed value
	/// rather than Sim or Melsatia.
	/// </summary>
	public enum ContactSourceType
	{
		Sim = 3,
		Melsatia = 4,
	}

	public struct CurrentConnectionInfo
	{
		public string IPAddress;
	}

	public enum DCScheme
	{
		DefaultAlphabet = 0,
		EightBitData = 1,
		UCS2 = 2,
		Reserved = 3,
		Bit8Ascii = 4,
		Bit7Ascii = 5,
		Unicode = 6,
		Latin = 7,
	}

	public enum DialupCallingMode
	{
		Tone = 0,
		Pulse = 1,
	}

	/// <summary>
	/// Passes the new connection state together with an unsigned error value.
	/// </summary>
	public delegate void DialupConStateChangedDelegate(DialupConnectionState newState, uint error);

	/// <summary>
	/// Values 0 through 20 run in sequence, then jump to 4096 and 8192. PAUSED (4096) and DONE
	/// (8192) in RASIntermediateState share these numbers, so a cast turns PAUSED into Interactive
	/// and DONE into Connected.
	/// </summary>
	public enum DialupConnectionState
	{
		OpenPort = 0,
		PortOpened = 1,
		ConnectDevice = 2,
		DeviceConnected = 3,
		AllDevicesConnected = 4,
		Authenticate = 5,
		AuthNotify = 6,
		AuthRetry = 7,
		AuthCallback = 8,
		AuthChangePassword = 9,
		AuthProject = 10,
		AuthLinkSpeed = 11,
		AuthAck = 12,
		ReAuthenticate = 13,
		Authenticated = 14,
		PrepareForCallback = 15,
		WaitForModemReset = 16,
		WaitForCallback = 17,
		Projected = 18,
		SubEntryConnected = 19,
		SubEntryDisconnected = 20,
		Interactive = 4096,
		RetryAuthentication = 4097,
		CallbackSetByCaller = 4098,
		PasswordExpired = 4099,
		Connected = 8192,
		Disconnected = 8193,
	}

	public enum Dot1XChallengeType
	{
		ChallengeNone = 0,
		ChallengeReeneter = 1,
		ChallengeImport = 2,
	}

	public enum Dot1XCredMode
	{
		UseProfilesCredentials = 0,
		PromptForCredentials = 1,
		UseWindowsLogonCredentials = 2,
	}

	public enum Dot1XPasswdMode
	{
		Static = 0,
		OneTimePassword = 1,
		Pin = 2,
		Smartcard = 3,
		SIM = 4,
		GSM = 5,
	}

	public enum Dot1xTunnelProtocol
	{
		NoTunnel = 0,
		CHAP = 1,
		MD5 = 2,
		MSCHAP = 3,
		MSCHAPv2 = 4,
		PAP = 5,
		GTC = 6,
		TLS = 7,
	}

	public enum EnumVPNStrategy
	{
		Automatic = 0,
		PPTPOnly = 1,
		TryPPTPfirst = 2,
		UseL2TPonly = 3,
		TryL2TPfirst = 4,
	}

	public enum ExternalApplications
	{
		Auto = 0,
		VPN = 1,
		Intranet = 2,
		Web = 3,
		IM = 4,
		Email = 5,
		Custom = 6,
	}

	/// <summary>
	/// Marked Serializable so serializers that honour the attribute can write out both string
	/// fields, including null ones.
	/// </summary>
	[Serializable]
	public struct ExternalVPN
	{
		public string ConnectionName;
		public string ExePath;
	}

	public interface IAutoscanNetworks
	{
		event NetworksAutoScannedDelegate NetworksAutoScanned;
	}

	public interface IBandSelection
	{
		BandsCollection SupportedBands { get; }
		Band ActiveBand { get; }
		bool SelectBand(Band newBand);
	}

	public interface ICDMASIM
	{
		event StateChangedDelegate CDMASIMSecurityEventOccurred;
		bool LockUnlock(string lockPasword, int status);
		bool ChangeLock(string oldLockPassword, string newLockPassword);
		bool EnableLock(bool enabled, string lockPassword);
	}

	public interface IConnection
	{
		event StateChangedDelegate ConnectionStateChanged;
		CurrentConnectionInfo ConnectInfo { get; }
		bool Connect(Profile profile);
		bool Disconnect();
		bool AbortConnection();
	}

	/// <summary>
	/// The implementation must assign connectedProfile before it returns, because it is an out
	/// parameter, even when the returned bool is false.
	/// </summary>
	public interface IConnectionExtension
	{
		bool Connect(Profile[] profiles, out Profile connectedProfile);
	}

	public interface IDialupConnection
	{
		event DialupConStateChangedDelegate DialupStateChanged;
	}

	/// <summary>
	/// Marks an object that an IExporter can write out.
	/// </summary>
	public interface IExportable
	{
	}

	/// <summary>
	/// The signature leaves the type of sourceValue open; only the interface types fix what
	/// exportableObject may be.
	/// </summary>
	public interface IExporter
	{
		void Export(IExportable exportableObject, ImportExportTargetType sourceType, object sourceValue);
	}

	public interface IHibernationStandBy
	{
		bool IsCallFromHibernate { get; set; }
		bool SetHibernateStandByVariables();
	}

	/// <summary>
	/// Marks an object that an IImporter can return, such as Profiles.
	/// </summary>
	public interface IImportable
	{
	}

	/// <summary>
	/// Returns the base IImportable, so the caller casts the result to the type passed as
	/// typeOfResultingObject.
	/// </summary>
	public interface IImporter
	{
		IImportable Import(Type typeOfResultingObject, ImportExportTargetType sourceType, object sourceValue);
	}

	public interface IMediaState
	{
		bool Available { get; }
		event StateChangedDelegate MediaStateChanged;
	}

	public interface INetworkSelection
	{
		Network Selected { get; }
		NetworkSelectionMode ModeOfSelection { get; set; }
		event StateChangedDelegate NetworkSelected;
		Network[] ScanForNetworks();
		bool SelectNetwork(Network newNetwork);
	}

	public interface INetworkState
	{
		NetworkStateType ActiveState { get; set; }
		event NetworkStateChangedDelegate NetworkStateChanged;
		event TrafficOccurredDelegate TrafficOccurred;
	}

	public interface IPhonebook
	{
		bool SetActiveMemory(string memory);
		PhonebookMemory GetMemorySettings();
		PhonebookCollection GetEntries();
		bool SaveEntry(PhonebookEntry newEntry);
		bool DeleteEntry(int index);
	}

	public interface IProfiles
	{
		Profile[] ImportProfiles();
	}

	public interface IRadio
	{
		bool Enabled { get; set; }
	}

	public interface IRadio2
	{
		bool LANOperational { get; set; }
		event RadioStatusDelegate RadioStatusChanged;
	}

	public interface IRas
	{
		/// <summary>
		/// This property is write-only; callers can set the connected profile but not read it back
		/// through this interface.
		/// </summary>
		Profile ConnectedProfile { set; }
		void RasInstance(IntPtr hRasConn);
	}

	public interface ISIM
	{
		SIMStateTypes SIMStatus { get; set; }
		event StateChangedDelegate SIMSecurityEventOccurred;
		bool EnterCredentials(string currentPINPUK, string newPIN);
		bool ChangeCredentials(string currentPIN, string newPIN);
		bool EnableCredentials(bool enabled, string pinValue);
	}

	public interface ISMS
	{
		SMSSettings Settings { get; set; }
		bool SupportsPDU { get; }
		event SMSArrivedDelegate SMSArrived;
		bool ConfigureSMS();
		int SendSMS(string newSMS);
		int SendSMS(SMSInfo newMessage);
		bool DeleteSMS(int index);
		bool DeleteAllSMS(int index, SMSFlag flagValue);
		SMSInfo ReadSMS(int index);
		SMSInfo[] ReadAllSMS(SMSFlag flagValue);
	}

	public interface ISwitchableNetwork
	{
		NetworkType ActiveType { get; }
		event StateChangedDelegate NetworkSwitched;
		bool SwitchNetwork(NetworkType newNetworkType);
	}

	/// <summary>
	/// Inherits ActiveState and both events from INetworkState and adds a signal-strength event.
	/// </summary>
	public interface IWirelessNetworkState : INetworkState
	{
		event SignalStrengthDelegate SignalStrengthChanged;
	}

	/// <summary>
	/// Automatic is 0, so an unset target type means Automatic.
	/// </summary>
	public enum ImportExportTargetType
	{
		Automatic = 0,
		File = 1,
	}

	public enum Locations
	{
		Home = 0,
		Office = 1,
		Roaming = 2,
	}

	public enum MsgClass
	{
		ImmediateDisplay_0 = 0,
		MESpecific_1 = 1,
		SIMSpecific_2 = 2,
		TESpecific_3 = 3,
	}

	public enum MsgWaitIndication
	{
		VoiceMailWaiting = 0,
		FaxWaiting = 1,
		EmailWaiting = 2,
		OtherMsgWaiting = 3,
	}

	public enum NetworkSelectionMode
	{
		Automatic = 0,
		Manual = 1,
	}

	public delegate void NetworkStateChangedDelegate(NetworkType networkType, int code, string message, NetworkStateType newState);

	public enum NetworkStateType
	{
		Unknown = 0,
		Searching = 1,
		Unavailable = 2,
		Available = 3,
		Forbidden = 4,
		Weak = 5,
		Home = 6,
		Registered = 7,
		Associated = 8,
		Connected = 9,
	}

	/// <summary>
	/// The kinds of network that the Network and Profile subclasses describe.
	/// </summary>
	public enum NetworkType
	{
		LAN = 0,
		WLAN = 1,
		Dialup = 2,
		Gen25 = 3,
		Gen3 = 4,
		BROADBAND = 5,
	}

	public delegate void NetworksAutoScannedDelegate(NetworkType networkType, Network[] scannedNetworks, int code, string message);

	public enum NumPlan
	{
		Unknown = 0,
		ISDN_Telephone = 1,
		Data_Numbering_X_121 = 3,
		Telex = 4,
		National = 8,
		Private = 9,
		ERMES = 10,
		Reserved = 15,
	}

	/// <summary>
	/// Fields here use lower-case names, unlike the other structs in this file.
	/// </summary>
	public struct OutOfRangeNetworkInfo
	{
		public NetworkType typeOfNetwork;
		public Profile currentProfile;
		public DevicePlugin currentPlugin;
		public bool disconnectDueToOutOfRange;
		public bool IsNonbroadcastssid;
	}

	public struct PDUExtract
	{
		public string OriginalMsg;
		public string PDUString;
	}

	/// <summary>
	/// The byte argument limits progress to 0 through 255. cancelTask is passed by ref, so a
	/// handler writes back by setting it; in a multicast delegate every handler receives the same
	/// variable and sees what earlier handlers left in it.
	/// </summary>
	public delegate void PercentTaskCompleteDelegate(byte percentComplete, ref bool cancelTask);

	public enum PluginsManagerActState
	{
		Idle = 0,
		DetectingDevices = 1,
		LoadingPlugins = 2,
		UnloadingPlugins = 3,
		ProcessingDeviceAdd = 4,
		ProcessingDeviceRemove = 5,
	}

	/// <summary>
	/// Like PercentTaskCompleteDelegate, the ref cancel flag lets handlers hand a decision back to
	/// the code that raised the event.
	/// </summary>
	public delegate void PowerStateChangedDelegate(int code, string message, ref bool cancel);

	public enum ProfileAction
	{
		NewlyCreated = 0,
		Edited = 1,
		Deleted = 2,
	}

	public enum ProfileType
	{
		Unknown = 0,
		Auto = 1,
		Predefine = 2,
		Userdefine_Bookmark = 3,
		Userdefine_Normal = 4,
	}

	/// <summary>
	/// Serializable, so all three dial fields, the password included, are written whenever an
	/// instance is serialized.
	/// </summary>
	[Serializable]
	public struct ProviderCollection
	{
		public string DialUserId;
		public string DialPassword;
		public string DialDomain;
	}

	/// <summary>
	/// Its two values equal DialupConnectionState.Interactive and DialupConnectionState.Connected.
	/// </summary>
	public enum RASIntermediateState
	{
		PAUSED = 4096,
		DONE = 8192,
	}

	public delegate void RadioStatusDelegate(NetworkType networkType, bool enNewRadioStatus);

	/// <summary>
	/// Unlike ExternalVPN and ProviderCollection, this struct carries no Serializable attribute.
	/// </summary>
	public struct RasConnData
	{
		public string ConnectionName;
		public string PhoneNumber;
		public string DeviceName;
		public string Password;
		public string UserName;
		public string Domain;
		public VPNConnectionType conType;
	}

	/// <summary>
	/// Each value after Unknown is a single bit from 1 to 64, so the values stay distinct as bits.
	/// </summary>
	public enum SIMStateType
	{
		Unknown = 0,
		Present = 1,
		PINReqd = 2,
		PINEntered = 4,
		PUKReqd = 8,
		PUKEntered = 16,
		Busy = 32,
		Failure = 64,
	}

	public delegate void SMSArrivedDelegate(NetworkType networkType, SMSInfo[] newSMS);

	/// <summary>
	/// SpecificIndex is 0, the value an unset SMSFlag field holds.
	/// </summary>
	public enum SMSFlag
	{
		SpecificIndex = 0,
		AllRead = 1,
		AllReadAndSent = 2,
		AllReadAndSentAndUnsent = 3,
		All = 4,
		AllUnread = 5,
	}

	/// <summary>
	/// Numbering starts at 1, so a default SMSFolderType of 0 matches no folder.
	/// </summary>
	public enum SMSFolderType
	{
		INBOX = 1,
		OUTBOX = 2,
		DRAFT = 3,
		SENTITEMS = 4,
		DELETEITEMS = 5,
	}

	public delegate void SignalStrengthDelegate(NetworkType networkType, SignalStrengthType enNewRssi);

	/// <summary>
	/// Values rise from OutOfRange at 0 to Excellent at 5, so numeric comparison orders strengths:
	/// for example, Medium (3) is greater than Low (2).
	/// </summary>
	public enum SignalStrengthType
	{
		OutOfRange = 0,
		VeryLow = 1,
		Low = 2,
		Medium = 3,
		Good = 4,
		Excellent = 5,
	}

	/// <summary>
	/// The event signature shared by the state and security events of ICDMASIM, IConnection,
	/// IMediaState, INetworkSelection, ISIM and ISwitchableNetwork.
	/// </summary>
	public delegate void StateChangedDelegate(NetworkType networkType, int code, string message);

	public delegate void TrafficOccurredDelegate(NetworkType networkType, int sent, int recd);

	public enum TypOfNum
	{
		Unknown = 0,
		InternationalNumber = 1,
		National = 2,
		NetworkSpecificNo = 3,
		Alphanumeric = 5,
		AbbreviatedNo = 6,
		Reserved = 7,
	}

	public enum VPFormat
	{
		VPNotPresent = 0,
		VPPresent_Enhanced = 1,
		VPPresent_Relative = 2,
		VPPresent_Absolute = 3,
	}

	public enum VPNConnectionType
	{
		None = 0,
		MicrosoftVPN = 1,
		ExternalVPN = 2,
	}

	public enum VPNConnections
	{
		Automatic = 0,
		Network_Connect = 1,
		SAS_Application_Connect = 2,
		SAS_Network_Connect = 3,
	}

	public enum WLANAuthMode
	{
		Open = 0,
		Shared = 1,
		WPA_Enterprise = 2,
		WPA2_Enterprise = 3,
		WPA_Personal = 4,
		WPA2_Personal = 5,
	}

	public enum WLANAuthType
	{
		None = 0,
		MD5 = 1,
		EAP_SIM = 2,
		TLS = 3,
		TTLS = 4,
		PEAP = 5,
		LEAP = 6,
		EAP_FAST = 7,
	}

	public enum WLANDataEncr
	{
		None = 0,
		WEP = 1,
		CKIP = 2,
		TKIP = 3,
		AES_CCMP = 4,
	}

	/// <summary>
	/// The names count from One while the values count from 0: for example, Three is 2.
	/// </summary>
	public enum WLANKeyIndex
	{
		One = 0,
		Two = 1,
		Three = 2,
		Four = 3,
	}

	/// <summary>
	/// None is 0, so an unset key size reads as None.
	/// </summary>
	public enum WLANKeySize
	{
		None = 0,
		FortyBit = 1,
		SixtyFourBit = 2,
		OneHundredFourBit = 3,
		OneTwentyEightBit = 4,
	}

	public enum WLANKeyType
	{
		ASCII = 0,
		Hexadecimal = 1,
	}

	/// <summary>
	/// The 802.11 variants that a WLAN network supports.
	/// </summary>
	public enum WLANNetworkType
	{
		Dot11a = 0,
		Dot11b = 1,
		Dot11g = 2,
	}

	public enum WLANOpMode
	{
		AdHoc = 0,
		Infrastructure = 1,
	}
}
