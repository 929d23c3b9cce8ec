/*
 * Turns each device setting read or write into a CCommandProperty and hands it to one shared
 * queuing routine. Every public Get or Set operation has three overloads: one targets all devices
 * with device ID 0, one targets a single device ID, and the full one builds the command from a
 * command code, an optional byte payload, the target and the run option. The full overload passes
 * the command to AddCommandToList. For the CashAndRunCommand and CashCommandOnly options, that
 * routine records the command in the shared aProgressedCommands list and reports a StartingCommand
 * response, and in every case it then calls RunCommand from the base class. Set methods encode
 * their arguments into the payload, while Get methods send none.
 */
using System.Windows.Forms;

using MelriNix;
using PADeviceClient;

namespace MelriNix
{
    public partial class CDeviceCommands : CRunCommands
    {        
        /// <summary>
        /// Adds no handling of its own: replies from a device go straight to the base class, so any
        /// per-command processing of answers happens there and not in these methods.
        /// </summary>
        public override void ResponseFromDevice(CCalviTroPacket cCalviTroPacket)
        {
            base.ResponseFromDevice(cCalviTroPacket);
        }
        /// <summary>
        /// Default entry used by every public command method in this file. It expects one record
        /// and does not replace earlier cached entries, so the overwrite branch of the full
        /// overload is never reached from here.
        /// </summary>
        void AddCommandToList(CCommandProperty cCommandProperty)
        {
            AddCommandToList(cCommandProperty, 1, false);
        }


        /// <summary>
        /// Keeps overwriting off while letting the caller choose how many records the device is
        /// expected to return.
        /// </summary>
        void AddCommandToList(CCommandProperty cCommandProperty, int nTotalRecordToReceived) {
            AddCommandToList(cCommandProperty, nTotalRecordToReceived, false);
        }


        /// <summary>
        /// Central queuing step. With bOverwriteLastCommand set and a caching run option, it first
        /// drops earlier entries: the whole list for an all-device command, or only the first entry
        /// with the same device ID otherwise. For caching options it then appends the command and
        /// raises a StartingCommand response. Every option, cached or not, ends in RunCommand.
        /// </summary>
        void AddCommandToList(CCommandProperty cCommandProperty, int nTotalRecordToReceived, bool bOverwriteLastCommand)
        {            
            if (bOverwriteLastCommand) {
                // Overwriting touches the list only for the two caching options; for any other
                // option the flag is not used here and is only passed on to RunCommand.
                if (cCommandProperty.enRunOption == ERunOption.CashAndRunCommand || cCommandProperty.enRunOption == ERunOption.CashCommandOnly)
                {
                    if (cCommandProperty.bApplyToAllDevice)
                    {
                        // An all-device command replaces every pending entry, including entries
                        // that targeted single devices.
                        aProgressedCommands.Clear();
                        // DoEvents pumps the Windows message queue so the form stays responsive.
                        // It also lets queued UI events run between these steps, before the method
                        // has finished updating the list.
                        Application.DoEvents();
                    }
                    else
                    {
                        for (int i = 0; i < aProgressedCommands.Count; i++)
                        {
                            // Entries are stored untyped and cast back to CCommandProperty to read
                            // their device ID.
                            CCommandProperty cProgressedCommand = (CCommandProperty)aProgressedCommands[i];
                            Application.DoEvents();

                            if (cProgressedCommand.usDeviceID == cCommandProperty.usDeviceID)
                            {
                                // Removes the earlier entry for this device, so the new command
                                // takes its place in the tracking list.
                                aProgressedCommands.Remove(cProgressedCommand);
                                Application.DoEvents();
                                // Stops right after Remove: only the first match is dropped, and
                                // the loop does not continue over indexes that just shifted.
                                // Example: entries for devices 5, 7, 5 plus a new command for 5
                                // leave 7, 5 before the new one is added.
                                break;
                            }
                        }
                    }
                }

            }

            // Only caching options are tracked; other options run without an entry in
            // aProgressedCommands and without the StartingCommand notice.
            if (cCommandProperty.enRunOption == ERunOption.CashAndRunCommand || cCommandProperty.enRunOption == ERunOption.CashCommandOnly)
            {
                aProgressedCommands.Add(cCommandProperty);
                Application.DoEvents();

                // Announces the command before it is sent, carrying the target device ID and
                // command code. For an all-device command the ID is whatever the caller passed,
                // which is 0 from the short overloads.
                CResponse cRes = new CResponse();
                cRes.usDeviceID = cCommandProperty.usDeviceID;
                cRes.enResponseType = EResponseType.StartingCommand;
                cRes.enCommand = cCommandProperty.enCommand;
                DeviceResponse(cRes);

                Application.DoEvents();
            }

            // Hands the command to the base sender. The leading true and 0 and the fixed 10000 are
            // the same for every command, while the record count and the overwrite flag come from
            // the caller.
            RunCommand(true, 0,
                cCommandProperty.bApplyToAllDevice,
                cCommandProperty.usDeviceID,
                cCommandProperty.enCommand,
                cCommandProperty.byData,
                cCommandProperty.alData,
                10000,
                nTotalRecordToReceived, cCommandProperty.enRunOption, bOverwriteLastCommand);
            Application.DoEvents();

        }

