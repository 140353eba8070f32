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
			foreach (string id in new[] { "A", "B", "C" })
				refCol.Add(new PluginRefType(false, new TestPlugin(id), 1, id + ".dll"));
			PluginsTable.Instance.Add(NetworkType.WLAN, refCol);
			try
			{
				foreach (string id in new[] { "A", "B", "C", "B", "A" })
				{
					Assert.True(PluginsTable.Instance.SetActivePlugin(NetworkType.WLAN, id));
					Assert.Equal(id, PluginsTable.Instance.GetActivePlugin(NetworkType.WLAN).PluginID);
					int active = 0;
					for (int i = 0; i < refCol.Count; i++)
						if (refCol[i].Active) active++;
					Assert.Equal(1, active);
				}
				Assert.False(PluginsTable.Instance.SetActivePlugin(NetworkType.WLAN, "X"));
			}
			finally
			{
				PluginsTable.Instance.Remove(NetworkType.WLAN);
			}
		}
	}
}
