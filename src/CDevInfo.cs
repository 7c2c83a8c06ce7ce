/*
 * Wraps a device record from USBDll by copying its index, vendor and product IDs, drive-letter
 * bitmask and size, then derives display strings from them: a drive-letter list, a size in MB or
 * GB, the volume label of the first mounted drive, and a fixed-width one-line summary for lists.
 */
using System;
using DLLWrapper;
using HDDformat.Properties;

namespace HDDformat
{
    public class CDevInfo
    {
        public uint DeviceIndex;
        uint VID;
        String Vender;
        uint PID;
        /// <summary>
        /// Bitmask of drive letters, with bit 0 for A: and bit 2 for C:.
        /// </summary>
        uint _Volume;
        public String DevicePath;
        public String Manufacturer;
        public String Product;
        public String SerialNumber;
        uint DiskSize;


        public String Vendor
        {
            get
            {
                String Vendor = "";
                Vendor = CVendor.GetVendorName((int)VID);
                return (Vendor);
            }
        }
        public String Volume
        {
            get
            {
                String buffer = "";
                for (int i = 0; i < 32; i++)
                {
                    // Each set bit adds its letter followed by a space, so a mask of 5 gives "A:
                    // C: ".
                    if ((_Volume & (1 << i)) != 0)
                        buffer = buffer + Convert.ToString((char)('A' + i)) + ": ";
                }
                return (buffer);
            }
        }

        public uint DiskSizeGB
        {
            get
            {
                // Integer division truncates, so 1536 gives 1.
                return (DiskSize / 1024);
            }

        }
        public uint DiskSizeMB
        {
            get
            {
                return (DiskSize);
            }
        }
        public String DSize 
        {
            get
            {
                String temp = "";
                // Sizes under 1024 stay in MB; 1536 goes to the else branch and prints as "1.50
                // GB".
                if ((DiskSize / 1024) < 1)
                    temp = String.Format("{0:##,##0 MB}", DiskSize);
                else
                    temp = String.Format("{0:##,##0.00 GB}", (DiskSize/1024.0));
                return (temp);
            }
        }

        public String VolumeLabel
        { 
            get
            {
                String result = "";
                if (_Volume != 0)
                {
                    // Takes the first listed letter, such as "C:", so only the lowest drive's
                    // label is read; with an empty mask no DriveInfo is created.
                    String VolumName = Volume.Substring(0,2);
                    result = new System.IO.DriveInfo(VolumName).VolumeLabel;
                }

                return (result);
            }
        }

        public CDevInfo(USBDll.DevInfo info)
        {
            DeviceIndex = info.DeviceIndex;
            VID = info.VID;
            PID = info.PID;
            _Volume = info.Volume;
            DiskSize = info.DiskSize;
        }
        /// <summary>
        ///  表示這個物件的字串資料
        /// xxxxx[xxx GB] Drive[ X: ]
        /// </summary>
        /// <returns> 表示這個物件的字串資料</returns>
        public override string ToString()
        {
            String Info = "";
            // The fifteen spaces make the text at least fifteen characters long, so Substring pads
            // short size labels and cuts long ones, keeping the drive column aligned.
            Info = (Resources.LblDriveInfoDSize + "[" + DSize + "]               ").Substring(0, 15) + 
            " " + Resources.LblDriveInfoDrive + "[" + Volume + "]";

            return(Info);
        }
    }
}
