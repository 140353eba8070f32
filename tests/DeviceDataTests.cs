using System.IO;
using System.Xml.Serialization;
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	public class DeviceDataTests
	{
		private static T RoundTrip<T>(T objValue)
		{
			XmlSerializer objSerializer = new XmlSerializer(typeof(T));
			StringWriter objWriter = new StringWriter();
			objSerializer.Serialize(objWriter, objValue);
			return (T)objSerializer.Deserialize(new StringReader(objWriter.ToString()));
		}

		[Fact]
		public void WLANNetworkWithExtension_RoundTripsAsNetwork()
		{
			WLANNetwork objNet = new WLANNetwork();
			objNet.TypeOfNetwork = NetworkType.WLAN;
			objNet.SSID = "cafe";
			objNet.SupportedNetworks.Add(WLANNetworkType.Dot11g);
			NetworkExtension1 objExt = new NetworkExtension1();
			objExt.ServiceProvider = "Provider";
			objNet.Extension = objExt;

			WLANNetwork objRead = Assert.IsType<WLANNetwork>(RoundTrip<Network>(objNet));
			Assert.Equal(NetworkType.WLAN, objRead.TypeOfNetwork);
			Assert.Equal("cafe", objRead.SSID);
			Assert.Equal(WLANNetworkType.Dot11g, objRead.SupportedNetworks[0]);
			Assert.Equal("Provider", Assert.IsType<NetworkExtension1>(objRead.Extension).ServiceProvider);
		}
	}
}
