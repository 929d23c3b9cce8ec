using PADeviceClient;

namespace MelriNix
{
	/// <summary>
	/// Where the console finds its device server; kept in ConsoleDeviceManagerConnectionProperties.dat
	/// through CXMLManagement.
	/// </summary>
	public class CClientConnectionProperties
	{
		public string sServerIP = "127.000.000.001";
		public ushort usServerPort = 0;
		public int    nReconnectingTimeout = 3;
		public bool   bResolveConnectionMigraine = false;
	}

	/// <summary>
	/// The device type the console works with; kept in ConsoleDeviceManagerDeviceTypeProperties.dat
	/// through CXMLManagement.
	/// </summary>
	public class CDeviceTypeProperties
	{
		public DeviceType enDeviceType = DeviceType.Unknown;
	}
}
