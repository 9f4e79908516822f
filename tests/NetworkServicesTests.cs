/*
 * Drives FormMain pages against real services: a mosquitto broker started per test, a TCP search
 * across loopback addresses, and the CUPS PDF printer. Broker writes a config, optionally a
 * password file, starts mosquitto and waits until its port accepts connections. Subscribe starts
 * mosquitto_sub before the publish and returns a reader to call afterwards. The MQTT page needs a
 * USB printer chosen first, because its serial number field is filled from that device.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 打印机测试;

namespace Tests
{
    /// <summary>打印机测试 (001): MQTT through mosquitto, network discovery, and printing through CUPS.</summary>
    public class NetworkServicesTests : FormMainTests
    {
        /// <summary>
        /// Binding port 0 lets the system pick an unused port, which is read and released for the
        /// broker to take.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// UseShellExecute must be false to redirect standard output, which Subscribe and pdftotext
        /// read.
        /// </summary>
        static Process Run(string program, string arguments) =>
            Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });

        /// <summary>A mosquitto broker on a free port; with a user, only that user and password get in.</summary>
        sealed class Broker : IDisposable
        {
            public readonly int Port = FreePort();
            readonly Process broker;

            public Broker(string user = null, string password = null)
            {
                string dir = Scratch.NewDir(), config = Path.Combine(dir, "mosquitto.conf");
                // With no user the broker allows anonymous clients; with one, e.g.
                // Broker("printer", "secret"), it writes "allow_anonymous false" and names the
                // password file.
                File.WriteAllText(config, "log_dest none\nlistener " + Port + " 127.0.0.1\nallow_anonymous " + (user == null ? "true" : "false\npassword_file " + dir + "/passwords") + "\n");
                // Waits for mosquitto_passwd so the password file exists before the broker reads
                // its config.
                if (user != null) Run("mosquitto_passwd", "-b -c " + dir + "/passwords " + user + " " + password).WaitForExit();
                broker = Run("mosquitto", "-c " + config);
                // Polls until a TCP connect succeeds, so no publish happens before the broker
                // listens.
                Scratch.WaitFor(() => { try { new TcpClient("127.0.0.1", Port).Close(); return true; } catch (SocketException) { return false; } });
            }

            /// <summary>Subscribes to the topic and returns what the first message there brings.</summary>
            public Func<string> Subscribe(string topic, string login = "")
            {
                // -C 1 makes the subscriber exit after one message and -W 10 ends it after 10
                // seconds without one.
                Process sub = Run("mosquitto_sub", "-h 127.0.0.1 -p " + Port + " -t " + topic + " -C 1 -W 10 " + login);
                // Gives the subscriber time to subscribe, since a message published before that
                // would not reach it.
                Thread.Sleep(500);
                // Reading to the end blocks until the subscriber exits, so call it only after
                // publishing.
                return () => { string got = sub.StandardOutput.ReadToEnd(); sub.WaitForExit(); return got.TrimEnd('\n'); };
            }

            public void Dispose() => broker.Kill();
        }

        MQTTControl MqttPageFor(Broker broker)
        {
            var usb = Page<USBControl>("usbControl");
            Ui.Click(usb, "btn_Refresh");
            // Choosing the USB device fills the MQTT page's serial number from the printer.
            usb.comboBox_USBDev.SelectedItem = Path.Combine(Environment.GetEnvironmentVariable("USB_PRINTER_DIR"), "lp0");
            // Tab 5 is the MQTT page; DoEvents lets the tab change handlers run before the page is
            // used.
            Page<TabControl>("tabControl_Comm").SelectedIndex = 5;
            Application.DoEvents();
            var page = Page<MQTTControl>("mqttControl");
            page.textBox_MQTTServer.Text = "127.0.0.1";
            page.textBox_MQTTPort.Text = broker.Port.ToString();
            return page;
        }

        [Fact]
        public void MqttPublishesTheCommandToTheSerialNumbersTopic()
        {
            using (new UsbPrinter("CPU_ID32=0x01020304"))
            using (var broker = new Broker())
            {
                var page = MqttPageFor(broker);
                // CPU_ID32 0x01020304 shows as 67305985, which is 0x04030201, the same bytes in
                // reverse order.
                Assert.Equal("67305985", page.textBox_DevSN.Text);
                TypeCommand("print me");
                // The topic is the serial number shown on the page.
                var got = broker.Subscribe("67305985");
                Ui.Click(page, "btn_MQTTPublish");
                Assert.Equal("print me", got());
            }
        }

        /// <summary>
        /// A payload past 16383 bytes takes a three-byte remaining length; a user and password go in
        /// CONNECT, and a refused CONNACK is said.
        /// </summary>
        [Fact]
        public void MqttLongPayloadsAndLoginsFollowThePacketRules()
        {
            using (new UsbPrinter("CPU_ID32=0x01020304"))
            using (var broker = new Broker("printer", "secret"))
            {
                // The broker accepts only "printer" with "secret", so "wrong" is refused.
                var page = MqttPageFor(broker);
                page.textBox_MQTTName.Text = "printer";
                page.textBox_MQTTPW.Text = "wrong";
                TypeCommand("refused");
                var shown = Ui.Answering(DialogResult.OK, () => Ui.Click(page, "btn_MQTTPublish"), 1);
                Assert.StartsWith("MQTT服务器拒绝连接", Assert.Single(shown));

                page.textBox_MQTTPW.Text = "secret";
                // 20000 bytes is past 16383, so the MQTT remaining length needs three bytes.
                string text = new string('x', 20000);
                TypeCommand(text);
                var got = broker.Subscribe("67305985", "-u printer -P secret");
                Ui.Click(page, "btn_MQTTPublish");
                Assert.Equal(text, got());
            }
        }

        [Fact]
        public void SearchListsTheAddressesWhereAPrinterAnswers()
        {
            var page = Page<FindControl>("findControl");
            var printer = new NetPrinter();
            page.textBox_StartIP.Text = "127.0.0.1";
            page.textBox_EndIP.Text = "127.0.0.5";
            page.textBox_Port.Text = printer.Port.ToString();
            Ui.Click(page, "btn_Search");
            Assert.Equal(new object[] { "127.0.0.1" }, page.listBox_Found.Items.Cast<object>());
            printer.Dispose();
            // With the printer gone, a second search clears the list.
            Ui.Click(page, "btn_Search");
            Assert.Empty(page.listBox_Found.Items);
        }

        [Fact]
        public void PrintingOnThePdfPrinterWritesThePdf()
        {
            // cups-pdf writes into ~/PDF of the job's user, as /etc/passwd gives that home
            string home = File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5];
            string pdfs = Path.Combine(home, "PDF");
            Directory.CreateDirectory(pdfs);
            // Snapshot of existing files so the new PDF can be told apart.
            var before = Directory.GetFiles(pdfs);
            var page = Page<WinDrvControl>("winDrvControl");
            // Tab 6 is the driver page; DoEvents lets it load its printer list.
            Page<TabControl>("tabControl_Comm").SelectedIndex = 6;
            Application.DoEvents();
            page.comboBox_Printers.SelectedItem = "PDF";
            page.textBox_Text.Text = "Hello from the driver page";
            Ui.Click(page, "btn_Print");
            string pdf = null;
            // pdf is assigned inside the condition, so it holds the new file once the wait ends.
            Scratch.WaitFor(() => (pdf = Directory.GetFiles(pdfs).Except(before).FirstOrDefault()) != null, 60000);
            Assert.NotNull(pdf);
            // Gives the file time to be completely written before pdftotext reads it.
            Thread.Sleep(1000);
            Process text = Run("pdftotext", "\"" + pdf + "\" -");
            Assert.Contains("Hello from the driver page", text.StandardOutput.ReadToEnd());
        }
    }
}
