// Stand-in device server: a console program started by hand, `DeviceServer.exe PORT [DEVICES]`.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

using Mono.Unix;
using Mono.Unix.Native;
using PADeviceClient;

namespace DeviceServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int nPort;
            if (args.Length < 1 || args.Length > 2 || !int.TryParse(args[0], out nPort) || nPort < 1 || nPort > 65535)
            {
                Console.Error.WriteLine("usage: DeviceServer.exe PORT [DEVICES-FILE]");
                Console.Error.WriteLine("  DEVICES-FILE: one device a line, \"ID TYPE NAME\" (ID 1024..65533, TYPE a DeviceType name); # starts a comment.");
                return 2;
            }
            List<StandInDevice> devices;
            try
            {
                devices = args.Length > 1 ? ReadDevices(File.ReadAllLines(args[1])) : DefaultDevices();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            CDeviceServer server = new CDeviceServer(IPAddress.Any, nPort, devices);
            server.Log = Console.Out;
            server.Start();
            Console.WriteLine("Device server on port " + server.Port + "; Ctrl+C stops it. Devices:");
            foreach (StandInDevice device in devices)
                Console.WriteLine("  " + device.usDeviceID + " " + device.enDeviceType + " " + device.sName);
            // Ctrl+C or SIGTERM: the clients are told the server disconnects them (1022), then it stops.
            UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) });
            server.DisconnectClients();
            server.Stop();
            return 0;
        }

        public static List<StandInDevice> DefaultDevices()
        {
            return new List<StandInDevice>
            {
                new StandInDevice(1024, DeviceType.CalviTro_CalviTro_RS485_RS232_CF_Version_2001, "Front gate"),
                new StandInDevice(1025, DeviceType.CalviTro_CalviTro_StaticCountDisplay_RS485_Version_100, "Parking exit"),
                new StandInDevice(1026, DeviceType.CalviTro_SmartCardTrafficControl_RS485_Version_800, "Canteen"),
            };
        }

        /// <summary>Devices from lines "ID TYPE NAME"; blank lines and text after # are skipped.</summary>
        public static List<StandInDevice> ReadDevices(IEnumerable<string> lines)
        {
            List<StandInDevice> devices = new List<StandInDevice>();
            int nLine = 0;
            foreach (string sRawLine in lines)
            {
                nLine++;
                string sLine = sRawLine;
                int nHash = sLine.IndexOf('#');
                if (nHash >= 0)
                    sLine = sLine.Substring(0, nHash);
                sLine = sLine.Trim();
                if (sLine.Length == 0)
                    continue;
                string[] sParts = sLine.Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
                ushort usID;
                DeviceType enType;
                if (sParts.Length < 3 || !ushort.TryParse(sParts[0], out usID) || usID < 1024 || usID > 65533
                    || !Enum.TryParse(sParts[1], out enType) || !Enum.IsDefined(typeof(DeviceType), enType))
                    throw new FormatException("devices file line " + nLine + ": expected \"ID TYPE NAME\" with ID 1024..65533 and a DeviceType name: " + sRawLine);
                devices.Add(new StandInDevice(usID, enType, sParts[2].Trim()));
            }
            return devices;
        }
    }
}
