/*
 * Checks that device and network data types keep their concrete type and fields when written and
 * read through XmlSerializer as their base type. It also checks that the SIM and CDMA state sets
 * keep each flag separate, and how PhonebookCollection.ContainsAttribute answers for an identifier
 * and phone pair. RoundTrip builds the serializer from the declared type T, not from the object's
 * runtime type. A derived object passed as its base therefore comes back as itself only if that
 * base lets the serializer know the derived type.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	public class DeviceDataTests
	{
		/// <summary>
		/// Writes the value to an in-memory string and reads it back with the same serializer, so
		/// any field the serializer skips shows up as a changed value.
		/// </summary>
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

			// Passing Network as the type argument makes the serializer work from the base class,
			// so IsType proves that the WLANNetwork subtype and its extension object were written
			// with their types.
			WLANNetwork objRead = Assert.IsType<WLANNetwork>(RoundTrip<Network>(objNet));
			Assert.Equal(NetworkType.WLAN, objRead.TypeOfNetwork);
			Assert.Equal("cafe", objRead.SSID);
			Assert.Equal(WLANNetworkType.Dot11g, objRead.SupportedNetworks[0]);
			Assert.Equal("Provider", Assert.IsType<NetworkExtension1>(objRead.Extension).ServiceProvider);
		}

		[Fact]
		public void PCCardModem_RoundTripsAsHardwareDeviceWithItsNetworks()
		{
			PCCardModem objModem = new PCCardModem();
			objModem.Name = "Modem";
			objModem.IMEINo = "490154203237518";
			objModem.SupportedNetworks.Add(NetworkType.Gen25);
			objModem.SupportedNetworks.Add(NetworkType.Gen3);

			PCCardModem objRead = Assert.IsType<PCCardModem>(RoundTrip<HardwareDevice>(objModem));
			Assert.Equal("Modem", objRead.Name);
			Assert.Equal("490154203237518", objRead.IMEINo);
			// Comparing through Cast<object> checks both count and order: Gen25 first, then Gen3.
			Assert.Equal(new object[] { NetworkType.Gen25, NetworkType.Gen3 }, objRead.SupportedNetworks.Cast<object>());
		}

		[Fact]
		public void StateFlags_KeepEachStateApart()
		{
			SIMStateTypes objSIM = new SIMStateTypes();
			// Present is set and then cleared after PUKReqd is set, which checks that changing one
			// flag leaves the others alone; PINReqd is never set and must read false.
			objSIM.setStatus(SIMStateType.Present, true);
			objSIM.setStatus(SIMStateType.PUKReqd, true);
			objSIM.setStatus(SIMStateType.Present, false);
			Assert.True(objSIM.getStatus(SIMStateType.PUKReqd));
			Assert.False(objSIM.getStatus(SIMStateType.Present));
			Assert.False(objSIM.getStatus(SIMStateType.PINReqd));

			CDMAStateTypes objCDMA = new CDMAStateTypes();
			objCDMA.setStatus(CDMAStateType.Unlock, true);
			Assert.True(objCDMA.getStatus(CDMAStateType.Unlock));
			Assert.False(objCDMA.getStatus(CDMAStateType.Lock));
			Assert.False(objCDMA.getStatus(CDMAStateType.Normal));
		}

		[Fact]
		public void ContainsAttribute_AnswersFalseOnlyForAnExistingPair()
		{
			PhonebookCollection objBook = new PhonebookCollection();
			PhonebookEntry objEntry = new PhonebookEntry();
			objEntry.Identifier = "Anna";
			objEntry.Phone = "+4911";
			objBook.Add(objEntry);

			// ContainsAttribute answers false for the identifier and phone that were added
			// together, and true when either of them differs.
			Assert.False(objBook.ContainsAttribute("Anna", "+4911"));
			Assert.True(objBook.ContainsAttribute("Anna", "+4922"));
			Assert.True(objBook.ContainsAttribute("Ben", "+4911"));
		}
	}
}
