// Stand-in for the native USB format module, which drives a USB disk that these machines lack.
namespace USBDiskBurnCLR
{
    public static class Module1
    {
        public static void destroyUSBFormat()
        {
            System.Console.WriteLine("USB format destroyed");
        }
    }
}
