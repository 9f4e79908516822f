/*
 * Sends the bytes in cmddata to a Bluetooth device's serial-port service when the test button is
 * clicked. The device is the address typed in or, when that box is blank, the first discovered
 * device whose name matches; its address is then written back into the box, so later clicks
 * connect directly.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;

namespace 打印机测试
{
    /// <summary>
    /// 蓝牙测试: sends the data to the printer's Bluetooth serial port, found by address or by name.
    /// </summary>
    public partial class BTControl : UserControl
    {
        /// <summary>
        /// Set from outside this control; while it is null a click does nothing.
        /// </summary>
        public byte[] cmddata;

        public BTControl()
        {
            InitializeComponent();
        }

        private void btn_TestBTNoC_Click(object sender, EventArgs e)
        {
            if (cmddata == null) return;
            using (BluetoothClient client = new BluetoothClient())
            {
                // A blank address with a blank name also returns without a message.
                if (textBoxSearchAddr.Text.Trim() == "")
                {
                    if (textBoxSearchName.Text.Trim() == "") return;
                    // Only the typed name is trimmed, and matching is an exact string comparison.
                    BluetoothDeviceInfo device = client.DiscoverDevices().FirstOrDefault(d => d.DeviceName == textBoxSearchName.Text.Trim());
                    if (device == null)
                    {
                        MessageBox.Show("未找到蓝牙设备：" + textBoxSearchName.Text);
                        return;
                    }
                    textBoxSearchAddr.Text = device.DeviceAddress.ToString();
                }
                try
                {
                    // The PIN is set before Connect so it is in place when the connection is made.
                    client.SetPin(textBoxPassword.Text);
                    client.Connect(BluetoothAddress.Parse(textBoxSearchAddr.Text), BluetoothService.SerialPort);
                    client.GetStream().Write(cmddata, 0, cmddata.Length);
                }
                catch (Exception ex) when (ex is SocketException || ex is FormatException)
                {
                    // A malformed address reaches here as a FormatException from Parse.
                    MessageBox.Show("蓝牙连接失败：" + ex.Message);
                }
            }
        }
    }
}
