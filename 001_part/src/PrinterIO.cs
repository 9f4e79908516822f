using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;

namespace 打印机测试
{
    /// <summary>
    /// What the channel pages share to reach a printer: its USB device, written through kernel32 and
    /// configured with the frames the Bluetooth PIN tool builds, and its raw TCP port.
    /// </summary>
    static class PrinterIO
    {
        [DllImport("kernel32.dll")]
        static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
        [DllImport("kernel32.dll")]
        static extern bool ReadFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToRead, ref uint lpNumberOfBytesRead, IntPtr lpOverlapped);
        [DllImport("kernel32.dll")]
        static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, ref uint lpNumberOfBytesWritten, IntPtr lpOverlapped);
        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr hObject);

        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const uint OPEN_EXISTING = 3;

        /// <summary>The interface class of USB printers.</summary>
        public static readonly Guid UsbPrinterClass = new Guid("{28d78fad-5a12-11d1-ae5b-0000f803a8c2}");

        static IntPtr Open(string device)
        {
            IntPtr handle = CreateFile(device, GENERIC_READ | GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            return handle == new IntPtr(-1) ? IntPtr.Zero : handle;
        }

        /// <summary>Writes the bytes to the USB device; false when it does not open.</summary>
        public static bool UsbWrite(string device, byte[] data)
        {
            IntPtr handle = Open(device);
            if (handle == IntPtr.Zero) return false;
            uint written = 0;
            bool ok = WriteFile(handle, data, (uint)data.Length, ref written, IntPtr.Zero);
            CloseHandle(handle);
            return ok;
        }

        /// <summary>Sends a frame and returns the answer's value, after its 3-byte header; null with no answer.</summary>
        public static byte[] Ask(string device, byte[] frame)
        {
            if (!UsbWrite(device, frame)) return null;
            IntPtr handle = Open(device);
            if (handle == IntPtr.Zero) return null;
            byte[] answer = new byte[128];
            uint read = 0;
            ReadFile(handle, answer, (uint)answer.Length, ref read, IntPtr.Zero);
            CloseHandle(handle);
            return read < 3 ? null : answer.Skip(3).Take((int)read - 3).ToArray();
        }

        /// <summary>A read frame: 1F 52, the length, the parameter 20 xx, the name and a NUL.</summary>
        public static byte[] ReadFrame(string name, byte parameter)
        {
            byte[] nameBytes = Encoding.ASCII.GetBytes(name + '\0');
            int length = nameBytes.Length + 2;
            return new byte[] { 0x1F, 0x52, (byte)length, (byte)(length >> 8), 0x20, parameter }.Concat(nameBytes).ToArray();
        }

        /// <summary>
        /// A write frame: 1F 52, the length, the parameter 30 xx, the name's and the data's lengths,
        /// the name, a NUL and the data.
        /// </summary>
        public static byte[] WriteFrame(string name, byte parameter, byte[] data)
        {
            byte[] nameBytes = Encoding.ASCII.GetBytes(name + '\0');
            data = data ?? new byte[0];
            int length = nameBytes.Length + data.Length + 6;
            return new byte[] { 0x1F, 0x52, (byte)length, (byte)(length >> 8), 0x30, parameter,
                (byte)nameBytes.Length, (byte)(nameBytes.Length >> 8), (byte)data.Length, (byte)(data.Length >> 8) }
                .Concat(nameBytes).Concat(data).ToArray();
        }

        /// <summary>A text setting of the printer (parameter 20 01); null with no answer.</summary>
        public static string ReadSetting(string device, string name)
        {
            byte[] value = Ask(device, ReadFrame(name, 0x01));
            return value == null ? null : Encoding.Default.GetString(value).TrimEnd('\0');
        }

        /// <summary>
        /// Writes each setting as text (parameter 30 01), then saves them (reg_value_save, 30 12) and
        /// restarts the printer (power_reset, 30 02); false when the printer does not answer.
        /// </summary>
        public static bool SaveSettings(string device, IEnumerable<KeyValuePair<string, string>> settings)
        {
            foreach (var setting in settings)
                if (Ask(device, WriteFrame(setting.Key, 0x01, Encoding.Default.GetBytes(setting.Value + '\0'))) == null) return false;
            Ask(device, WriteFrame("reg_value_save", 0x12, null));
            Ask(device, WriteFrame("power_reset", 0x02, null));
            return true;
        }

        /// <summary>Sends the bytes to a printer's raw TCP port.</summary>
        public static void TcpSend(string host, int port, byte[] data)
        {
            using (TcpClient client = new TcpClient(host, port))
            {
                client.GetStream().Write(data, 0, data.Length);
            }
        }
    }
}