        /// <summary>
        /// Short form targeting all devices. The device ID is fixed at 0 because the all-device
        /// flag decides the target.
        /// </summary>
        public void GetVersion(ERunOption enRunOption)
        {
            GetVersion(enRunOption, true, 0);
        }

        /// <summary>
        /// Single-device form: the all-device flag is false, so only usDeviceID decides which
        /// device receives the command.
        /// </summary>
        public void GetVersion(ERunOption enRunOption, ushort usDeviceID) {
            GetVersion(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// گرفتن نسخه محصول
        /// </summary>
        public void GetVersion(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID) {
            // Read commands carry no payload, so byData stays null. The same pattern repeats for
            // every Get method below, which differ only in the command code.
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.VERSION;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        /// <summary>
        /// متد گرفتن زمان
        /// </summary>
        public void GetTime(ERunOption enRunOption)
        {
            GetTime(enRunOption, true, 0);
        }

        public void GetTime(ERunOption enRunOption, ushort usDeviceID) {
            GetTime(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Builds a GET_TIME request with no payload; the device's answer arrives later through
        /// ResponseFromDevice, not as a return value.
        /// </summary>
        public void GetTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {            
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        /// <summary>
        /// متد ست کردن زمان
        /// </summary>
        public void SetTime(ERunOption enRunOption, byte byHour, byte byMinute , byte bySecond)
        {
            SetTime(enRunOption, true, 0, byHour, byMinute, bySecond);
        }

        public void SetTime(ERunOption enRunOption, ushort usDeviceID, byte byHour, byte byMinute, byte bySecond)
        {
            SetTime(enRunOption, false, usDeviceID, byHour, byMinute, bySecond);
        }

        /// <summary>
        /// Full form. Hour, minute and second become a three-byte payload in that order.
        /// </summary>
        public void SetTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byHour, byte byMinute, byte bySecond)
        {
            // Each value is packed as two BCD digits, with tens in the high nibble and units in
            // the low one: 23 becomes 2*16+3 = 35, i.e. 0x23, and 59 becomes 0x59. The layout
            // holds for 0 to 99; the byte cast keeps only the low 8 bits of anything larger.
            byte[] byData =
                {
                    (byte)(byHour / 10 * 16 + byHour % 10),
                    (byte)(byMinute / 10 * 16 + byMinute % 10),
                    (byte)(bySecond / 10*16+bySecond%10)
                };

            // The payload array is stored directly on the command, not copied, so it must not be
            // changed after this point.
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            
            AddCommandToList(cCommand);
        }

        /// <summary>
        /// متد گرفتن تاریخ
        /// </summary>
        public void GetDate(ERunOption enRunOption)
        {
            GetDate(enRunOption, true, 0);
        }

        public void GetDate(ERunOption enRunOption, ushort usDeviceID) {
            GetDate(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Same payload-free pattern as GetTime, with the GET_DATE command code.
        /// </summary>
        public void GetDate(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_DATE;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        /// <summary>
        /// متد ست کردن تاریخ
        /// </summary>
        public void SetDate(ERunOption enRunOption, byte byYear, byte byMonth, byte byDay, byte byWeekday)
        {
            SetDate(enRunOption, true, 0, byYear, byMonth, byDay, byWeekday);
        }

        public void SetDate(ERunOption enRunOption, ushort usDeviceID, byte byYear, byte byMonth, byte byDay, byte byWeekday)
        {
            SetDate(enRunOption, false, usDeviceID, byYear, byMonth, byDay, byWeekday);
        }

        /// <summary>
        /// Full form. The payload holds four bytes in the order year, month, day, weekday.
        /// </summary>
        public void SetDate(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byYear, byte byMonth, byte byDay,byte byWeekday)
        {
            // Year, month and day use the same BCD packing as SetTime; for example, 24 becomes
            // 0x24 and 12 becomes 0x12. Only values up to 99 keep both digits. The weekday goes in
            // unchanged as the fourth byte.
            byte[] byData =
                {
                    (byte)(byYear / 10 * 16 + byYear % 10),
                    (byte)(byMonth / 10 * 16 + byMonth % 10),
                    (byte)(byDay / 10*16+byDay%10),
                    byWeekday
                };
            
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_DATE;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;
            
            AddCommandToList(cCommand);
        }


        public void GetTimeView(ERunOption enRunOption)
        {
            GetTimeView(enRunOption, true, 0);
        }

        public void GetTimeView(ERunOption enRunOption, ushort usDeviceID) {
            GetTimeView(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Reads the time view setting; like the other Get methods, it sends only the command code.
        /// </summary>
        public void GetTimeView(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_TIME_VIEW;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetTimeView(ERunOption enRunOption, byte bySetting)
        {
            SetTimeView(enRunOption, true, 0, bySetting);
        }

        public void SetTimeView(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetTimeView(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full form for the one-byte time view setting.
        /// </summary>
        public void SetTimeView(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The setting byte is sent as given, with no check or conversion.
            byte[] byData =
                {
                    bySetting
                };

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_TIME_VIEW;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);

        }

        public void GetDateType(ERunOption enRunOption)
        {
            GetDateType(enRunOption, true, 0);
        }

        public void GetDateType(ERunOption enRunOption, ushort usDeviceID) {
            GetDateType(enRunOption, false, usDeviceID);
        }

        public void GetDateType(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_DATE_TYPE;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetDateType(ERunOption enRunOption, byte bySetting)
        {
            SetDateType(enRunOption, true, 0, bySetting);
        }

        public void SetDateType(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetDateType(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Same one-byte payload shape as SetTimeView, with the SET_DATE_TYPE command code.
        /// </summary>
        public void SetDateType(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData =
                {bySetting};

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_DATE_TYPE;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetCulture(ERunOption enRunOption)
        {
            GetCulture(enRunOption, true, 0);
        }

        public void GetCulture(ERunOption enRunOption, ushort usDeviceID) {
            GetCulture(enRunOption, false, usDeviceID);
        }

        public void GetCulture(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_CULTURE;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetCulture(ERunOption enRunOption, ushort usCulture)
        {
            SetCulture(enRunOption, true, 0, usCulture);
        }

        public void SetCulture(ERunOption enRunOption, ushort usDeviceID, ushort usCulture)
        {
            SetCulture(enRunOption, false, usDeviceID, usCulture);
        }

        /// <summary>
        /// Full form. The 16-bit culture value becomes a two-byte payload.
        /// </summary>
        public void SetCulture(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, ushort usCulture)
        {
            // The value is split low byte first. For example, 1065 gives 1065 % 256 = 41, then
            // 1065 / 256 = 4, and 4*256+41 rebuilds 1065.
            byte[] byData =
                {
                    (byte) (usCulture % 256),
                    (byte) (usCulture / 256)
                };

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_CULTURE;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetDataCenterSetting(ERunOption enRunOption)
        {
            GetDataCenterSetting(enRunOption, true, 0);
        }

        public void GetDataCenterSetting(ERunOption enRunOption, ushort usDeviceID) {
            GetDataCenterSetting(enRunOption, false, usDeviceID);
        }

        public void GetDataCenterSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_DATA_CENTER;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetDataCenterSetting(ERunOption enRunOption, byte bySetting)
        {
            SetDataCenterSetting(enRunOption, true, 0, bySetting);
        }

        public void SetDataCenterSetting(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetDataCenterSetting(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full form with a one-byte payload passed through unchanged, like SetTimeView.
        /// </summary>
        public void SetDataCenterSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            byte[] byData =
                {bySetting};

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_DATA_CENTER;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }


        public void GetRelay1ActiveTime(ERunOption enRunOption)
        {
            GetRelay1ActiveTime(enRunOption, true, 0);
        }

        public void GetRelay1ActiveTime(ERunOption enRunOption, ushort usDeviceID) {
            GetRelay1ActiveTime(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Reads relay 1's active time; there is no payload, as in the other Get methods.
        /// </summary>
        public void GetRelay1ActiveTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_RELAY_1_ACTIVE_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetRelay1ActiveTime(ERunOption enRunOption, byte byActiveTime)
        {
            SetRelay1ActiveTime(enRunOption, true, 0, byActiveTime);
        }

        public void SetRelay1ActiveTime(ERunOption enRunOption, ushort usDeviceID, byte byActiveTime)
        {
            SetRelay1ActiveTime(enRunOption, false, usDeviceID, byActiveTime);
        }

        /// <summary>
        /// The active time goes into the payload as a single raw byte, so values are limited to 0
        /// to 255 by the parameter type.
        /// </summary>
        public void SetRelay1ActiveTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byActiveTime)
        {
            byte[] byData =
                {byActiveTime};

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_RELAY_1_ACTIVE_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetRelay1Setting(ERunOption enRunOption)
        {
            GetRelay1Setting(enRunOption, true, 0);
        }

        public void GetRelay1Setting(ERunOption enRunOption, ushort usDeviceID) {
            GetRelay1Setting(enRunOption, false, usDeviceID);
        }

        public void GetRelay1Setting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_RELAY_1_SETTING;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetRelay1Setting(ERunOption enRunOption, bool bNormallyOpen)
        {
            SetRelay1Setting(enRunOption, true, 0, bNormallyOpen);
        }

        public void SetRelay1Setting(ERunOption enRunOption, ushort usDeviceID, bool bNormallyOpen)
        {
            SetRelay1Setting(enRunOption, false, usDeviceID, bNormallyOpen);
        }

        /// <summary>
        /// Full form. The boolean becomes a one-byte payload.
        /// </summary>
        public void SetRelay1Setting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, bool bNormallyOpen)
        {
            // Normally open is sent as 0, and any other state is sent as 1.
            byte[] byData =
                {(byte)(bNormallyOpen ? 0 : 1)};

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_RELAY_1_SETTING;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetRelay2ActiveTime(ERunOption enRunOption)
        {
            GetRelay2ActiveTime(enRunOption, true, 0);
        }

        public void GetRelay2ActiveTime(ERunOption enRunOption, ushort usDeviceID) {
            GetRelay2ActiveTime(enRunOption, false, usDeviceID);
        }

        public void GetRelay2ActiveTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_RELAY_2_ACTIVE_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetRelay2ActiveTime(ERunOption enRunOption, byte byActiveTime)
        {
            SetRelay2ActiveTime(enRunOption, true, 0, byActiveTime);
        }

        public void SetRelay2ActiveTime(ERunOption enRunOption, ushort usDeviceID, byte byActiveTime)
        {
            SetRelay2ActiveTime(enRunOption, false, usDeviceID, byActiveTime);
        }

        /// <summary>
        /// Same single raw-byte payload as SetRelay1ActiveTime, with relay 2's command code.
        /// </summary>
        public void SetRelay2ActiveTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byActiveTime)
        {
            byte[] byData =
                {byActiveTime};

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_RELAY_2_ACTIVE_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetRelay2Setting(ERunOption enRunOption)
        {
            GetRelay2Setting(enRunOption, true, 0);
        }

        public void GetRelay2Setting(ERunOption enRunOption, ushort usDeviceID) {
            GetRelay2Setting(enRunOption, false, usDeviceID);
        }

        public void GetRelay2Setting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_RELAY_2_SETTING;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetRelay2Setting(ERunOption enRunOption, bool bNormallyOpen)
        {
            SetRelay2Setting(enRunOption, true, 0, bNormallyOpen);
        }

        public void SetRelay2Setting(ERunOption enRunOption, ushort usDeviceID, bool bNormallyOpen)
        {
            SetRelay2Setting(enRunOption, false, usDeviceID, bNormallyOpen);
        }

        /// <summary>
        /// Full form for relay 2's setting.
        /// </summary>
        public void SetRelay2Setting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, bool bNormallyOpen)
        {
            // For relay 2, normally open is still 0, but the other state is sent as 2 rather than
            // the 1 that SetRelay1Setting uses, so the two relays take different byte values.
            byte[] byData =
                {(byte)(bNormallyOpen ? 0 : 2)};

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_RELAY_2_SETTING;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetOptoCoupler1ActiveTime(ERunOption enRunOption)
        {
            GetOptoCoupler1ActiveTime(enRunOption, true, 0);
        }

        public void GetOptoCoupler1ActiveTime(ERunOption enRunOption, ushort usDeviceID) {
            GetOptoCoupler1ActiveTime(enRunOption, false, usDeviceID);
        }

        public void GetOptoCoupler1ActiveTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_OPTO_COUPLER_1_ACTTIVE_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetOptoCoupler1ActiveTime(ERunOption enRunOption, byte byActiveTime)
        {
            SetOptoCoupler1ActiveTime(enRunOption, true, 0, byActiveTime);
        }

        public void SetOptoCoupler1ActiveTime(ERunOption enRunOption, ushort usDeviceID, byte byActiveTime)
        {
            SetOptoCoupler1ActiveTime(enRunOption, false, usDeviceID, byActiveTime);
        }

        /// <summary>
        /// Opto coupler 1's active time is sent as one raw byte, the same shape as the relay
        /// active-time commands.
        /// </summary>
        public void SetOptoCoupler1ActiveTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byActiveTime)
        {
            byte[] byData =
                {byActiveTime};

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_OPTO_COUPLER_1_ACTIVE_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetOptoCoupler2ActiveTime(ERunOption enRunOption)
        {
            GetOptoCoupler2ActiveTime(enRunOption, true, 0);
        }

        public void GetOptoCoupler2ActiveTime(ERunOption enRunOption, ushort usDeviceID)
        {
            GetOptoCoupler2ActiveTime(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Reads opto coupler 2's active time with the payload-free pattern.
        /// </summary>
        public void GetOptoCoupler2ActiveTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_OPTO_COUPLER_2_ACTIVE_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetOptoCoupler2ActiveTime(ERunOption enRunOption, byte byActiveTime)
        {
            SetOptoCoupler2ActiveTime(enRunOption, true, 0, byActiveTime);
        }

        public void SetOptoCoupler2ActiveTime(ERunOption enRunOption, ushort usDeviceID, byte byActiveTime)
        {
            SetOptoCoupler2ActiveTime(enRunOption, false, usDeviceID, byActiveTime);
        }

        /// <summary>
        /// Same single-byte payload as SetOptoCoupler1ActiveTime, with the coupler 2 command code.
        /// </summary>
        public void SetOptoCoupler2ActiveTime(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte byActiveTime)
        {
            byte[] byData =
                {byActiveTime};

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_OPTO_COUPLER_2_ACTIVE_TIME;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetDataCenterStaticID(ERunOption enRunOption)
        {
            GetDataCenterStaticID(enRunOption, true, 0);
        }

        public void GetDataCenterStaticID(ERunOption enRunOption, ushort usDeviceID) {
            GetDataCenterStaticID(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Sends GET_DATA_CENTER_STATION_ID with no payload.
        /// </summary>
        public void GetDataCenterStaticID(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_DATA_CENTER_STATION_ID;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void SetDataCenterStaticID(ERunOption enRunOption, ushort usStaticID)
        {
            SetDataCenterStaticID(enRunOption, true, 0, usStaticID);
        }

        public void SetDataCenterStaticID(ERunOption enRunOption, ushort usDeviceID, ushort usStaticID)
        {
            SetDataCenterStaticID(enRunOption, false, usDeviceID, usStaticID);
        }

        /// <summary>
        /// Full form. The 16-bit ID becomes a two-byte payload.
        /// </summary>
        public void SetDataCenterStaticID(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, ushort usStaticID)
        {
            // Same low-byte-first split as SetCulture. For example, 300 gives 300 % 256 = 44, then
            // 300 / 256 = 1.
            byte[] byData =
                {
                    (byte)(usStaticID % 256) ,
                    (byte)(usStaticID / 256)
                };

            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = byData;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.SET_DATA_CENTER_STATION_ID;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        public void GetExternalCardReaderActivation(ERunOption enRunOption)
        {
            GetExternalCardReaderActivation(enRunOption, true, 0);
        }

        public void GetExternalCardReaderActivation(ERunOption enRunOption, ushort usDeviceID)
        {
            GetExternalCardReaderActivation(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Reads the external card reader activation with the payload-free pattern.
        /// </summary>
        public void GetExternalCardReaderActivation(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty cCommand = new CCommandProperty();
            cCommand.byData = null;
            cCommand.enCommand = CCalviTroPacket.CalviTroCommand.GET_EXTERNAL_CARD_READER_ACTIVTION;
            cCommand.bApplyToAllDevice = bApplyToAllDevice;
            cCommand.usDeviceID = usDeviceID;
            cCommand.enRunOption = enRunOption;

            AddCommandToList(cCommand);
        }

        /// <summary>
        /// Short form targeting all devices with device ID 0, forwarding the activation flag
        /// unchanged.
        /// </summary>
        public void SetExternalCardReaderActivation(ERunOption enRunOption, bool bActive)
        {
            SetExternalCardReaderActivation(enRunOption, true, 0, bActive);
        }

        public void SetExternalCardReaderActivation(ERunOption enRunOption, ushort usDeviceID, bool bActive)
        {
        // Single-device form: all-device is false, and the flag is forwarded to the full overload
        // as given.
        SetExternalCardReaderActivation(enRunOption, false, usDeviceID, bActive);
        }

    } // CDeviceCommands
}//MelriNix
