/*
 * Round-trips two commands and one reply through XmlMessageSerializer; each comes back castable to
 * its concrete type, which only works because the type is written into the XML, with its values
 * intact.
 */
using System.Collections.Generic;
using AuthGateway.Shared.FARS;
using AuthGateway.Shared.XmlMessages;
using AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine;
using AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine;
using Xunit;

namespace AuthGateway.Tests
{
    public class XmlMessageSerializerTests
    {
        [Fact]
        public void MessagesComeBackAsTheirOwnTypesWithTheirValues()
        {
            var settings = new GetUserSettings { Object = "alice" };
            settings.Settings.Add("Mobile");
            var settingsBack = (GetUserSettings)XmlMessageSerializer.DeserializeCommand(XmlMessageSerializer.Serialize(settings));
            Assert.Equal("alice", settingsBack.Object);
            Assert.Equal(new[] { "Mobile" }, settingsBack.Settings);

            string imageXml = XmlMessageSerializer.Serialize(new StoreImage { Url = "left.png", ImageBytes = new byte[] { 0, 7, 255 } });
            // The XML is expected to hold a Level of DEBUG though no level is set here.
            Assert.Contains("<Level>DEBUG</Level>", imageXml);
            var image = (StoreImage)XmlMessageSerializer.DeserializeCommand(imageXml);
            Assert.Equal("left.png", image.Url);
            // Bytes 0 and 255 check that both ends of the byte range survive.
            Assert.Equal(new byte[] { 0, 7, 255 }, image.ImageBytes);

            // Error is set too, so the base class field is checked alongside the subclass list.
            var servers = new GetAliveServersRet { Error = "partial", Servers = new List<GetAliveServersRet.PollingServer> {
                new GetAliveServersRet.PollingServer { Hostname = "auth1", MACAddress = "00:1A", ImagesPollingPreference = PollingPreference.Never } } };
            var serversBack = (GetAliveServersRet)XmlMessageSerializer.DeserializeRet(XmlMessageSerializer.Serialize(servers));
            Assert.Equal("partial", serversBack.Error);
            // Single fails unless exactly one server comes back, and returns it.
            var server = Assert.Single(serversBack.Servers);
            Assert.Equal("auth1", server.Hostname);
            Assert.Equal("00:1A", server.MACAddress);
            Assert.Equal(PollingPreference.Never, server.ImagesPollingPreference);
        }
    }
}
