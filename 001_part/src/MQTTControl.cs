using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>
    /// MQTT（云打印）: publishes the data to the topic named by the printer's serial number, speaking
    /// MQTT 3.1.1 (CONNECT, PUBLISH at QoS 0, DISCONNECT) over TCP.
    /// </summary>
    public partial class MQTTControl : UserControl
    {
        public byte[] cmddata;
        public string strUSB_DeviceName;

        public MQTTControl()
        {
            InitializeComponent();
        }

        /// <summary>Shows the serial number of the printer at strUSB_DeviceName (CPU_ID32, little-endian).</summary>
        public void GetMqttDeviceSN()
        {
            if (strUSB_DeviceName == null) return;
            byte[] id = PrinterIO.Ask(strUSB_DeviceName, PrinterIO.ReadFrame("CPU_ID32", 0x00));
            if (id == null || id.Length < 4) return;
            textBox_DevSN.Text = ((uint)(id[0] | id[1] << 8 | id[2] << 16 | id[3] << 24)).ToString("D");
        }

        private void btn_MQTTPublish_Click(object sender, EventArgs e)
        {
            if (cmddata == null || textBox_DevSN.Text == "") return;
            try
            {
                using (TcpClient client = new TcpClient(textBox_MQTTServer.Text.Trim(), int.Parse(textBox_MQTTPort.Text)))
                {
                    NetworkStream stream = client.GetStream();
                    Send(stream, Connect("printertest-" + textBox_DevSN.Text, textBox_MQTTName.Text, textBox_MQTTPW.Text));
                    byte[] connack = new byte[4];
                    int got = 0;
                    for (int n = 1; got < 4 && n > 0; got += n) n = stream.Read(connack, got, 4 - got);
                    if (connack[0] != 0x20 || connack[3] != 0)
                    {
                        MessageBox.Show("MQTT服务器拒绝连接：" + connack[3]);
                        return;
                    }
                    Send(stream, Packet(0x30, MqttString(textBox_DevSN.Text).Concat(cmddata)));
                    Send(stream, Packet(0xE0, new byte[0]));
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is FormatException)
            {
                MessageBox.Show("MQTT连接失败：" + ex.Message);
            }
        }

        static void Send(NetworkStream stream, byte[] packet)
        {
            stream.Write(packet, 0, packet.Length);
        }

        /// <summary>A UTF-8 string with its 16-bit length in front.</summary>
        static IEnumerable<byte> MqttString(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            return new[] { (byte)(bytes.Length >> 8), (byte)bytes.Length }.Concat(bytes);
        }

        /// <summary>The packet type, the remaining length (seven bits a byte, low first, high bit: more), the body.</summary>
        static byte[] Packet(byte type, IEnumerable<byte> body)
        {
            byte[] rest = body.ToArray();
            List<byte> packet = new List<byte> { type };
            int length = rest.Length;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                packet.Add(length > 0 ? (byte)(digit | 0x80) : digit);
            } while (length > 0);
            packet.AddRange(rest);
            return packet.ToArray();
        }

        /// <summary>CONNECT with a clean session and 60 s keep-alive; a password only goes with a user name.</summary>
        static byte[] Connect(string clientId, string user, string password)
        {
            bool withUser = user != "", withPassword = withUser && password != "";
            byte flags = (byte)(0x02 | (withUser ? 0x80 : 0) | (withPassword ? 0x40 : 0));
            IEnumerable<byte> body = MqttString("MQTT").Concat(new byte[] { 4, flags, 0, 60 }).Concat(MqttString(clientId));
            if (withUser) body = body.Concat(MqttString(user));
            if (withPassword) body = body.Concat(MqttString(password));
            return Packet(0x10, body);
        }
    }
}
