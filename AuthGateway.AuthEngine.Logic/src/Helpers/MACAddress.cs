using System.Linq;
using System.Net.NetworkInformation;

namespace AuthGateway.AuthEngine.Logic.Helpers {
	public class MACAddress {
		/// <summary>
		/// Uses only the first adapter whose status is Up and that is not a loopback or tunnel adapter;
		/// gives an empty string when there is none.
		/// </summary>
		public static string Get() {
			var macAddress = (from nic in NetworkInterface.GetAllNetworkInterfaces() where nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.NetworkInterfaceType != NetworkInterfaceType.Tunnel select nic.GetPhysicalAddress()).FirstOrDefault() ?? PhysicalAddress.None;

			byte[] bytes = macAddress.GetAddressBytes();

			string formattedAddress = "";

			// Bytes become uppercase two-digit hex pairs joined by colons, so 00-1A-2B becomes
			// "00:1A:2B".
			for (int i = 0; i < bytes.Length; i++) {
				formattedAddress = formattedAddress + bytes[i].ToString("X2");
				if (i != bytes.Length - 1) {
					formattedAddress = formattedAddress + ":";
				}
			}

			return formattedAddress;
		}
	}
}
