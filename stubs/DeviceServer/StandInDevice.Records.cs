// Stand-in device of the stand-in device server: the records it keeps (card data, fingerprints,
// exempted cards) and the commands that move them.
using System.Collections.Generic;

using PADeviceClient;

namespace DeviceServer
{
    public partial class StandInDevice
    {
        /// <summary>Answers a record command into replies; false when request is not one.</summary>
        private bool HandleRecordCommand(CCalviTroPacket request, List<CCalviTroPacket> replies)
        {
            return false;
        }
    }
}
