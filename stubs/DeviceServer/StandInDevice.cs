// Stand-in device of the stand-in device server: keeps the settings that Set commands send it and
// answers Get commands from them.
using System.Collections.Generic;

using PADeviceClient;

namespace DeviceServer
{
    public partial class StandInDevice
    {
        public readonly ushort usDeviceID;
        public readonly DeviceType enDeviceType;
        public readonly string sName;

        public StandInDevice(ushort usDeviceIDValue, DeviceType enDeviceTypeValue, string sNameValue)
        {
            usDeviceID = usDeviceIDValue;
            enDeviceType = enDeviceTypeValue;
            sName = sNameValue;
        }

        /// <summary>
        /// Answers one command packet sent to this device: the reply packets in order (none for a
        /// command it ignores). The server fills in their transmitter and receiver ids.
        /// </summary>
        public List<CCalviTroPacket> Handle(CCalviTroPacket request)
        {
            List<CCalviTroPacket> replies = new List<CCalviTroPacket>();
            if (HandleRecordCommand(request, replies))
                return replies;
            return replies;
        }
    }
}
