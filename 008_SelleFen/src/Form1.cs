/*
 * Drives a USB device through its interface path: each command is a byte packet made of a small
 * header, little-endian length fields, a NUL-terminated ASCII name and optional data. The packet
 * is written to the device and the reply read back. WtData2UsbDev and RdData2UsbDev each open and
 * close their own handle on the path selected in the combo box, so every button handler pairs one
 * write with one read. Replies go into a 128-byte buffer, of which 32 bytes are requested, and
 * text is taken from index 3 onward. A USB watcher logs insertions and removals into textBox1
 * through SetText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Splash.IO.PORTS;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SelleFen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Win32 file calls are imported so a device interface path can be opened and read or
        /// written like a file; the transfers block, because no overlapped structure is passed.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern IntPtr CreateFile(string lpFileName,uint dwDesiredAccess,uint dwShareMode,IntPtr lpSecurityAttributes, uint dwCreationDisposition,uint dwFlagsAndAttributes, IntPtr hTemplateFile); 
        [DllImport("Kernel32.dll")]  
        static extern Boolean ReadFile(IntPtr hFile,Byte[] lpBuffer, UInt32 nNumberOfBytesToRead,ref UInt32 lpNumberOfBytesRead,IntPtr lpOverlapped); 
        [DllImport("Kernel32.dll")]  
        static extern Boolean WriteFile(IntPtr hFile, Byte[] lpBuffer, UInt32 nNumberOfBytesToWrite, ref UInt32 lpNumberOfBytesWritten, IntPtr lpOverlapped);
        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// CreateFile flags: read plus write access, and OPEN_EXISTING so that a missing device
        /// makes the open fail instead of creating anything.
        /// </summary>
        const uint GENERIC_READ = (0x80000000);
        const uint GENERIC_WRITE = (0x40000000); 
        const uint OPEN_EXISTING = 3; 
        /// <summary>
        /// Watcher started in Form1_Load and stopped in Form1_FormClosing.
        /// </summary>
        USB ezUSB = new USB();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing the items also resets SelectedIndex to -1, so when the lookup returns null the
        /// list stays empty and every handler's SelectedIndex check returns early.
        /// </summary>
        void GetUSBDevPath()
        {
            string[] paths;
            comboBox_USBDev.Items.Clear();
            paths = USB.GetDevicePath(new Guid("{28d78fad-5a12-11d1-ae5b-0000f803a8c2}"), null);
            if (paths == null) return;
            for (int i = 0; i < paths.Length; i++)
            {
                comboBox_USBDev.Items.Add(paths[i]);
            }
            // Selects the first path so the buttons have a device to address without a manual
            // choice.
            comboBox_USBDev.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the path with share mode 0, writes the whole buffer in one call and closes the
        /// handle again. The return value reports only whether the open succeeded; the written
        /// count in Len2Wt is not passed back.
        /// </summary>
        Boolean WtData2UsbDev(string strFile, Byte[] buf)
        {
            UInt32 Len2Wt;
            IntPtr Handle;
            Handle = CreateFile(strFile, GENERIC_READ | GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            // CreateFile signals failure with INVALID_HANDLE_VALUE, which is -1.
            if (Handle != new IntPtr(-1))
            {
                Len2Wt = 0;
                WriteFile(Handle, buf, (UInt32)(buf.Length), ref Len2Wt, IntPtr.Zero);
                CloseHandle( Handle );
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads up to len bytes into buf on a fresh handle and reports the count actually read
        /// through GetLen. If the open fails it returns false and leaves GetLen as it was.
        /// </summary>
        Boolean RdData2UsbDev(string strFile, Byte[] buf, Int32 len, ref Int32 GetLen)
        {
            UInt32 pLen;
            IntPtr Handle;
            Handle = CreateFile(strFile, GENERIC_READ | GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            if (Handle != new IntPtr(-1))
            {
                pLen = 0;
                ReadFile(Handle, buf, (UInt32)len, ref pLen, IntPtr.Zero);
                GetLen = (Int32)pLen;
                CloseHandle( Handle );
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills textBox_DevInfo as version, then "." and the command version, then " SN:" and a
        /// decimal serial, with three request and reply exchanges in that order.
        /// </summary>
        private void btn_OpenDev_Click(object sender, EventArgs e)
        {
            UInt32 SN;
            Int32 nLen = 0, n;
            string Cmd;
            Byte[] inByte = { 0x20, 0x01 }, cmd_r, cmd_r1;
            Byte[] outByte = new byte[128];
            String path;

            if (comboBox_USBDev.SelectedIndex == -1) return;
            path = (string)comboBox_USBDev.Items[comboBox_USBDev.SelectedIndex];
            textBox_DevInfo.Text = "";
            Cmd = "VERSION";
            cmd_r = CreateReadCmd(Cmd,inByte);
            WtData2UsbDev(path, cmd_r);
            RdData2UsbDev(path, outByte, 32, ref nLen);
            // Each reply has three leading bytes before its text, so only bytes from index 3
            // onward are decoded, and a reply of three bytes or fewer adds nothing.
            if (nLen > 3)
            {
                Cmd = Encoding.Default.GetString(outByte, 3, nLen - 3);
                textBox_DevInfo.Text += Cmd;
            }
            Cmd = "VERSION_CMD";
            cmd_r = CreateReadCmd(Cmd, inByte);
            WtData2UsbDev(path, cmd_r);
            RdData2UsbDev(path, outByte, 32, ref nLen);
            if (nLen > 3)
            {
                Cmd = Encoding.Default.GetString(outByte, 3, nLen - 3);
                textBox_DevInfo.Text+="."+ Cmd;
            }
            // The CPU id query changes the second parameter byte from 0x01 to 0x00.
            inByte[1] = 0x00;
            Cmd = "CPU_ID32";
            cmd_r1 = CreateReadCmd(Cmd, inByte);
            // Reset so that a failed open leaves nLen at 0 and skips the serial, instead of
            // keeping the version reply's length.
            nLen = 0;
            WtData2UsbDev(path, cmd_r1);
            RdData2UsbDev(path, outByte, 32, ref nLen);
            if (nLen > 3)
            {
                SN = 0;
                // The serial is the four bytes at indexes 3 to 6 read as little-endian. Walking
                // down from index 6 while shifting left puts outByte[6] in the top byte: bytes 01
                // 02 03 04 give 0x04030201 = 67305985.
                for (n = 0; n < 4; n++)
                {
                    SN = (SN << 8);
                    SN += outByte[6 - n];
                }
                textBox_DevInfo.Text+=" SN:"+SN.ToString("D");
            }
            
        }

        private void btn_DevRef_Click(object sender, EventArgs e)
        {
            GetUSBDevPath();
        }


        /// <summary>
        /// Serves as both the insertion and the removal handler, and the event's class name tells
        /// the two apart. After the timestamp line it logs the Antecedent and Dependent of each
        /// controller-device pair found for the event.
        /// </summary>
        private void USBEventHandler(Object sender, EventArrivedEventArgs e)
        {
            USBControllerDevice usbControllerDevice;
            if (e.NewEvent.ClassPath.ClassName == "__InstanceCreationEvent")
            {
                SetText("USB插入时间：" + DateTime.Now + "\r\n");
            }
            else if (e.NewEvent.ClassPath.ClassName == "__InstanceDeletionEvent")
            {
                SetText("USB拔出时间：" + DateTime.Now + "\r\n");
            }
            USBControllerDevice[] birthUsbControllerDevice = USB.WhoUSBControllerDevice(e);
            for (int i = 0; i < birthUsbControllerDevice.Length; i++)
            {
                usbControllerDevice = birthUsbControllerDevice[i];
                SetText("\tAntecedent：" + usbControllerDevice.Antecedent + "\r\n");
                SetText("\tDependent：" + usbControllerDevice.Dependent + "\r\n");
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The same handler is given for both arrival and removal, together with a three-second
            // TimeSpan.
            ezUSB.AddUSBEventWatcher(USBEventHandler, USBEventHandler, new TimeSpan(0, 0, 3));
            label_RDPIN.Text = "0";
            // A 340-pixel window hides groupBox1, which the designer places at y=380;
            // label_More_Click switches between this size and 580.
            this.Size = new System.Drawing.Size(500, 340);
            GetUSBDevPath();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            ezUSB.RemoveUSBEventWatcher();
        }
        /// <summary>
        /// Calls made from a thread other than the control's owner are posted with BeginInvoke,
        /// which returns without waiting for the append.
        /// </summary>
        private void SetText(string text)
        {
            if (this.textBox1.InvokeRequired)
            {
                Action<string> actionDelegate = (msg) =>
                {
                    this.textBox1.AppendText(msg);
                };
                this.textBox1.BeginInvoke(actionDelegate, text);
            }
            else
            {
                this.textBox1.AppendText(text);
            }
        }

        /// <summary>
        /// Uses the same marshalling as SetText, for adding a combo box entry.
        /// </summary>
        private void SetCMBoxUSBDev(string text)
        {
            if (this.comboBox_USBDev.InvokeRequired)
            {
                Action<string> actionDelegate = (msg) =>
                {
                    this.comboBox_USBDev.Items.Add(msg);
                };
                this.comboBox_USBDev.BeginInvoke(actionDelegate, text);
            }
            else
            {
                comboBox_USBDev.Items.Add(text);
            }
        }

        /// <summary>
        /// Builds a write packet: a 10-byte header, the NUL-terminated name, then the optional
        /// data. Bytes 2-3 hold the little-endian count of bytes after the first four, bytes 4-5
        /// the two parameter bytes, 6-7 the name length with its NUL, and 8-9 the data length. For
        /// "power_reset" with no data the name length is 12, the total is 12+0+6 = 18 and the
        /// packet is 22 bytes.
        /// </summary>
        Byte[] CreateCmd(string strCmd, Byte[] b_par, Byte[] b_data)
        {
            Byte[] HeadCmd = { 0x1F, 0x52, 0x1B, 0x00, 0x30, 0x00, 0x11, 0x00, 0x04, 0x00 };
            List<Byte> cmd = new List<byte>();
            Byte[] strByte = Encoding.ASCII.GetBytes(strCmd + '\0');
            for (int i = 0; i < 2; i++)
            {
                // Only the first two entries of b_par are used, so it needs at least two.
                HeadCmd[4 + i] = b_par[i];
            }
            UInt16 l_name = (UInt16)(strCmd.Length + 1);
            UInt16 l_data = 0;
            if (b_data != null)
            {
                l_data = (UInt16)(b_data.Length);
            }
            HeadCmd[6] = (Byte)((l_name & 0xFF));
            HeadCmd[7] = (Byte)((l_name >> 8) & 0xFF);
            HeadCmd[8] = (Byte)((l_data) & 0xFF);
            HeadCmd[9] = (Byte)((l_data >> 8) & 0xFF);
            UInt16 All_Len = (UInt16)(l_name + l_data + 6);
            HeadCmd[2] = (Byte)((All_Len) & 0xFF);
            HeadCmd[3] = (Byte)((All_Len >> 8) & 0xFF);
            cmd.AddRange(HeadCmd);
            cmd.AddRange(strByte);
            if (b_data != null) cmd.AddRange(b_data);
            return cmd.ToArray();
        }

        /// <summary>
        /// Builds a read request: a 6-byte header with the two parameter bytes at 4-5, followed by
        /// the NUL-terminated name. Bytes 2-3 hold the name length plus 2, again the count after
        /// the first four bytes: "VERSION" gives 8+2 = 10 in a 14-byte packet.
        /// </summary>
        Byte[] CreateReadCmd(string strCmd,Byte[] b_par)
        {
            Byte[] HeadCmd = { 0x1F, 0x52, 0x13, 0x00, 0x20, 0x00 };
            List<Byte> cmd = new List<byte>();
            Byte[] strByte = Encoding.ASCII.GetBytes(strCmd + '\0');
            for(int i = 0;i < 2;i++)
            {
                HeadCmd[4+i] = b_par[i]; 
            }
            UInt16 l_name = (UInt16)(strCmd.Length + 1);
            UInt16 All_Len = (UInt16)(l_name+2);
            HeadCmd[2] = (Byte)((All_Len) & 0xFF);
            HeadCmd[3] = (Byte)((All_Len >> 8) & 0xFF);
            cmd.AddRange(HeadCmd);
            cmd.AddRange(strByte);
            return cmd.ToArray();
        }

        /// <summary>
        /// Digits and backspace pass; any other typed key is marked handled so it never reaches the
        /// PIN box.
        /// </summary>
        private void TextBox_Hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b' && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Turns hex text into bytes, two digits per byte, after removing spaces, so "1A 2B" gives
        /// {0x1A, 0x2B}.
        /// </summary>
        private static byte[] strToToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// Reads the classic PIN and then the BLE PIN, 100 ms apart, and shows each one. It stops
        /// at the first reply shorter than three bytes, so a failed first read leaves both boxes
        /// unchanged, and a reply of exactly three bytes shows an empty PIN.
        /// </summary>
        private void btn_BTKeyRead_Click(object sender, EventArgs e)
        {
            String path;
            Byte[] inByte =  { 0x20, 0x01 };
            Byte[] cmd_wr;
            Byte[] cmd_le;
            Byte[] outByte = new byte[128];
            Int32 Len2;
            String data;

            if (comboBox_USBDev.SelectedIndex == -1) return;
            path = (string)comboBox_USBDev.Items[comboBox_USBDev.SelectedIndex];

            cmd_wr = CreateReadCmd("BLUETOOTH_PASSWORD", inByte);
            cmd_le = CreateReadCmd("BLUETOOTH_PASSWORD_LE", inByte);
            
            Len2 = 0;
            data = "";
            WtData2UsbDev(path, cmd_wr);
            RdData2UsbDev(path, outByte, 32, ref Len2);
            if (Len2 < 3) return;
            data = Encoding.Default.GetString(outByte, 3, Len2 - 3);
            textBox_BTKey.Text = data;

            System.Threading.Thread.Sleep(100);

            data = "";
            WtData2UsbDev(path, cmd_le);
            RdData2UsbDev(path, outByte, 32, ref Len2);
            if (Len2 < 3) return;
            data = Encoding.Default.GetString(outByte, 3, Len2 - 3);
            textBox_BLEKey.Text = data;

        }

        /// <summary>
        /// Writes the classic PIN, then the BLE PIN, then reg_value_save and power_reset, changing
        /// the shared parameter bytes between steps. The replies are read into outByte but not
        /// inspected before the success message.
        /// </summary>
        private void btn_BTKeyWrite_Click(object sender, EventArgs e)
        {
            String path;
            Byte[] inByte = { 0x30, 0x01 };
            Byte[] outByte = new byte[128];
            Int32 Len2;
            Byte[] cmd_BK, Data;

            if (comboBox_USBDev.SelectedIndex == -1) return;
            // Both PINs need at least six digits, or both must be empty. For example, 123456 with
            // an empty BLE box is refused, while two empty boxes go on to write empty PINs.
            if (textBox_BLEKey.Text.Length < 6 || textBox_BTKey.Text.Length < 6)
            {
                if (textBox_BLEKey.Text.Length != 0 || textBox_BTKey.Text.Length != 0)
                {
                    MessageBox.Show("PIN码需要至少6位长度");
                    return;
                }
            }
            path = (string)comboBox_USBDev.Items[comboBox_USBDev.SelectedIndex];

            Len2 = 0;
            inByte[0] = 0x30; inByte[1] = 0x01;//应用层写操作
            // The PIN is sent as ASCII with a trailing NUL, so six digits make seven data bytes
            // and a data length field of 7.
            Data = Encoding.ASCII.GetBytes(textBox_BTKey.Text + '\0');
            cmd_BK = CreateCmd("BLUETOOTH_PASSWORD", inByte, Data);
            WtData2UsbDev(path, cmd_BK);
            RdData2UsbDev(path, outByte, 32, ref Len2);

            System.Threading.Thread.Sleep(100);
            Data = Encoding.ASCII.GetBytes(textBox_BLEKey.Text + '\0');
            cmd_BK = CreateCmd("BLUETOOTH_PASSWORD_LE", inByte, Data);
            WtData2UsbDev(path, cmd_BK);
            RdData2UsbDev(path, outByte, 32, ref Len2);

            // The save command comes after both PIN writes and before the reset; neither of these
            // last two carries data, so their data length field is 0.
            inByte[0] = 0x30; inByte[1] = 0x12;
            cmd_BK = CreateCmd("reg_value_save", inByte, null);
            WtData2UsbDev(path, cmd_BK);
            RdData2UsbDev(path, outByte, 32, ref Len2);

            inByte[0] = 0x30; inByte[1] = 0x02;
            cmd_BK = CreateCmd("power_reset", inByte, null);
            WtData2UsbDev(path, cmd_BK);
            RdData2UsbDev(path, outByte, 32, ref Len2);
            MessageBox.Show("保存成功");
        }

        /// <summary>
        /// Draws one six-digit PIN, shows it in label_RDPIN and writes it as both the BLE and the
        /// classic PIN, followed by the same save and reset steps as btn_BTKeyWrite_Click.
        /// </summary>
        private void btn_RandBLEPin_Click(object sender, EventArgs e)
        {
            String path;
            Byte[] inByte = { 0x30, 0x01 };
            Byte[] outByte = new byte[128];
            Int32 Len2;
            Byte[] cmd_BK, Data;

            if (comboBox_USBDev.SelectedIndex == -1) return;
            Byte[] rdBytes = new Byte[4];
            using (RNGCryptoServiceProvider rd = new RNGCryptoServiceProvider())
            {
                rd.GetBytes(rdBytes);
            }
            // Four random bytes taken modulo 999999 give 0 to 999998, and D6 pads with leading
            // zeros, so 42 is shown and sent as "000042".
            int n = (int)(BitConverter.ToUInt32(rdBytes, 0) % 999999);
            label_RDPIN.Text = n.ToString("D6");
            path = (string)comboBox_USBDev.Items[comboBox_USBDev.SelectedIndex];

            Len2 = 0;
            Data = Encoding.ASCII.GetBytes(label_RDPIN.Text + '\0');
            cmd_BK = CreateCmd("BLUETOOTH_PASSWORD_LE", inByte, Data);
            WtData2UsbDev(path, cmd_BK);
            RdData2UsbDev(path, outByte, 32, ref Len2);

            Data = Encoding.ASCII.GetBytes(label_RDPIN.Text + '\0');
            cmd_BK = CreateCmd("BLUETOOTH_PASSWORD", inByte, Data);
            WtData2UsbDev(path, cmd_BK);
            RdData2UsbDev(path, outByte, 32, ref Len2);

            inByte[0] = 0x30; inByte[1] = 0x12;
            cmd_BK = CreateCmd("reg_value_save", inByte, null);
            WtData2UsbDev(path, cmd_BK);
            RdData2UsbDev(path, outByte, 32, ref Len2);

            inByte[0] = 0x30; inByte[1] = 0x02;
            cmd_BK = CreateCmd("power_reset", inByte, null);
            WtData2UsbDev(path, cmd_BK);
            RdData2UsbDev(path, outByte, 32, ref Len2);

            MessageBox.Show("设置成功");
        }

        /// <summary>
        /// The label's own text records the state; clicking switches the window between 500x340 and
        /// 500x580, showing or hiding the manual PIN group.
        /// </summary>
        private void label_More_Click(object sender, EventArgs e)
        {
            if(label_More.Text==">>更多")
            {
                label_More.Text = "<<收起";
                this.Size = new System.Drawing.Size(500, 580);
            }
            else
            {
                label_More.Text = ">>更多";
                this.Size = new System.Drawing.Size(500, 340);
            }
        }
    }
}
