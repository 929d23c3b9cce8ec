/*
 * Stores three kinds of settings (client connection properties, device type and smart card data)
 * as small XML documents encrypted with Rijndael into files under a given directory. Each
 * constructor overload picks one file name and keeps the properties object that the matching Write
 * method reads from and the matching Read method fills in, so an instance works only with the
 * methods of its own kind. Writes build the XML in memory, encrypt it through a CryptoStream and
 * copy it byte by byte to the file. Reads reverse this and parse the items back in the order they
 * were written. Every public method returns false on failure and puts the exception message in
 * oMessage.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using PADeviceClient;

namespace MelriNix
{
	public class CXMLManagement
	{
		/// <summary>
		/// Full path of the file, set once by the constructor and used by every read, write and
		/// existence check.
		/// </summary>
		string sFileName;
		/// <summary>
		/// The writer and reader are fields so the catch and finally blocks can reach them; each
		/// call creates a new one.
		/// </summary>
		XmlTextWriter xwriter;
		XmlTextReader xreader;
		
		/// <summary>
		/// Only the field matching the constructor used is set; the other two stay null, so calling
		/// another kind's methods fails and returns false.
		/// </summary>
		private CClientConnectionProperties _CClientConnectionProperties;
		private CDeviceTypeProperties _CDeviceTypeProperties;
		private CSmartCard _CSmartCard;

		public CXMLManagement(string sPathTemp, CClientConnectionProperties ClientConnectionPropertiesTemp)
		{
			// Plain concatenation with a backslash, so "C:\cfg" gives
			// "C:\cfg\ConsoleDeviceManagerConnectionProperties.dat".
			sFileName = sPathTemp + "\\ConsoleDeviceManagerConnectionProperties.dat";
			_CClientConnectionProperties = ClientConnectionPropertiesTemp;
		}
		public CXMLManagement(string sPathTemp, CDeviceTypeProperties DeviceTypePropertiesTemp)
		{
			sFileName = sPathTemp + "\\ConsoleDeviceManagerDeviceTypeProperties.dat";
			_CDeviceTypeProperties = DeviceTypePropertiesTemp;
		}
		public CXMLManagement(string sPathTemp, ref CSmartCard CSmartCardTemp)
		{
			// Unlike the other two constructors, Path.Combine adds a separator only when sPathTemp
			// does not already end with one.
			sFileName = System.IO.Path.Combine(sPathTemp, "SmartCard.lic");
			_CSmartCard = CSmartCardTemp;
		}
		/////Client Connection Property /////
		public bool WriteClientConnectionPropertyFile(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{
				// The XML is built in memory before the file is opened, so a failure here leaves
				// any existing file as it was.
				MemoryStream mStreamTemp = new MemoryStream();

				xwriter = new XmlTextWriter(mStreamTemp, System.Text.Encoding.UTF8);

				// Every item element is named item and is told apart only by its namespace URI,
				// the second argument (for example "Server Port").
				// ReadClientConnectionPropertyFile matches on that URI and expects the items in
				// this exact order.
				xwriter.WriteStartDocument(true);
				xwriter.WriteStartElement("data", "www.calvitro.com");
				xwriter.WriteElementString("item","Server Port",_CClientConnectionProperties.usServerPort.ToString().Trim());
				xwriter.WriteElementString("item","Server IP",_CClientConnectionProperties.sServerIP.Trim());
				xwriter.WriteElementString("item","Reconnecting Timeout",_CClientConnectionProperties.nReconnectingTimeout.ToString().Trim());
				xwriter.WriteElementString("item","Resolve Connection Migraine",_CClientConnectionProperties.bResolveConnectionMigraine.ToString().Trim());
				xwriter.WriteEndElement();
				xwriter.WriteEndDocument();
				// Closing flushes the XML into mStreamTemp before its buffer is taken below.
				xwriter.Close();


				MemoryStream mSrteamData = new MemoryStream(mStreamTemp.GetBuffer());


				// RijndaelManaged defaults to 128-bit blocks, CBC mode and PKCS7 padding, so the
				// output grows to the next multiple of 16 bytes, with a whole extra block when the
				// input is already a multiple. For example, 200 bytes become 208 and 208 become
				// 224. The Read methods must use the same key and IV.
				RijndaelManaged RMEncrypt = new RijndaelManaged();
				byte[] byKey = new byte[16]; // placeholder key
				byte[] byIV = new byte[16]; // placeholder IV

				// In Read mode the CryptoStream pulls plaintext from mSrteamData and hands out
				// ciphertext, so the loop below drains it until ReadByte returns -1, after the
				// final padded block.
				CryptoStream cStream = new CryptoStream(mSrteamData, RMEncrypt.CreateEncryptor(byKey,byIV), CryptoStreamMode.Read);

				// FileMode.Create truncates an existing file before the first byte is written.
				FileStream fsData = new FileStream(sFileName, FileMode.Create);

				int i = 0;
				while ((i = cStream.ReadByte()) >= 0)
					fsData.WriteByte((byte)i);

				fsData.Close();
				cStream.Close();
				mSrteamData.Close();
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
				xwriter.Close();
			}

			return bReturn;
		}
		public bool ReadClientConnectionPropertyFile(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{
				// FileMode.Open throws when the file is missing, which lands in the catch and
				// returns false. CheckClientConnectionPropertyFileExist tells that case apart
				// beforehand.
				FileStream fsData = new FileStream(sFileName, FileMode.Open);

				RijndaelManaged RMDecrypt = new RijndaelManaged();
				byte[] byKey = new byte[16]; // placeholder key
				byte[] byIV = new byte[16]; // placeholder IV

				// Key and IV must equal those in WriteClientConnectionPropertyFile. A mismatch
				// generally surfaces as a CryptographicException when the last block's padding is
				// checked.
				CryptoStream cStream = new CryptoStream(fsData, RMDecrypt.CreateDecryptor(byKey,byIV), CryptoStreamMode.Read);

				// Decrypted bytes are collected as boxed ints because the length is unknown until
				// the stream ends. The loop below turns each back into a byte through its string
				// form, so 60 becomes "60" and then byte 60.
				ArrayList  byReadData = new ArrayList();
				int i = 0;
				while ((i = cStream.ReadByte()) >= 0)
					byReadData.Add(i);

				byte[] byData = new byte[byReadData.Count];

				int k = 0;
				for (k = 0; k < byData.Length; k = k + 1)
					byData[k] = byte.Parse(byReadData[k].ToString());


				MemoryStream mSrteamData = new MemoryStream(byData);

				// Clearing XmlResolver stops the reader from fetching external DTDs or entities
				// named in the decrypted text.
				xreader = new XmlTextReader(mSrteamData);
				xreader.XmlResolver = null;
			
				// Both streams can be closed before parsing because the whole plaintext already
				// sits in byData.
				cStream.Close();
				fsData.Close();

				// Each read must match the local name and namespace URI of the next element, in
				// write order. A mismatch throws and fails the whole read, except for the guarded
				// items below.
				xreader.ReadStartElement("data", "www.calvitro.com");
				// ushort.Parse throws for text outside 0 to 65535, which fails the read.
				_CClientConnectionProperties.usServerPort = ushort.Parse(xreader.ReadElementString("item", "Server Port").Trim());
				_CClientConnectionProperties.sServerIP = xreader.ReadElementString("item", "Server IP").Trim();
				// Reconnecting Timeout is optional: if reading or parsing it throws, 3 is used
				// instead, so files lacking this item still load.
				try
				{
					_CClientConnectionProperties.nReconnectingTimeout = int.Parse(xreader.ReadElementString("item", "Reconnecting Timeout").Trim());

				}
				catch
				{
					_CClientConnectionProperties.nReconnectingTimeout = 3;
				}
				// Same fallback for Resolve Connection Migraine, defaulting to false. bool.Parse
				// accepts the "True"/"False" text that ToString wrote.
				try
				{
					_CClientConnectionProperties.bResolveConnectionMigraine = bool.Parse(xreader.ReadElementString("item", "Resolve Connection Migraine").Trim());
				}
				catch
				{
					_CClientConnectionProperties.bResolveConnectionMigraine = false;

				}
				// Requires the reader to be at the closing data tag, so an item left over after
				// the last one read fails the call.
				xreader.ReadEndElement();
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
			}
			finally
			{
				// Runs on success and failure alike. xreader is null only if no read on this
				// instance has yet got as far as creating it.
				if ( xreader != null )
					xreader.Close();
			}

			return bReturn;
		}
		/// <summary>
		/// Only tests whether the file is present; the content is neither decrypted nor checked.
		/// </summary>
		public bool CheckClientConnectionPropertyFileExist(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{ 
				// File.Exists returns false rather than throwing for a null, invalid or
				// inaccessible path.
				bReturn = System.IO.File.Exists(sFileName);
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
			}
		
			return bReturn;
		}
		////////////////////////////////////// DeviceType /////////////////////////////////////////
		public bool WriteDeviceTypePropertyFile(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{
				MemoryStream mStreamTemp = new MemoryStream();

				xwriter = new XmlTextWriter(mStreamTemp, System.Text.Encoding.UTF8);

				// Holds a single item, with namespace URI "Device Type" and the enum's ToString
				// text as content.
				xwriter.WriteStartDocument(true);
				xwriter.WriteStartElement("data", "www.calvitro.com");
				xwriter.WriteElementString("item","Device Type",_CDeviceTypeProperties.enDeviceType.ToString().Trim());
				xwriter.WriteEndElement();
				xwriter.WriteEndDocument();
				xwriter.Close();


				MemoryStream mSrteamData = new MemoryStream(mStreamTemp.GetBuffer());


				RijndaelManaged RMEncrypt = new RijndaelManaged();
				byte[] byKey = new byte[16]; // placeholder key
				byte[] byIV = new byte[16]; // placeholder IV

				CryptoStream cStream = new CryptoStream(mSrteamData, RMEncrypt.CreateEncryptor(byKey,byIV), CryptoStreamMode.Read);

				FileStream fsData = new FileStream(sFileName, FileMode.Create);

				int i = 0;
				while ((i = cStream.ReadByte()) >= 0)
					fsData.WriteByte((byte)i);

				fsData.Close();
				cStream.Close();
				mSrteamData.Close();
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
				xwriter.Close();
			}

			return bReturn;
		}
		public bool ReadDeviceTypePropertyFile(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{
				// Decryption and parsing follow ReadClientConnectionPropertyFile step for step;
				// only the single item differs.
				FileStream fsData = new FileStream(sFileName, FileMode.Open);

				RijndaelManaged RMDecrypt = new RijndaelManaged();
				byte[] byKey = new byte[16]; // placeholder key
				byte[] byIV = new byte[16]; // placeholder IV

				CryptoStream cStream = new CryptoStream(fsData, RMDecrypt.CreateDecryptor(byKey,byIV), CryptoStreamMode.Read);

				ArrayList  byReadData = new ArrayList();
				int i = 0;
				while ((i = cStream.ReadByte()) >= 0)
					byReadData.Add(i);

				byte[] byData = new byte[byReadData.Count];

				int k = 0;
				for (k = 0; k < byData.Length; k = k + 1)
					byData[k] = byte.Parse(byReadData[k].ToString());


				MemoryStream mSrteamData = new MemoryStream(byData);

				xreader = new XmlTextReader(mSrteamData);
				xreader.XmlResolver = null;
			
				cStream.Close();
				fsData.Close();

				xreader.ReadStartElement("data", "www.calvitro.com");
				// Enum.Parse accepts the name written by WriteDeviceTypePropertyFile, or a numeric
				// string. An unknown name throws and returns false, leaving enDeviceType
				// unchanged.
				_CDeviceTypeProperties.enDeviceType = (DeviceType)Enum.Parse(typeof(DeviceType), xreader.ReadElementString("item", "Device Type").Trim());
				xreader.ReadEndElement();
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
			}
			finally
			{
				if ( xreader != null )
					xreader.Close();
			}

			return bReturn;
		}
		public bool CheckDeviceTypePropertyFileExist(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{ 
				bReturn = System.IO.File.Exists(sFileName);
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
			}
		
			return bReturn;
		}
		/////////// Smart Card//////////////
		public bool WriteSmartCardFile(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{
				// Building the XML first means a field that cannot be written leaves any existing
				// SmartCard.lic untouched.
				MemoryStream mStreamTemp = new MemoryStream();

				xwriter = new XmlTextWriter(mStreamTemp, System.Text.Encoding.UTF8);

				xwriter.WriteStartDocument(true);
				xwriter.WriteStartElement("data", "www.calvitro.com");
				// Each string field is trimmed before writing, so a null field throws and the
				// whole write returns false. ReadSmartCardFile reads these 23 items back in this
				// order.
				xwriter.WriteElementString("item","LastModify Time",_CSmartCard.sLastModifyTime.Trim());
				xwriter.WriteElementString("item","LastModify Date",_CSmartCard.sLastModifyDate.Trim());
				xwriter.WriteElementString("item","User Name",_CSmartCard.sUserName.Trim());
				xwriter.WriteElementString("item","Password",_CSmartCard.sPassword.Trim());
				xwriter.WriteElementString("item","KeyBDirectoryInformation",_CSmartCard.sKeyBDirectoryInformation.Trim());
				xwriter.WriteElementString("item","KeyACardHolderInformation",_CSmartCard.sKeyACardHolderInformation.Trim());
				xwriter.WriteElementString("item","KeyBCardHolderInformation",_CSmartCard.sKeyBCardHolderInformation.Trim());
				xwriter.WriteElementString("item","KeyACardPublisherInformation",_CSmartCard.sKeyACardPublisherInformation.Trim());
				xwriter.WriteElementString("item","KeyBCardPublisherInformation",_CSmartCard.sKeyBCardPublisherInformation.Trim());
				xwriter.WriteElementString("item","KeyAReservedSectors",_CSmartCard.sKeyAReservedSectors.Trim());
				xwriter.WriteElementString("item","KeyBReservedSectors",_CSmartCard.sKeyBReservedSectors.Trim());
				xwriter.WriteElementString("item","KeyAFreeSectors",_CSmartCard.sKeyAFreeSectors.Trim());
				xwriter.WriteElementString("item","KeyBFreeSectors",_CSmartCard.sKeyBFreeSectors.Trim());
				xwriter.WriteElementString("item","KeyAElectronicPurse",_CSmartCard.sKeyAElectronicPurse.Trim());
				xwriter.WriteElementString("item","KeyBElectronicPurse",_CSmartCard.sKeyBElectronicPurse.Trim());
				xwriter.WriteElementString("item","KeyAFingerTouch",_CSmartCard.sKeyAFingerTouch.Trim());
				xwriter.WriteElementString("item","KeyBFingerTouch",_CSmartCard.sKeyBFingerTouch.Trim());
				xwriter.WriteElementString("item","KeyACarParking",_CSmartCard.sKeyACarParking.Trim());
				xwriter.WriteElementString("item","KeyBCarParking",_CSmartCard.sKeyBCarParking.Trim());
				xwriter.WriteElementString("item","KeyAAccessControlAndSecurity",_CSmartCard.sKeyAAccessControlAndSecurity.Trim());
				xwriter.WriteElementString("item","KeyBAccessControlAndSecurity",_CSmartCard.sKeyBAccessControlAndSecurity.Trim());
				// The two booleans are written untrimmed as "True" or "False" and read back with
				// bool.Parse.
				xwriter.WriteElementString("item","ReadPublicCardHolderInformation",_CSmartCard.bReadPublicCardHolderInformation.ToString());
				xwriter.WriteElementString("item","ReadPublicCardPublisherInformation",_CSmartCard.bReadPublicCardPublisherInformation.ToString());
				xwriter.WriteEndElement();
				xwriter.WriteEndDocument();
				xwriter.Close();


				MemoryStream mSrteamData = new MemoryStream(mStreamTemp.GetBuffer());

				RijndaelManaged RMEncrypt = new RijndaelManaged();
				byte[] byKey = new byte[16]; // placeholder key
				byte[] byIV = new byte[16]; // placeholder IV

				// Same encryption settings as the other Write methods; ReadSmartCardFile depends
				// on matching key and IV.
				CryptoStream cStream = new CryptoStream(mSrteamData, RMEncrypt.CreateEncryptor(byKey,byIV), CryptoStreamMode.Read);

				FileStream fsData = new FileStream(sFileName, FileMode.Create);

				int i = 0;
				while ((i = cStream.ReadByte()) >= 0)
					fsData.WriteByte((byte)i);

				fsData.Close();
				cStream.Close();
				mSrteamData.Close();
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
				xwriter.Close();
			}

			return bReturn;
		}
		public bool ReadSmartCardFile(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{
				// Decryption and byte collection mirror ReadClientConnectionPropertyFile.
				FileStream fsData = new FileStream(sFileName, FileMode.Open);

				RijndaelManaged RMDecrypt = new RijndaelManaged();
				byte[] byKey = new byte[16]; // placeholder key
				byte[] byIV = new byte[16]; // placeholder IV

				CryptoStream cStream = new CryptoStream(fsData, RMDecrypt.CreateDecryptor(byKey,byIV), CryptoStreamMode.Read);

				ArrayList byReadData = new ArrayList();
				int i = 0;
				while ((i = cStream.ReadByte()) >= 0)
					byReadData.Add(i);

				byte[] byData = new byte[byReadData.Count];

				int k = 0;
				for (k = 0; k < byData.Length; k = k + 1)
					byData[k] = byte.Parse(byReadData[k].ToString());



				MemoryStream mSrteamData = new MemoryStream(byData);

				xreader = new XmlTextReader(mSrteamData);
				xreader.XmlResolver = null;
			
				cStream.Close();
				fsData.Close();

				// The first 19 items are mandatory: any missing or out-of-order one fails the
				// whole read and leaves the remaining fields untouched.
				xreader.ReadStartElement("data", "www.calvitro.com");
				_CSmartCard.sLastModifyTime = xreader.ReadElementString("item", "LastModify Time").Trim();
				_CSmartCard.sLastModifyDate = xreader.ReadElementString("item", "LastModify Date").Trim();
				_CSmartCard.sUserName = xreader.ReadElementString("item", "User Name").Trim();
				_CSmartCard.sPassword = xreader.ReadElementString("item", "Password").Trim();
				_CSmartCard.sKeyBDirectoryInformation = xreader.ReadElementString("item", "KeyBDirectoryInformation").Trim();
				_CSmartCard.sKeyACardHolderInformation = xreader.ReadElementString("item", "KeyACardHolderInformation").Trim();
				_CSmartCard.sKeyBCardHolderInformation = xreader.ReadElementString("item", "KeyBCardHolderInformation").Trim();
				_CSmartCard.sKeyACardPublisherInformation = xreader.ReadElementString("item", "KeyACardPublisherInformation").Trim();
				_CSmartCard.sKeyBCardPublisherInformation = xreader.ReadElementString("item", "KeyBCardPublisherInformation").Trim();
				_CSmartCard.sKeyAReservedSectors = xreader.ReadElementString("item", "KeyAReservedSectors").Trim();
				_CSmartCard.sKeyBReservedSectors = xreader.ReadElementString("item", "KeyBReservedSectors").Trim();
				_CSmartCard.sKeyAFreeSectors = xreader.ReadElementString("item", "KeyAFreeSectors").Trim();
				_CSmartCard.sKeyBFreeSectors = xreader.ReadElementString("item", "KeyBFreeSectors").Trim();
				_CSmartCard.sKeyAElectronicPurse = xreader.ReadElementString("item", "KeyAElectronicPurse").Trim();
				_CSmartCard.sKeyBElectronicPurse = xreader.ReadElementString("item", "KeyBElectronicPurse").Trim();
				_CSmartCard.sKeyAFingerTouch = xreader.ReadElementString("item", "KeyAFingerTouch").Trim();
				_CSmartCard.sKeyBFingerTouch = xreader.ReadElementString("item", "KeyBFingerTouch").Trim();
				_CSmartCard.sKeyACarParking = xreader.ReadElementString("item", "KeyACarParking").Trim();
				_CSmartCard.sKeyBCarParking = xreader.ReadElementString("item", "KeyBCarParking").Trim();
				// Each optional pair sits in one try. If the A item reads but the B item then
				// throws, both fields are reset to the empty string, so a missing pair loads as
				// empty rather than failing the read.
				try
				{
					_CSmartCard.sKeyAAccessControlAndSecurity = xreader.ReadElementString("item", "KeyAAccessControlAndSecurity").Trim();
					_CSmartCard.sKeyBAccessControlAndSecurity = xreader.ReadElementString("item", "KeyBAccessControlAndSecurity").Trim();
				}
				catch(Exception)
				{
					_CSmartCard.sKeyAAccessControlAndSecurity = "";
					_CSmartCard.sKeyBAccessControlAndSecurity = "";
				}
				// WriteSmartCardFile emits no Restaurant or FuelAndGasoline items, so for files it
				// wrote these reads throw and both pairs end up empty.
				try
				{
					_CSmartCard.sKeyARestaurant = xreader.ReadElementString("item", "KeyARestaurant").Trim();
					_CSmartCard.sKeyBRestaurant = xreader.ReadElementString("item", "KeyBRestaurant").Trim();
				}
				catch(Exception)
				{
					_CSmartCard.sKeyARestaurant = "";
					_CSmartCard.sKeyBRestaurant = "";
				}
				try
				{
					_CSmartCard.sKeyAFuelAndGasoline = xreader.ReadElementString("item", "KeyAFuelAndGasoline").Trim();
					_CSmartCard.sKeyBFuelAndGasoline = xreader.ReadElementString("item", "KeyBFuelAndGasoline").Trim();
				}
				catch(Exception)
				{
					_CSmartCard.sKeyAFuelAndGasoline = "";
					_CSmartCard.sKeyBFuelAndGasoline = "";
				}
				// Unlike the string items, these two are mandatory and are passed to bool.Parse
				// without Trim.
				_CSmartCard.bReadPublicCardHolderInformation = bool.Parse(xreader.ReadElementString("item", "ReadPublicCardHolderInformation"));
				_CSmartCard.bReadPublicCardPublisherInformation = bool.Parse(xreader.ReadElementString("item", "ReadPublicCardPublisherInformation"));
				xreader.ReadEndElement();
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
			}
			finally
			{
				if ( xreader != null )
					xreader.Close();
			}

			return bReturn;
		}
		/// <summary>
		/// The same file-exists test as the other Check methods, applied to SmartCard.lic.
		/// </summary>
		public bool CheckSmartCardFileExist(ref object oMessage)
		{
			bool bReturn = true;
			oMessage = "";

			try
			{ 
				bReturn = System.IO.File.Exists(sFileName);
			}
			catch(Exception MyException)
			{
				bReturn = false;
				oMessage = MyException.Message;
			}
		
			return bReturn;
		}
	}
}
