using System;
using PADeviceClient;

namespace MelriNix
{
    partial class CDeviceCommands
    {
        /// <summary>
        /// Gets an Id to check if it's registered
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="byCardID">Array of bytes for card id</param>
        public void IsFingerPrintIDRegistered(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte[] byCardID)
        {
            CCommandProperty tCommandProperty = new CCommandProperty();
            // The card id array is handed over as the payload without length or null checks.
            // Whatever the caller passes, including null or an empty array, is queued as is.
            tCommandProperty.byData = byCardID;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FINGERPRINT_ID_IS_EXIST;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            // Queuing is the last step, so the command is only queued after every field has been
            // filled in.
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// sends finger print to all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="alData">An arratlist include all finger print ids and users</param>
        public void SendFingerPrintData(ERunOption enRunOption, CARRAYLIST alData)
        {
            // Broadcast overload. It passes true for bApplyToAllDevice with 0 as the device id.
            // The flag marks the broadcast, and the id is only a filler argument.
            SendFingerPrintData(enRunOption, true, 0, alData);
        }

        /// <summary>
        /// sends finger print to one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="alData">An arratlist include all finger print ids and users</param>
        public void SendFingerPrintData(ERunOption enRunOption, ushort usDeviceID, CARRAYLIST alData)
        {
            // Single-device overload. It passes false so that usDeviceID picks the target.
            SendFingerPrintData(enRunOption, false, usDeviceID, alData);
        }

        /// <summary>
        /// Sends finger print data to all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="alData">An arratlist include all finger print ids and users</param>
        public void SendFingerPrintData(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, CARRAYLIST alData)
        {
            // This method only builds and queues the command. Nothing is sent here, and no result
            // comes back from this call; the outcome depends on enRunOption and the queue's
            // processing.
            CCommandProperty tCommandProperty = new CCommandProperty();
            // Bulk uploads carry their content in alData, not byData, so byData is set to null
            // explicitly. Only the list-carrying commands here (fingerprint data and mixed-mode
            // card ids) fill alData.
            tCommandProperty.byData = null;
            tCommandProperty.alData = alData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FINGERPRINT_DATA;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// gets all member of finger print
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetFingerPrintIDs(ERunOption enRunOption)
        {
            GetFingerPrintIDs(enRunOption, true, 0);
        }

        /// <summary>
        /// gets all member of finger print of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetFingerPrintIDs(ERunOption enRunOption, ushort usDeviceID)
        {
            GetFingerPrintIDs(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// gets all member of finger print of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetFingerPrintIDs(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // Queries carry no payload, so byData is null. The reply is not returned by this
            // method.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FINGERPRINT_ID_LIST;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// gets mixed mode setting of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetMixedModeSetting(ERunOption enRunOption)
        {
            GetMixedModeSetting(enRunOption, true, 0);
        }

        /// <summary>
        /// gets mixed mode setting of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetMixedModeSetting(ERunOption enRunOption, ushort usDeviceID)
        {
            GetMixedModeSetting(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// gets mixed mode setting of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetMixedModeSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // This builds a payload-free request for the mixed-mode setting. The reply arrives
            // outside this method.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_GET_MIXED_MODES;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets mixed more setting for all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetMixedModeSetting(ERunOption enRunOption, byte bySetting)
        {
            SetMixedModeSetting(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets mixed more setting for one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetMixedModeSetting(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetMixedModeSetting(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets mixed more setting for all devices or one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetMixedModeSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // A single setting byte is wrapped in a one-element array because byData is a byte
            // array. Every setter of this shape sends exactly one byte, and the byte's meaning is
            // left to the device.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_SET_MIXED_MODE;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets the list of card ids that are in mixed mode for all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetMixedModeCardIDs(ERunOption enRunOption)
        {
            GetMixedModeCardIDs(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets the list of card ids that are in mixed mode for one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetMixedModeCardIDs(ERunOption enRunOption, ushort usDeviceID)
        {
            GetMixedModeCardIDs(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets the list of card ids that are in mixed mode for all devices or one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetMixedModeCardIDs(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // This builds a payload-free request for the list of mixed-mode card ids.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_GET_MIXED_MODE_CARD_IDS;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Adds a card id to mixed mode for all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="byCardID">Array of bytes of new card id</param>
        public void AddMixedModeCardID(ERunOption enRunOption, byte[] byCardID)
        {
            AddMixedModeCardID(enRunOption, true, 0, byCardID);
        }

        /// <summary>
        /// Adds a card id to mixed mode for one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="byCardID">Array of bytes of new card id</param>
        public void AddMixedModeCardID(ERunOption enRunOption, ushort usDeviceID, byte[] byCardID)
        {
            AddMixedModeCardID(enRunOption, false, usDeviceID, byCardID);
        }

        /// <summary>
        /// Adds a card id to mixed mode for all devices or one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="byCardID">Array of bytes of new card id</param>
        public void AddMixedModeCardID(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte[] byCardID)
        {
            CCommandProperty tCommandProperty = new CCommandProperty();
            // The card id bytes form the whole payload. Adding the same id twice queues two
            // separate commands; no duplicate check happens here.
            tCommandProperty.byData = byCardID;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_ADD_MIXED_MODE_CARD_IDS;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Removes a card id from mixed mode for all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="byCardID">Array of bytes of the card id</param>
        public void RemoveMixedModeCardID(ERunOption enRunOption, byte[] byCardID)
        {
            RemoveMixedModeCardID(enRunOption, true, 0, byCardID);
        }

        /// <summary>
        /// Removes a card id from mixed mode for one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="byCardID">Array of bytes of the card id</param>
        public void RemoveMixedModeCardID(ERunOption enRunOption, ushort usDeviceID, byte[] byCardID)
        {
            RemoveMixedModeCardID(enRunOption, false, usDeviceID, byCardID);
        }

        /// <summary>
        /// Removes a card id from mixed mode for all devices or one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="byCardID">Array of bytes of the card id</param>
        public void RemoveMixedModeCardID(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte[] byCardID)
        {
            CCommandProperty tCommandProperty = new CCommandProperty();
            // The card id bytes form the whole payload. Removing an id that is not present is
            // still queued, because nothing here checks the device's list.
            tCommandProperty.byData = byCardID;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_REMOVE_MIXED_MODE_CARD_IDS;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Removes all card ids from mixed mode for all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void RemoveMixedModeAllCardIDs(ERunOption enRunOption)
        {
            RemoveMixedModeAllCardIDs(enRunOption, true, 0);
        }

        /// <summary>
        /// Removes all card ids from mixed mode for one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void RemoveMixedModeAllCardIDs(ERunOption enRunOption, ushort usDeviceID)
        {
            RemoveMixedModeAllCardIDs(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Removes all card ids from mixed mode for all devices or one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void RemoveMixedModeAllCardIDs(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty tCommandProperty = new CCommandProperty();
            // No payload is sent: the command itself means clear all. With bApplyToAllDevice true
            // it reaches every device, so use the single-device overload to limit its scope.
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_REMOVE_ALL_MIXED_MODE_IDS;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets a list of card ids to be in mixed mode for all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="alData">A Arraylist which holds all card ids playing in mixed mode</param>
        public void SendMixedModeCardIDs(ERunOption enRunOption, CARRAYLIST alData)
        {
            SendMixedModeCardIDs(enRunOption, true, 0, alData);
        }

        /// <summary>
        /// Sets a list of card ids to be in mixed mode for one of the devices.
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="alData">A Arraylist which holds all card ids playing in mixed mode</param>
        public void SendMixedModeCardIDs(ERunOption enRunOption, ushort usDeviceID, CARRAYLIST alData)
        {
            SendMixedModeCardIDs(enRunOption, false, usDeviceID, alData);
        }

        /// <summary>
        /// Sets a list of card ids to be in mixed mode for all devices or one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="alData">A Arraylist which holds all card ids playing in mixed mode</param>
        public void SendMixedModeCardIDs(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, CARRAYLIST alData)
        {
            CCommandProperty tCommandProperty = new CCommandProperty();
            // The card id list travels in alData. An empty or null list is queued unchanged,
            // because no validation happens here.
            tCommandProperty.byData = null;
            tCommandProperty.alData = alData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_SET_MIXED_MODE_CARD_IDS;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// sets the keys that will be used for accessing smartcard
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="byKeys">Array of byte including all the key codes</param>
        public void SetSmartCardKeyValues(ERunOption enRunOption, byte[] byKeys)
        {
            SetSmartCardKeyValues(enRunOption, true, 0, byKeys);
        }

        /// <summary>
        /// sets the keys that will be used for accessing a device's smartcard
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="byKeys">Array of byte including all the key codes</param>
        public void SetSmartCardKeyValues(ERunOption enRunOption, ushort usDeviceID, byte[] byKeys)
        {
            SetSmartCardKeyValues(enRunOption, false, usDeviceID, byKeys);
        }

        /// <summary>
        /// sets the keys that will be used for accessing smartcard of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="byKeys">Array of byte including all the key codes</param>
        public void SetSmartCardKeyValues(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte[] byKeys)
        {
            CCommandProperty tCommandProperty = new CCommandProperty();
            // The key bytes are passed through unchanged. Their length and layout are not checked,
            // so the caller must supply what the device expects.
            tCommandProperty.byData = byKeys;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_SET_SMARTCARD_KEYS;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets fix change setting of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetFixChangeSetting(ERunOption enRunOption)
        {
            GetFixChangeSetting(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets fix change setting of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetFixChangeSetting(ERunOption enRunOption, ushort usDeviceID)
        {
            GetFixChangeSetting(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets fix change setting of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetFixChangeSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty tCommandProperty = new CCommandProperty();
            // The fix-change setting is read with a payload-free request.
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FIXCHANGE_SET_GETMETHOD;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets fix change setting of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetFixChangeSetting(ERunOption enRunOption, byte bySetting)
        {
            SetFixChangeSetting(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets fix change setting of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetFixChangeSetting(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetFixChangeSetting(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets fix change setting of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetFixChangeSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The fix-change setting is one byte, wrapped the same way as the other single-byte
            // setters.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FIXCHANGE_SET_SETMETHOD;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets fix change value of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetFixChangeValue(ERunOption enRunOption)
        {
            GetFixChangeValue(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets fix change value of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetFixChangeValue(ERunOption enRunOption, ushort usDeviceID)
        {
            GetFixChangeValue(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets fix change value of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetFixChangeValue(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            CCommandProperty tCommandProperty = new CCommandProperty();
            // The fix-change value is read with a payload-free request. The reply, if any, arrives
            // outside this method.
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FIXCHANGE_GET_VALUE;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets fix change value of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="ulValue">The value to be sent to devices</param>
        public void SetFixChangeValue(ERunOption enRunOption, ulong ulValue)
        {
            // Broadcast overload. The four-byte split happens in the full overload, so both entry
            // points encode the value identically.
            SetFixChangeValue(enRunOption, true, 0, ulValue);
        }

        /// <summary>
        /// Sets fix change value of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="ulValue">The value to be sent to devices</param>
        public void SetFixChangeValue(ERunOption enRunOption, ushort usDeviceID, ulong ulValue)
        {
            SetFixChangeValue(enRunOption, false, usDeviceID, ulValue);
        }

        /// <summary>
        /// Sets fix change value of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="ulValue">The value to be sent to devices</param>
        public void SetFixChangeValue(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, ulong ulValue)
        {
            // The value is split into four bytes by repeated division and remainder. Worked
            // example: 305419896 (0x12345678) gives byT1 = 0x12, then 0x345678 remains; byT2 =
            // 0x34, then 0x5678 remains; byT3 = 0x56; byT4 = 0x78. Only bits 24 to 31 of anything
            // at or above 0x1000000 survive the byte cast in byT1, so higher bits of the ulong are
            // silently dropped, not rejected: 0x1_12345678 produces the same four bytes as
            // 0x12345678.
            byte byT1 = (byte)(ulValue / 0x1000000);
            // The remainder step must follow the division above. If byT2 were computed from the
            // unreduced value, its byte cast would still take the right bits, but byT3 and byT4
            // rely on the same reduced value chain, so keep the order intact.
            ulValue %= 0x1000000;
            byte byT2 = (byte)(ulValue / 0x10000);
            ulValue %= 0x10000;
            // No remainder is taken after this division because byT4 reads the low byte directly
            // with % 0x100. byT3 is therefore the second-lowest byte of the reduced value.
            byte byT3 = (byte)(ulValue / 0x100);
            byte byT4 = (byte)(ulValue % 0x100);
            // The bytes go lowest first (byT4, byT3, byT2, byT1), so the payload is little-endian:
            // 0x12345678 is sent as 78 56 34 12. Reordering this array changes the value the
            // device receives. The payload is always exactly four bytes, whatever ulValue is,
            // including zero, which sends 00 00 00 00.
            byte[] byData = { byT4, byT3, byT2, byT1 };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FIXCHANGE_SET_VALUE;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets swap colors of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetSwapColors(ERunOption enRunOption, byte bySetting)
        {
            SetSwapColors(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets swap colors of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetSwapColors(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetSwapColors(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets swap colors of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetSwapColors(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The swap-colour setting is one byte, passed through without a range check.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SWAP_COLOR;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets swap colors of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetSwapColors(ERunOption enRunOption)
        {
            GetSwapColors(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets swap colors of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetSwapColors(ERunOption enRunOption, ushort usDeviceID)
        {
            GetSwapColors(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets swap colors of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetSwapColors(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The swap-colour setting is read with a payload-free request.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_GET_SWAP_COLOR;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets color scheme of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetColorScheme(ERunOption enRunOption, byte bySetting)
        {
            SetColorScheme(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets color scheme of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetColorScheme(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetColorScheme(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets color scheme  of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetColorScheme(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The colour-scheme setting is one byte, passed through without a range check.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_COLOR_MODE;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets color scheme of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetColorScheme(ERunOption enRunOption)
        {
            GetColorScheme(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets color scheme of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetColorScheme(ERunOption enRunOption, ushort usDeviceID)
        {
            GetColorScheme(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets color scheme of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetColorScheme(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The colour scheme is read with a payload-free request.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_GET_COLOR_MODE;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets showing time setting  of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeSetting(ERunOption enRunOption, byte bySetting)
        {
            SetShowingTimeSetting(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets showing time setting of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeSetting(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingTimeSetting(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets showing time setting of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The time-display setting is one byte, passed through without a range check.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets showing time setting of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetShowingTimeSetting(ERunOption enRunOption)
        {
            GetShowingTimeSetting(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets showong time setting of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetShowingTimeSetting(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingTimeSetting(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets showing time setting of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetShowingTimeSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The time-display setting is read with a payload-free request.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_GET_SHOWING_TIME;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets showing time time  format  of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeTimeFormat(ERunOption enRunOption, byte bySetting)
        {
            SetShowingTimeTimeFormat(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets showing time time  format  of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeTimeFormat(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingTimeTimeFormat(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets showing time time  format  of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeTimeFormat(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The time-format setting is one byte, passed through without a range check.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME_FORMAT;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets showing time time  format  of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetShowingTimeTimeFormat(ERunOption enRunOption)
        {
            GetShowingTimeTimeFormat(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets showing time time  format  of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetShowingTimeTimeFormat(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingTimeTimeFormat(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets showing time time  format  of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetShowingTimeTimeFormat(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The time format is read with a payload-free request.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_GET_SHOWING_TIME_FORMAT;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets showing time direction of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeDirection(ERunOption enRunOption, byte bySetting)
        {
            SetShowingTimeDirection(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets showing time direction of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeDirection(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingTimeDirection(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets showing time direction of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeDirection(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The time-direction setting is one byte, passed through without a range check.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME_DIRECTION;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets showing time direction of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetShowingTimeDirection(ERunOption enRunOption)
        {
            GetShowingTimeDirection(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets showing time direction of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetShowingTimeDirection(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingTimeDirection(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets showing time direction of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetShowingTimeDirection(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The time direction is read with a payload-free request.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_GET_SHOWING_TIME_DIRECTION;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets showing time background color of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeBackgroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingTimeBackgroundColor(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets showing time background color of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeBackgroundColor(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingTimeBackgroundColor(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets showing time background color of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The background-colour setting is one byte, passed through without a range check.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME_BACKGROUND_COLOR;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets showing time background color of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetShowingTimeBackgroundColor(ERunOption enRunOption)
        {
            GetShowingTimeBackgroundColor(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets showing time background color of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetShowingTimeBackgroundColor(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingTimeBackgroundColor(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets showing time background color of all devices or one of them
        /// </summary>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetShowingTimeBackgroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The background colour is read with a payload-free request.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_GET_SHOWING_TIME_BACKGROUND_COLOR;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets showing time foreground color of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeForegroundColor(ERunOption enRunOption, byte bySetting)
        {
            SetShowingTimeForegroundColor(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets showing time foreground color of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeForegroundColor(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingTimeForegroundColor(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets showing time foreground color of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingTimeForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The foreground-colour setting is one byte, passed through without a range check.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME_FOREGROUND_COLOR;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets showing time foreground color of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetShowingTimeForegroundColor(ERunOption enRunOption)
        {
            GetShowingTimeForegroundColor(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets showing time foreground color of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetShowingTimeForegroundColor(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingTimeForegroundColor(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets showing time foreground color of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetShowingTimeForegroundColor(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The foreground colour is read with a payload-free request.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_GET_SHOWING_TIME_FOREGROUND_COLOR;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets showing date  setting  of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingDateSetting(ERunOption enRunOption, byte bySetting)
        {
            SetShowingDateSetting(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets showing date  setting  of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingDateSetting(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            SetShowingDateSetting(enRunOption, false, usDeviceID, bySetting);
        }

        /// <summary>
        /// Sets showing date  setting  of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingDateSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID, byte bySetting)
        {
            // The date-display setting is one byte, passed through without a range check.
            byte[] byData = { bySetting };
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = byData;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_DATE;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Gets showing date setting of all devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        public void GetShowingDateSetting(ERunOption enRunOption)
        {
            GetShowingDateSetting(enRunOption, true, 0);
        }

        /// <summary>
        /// Gets showing date setting of one of the devices
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        public void GetShowingDateSetting(ERunOption enRunOption, ushort usDeviceID)
        {
            GetShowingDateSetting(enRunOption, false, usDeviceID);
        }

        /// <summary>
        /// Gets showing date setting  of all devices or one of them
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bApplyToAllDevice">If true send the command to all devices</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it, if bApplyToAllDevices is false</param>
        public void GetShowingDateSetting(ERunOption enRunOption, bool bApplyToAllDevice, ushort usDeviceID)
        {
            // The date-display setting is read with a payload-free request.
            CCommandProperty tCommandProperty = new CCommandProperty();
            tCommandProperty.byData = null;
            tCommandProperty.enCommand = CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_GET_SHOWING_DATE;
            tCommandProperty.bApplyToAllDevice = bApplyToAllDevice;
            tCommandProperty.usDeviceID = usDeviceID;
            tCommandProperty.enRunOption = enRunOption;
            AddCommandToList(tCommandProperty);
        }

        /// <summary>
        /// Sets showing date date format
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingDateDateFormat(ERunOption enRunOption, byte bySetting)
        {
            // Broadcast overload: true with device id 0 sends the date format to every device.
            SetShowingDateDateFormat(enRunOption, true, 0, bySetting);
        }

        /// <summary>
        /// Sets showing date date format
        /// </summary>
        /// <param name="enRunOption">16 bit command will be sent to device and the operation will be continue</param>
        /// <param name="usDeviceID">Id of the device that command will be sent to it</param>
        /// <param name="bySetting">This value indicates the setting to be sent</param>
        public void SetShowingDateDateFormat(ERunOption enRunOption, ushort usDeviceID, byte bySetting)
        {
            // Single-device overload: false makes usDeviceID select the target.
            SetShowingDateDateFormat(enRunOption, false, usDeviceID, bySetting);
        }
    }
}
