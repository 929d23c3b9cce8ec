/*
 * Queues display-configuration commands for parking-capacity and price settings, and defines the
 * nested types those commands and their replies use. Most settings come as a Set/Get family in
 * which two short overloads pick a target and forward to a full overload. The broadcast form
 * passes apply-to-all true with device ID 0, and the single-device form passes apply-to-all false
 * with the given ID. The parking-capacity background setter has only the full form. Each full
 * overload packs its arguments into a fresh CCommandProperty with the matching CalviTroCommand and
 * the caller's run option, then hands it to AddCommandToList, so no port is touched here. The
 * remaining helpers turn a byte into a lowercase hex digit and unpack stored fingerprint bytes.
 */
using System;
using System.IO.Ports;
using PADeviceClient;


namespace MelriNix
{
    public partial class CDeviceCommands : CRunCommands
    {
        /// <summary>
        /// Only the full overload exists for this setter, so callers must choose broadcast or
        /// single-device targeting themselves. The payload is two bytes, item first and setting
        /// second: item 1 with setting 4 gives { 1, 4 }.
        /// </summary>
        public void SetShowingParkingCapacityBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byItem, byte bySetting)
        {
            byte[] byData = { byItem, bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingParkingCapacityBackgroundColor;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        /// <summary>
        /// Broadcast form: it forwards apply-to-all true together with device ID 0.
        /// </summary>
        public void GetShowingParkingCapacityBackgroundColor(ERunOption enRunOption, byte byItem)
        {
            GetShowingParkingCapacityBackgroundColor(enRunOption, true, 0, byItem);
        }
        /// <summary>
        /// Single-device form: it forwards apply-to-all false, so the given usDeviceID alone
        /// selects the target.
        /// </summary>
        public void GetShowingParkingCapacityBackgroundColor(ERunOption enRunOption, ushort usDeviceID, byte byItem)
        {
            GetShowingParkingCapacityBackgroundColor(enRunOption, false, usDeviceID, byItem);
        }
        /// <summary>
        /// This read carries a one-byte payload holding the item, whereas the price getters further
        /// down carry no payload at all.
        /// </summary>
        public void GetShowingParkingCapacityBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byItem)
        {
            byte[] byData = { byItem };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingParkingCapacityBackgroundColor;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }

        /// <summary>
        /// Broadcast overload of the foreground-color setter. It passes the item and setting bytes
        /// through unchanged and fixes the target to all devices with ID 0.
        /// </summary>
        public void SetShowingParkingCapacityForegroundColor(ERunOption enRunOption, byte byItem, byte bySetting)
        {
            SetShowingParkingCapacityForegroundColor(enRunOption, true, 0, byItem, bySetting);
        }
        public void SetShowingParkingCapacityForegroundColor(ERunOption enRunOption, ushort usDeviceID, byte byItem, byte bySetting)
        {
            SetShowingParkingCapacityForegroundColor(enRunOption, false, usDeviceID, byItem, bySetting);
        }
        /// <summary>
        /// Builds the same two-byte item/setting layout as the background setter and differs from
        /// it only in the command code.
        /// </summary>
        public void SetShowingParkingCapacityForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byItem, byte bySetting)
        {
            byte[] byData = { byItem, bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingParkingCapacityForegroundColor;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        public void GetShowingParkingCapacityForegroundColor(ERunOption enRunOption, byte byItem)
        {
            GetShowingParkingCapacityForegroundColor(enRunOption, true, 0, byItem);
        }
        /// <summary>
        /// Targets one device; the item byte is forwarded unchanged to the full overload.
        /// </summary>
        public void GetShowingParkingCapacityForegroundColor(ERunOption enRunOption, ushort usDeviceID, byte byItem)
        {
            GetShowingParkingCapacityForegroundColor(enRunOption, false, usDeviceID, byItem);
        }
        /// <summary>
        /// Each call allocates a new payload array and a new command object, so queued commands
        /// never share a byData buffer with one another.
        /// </summary>
        public void GetShowingParkingCapacityForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byItem)
        {
            byte[] byData = { byItem };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingParkingCapacityForegroundColor;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }

        /// <summary>
        /// Price settings take a single setting byte and no item selector, unlike the
        /// parking-capacity colors.
        /// </summary>
        public void SetShowingPriceSetting(ERunOption enRunOption, byte bySetting)
        {
            SetShowingPriceSetting(enRunOption, true, 0, bySetting);
        }
        public void SetShowingPriceSetting(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingPriceSetting(enRunOption, false, usDeviceID, bySetting);
        }
        /// <summary>
        /// The payload is exactly one byte: setting 3 queues byData { 3 } under
        /// SetShowingPriceSetting.
        /// </summary>
        public void SetShowingPriceSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData = { bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingPriceSetting;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        /// <summary>
        /// Broadcast read of the price setting, with apply-to-all true and ID 0.
        /// </summary>
        public void GetShowingPriceSetting(ERunOption enRunOption)
        {
            GetShowingPriceSetting(enRunOption, true, 0);
        }
        public void GetShowingPriceSetting(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingPriceSetting(enRunOption, false, usDeviceID);
        }
        /// <summary>
        /// Price reads send no payload. byData is set to null rather than an empty array, so
        /// whatever consumes the queued command receives a null payload for every Get in the price
        /// group.
        /// </summary>
        public void GetShowingPriceSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingPriceSetting;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }

        public void SetShowingPriceDirection(ERunOption enRunOption, byte bySetting)
        {
            SetShowingPriceDirection(enRunOption, true, 0, bySetting);
        }
        public void SetShowingPriceDirection(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingPriceDirection(enRunOption, false, usDeviceID, bySetting);
        }
        /// <summary>
        /// Direction is passed through as an opaque byte. No range check is made, so any value from
        /// 0 to 255 is queued as given.
        /// </summary>
        public void SetShowingPriceDirection(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData = { bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingPriceDirection;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        public void GetShowingPriceDirection(ERunOption enRunOption)
        {
            GetShowingPriceDirection(enRunOption, true, 0);
        }
        public void GetShowingPriceDirection(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingPriceDirection(enRunOption, false, usDeviceID);
        }
        /// <summary>
        /// The run option is copied straight through, so this read can be queued with
        /// CashCommandOnly, RunCommandOnly or CashAndRunCommand, exactly as the setters are.
        /// </summary>
        public void GetShowingPriceDirection(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingPriceDirection;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }

        public void SetShowingPriceBackgroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingPriceBackgroundColor(enRunOption, true, 0, bySetting);
        }
        public void SetShowingPriceBackgroundColor(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingPriceBackgroundColor(enRunOption, false, usDeviceID, bySetting);
        }
        /// <summary>
        /// Background and foreground price colors use separate command codes but the same one-byte
        /// layout.
        /// </summary>
        public void SetShowingPriceBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData = { bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingPriceBackgroundColor;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        public void GetShowingPriceBackgroundColor(ERunOption enRunOption)
        {
            GetShowingPriceBackgroundColor(enRunOption, true, 0);
        }
        public void GetShowingPriceBackgroundColor(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingPriceBackgroundColor(enRunOption, false, usDeviceID);
        }
        public void GetShowingPriceBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingPriceBackgroundColor;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }

        public void SetShowingPriceForegroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingPriceForegroundColor(enRunOption, true, 0, bySetting);
        }
        public void SetShowingPriceForegroundColor(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingPriceForegroundColor(enRunOption, false, usDeviceID, bySetting);
        }
        /// <summary>
        /// Keep the command code in step with the method name when editing. The bodies of these
        /// builders are otherwise identical, so a wrong enCommand would be the only thing
        /// distinguishing a mistaken copy.
        /// </summary>
        public void SetShowingPriceForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData = { bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingPriceForegroundColor;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        public void GetShowingPriceForegroundColor(ERunOption enRunOption)
        {
            GetShowingPriceForegroundColor(enRunOption, true, 0);
        }
        public void GetShowingPriceForegroundColor(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingPriceForegroundColor(enRunOption, false, usDeviceID);
        }
        public void GetShowingPriceForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingPriceForegroundColor;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }

        public void SetShowingPriceCurrencyType(ERunOption enRunOption, byte bySetting)
        {
            SetShowingPriceCurrencyType(enRunOption, true, 0, bySetting);
        }
        public void SetShowingPriceCurrencyType(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingPriceCurrencyType(enRunOption, false, usDeviceID, bySetting);
        }
        /// <summary>
        /// The currency type is queued as a raw byte; this code attaches no meaning to any
        /// particular value.
        /// </summary>
        public void SetShowingPriceCurrencyType(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData = { bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingPriceCurrencyType;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        public void GetShowingPriceCurrencyType(ERunOption enRunOption)
        {
            GetShowingPriceCurrencyType(enRunOption, true, 0);
        }
        public void GetShowingPriceCurrencyType(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingPriceCurrencyType(enRunOption, false, usDeviceID);
        }
        public void GetShowingPriceCurrencyType(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingPriceCurrencyType;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }

        public void SetShowingPriceTopicType(ERunOption enRunOption, byte bySetting)
        {
            SetShowingPriceTopicType(enRunOption, true, 0, bySetting);
        }
        public void SetShowingPriceTopicType(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingPriceTopicType(enRunOption, false, usDeviceID, bySetting);
        }
        /// <summary>
        /// The topic type follows the same single-byte, unchecked pattern as the other price
        /// setters.
        /// </summary>
        public void SetShowingPriceTopicType(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData = { bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingPriceTopicType;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        public void GetShowingPriceTopicType(ERunOption enRunOption)
        {
            GetShowingPriceTopicType(enRunOption, true, 0);
        }
        public void GetShowingPriceTopicType(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingPriceTopicType(enRunOption, false, usDeviceID);
        }
        public void GetShowingPriceTopicType(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingPriceTopicType;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        /// <summary>
        /// The repeat count is a byte, so counts above 255 cannot be expressed through this call.
        /// </summary>
        public void SetShowingPriceRepeatCount(ERunOption enRunOption, byte bySetting)
        {
            SetShowingPriceRepeatCount(enRunOption, true, 0, bySetting);
        }
        public void SetShowingPriceRepeatCount(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingPriceRepeatCount(enRunOption, false, usDeviceID, bySetting);
        }
        public void SetShowingPriceRepeatCount(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData = { bySetting };
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SetShowingPriceRepeatCount;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }
        public void GetShowingPriceRepeatCount(ERunOption enRunOption)
        {
            GetShowingPriceRepeatCount(enRunOption, true, 0);
        }
        public void GetShowingPriceRepeatCount(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingPriceRepeatCount(enRunOption, false, usDeviceID);
        }
        /// <summary>
        /// This is the last getter in the price group. Like the others, it assigns no payload and
        /// leaves every field it does not set at the constructor's defaults.
        /// </summary>
        public void GetShowingPriceRepeatCount(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GetShowingPriceRepeatCount;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            AddCommandToList(cCommand);
        }

        /// <summary>
        /// Carries one queued request: its command code, payload, targeting and run option. The
        /// builders in this file assign only those five fields, so alData, nRetransmitionCounter
        /// and cSubCommandProperty keep the values the constructor gives them.
        /// </summary>
        internal class CCommandProperty
        {
            internal byte[] byData;
            internal CCalviTroPacket.CalviTroCommand enCommand;
            internal CARRAYLIST alData;
            /// <summary>
            /// Starts at zero for every new command, and no builder in this file changes it.
            /// </summary>
            internal int nRetransmitionCounter;
            internal bool bApplyToAllDevice;
            internal ushort usDeviceID;
            /// <summary>
            /// A nested command reference that is null by default; no builder here links one.
            /// </summary>
            internal CCommandProperty cSubCommandProperty;
            internal CDeviceCommands.ERunOption enRunOption;

            /// <summary>
            /// Every field gets an explicit starting value. enRunOption defaults to
            /// CashAndRunCommand, which is what any command carries if it is built without
            /// assigning a run option.
            /// </summary>
            public CCommandProperty()
            {
                byData = null;
                enCommand = (CCalviTroPacket.CalviTroCommand)0;
                Reset();
                nRetransmitionCounter = 0;
                alData = null;
                bApplyToAllDevice = false;
                usDeviceID = 0;
                cSubCommandProperty = null;
                enRunOption = CDeviceCommands.ERunOption.CashAndRunCommand;
            }

            internal void Reset()
            {

            }
        }

        /// <summary>
        /// Returns the ASCII code of the lowercase hex digit for the low four bits of byData; the
        /// modulo drops the high four bits. For example, 0x3C is 60, and 60 % 16 = 12, which maps
        /// to 'c' (code 99).
        /// </summary>
        private byte GetHex(byte byData)
        {
            byte byResult = (byte)(byData % 16);
            // The cases cover every remainder from 0 to 15, so every input ends as a character
            // code rather than the raw remainder. To get both digits of a byte, the high nibble
            // has to be supplied separately, for example as byData / 16.
            switch (byResult)
            {
                case 15:
                    byResult = (byte)'f';
                    break;
                case 14:
                    byResult = (byte)'e';
                    break;
                case 13:
                    byResult = (byte)'d';
                    break;
                case 12:
                    byResult = (byte)'c';
                    break;
                case 11:
                    byResult = (byte)'b';
                    break;
                case 10:
                    byResult = (byte)'a';
                    break;
                case 9:
                    byResult = (byte)'9';
                    break;
                case 8:
                    byResult = (byte)'8';
                    break;
                case 7:
                    byResult = (byte)'7';
                    break;
                case 6:
                    byResult = (byte)'6';
                    break;
                case 5:
                    byResult = (byte)'5';
                    break;
                case 4:
                    byResult = (byte)'4';
                    break;
                case 3:
                    byResult = (byte)'3';
                    break;
                case 2:
                    byResult = (byte)'2';
                    break;
                case 1:
                    byResult = (byte)'1';
                    break;
                case 0:
                    byResult = (byte)'0';
                    break;
            }
            return byResult;
        }

        /// <summary>
        /// Byte-backed, with explicit values 0, 1 and 2, so reordering the members would not change
        /// their numeric codes.
        /// </summary>
        public enum ERunOption : byte
        {
            CashCommandOnly = 0,
            RunCommandOnly = 1,
            CashAndRunCommand = 2
        }
        /// <summary>
        /// Byte-backed status kinds. Unspecified (0) is what a fresh CResponse holds until another
        /// value is assigned.
        /// </summary>
        public enum EResponseType : byte
        {
            Unspecified = 0,
            ErrorOccurred = 1,
            TaskDone = 2,
            StartingCommand = 3,
            InProgress = 4,
        }

        /// <summary>
        /// None (0) is the value a newly constructed CResponse starts with.
        /// </summary>
        public enum EErrorMessage : byte
        {
            None = 0,
            DataReceivedWithoutCommandCashed = 1,
            ReceivedDataDoesNotMatchWithExpectedResponseForCommandCashed = 2,
            CommandNotRecognized = 3,
            NoResponseFromDevice = 4,
            DeviceResponse = 5
        }

        /// <summary>
        /// Describes one outcome reported for a device. The constructor zeroes every enum field and
        /// uses an empty string for sMessage, so a fresh response never holds a null message.
        /// </summary>
        public class CResponse
        {
            public ushort usDeviceID;
            public CDeviceCommands.EResponseType enResponseType;
            public CDeviceCommands.EErrorMessage enErrorMessage;
            public CCalviTroPacket.CalviTroResponse enResponse;
            public CCalviTroPacket.CalviTroCommand enCommand;
            public string sMessage;

            public CResponse()
            {
                usDeviceID = 0;
                enResponseType = CDeviceCommands.EResponseType.Unspecified;
                enErrorMessage = CDeviceCommands.EErrorMessage.None;
                // Casting 0 yields the enum's zero value whether or not a member is named for it.
                enResponse = (CCalviTroPacket.CalviTroResponse)0;
                enCommand = (CCalviTroPacket.CalviTroCommand)0;
                sMessage = "";
            }
        }

        /// <summary>
        /// Holds a device's fingerprint data together with its device ID, device type, and the
        /// nTotal and nSize values, with the raw bytes kept in aFingerPrint. FetchFingerPrintDetail
        /// turns those raw bytes into a card ID and a fingerprint count.
        /// </summary>
        private struct SFingerPrintRecord
        {
            public UInt16 usDeviceID;
            public DeviceType enDeviceType;
            public int nTotal;
            public int nSize;
            public CARRAYLIST aFingerPrint;

            /// <summary>
            /// Reads every byte out of aFingerPrint, decodes a card ID from the first four bytes,
            /// and derives byNumberOfFingerPrint from the total length. aFingerPrint has to be
            /// assigned before this is called.
            /// </summary>
            public SFingerPrintDetail FetchFingerPrintDetail()
            {
                SFingerPrintDetail sFingerPrintDetail = new SFingerPrintDetail();
                // The card ID stays 0 when fewer than four bytes are available.
                sFingerPrintDetail.ulCardID = 0;
                sFingerPrintDetail.byFingerPrint = aFingerPrint.ReadAllToByte();
                if (sFingerPrintDetail.byFingerPrint.Length >= 4)
                {
                    // The card ID is little-endian, with byte 0 as the least significant. For
                    // example, bytes 0x01, 0x02, 0x00, 0x00 give 1 + 2 × 256 = 513.
                    sFingerPrintDetail.ulCardID = sFingerPrintDetail.byFingerPrint[0];
                    // The cast to ulong before multiplying keeps the arithmetic in 64 bits. Byte 3
                    // times 256³ can reach 4,278,190,080, which is beyond int's maximum.
                    sFingerPrintDetail.ulCardID += (ulong)sFingerPrintDetail.byFingerPrint[1] * 256;
                    sFingerPrintDetail.ulCardID += (ulong)sFingerPrintDetail.byFingerPrint[2] * 256 * 256;
                    sFingerPrintDetail.ulCardID += (ulong)sFingerPrintDetail.byFingerPrint[3] * 256 * 256 * 256;
                }
                // The formula treats the first 56 bytes as fixed and each fingerprint as 803
                // bytes: a length of 1662 gives (1662 − 56) / 803 = 2, and 1661 gives 1. Integer
                // division truncates toward zero, so any length from 0 to 55 yields 0 rather than
                // a negative count.
                sFingerPrintDetail.byNumberOfFingerPrint =
                    (byte)((sFingerPrintDetail.byFingerPrint.Length - 56)
                        / 803);
                return sFingerPrintDetail;
            }

            /// <summary>
            /// The decoded view returned by FetchFingerPrintDetail. byFingerPrint still holds the
            /// whole byte array, including the four card ID bytes.
            /// </summary>
            public struct SFingerPrintDetail
            {
                public ulong ulCardID;
                public byte[] byFingerPrint;
                public byte byNumberOfFingerPrint;
            }
        }

    }
}
