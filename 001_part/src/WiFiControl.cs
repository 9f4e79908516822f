/*
 * A settings panel for a printer's network link. The WiFi test handler passes the bytes in
 * cmddata, with the typed server IP and port, to NetSettings.Test. The WiFi set handler gathers
 * the WiFi fields into named settings for NetSettings.Save on the device in strUSB_DeviceName.
 * ChangeWiFiEncryptMode reads the stored key type back, so the host must set strUSB_DeviceName
 * before calling it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>
    /// WiFi和网络测试: sends the data to the printer's raw port, and writes its WiFi settings over USB.
    /// </summary>
    public partial class WiFiControl : UserControl
    {
        public byte[] cmddata;
        public string strUSB_DeviceName;

        public WiFiControl()
        {
            InitializeComponent();
        }

        /// <summary>Selects the encryption mode stored in the printer at strUSB_DeviceName.</summary>
        public void ChangeWiFiEncryptMode()
        {
            if (strUSB_DeviceName == null) return;
            int mode;
            // The stored value is the combo box index written by the set handler. A missing,
            // non-numeric or out-of-range value leaves the selection as it was; for example, 5
            // with five items (indices 0 to 4) is skipped.
            if (int.TryParse(PrinterIO.ReadSetting(strUSB_DeviceName, "WiFi_APKeyType"), out mode) && mode >= 0 && mode < comboBox_DevWiFiMode.Items.Count)
            {
                comboBox_DevWiFiMode.SelectedIndex = mode;
            }
        }

        private void btn_WiFiTest_Click(object sender, EventArgs e)
        {
            NetSettings.Test(cmddata, textBox_DevServerIP.Text, textBox_DevServerPort.Text);
        }

        private void btn_WiFiSet_Click(object sender, EventArgs e)
        {
            // WiFi_APKeyType is saved as the selected index, which is -1 when nothing is selected.
            // The auto-IP checkbox is saved as the text true or false.
            NetSettings.Save(strUSB_DeviceName, new Dictionary<string, string>
            {
                { "WiFi_APName", textBox_DevSSSID.Text },
                { "WiFi_APKey", textBox_DevWiFiKey.Text },
                { "WiFi_APKeyType", comboBox_DevWiFiMode.SelectedIndex.ToString() },
                { "WiFi_AutoIP", checkBox_AutoIP.Checked ? "true" : "false" },
                { "WiFi_IP", textBox_DevIP.Text },
                { "WiFi_NetMask", textBox_DevMask.Text },
                { "WiFi_Gateway", textBox_DevGateWay.Text },
            });
        }
    }
}
