/*
 * Gives callers a bool-only front end over CXMLManagement for two settings files, client
 * connection properties and device type, kept in a given directory. Each call builds a fresh
 * CXMLManagement whose constructor overload fixes the file name, runs one operation, and drops the
 * error text that operation reports, so callers see only success or failure.
 */
namespace MelriNix
{
	public class CConnectionProperty
	{
		public CConnectionProperty()
		{
		}
		//////////////////// Client Connection Property ////////////////////
		public bool WriteClientConnectionPropertyFile(string sPath, CClientConnectionProperties ClientConnectionProperties)
		{
			// Receives the exception text on failure, but it is not passed back to the caller.
			object oMessage = null;
			CXMLManagement XMLMagmt = new CXMLManagement(sPath, ClientConnectionProperties);
			return XMLMagmt.WriteClientConnectionPropertyFile(ref oMessage);
		}
		public bool ReadClientConnectionPropertyFile(string sPath, CClientConnectionProperties ClientConnectionProperties)
		{
			object oMessage = null;
			CXMLManagement XMLMagmt = new CXMLManagement(sPath, ClientConnectionProperties);
			return XMLMagmt.ReadClientConnectionPropertyFile(ref oMessage);
		}
		public bool CheckClientConnectionPropertyFileExist(string sPath)
		{
			object oMessage = null;
			// The null is typed so that overload resolution picks the constructor that builds the
			// connection-properties file name. A bare null would match both non-ref overloads.
			CClientConnectionProperties CCCP = null;
            CXMLManagement XMLMagmt = new CXMLManagement(sPath, CCCP);
			return XMLMagmt.CheckClientConnectionPropertyFileExist(ref oMessage);
		}
		//////////// DeviceType ///////////////
		public bool WriteDeviceTypePropertyFile(string sPath, CDeviceTypeProperties DeviceTypeProperties)
		{
			object oMessage = null;
			CXMLManagement XMLMagmt = new CXMLManagement(sPath, DeviceTypeProperties);
			return XMLMagmt.WriteDeviceTypePropertyFile(ref oMessage);
		}
		public bool ReadDeviceTypePropertyFile(string sPath, CDeviceTypeProperties DeviceTypeProperties)
		{
			object oMessage = null;
			CXMLManagement XMLMagmt = new CXMLManagement(sPath, DeviceTypeProperties);
			return XMLMagmt.ReadDeviceTypePropertyFile(ref oMessage);
		}
		public bool CheckDeviceTypePropertyFileExist(string sPath)
		{
			object oMessage = null;
			// Typed null for the same reason: it selects the device-type file name.
			CDeviceTypeProperties CDTP = null;
			CXMLManagement XMLMagmt = new CXMLManagement(sPath, CDTP);
			return XMLMagmt.CheckDeviceTypePropertyFileExist(ref oMessage);
		}
	}
}
