using CyreZo;

namespace CyreZo.Tests
{
	/// <summary>
	/// A device plug-in that drives no device, as a caller's plug-in would be registered.
	/// </summary>
	public class TestPlugin : DevicePlugin
	{
		public TestPlugin(string id) { pluginId = id; }
		public override bool OpenDevice() { return true; }
		public override bool CloseDevice() { return true; }
		public override bool PauseProcess() { return true; }
		public override bool ResumeProcess() { return true; }
		public override void RefreshDeviceData() { }
	}
}
