/*
 * Walks through the library's main uses in order from a console entry point. It builds an
 * SMS-SUBMIT PDU from a phone number and text, and decodes a fixed SMS-DELIVER PDU. It round-trips
 * a WLAN profile through XmlSerializer. It then registers two plug-ins for WLAN in PluginsTable
 * and picks one as active. Last, it saves the PluginsMapper map to a temporary folder, unloads it
 * and loads it back to look up the WLAN entry. The table and mapper are reached through their
 * Instance properties, so these steps change state shared by the whole process.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using CyreZo;

namespace Example
{
	/// <summary>
	/// A minimal device plug-in of the example's own: it drives no device.
	/// </summary>
	class ExamplePlugin : DevicePlugin
	{
		/// <summary>
		/// The id given here is the one that SetActivePlugin is later called with to choose this
		/// plug-in.
		/// </summary>
		public ExamplePlugin(string id) { pluginId = id; }
		public override bool OpenDevice() { return true; }
		public override bool CloseDevice() { return true; }
		public override bool PauseProcess() { return true; }
		public override bool ResumeProcess() { return true; }
		public override void RefreshDeviceData() { }
	}

	/// <summary>
	/// Does a caller's part: encodes and decodes an SMS, writes a profile to XML, registers
	/// plug-ins and saves the plug-in map.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			// Both arguments are optional: with none, a sample international number and the text
			// "Hello" are used.
			string strPhone = args.Length > 0 ? args[0] : "+491234567890";
			string strText = args.Length > 1 ? args[1] : "Hello";

			Console.WriteLine("PDU: " + SMSInfo.ConvertToPDU(strPhone, strText, DCScheme.DefaultAlphabet));

			// A received SMS-DELIVER: SMSC +491710760000, sender +491234567890, text "Hello".
			SMSInfo objSMS = SMSInfo.ConvertFromPDU("079194710167000004" + "0C91942143658709" + "0000" + "62211161000000" + "05C8329BFD06");
			// The PDU above is an SMS-DELIVER, so the sender lands in PhoneNo and the decoded text
			// in Message.
			Console.WriteLine("Received from " + objSMS.PhoneNo + ": " + objSMS.Message);

			WLANProfile objWLAN = new WLANProfile();
			objWLAN.Name = "Office";
			objWLAN.GeneralInformation.SSID = "office-net";
			Profiles objProfiles = new Profiles();
			objProfiles.Add(objWLAN);
			XmlSerializer objSerializer = new XmlSerializer(typeof(Profiles));
			StringWriter objWriter = new StringWriter();
			objSerializer.Serialize(objWriter, objProfiles);
			// Reading the written text back checks that the WLAN profile survives inside Profiles
			// as its own type.
			Profiles objRead = (Profiles)objSerializer.Deserialize(new StringReader(objWriter.ToString()));
			// The indexer gives the base profile type, so reaching GeneralInformation needs the
			// cast back to WLANProfile.
			Console.WriteLine("Profile read back: " + objRead[0].Name + ", SSID " + ((WLANProfile)objRead[0]).GeneralInformation.SSID);

			PluginsRefCollection refCol = new PluginsRefCollection();
			refCol.Add(new PluginRefType(false, new ExamplePlugin("PluginA"), 1, "PluginA.dll"));
			refCol.Add(new PluginRefType(false, new ExamplePlugin("PluginB"), 2, "PluginB.dll"));
			// The collection is keyed by network type, and SetActivePlugin then looks the id up
			// within that key's collection.
			PluginsTable.Instance.Add(NetworkType.WLAN, refCol);
			PluginsTable.Instance.SetActivePlugin(NetworkType.WLAN, "PluginB");
			Console.WriteLine("Active WLAN plug-in: " + PluginsTable.Instance.GetActivePlugin(NetworkType.WLAN).PluginID);

			string strMapDir = Path.Combine(Path.GetTempPath(), "CyreZoExample");
			Directory.CreateDirectory(strMapDir);
			PluginsMapper.Instance.MapEntries.Add(new PersistentPluginsMapEntry(NetworkType.WLAN, "*", "*", "PluginB.dll", "PluginB", 2));
			PluginsMapper.Instance.SavePluginsMap(strMapDir);
			// Unloading empties MapEntries, so the entry printed below can only come from the file
			// just saved.
			PluginsMapper.Instance.UnloadPluginsMap();
			PluginsMapper.Instance.LoadPluginsMap(strMapDir);
			// FindEntryForNetwork takes only entries whose device ids are the "*" wildcard, so the
			// entry added above is the one found.
			PersistentPluginsMapEntry objEntry = PluginsMapper.Instance.MapEntries.FindEntryForNetwork(NetworkType.WLAN);
			Console.WriteLine("Plug-in map entry for WLAN: " + objEntry.PluginID + " at " + objEntry.PluginPath);
		}
	}
}
