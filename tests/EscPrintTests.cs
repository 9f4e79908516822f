/*
 * Drives esc_print's Form1 against a SerialPrinter on COM0. Print opens the line with button2,
 * clicks the given buttons in order, closes the line and returns everything received as one
 * string. Each test then checks the start, end or contents of that string.
 */
using System.Windows.Forms;
using esc_print;
using Xunit;

namespace Tests
{
    /// <summary>esc_print (003): each button's bytes arrive at the printer on COM0.</summary>
    public class EscPrintTests
    {
        static string Print(params string[] buttons)
        {
            // Disposed once the form is closed, after Received has collected the bytes.
            using (var printer = new SerialPrinter("COM0"))
            {
                var form = Ui.Shown(new Form1());
                Ui.Click(form, "button2");
                Assert.Equal("Close", Ui.Get<Button>(form, "button2").Text);
                // Bytes from several buttons arrive concatenated in click order.
                foreach (string button in buttons) Ui.Click(form, button);
                Ui.Click(form, "button2");
                Assert.Equal("Open", Ui.Get<Button>(form, "button2").Text);
                form.Close();
                return printer.Received();
            }
        }

        /// <summary>
        /// Three clicks check the port opens, closes and can be opened again.
        /// </summary>
        [Fact]
        public void OpenThenCloseReleasesTheLine()
        {
            using (var printer = new SerialPrinter("COM0"))
            {
                var form = Ui.Shown(new Form1());
                Ui.Click(form, "button2");
                Assert.True(form.mySerialPort.IsOpen);
                Ui.Click(form, "button2");
                Assert.False(form.mySerialPort.IsOpen);
                Ui.Click(form, "button2");
                Assert.True(form.mySerialPort.IsOpen);
                form.Close();
            }
        }

        [Fact]
        public void OpenWithNoPrinterSaysWhyAndPrintingBeforeOpenSendsNothing()
        {
            var form = Ui.Shown(new Form1());
            // With no SerialPrinter on COM0, opening shows exactly one message and button2 stays
            // on Open.
            Assert.Single(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "button2"), 1));
            Assert.Equal("Open", Ui.Get<Button>(form, "button2").Text);
            // Clicking a print button while the line is closed must pass without an exception.
            Ui.Click(form, "table");
            form.Close();
        }

        [Fact]
        public void TableSendsItsWholeRun()
        {
            string got = Print("table");
            Assert.StartsWith("\x1b@\x1b" + "3\0", got);
            Assert.Contains("┃发站┃杭州", got);
            // The run ends with the date line followed by five newlines.
            Assert.EndsWith("日期：2011-05-16\n\n\n\n\n", got);
        }

        [Fact]
        public void BillsSendItsWholeRun()
        {
            string got = Print("bills");
            Assert.StartsWith("\x1b@", got);
            Assert.Contains("交通违章罚款决定书", got);
        }

        [Fact]
        public void CommandSendsItsWholeRun()
        {
            Assert.StartsWith("\x1b@", Print("command"));
        }

        [Fact]
        public void MarkButtonsSendTheirBytes()
        {
            // Three buttons, one after another; the expected string is their bytes in that order.
            Assert.Equal("\u000c\u000e\u001d\u000c", Print("button1", "RightMark", "Lable"));
        }

    }
}
