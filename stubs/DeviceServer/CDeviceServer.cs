// Stand-in device server: listens for consoles (PADeviceClient) on a TCP port, answers the
// server requests (client id, device list) and hands each command packet to the stand-in device
// it names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using PADeviceClient;

namespace DeviceServer
{
    public class CDeviceServer
    {
        /// <summary>Receiver id of a command meant for every device.</summary>
        public const ushort usAllDevices = 65534;

        private readonly IPAddress ipAddress;
        private readonly int nPort;
        private readonly List<StandInDevice> lstDevices;
        private readonly Dictionary<ushort, CClient> dicClients = new Dictionary<ushort, CClient>();
        private TcpListener tcpListener;
        private ushort usNextClientID = 1;

        private class CClient
        {
            internal ushort usClientID;
            internal TcpClient tcpClient;
            internal readonly object oSendSync = new object();
        }

        /// <summary>A server on the loopback address; port 0 picks a free port (see Port).</summary>
        public CDeviceServer(int nPortValue, IEnumerable<StandInDevice> devices)
            : this(IPAddress.Loopback, nPortValue, devices)
        {
        }

        public CDeviceServer(IPAddress ipAddressValue, int nPortValue, IEnumerable<StandInDevice> devices)
        {
            ipAddress = ipAddressValue;
            nPort = nPortValue;
            lstDevices = new List<StandInDevice>(devices);
        }

        /// <summary>The port listened on, once started.</summary>
        public int Port { get { return ((IPEndPoint)tcpListener.LocalEndpoint).Port; } }

        public IList<StandInDevice> Devices { get { return lstDevices.AsReadOnly(); } }

        /// <summary>The ids of the clients connected now.</summary>
        public ushort[] ClientIDs
        {
            get { lock (dicClients) return new List<ushort>(dicClients.Keys).ToArray(); }
        }

        /// <summary>
        /// How long a device takes to act on a command (a packet with no response id) before it
        /// answers, in milliseconds. A real device on its line takes some milliseconds; the console
        /// relies on that: the command buttons mark the console busy only after sending, so a
        /// reply shown before that leaves it busy. Replies to the console's own answers (the
        /// record transfers) are not held back.
        /// </summary>
        private const int nReplyDelay = 50;

        /// <summary>Writes a line about what the server does; null for silence.</summary>
        public TextWriter Log;

        public void Start()
        {
            tcpListener = new TcpListener(ipAddress, nPort);
            tcpListener.Start();
            Thread thread = new Thread(AcceptClients);
            thread.IsBackground = true;
            thread.Name = "DeviceServer accept";
            thread.Start();
        }

        public void Stop()
        {
            tcpListener.Stop();
            lock (dicClients)
            {
                foreach (CClient cClient in dicClients.Values)
                    cClient.tcpClient.Close();
                dicClients.Clear();
            }
        }

        /// <summary>Sends server message 1022 (disconnect) to every client.</summary>
        public void DisconnectClients()
        {
            foreach (ushort usClientID in ClientIDs)
                SendServerMessage(usClientID, CServerMessage.Disconnect, null);
        }

        /// <summary>Sends a server control message (transmitter 0..1023) to one client.</summary>
        public void SendServerMessage(ushort usClientID, ushort usServerMessage, byte[] byData)
        {
            CCalviTroPacket cCalviTroPacket = new CCalviTroPacket();
            cCalviTroPacket.usTransmitterID = usServerMessage;
            cCalviTroPacket.usReceiverID = usClientID;
            cCalviTroPacket.byData = byData;
            Send(usClientID, cCalviTroPacket);
        }

        /// <summary>The device list records: id LE16, type LE16, protocol, name length, name UTF-16LE.</summary>
        public byte[] DeviceListRecords()
        {
            MemoryStream stream = new MemoryStream();
            foreach (StandInDevice device in lstDevices)
            {
                string sName = device.sName.Length > 255 ? device.sName.Substring(0, 255) : device.sName;
                stream.WriteByte((byte)device.usDeviceID);
                stream.WriteByte((byte)(device.usDeviceID >> 8));
                stream.WriteByte((byte)device.enDeviceType);
                stream.WriteByte((byte)((ushort)device.enDeviceType >> 8));
                stream.WriteByte((byte)CommunicationProtocol.TCP_IP);
                stream.WriteByte((byte)sName.Length);
                byte[] byName = Encoding.Unicode.GetBytes(sName);
                stream.Write(byName, 0, byName.Length);
            }
            return stream.ToArray();
        }

