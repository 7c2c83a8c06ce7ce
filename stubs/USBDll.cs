// Stands in for the DLLWrapper assembly, the wrapper of the USB disk bridge's native DLL,
// which can't be had here: just the disk record that CDevInfo is built from.
namespace DLLWrapper
{
    public class USBDll
    {
        public struct DevInfo
        {
            public uint DeviceIndex;
            public uint VID;
            public uint PID;
            public uint Volume;
            public uint DiskSize;
        }
    }
}
