// Stand-in device of the stand-in device server: keeps the settings that Set commands send it and
// answers Get commands from them.
using System;
using System.Collections.Generic;

using PADeviceClient;
using Cmd = PADeviceClient.CCalviTroPacket.CalviTroCommand;

namespace DeviceServer
{
    public partial class StandInDevice
    {
        public readonly ushort usDeviceID;
        public readonly DeviceType enDeviceType;
        public readonly string sName;

        /// <summary>When set the device answers nothing, as one that is switched off.</summary>
        public volatile bool bMute;

        /// <summary>The device clock runs this far from the machine's clock (SET_TIME/SET_DATE move it).</summary>
        private TimeSpan tsClockOffset = TimeSpan.Zero;

        /// <summary>The data bytes of the last Set of each setting, under its Get command (and item).</summary>
        private readonly Dictionary<string, byte[]> dcSettings = new Dictionary<string, byte[]>();

        private readonly object oLock = new object();

        public StandInDevice(ushort usDeviceIDValue, DeviceType enDeviceTypeValue, string sNameValue)
        {
            usDeviceID = usDeviceIDValue;
            enDeviceType = enDeviceTypeValue;
            sName = sNameValue;
        }

        /// <summary>
        /// One stored setting: the Set command that writes it, the Get command that reads it back,
        /// the number of setting bytes, and whether the Set and Get data start with an item byte (the
        /// parking capacity items 0 to 5, each item keeping its own setting).
        /// </summary>
        private class CSetting
        {
            public Cmd enSet, enGet;
            public int nLength;
            public bool bItem;
        }

        private static CSetting S(Cmd enSet, Cmd enGet, int nLength)
        {
            return new CSetting { enSet = enSet, enGet = enGet, nLength = nLength };
        }

        private static CSetting Item(Cmd enSet, Cmd enGet)
        {
            return new CSetting { enSet = enSet, enGet = enGet, nLength = 1, bItem = true };
        }

