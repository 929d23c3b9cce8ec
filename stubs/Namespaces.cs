// Stand-in: namespaces of outside libraries that src/ names only in `using` lines (or in
// aliases it never uses). Each holds one internal marker type so that the namespace exists.
namespace Automation { internal class NamespaceMarker { } }
namespace Automation.Files.Xml { internal class NamespaceMarker { } }
namespace CalviTroDevices { internal class NamespaceMarker { } }
namespace CalviTroDevices.Types.Standard { internal class NamespaceMarker { } }
namespace CalviTroDevicesDirectory { internal class NamespaceMarker { } }
namespace CardDataAccess { internal class NamespaceMarker { } }
namespace DBAccess { internal class NamespaceMarker { } }
namespace DBLayout { internal class NamespaceMarker { } }
namespace DataBaseManager { internal class NamespaceMarker { } }
namespace DataSetAccessLayer { internal class NamespaceMarker { } }
namespace DatabaseManager.DademoConfig { internal class NamespaceMarker { } }
namespace DeviceDataAccess { internal class NamespaceMarker { } }
namespace DotNetInstaller { internal class NamespaceMarker { } }
namespace ErrorDatabaseManager { internal class NamespaceMarker { } }
namespace General.Classes { internal class NamespaceMarker { } }
namespace General.FileUtility { internal class NamespaceMarker { } }
namespace General.Messages { internal class NamespaceMarker { } }
namespace General.NetUtility { internal class NamespaceMarker { } }
namespace General.ThreadUtility { internal class NamespaceMarker { } }
namespace General.TransferData { internal class NamespaceMarker { } }
namespace General.TypesUtility { internal class NamespaceMarker { } }
namespace General.Utilities { internal class NamespaceMarker { } }
namespace Janus.Windows.UI.Dock { internal class NamespaceMarker { } }
namespace PADCVerificationDisplay { internal class NamespaceMarker { } }
namespace PADevice { internal class NamespaceMarker { } }
namespace PARSACommunication { internal class NamespaceMarker { } }
namespace PADatabaseUtility
{
    public class CConstants { }
    public class CUtility { }
    public enum EDatabaseManagementSystem { }
}
