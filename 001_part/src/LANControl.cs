/*
 * Sends cmddata to the printer at the typed IP and port through NetSettings.Test. It also passes
 * the LAN settings from the form, keyed by name, to NetSettings.Save with the USB device name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>
    /// LAN（有线网口）: sends the data to the printer's raw port, and writes its LAN settings over USB.
    /// </summary>
    public partial class LANControl : UserControl
    {
        /// <summary>
        /// Both fields are set from outside this control and are passed on unchecked.
        /// </summary>
        public byte[] cmddata;
        public string strUSB_DeviceName;

        public LANControl()
        {
            InitializeComponent();
        }

        private void btn_WiFiTest_Click(object sender, EventArgs e)
        {
            NetSettings.Test(cmddata, textBox_DevServerIP.Text, textBox_DevServerPort.Text);
        }

        private void btn_LANSet_Click(object sender, EventArgs e)
        {
            // The auto-IP flag is sent as the text "true" or "false"; the addresses go as typed.
            NetSettings.Save(strUSB_DeviceName, new Dictionary<string, string>
            {
                { "LAN_AutoIP", checkBox_LANAutoIP.Checked ? "true" : "false" },
                { "LAN_IP", textBox_LANIP.Text },
                { "LAN_NetMask", textBox_LANNetMask.Text },
                { "LAN_Gateway", textBox_LANGateWay.Text },
            });
        }
    }
}
