/*
 * Checks the printer test tool's main window end to end by building the real form and reading and
 * setting its controls through Ui.Get reflection. FormMainTests snapshots the application config
 * file before each form is made and writes it back afterwards, so tests that save settings do not
 * leak into each other. PrinterTestToolTests covers the window's title and tabs, settings loaded
 * from and saved to the config, the about and update dialogs, and button relabelling. It also
 * checks which bytes the shown data page leaves in each channel page's cmddata field.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using 打印机测试;

namespace Tests
{
    /// <summary>打印机测试 (001) as Program builds it, its config restored after each test.</summary>
    public abstract class FormMainTests : IDisposable
    {
        /// <summary>
        /// The test host's own config file, which the form reads its appSettings from and writes
        /// them back to.
        /// </summary>
        protected readonly string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        readonly string originalConfig;
        protected readonly FormMain form;

        protected FormMainTests()
        {
            // Read before the form is built, because building it loads the settings that Dispose
            // later restores.
            originalConfig = File.ReadAllText(config);
            form = Ui.Shown(new FormMain());
        }

        public virtual void Dispose()
        {
            // Tests that close the form themselves, such as the settings test, leave it disposed,
            // so it is closed only once.
            if (!form.IsDisposed) form.Close();
            File.WriteAllText(config, originalConfig);
            // Without the refresh, the restored file would not be reread by later reads of
            // appSettings in this process.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Finds a field by name on the form or any of its base types, cast to T.
        /// </summary>
        protected T Page<T>(string name) => Ui.Get<T>(form, name);

        protected void ShowDataPage(int index)
        {
            Page<TabControl>("tabControlCtrl").SelectedIndex = index;
            // Pumps messages so the tab change handlers run before the test reads labels or
            // cmddata.
            Application.DoEvents();
        }

        protected void TypeCommand(string text)
        {
            Ui.Get<TextBox>(Page<CmdContrl>("cmdContrl"), "textBox_Cmd").Text = text;
        }
    }

    /// <summary>打印机测试 (001): FormMain, its three data pages and what it hands the channel pages.</summary>
    public class PrinterTestToolTests : FormMainTests
    {
        /// <summary>
        /// Field names of the five channel pages on the form that each receive the current data
        /// bytes.
        /// </summary>
        static readonly string[] Channels = { "usbControl", "btControl", "wiFiControl", "lanControl", "mqttControl" };

        [Fact]
        public void WindowOpensWithAllPagesAndTheVersionInItsTitle()
        {
            Assert.Equal("打印机测试程序 V3.0.8.0", form.Text);
            Assert.Equal(new[] { "指令模式", "图片模式", "设备固件更新" }, Page<TabControl>("tabControlCtrl").TabPages.Cast<TabPage>().Select(p => p.Text));
            // The communication tab control holds seven pages, while Channels lists five.
            Assert.Equal(7, Page<TabControl>("tabControl_Comm").TabPages.Count);
            Assert.NotNull(form.Icon);
        }

        [Fact]
        public void SettingsComeFromTheConfigAndAreWrittenBackOnClose()
        {
            var wifi = Page<WiFiControl>("wiFiControl");
            Assert.Equal("PrinterAP", wifi.textBox_DevSSSID.Text);
            // Index 3 of the Wi-Fi mode list is what the test config selects.
            Assert.Equal(3, wifi.comboBox_DevWiFiMode.SelectedIndex);
            Assert.True(wifi.checkBox_AutoIP.Checked);
            Assert.False(Page<LANControl>("lanControl").checkBox_LANAutoIP.Checked);
            Assert.Equal("1883", Page<MQTTControl>("mqttControl").textBox_MQTTPort.Text);
            Assert.Equal("BT Printer", Page<BTControl>("btControl").textBoxSearchName.Text);

            wifi.textBox_DevSSSID.Text = "Shop";
            wifi.comboBox_DevWiFiMode.SelectedIndex = 1;
            Page<LANControl>("lanControl").checkBox_LANAutoIP.Checked = true;
            Page<BTControl>("btControl").textBoxSearchAddr.Text = "00:11:22:33:44:55";
            // Closing the form is what saves the edited settings to the config file.
            form.Close();

            // Mono keeps appSettings cached for the process, so the next start is read from the file.
            var saved = System.Xml.Linq.XDocument.Load(config).Descendants("add").ToDictionary(a => (string)a.Attribute("key"), a => (string)a.Attribute("value"));
            Assert.Equal("Shop", saved["WiFi_APName"]);
            // The combo box's selected index is stored as its number, here "1".
            Assert.Equal("1", saved["WiFi_APKeyType"]);
            Assert.Equal("true", saved["LAN_AutoIP"]);
            Assert.Equal("00:11:22:33:44:55", saved["BT_mac"]);
            // A setting left untouched is written back with the value it was loaded with.
            Assert.Equal("1883", saved["MQTT_ServerPort"]);
        }

        [Fact]
        public void AboutOpensTheAboutBox()
        {
            // The only dialog shown has the text 关于.
            var shown = Ui.Answering(DialogResult.OK, () => Page<ToolStripMenuItem>("关于ToolStripMenuItem").PerformClick());
            Assert.Equal(new[] { "关于" }, shown);
        }

        [Fact]
        public void UpdateCheckReportsTheUnreachableServerAndTheStartUpCheckStaysSilent()
        {
            // Runs the loop for three seconds with no action, so any dialog from the start-up
            // update check would be recorded.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Pump(() => false, 3000)));
            // Expecting one dialog makes Answering wait until the error box for the unreachable
            // server appears.
            var shown = Ui.Answering(DialogResult.OK, () => Page<ToolStripMenuItem>("检查最新版本ToolStripMenuItem").PerformClick(), 1);
            Assert.StartsWith("There is a problem reaching the update server", Assert.Single(shown));
        }

        [Fact]
        public void FirmwarePageRelabelsTheSendButtons()
        {
            // The LAN page's send button is its btn_WiFiTest field.
            string[] Labels() => new[] { Page<USBControl>("usbControl").btn_USBTestDev, Page<BTControl>("btControl").btn_TestBTNoC,
                Page<WiFiControl>("wiFiControl").btn_WiFiTest, Page<LANControl>("lanControl").btn_WiFiTest, Page<MQTTControl>("mqttControl").btn_MQTTPublish }.Select(b => b.Text).ToArray();
            ShowDataPage(2);
            Assert.All(Labels(), label => Assert.Equal("固件更新", label));
            ShowDataPage(1);
            Assert.Equal(new[] { "测试", "测试", "测试", "测试", "发布" }, Labels());
        }

        /// <summary>The bytes of the command, picture and firmware pages go to every channel while their page is shown.</summary>
        [Fact]
        public void TheShownDataPageIsWhatEveryChannelSends()
        {
            string dir = Scratch.NewDir(), picture = Path.Combine(dir, "pic.png"), firmware = Path.Combine(dir, "fw.bin");
            using (var bitmap = new Bitmap(9, 1))
            {
                bitmap.SetPixel(0, 0, Color.Black);
                bitmap.SetPixel(8, 0, Color.Black);
                // Only the two end pixels are black, and the seven between them are white.
                for (int x = 1; x < 8; x++) bitmap.SetPixel(x, 0, Color.White);
                bitmap.Save(picture, ImageFormat.Png);
            }
            File.WriteAllBytes(firmware, new byte[] { 1, 2, 3, 0x1F, 0x52 });

            TypeCommand("中文 text");
            // The command page's text is sent in the system's default encoding, not UTF-8.
            AssertChannelsHold(Encoding.Default.GetBytes("中文 text"));

            ShowDataPage(1);
            // With no picture opened yet, the picture page leaves every channel's cmddata null.
            AssertChannelsHold(null);
            var pic = Page<PicControl>("picControl");
            Ui.Choosing(Ui.Get<OpenFileDialog>(pic, "openFileDialog1"), picture, () => Ui.Click(pic, "btn_OpenPic"));
            // Nine pixels need two bytes per row, and there is one row. Pixel 0 sets the top bit
            // of the first byte and pixel 8 sets the top bit of the second, so both bytes are
            // 0x80. Before them come the three command bytes, a zero, and the width 2 and height
            // 1, each as a low and high byte pair.
            AssertChannelsHold(new byte[] { 0x1D, 0x76, 0x30, 0, 2, 0, 1, 0, 0x80, 0x80 });

            ShowDataPage(2);
            var updata = Page<UpdataControl>("updataControl");
            Ui.Choosing(Ui.Get<OpenFileDialog>(updata, "openFileDialog1"), firmware, () => Ui.Click(updata, "btn_SelectFile"));
            AssertChannelsHold(new byte[] { 1, 2, 3, 0x1F, 0x52 });
            // The file label shows the file name and its size in bytes.
            Assert.Equal("fw.bin  5 字节", updata.label_File.Text);

            ShowDataPage(0);
            // Going back to the command page brings its text bytes back without retyping them.
            AssertChannelsHold(Encoding.Default.GetBytes("中文 text"));
        }

        void AssertChannelsHold(byte[] data)
        {
            foreach (string channel in Channels)
            {
                object page = Page<object>(channel);
                // Assert.Equal compares the arrays by content, and a null expectation matches only
                // a null cmddata.
                Assert.Equal(data, Ui.Get<byte[]>(page, "cmddata"));
            }
        }
    }
}
