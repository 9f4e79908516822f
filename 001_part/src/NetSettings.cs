using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>What the WiFi and LAN pages both do: send to the printer's raw port, write settings over USB.</summary>
    static class NetSettings
    {
        public static void Test(byte[] cmddata, string ip, string port)
        {
            if (cmddata == null || ip.Trim() == "") return;
            try
            {
                PrinterIO.TcpSend(ip.Trim(), int.Parse(port), cmddata);
            }
            catch (Exception ex) when (ex is SocketException || ex is FormatException)
            {
                MessageBox.Show("网络连接失败：" + ex.Message);
            }
        }

        public static void Save(string device, Dictionary<string, string> settings)
        {
            if (device == null) return;
            MessageBox.Show(PrinterIO.SaveSettings(device, settings) ? "设置成功" : "设置失败");
        }
    }
}
