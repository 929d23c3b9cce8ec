// Stand-in device server: a console program started by hand, `DeviceServer.exe PORT [DEVICES]`.
namespace DeviceServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
        }
    }
}
