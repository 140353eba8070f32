/*
 * Tests that a Profiles list keeps each kind of profile and its nested details through an
 * XmlSerializer round trip. It also tests that the Cisco options of WLANSecurityInfo hold only
 * while CiscoExtensionsEnabled is set. The list mixes all six profile kinds, so the serializer
 * must write enough type information to rebuild each one in its place.
 */
using System.IO;
using System.Xml.Serialization;
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	public class ProfilesTests
	{
		[Fact]
		public void Profiles_RoundTripThroughXmlWithKindsAndDetails()
		{
			WLANProfile objWLAN = new WLANProfile();
			objWLAN.Name = "Office";
			objWLAN.GeneralInformation.SSID = "office-net";
			// The authentication type and a matching PEAP details object are set together; the
			// read-back checks that the details return as WLANAuthenticationPEAP.
			objWLAN.SecurityInformation.AuthenticationType = WLANAuthType.PEAP;
			WLANAuthenticationPEAP objPEAP = new WLANAuthenticationPEAP();
			objPEAP.TunnelAuthentication = Dot1xTunnelProtocol.MSCHAPv2;
			objPEAP.Dot1xServerName = "radius";
			objWLAN.SecurityInformation.AuthenticationDetails = objPEAP;
			ProfileExtension1 objExt = new ProfileExtension1();
			objExt.ServiceProvider = "Provider";
			objExt.Priority = 5;
			objWLAN.Extension = objExt;
			Gen3NetworkProfile objGen3 = new Gen3NetworkProfile();
			// NetworkInformation gets a Gen3NetworkInfo before APN is set, and the read-back
			// checks that it keeps that type.
			objGen3.NetworkInformation = new Gen3NetworkInfo();
			objGen3.NetworkInformation.APN = "internet";
			DialupProfile objDialup = new DialupProfile();
			objDialup.DialupInformation.Phone = "0123";

			Profiles objProfiles = new Profiles();
			objProfiles.Add(new BROADBANDProfile());
			objProfiles.Add(objWLAN);
			objProfiles.Add(objDialup);
			// This profile is added unchanged, so the dial-up phone read back below is the value
			// it gets by default.
			objProfiles.Add(new Gen25NetworkProfile());
			objProfiles.Add(objGen3);
			objProfiles.Add(new LANProfile());
			XmlSerializer objSerializer = new XmlSerializer(typeof(Profiles));
			StringWriter objWriter = new StringWriter();
			objSerializer.Serialize(objWriter, objProfiles);
			Profiles objRead = (Profiles)objSerializer.Deserialize(new StringReader(objWriter.ToString()));

			// Six profiles go in and six come out, each at its original index with its original
			// type.
			Assert.Equal(6, objRead.Count);
			Assert.IsType<BROADBANDProfile>(objRead[0]);
			WLANProfile objWLANBack = Assert.IsType<WLANProfile>(objRead[1]);
			Assert.Equal("0123", Assert.IsType<DialupProfile>(objRead[2]).DialupInformation.Phone);
			Assert.Equal("*99**1*1#", Assert.IsType<Gen25NetworkProfile>(objRead[3]).DialupInformation.Phone);
			Assert.Equal("internet", Assert.IsType<Gen3NetworkInfo>(Assert.IsType<Gen3NetworkProfile>(objRead[4]).NetworkInformation).APN);
			Assert.IsType<LANProfile>(objRead[5]);

			Assert.Equal("Office", objWLANBack.Name);
			Assert.Equal("office-net", objWLANBack.GeneralInformation.SSID);
			WLANAuthenticationPEAP objPEAPBack = Assert.IsType<WLANAuthenticationPEAP>(objWLANBack.SecurityInformation.AuthenticationDetails);
			Assert.Equal(Dot1xTunnelProtocol.MSCHAPv2, objPEAPBack.TunnelAuthentication);
			Assert.Equal("radius", objPEAPBack.Dot1xServerName);
			ProfileExtension1 objExtBack = Assert.IsType<ProfileExtension1>(objWLANBack.Extension);
			Assert.Equal("Provider", objExtBack.ServiceProvider);
			Assert.Equal(5, objExtBack.Priority);
		}

		[Fact]
		public void CiscoSettings_HoldOnlyWhileTheExtensionsAreEnabled()
		{
			WLANSecurityInfo objSecurity = new WLANSecurityInfo();
			objSecurity.CiscoMixedCells = true;
			// Setting a Cisco option while the extensions are disabled does not stick.
			Assert.False(objSecurity.CiscoMixedCells);

			objSecurity.CiscoExtensionsEnabled = true;
			objSecurity.CiscoMixedCells = true;
			objSecurity.CiscoRadioSupport = true;
			Assert.True(objSecurity.CiscoMixedCells);

			// Turning the extensions off also clears options that were already set.
			objSecurity.CiscoExtensionsEnabled = false;
			Assert.False(objSecurity.CiscoMixedCells);
			Assert.False(objSecurity.CiscoRadioSupport);
		}
	}
}
