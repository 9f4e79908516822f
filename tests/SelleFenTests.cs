using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using PinForm = SelleFen.Form1;

namespace Tests
{
    /// <summary>SelleFen (008): the PINs of the usbprinter stand-in, read and written over USB.</summary>
    public class SelleFenTests
    {
        /// <summary>
        /// The form is shown and its messages are pumped before a test touches it.
        /// </summary>
        static PinForm Open() => Ui.Shown(new PinForm());

        [Fact]
        public void RefreshListsTheDevicesThatRun()
        {
            var form = Open();
            var list = Ui.Get<ComboBox>(form, "comboBox_USBDev");
            Assert.Empty(list.Items);
            using (var printer = new UsbPrinter())
            {
                Ui.Click(form, "btn_DevRef");
                Assert.Equal(new object[] { printer.Device }, list.Items.Cast<object>());
            }
            Ui.Click(form, "btn_DevRef");
            Assert.Empty(list.Items);
            form.Close();
        }

        [Fact]
        public void OpenDeviceShowsVersionAndSerialNumber()
        {
            using (new UsbPrinter("VERSION=2.1", "VERSION_CMD=7", "CPU_ID32=0x01020304"))
            {
                var form = Open();
                Ui.Click(form, "btn_OpenDev");
                // Version and command version are joined as 2.1.7. The serial is the four bytes of
                // 0x01020304 taken in reverse order: 0x04030201 is 67305985.
                Assert.Equal("2.1.7 SN:67305985", Ui.Get<TextBox>(form, "textBox_DevInfo").Text);
                form.Close();
            }
        }

        [Fact]
        public void ReadFillsBothPins()
        {
            using (new UsbPrinter("BLUETOOTH_PASSWORD=123456", "BLUETOOTH_PASSWORD_LE=654321"))
            {
                var form = Open();
                Ui.Click(form, "btn_BTKeyRead");
                Assert.Equal("123456", Ui.Get<TextBox>(form, "textBox_BTKey").Text);
                Assert.Equal("654321", Ui.Get<TextBox>(form, "textBox_BLEKey").Text);
                form.Close();
            }
        }

        [Fact]
        public void WriteStoresBothPins()
        {
            using (new UsbPrinter("BLUETOOTH_PASSWORD=123456", "BLUETOOTH_PASSWORD_LE=654321"))
            {
                var form = Open();
                Ui.Get<TextBox>(form, "textBox_BTKey").Text = "111222";
                Ui.Get<TextBox>(form, "textBox_BLEKey").Text = "333444";
                // Only one message box appears, the save confirmation.
                Assert.Equal(new[] { "保存成功" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn_BTKeyWrite")));
                form.Close();

                // A new form has no state left from the first one, so the values read back must
                // come from the device.
                form = Open();
                Ui.Click(form, "btn_BTKeyRead");
                Assert.Equal("111222", Ui.Get<TextBox>(form, "textBox_BTKey").Text);
                Assert.Equal("333444", Ui.Get<TextBox>(form, "textBox_BLEKey").Text);
                form.Close();
            }
        }

        [Fact]
        public void ShortPinIsRefusedAndNothingIsWritten()
        {
            using (new UsbPrinter("BLUETOOTH_PASSWORD=123456", "BLUETOOTH_PASSWORD_LE=654321"))
            {
                var form = Open();
                Ui.Get<TextBox>(form, "textBox_BTKey").Text = "12345";
                Ui.Get<TextBox>(form, "textBox_BLEKey").Text = "333444";
                // A five-digit PIN is rejected with a length message before anything is stored,
                // even though the other PIN is valid.
                Assert.Equal(new[] { "PIN码需要至少6位长度" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn_BTKeyWrite")));
                // Both PINs still hold their starting values, so neither was written.
                Ui.Click(form, "btn_BTKeyRead");
                Assert.Equal("123456", Ui.Get<TextBox>(form, "textBox_BTKey").Text);
                Assert.Equal("654321", Ui.Get<TextBox>(form, "textBox_BLEKey").Text);
                form.Close();
            }
        }

        [Fact]
        public void RandomPinIsStoredAsBothPins()
        {
            using (new UsbPrinter())
            {
                var form = Open();
                Assert.Equal(new[] { "设置成功" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btn_RandBLEPin")));
                string pin = Ui.Get<Label>(form, "label_RDPIN").Text;
                // The random PIN shown in the label is exactly six digits.
                Assert.Matches("^[0-9]{6}$", pin);
                Ui.Click(form, "btn_BTKeyRead");
                Assert.Equal(pin, Ui.Get<TextBox>(form, "textBox_BTKey").Text);
                Assert.Equal(pin, Ui.Get<TextBox>(form, "textBox_BLEKey").Text);
                form.Close();
            }
        }

        [Fact]
        public void MoreAndLessSwitchHeightsAndPinBoxesTakeDigitsOnly()
        {
            var form = Open();
            var more = Ui.Get<Label>(form, "label_More");
            // The handler is called directly, as a click on the label would call it.
            Ui.Invoke(form, "label_More_Click", more, System.EventArgs.Empty);
            // The first call expands the form to 580 pixels high, and the second shrinks it back
            // to 340.
            Assert.Equal(new Size(500, 580), form.Size);
            Assert.Equal("<<收起", more.Text);
            Ui.Invoke(form, "label_More_Click", more, System.EventArgs.Empty);
            Assert.Equal(new Size(500, 340), form.Size);
            foreach (char key in "7\ba")
            {
                var press = new KeyPressEventArgs(key);
                Ui.Invoke(form, "TextBox_Hex_KeyPress", Ui.Get<TextBox>(form, "textBox_BTKey"), press);
                // The digit and the backspace are let through, while the letter is marked handled
                // and so dropped.
                Assert.Equal(key == 'a', press.Handled);
            }
            form.Close();
        }
    }
}
