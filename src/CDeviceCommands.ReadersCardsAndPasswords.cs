/*
 * Builds device command records for reader activation, card-data queries, card ID length, password
 * and error-detection settings, factory reset and fingerprint data, and queues each one through
 * AddCommandToList. Most operations come as a group of overloads: one sets bApplyToAllDevice to
 * true with device ID 0, one sets it to false for a given usDeviceID, and both forward to a full
 * overload that fills in a new CCommandProperty. The full overloads differ mainly in the
 * CalviTroCommand code and the byData payload they build. Payloads are null for queries and
 * resets, one byte for switches and lengths, 14 bytes for card date/time filters, 11 bytes for
 * passwords, or the caller's card ID array as given. The abort commands and the card
 * synchronization query call AddCommandToList with the extra arguments 1 and true, while every
 * other command uses the single-argument form.
 */
using CalviTroCommand = PADeviceClient.CCalviTroPacket.CalviTroCommand;

namespace MelriNix
{
    public partial class CDeviceCommands : CRunCommands
    {
        // Public Functions
        public void SetExternalCardReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bApplyToAllDevice,
                                                   ushort usDeviceID, bool bActive)
        {
            // This is the only overload for this operation, so the caller must always pass the
            // all-devices flag and device ID explicitly. The payload is one byte: 1 when bActive
            // is true and 0 when it is false.
            byte[] d;
            CCommandProperty cmd;
            d = new byte[1];
            d[0] = (byte)(bActive ? 1 : 0);
            cmd = new CCommandProperty();
            cmd.byData = d;
            // This switch is sent with PA_SET_L2STATUS and not with an ACTIVE command code, unlike
            // the internal, smart card and fingerprint reader switches below.
            cmd.enCommand = CalviTroCommand.PA_SET_L2STATUS;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            // Uses the single-argument form of AddCommandToList, as do all commands here except
            // the two aborts and the synchronization query.
            AddCommandToList(cmd);
        }

        public void GetInternalCardReaderActivation(CDeviceCommands.ERunOption enRunOption)
        {
            // Targets every device by passing true with device ID 0. The same pattern is used by
            // every parameterless-target overload in this class.
            GetInternalCardReaderActivation(enRunOption, true, 0);
        }

        public void GetInternalCardReaderActivation(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Targets one device by passing false with the caller's ID.
            GetInternalCardReaderActivation(enRunOption, false, usDeviceID);
        }

