// Namespaces of this program that files name in `using` lines and that hold no types yet.
namespace MelriNix.BL { }
namespace MelriNix.Common { }
namespace MelriNix.Device.Client { }
namespace MelriNix.Enumerations { }
