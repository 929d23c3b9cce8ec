/*
 * Builds and queues display commands for the shown date, card ID, message and parking-capacity
 * readouts, each with properties such as a setting, a direction, and background and foreground
 * colours. Nearly every property has three overloads: two short ones that only choose the target,
 * and a full one that builds a CCommandProperty and passes it to AddCommandToList. A target is
 * either all devices, sent as bApplyToAllDevice true with device ID 0, or one device, sent as
 * false with its ID. Set commands carry the new value as a byte payload. Get commands carry none,
 * except in the parking-capacity section, where an item byte selects the entry. enRunOption is
 * copied unchanged into every command.
 */
using System;

namespace MelriNix
{
    public partial class CDeviceCommands : CRunCommands
    {
        #region Show date property
        /// <summary>
        /// The date format setter has only this full form, so callers always supply the target flag
        /// and device ID themselves. With bApplyToAllDevice true, usDeviceID is still copied into
        /// the command exactly as given.
        /// </summary>
        public void SetShowingDateDateFormat(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            // bySetting becomes a one-byte payload. A new array is created on each call, so a
            // later call cannot alter the payload of a command that is already queued.
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWDATA_DATE_FORMAT, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// All-devices shortcut. It forwards true and device ID 0, so it queues exactly what the
        /// three-argument form would with those values.
        /// </summary>
        public void GetShowingDateDateFormat(ERunOption enRunOption)
        {
            GetShowingDateDateFormat(enRunOption, true, 0);
        }

        /// <summary>
        /// Single-device shortcut. For example, ID 12 queues CMD_GET_SHOWDATA_DATE_FORMAT with
        /// bApplyToAllDevice false and usDeviceID 12.
        /// </summary>
        public void GetShowingDateDateFormat(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingDateDateFormat(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full getter form. Both shortcuts end here, so a change to the command built below
        /// affects all three overloads.
        /// </summary>
        public void GetShowingDateDateFormat(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            // A get request carries no value, so byData is null rather than a zero-length array.
            // Code that reads byData from a queued get command sees null.
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWDATA_DATE_FORMAT, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Direction setter for all devices. It forwards true, ID 0 and bySetting to the
        /// four-argument form.
        /// </summary>
        public void SetShowingDateDirection(ERunOption enRunOption, byte bySetting)
        {
            SetShowingDateDirection(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Direction setter for one device. The ID comes before the value, matching the order of
        /// the full overload.
        /// </summary>
        public void SetShowingDateDirection(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingDateDirection(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// bySetting is passed on unchecked, so any byte from 0 to 255 is queued as given. Any
        /// limit on valid values is not enforced here.
        /// </summary>
        public void SetShowingDateDirection(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            // Same layout as the date format setter. Only the command code differs, so the payload
            // is again one fresh byte.
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWDATA_DATE_DIRECTION, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// All-devices direction query, forwarded with true and ID 0.
        /// </summary>
        public void GetShowingDateDirection(ERunOption enRunOption)
        {
            GetShowingDateDirection(enRunOption, true, 0);
        }

        /// <summary>
        /// One-device direction query, forwarded with false and the caller's ID.
        /// </summary>
        public void GetShowingDateDirection(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingDateDirection(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full direction getter. The command is built the same way as the other date getters, with
        /// a null payload.
        /// </summary>
        public void GetShowingDateDirection(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWDATA_DATE_DIRECTION, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Background colour setter for all devices. The colour is one raw byte, passed through
        /// without mapping or range check.
        /// </summary>
        public void SetShowingDateBackgroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingDateBackgroundColor(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Background colour setter for one device. For example, ID 4 with value 7 queues
        /// bApplyToAllDevice false, usDeviceID 4 and byData {7}.
        /// </summary>
        public void SetShowingDateBackgroundColor(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingDateBackgroundColor(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full background colour setter. This is the only overload that creates the command.
        /// </summary>
        public void SetShowingDateBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWDATA_DATE_BACKGROUND_COLOR, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// All-devices background colour query.
        /// </summary>
        public void GetShowingDateBackgroundColor(ERunOption enRunOption)
        {
            GetShowingDateBackgroundColor(enRunOption, true, 0);
        }

        public void GetShowingDateBackgroundColor(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingDateBackgroundColor(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full background colour getter. The payload is null because only the command code and
        /// target are needed to ask.
        /// </summary>
        public void GetShowingDateBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWDATA_DATE_BACKGROUND_COLOR, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Foreground colour setter for all devices. It is separate from the background command, so
        /// setting one colour leaves the other unchanged by this call.
        /// </summary>
        public void SetShowingDateForegroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingDateForegroundColor(enRunOption, true, 0, bySetting);
        }

        public void SetShowingDateForegroundColor(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingDateForegroundColor(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full foreground colour setter. It uses a single-byte payload, like the background one.
        /// </summary>
        public void SetShowingDateForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWDATA_DATE_FOREGROUND_COLOR, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// All-devices foreground colour query, forwarded with true and ID 0.
        /// </summary>
        public void GetShowingDateForegroundColor(ERunOption enRunOption)
        {
            GetShowingDateForegroundColor(enRunOption, true, 0);
        }

        public void GetShowingDateForegroundColor(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingDateForegroundColor(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full foreground colour getter. It has a null payload, like the other date getters.
        /// </summary>
        public void GetShowingDateForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWDATA_DATE_FOREGROUND_COLOR, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        #endregion

        #region Show card ID property

        /// <summary>
        /// The card ID section repeats the date pattern with SHOWID command codes. This shortcut
        /// targets all devices with ID 0.
        /// </summary>
        public void SetShowingCardIDSetting(ERunOption enRunOption, byte bySetting)
        {
            SetShowingCardIDSetting(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// One-device card ID setting. The ID goes to usDeviceID with bApplyToAllDevice false.
        /// </summary>
        public void SetShowingCardIDSetting(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingCardIDSetting(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full card ID setting command, carrying bySetting as its only payload byte.
        /// </summary>
        public void SetShowingCardIDSetting(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWID_SETTING, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// All-devices card ID setting query.
        /// </summary>
        public void GetShowingCardIDSetting(ERunOption enRunOption)
        {
            GetShowingCardIDSetting(enRunOption, true, 0);
        }

        public void GetShowingCardIDSetting(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingCardIDSetting(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full card ID setting getter. It sends no payload, so the request carries only the
        /// command code and target.
        /// </summary>
        public void GetShowingCardIDSetting(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWID_SETTING, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Card ID direction setter for all devices.
        /// </summary>
        public void SetShowingCardIDDirection(ERunOption enRunOption, byte bySetting)
        {
            SetShowingCardIDDirection(enRunOption, true, 0, bySetting);
        }

        public void SetShowingCardIDDirection(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingCardIDDirection(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full card ID direction setter, with a one-byte payload holding the direction value.
        /// </summary>
        public void SetShowingCardIDDirection(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWID_DIRECTION, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        public void GetShowingCardIDDirection(ERunOption enRunOption)
        {
            GetShowingCardIDDirection(enRunOption, true, 0);
        }

        public void GetShowingCardIDDirection(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingCardIDDirection(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full card ID direction getter, with a null payload.
        /// </summary>
        public void GetShowingCardIDDirection(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWID_DIRECTION, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Card ID background colour setter for all devices, forwarded with true and ID 0.
        /// </summary>
        public void SetShowingCardIDBackgroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingCardIDBackgroundColor(enRunOption, true, 0, bySetting);
        }

        public void SetShowingCardIDBackgroundColor(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingCardIDBackgroundColor(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full card ID background colour setter, with a one-byte payload.
        /// </summary>
        public void SetShowingCardIDBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWID_BACKGROUND_COLOR, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        public void GetShowingCardIDBackgroundColor(ERunOption enRunOption)
        {
            GetShowingCardIDBackgroundColor(enRunOption, true, 0);
        }

        public void GetShowingCardIDBackgroundColor(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingCardIDBackgroundColor(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full card ID background colour getter, with a null payload.
        /// </summary>
        public void GetShowingCardIDBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWID_BACKGROUND_COLOR, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Card ID foreground colour setter for all devices.
        /// </summary>
        public void SetShowingCardIDForegroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingCardIDForegroundColor(enRunOption, true, 0, bySetting);
        }

        public void SetShowingCardIDForegroundColor(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingCardIDForegroundColor(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full card ID foreground colour setter. It builds its command the same way as the other
        /// single-value setters.
        /// </summary>
        public void SetShowingCardIDForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWID_FOREGROUND_COLOR, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        public void GetShowingCardIDForegroundColor(ERunOption enRunOption)
        {
            GetShowingCardIDForegroundColor(enRunOption, true, 0);
        }

        public void GetShowingCardIDForegroundColor(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingCardIDForegroundColor(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full card ID foreground colour getter, with a null payload.
        /// </summary>
        public void GetShowingCardIDForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWID_FOREGROUND_COLOR, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        #endregion

        #region Show message property

        /// <summary>
        /// The message section repeats the same pattern with SHOWMESSAGE command codes. This
        /// shortcut sets the message setting on all devices.
        /// </summary>
        public void SetShowingMessageSetting(ERunOption enRunOption, byte bySetting)
        {
            SetShowingMessageSetting(enRunOption, true, 0, bySetting);
        }

        public void SetShowingMessageSetting(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingMessageSetting(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full message setting command. bySetting is the only payload byte.
        /// </summary>
        public void SetShowingMessageSetting(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWMESSAGE_SETTING, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        public void GetShowingMessageSetting(ERunOption enRunOption)
        {
            GetShowingMessageSetting(enRunOption, true, 0);
        }

        public void GetShowingMessageSetting(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingMessageSetting(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full message setting getter, with no payload.
        /// </summary>
        public void GetShowingMessageSetting(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWMESSAGE_SETTING, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Message direction setter for all devices, forwarded with true and ID 0.
        /// </summary>
        public void SetShowingMessageDirection(ERunOption enRunOption, byte bySetting)
        {
            SetShowingMessageDirection(enRunOption, true, 0, bySetting);
        }

        public void SetShowingMessageDirection(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingMessageDirection(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full message direction setter, with a one-byte payload.
        /// </summary>
        public void SetShowingMessageDirection(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWMESSAGE_DIRECTION, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        public void GetShowingMessageDirection(ERunOption enRunOption)
        {
            GetShowingMessageDirection(enRunOption, true, 0);
        }

        public void GetShowingMessageDirection(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingMessageDirection(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full message direction getter, with a null payload.
        /// </summary>
        public void GetShowingMessageDirection(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWMESSAGE_DIRECTION, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Message background colour setter for all devices.
        /// </summary>
        public void SetShowingMessageBackgroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingMessageBackgroundColor(enRunOption, true, 0, bySetting);
        }

        public void SetShowingMessageBackgroundColor(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingMessageBackgroundColor(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full message background colour setter.
        /// </summary>
        public void SetShowingMessageBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWMESSAGE_BACKGROUND_COLOR, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        public void GetShowingMessageBackgroundColor(ERunOption enRunOption)
        {
            GetShowingMessageBackgroundColor(enRunOption, true, 0);
        }

        public void GetShowingMessageBackgroundColor(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingMessageBackgroundColor(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full message background colour getter, with a null payload.
        /// </summary>
        public void GetShowingMessageBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWMESSAGE_BACKGROUND_COLOR, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Message foreground colour setter for all devices.
        /// </summary>
        public void SetShowingMessageForegroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingMessageForegroundColor(enRunOption, true, 0, bySetting);
        }

        public void SetShowingMessageForegroundColor(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingMessageForegroundColor(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full message foreground colour setter, with a one-byte payload.
        /// </summary>
        public void SetShowingMessageForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWMESSAGE_FOREGROUND_COLOR, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        public void GetShowingMessageForegroundColor(ERunOption enRunOption)
        {
            GetShowingMessageForegroundColor(enRunOption, true, 0);
        }

        public void GetShowingMessageForegroundColor(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingMessageForegroundColor(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full message foreground colour getter, with a null payload.
        /// </summary>
        public void GetShowingMessageForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWMESSAGE_FOREGROUND_COLOR, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        #endregion

        #region Show parking capacity property

        /// <summary>
        /// The general parking-capacity property has no item index, so it uses the same single-byte
        /// form as the date, card ID and message setters.
        /// </summary>
        public void SetShowingParkingCapacityGeneral(ERunOption enRunOption, byte bySetting)
        {
            SetShowingParkingCapacityGeneral(enRunOption, true, 0, bySetting);
        }

        public void SetShowingParkingCapacityGeneral(ERunOption enRunOption, UInt16 usDeviceID, byte bySetting)
        {
            SetShowingParkingCapacityGeneral(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Full general setter. byData holds only bySetting, unlike the per-item parking-capacity
        /// setters further down.
        /// </summary>
        public void SetShowingParkingCapacityGeneral(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte bySetting)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWPARKCAP_GENERAL, byData = new byte[] { bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        public void GetShowingParkingCapacityGeneral(ERunOption enRunOption)
        {
            GetShowingParkingCapacityGeneral(enRunOption, true, 0);
        }

        public void GetShowingParkingCapacityGeneral(ERunOption enRunOption, UInt16 usDeviceID)
        {
            GetShowingParkingCapacityGeneral(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Full general getter. Its payload is null because it is not tied to one item.
        /// </summary>
        public void GetShowingParkingCapacityGeneral(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWPARKCAP_GENERAL, byData = null,
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Per-item parking-capacity setting for all devices. byItem selects the entry, and both
        /// bytes are forwarded with true and ID 0.
        /// </summary>
        public void SetShowingParkingCapacitySetting(ERunOption enRunOption, byte byItem, byte bySetting)
        {
            SetShowingParkingCapacitySetting(enRunOption, true, 0, byItem, bySetting);
        }

        /// <summary>
        /// One-device per-item setting. The order is device ID, then item, then value, matching the
        /// five-argument form.
        /// </summary>
        public void SetShowingParkingCapacitySetting(ERunOption enRunOption, UInt16 usDeviceID, byte byItem, byte bySetting)
        {
            SetShowingParkingCapacitySetting(enRunOption, false, usDeviceID, byItem, bySetting);
        }

        public void SetShowingParkingCapacitySetting(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte byItem, byte bySetting)
        {
            // The payload order is item first, then setting. For example, item 2 with setting 1
            // queues byData {2, 1}, so swapped arguments would target a different item.
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWPARKCAP_SETTING, byData = new byte[] { byItem, bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Per-item parking-capacity query for all devices. Only the item byte is forwarded, along
        /// with true and ID 0.
        /// </summary>
        public void GetShowingParkingCapacitySetting(ERunOption enRunOption, byte byItem)
        {
            GetShowingParkingCapacitySetting(enRunOption, true, 0, byItem);
        }

        public void GetShowingParkingCapacitySetting(ERunOption enRunOption, UInt16 usDeviceID, byte byItem)
        {
            GetShowingParkingCapacitySetting(enRunOption, false, usDeviceID, byItem);
        }

        /// <summary>
        /// Full per-item getter. Unlike the date, card ID and message getters, it needs an item to
        /// ask about.
        /// </summary>
        public void GetShowingParkingCapacitySetting(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte byItem)
        {
            // The getter payload holds the item byte. For example, item 3 queues byData {3}, so
            // the request names one entry.
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWPARKCAP_SETTING, byData = new byte[] { byItem },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Per-item direction setter for all devices, forwarded with true and ID 0.
        /// </summary>
        public void SetShowingParkingCapacityDirection(ERunOption enRunOption, byte byItem, byte bySetting)
        {
            SetShowingParkingCapacityDirection(enRunOption, true, 0, byItem, bySetting);
        }

        public void SetShowingParkingCapacityDirection(ERunOption enRunOption, UInt16 usDeviceID, byte byItem, byte bySetting)
        {
            SetShowingParkingCapacityDirection(enRunOption, false, usDeviceID, byItem, bySetting);
        }

        /// <summary>
        /// Full per-item direction setter. It has the same two-byte layout as the per-item setting
        /// command.
        /// </summary>
        public void SetShowingParkingCapacityDirection(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte byItem, byte bySetting)
        {
            // This is a two-byte payload, item then direction. For example, item 0 with direction
            // 1 queues {0, 1} under CMD_SET_SHOWPARKCAP_DIRECTION.
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWPARKCAP_DIRECTION, byData = new byte[] { byItem, bySetting },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Per-item direction query for all devices.
        /// </summary>
        public void GetShowingParkingCapacityDirection(ERunOption enRunOption, byte byItem)
        {
            GetShowingParkingCapacityDirection(enRunOption, true, 0, byItem);
        }

        public void GetShowingParkingCapacityDirection(ERunOption enRunOption, UInt16 usDeviceID, byte byItem)
        {
            GetShowingParkingCapacityDirection(enRunOption, false, usDeviceID, byItem);
        }

        /// <summary>
        /// Full per-item direction getter. It sends the item byte so the request names one entry.
        /// </summary>
        public void GetShowingParkingCapacityDirection(ERunOption enRunOption, bool bApplyToAllDevice, UInt16 usDeviceID, byte byItem)
        {
            AddCommandToList(new CCommandProperty { enCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand.CMD_GET_SHOWPARKCAP_DIRECTION, byData = new byte[] { byItem },
                        bApplyToAllDevice = bApplyToAllDevice, usDeviceID = usDeviceID, enRunOption = enRunOption });
        }

        /// <summary>
        /// Per-item background colour setter for all devices. It forwards to the five-argument
        /// overload with true and ID 0, keeping byItem before bySetting as the other per-item
        /// setters do.
        /// </summary>
        public void SetShowingParkingCapacityBackgroundColor(ERunOption enRunOption, byte byItem, byte bySetting)
        {
            SetShowingParkingCapacityBackgroundColor(enRunOption, true, 0, byItem, bySetting);
        }

        /// <summary>
        /// Per-item background colour setter for one device. It forwards false and the caller's ID
        /// with the item and colour bytes unchanged.
        /// </summary>
        public void SetShowingParkingCapacityBackgroundColor(ERunOption enRunOption, UInt16 usDeviceID, byte byItem, byte bySetting)
        {
            SetShowingParkingCapacityBackgroundColor(enRunOption, false, usDeviceID, byItem, bySetting);
        }

        #endregion
    }
}
