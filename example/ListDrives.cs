/*
 * Builds three hand-written device records, wraps each in a CDevInfo and prints one line per disk
 * with its summary text, vendor name, size in megabytes and volume label.
 */
#:project ../src
using System;
using DLLWrapper;
using HDDformat;

USBDll.DevInfo[] Infos = new USBDll.DevInfo[]
{
    new USBDll.DevInfo { DeviceIndex = 0, VID = 0x0781, PID = 0x5583, Volume = 0x10, DiskSize = 512 },
    new USBDll.DevInfo { DeviceIndex = 1, VID = 0x1058, PID = 0x25A2, Volume = 0x60, DiskSize = 30528 },
    new USBDll.DevInfo { DeviceIndex = 2, VID = 0x0951, PID = 0x1666, Volume = 0x80, DiskSize = 1536 },
};
foreach (USBDll.DevInfo Info in Infos)
{
    CDevInfo Disk = new CDevInfo(Info);
    Console.WriteLine(Disk.ToString() + " | " + Disk.Vendor + " | " + Disk.DiskSizeMB + " MB | " + Disk.VolumeLabel);
}
