/*
 * Tests PluginsTable, which keys a PluginsRefCollection by network type. The tests cover switching
 * the active plug-in, removing one entry or a whole key, and finding a registered plug-in by file
 * path and priority.
 */
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	/// <summary>
	/// PluginsTable is a singleton: each test uses its own NetworkType key and removes it.
	/// </summary>
	public class PluginsTableTests
	{
		[Fact]
		public void SetActivePlugin_LeavesExactlyTheChosenPluginActive()
		{
			PluginsRefCollection refCol = new PluginsRefCollection();
			// Every entry starts inactive; the loop then switches through each id and back again,
			// checking that the flag moves rather than piles up.
			foreach (string id in new[] { "A", "B", "C" })
				refCol.Add(new PluginRefType(false, new TestPlugin(id), 1, id + ".dll"));
			PluginsTable.Instance.Add(NetworkType.WLAN, refCol);
			try
			{
				foreach (string id in new[] { "A", "B", "C", "B", "A" })
				{
					Assert.True(PluginsTable.Instance.SetActivePlugin(NetworkType.WLAN, id));
					Assert.Equal(id, PluginsTable.Instance.GetActivePlugin(NetworkType.WLAN).PluginID);
					// Active flags are counted in refCol itself, and exactly one must be set after
					// each switch.
					int active = 0;
					for (int i = 0; i < refCol.Count; i++)
						if (refCol[i].Active) active++;
					Assert.Equal(1, active);
				}
				// An id that is not registered answers false.
				Assert.False(PluginsTable.Instance.SetActivePlugin(NetworkType.WLAN, "X"));
			}
			finally
			{
				PluginsTable.Instance.Remove(NetworkType.WLAN);
			}
		}

		[Fact]
		public void RemoveEntry_DropsTheKeyWithItsLastEntryAndOtherwiseOnlyTheMatch()
		{
			PluginRefType objFirst = new PluginRefType(false, new TestPlugin("A"), 1, "A.dll");
			PluginRefType objSecond = new PluginRefType(false, new TestPlugin("B"), 2, "B.dll");
			PluginsRefCollection refCol = new PluginsRefCollection();
			refCol.Add(objFirst);
			refCol.Add(objSecond);
			PluginsTable.Instance.Add(NetworkType.Dialup, refCol);

			// A new entry with a null plug-in but the first entry's path and priority removes that
			// entry, so removal does not need the same object; the key stays while one entry is
			// left.
			PluginsTable.Instance.Remove(NetworkType.Dialup, new PluginRefType(false, null, 1, "A.dll"));
			Assert.True(PluginsTable.Instance.Contains(NetworkType.Dialup));
			Assert.Equal("B.dll", ((PluginRefType)Assert.Single(refCol)).PluginPath);

			// Removing the last entry also removes the key.
			PluginsTable.Instance.Remove(NetworkType.Dialup, objSecond);
			Assert.False(PluginsTable.Instance.Contains(NetworkType.Dialup));
		}

		[Fact]
		public void GetExistingPlugin_FindsByPathAndPriorityOrAnswersTheEmptySentinel()
		{
			PluginsRefCollection refCol = new PluginsRefCollection();
			refCol.Add(new PluginRefType(false, new TestPlugin("Low"), 1, "Gen.dll"));
			refCol.Add(new PluginRefType(true, new TestPlugin("High"), 2, "Gen.dll"));
			PluginsTable.Instance.Add(NetworkType.Gen25, refCol);
			try
			{
				// Two entries share a path, so the priority argument chooses between them; without
				// a priority, the test expects the "Low" entry.
				Assert.Equal("High", PluginsTable.Instance.GetExistingPlugin("Gen.dll", 2).RefToPlugin.PluginID);
				Assert.Equal("Low", PluginsTable.Instance.GetExistingPlugin("Gen.dll").RefToPlugin.PluginID);

				// A miss returns a PluginRefType with a null plug-in and an empty path rather than
				// null, so callers test RefToPlugin.
				PluginRefType objNone = PluginsTable.Instance.GetExistingPlugin("Gen.dll", 3);
				Assert.Null(objNone.RefToPlugin);
				Assert.Equal("", objNone.PluginPath);
				Assert.Null(PluginsTable.Instance.GetExistingPlugin("Other.dll").RefToPlugin);
			}
			finally
			{
				PluginsTable.Instance.Remove(NetworkType.Gen25);
			}
		}
	}
}