        public void GetInternalCardReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bApplyToAllDevice,
                                                   ushort usDeviceID)
        {
            // Builds a status query for the internal reader. The payload is null because the
            // request carries no parameters, and only the command code and target fields are set.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_GET_ACTIVE;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void SetInternalCardReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bActive)
        {
            // Forwards with the all-devices flag set and device ID 0, keeping bActive unchanged.
            SetInternalCardReaderActivation(enRunOption, true, 0, bActive);
        }

        public void SetInternalCardReaderActivation(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID,
                                                        bool bActive)
        {
            // Forwards for the single device given by usDeviceID.
            SetInternalCardReaderActivation(enRunOption, false, usDeviceID, bActive);
        }

        public void SetInternalCardReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bApplyToAllDevice,
                                                   ushort usDeviceID, bool bActive)
        {
            // Encodes the switch as one byte. For example, bActive true gives 0x01 and false gives
            // 0x00, the same encoding used by the external, smart card and fingerprint reader
            // switches.
            byte[] d;
            CCommandProperty cmd;
            d = new byte[1];
            d[0] = (byte)(bActive ? 1 : 0);
            cmd = new CCommandProperty();
            cmd.byData = d;
            // PA_SET_ACTIVE pairs with the PA_GET_ACTIVE query above for the internal reader.
            cmd.enCommand = CalviTroCommand.PA_SET_ACTIVE;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void GetSmartCardReaderActivation(CDeviceCommands.ERunOption enRunOption)
        {
            // Same all-devices forwarding as the other query groups.
            GetSmartCardReaderActivation(enRunOption, true, 0);
        }

        public void GetSmartCardReaderActivation(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Same single-device forwarding as the other query groups.
            GetSmartCardReaderActivation(enRunOption, false, usDeviceID);
        }

        public void GetSmartCardReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bApplyToAllDevice,
                                         ushort usDeviceID)
        {
            // Builds the smart card reader status query with no payload, using the
            // PA_AISG_GET_ACTIVE code.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_AISG_GET_ACTIVE;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void SetSmartCardReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bActive)
        {
            // Forwards with true and 0, keeping the bActive value.
            SetSmartCardReaderActivation(enRunOption, true, 0, bActive);
        }

        public void SetSmartCardReaderActivation(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID,
            bool bActive)
        {
            // Forwards with false and the given device ID.
            SetSmartCardReaderActivation(enRunOption, false, usDeviceID, bActive);
        }

        public void SetSmartCardReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bApplyToAllDevice,
            ushort usDeviceID, bool bActive)
        {
            // Builds the same one-byte 1/0 payload as the internal reader switch, but under
            // PA_AISG_SET_ACTIVE. Only the command code separates the two.
            byte[] d;
            CCommandProperty cmd;
            d = new byte[1];
            d[0] = (byte)(bActive ? 1 : 0);
            cmd = new CCommandProperty();
            cmd.byData = d;
            cmd.enCommand = CalviTroCommand.PA_AISG_SET_ACTIVE;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void GetFingerPrintReaderActivation(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the fingerprint reader status query.
            GetFingerPrintReaderActivation(enRunOption, true, 0);
        }

        public void GetFingerPrintReaderActivation(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the fingerprint reader status query.
            GetFingerPrintReaderActivation(enRunOption, false, usDeviceID);
        }

        public void GetFingerPrintReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bApplyToAllDevice,
                                                 ushort usDeviceID)
        {
            // Builds the fingerprint reader status query with a null payload under
            // PA_FPR_GET_ACTIVE.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_FPR_GET_ACTIVE;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void SetFingerPrintReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bActive)
        {
            // Forwards with true and 0, keeping bActive.
            SetFingerPrintReaderActivation(enRunOption, true, 0, bActive);
        }

        public void SetFingerPrintReaderActivation(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID,
            bool bActive)
        {
            // Forwards with false and the caller's device ID.
            SetFingerPrintReaderActivation(enRunOption, false, usDeviceID, bActive);
        }

        public void SetFingerPrintReaderActivation(CDeviceCommands.ERunOption enRunOption, bool bApplyToAllDevice,
            ushort usDeviceID, bool bActive)
        {
            // Builds a one-byte 1/0 payload under PA_FPR_SET_ACTIVE, matching the other reader
            // switches.
            byte[] d;
            CCommandProperty cmd;
            d = new byte[1];
            d[0] = (byte)(bActive ? 1 : 0);
            cmd = new CCommandProperty();
            cmd.byData = d;
            cmd.enCommand = CalviTroCommand.PA_FPR_SET_ACTIVE;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        #region Cards

        /// <summary>
        /// All-devices form. It passes the card data type, the flag and all twelve date and time
        /// bytes through unchanged.
        /// </summary>
        public void GetTotalCardData(CDeviceCommands.ERunOption enRunOption, byte byCardDataType, byte byCardDataFlag,
                              byte byYearFrom, byte byMonthFrom, byte byDayFrom,
                              byte byYearTo, byte byMonthTo, byte byDayTo,
                              byte byHourFrom, byte byMinuteFrom, byte bySecondFrom,
                              byte byHourTo, byte byMinuteTo, byte bySecondTo)
        {
            // Adds true and device ID 0 in front of the fourteen filter values. The argument order
            // is kept exactly, because the full overload places each value by position.
            GetTotalCardData(enRunOption, true, 0, byCardDataType, byCardDataFlag,
                             byYearFrom, byMonthFrom, byDayFrom,
                             byYearTo, byMonthTo, byDayTo,
                             byHourFrom, byMinuteFrom, bySecondFrom,
                             byHourTo, byMinuteTo, bySecondTo);
        }

        /// <summary>
        /// Single-device form of the total card data query, with the same fourteen filter values.
        /// </summary>
        public void GetTotalCardData(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, byte byCardDataType, byte byCardDataFlag,
                              byte byYearFrom, byte byMonthFrom, byte byDayFrom,
                              byte byYearTo, byte byMonthTo, byte byDayTo,
                              byte byHourFrom, byte byMinuteFrom, byte bySecondFrom,
                              byte byHourTo, byte byMinuteTo, byte bySecondTo)
        {
            // Adds false and the caller's device ID; all other arguments keep their order.
            GetTotalCardData(enRunOption, false, usDeviceID, byCardDataType, byCardDataFlag,
                             byYearFrom, byMonthFrom, byDayFrom,
                             byYearTo, byMonthTo, byDayTo,
                             byHourFrom, byMinuteFrom, bySecondFrom,
                             byHourTo, byMinuteTo, bySecondTo);
        }

        /// <summary>
        /// Packs the card filter into a 14-byte payload and queues it as PA_GET_TOTAL_CARD_DATA.
        /// GetCardData builds the same layout, so a change to this layout must be made in both.
        /// </summary>
        public void GetTotalCardData(CDeviceCommands.ERunOption enRunOption,
                               bool bApplyToAllDevice, ushort usDeviceID, byte byCardDataType, byte byCardDataFlag,
                              byte byYearFrom, byte byMonthFrom, byte byDayFrom,
                              byte byYearTo, byte byMonthTo, byte byDayTo,
                              byte byHourFrom, byte byMinuteFrom, byte bySecondFrom,
                              byte byHourTo, byte byMinuteTo, byte bySecondTo)
        {
            byte[] d;
            CCommandProperty cmd;
            // Byte layout: 0 is the data type, 1 is the flag, 2 to 4 are the start date as year,
            // month, day, 5 to 7 are the end date, 8 to 10 are the start time as hour, minute,
            // second, and 11 to 13 are the end time. Both dates come before both times, so the
            // start date and start time are not next to each other in the payload.
            d = new byte[14];
            d[0] = byCardDataType;
            d[1] = byCardDataFlag;
            // Each value is copied as given, with no range check or conversion. For example, a
            // month of 13 or a year in any one-byte form goes out unchanged.
            d[2] = byYearFrom;
            d[3] = byMonthFrom;
            d[4] = byDayFrom;
            d[5] = byYearTo;
            d[6] = byMonthTo;
            d[7] = byDayTo;
            // The time fields start at index 8, right after the end date. Swapping the order here
            // would pair the dates and times wrongly without any error.
            d[8] = byHourFrom;
            d[9] = byMinuteFrom;
            d[10] = bySecondFrom;
            d[11] = byHourTo;
            d[12] = byMinuteTo;
            d[13] = bySecondTo;
            cmd = new CCommandProperty();
            cmd.byData = d;
            cmd.enCommand = CalviTroCommand.PA_GET_TOTAL_CARD_DATA;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            // Queued with the single-argument form, like the record-level GetCardData query.
            AddCommandToList(cmd);
        }


        /// <summary>
        /// All-devices form of the card record query. It keeps the same fourteen filter parameters
        /// as GetTotalCardData.
        /// </summary>
        public void GetCardData(CDeviceCommands.ERunOption enRunOption, byte byCardDataType, byte byCardDataFlag,
                     byte byYearFrom, byte byMonthFrom, byte byDayFrom,
                     byte byYearTo, byte byMonthTo, byte byDayTo,
                     byte byHourFrom, byte byMinuteFrom, byte bySecondFrom,
                     byte byHourTo, byte byMinuteTo, byte bySecondTo)
        {
            // Forwards with true and 0 ahead of the filter values, keeping their order.
            GetCardData(enRunOption, true, 0, byCardDataType, byCardDataFlag,
                        byYearFrom, byMonthFrom, byDayFrom,
                        byYearTo, byMonthTo, byDayTo,
                        byHourFrom, byMinuteFrom, bySecondFrom,
                        byHourTo, byMinuteTo, bySecondTo);
        }

        /// <summary>
        /// Single-device form of the card record query.
        /// </summary>
        public void GetCardData(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, byte byCardDataType, byte byCardDataFlag,
                     byte byYearFrom, byte byMonthFrom, byte byDayFrom,
                     byte byYearTo, byte byMonthTo, byte byDayTo,
                     byte byHourFrom, byte byMinuteFrom, byte bySecondFrom,
                     byte byHourTo, byte byMinuteTo, byte bySecondTo)
        {
            // Forwards with false and the caller's device ID.
            GetCardData(enRunOption, false, usDeviceID, byCardDataType, byCardDataFlag,
                        byYearFrom, byMonthFrom, byDayFrom,
                        byYearTo, byMonthTo, byDayTo,
                        byHourFrom, byMinuteFrom, bySecondFrom,
                        byHourTo, byMinuteTo, bySecondTo);
        }

        /// <summary>
        /// Builds the same 14-byte filter as GetTotalCardData but sends it as PA_GET_CARD_DATA. For
        /// example, type, flag, 1 Jan to 31 Jan and 00:00:00 to 23:59:59 becomes type, flag, y,1,1,
        /// y,1,31, 0,0,0, 23,59,59.
        /// </summary>
        public void GetCardData(CDeviceCommands.ERunOption enRunOption,
                        bool bApplyToAllDevice, ushort usDeviceID, byte byCardDataType, byte byCardDataFlag,
                     byte byYearFrom, byte byMonthFrom, byte byDayFrom,
                     byte byYearTo, byte byMonthTo, byte byDayTo,
                     byte byHourFrom, byte byMinuteFrom, byte bySecondFrom,
                     byte byHourTo, byte byMinuteTo, byte bySecondTo)
        {
            byte[] d;
            CCommandProperty cmd;
            d = new byte[14];
            d[0] = byCardDataType;
            d[1] = byCardDataFlag;
            d[2] = byYearFrom;
            d[3] = byMonthFrom;
            d[4] = byDayFrom;
            d[5] = byYearTo;
            d[6] = byMonthTo;
            d[7] = byDayTo;
            d[8] = byHourFrom;
            d[9] = byMinuteFrom;
            d[10] = bySecondFrom;
            d[11] = byHourTo;
            d[12] = byMinuteTo;
            d[13] = bySecondTo;
            cmd = new CCommandProperty();
            cmd.byData = d;
            // Only this command code separates the record query from the total query; the payload
            // is built the same way.
            cmd.enCommand = CalviTroCommand.PA_GET_CARD_DATA;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void AbortCardData(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the card data abort.
            AbortCardData(enRunOption, true, 0);
        }

        public void AbortCardData(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the card data abort.
            AbortCardData(enRunOption, false, usDeviceID);
        }

        public void AbortCardData(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The abort carries no payload. Its effect depends only on the command code and the
            // target.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_ABORT_CARD;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            // Passes 1 and true to AddCommandToList, the same extra arguments used by
            // AbortFingerPrintData and GetSynchronizationStatus. Changing this call to the
            // single-argument form would queue the abort like an ordinary command.
            AddCommandToList(cmd, 1, true);
        }

        public void GetCardIDLength(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the card ID length query.
            GetCardIDLength(enRunOption, true, 0);
        }

        public void GetCardIDLength(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the card ID length query.
            GetCardIDLength(enRunOption, false, usDeviceID);
        }

        public void GetCardIDLength(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Builds the read-side partner of SetCardIDLength, with no payload.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_GET_CARD_LENGTH;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void GetSynchronizationStatus(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the synchronization status query.
            GetSynchronizationStatus(enRunOption, true, 0);
        }

        public void GetSynchronizationStatus(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the synchronization status query.
            GetSynchronizationStatus(enRunOption, false, usDeviceID);
        }

        public void GetSynchronizationStatus(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Builds a card synchronization status query with a null payload. It is the only query
            // in this class that is queued with the extended arguments.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_GET_CARD_SYNC_STATUS;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            // Uses the same 1 and true arguments as the abort commands, not the single-argument
            // form used by the other queries.
            AddCommandToList(cmd, 1, true);
        }

        public void SetCardIDLength(CDeviceCommands.ERunOption enRunOption, byte byLength)
        {
            // Forwards with true and device ID 0, keeping byLength.
            SetCardIDLength(enRunOption, true, 0, byLength);
        }

        public void SetCardIDLength(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, byte byLength)
        {
            // Forwards with false and the given device ID.
            SetCardIDLength(enRunOption, false, usDeviceID, byLength);
        }

        public void SetCardIDLength(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID, byte byLength)
        {
            // The payload is one byte holding byLength as given, with no range check here. For
            // example, a length of 10 is sent as 0x0A.
            byte[] d;
            CCommandProperty cmd;
            d = new byte[1];
            d[0] = byLength;
            cmd = new CCommandProperty();
            cmd.byData = d;
            cmd.enCommand = CalviTroCommand.PA_SET_CARD_LENGTH;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }
        #endregion

        #region Security Configuration
        public void ResetSecurityPassword(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the security password reset.
            ResetSecurityPassword(enRunOption, true, 0);
        }

        public void ResetSecurityPassword(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the security password reset.
            ResetSecurityPassword(enRunOption, false, usDeviceID);
        }

        public void ResetSecurityPassword(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Builds a reset that carries no data, so it sends no new password value; it is a
            // separate command from SetSecurityPassword.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_RESET_SEC_PWD;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void ResetMenuPassword(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the menu password reset.
            ResetMenuPassword(enRunOption, true, 0);
        }

        public void ResetMenuPassword(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the menu password reset.
            ResetMenuPassword(enRunOption, false, usDeviceID);
        }

        public void ResetMenuPassword(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Same shape as the security password reset, but with PA_RESET_MENU_PWD.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_RESET_MENU_PWD;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void SetSecurityPassword(CDeviceCommands.ERunOption enRunOption, byte byPasswordLength, byte[] byPassword)
        {
            // Forwards the length and the password array unchanged, with true and 0.
            SetSecurityPassword(enRunOption, true, 0, byPasswordLength, byPassword);
        }

        public void SetSecurityPassword(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, byte byPasswordLength, byte[] byPassword)
        {
            // Forwards with false and the caller's device ID.
            SetSecurityPassword(enRunOption, false, usDeviceID, byPasswordLength, byPassword);
        }

        /// <summary>
        /// Builds an 11-byte payload: a 4-bit length in byte 0 followed by exactly ten password
        /// bytes. SetMenuPassword uses the same layout.
        /// </summary>
        public void SetSecurityPassword(CDeviceCommands.ERunOption enRunOption,
                                  bool bApplyToAllDevice, ushort usDeviceID,
                                  byte byPasswordLength, byte[] byPassword)
        {
            byte[] d;
            CCommandProperty cmd;
            d = new byte[11];
            // Only the low four bits of the length are kept. For example, 8 (0x08) stays 8, but 18
            // (0x12) becomes 2, so any length above 15 wraps.
            d[0] = (byte)(byPasswordLength & 0x0F);
            // Ten bytes are always copied, whatever the length says. byPassword must hold at least
            // ten elements, or an IndexOutOfRangeException is thrown before anything is queued;
            // bytes after index 9 are dropped.
            d[1] = byPassword[0];
            d[2] = byPassword[1];
            d[3] = byPassword[2];
            d[4] = byPassword[3];
            d[5] = byPassword[4];
            d[6] = byPassword[5];
            d[7] = byPassword[6];
            d[8] = byPassword[7];
            d[9] = byPassword[8];
            d[10] = byPassword[9];
            cmd = new CCommandProperty();
            cmd.byData = d;
            cmd.enCommand = CalviTroCommand.PA_SET_SEC_PWD;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            // The command is queued only after all ten bytes have been copied, so a short array
            // never leaves a partial command in the list.
            AddCommandToList(cmd);
        }

        public void SetMenuPassword(CDeviceCommands.ERunOption enRunOption, byte byPasswordLength, byte[] byPassword)
        {
            // All-devices form of the menu password set, passing the length and array unchanged.
            SetMenuPassword(enRunOption, true, 0, byPasswordLength, byPassword);
        }

        public void SetMenuPassword(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, byte byPasswordLength, byte[] byPassword)
        {
            // Single-device form of the menu password set.
            SetMenuPassword(enRunOption, false, usDeviceID, byPasswordLength, byPassword);
        }

        /// <summary>
        /// Builds the same 11-byte length-plus-ten-bytes payload as SetSecurityPassword, under
        /// PA_SET_MENU_PWD.
        /// </summary>
        public void SetMenuPassword(CDeviceCommands.ERunOption enRunOption,
                                  bool bApplyToAllDevice, ushort usDeviceID,
                                  byte byPasswordLength, byte[] byPassword)
        {
            byte[] d;
            CCommandProperty cmd;
            d = new byte[11];
            // The length is masked to four bits here too. For example, 16 becomes 0 and 15 stays
            // 15.
            d[0] = (byte)(byPasswordLength & 0x0F);
            // Requires at least ten elements in byPassword, because indexes 0 to 9 are read with
            // no length check.
            d[1] = byPassword[0];
            d[2] = byPassword[1];
            d[3] = byPassword[2];
            d[4] = byPassword[3];
            d[5] = byPassword[4];
            d[6] = byPassword[5];
            d[7] = byPassword[6];
            d[8] = byPassword[7];
            d[9] = byPassword[8];
            d[10] = byPassword[9];
            cmd = new CCommandProperty();
            cmd.byData = d;
            cmd.enCommand = CalviTroCommand.PA_SET_MENU_PWD;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void SetToFactoryDefault(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the factory default command.
            SetToFactoryDefault(enRunOption, true, 0);
        }

        public void SetToFactoryDefault(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the factory default command.
            SetToFactoryDefault(enRunOption, false, usDeviceID);
        }

        public void SetToFactoryDefault(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Builds the factory default command with no payload, so the target fields alone
            // decide which devices receive it.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_SET_DEFAULT;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void GetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the security password error detection query.
            GetSecurityPasswordErrorDetection(enRunOption, true, 0);
        }

        public void GetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the security password error detection query.
            GetSecurityPasswordErrorDetection(enRunOption, false, usDeviceID);
        }

        public void GetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption,
                                                    bool bApplyToAllDevice,
                                                    ushort usDeviceID)
        {
            // Builds the read-side partner of SetSecurityPasswordErrorDetection, with no payload.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_GET_SEC_PWD_ERR_DET;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void SetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption, bool bEnable)
        {
            // Forwards with true and 0, keeping bEnable.
            SetSecurityPasswordErrorDetection(enRunOption, true, 0, bEnable);
        }

        public void SetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, bool bEnable)
        {
            // Forwards with false and the given device ID.
            SetSecurityPasswordErrorDetection(enRunOption, false, usDeviceID, bEnable);
        }

        public void SetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption,
                                  bool bApplyToAllDevice, ushort usDeviceID, bool bEnable)
        {
            // Unlike the reader switches, this switch is carried in the high bit of one byte.
            byte[] d;
            CCommandProperty cmd;
            d = new byte[1];
            // For example, true gives 0x80 (1000 0000) and false gives 0x00; the low seven bits
            // are always zero.
            d[0] = (byte)(bEnable ? 0x80 : 0x00);
            cmd = new CCommandProperty();
            cmd.byData = d;
            cmd.enCommand = CalviTroCommand.PA_SET_SEC_PWD_ERR_DET;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void GetMenuPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the menu password error detection query.
            GetMenuPasswordErrorDetection(enRunOption, true, 0);
        }

        public void GetMenuPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the menu password error detection query.
            GetMenuPasswordErrorDetection(enRunOption, false, usDeviceID);
        }

        public void GetMenuPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption,
                                                    bool bApplyToAllDevice,
                                                    ushort usDeviceID)
        {
            // Builds the menu counterpart of the security error detection query, with a null
            // payload.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_GET_MENU_PWD_ERR_DET;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void SetMenuPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption, bool bEnable)
        {
            // Forwards with true and 0, keeping bEnable.
            SetMenuPasswordErrorDetection(enRunOption, true, 0, bEnable);
        }

        public void SetMenuPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, bool bEnable)
        {
            // Forwards with false and the given device ID.
            SetMenuPasswordErrorDetection(enRunOption, false, usDeviceID, bEnable);
        }

        public void SetMenuPasswordErrorDetection(CDeviceCommands.ERunOption enRunOption,
                                  bool bApplyToAllDevice, ushort usDeviceID, bool bEnable)
        {
            byte[] d;
            CCommandProperty cmd;
            d = new byte[1];
            // Uses the same high-bit encoding as the security variant: true gives 0x80 and false
            // gives 0x00.
            d[0] = (byte)(bEnable ? 0x80 : 0x00);
            cmd = new CCommandProperty();
            cmd.byData = d;
            cmd.enCommand = CalviTroCommand.PA_SET_MENU_PWD_ERR_DET;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        #endregion
        #region FingerPrint
        public void GetTotalFingerPrintData(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the total fingerprint data query.
            GetTotalFingerPrintData(enRunOption, true, 0);
        }

        public void GetTotalFingerPrintData(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the total fingerprint data query.
            GetTotalFingerPrintData(enRunOption, false, usDeviceID);
        }

        public void GetTotalFingerPrintData(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Builds the fingerprint data count query with no filter payload. Unlike
            // GetTotalCardData, it takes no date or time range.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_GET_TOTAL_FINGER_PRINT_DATA;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void GetFingerPrintData(CDeviceCommands.ERunOption enRunOption, byte[] byCardID)
        {
            // Forwards the card ID array unchanged, with true and 0.
            GetFingerPrintData(enRunOption, true, 0, byCardID);
        }

        public void GetFingerPrintData(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, byte[] byCardID)
        {
            // Forwards with false and the caller's device ID.
            GetFingerPrintData(enRunOption, false, usDeviceID, byCardID);
        }

        public void GetFingerPrintData(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID, byte[] byCardID)
        {
            // The caller's byCardID becomes the whole payload, with no copying, padding or length
            // check in this method, so its length and form are what gets queued.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = byCardID;
            cmd.enCommand = CalviTroCommand.PA_GET_FINGER_PRINT_DATA;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void AbortFingerPrintData(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the fingerprint data abort.
            AbortFingerPrintData(enRunOption, true, 0);
        }

        public void AbortFingerPrintData(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the fingerprint data abort.
            AbortFingerPrintData(enRunOption, false, usDeviceID);
        }

        public void AbortFingerPrintData(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Builds the fingerprint counterpart of AbortCardData, with a null payload.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_ABORT_FINGER_PRINT;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            // Queued with 1 and true, the same extended form as AbortCardData.
            AddCommandToList(cmd, 1, true);
        }

        public void GetTotalFingerPrintID(CDeviceCommands.ERunOption enRunOption)
        {
            // All-devices form of the fingerprint ID count query.
            GetTotalFingerPrintID(enRunOption, true, 0);
        }

        public void GetTotalFingerPrintID(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID)
        {
            // Single-device form of the fingerprint ID count query.
            GetTotalFingerPrintID(enRunOption, false, usDeviceID);
        }

        public void GetTotalFingerPrintID(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Builds the ID count query with no payload; it is sent with a separate command code
            // from GetTotalFingerPrintData.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = null;
            cmd.enCommand = CalviTroCommand.PA_GET_TOTAL_FINGER_PRINT_ID;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }

        public void RemoveFingerPrintID(CDeviceCommands.ERunOption enRunOption, byte[] byCardID)
        {
            // Forwards the card ID unchanged, with true and 0.
            RemoveFingerPrintID(enRunOption, true, 0, byCardID);
        }

        public void RemoveFingerPrintID(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, byte[] byCardID)
        {
            // Forwards with false and the caller's device ID.
            RemoveFingerPrintID(enRunOption, false, usDeviceID, byCardID);
        }

        public void RemoveFingerPrintID(CDeviceCommands.ERunOption enRunOption,
            bool bApplyToAllDevice, ushort usDeviceID, byte[] byCardID)
        {
            // The card ID array is used directly as the payload, as in GetFingerPrintData. The
            // same array form is therefore expected for both commands.
            CCommandProperty cmd = new CCommandProperty();
            cmd.byData = byCardID;
            cmd.enCommand = CalviTroCommand.PA_REMOVE_FINGER_PRINT_ID;
            cmd.bApplyToAllDevice = bApplyToAllDevice;
            cmd.usDeviceID = usDeviceID;
            cmd.enRunOption = enRunOption;

            AddCommandToList(cmd);
        }


        public void IsFingerPrintIDRegistered(CDeviceCommands.ERunOption enRunOption, byte[] byCardID)
        {
            // Forwards the card ID with the all-devices flag and device ID 0.
            IsFingerPrintIDRegistered(enRunOption, true, 0, byCardID);
        }

        public void IsFingerPrintIDRegistered(CDeviceCommands.ERunOption enRunOption, ushort usDeviceID, byte[] byCardID)
        {
            // Forwards the card ID with false and the caller's device ID, following the same
            // single-device pattern as the other groups.
            IsFingerPrintIDRegistered(enRunOption, false, usDeviceID, byCardID);
        }
        #endregion
    }
}