        private void AcceptClients()
        {
            while (true)
            {
                TcpClient tcpClient;
                try
                {
                    tcpClient = tcpListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;     // stopped
                }
                tcpClient.NoDelay = true;
                CClient cClient = new CClient();
                cClient.tcpClient = tcpClient;
                lock (dicClients)
                {
                    while (dicClients.ContainsKey(usNextClientID) || usNextClientID == 0)
                        usNextClientID++;
                    cClient.usClientID = usNextClientID++;
                    dicClients.Add(cClient.usClientID, cClient);
                }
                WriteLog("client " + cClient.usClientID + " connected from " + tcpClient.Client.RemoteEndPoint);
                Thread thread = new Thread(() => ServeClient(cClient));
                thread.IsBackground = true;
                thread.Name = "DeviceServer client " + cClient.usClientID;
                thread.Start();
            }
        }

        private void ServeClient(CClient cClient)
        {
            try
            {
                NetworkStream stream = cClient.tcpClient.GetStream();
                CCalviTroPacket cRequest;
                while ((cRequest = CCalviTroFrame.Read(stream)) != null)
                    HandleRequest(cClient.usClientID, cRequest);
            }
            catch (Exception)
            {
            }
            lock (dicClients)
            {
                CClient cKnown;
                if (dicClients.TryGetValue(cClient.usClientID, out cKnown) && cKnown == cClient)
                    dicClients.Remove(cClient.usClientID);
            }
            cClient.tcpClient.Close();
            WriteLog("client " + cClient.usClientID + " left");
        }

        /// <summary>
        /// The transmitter id a console puts in its packets (its own id, or 65535 when it lets the
        /// server fill it in) is not used: replies go to the connection the request came on.
        /// </summary>
        private void HandleRequest(ushort usClientID, CCalviTroPacket cRequest)
        {
            switch (cRequest.usReceiverID)
            {
                case CServerMessage.ClientID:
                    SendServerMessage(usClientID, CServerMessage.ClientID, new byte[] { (byte)usClientID, (byte)(usClientID >> 8) });
                    return;
                case CServerMessage.DeviceList:
                    SendServerMessage(usClientID, CServerMessage.DeviceList, DeviceListRecords());
                    return;
                case CServerMessage.DeviceListOldFormat:
                    SendServerMessage(usClientID, CServerMessage.DeviceListOldFormat, DeviceListRecords());
                    return;
                case CServerMessage.LoopTest:
                    SendServerMessage(usClientID, CServerMessage.LoopTest, cRequest.byData);
                    return;
            }
            List<StandInDevice> lstTargets = new List<StandInDevice>();
            foreach (StandInDevice device in lstDevices)
            {
                if (cRequest.usReceiverID == usAllDevices || cRequest.usReceiverID == device.usDeviceID)
                    lstTargets.Add(device);
            }
            WriteLog("client " + usClientID + " -> " + cRequest.usReceiverID + ": " + cRequest.enCommandID + " " + cRequest.enResponseID + " (" + (cRequest.byData == null ? 0 : cRequest.byData.Length) + " bytes)");
            if (lstTargets.Count == 0)
            {
                SendServerMessage(usClientID, CServerMessage.NoClient, null);
                return;
            }
            if (cRequest.enResponseID == CCalviTroPacket.CalviTroResponse.None)
                Thread.Sleep(nReplyDelay);
            foreach (StandInDevice device in lstTargets)
            {
                List<CCalviTroPacket> lstReplies;
                lock (device)
                    lstReplies = device.Handle(cRequest);
                foreach (CCalviTroPacket cReply in lstReplies)
                {
                    cReply.usTransmitterID = device.usDeviceID;
                    cReply.usReceiverID = usClientID;
                    WriteLog("  reply " + cReply.usTransmitterID + " -> " + usClientID + ": " + cReply.enCommandID + " " + cReply.enResponseID + " (" + (cReply.byData == null ? 0 : cReply.byData.Length) + " bytes)");
                    Send(usClientID, cReply);
                }
            }
        }

        private void Send(ushort usClientID, CCalviTroPacket cCalviTroPacket)
        {
            CClient cClient;
            lock (dicClients)
            {
                if (!dicClients.TryGetValue(usClientID, out cClient))
                    return;
            }
            try
            {
                lock (cClient.oSendSync)
                    CCalviTroFrame.Write(cClient.tcpClient.GetStream(), cCalviTroPacket);
            }
            catch (Exception)
            {
                cClient.tcpClient.Close();      // its reader thread removes it
            }
        }

        private void WriteLog(string sLine)
        {
            TextWriter log = Log;
            if (log != null)
                lock (log)
                    log.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + sLine);
        }
    }
}
