/*
 * Maps a USB vendor ID to a display name through a fixed table, giving an empty string for any ID
 * the table lacks.
 */
using System;
using System.Collections.Generic;

namespace HDDformat
{
    public class CVendor
    {
        static Dictionary<int, String> VendorNames = new Dictionary<int, String>()
        {
            { 0x04E8, "Samsung" },
            { 0x0781, "SanDisk" },
            { 0x0930, "Toshiba" },
            { 0x0951, "Kingston" },
            { 0x0BC2, "Seagate" },
            { 0x1058, "Western Digital" },
            { 0x152D, "JMicron" },
            { 0x174C, "ASMedia" },
        };

        public static String GetVendorName(int VID)
        {
            String Name = "";
            // GetValueOrDefault returns the "" fallback for a missing key, so callers never get
            // null; for example, 0x1234 gives "".
            Name = VendorNames.GetValueOrDefault(VID, "");
            return (Name);
        }
    }
}
