/*
 * Tests the PluginsMapper singleton and its map of PersistentPluginsMapEntry records. The tests
 * cover saving the map to a folder, unloading it and loading it back, dropping the entries of one
 * network type, and looking entries up by device and by network. Each file test gets a new folder
 * under the temp path, so a map saved by another run is never picked up. The lookup tests work on
 * a fresh collection and leave the singleton untouched.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	/// <summary>
	/// PluginsMapper is a singleton, so every test that uses it lives in this class.
	/// </summary>
	public class PluginsMapperTests
	{
		/// <summary>
		/// A GUID without dashes makes the folder name unique, so no earlier map file can be in it.
		/// </summary>
		private static string NewFolder()
		{
			string strPath = Path.Combine(Path.GetTempPath(), "CyreZoTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strPath);
			return strPath;
		}

		/// <summary>
		/// Three entries name real devices at priority 1, one each for LAN, WLAN and Gen25. A
		/// fourth WLAN entry uses the "*" wildcard at priority 2, and only the network lookup
		/// should pick it.
		/// </summary>
		private static PersistentPluginsMapEntries NewMap()
		{
			PersistentPluginsMapEntries objMap = new PersistentPluginsMapEntries();
			objMap.Add(new PersistentPluginsMapEntry(NetworkType.LAN, "Card #1", "Card #1", "lan.dll", "P1", 1));
			objMap.Add(new PersistentPluginsMapEntry(NetworkType.WLAN, "Card", "Radio", "wlan.dll", "P2", 1));
			objMap.Add(new PersistentPluginsMapEntry(NetworkType.Gen25, "Modem", "Card", "gen25.dll", "P3", 1));
			objMap.Add(new PersistentPluginsMapEntry(NetworkType.WLAN, "*", "*", "any.dll", "P4", 2));
			return objMap;
		}

		[Fact]
		public void PluginsMap_SavesUnloadsAndLoadsBack()
		{
			string strFolder = NewFolder();
			// Replacing the whole map keeps entries left by another test out of the saved file.
			PluginsMapper.Instance.MapEntries = NewMap();

			PluginsMapper.Instance.SavePluginsMap(strFolder);
			PluginsMapper.Instance.UnloadPluginsMap();
			Assert.Empty(PluginsMapper.Instance.MapEntries);
			PluginsMapper.Instance.LoadPluginsMap(strFolder);

			Assert.Equal(4, PluginsMapper.Instance.MapEntries.Count);
			PersistentPluginsMapEntry objEntry = PluginsMapper.Instance.MapEntries.FindEntryForNetwork(NetworkType.WLAN);
			Assert.Equal("any.dll", objEntry.PluginPath);
			Assert.Equal("P4", objEntry.PluginID);
			Assert.Equal(2, objEntry.Priority);
			// Unloading by network type drops the WLAN entries, so the network lookup then answers
			// null.
			PluginsMapper.Instance.UnloadPluginsMap(NetworkType.WLAN);
			Assert.Null(PluginsMapper.Instance.MapEntries.FindEntryForNetwork(NetworkType.WLAN));
		}

		[Fact]
		public void FindEntries_CutTheInstanceSuffixAndMatchEitherID()
		{
			PersistentPluginsMapEntries objMap = NewMap();

			// "Card #2" is read as "Card": the entry stored as "Card #1" no longer matches.
			Assert.Equal("P2", objMap.FindEntryForDevice("Card #2", "Card #2").PluginID);
			// The WLAN entry matches "Card" by its first id and the Gen25 entry by its second, and
			// both come back in map order.
			Assert.Equal(new object[] { objMap[1], objMap[2] }, objMap.FindEntriesForDevice("Card #2", "Card #2").ToArray());
			Assert.Equal(2, objMap.CountEntriesForDevice("Card #2", "Card #2"));
			Assert.Null(objMap.FindEntryForDevice("Phone", "Phone"));
		}

		[Fact]
		public void FindEntryForNetwork_TakesOnlyWildcardEntries()
		{
			PersistentPluginsMapEntries objMap = NewMap();
			Assert.Equal("P4", objMap.FindEntryForNetwork(NetworkType.WLAN).PluginID);
			Assert.Null(objMap.FindEntryForNetwork(NetworkType.LAN));
		}

		[Fact]
		public void LoadPluginsMap_RefusesAMissingFileAndAnotherType()
		{
			string strFolder = NewFolder();
			// An empty folder has no map file, so loading throws ApplicationException.
			Assert.Throws<ApplicationException>(() => PluginsMapper.Instance.LoadPluginsMap(strFolder));

			using (FileStream objFile = File.Create(Path.Combine(strFolder, "PlgMap.zbn")))
				new BinaryFormatter().Serialize(objFile, new System.Collections.Hashtable());
			ApplicationException objError = Assert.Throws<ApplicationException>(() => PluginsMapper.Instance.LoadPluginsMap(strFolder));
			Assert.IsType<SerializationException>(objError.InnerException.InnerException);
		}
	}
}