        private static readonly CSetting[] aSettings =
        {
            // General
            S(Cmd.SET_TIME_VIEW, Cmd.GET_TIME_VIEW, 1),
            S(Cmd.SET_DATE_TYPE, Cmd.GET_DATE_TYPE, 1),
            S(Cmd.SET_CULTURE, Cmd.GET_CULTURE, 2),     // refused above 2 (see Answer)
            S(Cmd.SET_DATA_CENTER, Cmd.GET_DATA_CENTER, 1),
            S(Cmd.SET_DATA_CENTER_STATION_ID, Cmd.GET_DATA_CENTER_STATION_ID, 2),
            S(Cmd.SET_RELAY_1_ACTIVE_TIME, Cmd.GET_RELAY_1_ACTIVE_TIME, 1),
            S(Cmd.SET_RELAY_2_ACTIVE_TIME, Cmd.GET_RELAY_2_ACTIVE_TIME, 1),
            S(Cmd.SET_RELAY_1_SETTING, Cmd.GET_RELAY_1_SETTING, 1),
            S(Cmd.SET_RELAY_2_SETTING, Cmd.GET_RELAY_2_SETTING, 1),
            S(Cmd.SET_OPTO_COUPLER_1_ACTIVE_TIME, Cmd.GET_OPTO_COUPLER_1_ACTTIVE_TIME, 1),
            S(Cmd.SET_OPTO_COUPLER_2_ACTIVE_TIME, Cmd.GET_OPTO_COUPLER_2_ACTIVE_TIME, 1),
            S(Cmd.PA_SET_L2STATUS, Cmd.GET_EXTERNAL_CARD_READER_ACTIVTION, 1),
            S(Cmd.PA_SET_ACTIVE, Cmd.PA_GET_ACTIVE, 1),
            S(Cmd.PA_AISG_SET_ACTIVE, Cmd.PA_AISG_GET_ACTIVE, 1),
            S(Cmd.PA_FPR_SET_ACTIVE, Cmd.PA_FPR_GET_ACTIVE, 1),
            S(Cmd.PA_SET_CARD_LENGTH, Cmd.PA_GET_CARD_LENGTH, 1),
            S(Cmd.PA_SET_SEC_PWD_ERR_DET, Cmd.PA_GET_SEC_PWD_ERR_DET, 1),
            S(Cmd.PA_SET_MENU_PWD_ERR_DET, Cmd.PA_GET_MENU_PWD_ERR_DET, 1),
            S(Cmd.CMD_DEVICE_SET_MIXED_MODE, Cmd.CMD_DEVICE_GET_MIXED_MODES, 1),
            // Electronic purse
            S(Cmd.CMD_DEVICE_FIXCHANGE_SET_SETMETHOD, Cmd.CMD_DEVICE_FIXCHANGE_SET_GETMETHOD, 1),
            S(Cmd.CMD_DEVICE_FIXCHANGE_SET_VALUE, Cmd.CMD_DEVICE_FIXCHANGE_GET_VALUE, 4),
            // Small LED display board
            S(Cmd.CMD_DEVICE_AC_SET_SWAP_COLOR, Cmd.CMD_DEVICE_AC_GET_SWAP_COLOR, 1),
            S(Cmd.CMD_DEVICE_AC_SET_COLOR_MODE, Cmd.CMD_DEVICE_AC_GET_COLOR_MODE, 1),
            S(Cmd.CMD_DEVICE_AC_SET_SHOWING_TIME, Cmd.CMD_DEVICE_AC_GET_SHOWING_TIME, 1),
            S(Cmd.CMD_DEVICE_AC_SET_SHOWING_TIME_FORMAT, Cmd.CMD_DEVICE_AC_GET_SHOWING_TIME_FORMAT, 1),
            S(Cmd.CMD_DEVICE_AC_SET_SHOWING_TIME_DIRECTION, Cmd.CMD_DEVICE_AC_GET_SHOWING_TIME_DIRECTION, 1),
            S(Cmd.CMD_DEVICE_AC_SET_SHOWING_TIME_BACKGROUND_COLOR, Cmd.CMD_DEVICE_AC_GET_SHOWING_TIME_BACKGROUND_COLOR, 1),
            S(Cmd.CMD_DEVICE_AC_SET_SHOWING_TIME_FOREGROUND_COLOR, Cmd.CMD_DEVICE_AC_GET_SHOWING_TIME_FOREGROUND_COLOR, 1),
            S(Cmd.CMD_DEVICE_AC_SET_SHOWING_DATE, Cmd.CMD_DEVICE_AC_GET_SHOWING_DATE, 1),
            S(Cmd.CMD_SET_SHOWDATA_DATE_FORMAT, Cmd.CMD_GET_SHOWDATA_DATE_FORMAT, 1),
            S(Cmd.CMD_SET_SHOWDATA_DATE_DIRECTION, Cmd.CMD_GET_SHOWDATA_DATE_DIRECTION, 1),
            S(Cmd.CMD_SET_SHOWDATA_DATE_BACKGROUND_COLOR, Cmd.CMD_GET_SHOWDATA_DATE_BACKGROUND_COLOR, 1),
            S(Cmd.CMD_SET_SHOWDATA_DATE_FOREGROUND_COLOR, Cmd.CMD_GET_SHOWDATA_DATE_FOREGROUND_COLOR, 1),
            S(Cmd.CMD_SET_SHOWID_SETTING, Cmd.CMD_GET_SHOWID_SETTING, 1),
            S(Cmd.CMD_SET_SHOWID_DIRECTION, Cmd.CMD_GET_SHOWID_DIRECTION, 1),
            S(Cmd.CMD_SET_SHOWID_BACKGROUND_COLOR, Cmd.CMD_GET_SHOWID_BACKGROUND_COLOR, 1),
            S(Cmd.CMD_SET_SHOWID_FOREGROUND_COLOR, Cmd.CMD_GET_SHOWID_FOREGROUND_COLOR, 1),
            S(Cmd.CMD_SET_SHOWMESSAGE_SETTING, Cmd.CMD_GET_SHOWMESSAGE_SETTING, 1),
            S(Cmd.CMD_SET_SHOWMESSAGE_DIRECTION, Cmd.CMD_GET_SHOWMESSAGE_DIRECTION, 1),
            S(Cmd.CMD_SET_SHOWMESSAGE_BACKGROUND_COLOR, Cmd.CMD_GET_SHOWMESSAGE_BACKGROUND_COLOR, 1),
            S(Cmd.CMD_SET_SHOWMESSAGE_FOREGROUND_COLOR, Cmd.CMD_GET_SHOWMESSAGE_FOREGROUND_COLOR, 1),
            S(Cmd.CMD_SET_SHOWPARKCAP_GENERAL, Cmd.CMD_GET_SHOWPARKCAP_GENERAL, 1),
            Item(Cmd.CMD_SET_SHOWPARKCAP_SETTING, Cmd.CMD_GET_SHOWPARKCAP_SETTING),
            Item(Cmd.CMD_SET_SHOWPARKCAP_DIRECTION, Cmd.CMD_GET_SHOWPARKCAP_DIRECTION),
            Item(Cmd.SetShowingParkingCapacityBackgroundColor, Cmd.GetShowingParkingCapacityBackgroundColor),
            Item(Cmd.SetShowingParkingCapacityForegroundColor, Cmd.GetShowingParkingCapacityForegroundColor),
            S(Cmd.SetShowingPriceSetting, Cmd.GetShowingPriceSetting, 1),
            S(Cmd.SetShowingPriceDirection, Cmd.GetShowingPriceDirection, 1),
            S(Cmd.SetShowingPriceBackgroundColor, Cmd.GetShowingPriceBackgroundColor, 1),
            S(Cmd.SetShowingPriceForegroundColor, Cmd.GetShowingPriceForegroundColor, 1),
            S(Cmd.SetShowingPriceCurrencyType, Cmd.GetShowingPriceCurrencyType, 1),
            S(Cmd.SetShowingPriceTopicType, Cmd.GetShowingPriceTopicType, 1),
            S(Cmd.SetShowingPriceRepeatCount, Cmd.GetShowingPriceRepeatCount, 1),
        };

