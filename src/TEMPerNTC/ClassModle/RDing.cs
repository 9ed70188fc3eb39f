using System;
using System.Runtime.InteropServices;

namespace TEMPerNTC.ClassModle
{
    /// <summary>
    /// HID access to the thermometer through RDing.dll. Every report is 9 bytes: a leading 0x00 report id and the 8
    /// bytes of the command or answer.
    /// </summary>
    public class RDing
    {
        //打开设备,没有设备时返回 -1
        [DllImport("RDing.dll")]
        public static extern IntPtr OpenUSBDevice(int vendorID, int productID);

        [DllImport("RDing.dll")]
        public static extern UInt16 GetInputLength(IntPtr handle);

        [DllImport("RDing.dll")]
        public static extern UInt16 GetOutputLength(IntPtr handle);

        [DllImport("RDing.dll")]
        public static extern bool WriteUSB(IntPtr handle, byte[] buffer, UInt16 length, ref UInt64 written);

        [DllImport("RDing.dll")]
        public static extern bool ReadUSB(IntPtr handle, byte[] buffer, UInt16 length, ref UInt64 read);
    }
}
