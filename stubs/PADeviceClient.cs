// Stand-in for the outside PADeviceClient library: the packet, collection and enum types that
// src/ uses, and the client that talks to the device server (stubs/DeviceServer).
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PADeviceClient
{
    public enum DeviceType : ushort { Unknown = 0, Unspecified = 1, PAC_520, PAC_900, FC_800, ES3000,
        CalviTro_CalviTro_RS485_RS232_CF_Version_2001, CalviTro_CalviTro_StaticCountDisplay_RS485_Version_100,
        CalviTro_SmartCardTrafficControl_RS485_Version_800, CalviTro_StateLedExcell_RS485_Version_900 }

    public enum CommunicationProtocol : byte { Unknown = 0, TCP_IP = 1, RS485 = 2, USB = 3 }

    public enum CommunicationCurrentState { Connecting, Dialing, Connected, Disconnecting, Disconnected, Failed, Timeout }

    public enum ReaderType : byte { MagneticCardReader, ProximityCardReader, SmartCardReader, FingerPrintReader }

    public enum EntryType : byte { AllEntryType, Entry, Exit }

    public class CCalviTroPacket
    {
        // One device command may go by several names in src/ (the sender, the reply decoder, the
        // display list, the record handler); those names are one value here, so that a reply
        // finds the command that was sent. Enum.ToString() gives one of the names of a value.
        public enum CalviTroCommand : ushort
        {
            Unknown = 0,
            CMD_DEVICE_AC_GET_COLOR_MODE,
            CMD_DEVICE_AC_GET_SHOWING_DATE,
            CMD_DEVICE_AC_GET_SHOWING_TIME,
            CMD_DEVICE_AC_GET_SHOWING_TIME_BACKGROUND_COLOR,
            CMD_DEVICE_AC_GET_SHOWING_TIME_DIRECTION,
            CMD_DEVICE_AC_GET_SHOWING_TIME_FOREGROUND_COLOR,
            CMD_DEVICE_AC_GET_SHOWING_TIME_FORMAT,
            CMD_DEVICE_AC_GET_SWAP_COLOR,
            CMD_DEVICE_AC_SET_COLOR_MODE,
            CMD_DEVICE_AC_SET_SHOWING_DATE,
            CMD_DEVICE_AC_SET_SHOWING_TIME,
            CMD_DEVICE_AC_SET_SHOWING_TIME_BACKGROUND_COLOR,
            CMD_DEVICE_AC_SET_SHOWING_TIME_DIRECTION,
            CMD_DEVICE_AC_SET_SHOWING_TIME_FOREGROUND_COLOR,
            CMD_DEVICE_AC_SET_SHOWING_TIME_FORMAT,
            CMD_DEVICE_AC_SET_SWAP_COLOR,
            CMD_DEVICE_ADD_MIXED_MODE_CARD_IDS,
            CMD_DEVICE_FINGERPRINT_DATA,
            CMD_DEVICE_FINGERPRINT_ID_IS_EXIST,
            CMD_DEVICE_FINGERPRINT_ID_LIST,
            CMD_DEVICE_FIXCHANGE_GET_VALUE,
            CMD_DEVICE_FIXCHANGE_SET_GETMETHOD,
            CMD_DEVICE_FIXCHANGE_SET_SETMETHOD,
            CMD_DEVICE_FIXCHANGE_SET_VALUE,
            CMD_DEVICE_GET_MIXED_MODES,
            CMD_DEVICE_GET_MIXED_MODE_CARD_IDS,
            CMD_DEVICE_REMOVE_ALL_MIXED_MODE_IDS,
            CMD_DEVICE_REMOVE_MIXED_MODE_CARD_IDS,
            CMD_DEVICE_SET_MIXED_MODE,
            CMD_DEVICE_SET_MIXED_MODE_CARD_IDS,
            CMD_DEVICE_SET_SMARTCARD_KEYS,
            CMD_GET_SHOWDATA_DATE_BACKGROUND_COLOR,
            CMD_GET_SHOWDATA_DATE_DIRECTION,
            CMD_GET_SHOWDATA_DATE_FOREGROUND_COLOR,
            CMD_GET_SHOWDATA_DATE_FORMAT,
            CMD_GET_SHOWID_BACKGROUND_COLOR,
            CMD_GET_SHOWID_DIRECTION,
            CMD_GET_SHOWID_FOREGROUND_COLOR,
            CMD_GET_SHOWID_SETTING,
            CMD_GET_SHOWMESSAGE_BACKGROUND_COLOR,
            CMD_GET_SHOWMESSAGE_DIRECTION,
            CMD_GET_SHOWMESSAGE_FOREGROUND_COLOR,
            CMD_GET_SHOWMESSAGE_SETTING,
            CMD_GET_SHOWPARKCAP_DIRECTION,
            CMD_GET_SHOWPARKCAP_GENERAL,
            CMD_GET_SHOWPARKCAP_SETTING,
            CMD_SET_SHOWDATA_DATE_BACKGROUND_COLOR,
            CMD_SET_SHOWDATA_DATE_DIRECTION,
            CMD_SET_SHOWDATA_DATE_FOREGROUND_COLOR,
            CMD_SET_SHOWDATA_DATE_FORMAT,
            CMD_SET_SHOWID_BACKGROUND_COLOR,
            CMD_SET_SHOWID_DIRECTION,
            CMD_SET_SHOWID_FOREGROUND_COLOR,
            CMD_SET_SHOWID_SETTING,
            CMD_SET_SHOWMESSAGE_BACKGROUND_COLOR,
            CMD_SET_SHOWMESSAGE_DIRECTION,
            CMD_SET_SHOWMESSAGE_FOREGROUND_COLOR,
            CMD_SET_SHOWMESSAGE_SETTING,
            CMD_SET_SHOWPARKCAP_DIRECTION,
            CMD_SET_SHOWPARKCAP_GENERAL,
            CMD_SET_SHOWPARKCAP_SETTING,
            CompareDeviceDateTime,
            CopyDeviceDateTime,
            DownloadGroupItems,
            DownloadLayoutItems,
            DownloadProductImageRecord,
            DownloadProductRecord,
            GET_CULTURE,
            GET_DATA_CENTER,
            GET_DATA_CENTER_STATION_ID,
            GET_DATE,
            GET_DATE_TYPE,
            GET_EXTERNAL_CARD_READER_ACTIVTION,
            GET_OPTO_COUPLER_1_ACTTIVE_TIME,
            GET_OPTO_COUPLER_2_ACTIVE_TIME,
            GET_RELAY_1_ACTIVE_TIME,
            GET_RELAY_1_SETTING,
            GET_RELAY_2_ACTIVE_TIME,
            GET_RELAY_2_SETTING,
            GET_TIME,
            GET_TIME_VIEW,
            GetShowingParkingCapacityBackgroundColor,
            GetShowingParkingCapacityForegroundColor,
            GetShowingPriceBackgroundColor,
            GetShowingPriceCurrencyType,
            GetShowingPriceDirection,
            GetShowingPriceForegroundColor,
            GetShowingPriceRepeatCount,
            GetShowingPriceSetting,
            GetShowingPriceTopicType,
            PA_ABORT_CARD,
            PA_ABORT_FINGER_PRINT,
            PA_AISG_GET_ACTIVE,
            PA_AISG_SET_ACTIVE,
            PA_FPR_GET_ACTIVE,
            PA_FPR_SET_ACTIVE,
            PA_GET_ACTIVE,
            PA_GET_CARD_DATA,
            PA_GET_CARD_LENGTH,
            PA_GET_CARD_SYNC_STATUS,
            PA_GET_FINGER_PRINT_DATA,
            PA_GET_MENU_PWD_ERR_DET,
            PA_GET_SEC_PWD_ERR_DET,
            PA_GET_TOTAL_CARD_DATA,
            PA_GET_TOTAL_FINGER_PRINT_DATA,
            PA_GET_TOTAL_FINGER_PRINT_ID,
            PA_REMOVE_FINGER_PRINT_ID,
            PA_RESET_MENU_PWD,
            PA_RESET_SEC_PWD,
            PA_SET_ACTIVE,
            PA_SET_CARD_LENGTH,
            PA_SET_DEFAULT,
            PA_SET_L2STATUS,
            PA_SET_MENU_PWD,
            PA_SET_MENU_PWD_ERR_DET,
            PA_SET_SEC_PWD,
            PA_SET_SEC_PWD_ERR_DET,
            ReceiveBackgroundImage,
            ReceiveGroupItems,
            ReceiveLayoutItems,
            ReceivePriceRequest,
            ReceiveProductImageRecord,
            ReceiveProductRecord,
            SET_CULTURE,
            SET_DATA_CENTER,
            SET_DATA_CENTER_STATION_ID,
            SET_DATE,
            SET_DATE_TYPE,
            SET_OPTO_COUPLER_1_ACTIVE_TIME,
            SET_OPTO_COUPLER_2_ACTIVE_TIME,
            SET_RELAY_1_ACTIVE_TIME,
            SET_RELAY_1_SETTING,
            SET_RELAY_2_ACTIVE_TIME,
            SET_RELAY_2_SETTING,
            SET_TIME,
            SET_TIME_VIEW,
            SendGroupItems,
            SendLayoutItems,
            SendMessage,
            SendNewVersion,
            SendProductImageRecord,
            SendProductRecord,
            SetShowingParkingCapacityBackgroundColor,
            SetShowingParkingCapacityForegroundColor,
            SetShowingPriceBackgroundColor,
            SetShowingPriceCurrencyType,
            SetShowingPriceDirection,
            SetShowingPriceForegroundColor,
            SetShowingPriceRepeatCount,
            SetShowingPriceSetting,
            SetShowingPriceTopicType,
            SynchronizeWithServerProductRecord,
            VERSION,
            df_GetDataFormatType,
            si_GetBrightnessOfLEDDotMatrix,
            si_GetRefreshInterval,
            sw_GetNumberOfReservedParkings,
            sw_GetOnlineOfflineState,
            sw_GetOperationalMode,
            sw_GetUseRemoteActivationAccessory,

            // Other names of the commands above.
            cu_GetCalviTroBoardHardwareVersion = VERSION,
            cu_GetTime = GET_TIME,
            cu_GetDate = GET_DATE,
            cu_GetDisplayStyle = GET_TIME_VIEW,
            cu_GetDateType = GET_DATE_TYPE,
            cu_GetComputerCulture = GET_CULTURE,
            cu_GetNetworkState = GET_DATA_CENTER,
            GetNetworkSetting = GET_DATA_CENTER,
            cu_GetStaticID = GET_DATA_CENTER_STATION_ID,
            re_SetRelayEntryMode = GET_RELAY_1_SETTING,
            re_SetRelayExitMode = GET_RELAY_2_SETTING,
            re_GetRelayActivateTimeInSecond = GET_RELAY_1_ACTIVE_TIME,
            re_GetRelayActivateTimeInSecondExit = GET_RELAY_2_ACTIVE_TIME,
            bu_TEST_GetRelayActivateTimeInSecondExit = GET_OPTO_COUPLER_1_ACTTIVE_TIME,
            mw_MoveParkingList = GET_OPTO_COUPLER_2_ACTIVE_TIME,
            sh_SetUseShortCut = GET_EXTERNAL_CARD_READER_ACTIVTION,
            cu_SetUseCard = PA_GET_ACTIVE,
            cu_SetPinCode = PA_AISG_GET_ACTIVE,
            fp_SetUseFingerPrint = PA_FPR_GET_ACTIVE,
            rr_GetReaderDataLength = PA_GET_CARD_LENGTH,
            rr_GetWiegandStatus = PA_GET_SEC_PWD_ERR_DET,
            rr_ExitGetReaderDataLength = PA_GET_MENU_PWD_ERR_DET,
            ie_GetEvaluateState_V3_4_Only = PA_GET_CARD_SYNC_STATUS,
            ir_GetEntryCount = PA_GET_TOTAL_CARD_DATA,
            ir_GetEntry = PA_GET_CARD_DATA,
            GetDeviceDateTime = PA_GET_CARD_DATA,
            f1_GET_FINGER_STUDIO_COUNT = PA_GET_TOTAL_FINGER_PRINT_DATA,
            f2_FETCH_FINGER_STUDIO_COUNT = PA_GET_FINGER_PRINT_DATA,
            GetFingerprintData = PA_GET_FINGER_PRINT_DATA,
            f3_CHECK_FINGER_ID = CMD_DEVICE_FINGERPRINT_ID_IS_EXIST,
            f4_GET_CARD_ID_COUNT = PA_GET_TOTAL_FINGER_PRINT_ID,
            f5_SEND_FINGER_STUDIO = CMD_DEVICE_FINGERPRINT_DATA,
            f6_FETCH_CARD_ID = CMD_DEVICE_FINGERPRINT_ID_LIST,
            f9_Open_Shared_Lock_With_Finger_Print = CMD_DEVICE_SET_MIXED_MODE_CARD_IDS,
            dk_GetMixedMode = CMD_DEVICE_GET_MIXED_MODES,
            dk_FetchMixedModeCardID = CMD_DEVICE_GET_MIXED_MODE_CARD_IDS,
            GetMixedModeData = CMD_DEVICE_GET_MIXED_MODE_CARD_IDS,
            fp_GetLengthInformation = CMD_DEVICE_FIXCHANGE_SET_GETMETHOD,
            fp_GetChangeValueFingerBrinter = CMD_DEVICE_FIXCHANGE_GET_VALUE,
            cu_GetSwapColor = CMD_DEVICE_AC_GET_SWAP_COLOR,
            cu_GetClockMode = CMD_DEVICE_AC_GET_COLOR_MODE,
            sw_GetShowTime = CMD_DEVICE_AC_GET_SHOWING_TIME,
            sw_GetTimeFormatType = CMD_DEVICE_AC_GET_SHOWING_TIME_FORMAT,
            si_GetScrollDirections = CMD_DEVICE_AC_GET_SHOWING_TIME_DIRECTION,
            nr_GetNewEnteryColor = CMD_DEVICE_AC_GET_SHOWING_TIME_BACKGROUND_COLOR,
            si_GetCaptionColor = CMD_DEVICE_AC_GET_SHOWING_TIME_FOREGROUND_COLOR,
            sw_GetShowDate = CMD_DEVICE_AC_GET_SHOWING_DATE,
            sw_GetDateFormatType = CMD_GET_SHOWDATA_DATE_FORMAT,
            sw_GetSoftwareSettings = CMD_GET_SHOWDATA_DATE_DIRECTION,
            nr_GetOldEnteryColor = CMD_GET_SHOWDATA_DATE_BACKGROUND_COLOR,
            si_GetBackgroundColor = CMD_GET_SHOWDATA_DATE_FOREGROUND_COLOR,
            pp_GetEvaluateAccessoryState = CMD_GET_SHOWID_SETTING,
            sc_GetShowCardToAuthorize = CMD_GET_SHOWID_DIRECTION,
            nr_GetOldExitColor = CMD_GET_SHOWID_BACKGROUND_COLOR,
            de_GetDebugColor = CMD_GET_SHOWID_FOREGROUND_COLOR,
            api_GetEvaluateAccessoryState = CMD_GET_SHOWMESSAGE_SETTING,
            de_GetDebugMode = CMD_GET_SHOWMESSAGE_DIRECTION,
            nr_GetNewExitColor = CMD_GET_SHOWMESSAGE_BACKGROUND_COLOR,
            rc_GetRemoteActivationAccessoryColor = CMD_GET_SHOWMESSAGE_FOREGROUND_COLOR,
            sw_GetParkingCapacityMode = CMD_GET_SHOWPARKCAP_GENERAL,
            sw_GetShowCardForParking = CMD_GET_SHOWPARKCAP_SETTING,
            pp_GetPutInParamsAccessoryState = CMD_GET_SHOWPARKCAP_DIRECTION,
            nr_GetErrorColor = GetShowingParkingCapacityBackgroundColor,
            sw_GetFreeParkingCapacityColor = GetShowingParkingCapacityForegroundColor,
            sw_GetShowPriceState = GetShowingPriceSetting,
            rc_GetRemoteActivationAccessoryState = GetShowingPriceDirection,
            pi_GetIndicatorColor = GetShowingPriceBackgroundColor,
            sw_GetShowPriceColor = GetShowingPriceForegroundColor,
            sw_GetCurrencyType = GetShowingPriceCurrencyType,
            sw_GetShowPriceTopicType = GetShowingPriceTopicType,
            sw_GetRepeatCountOfPriceAndOverloadMessages = GetShowingPriceRepeatCount,
            SendShowingPriceTopicType = SetShowingPriceTopicType,
            SendShowingPriceRepeatCount = SetShowingPriceRepeatCount,
        }

        public enum CalviTroResponse : byte { None = 0, Ack, Data, ErrorOccurred }

        public ushort usTransmitterID;
        public ushort usReceiverID;
        public CalviTroCommand enCommandID;
        public CalviTroResponse enResponseID;
        public byte[] byData;
    }

    /// <summary>A list that several threads may use at once.</summary>
    public class CARRAYLIST : ArrayList
    {
        public CARRAYLIST() { }

        public CARRAYLIST(ICollection items) : base(items) { }

        /// <summary>The items, each a byte, as one array.</summary>
        public byte[] ReadAllToByte()
        {
            lock (SyncRoot)
            {
                byte[] byData = new byte[Count];
                for (int i = 0; i < Count; i++)
                    byData[i] = (byte)this[i];
                return byData;
            }
        }

        public override int Add(object value) { lock (SyncRoot) return base.Add(value); }
        public override void Clear() { lock (SyncRoot) base.Clear(); }
        public override void Remove(object obj) { lock (SyncRoot) base.Remove(obj); }
    }

    /// <summary>A queue for several threads: setting Data enqueues, reading it dequeues (null when empty).</summary>
    public class CQUEUE
    {
        private readonly Queue queue = new Queue();

        public int Count { get { lock (queue) return queue.Count; } }

        public object Data
        {
            get { lock (queue) return queue.Count > 0 ? queue.Dequeue() : null; }
            set { lock (queue) queue.Enqueue(value); }
        }

        public void Clear() { lock (queue) queue.Clear(); }
    }

    /// <summary>A table for several threads; enumerating it walks a copy as DictionaryEntry items.</summary>
    public class CHASHTABLE : IEnumerable
    {
        private readonly Hashtable table = new Hashtable();

        public int Count { get { lock (table) return table.Count; } }

        public void Add(object sKey, object oValue) { lock (table) table.Add(sKey, oValue); }

        public void Remove(object sKey) { lock (table) table.Remove(sKey); }

        public void Clear() { lock (table) table.Clear(); }

        public IEnumerator GetEnumerator()
        {
            lock (table)
                return new Hashtable(table).GetEnumerator();
        }

        /// <summary>Gives the value under sKey in oValue; false (and oValue untouched) when there is none.</summary>
        public bool Value(object sKey, ref object oValue)
        {
            lock (table)
            {
                if (!table.ContainsKey(sKey))
                    return false;
                oValue = table[sKey];
                return true;
            }
        }
    }

    public delegate void DPacketReceived(CCalviTroPacket cCalviTroPacket);
    public delegate void DClientStateChanged(CommunicationCurrentState enNewState);

    /// <summary>
    /// The wire format shared by the client and the stand-in device server: each packet is one
    /// frame, a 4-byte little-endian length of what follows, then transmitter id (LE16),
    /// receiver id (LE16), command (LE16), response (1 byte) and the data bytes.
    /// </summary>
    public static class CCalviTroFrame
    {
        private const int nHeaderLength = 7;
        private const int nMaximumFrameLength = 16 * 1024 * 1024;

        public static void Write(Stream stream, CCalviTroPacket cCalviTroPacket)
        {
            byte[] byData = cCalviTroPacket.byData ?? new byte[0];
            byte[] byFrame = new byte[4 + nHeaderLength + byData.Length];
            PutLE32(byFrame, 0, nHeaderLength + byData.Length);
            PutLE16(byFrame, 4, cCalviTroPacket.usTransmitterID);
            PutLE16(byFrame, 6, cCalviTroPacket.usReceiverID);
            PutLE16(byFrame, 8, (ushort)cCalviTroPacket.enCommandID);
            byFrame[10] = (byte)cCalviTroPacket.enResponseID;
            Buffer.BlockCopy(byData, 0, byFrame, 4 + nHeaderLength, byData.Length);
            stream.Write(byFrame, 0, byFrame.Length);
            stream.Flush();
        }

        /// <summary>The next packet on the stream; null when the stream ends.</summary>
        public static CCalviTroPacket Read(Stream stream)
        {
            byte[] byLength = ReadExactly(stream, 4);
            if (byLength == null)
                return null;
            int nLength = byLength[0] | (byLength[1] << 8) | (byLength[2] << 16) | (byLength[3] << 24);
            if (nLength < nHeaderLength || nLength > nMaximumFrameLength)
                throw new IOException("Bad frame length " + nLength);
            byte[] byFrame = ReadExactly(stream, nLength);
            if (byFrame == null)
                return null;
            CCalviTroPacket cCalviTroPacket = new CCalviTroPacket();
            cCalviTroPacket.usTransmitterID = (ushort)(byFrame[0] | (byFrame[1] << 8));
            cCalviTroPacket.usReceiverID = (ushort)(byFrame[2] | (byFrame[3] << 8));
            cCalviTroPacket.enCommandID = (CCalviTroPacket.CalviTroCommand)(byFrame[4] | (byFrame[5] << 8));
            cCalviTroPacket.enResponseID = (CCalviTroPacket.CalviTroResponse)byFrame[6];
            cCalviTroPacket.byData = new byte[nLength - nHeaderLength];
            Buffer.BlockCopy(byFrame, nHeaderLength, cCalviTroPacket.byData, 0, cCalviTroPacket.byData.Length);
            return cCalviTroPacket;
        }

        private static byte[] ReadExactly(Stream stream, int nCount)
        {
            byte[] byBuffer = new byte[nCount];
            int nRead = 0;
            while (nRead < nCount)
            {
                int n = stream.Read(byBuffer, nRead, nCount - nRead);
                if (n <= 0)
                    return null;
                nRead += n;
            }
            return byBuffer;
        }

        private static void PutLE16(byte[] byBuffer, int nIndex, ushort usValue)
        {
            byBuffer[nIndex] = (byte)usValue;
            byBuffer[nIndex + 1] = (byte)(usValue >> 8);
        }

        private static void PutLE32(byte[] byBuffer, int nIndex, int nValue)
        {
            PutLE16(byBuffer, nIndex, (ushort)nValue);
            PutLE16(byBuffer, nIndex + 2, (ushort)(nValue >> 16));
        }
    }

    /// <summary>
    /// Server message ids. From the server to a client they are the transmitter id of a control
    /// message; from a client to the server they are the receiver id of a request.
    /// </summary>
    public static class CServerMessage
    {
        public const ushort LoopTest = 0;
        public const ushort NoClient = 1;
        public const ushort DeviceList = 508;
        public const ushort DeviceListOldFormat = 1021;
        public const ushort Disconnect = 1022;
        public const ushort ClientID = 1023;
    }

    /// <summary>
    /// The console's connection to the device server. Setting Running to true connects over TCP
    /// on a background thread and connects again ReconnectingTimeout seconds after the server
    /// goes away or cannot be reached; false closes the connection. Events are raised on the
    /// client's own thread (or on the thread that sets Running to false).
    /// </summary>
    public class PADeviceClient
    {
        public string ServerIP = "127.0.0.1";
        public ushort ServerPort;
        /// <summary>Seconds to wait before connecting again.</summary>
        public int ReconnectingTimeout = 3;
        /// <summary>Turns on TCP keep-alive, so a connection whose server vanished is noticed.</summary>
        public bool ResolveConnectionMigraine;

        public event DPacketReceived PacketReceivedEvent;
        public event DClientStateChanged ClientStateChangedEvent;

        private class CSession
        {
            internal readonly ManualResetEvent evStop = new ManualResetEvent(false);
            internal TcpClient tcpClient;
        }

        private readonly object oSync = new object();
        private readonly object oSendSync = new object();
        private readonly object oStateSync = new object();
        private CSession cSession;

        public bool Running
        {
            get { lock (oSync) return cSession != null; }
            set
            {
                CSession cStopped;
                lock (oSync)
                {
                    if (value == (cSession != null))
                        return;
                    if (value)
                    {
                        CSession cNew = new CSession();
                        cSession = cNew;
                        Thread thread = new Thread(() => Run(cNew));
                        thread.IsBackground = true;
                        thread.Name = "PADeviceClient";
                        thread.Start();
                        return;
                    }
                    cStopped = cSession;
                    cSession = null;
                    cStopped.evStop.Set();
                }
                // The old session's thread is not waited for: this may run on that very thread,
                // from a PacketReceivedEvent handler.
                lock (oStateSync)
                {
                    RaiseState(CommunicationCurrentState.Disconnecting);
                    lock (cStopped)
                    {
                        if (cStopped.tcpClient != null)
                            cStopped.tcpClient.Close();
                    }
                    RaiseState(CommunicationCurrentState.Disconnected);
                }
            }
        }

        /// <summary>Asks the server for this client's id; it answers with server message 1023.</summary>
        public void GetClientID()
        {
            SendServerRequest(CServerMessage.ClientID);
        }

        /// <summary>Asks the server for its devices; it answers with server message 508.</summary>
        public void GetDeviceIDList()
        {
            SendServerRequest(CServerMessage.DeviceList);
        }

        /// <summary>Sends a packet to the server; dropped when not connected.</summary>
        public void SendCommand(CCalviTroPacket cCalviTroPacket)
        {
            TcpClient tcpClient;
            lock (oSync)
            {
                if (cSession == null)
                    return;
                tcpClient = cSession.tcpClient;
            }
            if (tcpClient == null)
                return;
            try
            {
                lock (oSendSync)
                    CCalviTroFrame.Write(tcpClient.GetStream(), cCalviTroPacket);
            }
            catch (Exception)
            {
                // The receive thread notices the broken connection and reconnects.
            }
        }

        private void SendServerRequest(ushort usServerMessage)
        {
            CCalviTroPacket cCalviTroPacket = new CCalviTroPacket();
            cCalviTroPacket.usTransmitterID = 65535;
            cCalviTroPacket.usReceiverID = usServerMessage;
            SendCommand(cCalviTroPacket);
        }

        private bool IsCurrent(CSession cThis)
        {
            lock (oSync) return cSession == cThis;
        }

        private void Run(CSession cThis)
        {
            while (IsCurrent(cThis))
            {
                RaiseState(cThis, CommunicationCurrentState.Connecting);
                TcpClient tcpClient = new TcpClient();
                bool bConnected = false;
                try
                {
                    lock (cThis)
                    {
                        if (!IsCurrent(cThis))
                            break;
                        cThis.tcpClient = tcpClient;
                    }
                    tcpClient.Connect(ParseServerIP(ServerIP), ServerPort);
                    tcpClient.NoDelay = true;
                    if (ResolveConnectionMigraine)
                        tcpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                    bConnected = true;
                    RaiseState(cThis, CommunicationCurrentState.Connected);
                    NetworkStream stream = tcpClient.GetStream();
                    CCalviTroPacket cCalviTroPacket;
                    while (IsCurrent(cThis) && (cCalviTroPacket = CCalviTroFrame.Read(stream)) != null)
                    {
                        DPacketReceived handler = PacketReceivedEvent;
                        if (handler != null)
                            handler(cCalviTroPacket);
                    }
                }
                catch (Exception)
                {
                }
                lock (cThis)
                {
                    cThis.tcpClient = null;
                    tcpClient.Close();
                }
                RaiseState(cThis, bConnected ? CommunicationCurrentState.Disconnected : CommunicationCurrentState.Failed);
                cThis.evStop.WaitOne(Math.Max(1, ReconnectingTimeout) * 1000);
            }
        }

        /// <summary>Accepts the dotted form with padding a masked text box gives, e.g. "127.000.000.001" or "127.0  .0  .1  ".</summary>
        private static IPAddress ParseServerIP(string sServerIP)
        {
            string[] sParts = (sServerIP ?? "").Split('.');
            if (sParts.Length == 4)
            {
                byte[] byAddress = new byte[4];
                bool bValid = true;
                for (int i = 0; i < 4 && bValid; i++)
                    bValid = byte.TryParse(sParts[i].Trim(), out byAddress[i]);
                if (bValid)
                    return new IPAddress(byAddress);
            }
            return Dns.GetHostAddresses(sServerIP.Trim())[0];
        }

        /// <summary>Raises a state of a session only while it is current, so a stopped session's last state never follows a later one.</summary>
        private void RaiseState(CSession cThis, CommunicationCurrentState enNewState)
        {
            lock (oStateSync)
            {
                if (IsCurrent(cThis))
                    RaiseState(enNewState);
            }
        }

        private void RaiseState(CommunicationCurrentState enNewState)
        {
            DClientStateChanged handler = ClientStateChangedEvent;
            if (handler != null)
                handler(enNewState);
        }
    }
}
