using System.Linq;
using System.Net.NetworkInformation;
using AuthGateway.AuthEngine.Logic.Helpers;
using Xunit;

namespace AuthGateway.Tests
{
    public class MACAddressTests
    {
        [Fact]
        public void GetGivesTheFirstUpAdapterAsUpperCaseHexPairsJoinedByColons()
        {
            var first = NetworkInterface.GetAllNetworkInterfaces().First(nic => nic.OperationalStatus == OperationalStatus.Up);
            string mac = MACAddress.Get();
            Assert.Matches("^([0-9A-F]{2}(:[0-9A-F]{2})*)?$", mac);
            Assert.Equal(first.GetPhysicalAddress().ToString(), mac.Replace(":", ""));
        }
    }
}
