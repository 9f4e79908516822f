/*
 * Probes each IPv4 address from the start box to the end box, inclusive, with a TCP connect to the
 * given port. It lists every address that accepts within 300 ms.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>
    /// 网络发现: lists the addresses in a range where a printer answers on the port.
    /// </summary>
    public partial class FindControl : UserControl
    {
        public FindControl()
        {
            InitializeComponent();
        }

        static long Number(IPAddress address)
        {
            byte[] b = address.GetAddressBytes();
            return (long)b[0] << 24 | (long)b[1] << 16 | (long)b[2] << 8 | b[3];
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            IPAddress start, end;
            int port;
            listBox_Found.Items.Clear();
            // Both addresses must parse as IPv4 and the port as an integer, or the search quietly
            // ends.
            if (!IPAddress.TryParse(textBox_StartIP.Text.Trim(), out start) || !IPAddress.TryParse(textBox_EndIP.Text.Trim(), out end)
                || start.AddressFamily != AddressFamily.InterNetwork || end.AddressFamily != AddressFamily.InterNetwork
                || !int.TryParse(textBox_Port.Text, out port)) return;
            // With the defaults this probes five addresses, taking up to 1.5 s; a start above the
            // end probes none.
            for (long n = Number(start); n <= Number(end); n++)
            {
                IPAddress address = new IPAddress(new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n });
                using (TcpClient client = new TcpClient())
                {
                    try
                    {
                        // A refused or failed connect surfaces from Wait as AggregateException and
                        // is ignored.
                        if (client.ConnectAsync(address, port).Wait(300) && client.Connected) listBox_Found.Items.Add(address.ToString());
                    }
                    catch (AggregateException) { }
                }
                // Lets the window repaint and show results while the loop runs on the UI thread.
                Application.DoEvents();
            }
        }
    }
}
