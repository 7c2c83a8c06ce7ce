/*
 * Checks CDevInfo's text output, building each instance from a record that sets only size, Volume
 * and vendor ID.
 */
using System;
using System.IO;
using DLLWrapper;
using HDDformat;
using Xunit;

public class CDevInfoTests
{
    static CDevInfo Disk(uint DiskSize, uint Volume, uint VID)
    {
        return (new CDevInfo(new USBDll.DevInfo { VID = VID, Volume = Volume, DiskSize = DiskSize }));
    }

    [Fact]
    public void ListLineShowsSizeInGBAndDrives()
    {
        // Volume 0x14 sets bits 2 and 4, which the expected text shows as C: and E:. 1536 MB /
        // 1024 gives 1.50 GB.
        Assert.Equal("Size[1.50 GB]   Drive[C: E: ]", Disk(1536, 0x14, 0x1058).ToString());
    }

    [Fact]
    public void SizeUnder1GBShowsMB()
    {
        CDevInfo Info = Disk(512, 0x14, 0x1058);
        Assert.Equal("512 MB", Info.DSize);
        // 512 is below 1024, so the whole-GB value is expected to be 0.
        Assert.Equal(0u, Info.DiskSizeGB);
    }

    [Fact]
    public void VendorNamesKnownIDAndEmptyForUnknown()
    {
        Assert.Equal("Western Digital", Disk(1536, 0x14, 0x1058).Vendor);
        Assert.Equal("", Disk(1536, 0x14, 0x1234).Vendor);
    }

    [Fact]
    public void VolumeLabelIsFirstDrivesLabelAndEmptyWithoutDrive()
    {
        // 0x50 sets bits 4 and 6, so E: is the first drive, and its label is read from the running
        // machine.
        Assert.Equal(new DriveInfo("E:").VolumeLabel, Disk(1536, 0x50, 0x1058).VolumeLabel);
        // Volume 0 selects no drive, so an empty label is expected.
        Assert.Equal("", Disk(1536, 0, 0x1058).VolumeLabel);
    }
}
