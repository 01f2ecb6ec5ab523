using System.Configuration;
using System.Linq;
using System.Net.NetworkInformation;

namespace PosCommons.CommonMethod
{
	public class SystemCommon
	{
		/// <summary>A setting from the program's App.config appSettings.</summary>
		public static string getStringSystemParam(string key)
		{
			return ConfigurationManager.AppSettings[key];
		}
	}

	public class NetworkAdapterHelper
	{
		/// <summary>The MAC address of the first network adapter that is up and not the loopback.</summary>
		public static string getLocalMacAddr()
		{
			NetworkInterface adapter = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
			return adapter == null ? "" : string.Join("-", adapter.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
		}
	}
}