        /// <summary>Commands the device only confirms: it keeps nothing that a Get reads back.</summary>
        private static readonly HashSet<Cmd> hsConfirmOnly = new HashSet<Cmd>
        {
            Cmd.PA_SET_SEC_PWD, Cmd.PA_SET_MENU_PWD, Cmd.PA_RESET_SEC_PWD, Cmd.PA_RESET_MENU_PWD,
            Cmd.CMD_DEVICE_SET_SMARTCARD_KEYS,
        };

        private static readonly Dictionary<Cmd, CSetting> dcBySet = new Dictionary<Cmd, CSetting>();
        private static readonly Dictionary<Cmd, CSetting> dcByGet = new Dictionary<Cmd, CSetting>();

        static StandInDevice()
        {
            foreach (CSetting cSetting in aSettings)
            {
                dcBySet.Add(cSetting.enSet, cSetting);
                dcByGet.Add(cSetting.enGet, cSetting);
            }
        }

        /// <summary>
        /// Answers one command packet sent to this device: the reply packets in order (none for a
        /// command it ignores). The server fills in their transmitter and receiver ids.
        /// </summary>
        public List<CCalviTroPacket> Handle(CCalviTroPacket request)
        {
            List<CCalviTroPacket> replies = new List<CCalviTroPacket>();
            if (bMute)
                return replies;
            if (HandleRecordCommand(request, replies))
                return replies;
            // Answers from the console (Data, Ack...) belong to the record transfers only.
            if (request.enResponseID != CCalviTroPacket.CalviTroResponse.None)
                return replies;
            byte[] byAnswer;
            lock (oLock)
                byAnswer = Answer(request.enCommandID, request.byData ?? new byte[0]);
            replies.Add(new CCalviTroPacket
            {
                enCommandID = request.enCommandID,
                enResponseID = byAnswer == null ? CCalviTroPacket.CalviTroResponse.ErrorOccurred : CCalviTroPacket.CalviTroResponse.Data,
                byData = byAnswer ?? new byte[0],
            });
            return replies;
        }

