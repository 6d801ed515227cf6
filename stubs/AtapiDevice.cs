// Stand-in for the ATA device reader: it answers as a machine with no ATA disk does,
// so every caller takes its own fallback.
using System.IO;

namespace HddCode
{
    public struct HardDiskInfo
    {
        public string ModuleNumber;
        public string SerialNumber;
        public string Firmware;
        public ulong Capacity;
    }

    public static class AtapiDevice
    {
        public static HardDiskInfo GetHddInfo(byte driveIndex)
        {
            throw new IOException("No ATA disk at drive " + driveIndex + ".");
        }
    }
}
