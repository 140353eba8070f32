/*
 * Abstract base for plugins that drive one hardware device: subclasses implement opening, closing,
 * pausing, resuming and refreshing, and each operation reports success as a bool. Readiness,
 * profile name, profile and plugin ID are read-only here, so only subclasses set them; callers can
 * set the selected device and the custom flag.
 */
#region Using directives


#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for DevicePlugin.
	/// </summary>
	public abstract class DevicePlugin
	{
		#region Members

		protected HardwareDevice		device;
		
		protected string				pluginId;
		protected string				profileName;
		protected bool					isReady;
		protected bool					isCriticalActRunning;
		protected bool					enabled;
		
		protected int					customFlag;

		protected Profile				zmProfile;

		#endregion

		#region Construct-Destruct

		/// <summary>
		/// Starts with no device and empty IDs; isReady stays false and zmProfile stays null until
		/// a subclass sets them.
		/// </summary>
		public DevicePlugin()
		{
			device = null;
			pluginId = "";
			isCriticalActRunning = false;
			enabled = false;
			profileName = "";
			customFlag = 0;
		}

		~DevicePlugin()
		{
			device = null;
			pluginId = null;
			profileName = null;
		}

		#endregion

		#region Interface methods

		public abstract bool OpenDevice();
		
		public abstract bool CloseDevice();

		public abstract bool PauseProcess();

		public abstract bool ResumeProcess();

		public abstract void RefreshDeviceData();
		#endregion

		#region Properties
		public int CustomFlag
		{
			get { return customFlag; }
			set { customFlag = value; }
		}
		
		public bool IsReady
		{
			get {return isReady;}
		}

		public string ProfileName
		{
			get {return profileName;}
		}

		public Profile ZMProfile
		{
			get {return zmProfile;}
		}

		public string PluginID
		{
			get {return pluginId;}
		}

		public HardwareDevice SelectedDevice
		{
			get { return device; }
			set { device = value; }
		}
		
		#endregion

		#region Events

		public virtual event StateChangedDelegate DeviceInitialized;

		#endregion
	}
}
