using System.Linq;
using System.Net.NetworkInformation;
using AuthGateway.AuthEngine.Logic.Helpers;
using Xunit;

namespace AuthGateway.Tests
{
    public class MACAddressTests
    {
        [Fact]
        public void GetGivesTheFirstUpAdapterButLoopbackAndTunnelAsUpperCaseHexPairsJoinedByColons()
        {
            var first = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(nic => nic.OperationalStatus == OperationalStatus.Up
                && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.NetworkInterfaceType != NetworkInterfaceType.Tunnel);
            string mac = MACAddress.Get();
            // The optional group lets an empty string through when no adapter qualifies.
            Assert.Matches("^([0-9A-F]{2}(:[0-9A-F]{2})*)?$", mac);
            // Without colons it must equal PhysicalAddress.ToString of that adapter, e.g. 00:1A:2B
            // gives 001A2B.
            Assert.Equal(first == null ? "" : first.GetPhysicalAddress().ToString(), mac.Replace(":", ""));
        }
    }
}
