/*
 * Sends the typed command "print me" through each channel page of FormMain and checks what reaches
 * the printers. Each test gets a UsbPrinter with two settings, a NetPrinter, and a neighbourhood
 * file listing one Bluetooth device that points at the NetPrinter's port. USB output is read with
 * usb.Printed, and Bluetooth and network output with net.Received. Settings written by the WiFi
 * and LAN pages are read back with PrinterIO.ReadSetting, and the frame tests compare PrinterIO's
 * frames with SelleFen.Form1's private builders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using 打印机测试;

namespace Tests
{
    /// <summary>打印机测试 (001): the channel pages send to the printer stand-ins.</summary>
    public class PrinterChannelTests : FormMainTests
    {
        /// <summary>
        /// WiFi_APKeyType=2 is what puts the WiFi mode box at index 2 once this printer is chosen.
        /// </summary>
        readonly UsbPrinter usb = new UsbPrinter("CPU_ID32=0x01020304", "WiFi_APKeyType=2");
        readonly NetPrinter net = new NetPrinter();
        readonly string neighbourhood = Path.Combine(Scratch.NewDir(), "bluetooth-devices.txt");

        public PrinterChannelTests()
        {
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", neighbourhood);
            File.WriteAllLines(neighbourhood, new[] { "00:11:22:33:44:55, BT Printer, 0000, " + net.Port + ", SPP" });
            // Every send in this class uses this command text.
            TypeCommand("print me");
        }

        public override void Dispose()
        {
            // The base is disposed before the printers and the file variable are released.
            base.Dispose();
            usb.Dispose();
            net.Dispose();
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", null);
        }

        USBControl ChooseUsbPrinter()
        {
            var page = Page<USBControl>("usbControl");
            Ui.Click(page, "btn_Refresh");
            // The device appears only after the refresh lists the USB printers.
            page.comboBox_USBDev.SelectedItem = usb.Device;
            // DoEvents lets the selection handlers read the printer's settings before the page is
            // used.
            Application.DoEvents();
            return page;
        }

        [Fact]
        public void UsbSendsTheCommandAndOnTheFirmwarePageTheFirmware()
        {
            var page = ChooseUsbPrinter();
            Ui.Click(page, "btn_USBTestDev");
            Assert.Equal("print me", Encoding.UTF8.GetString(usb.Printed()));

            string firmware = Path.Combine(usb.Dir, "fw.bin");
            File.WriteAllBytes(firmware, new byte[] { 0, 0x1F, 0x52, 0xFF });
            ShowDataPage(2);
            var updata = Page<UpdataControl>("updataControl");
            // Choosing a firmware file changes the USB send button into a firmware update button.
            Ui.Choosing(Ui.Get<OpenFileDialog>(updata, "openFileDialog1"), firmware, () => Ui.Click(updata, "btn_SelectFile"));
            Assert.Equal("固件更新", page.btn_USBTestDev.Text);
            Ui.Click(page, "btn_USBTestDev");
            // Printed holds both sends in order, the earlier command first and the firmware bytes
            // after it.
            Assert.Equal(Encoding.UTF8.GetBytes("print me").Concat(new byte[] { 0, 0x1F, 0x52, 0xFF }), usb.Printed());
        }

        [Fact]
        public void BluetoothSendsByNameAndByAddressAndRefusesAWrongPin()
        {
            var page = Page<BTControl>("btControl");
            // With the address empty, the device is found by name and its address is filled in.
            page.textBoxSearchAddr.Text = "";
            Ui.Click(page, "btn_TestBTNoC");
            Assert.Equal("00:11:22:33:44:55", page.textBoxSearchAddr.Text);
            page.textBoxSearchName.Text = "";
            // With the name empty, the device is found by the address; both sends reach the
            // NetPrinter.
            Ui.Click(page, "btn_TestBTNoC");
            Assert.Equal("print meprint me", Encoding.UTF8.GetString(net.Received()));

            // The file gives code 0000, so 9999 leads to a connection failure message.
            page.textBoxPassword.Text = "9999";
            var shown = Ui.Answering(DialogResult.OK, () => Ui.Click(page, "btn_TestBTNoC"), 1);
            Assert.StartsWith("蓝牙连接失败", Assert.Single(shown));
            page.textBoxSearchAddr.Text = "";
            page.textBoxSearchName.Text = "Nobody";
            shown = Ui.Answering(DialogResult.OK, () => Ui.Click(page, "btn_TestBTNoC"), 1);
            Assert.StartsWith("未找到蓝牙设备", Assert.Single(shown));
            // The two failed attempts sent nothing more.
            Assert.Equal("print meprint me", Encoding.UTF8.GetString(net.Received()));
        }

        [Theory]
        [InlineData("wiFiControl")]
        [InlineData("lanControl")]
        public void NetworkPagesSendToThePrintersRawPort(string name)
        {
            // Both pages use the same control names, so one test covers them.
            var page = Page<UserControl>(name);
            Ui.Get<TextBox>(page, "textBox_DevServerIP").Text = "127.0.0.1";
            Ui.Get<TextBox>(page, "textBox_DevServerPort").Text = net.Port.ToString();
            Ui.Click(page, "btn_WiFiTest");
            Assert.Equal("print me", Encoding.UTF8.GetString(net.Received()));
        }

        [Fact]
        public void WiFiAndLanSettingsAreStoredInThePrinter()
        {
            ChooseUsbPrinter();
            var wifi = Page<WiFiControl>("wiFiControl");
            // Index 2 comes from the printer's WiFi_APKeyType setting.
            Assert.Equal(2, wifi.comboBox_DevWiFiMode.SelectedIndex);
            wifi.textBox_DevSSSID.Text = "Shop";
            wifi.comboBox_DevWiFiMode.SelectedIndex = 4;
            Assert.Equal(new[] { "设置成功" }, Ui.Answering(DialogResult.OK, () => Ui.Click(wifi, "btn_WiFiSet")));
            var lan = Page<LANControl>("lanControl");
            lan.textBox_LANIP.Text = "10.1.2.3";
            Assert.Equal(new[] { "设置成功" }, Ui.Answering(DialogResult.OK, () => Ui.Click(lan, "btn_LANSet")));

            Assert.Equal("Shop", PrinterIO.ReadSetting(usb.Device, "WiFi_APName"));
            Assert.Equal("true", PrinterIO.ReadSetting(usb.Device, "WiFi_AutoIP"));
            Assert.Equal("10.1.2.3", PrinterIO.ReadSetting(usb.Device, "LAN_IP"));
            // Resetting the box, then clearing and choosing the printer again, shows index 4 was
            // read back from the printer.
            wifi.comboBox_DevWiFiMode.SelectedIndex = 0;
            Page<USBControl>("usbControl").comboBox_USBDev.SelectedIndex = -1;
            ChooseUsbPrinter();
            Assert.Equal(4, wifi.comboBox_DevWiFiMode.SelectedIndex);
        }

        [Fact]
        public void NothingIsSentWithNoDataOrNoPrinterChosen()
        {
            // Data page 1 gives the send buttons nothing to send.
            ShowDataPage(1);
            var usbPage = ChooseUsbPrinter();
            Ui.Click(usbPage, "btn_USBTestDev");
            Ui.Click(Page<BTControl>("btControl"), "btn_TestBTNoC");
            Ui.Click(Page<WiFiControl>("wiFiControl"), "btn_WiFiTest");
            // Data page 0 has the command, but no USB printer is chosen and the Bluetooth address
            // and name are emptied.
            ShowDataPage(0);
            usbPage.comboBox_USBDev.SelectedIndex = -1;
            Ui.Click(usbPage, "btn_USBTestDev");
            Page<BTControl>("btControl").textBoxSearchAddr.Text = "";
            Page<BTControl>("btControl").textBoxSearchName.Text = "";
            Ui.Click(Page<BTControl>("btControl"), "btn_TestBTNoC");
            // Without a chosen printer the WiFi set button shows no message.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(Page<WiFiControl>("wiFiControl"), "btn_WiFiSet")));
            Assert.Empty(usb.Printed());
            Assert.Empty(net.Received());
        }

        /// <summary>The frames are the ones the Bluetooth PIN tool (008) builds.</summary>
        [Theory]
        [InlineData("VERSION", 0x01, null)]
        [InlineData("CPU_ID32", 0x00, null)]
        [InlineData("WiFi_APName", 0x01, "Shop")]
        [InlineData("power_reset", 0x02, null)]
        public void FramesMatchThePinTools(string name, byte parameter, string value)
        {
            var pinTool = new SelleFen.Form1();
            // Both builders are private instance methods, so they are reached through reflection.
            MethodInfo read = pinTool.GetType().GetMethod("CreateReadCmd", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo write = pinTool.GetType().GetMethod("CreateCmd", BindingFlags.NonPublic | BindingFlags.Instance);
            // A value goes in as NUL-terminated ASCII, e.g. "Shop" becomes five bytes; null passes
            // no data.
            byte[] data = value == null ? null : Encoding.ASCII.GetBytes(value + '\0');
            // Read frames use prefix 0x20 and write frames 0x30, each followed by the parameter;
            // PrinterIO must match byte for byte.
            Assert.Equal((byte[])read.Invoke(pinTool, new object[] { name, new byte[] { 0x20, parameter } }), PrinterIO.ReadFrame(name, parameter));
            Assert.Equal((byte[])write.Invoke(pinTool, new object[] { name, new byte[] { 0x30, parameter }, data }), PrinterIO.WriteFrame(name, parameter, data));
            pinTool.Dispose();
        }
    }
}
