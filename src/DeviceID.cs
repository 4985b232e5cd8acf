using System;
using System.Runtime.InteropServices;
using System.Text;

namespace PocketAllegro
{
    /// <summary>
    /// Asks the device (coredll.dll) for its unique id and its model, as a Pocket PC program does.
    /// </summary>
    public class DeviceID
    {
        private const int IOCTL_HAL_GET_DEVICEID = 0x01010054;
        private const int SPI_GETOEMINFO = 258;

        [DllImport("coredll.dll")]
        private static extern bool KernelIoControl(int code, IntPtr inBuf, int inSize, byte[] outBuf, int outSize, ref int bytesReturned);

        [DllImport("coredll.dll", CharSet = CharSet.Unicode)]
        private static extern bool SystemParametersInfo(int action, int size, StringBuilder buffer, int winIni);

        // The preset and platform id bytes of DEVICE_ID, in hex: the same on every run.
        public static string GetDeviceID()
        {
            byte[] buf = new byte[256];
            int returned = 0;
            if (!KernelIoControl(IOCTL_HAL_GET_DEVICEID, IntPtr.Zero, 0, buf, buf.Length, ref returned))
            {
                return string.Empty;
            }
            int presetOffset = BitConverter.ToInt32(buf, 4), presetBytes = BitConverter.ToInt32(buf, 8);
            int platformOffset = BitConverter.ToInt32(buf, 12), platformBytes = BitConverter.ToInt32(buf, 16);
            return BitConverter.ToString(buf, presetOffset, presetBytes).Replace("-", "")
                + "-" + BitConverter.ToString(buf, platformOffset, platformBytes).Replace("-", "");
        }

        public static string GetModelType()
        {
            StringBuilder sb = new StringBuilder(128);
            return SystemParametersInfo(SPI_GETOEMINFO, sb.Capacity * 2, sb, 0) ? sb.ToString() : string.Empty;
        }
    }
}
