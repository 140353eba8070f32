using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace CyreZo
{
	/// <summary>
	/// Base hardware device definition.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(PCCardModem))]
	[XmlInclude(typeof(NetworkAdapter))]
	public class HardwareDevice 
	{	
		/// <summary>
		/// Base constructor
		/// </summary>
		public HardwareDevice() 
		{			
			// Every string field starts empty rather than null, so the XML output always contains
			// the elements and consumers can compare them without null checks.
			name = manufacturer = descName = driver = firmware = "";
			// A fresh NetworkTypes is created for each device, so devices never share the same
			// collection.
			this.supportedNets = new NetworkTypes();
			present = false;
		}

		/// <summary>
		/// HardwareDevice destructor.
		/// </summary>
		~HardwareDevice()
		{
			// Finalizers run only during garbage collection, and clearing fields there frees
			// nothing extra. None of these finalizers may be relied on for cleanup order.
			name = manufacturer = descName = driver = firmware = null;
			this.supportedNets = null;
		}
	
		/// <summary>
		/// Name of the device
		/// </summary>
		protected string name;	
		/// <summary>
		/// Manufacturer of the device
		/// </summary>
		protected string manufacturer;
		/// <summary>
		/// Friendly name of the device
		/// </summary>
		protected string descName;
		/// <summary>
		/// Driver version of the device
		/// </summary>
		protected string driver;
		/// <summary>
		/// Firmware version of the device
		/// </summary>
		protected string firmware;
		/// <summary>
		/// Network types supported
		/// </summary>
		protected NetworkTypes supportedNets;
		/// <summary>
		/// Whether target is present.
		/// </summary>
		protected bool present;

		/// <summary>
		/// Name of the device
		/// </summary>
		public string Name
		{
			get 
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
	
		/// <summary>
		/// Manufacturer of the device
		/// </summary>
		public string Manufacturer
		{ 
			get 
			{
				return this.manufacturer;
			}
			set
			{
				this.manufacturer = value;
			}
		}
	
		/// <summary>
		/// Friendly name of the device
		/// </summary>
		public string DescriptiveName
		{ 
			get 
			{
				return this.descName;
			}
			set
			{
				this.descName = value;
			}
		}

		/// <summary>
		/// Driver version of the device
		/// </summary>
		public string Driver
		{ 
			get 
			{
				return this.driver;
			}
			set
			{
				this.driver = value;
			}
		}
	
		/// <summary>
		/// Firmware version of the device
		/// </summary>
		public string Firmware
		{ 
			get 
			{
				return this.firmware;
			}
			set
			{
				this.firmware = value;
			}
		}
	
		/// <summary>
		/// Network types supported
		/// </summary>
		public NetworkTypes SupportedNetworks
		{ 
			get 
			{
				return this.supportedNets;
			}
			set
			{
				this.supportedNets = value;
			}
		}

		/// <summary>
		/// Whether target is present.
		/// </summary>
		public bool IsPresent		
		{
			get
			{
				return this.present;
			}
			set
			{
				this.present = value;
			}
		}
	}
	
	/// <summary>
	/// Network-device-specific class.
	/// </summary>
	[Serializable]
	public class NetworkAdapter : HardwareDevice 
	{			
		/// <summary>
		/// NetworkAdapter constructor.
		/// </summary>
		public NetworkAdapter() 
		{
			// The base HardwareDevice constructor runs first, so the inherited fields are already
			// initialised before the adapter-specific ones are cleared.
			macAddress = clsGUID = pnpID = "";
		}

		/// <summary>
		/// NetworkAdapter destructor.
		/// </summary>
		~NetworkAdapter()
		{
			macAddress = clsGUID = pnpID = null;
		}

		/// <summary>
		/// MAC address of the adapter
		/// </summary>
		protected string macAddress;
		/// <summary>
		/// GUID of the Adpater's device class 
		/// </summary>
		protected string clsGUID;
		/// <summary>
		/// Device PNP ID
		/// </summary>
		protected string pnpID;
	
		/// <summary>
		/// MAC address of the adapter
		/// </summary>
		public string MACAddress
		{ 
			get 
			{
				return this.macAddress;
			}
			set
			{
				this.macAddress = value;
			}
		}
	
		/// <summary>
		/// GUID of the Adapter's device class.
		/// </summary>
		public string ClassGUID
		{ 
			get 
			{
				return this.clsGUID;
			}
			set
			{
				this.clsGUID = value;
			}
		}
	
		/// <summary>
		/// Device's PNP ID
		/// </summary>
		public string PlugNPlayID
		{ 
			get 
			{
				return this.pnpID;
			}
			set
			{
				this.pnpID = value;
			}
		}
	}

	/// <summary>
	/// Network adapter specific to CCX. Inherits from NetworkAdapter.
	/// </summary>
	public class CCXNetworkAdapter : NetworkAdapter 
	{
		/// <summary>
		/// CCXNetworkAdapter constructor.
		/// </summary>
		public CCXNetworkAdapter() 
		{
			// This class has no [Serializable] attribute, and HardwareDevice's XmlInclude list
			// does not name it. A CCXNetworkAdapter serialized as HardwareDevice will not
			// round-trip through XmlSerializer.
			curPower = availablePowers = ccxVersion = "";
		}

		/// <summary>
		/// CCXNetworkAdapter destructor.
		/// </summary>
		~CCXNetworkAdapter()
		{
			curPower = availablePowers = ccxVersion = null;
		}

		/// <summary>
		/// Contains the current transmit power
		/// </summary>
		private string curPower;
		/// <summary>
		/// Contains the available power levels
		/// </summary>
		private string availablePowers;
		/// <summary>
		/// Contains the version of the CCX supported by the adapter
		/// </summary>
		private string ccxVersion;
	
		/// <summary>
		/// Contains the current transmit power
		/// </summary>
		public string CurrentPower
		{ 
			get 
			{
				return this.curPower;
			}
			set
			{
				this.curPower = value;
			}
		}
	
		/// <summary>
		/// Contains the available power levels
		/// </summary>
		public string AvailablePowerLevels
		{ 
			get 
			{
				return this.availablePowers;
			}
			set
			{
				this.availablePowers = value;
			}
		}
	
		/// <summary>
		/// Contains the version of the CCX supported by the adapter
		/// </summary>
		public string CCXVersion
		{ 
			get 
			{
				return this.ccxVersion;
			}
			set
			{
				this.ccxVersion = value;
			}
		}
	
	}

	/// <summary>
	/// Wireless Network Device specific class.
	/// </summary>	
	[Serializable]
	public class PCCardModem : HardwareDevice 
	{
		/// <summary>
		/// PCCardModem constructor.
		/// </summary>
		public PCCardModem() 
		{ 
			// The IMEI and port start empty. Whether a device is present is tracked separately by
			// IsPresent, not by these strings.
			portName=imeiNo = "";
		}

		/// <summary>
		/// PCCardModem destructor.
		/// </summary>
		~PCCardModem()
		{
			portName=imeiNo = null;
		}

		/// <summary>
		/// IMEI number of the device
		/// </summary>
		protected string imeiNo;
		/// <summary>
		/// Name of the port the device referes to.
		/// </summary>
		protected string portName;
	
		/// <summary>
		/// IMEI number of the device
		/// </summary>
		public string IMEINo
		{ 
			get 
			{
				return this.imeiNo;
			}
			set
			{
				this.imeiNo = value;
			}
		}
	
		/// <summary>
		/// Name of the port the device referes to.
		/// </summary>
		public string Port
		{ 
			get 
			{
				return this.portName;
			}
			set
			{
				this.portName = value;
			}
		}	
	}
	
	/// <summary>
	/// IP address information.
	/// </summary>
	[Serializable]
	public class IPInfo
	{
		/// <summary>
		/// IPInfo constructor.
		/// </summary>
		public IPInfo()
		{
			// New IP settings default to DHCP. The address fields start empty and only matter when
			// DHCPEnabled is false.
			dhcpEnabled = true;
			gateway = ipAddress = subnetMask = "";			
		}

		/// <summary>
		/// IPInfo destructor.
		/// </summary>
		~IPInfo()
		{
			gateway = ipAddress = subnetMask = null;
		}

		/// <summary>
		/// Whether DHCP is enabled 
		/// </summary>
		private bool dhcpEnabled;
		/// <summary>
		/// IP Address
		/// </summary>
		private string ipAddress;
		/// <summary>
		/// Subnet mask.
		/// </summary>
		private string subnetMask;
		/// <summary>
		/// Default gateway.
		/// </summary>
		private string gateway;

		/// <summary>
		/// Whether DHCP is enabled 
		/// </summary>
		public bool DHCPEnabled 
		{
			get
			{
				return dhcpEnabled;
			}
			set
			{
				dhcpEnabled=value;
			}
		}

		/// <summary>
		/// IP Address
		/// </summary>
		public string IPAddress 
		{
			get
			{
				return ipAddress;
			}
			set
			{
				ipAddress = value;
			}
		}

		/// <summary>
		/// Subnet mask.
		/// </summary>
		public string SubnetMask 
		{
			get
			{
				return subnetMask;
			}
			set
			{
  								subnetMask = value;
			}
		}

		/// <summary>
		/// Default gateway.
		/// </summary>
		public string DefaultGateway 
		{
			get
			{
				return gateway;
			}
			set
			{
				gateway = value;
			}
		}
	}
	
	/// <summary>
	/// DNS related Informaton.
	/// </summary>
	[Serializable]
	public class DNSInfo
	{
		/// <summary>
		/// DNSInfo constructor.
		/// </summary>
		public DNSInfo()
		{
			// DNS servers default to automatic. The primary and secondary addresses are only
			// meaningful when AutoDNSEnabled is false.
			autoDNS = true;
			primary = secondary = "";
		}

		/// <summary>
		/// DNSInfo destructor.
		/// </summary>
		~DNSInfo()
		{
			primary = secondary = null;
		}
		/// <summary>
		/// Whether DNS configuration is to be taken from DHCP.
		/// </summary>
		private bool autoDNS;
		/// <summary>
		/// Primary DNS Server Address.
		/// </summary>
		private string primary;
		/// <summary>
		/// Secondary DNS Server Address.
		/// </summary>
		private string secondary;

		/// <summary>
		/// Whether auto DNS is enabled 
		/// </summary>
		public bool AutoDNSEnabled 
		{
			get
			{
				return autoDNS;
			}
			set
			{
				autoDNS=value;
			}
		}

		/// <summary>
		/// Primary DNS Server.
		/// </summary>
		public string PrimaryDNSServer 
		{
			get
			{
				return primary;
			}
			set
			{
				primary=value;
			}
		}

		/// <summary>
		/// Secondary DNS Server.
		/// </summary>
		public string SecondaryDNSServer 
		{
			get
			{
				return secondary;
			}
			set
			{
				secondary = value;
			}
		}

	}

	/// <summary>
	/// WINS Informaton.
	/// </summary>
	[Serializable]
	public class WINSInfo 
	{
		/// <summary>
		/// WINSInfo constructor.
		/// </summary>
		public WINSInfo()
		{
			// WINS servers default to automatic. The primary and secondary addresses are only
			// meaningful when AutoWINSEnabled is false.
			autoWINS = true;
			primary = secondary = "";
		}

		/// <summary>
		/// WINSInfo destructor.
		/// </summary>
		~WINSInfo()
		{
			primary = secondary = null;
		}
		/// <summary>
		/// Whether to use WINS defined by DHCP 
		/// </summary>
		private bool autoWINS;
		/// <summary>
		/// Primary WINS Server address.
		/// </summary>
		private string primary;		
		/// <summary>
		/// Secondary WINS Server address. 
		/// </summary>
		private string secondary;

		/// <summary>
		/// Whether to use the auto-generated WINS
		/// </summary>
		public bool AutoWINSEnabled 
		{
			get
			{
				return autoWINS;
			}
			set
			{
				autoWINS=value;
			}
		}

		/// <summary>
		/// Primary WINS Server
		/// </summary>
		public string PrimaryWINSServer 
		{
			get
			{
				return primary;
			}
			set
			{
				primary=value;
			}
		}

		/// <summary>
		/// Second WINS Server
		/// </summary>
		public string SecondaryWINSServer 
		{
			get
			{
				return secondary;
			}
			set
			{
				secondary = value;
			}
		}
	}

	/// <summary>
	/// TCPIP Related Informaton.
	/// </summary>
	[Serializable]
	public class TCPIPInfo 
	{
		/// <summary>
		/// TCPIPInfo contructor.
		/// </summary>
		public TCPIPInfo()
		{
			// All three parts are created here, so a new TCPIPInfo never has null IP, DNS or WINS
			// parts unless a setter assigns null.
			ipInformation = new IPInfo();
			dnsInformation = new DNSInfo();
			winsInformation = new WINSInfo();
		}

		/// <summary>
		/// TCPIPInfo destructor.
		/// </summary>
		~TCPIPInfo()
		{
			ipInformation = null;
			dnsInformation = null;
			winsInformation = null;
		}

		/// <summary>
		/// IP address information.
		/// </summary>
		private IPInfo ipInformation;
		/// <summary>
		/// DNS related information
		/// </summary>
		private DNSInfo dnsInformation;
		/// <summary>
		/// WINS related information.
		/// </summary>
		private WINSInfo winsInformation;

		/// <summary>
		/// IP address information.
		/// </summary>
		public IPInfo IPInformation
		{
			get
			{
				return ipInformation;
			}
			set
			{
				ipInformation=value;
			}
		}
	
		/// <summary>
		/// DNS related information
		/// </summary>
		public DNSInfo DNSInformation 
		{
			get
			{
				return dnsInformation;
			}
			set
			{
				dnsInformation=value;
			}
		}

		/// <summary>
		/// WINS related information.
		/// </summary>
		public WINSInfo WINSInformation 
		{
			get
			{
				return  winsInformation;
			}
			set
			{
				winsInformation=value;
			}
		}
	}

	/// <summary>
	/// Base network specific class for extensions.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(NetworkExtension1))]
	public abstract class NetworkExtension
	{
	}

	/// <summary>
	/// Class representing extra information for GSM and CDMA networks
	/// inherits from NetworkExtnsion.
	/// </summary>
	[Serializable]
	public class NetworkExtension1 : NetworkExtension
	{
		/// <summary>
		/// NetworkExtension1 constructor.
		/// </summary>
		public NetworkExtension1()
		{
			serviceProvider="";
			// Entries are assumed to come from the Locator DB unless a caller clears IsLocatorDB.
			isLocatordb=true;			
			networkName="";			
			prefix=""; 
			suffix="";
			username=""; 
			password="";
			areacode=""; 
			countrycode="";
			domain="";
			parm1="";
			parm2="";
			parm3="";
		}

		/// <summary>
		/// If network information is from Locator DB
		/// </summary>
		protected bool isLocatordb;
		/// <summary>
		/// Name of the service provider.
		/// </summary>
		protected string serviceProvider;	
		/// <summary>
		/// Name of the Network
		/// </summary>
		protected string networkName;
		/// <summary>
		/// Username to authenticate to the network
		/// </summary>
		protected string username;
		/// <summary>
		/// Password to aunthenticate to the network
		/// </summary>
		protected string password;
		/// <summary>
		/// Network provider prefix number
		/// </summary>
		protected string prefix;
		/// <summary>
		/// Suffix to the number.
		/// </summary>
		protected string suffix;
		/// <summary>
		/// Where to save password. See Windows Mobile DDK for details.
		/// </summary>
		protected string domain;	
		/// <summary>
		/// Area code associated with the phone number.
		/// </summary>
		protected string areacode;	
		/// <summary>
		/// Country Code associated with the phone number.
		/// </summary>
		protected string countrycode;	
		/// <summary>
		/// Custom parameter for provider specific information.
		/// </summary>
		protected string parm1;
		/// <summary>
		/// Custom parameter for provider specific information.
		/// </summary>
		protected string parm2;		
		/// <summary>
		/// Custom parameter for provider specific information.
		/// </summary>
		protected string parm3;

		/// <summary>
		/// If network information is from Locator DB
		/// </summary>
		public bool IsLocatorDB 
		{
			get
			{
				return isLocatordb;
			}
			set
			{
				isLocatordb=value;
			}
		}

		/// <summary>
		/// Name of the provider
		/// </summary>
		public string ServiceProvider
		{
			get
			{
				return serviceProvider;
			}

			set
			{
				serviceProvider= value;
			}
		}

		/// <summary>
		/// Name of the network
		/// </summary>
		public string NetworkName
		{
			get
			{
				return networkName;
			}

			set
			{
				networkName= value;
			}
		}

		/// <summary>
		/// Username to authenticate to the network
		/// </summary>
		public string UserName
		{
			get
			{
				return username;
			}

			set
			{
				username= value;
			}
		}

		/// <summary>
		/// Password to aunthenticate to the network
		/// </summary>
		public string PassWord
		{
			get
			{
				return password;
			}

			set
			{
				password= value;
			}
		}	

		/// <summary>
		/// Network provider prefix number
		/// </summary>
		public string Prefix
		{
			get
			{
				return prefix;
			}

			set
			{
				prefix= value;
			}
		}

		/// <summary>
		/// Suffix to the number.
		/// </summary>
		public string Suffix
		{
			get
			{
				return  suffix;
			}

			set
			{
				suffix = value;
			}
		}

		/// <summary>
		/// Where to save password. See Windows Mobile DDK for details.
		/// </summary>
		public string Domain
		{
			get
			{
				return domain;
			}

			set
			{
				domain = value;
			}
		}

		/// <summary>
		/// Country code associated with the number.
		/// </summary>
		public string CountryCode
		{
			get
			{
				return  countrycode;
			}

			set
			{
				countrycode = value;
			}
		}

		/// <summary>
		/// Area code associated with the number.
		/// </summary>
		public string AreaCode
		{
			get
			{
				return  areacode;
			}

			set
			{
				areacode = value;
			}
		}

		/// <summary>
		/// Custom parameter for provider specific information.
		/// </summary>
		public string Parm1
		{
			get
			{
				return  parm1;
			}

			set
			{
				parm1 = value;
			}
		}

		/// <summary>
		/// Custom parameter for provider specific information.
		/// </summary>
		public string Parm2
		{
			get
			{
				return  parm2;
			}

			set
			{
				parm2 = value;
			}
		}

		/// <summary>
		/// Custom parameter for provider specific information.
		/// </summary>
		public string Parm3
		{
			get
			{
				return  parm3;
			}

			set
			{
				parm3 = value;
			}
		}
	}
		
	/// <summary>
	/// Base Network definition.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(DialupNetwork))]
	[XmlInclude(typeof(WLANNetwork))]
	[XmlInclude(typeof(LANNetwork))]
	[XmlInclude(typeof(Gen25Network))]
	[XmlInclude(typeof(Gen3Network))]
	public class Network
	{
		/// <summary>
		/// Network cosntructor.
		/// </summary>
		public Network() 
		{
			// Every Network starts as LAN, including the dial-up, WLAN and cellular subclasses,
			// whose constructors do not change it. Callers must set TypeOfNetwork to match the
			// subclass.
			networkType = NetworkType.LAN;
			unit = "";
			// The extension field is left null here, so readers of Extension must handle a network
			// that has no extension.
			state = NetworkStateType.Unknown;
		}

		/// <summary>
		/// Network destructor.
		/// </summary>
		~Network()
		{
			unit = null;
		}
		
		/// <summary>
		/// Type of network
		/// </summary>
		protected NetworkType networkType;

		/// <summary>
		/// Unit to review data in.
		/// </summary>
		protected string unit;

		/// <summary>
		/// State of the network
		/// </summary>
		protected NetworkStateType state;

		/// <summary>
		/// Network specific extension.
		/// </summary>
		protected NetworkExtension extension;

		/// <summary>
		/// Type of network
		/// </summary>
		public NetworkType TypeOfNetwork
		{
			get
			{
				return networkType;
			}
			set
			{
				networkType=value;
			}
		}

		/// <summary>
		/// Unit to review data in.
		/// </summary>
		public string VolumeUnit
		{
			get
			{
				return unit;
			}
			set
			{
				unit=value;
			}
		}

		/// <summary>
		/// State of the network
		/// </summary>
		public NetworkStateType State
		{
			get
			{
				return state;
			}
			set
			{
				state=value;
			}
		}
		
		/// <summary>
		/// Network specific extension.
		/// </summary>
		public NetworkExtension Extension
		{
			get
			{
				return extension;
			}
			set
			{
				extension=value;
			}
		}
		
	}

	/// <summary>
	/// Dialup Network class.
	/// </summary>
	public class DialupNetwork: CyreZo.Network
	{
		/// <summary>
		/// DialupNetwork constructor.
		/// </summary>
		public DialupNetwork() { }
	}

	/// <summary>
	/// LAN network class.
	/// </summary>
	[Serializable]
	public class LANNetwork: CyreZo.Network
	{
		/// <summary>
		/// LANNetwork constructor.
		/// </summary>
		public LANNetwork() { tcpipInformation = new TCPIPInfo(); }

		/// <summary>
		/// LANNetwork destructor.
		/// </summary>
		~LANNetwork() { tcpipInformation = null; }

		/// <summary>
		/// Network addressing and name resolution information.
		/// </summary>
		protected TCPIPInfo tcpipInformation;

		/// <summary>
		/// Network addressing and name resolution information.
		/// </summary>
		public TCPIPInfo TCPIPInformation
		{
			get
			{
				return tcpipInformation;
			}
			set
			{
				tcpipInformation=value;
			}
		}
	}

	/// <summary>
	/// WLAN network class.
	/// </summary>
	[Serializable]
	public class WLANNetwork: LANNetwork
	{
		/// <summary>
		/// WLANNetwork constructor.
		/// </summary>
		public WLANNetwork() 
		{
			// The base LANNetwork constructor has already run, so TCPIPInformation is populated
			// before these wireless defaults are set.
			macAddress=ssid="";
			channel = 0;
			rssi = SignalStrengthType.OutOfRange;
			// This field hides HardwareDevice-style supportedNets only within this class. It holds
			// WLANNetworkTypes and is separate from any base member.
			supportedNets = new WLANNetworkTypes();
			secured = false;
			opMode = WLANOpMode.Infrastructure;
			authMode = WLANAuthMode.Open;
			encryption = WLANDataEncr.None;			
		}

		/// <summary>
		/// WLANNetwork destructor.
		/// </summary>
		~WLANNetwork()
		{
			macAddress=ssid=null;
			supportedNets = null;
		}

		/// <summary>
		/// Contains the work area operating mode
		/// </summary>
		protected WLANOpMode opMode;

		/// <summary>
		/// Authentication methods supported by the work area.
		/// </summary>
		protected WLANAuthMode authMode;

		/// <summary>
		/// Encryption method used for the work area to send and receive data
		/// </summary>
		protected WLANDataEncr encryption;

		/// <summary>
		/// SSID of the Network
		/// </summary>
		protected string ssid;
		/// <summary>
		/// Receive signal strength indicator for the work area.
		/// </summary>
		protected SignalStrengthType rssi;
		/// <summary>
		/// MAC address of the access point.
		/// </summary>
		protected string macAddress;
		/// <summary>
		/// Supported network types.
		/// </summary>
		protected WLANNetworkTypes supportedNets;
		/// <summary>
		/// Whether a network is secured or not.
		/// </summary>
		protected bool secured;
		/// <summary>
		/// Channel number of an available wireless network adapter.
		/// </summary>
		protected int channel;	

		/// <summary>
		/// Contains the work area operating mode
		/// </summary>
		public WLANOpMode OperatingMode
		{
			get
			{
				return opMode;
			}
			set
			{
				opMode=value;
			}
		}
	
		/// <summary>
		/// Authentication methods supported by the work area.
		/// </summary>
		public WLANAuthMode AuthenticationMode
		{
			get
			{
				return authMode ;
			}
			set
			{
				authMode=value;
			}
		}

		/// <summary>
		/// Encryption method used for the work area to send and receive data
		/// </summary>
		public WLANDataEncr DataEncryption
		{
			get
			{
				return encryption ;
			}
			set
			{
				encryption=value;
			}
		}

		/// <summary>
		/// SSID of the Network
		/// </summary>
		public string SSID 
		{
			get
			{
				return ssid;
			}
			set
			{
				ssid=value;
			}
		}
		
		/// <summary>
		/// Received Signal Strength Indicator.
		/// </summary>
		public SignalStrengthType SignalStrength
		{
			get
			{
				return rssi;
			}
			set
			{
				rssi=value;
			}
		}
		
		/// <summary>
		/// Access point MAC Address.
		/// </summary>
		public string MACAddress
		{
			get
			{
				return macAddress;
			}
			set
			{
				macAddress=value;
			}
		}
		
		/// <summary>
		/// Network types supported.
		/// </summary>
		public WLANNetworkTypes SupportedNetworks
		{
			get
			{
				return supportedNets;
			}
			set
			{
				supportedNets=value;
			}
		}
		
		/// <summary>
		/// Whether a network is WEP encrypted.
		/// </summary>
		public bool IsSecured
		{
			get
			{
				return secured;
			}
			set
			{
				secured=value;
			}
		}
		
		/// <summary>
		/// Channel number of WLAN adapter.
		/// </summary>
		public int Channel
		{
			get
			{
				return channel;
			}
			set
			{
				channel=value;
			}
		}
	}

	/// <summary>
	/// Gen25 network, such as EDGE and GPRS.
	/// </summary>
	[Serializable]	
	public class Gen25Network: Network
	{
		/// <summary>
		/// Gen25Network constructor.
		/// </summary>
		public Gen25Network() 
		{
			// The name, mcc and mnc fields start empty rather than null, so XmlSerializer writes
			// them as empty elements instead of omitting them.
			name=mcc=mnc="";
			// A new cellular network reports OutOfRange until a measured strength is assigned.
			rssi = SignalStrengthType.OutOfRange;
		}

		/// <summary>
		/// Gen25Network destructor.
		/// </summary>
		~Gen25Network()
		{
			name=mcc=mnc=null;
		}
		/// <summary>
		/// Mobile network code.
		/// </summary>
		protected string mnc;	
		
		/// <summary>
		/// Mobile country code.
		/// </summary>
		protected string mcc;	
		
		/// <summary>
		/// Name of the network.
		/// </summary>
		protected string name;	
		
		/// <summary>
		/// Signal strength of the network.
		/// </summary>
		protected SignalStrengthType rssi;	
	
		/// <summary>
		/// Mobile network code.
		/// </summary>
		public string MNC 
		{
			get
			{
				return mnc;
			}
			set
			{
				mnc=value;
			}	
		}

		/// <summary>
		/// Mobile country code.
		/// </summary>
		public string MCC 
		{
			get
			{
				return mcc;
			}
			set
			{
				mcc=value;
			}
		}

		/// <summary>
		/// Name of the network.
		/// </summary>
		public string Name 
		{
			get
			{
				return name;
			}
			set
			{
				name=value;
			}	
		}

		/// <summary>
		/// Signal strength of the network.
		/// </summary>
		public SignalStrengthType SignalStrength
		{
				get
				{
						return rssi ;
				}
				set
				{
						rssi=value;
				}
		}
	}

	/// <summary>
	/// Gen3 network, such as CDMA, UMTS.
	/// </summary>
	[Serializable]
	public class Gen3Network: Gen25Network
	{
		/// <summary>
		/// Gen3Network contructor.
		/// </summary>
		public Gen3Network() { }
	}

	/// <summary>
	/// Bands defined.
	/// </summary>
	public class Band
	{
		/// <summary>
		/// Band name, e.g. 850 MHz.
		/// </summary>
		public string Name;
		/// <summary>
		/// Frequency value.
		/// </summary>
		public int Value;
		/// <summary>
		/// Whether current band is selected.
		/// </summary>
		public bool Selected;

		/// <summary>
		/// Band constructor.
		/// </summary>
		/// <param name="bandName">Name of the band</param>
		/// <param name="bandValue">current value</param>
		/// <param name="bandSelected">is the band selected</param>
		public Band(string bandName
			, int bandValue
			, bool bandSelected)
		{
			// Band has no parameterless constructor, so XmlSerializer cannot deserialize it, and
			// BandsCollection is used only in memory.
			Name = bandName;
			Value = bandValue;
			Selected = bandSelected;
		}
	}

	/// <summary>
	/// Collection of Bands.
	/// </summary>
	public class BandsCollection: CollectionBase 
	{
		/// <summary>
		/// Add new band.
		/// </summary>
		/// <param name="newBand">New band to append</param>
		/// <returns>Index of new band</returns>
		public int Add(Band newBand)
		{
			// Returns the zero-based index of the new band, for example 0 for the first Add and 1
			// for the second. Duplicates and null are accepted.
			return List.Add(newBand);
		}

		/// <summary>
		/// Access to bands by index.
		/// </summary>
		public Band this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if a non-Band object was placed in the list
				// through the IList interface of CollectionBase.
				return(Band)List[index];
			}
			set
			{
				List[index] = value;
			}
		}	
	}

	/// <summary>
	/// Collection of network types.
	/// </summary>
	public class NetworkTypes: CollectionBase 
	{
		/// <summary>
		/// Add new network type.
		/// </summary>
		/// <param name="newType">New network type to append</param>
		/// <returns>Index of new network type</returns>
		public int Add(NetworkType newType)
		{
			return List.Add(newType);
		}

		/// <summary>
		/// Access to network types by index.
		/// </summary>
		public NetworkType this[int index]
		{
			get
			{
				return(NetworkType)List[index];
			}
			set
			{
				List[index] = value;
			}
		}	
	}

	/// <summary>
	/// Collection of WLAN network types.
	/// </summary>
	public class WLANNetworkTypes: CollectionBase 
	{
		/// <summary>
		/// Add new WLAN network type.
		/// </summary>
		/// <param name="newType">New WLAN network type to append</param>
		/// <returns>Index of new WLAN network type</returns>
		public int Add(WLANNetworkType newType)
		{
			return List.Add(newType);
		}

		/// <summary>
		/// Access to WLAN network types by index.
		/// </summary>
		public WLANNetworkType this[int index]
		{
			get
			{
				return(WLANNetworkType)List[index];
			}
			set
			{
				List[index] = value;
			}
		}	
	}

	/// <summary>
	/// Phonebook entry.
	/// </summary>
	public class PhonebookEntry
	{
		/// <summary>
		/// Name in the entry.
		/// </summary>
		public string Identifier;
		/// <summary>
		/// Phone number under the entry.
		/// </summary>
		public string Phone;
	}

	/// <summary>
	/// Phonebook memory settings of a device.
	/// </summary>
	[Serializable]
	public class PhonebookMemory
	{
	}

	/// <summary>
	/// SMS settings of a device.
	/// </summary>
	[Serializable]
	public class SMSSettings
	{
	}

	/// <summary>
	/// Saved Phonebook Entry.
	/// </summary>
	public class PhonebookCollection: CollectionBase
	{
					/// <summary>
		/// Add new phonebook entry.
		/// </summary>
		/// <param name="newEntry">New entry to append</param>
		/// <returns>Index of new entry</returns>
		public int Add(PhonebookEntry newEntry)
		{
			// Add does no duplicate check, so callers must test ContainsAttribute first to keep
			// Identifier and Phone pairs unique.
			return List.Add(newEntry);
		}

		/// <summary>
		/// Access to entries by index.
		/// </summary>
		public PhonebookEntry this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if a non-PhonebookEntry object was placed
				// in the list through the IList interface of CollectionBase.
				return(PhonebookEntry)List[index];
			}
			set
			{
				List[index] = value;
			}
		}
		
		/// <summary>
		/// Find whether the entry already exists.
		/// </summary>
		/// <param name="strIdentifier">Name in the entry</param>
		/// <param name="strPhone">Phone number under the phone book entry</param>
		/// <returns>True if the Name and Phone pair does not exist yet</returns>
		public bool ContainsAttribute(string strIdentifier, string strPhone)
		{
			// Inverted result: true means no entry matches both Identifier and Phone, false means
			// a duplicate pair was found. An empty collection returns true. Both fields must match
			// exactly with ordinal string equality, so a pair differing only in case or spacing
			// counts as new.
			System.Boolean blnNotFound = true;
			// The scan locks List.SyncRoot, but Add and the indexer in this class take no lock, so
			// the lock only orders this scan against other code that locks the same root.
			lock(List.SyncRoot)
			{
				for (int loop=0; loop < List.Count; loop++)
				{
					// A null item in the list would throw here, because CollectionBase accepts
					// null through Add.
					if(((PhonebookEntry)List[loop]).Identifier == strIdentifier &&
						((PhonebookEntry)List[loop]).Phone == strPhone)
					{
						blnNotFound = false;
						// The first match is enough to decide the result, so the scan stops there.
						break;
					}
				}
			}
	
			return blnNotFound;
		}
	}

	/// <summary>
	/// VPN configuration information used during network transport.
	/// </summary>
	public class VPNEntry
	{
		/// <summary>
		/// VPN Encpsulation strategy
		/// </summary>
		private int m_intVpnStrategy = 0;
		/// <summary>
		/// Use PAP for authentication
		/// </summary>
		private bool m_boolPAP = false;
		/// <summary>
		/// Use SPAP authentication
		/// </summary>
		private bool m_boolSPAP = false;
		/// <summary>
		/// Use CHAP authentication
		/// </summary>
		private bool m_boolCHAP = false;
		/// <summary>
		/// Use MSCHAP authentication
		/// </summary>
		private bool m_boolMSCHAP = false;
		/// <summary>
		/// Use legacy MSCHAP authentication.
		/// </summary>
		private bool m_boolOlderMSCHAP = false;
		/// <summary>
		/// Use MSCHAP v2 authentication
		/// </summary>
		private bool m_boolMSCHAPV2 = false;
		/// <summary>
		/// use logon credentials of the device as VPN credentials.
		/// </summary>
		private bool m_boolUseLogonCredential = false;
		/// <summary>
		/// Use maximum encryption
		/// </summary>
		private bool m_boolMaxEncryption = false;
		/// <summary>
		/// Use required encryption
		/// </summary>
		private bool m_boolRequiredEncryption = false;
		/// <summary>
		/// Use optional encryption
		/// </summary>
		private bool m_boolOptionEncryption = false;
		/// <summary>
		/// Use no encryption
		/// </summary>
		private bool m_boolNoEncryption = false;
	
		/// <summary>
		/// VPN Encpsulation strategy
		/// </summary>
		public int VPNStrategy
		{
			get { return m_intVpnStrategy; }
			set { m_intVpnStrategy = value; }
		}
		/// <summary>
		/// Use PAP for authentication
		/// </summary>
		public bool PAP
		{
			get { return m_boolPAP; }
			set { m_boolPAP = value; }
		}
		/// <summary>
		/// Use SPAP authentication
		/// </summary>
		public bool SPAP
		{
			get { return m_boolSPAP; }
			set { m_boolSPAP = value; }
		}
		/// <summary>
		/// Use CHAP authentication
		/// </summary>
		public bool CHAP
		{
			get { return m_boolCHAP; }
			set { m_boolCHAP = value; }
		}
		/// <summary>
		/// Use MSCHAP authentication
		/// </summary>
		public bool MSCHAP
		{
			get { return m_boolMSCHAP; }
			set { m_boolMSCHAP = value; }
		}
		/// <summary>
		/// Use legacy MSCHAP authentication
		/// </summary>
		public bool OlderMSCHAP
		{
			get { return m_boolOlderMSCHAP; }
			set { m_boolOlderMSCHAP = value; }
		}
		/// <summary>
		/// Use MSCHAP v2 authentication
		/// </summary>
		public bool MSCHAPV2
		{
			get { return m_boolMSCHAPV2; }
			set { m_boolMSCHAPV2 = value; }
		}
		/// <summary>
		/// use logon credentials of the device as VPN credentials
		/// </summary>
		public bool UseLogonCredential
		{
			get { return m_boolUseLogonCredential; }
			set { m_boolUseLogonCredential = value; }
		}
		/// <summary>
		/// Use no encryption
		/// </summary>
		public bool NoEncryption
		{
			get { return m_boolNoEncryption; }
			set { m_boolNoEncryption = value; }
		}
		/// <summary>
		/// Use optional encryption
		/// </summary>
		public bool OptionalEncryption
		{
			get { return m_boolOptionEncryption; }
			set { m_boolOptionEncryption = value; }
		}
		/// <summary>
		/// Use required encryption
		/// </summary>
		public bool RequiredEncryption
		{
			get { return m_boolRequiredEncryption; }
			set { m_boolRequiredEncryption = value; }
		}
		/// <summary>
		/// Use maximum encryption
		/// </summary>
		public bool MaxEncryption
		{
			get { return m_boolMaxEncryption; }
			set { m_boolMaxEncryption = value; }
		}
	}

	/// <summary>
	/// Network Security definition defining user credentials
	/// </summary>
	[Serializable]
	public class UserSecurityInfo
	{
		/// <summary>
		/// UserSecurityInfo constructor
		/// </summary>
		public UserSecurityInfo() 
		{ 
			// The Password property is documented as encrypted, but this class does no encryption
			// and stores whatever string it is given.
			userName=password=domain="";
		}

		/// <summary>
		/// UserSecurityInfo destructor
		/// </summary>
		~UserSecurityInfo()
		{
			userName=password=domain=null;
		}
		/// <summary>
		/// UserName.
		/// </summary>
		private string userName;
		/// <summary>
		/// Encrypted password.
		/// </summary>
		private string password;
		/// <summary>
		/// Domain.
		/// </summary>
		private string domain;
		
		/// <summary>
		/// UserName.
		/// </summary>
		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName=value;
			}
		}

		/// <summary>
		/// Encrypted password.
		/// </summary>
		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password=value;
			}
		}

		/// <summary>
		/// Domain.
		/// </summary>
		public string Domain
		{
			get
			{
				return domain;
			}
			set
			{
				domain=value;
			}
		}
	}
	
	/// <summary>
	/// Calling card options.
	/// </summary>
	[Serializable]
	public class CallingCardOptions
	{		
		
		/// <summary>
		/// CallingCardOptions constructor.
		/// </summary>
		public CallingCardOptions() { dialSequence=pin="";}
		/// <summary>
		/// Dial Sequence.
		/// </summary>
		private string dialSequence;
		/// <summary>
		/// calling card pin number.
		/// </summary>
		private string pin;

		/// <summary>
		/// Dial Sequence.
		/// </summary>
		public string DialSequence
		{
			get
			{
				return dialSequence;
			}
			set
			{
				dialSequence=value;
			}
		}

		/// <summary>
		/// calling card pin number.
		/// </summary>
		public string Pin
		{
			get
			{
				return pin;
			}
			set
			{
				pin=value;
			}
		}
	}

	/// <summary>
	/// Saved shut down options to reboot or not to reboot.
	/// </summary>
	[Serializable]
	public class ShutDownOption
	{
		/// <summary>
		/// ShutDownOption constructor.
		/// </summary>
		public ShutDownOption() { intReboot=0; }

		/// <summary>
		/// Whether to reboot the device or not.
		/// </summary>
		private int intReboot;
 
		/// <summary>
		/// Whether to reboot the device or not.
		/// </summary>
		public int Reboot
		{
			get
			{
				return intReboot;
			}
			set
			{
				intReboot=value;
			}
		}
	}

	/// <summary>
	/// Dialup network definition.
	/// </summary>
	[Serializable]
	public class DialupOptions
	{
		/// <summary>
		/// DialupOptions constructor.
		/// </summary>
		public DialupOptions() 
		{
			// Dial-up defaults to tone dialing with no dialing rules and no calling card. The
			// empty number strings mean nothing is added to the dialed number.
			disblWaitNumber=outLineNumber="";
			callMode=DialupCallingMode.Tone;
			useDialRules=false; 
			countryId=countryCode=areaCode="";
			useCallCard = false;
			// A CallingCardOptions object exists even while UseCallingCard is false, so
			// CallingCard is non-null by default.
			callCardOpts = new CallingCardOptions();
			script = prefix=suffix="";
		}
		
		/// <summary>
		/// Number to dial to get an outside line.
		/// </summary>
		private string outLineNumber;
		
		/// <summary>
		/// Number for disabling call waiting feature for long distance calls.
		/// </summary>
		private string disblWaitNumber;
		
		/// <summary>
		/// Blind - tone detect
		/// </summary>
		private DialupCallingMode callMode;
		
		/// <summary>
		/// Whether to use the rules configured
		/// </summary>
		private bool useDialRules;
		
		/// <summary>
		/// Country Id field.
		/// </summary>
		private string countryId;
		
		/// <summary>
		/// Country code
		/// </summary>
		private string countryCode;
		
		/// <summary>
		/// Area Code that the device is in.
		/// </summary>
		private string areaCode;

		/// <summary>
		/// Whether to use the calling card details.
		/// </summary>
		bool useCallCard;

		/// <summary>
		/// Calling Card options to use.
		/// </summary>
		CallingCardOptions callCardOpts;

		/// <summary>
		/// Script to use while connecting.
		/// </summary>
		string script;

		/// <summary>
		/// Prefix to insert before the number.
		/// </summary>
		string prefix;

		/// <summary>
		/// Suffix to insert after the number.
		/// </summary>
		string suffix;

		/// <summary>
		/// Number to dial to get an outside line.
		/// </summary>
		public string OutsideLineNumber
		{
			get
			{
				return outLineNumber;
			}
			set
			{
				outLineNumber=value;
			}
		}

		/// <summary>
		/// Number for disabling call waiting feature for long distance calls.
		/// </summary>
		public string DisableCallWaitingNumber
		{
			get
			{
				return disblWaitNumber;
			}
			set
			{
				disblWaitNumber=value;
			}
		}

		/// <summary>
		/// Blind - tone detect
		/// </summary>
		public DialupCallingMode CallMode
		{
			get
			{
				return callMode;
			}
			set
			{
				callMode=value;
			}
		}

		/// <summary>
		/// Whether to use the rules configured
		/// </summary>
		public bool UseDialingRules
		{
			get
			{
				return useDialRules;
			}
			set
			{
				useDialRules=value;
			}
		}

		/// <summary>
		/// Country Id field.
		/// </summary>
		public string CountryID
		{
			get
			{
				return countryId;
			}
			set
			{
				countryId=value;
			}
		}

		/// <summary>
		/// Country code
		/// </summary>
		public string CountryCode
		{
			get
			{
				return countryCode;
			}
			set
			{
				countryCode=value;
			}
		}

		/// <summary>
		/// Area Code that the device is in.
		/// </summary>
		public string AreaCode
		{
			get
			{
				return areaCode;
			}
			set
			{
				areaCode=value;
			}
		}

		/// <summary>
		/// Whether to use the calling card details.
		/// </summary>
		public bool UseCallingCard
		{
			get
			{
				return useCallCard;
			}
			set
			{
				useCallCard=value;
			}
		}

		/// <summary>
		/// Calling Card options to use.
		/// </summary>
		public CallingCardOptions CallingCard
		{
			get
			{
				return callCardOpts;
			}
			set
			{
				callCardOpts=value;
			}
		}

		/// <summary>
		/// Script to use while connecting.
		/// </summary>
		public string Script
		{
			get
			{
				return script;
			}
			set
			{
				script=value;
			}
		}

		/// <summary>
		/// Prefix to insert before the number.
		/// </summary>
		public string Prefix
		{
			get
			{
				return prefix;
			}
			set
			{
				prefix=value;
			}
		}

		/// <summary>
		/// Suffix to insert after the number.
		/// </summary>
		public string Suffix
		{
			get
			{
				return suffix;
			}
			set
			{
				suffix=value;
			}
		}
	}

	/// <summary>
	/// Saved dial-up preferences and options 
	/// </summary>
	[Serializable]
	public class DialupInfo
	{		
		/// <summary>
		/// DialupInfo constructor.
		/// </summary>
		public DialupInfo() { phone=domain=""; options = new DialupOptions(); } 

		/// <summary>
		/// DialupInfo destructor.
		/// </summary>
		~DialupInfo() { phone=domain=null; }

		/// <summary>
		/// Dial up number.
		/// </summary>
		private string phone;
		
		/// <summary>
		/// Dial up domain.
		/// </summary>
		private string domain;
		
		/// <summary>
		/// Dialup options.
		/// </summary>
		private DialupOptions options;

		/// <summary>
		/// Dial up number.
		/// </summary>
		public string Phone
		{
			get
			{
				return phone;
			}
			set
			{
				phone=value;
			}
		}

		/// <summary>
		/// Dial up domain.
		/// </summary>
		public string Domain
		{
			get
			{
				return domain;
			}
			set
			{
				domain=value;
			}
		}

		/// <summary>
		/// Dial up options.
		/// </summary>
		public DialupOptions Options
		{
			get
			{
				return options;
			}
			set
			{
				options=value;
			}
		}
	}

	/// <summary>
	/// Gen2.5 based network information.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Gen3NetworkInfo))]
	public class Gen25NetworkInfo
	{
		/// <summary>
		/// Gen25NetworkInfo constructor.
		/// </summary>
		public Gen25NetworkInfo()
		{
			// Both compressions default to off and the APN starts empty. Gen3NetworkInfo inherits
			// these defaults unchanged.
			apn="";
			headerCompr=dataCompr=false;
		}

		/// <summary>
		/// Gen25NetworkInfo destructor.
		/// </summary>
		~Gen25NetworkInfo()
		{
			apn=null;
		}
		/// <summary>
		/// Access point name for the network.
		/// </summary>
		protected string apn;		

		/// <summary>
		/// Whether header compression is turned on.
		/// </summary>
		protected bool headerCompr;		

		/// <summary>
		/// Whether data compression is turned on.
		/// </summary>
		protected bool dataCompr;		

		/// <summary>
		/// Access point name for the network.
		/// </summary>
		public string APN
		{
			get
			{
				return apn;
			}
			set
			{
				apn=value;
			}
		}
		
		/// <summary>
		/// Whether header compression is turned on.
		/// </summary>
		public bool HeaderCompression
		{
			get
			{
				return headerCompr;
			}
			set
			{
				headerCompr=value;
			}
		}
		
		/// <summary>
		/// Whether data compression is turned on.
		/// </summary>
		public bool DataCompression
		{
			get
			{
				return dataCompr;
			}
			set
			{
				dataCompr=value;
			}
		}		
	
	}
	
	/// <summary>
	/// Network definition.
	/// </summary>
	[Serializable]
	public class Gen3NetworkInfo: Gen25NetworkInfo
	{
		/// <summary>
		/// Gen3NetworkInfo constructor.
		/// </summary>
		public Gen3NetworkInfo() { }
	}

	/// <summary>
	/// Holds the environment information for CyreZo server.
	/// </summary>
	[Serializable]
	public class EnvironInfo
	{
		/// <summary>
		/// EnvironInfo constructor.
		/// </summary>
		public EnvironInfo() 
		{
			operatingSystem = frameWork = browser = zmVersion = "";
		}

		/// <summary>
		/// EnvironInfo destructor.
		/// </summary>
		~EnvironInfo()
		{
			operatingSystem = frameWork = browser = zmVersion = null;
		}
	
		/// <summary>
		/// Specifies the Operating System
		/// </summary>
		private string operatingSystem;
	
		/// <summary>
		/// Specifies the Framework being used.
		/// </summary>
		private string frameWork;
	
		/// <summary>
		/// Specifies the browser being used.
		/// </summary>
		private string browser;
	
		/// <summary>
		/// Specifies the CyreZo Version being used.
		/// </summary>
		private string zmVersion;

		/// <summary>
		/// Specifies the Operating System
		/// </summary>
		public string OperatingSystem
		{
			get { return operatingSystem;}
			set { operatingSystem = value;}
		}
		
		/// <summary>
		/// Specifies the Framework being used.
		/// </summary>
		public string Framework
		{
			get { return frameWork;}
			set { frameWork = value;}
		}
		
		/// <summary>
		/// Specifies the browser being used.
		/// </summary>
		public string Browser
		{
			get { return browser;}
			set { browser = value;}
		}
		
		/// <summary>
		/// Specifies the CyreZo Version being used.
		/// </summary>
		public string CyreZoVersion
		{
			get { return zmVersion;}
			set { zmVersion = value;}
		}
	}

	/// <summary>
	/// Saved Wi-Fi smartcard options for PEAP and TLS authentication.
	/// </summary>
	[Serializable]
	public class WLANSmartcardInfo
	{
		/// <summary>
		/// WLANSmartcardInfo constructor.
		/// </summary>
		public WLANSmartcardInfo() 
		{ 
			// certHash starts null with certLen 0. Nothing here keeps CertificateLength in step
			// with the length of the Certificate array, so callers must set both together.
			pin=scName=""; certHash=null;certLen=0;
		}

		/// <summary>
		/// WLANSmartcardInfo destructor.
		/// </summary>
		~WLANSmartcardInfo()
		{
			pin=scName=null; certHash=null;
		}
		/// <summary>
		/// Smartcard PIN number.
		/// </summary>
		private string pin;

		/// <summary>
		/// Hash checksum for validating certificate.
		/// </summary>
		private ushort[] certHash;

		/// <summary>
		/// Certificate length.
		/// </summary>
		private int certLen;

		/// <summary>
		/// Name of the smart card.
		/// </summary>
		private string scName;

		/// <summary>
		/// Smartcard PIN number.
		/// </summary>
		public string SmartcardPIN   
		{
			get
			{
				return pin;
			}
			set
			{
				pin=value;
			}
		}
	

		/// <summary>
		/// Hash checksum for validating certificate.
		/// </summary>
		public ushort[] Certificate   
		{
			get
			{
				return certHash;
			}
			set{
				// The caller's array is stored by reference, not copied, so later changes to that
				// array show through this property.
				certHash=value;
			}
		}

		/// <summary>
		/// Certificate length.
		/// </summary>
		public int CertificateLength   
		{
			get
			{
				return certLen;
			}
			set
			{
				certLen=value;
			}
		}

		/// <summary>
		/// Name of the smart card.
		/// </summary>
		public string SmartcardName   
		{
			get
			{
				return scName;
			}
			set
			{
				scName=value;
			}
		}
	}
	
	/// <summary>
	/// Base for client-side wireless class definition
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(WLANAuthenticationMD5))]
	[XmlInclude(typeof(WLANAuthenticationLEAP))]
	[XmlInclude(typeof(WLANAuthenticationEAPFAST))]
	[XmlInclude(typeof(WLANAuthenticationTLS))]
	[XmlInclude(typeof(WLANAuthenticationPEAP))]
	[XmlInclude(typeof(WLANAuthenticationEAPSIM))]
	[XmlInclude(typeof(WLANAuthenticationTTLS))]
	public abstract class BaseAuthenticationType
	{
		/// <summary>
		/// BaseAuthenticationType constructor.
		/// </summary>
		public BaseAuthenticationType() 
		{ 
			// The 802.1X defaults prompt for credentials, use no challenge, and use a static
			// password. Every subclass inherits these defaults unless it overrides them.
			credMode=Dot1XCredMode.PromptForCredentials;challengeType=Dot1XChallengeType.ChallengeNone; pwdMode= Dot1XPasswdMode.Static;
			// A smartcard info object is always created, even for methods that never use one, so
			// SmartcardInformation is non-null unless a caller sets it to null.
			smartCardInfo = new WLANSmartcardInfo();
		}

		/// <summary>
		/// BaseAuthenticationType destructor.
		/// </summary>
		~BaseAuthenticationType()
		{
			smartCardInfo = null;
		}

		/// <summary>
		/// WLAN smart card related information.
		/// </summary>
		protected WLANSmartcardInfo smartCardInfo;

		/// <summary>
		/// Credential mode.
		/// </summary>
		protected Dot1XCredMode credMode;
	
		/// <summary>
		/// Certificate validation mode.
		/// </summary>
		protected Dot1XChallengeType challengeType;
	
		/// <summary>
		/// Password mode.
		/// </summary>
		protected Dot1XPasswdMode pwdMode;
	
		/// <summary>
		/// WLAN smart card related information.
		/// </summary>
		public WLANSmartcardInfo SmartcardInformation   
		{
			get
			{
				return smartCardInfo;
			}
			set{
				smartCardInfo=value;
			}
		}
	
		/// <summary>
		/// Credential mode.
		/// </summary>
		public Dot1XCredMode CredentialsMode   
		{
			get
			{
				return credMode;
			}
			set{
				credMode=value;
			}
		}
	
		/// <summary>
		/// Certificate validation mode.
		/// </summary>
		public Dot1XChallengeType ChallengeType   
		{
			get
			{
				return this.challengeType;
			}
			set{
				this.challengeType= value;
			}
		}
	
		/// <summary>
		/// Password mode.
		/// </summary>
		public Dot1XPasswdMode PasswordMode   
		{
			get
			{
				return pwdMode;
			}
			set{
				pwdMode=value;
			}
		}
	}
	
	/// <summary>
	/// Saved Wi-Fi MD5 authentication options.
	/// </summary>
	[Serializable]
	public class WLANAuthenticationMD5: BaseAuthenticationType
	{
		/// <summary>
		/// WLANAuthenticationMD5 constructor.
		/// </summary>
		public WLANAuthenticationMD5() { userSecInfo=new UserSecurityInfo(); }

		/// <summary>
		/// WLANAuthenticationMD5 destructor.
		/// </summary>
		~WLANAuthenticationMD5() { userSecInfo=null; }
		
		/// <summary>
		/// MD5 credential information.
		/// </summary>
		protected UserSecurityInfo userSecInfo;
	
		/// <summary>
		/// MD5 credential information.
		/// </summary>
		public UserSecurityInfo UserCredentials   
		{
			get
			{
				return userSecInfo;
			}
			set{
				userSecInfo=value;
			}
		}
	}
	
	/// <summary>
	/// Saved Wi-Fi EAP-SIM Options.
	/// </summary>
	[Serializable]
	public class WLANAuthenticationEAPSIM: BaseAuthenticationType
	{
		/// <summary>
		/// WLANAuthenticationEAPSIM constructor.
		/// </summary>
		public WLANAuthenticationEAPSIM() { userId="";}

		/// <summary>
		/// WLANAuthenticationEAPSIM destructor.
		/// </summary>
		~WLANAuthenticationEAPSIM() { userId=null;}
		/// <summary>
		/// User identity
		/// </summary>
		protected string userId;
	
		/// <summary>
		/// Layer 2 authentication identity
		/// </summary>
		/// <remarks>
		/// This parameter is required only when configuring EAP-SIM in Hardware-Based profiles They are ignored if EAP-SIM configured in the Software-Based profiles, as they are calculated from the IMSI in the SIM card.
		/// </remarks>
		public string UserIdentity   
		{
			get
			{
				return userId;
			}
			set{
				userId=value;
			}
		}
	}
}