        /// <summary>The data of the Data reply to a command; null when the device refuses it.</summary>
        private byte[] Answer(Cmd enCommand, byte[] byData)
        {
            DateTime dtNow = DateTime.Now + tsClockOffset;
            CSetting cSetting;
            switch (enCommand)
            {
                case Cmd.GET_TIME:
                    return new[] { Bcd(dtNow.Hour), Bcd(dtNow.Minute), Bcd(dtNow.Second) };
                case Cmd.GET_DATE:
                    return new[] { Bcd(dtNow.Year % 100), Bcd(dtNow.Month), Bcd(dtNow.Day), (byte)(dtNow.DayOfWeek == 0 ? 7 : (int)dtNow.DayOfWeek) };
                case Cmd.SET_TIME:
                    {
                        int nHour, nMinute, nSecond;
                        if (byData.Length < 3 || !FromBcd(byData[0], 23, out nHour) || !FromBcd(byData[1], 59, out nMinute) || !FromBcd(byData[2], 59, out nSecond))
                            return null;
                        tsClockOffset = dtNow.Date.Add(new TimeSpan(nHour, nMinute, nSecond)) - DateTime.Now;
                        return new byte[0];
                    }
                case Cmd.SET_DATE:
                    {
                        int nYear, nMonth, nDay;
                        if (byData.Length < 3 || !FromBcd(byData[0], 99, out nYear) || !FromBcd(byData[1], 12, out nMonth) || !FromBcd(byData[2], 31, out nDay)
                            || nMonth < 1 || nDay < 1 || nDay > DateTime.DaysInMonth(2000 + nYear, nMonth))
                            return null;
                        tsClockOffset = new DateTime(2000 + nYear, nMonth, nDay).Add(dtNow.TimeOfDay) - DateTime.Now;
                        return new byte[0];
                    }
                case Cmd.VERSION:
                    // Hardware 1.0.0, software 2.1.0 (bytes 3 and 4 are not shown).
                    return new byte[] { 1, 0, 0, 0, 0, 2, 1, 0 };
                case Cmd.PA_SET_DEFAULT:
                    dcSettings.Clear();
                    tsClockOffset = TimeSpan.Zero;
                    return new byte[0];
            }
            if (hsConfirmOnly.Contains(enCommand))
                return new byte[0];
            if (dcBySet.TryGetValue(enCommand, out cSetting))
            {
                int nStart = cSetting.bItem ? 1 : 0;
                if (byData.Length != nStart + cSetting.nLength)
                    return null;
                byte[] bySetting = new byte[cSetting.nLength];
                Array.Copy(byData, nStart, bySetting, 0, cSetting.nLength);
                // The one value the device refuses: a culture other than 0 to 2.
                if (enCommand == Cmd.SET_CULTURE && (bySetting[1] != 0 || bySetting[0] > 2))
                    return null;
                dcSettings[Key(cSetting, byData)] = bySetting;
                return new byte[0];
            }
            if (dcByGet.TryGetValue(enCommand, out cSetting))
            {
                if (cSetting.bItem && byData.Length < 1)
                    return null;
                byte[] bySetting;
                // A setting never set reads as zeros.
                if (!dcSettings.TryGetValue(Key(cSetting, byData), out bySetting))
                    bySetting = new byte[cSetting.nLength];
                return (byte[])bySetting.Clone();
            }
            // A command this device does not know.
            return null;
        }

        private static string Key(CSetting cSetting, byte[] byData)
        {
            return cSetting.bItem ? (int)cSetting.enGet + "/" + byData[0] : ((int)cSetting.enGet).ToString();
        }

        private static byte Bcd(int nValue)
        {
            return (byte)(nValue / 10 * 16 + nValue % 10);
        }

        private static bool FromBcd(byte byValue, int nMaximum, out int nValue)
        {
            nValue = (byValue / 16) * 10 + byValue % 16;
            return byValue / 16 <= 9 && byValue % 16 <= 9 && nValue <= nMaximum;
        }
    }
}
