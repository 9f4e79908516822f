/*
 * Runs the forms of three demo_Print builds, loaded under extern aliases because two of them
 * define demo_Print.DataMatrix. Print wraps each test: it opens a SerialPrinter on COM1, copies
 * 1.bmp into the printer's directory and sets ZP_PRINTER_STATUS. It then opens the line with
 * button2, runs the test's button presses, closes the line and splits what arrived into lines. The
 * tests count and order the page_create, page_print, page_free, draw and goto_mark lines, and
 * collect prompts through Ui.Answering.
 */
extern alias p004;
extern alias p005;
extern alias p006;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using DataMatrix = p004::demo_Print.DataMatrix;
using LabelDemos = p005::demo_Print.Form1;
using FreightLabel = p006::demo_Print.DataMatrix;

namespace Tests
{
    /// <summary>
    /// demo_Print 004, 005 and 006: the pages they build arrive, one line a call, at the zp_sdk
    /// stand-in's serial line COM1.
    /// </summary>
    public class DemoPrintTests
    {
        /// <summary>Opens COM1 on the form, presses the buttons, closes, and returns the lines sent.</summary>
        static string[] Print(Form form, Action press, string status = null)
        {
            using (var printer = new SerialPrinter("COM1"))
            {
                // Placed in the printer's directory, where the label demos' "draw_bitmap 1.bmp"
                // line names it.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "1.bmp"), Path.Combine(printer.Dir, "1.bmp"));
                // Null leaves the status unset; the tests pass "2" for the no-paper prompt and "3"
                // for an unrecognised code.
                Environment.SetEnvironmentVariable("ZP_PRINTER_STATUS", status);
                // The finally clears the status even when an assertion fails, so it cannot leak
                // into later tests.
                try
                {
                    Ui.Shown(form);
                    Ui.Click(form, "button2");
                    // button2 toggles between Open and Close, so its text confirms the line
                    // actually opened.
                    Assert.Equal("Close", Ui.Get<Button>(form, "button2").Text);
                    press();
                    Ui.Click(form, "button2");
                    Assert.Equal("Open", Ui.Get<Button>(form, "button2").Text);
                    form.Close();
                    // RemoveEmptyEntries drops the empty piece after the final newline, so Last()
                    // is the close line.
                    string[] lines = printer.Received().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    Assert.Equal("open COM1 115200", lines.First());
                    Assert.Equal("close", lines.Last());
                    return lines;
                }
                finally { Environment.SetEnvironmentVariable("ZP_PRINTER_STATUS", null); }
            }
        }

        /// <summary>
        /// The page size is always the line right after the open; PDF417 needs the taller 80 by 40
        /// page.
        /// </summary>
        [Theory]
        [InlineData("button1", "page_create 80 30 0", "draw_barcode2d_datamatrix 5 5 This is a DataMatrix Barcode, Check If You Can Scan The Content. 5 0")]
        [InlineData("button4", "page_create 80 30 0", "draw_barcode2d_qrcode 5 5 This is a QRCode Barcode, Check If You Can Scan The Content. 4 5 0")]
        [InlineData("PDF417", "page_create 80 40 0", "draw_barcode2d_pdf417 5 5 This is a PDF417 Barcode, Check If You Can Scan The Content. 4 3 0")]
        public void TwoDimensionalCodesPrintTheirPage(string button, string page, string code)
        {
            var form = new DataMatrix();
            string[] lines = Print(form, () => Ui.Click(form, button));
            // lines[0] is the open line already checked by Print.
            Assert.Equal(page, lines[1]);
            Assert.Contains(code, lines);
            Assert.Equal(1, lines.Count(l => l == "page_print"));
            Assert.Equal(1, lines.Count(l => l == "page_free"));
        }

        /// <summary>
        /// The M variants feed to the opposite mark first and then their own, printing and freeing
        /// a page for each feed.
        /// </summary>
        [Theory]
        [InlineData("ButtonRoll", "goto_mark_any 80")]
        [InlineData("ButtonLeft", "goto_mark_left 80")]
        [InlineData("ButtonLeftM", "goto_mark_right 80", "goto_mark_left 80")]
        [InlineData("ButtonRight", "goto_mark_right 80")]
        [InlineData("ButtonRightM", "goto_mark_left 80", "goto_mark_right 80")]
        [InlineData("ButtonLabel", "goto_mark_label 80")]
        public void LabelDemosPrintAndFeedToTheirMarks(string button, params string[] feeds)
        {
            var form = new LabelDemos();
            string[] lines = Print(form, () => Ui.Click(form, button));
            Assert.Equal(feeds, lines.Where(l => l.StartsWith("goto_mark")));
            Assert.Equal(feeds.Length, lines.Count(l => l == "page_print"));
            Assert.Equal(feeds.Length, lines.Count(l => l == "page_free"));
            Assert.Contains(lines, l => l.StartsWith("draw_bitmap 1.bmp 16x16 2 "));
            // The last feed comes after the last page_print, so the paper moves only once that
            // page is printed.
            Assert.True(Array.LastIndexOf(lines, "page_print") < Array.LastIndexOf(lines, feeds.Last()));
        }

        [Fact]
        public void FreightLabelsAreNumberedOneToCount()
        {
            var form = new FreightLabel();
            // The count is read from textBox1; "3" gives pages numbered 1, 2 and 3.
            Ui.Get<TextBox>(form, "textBox1").Text = "3";
            string[] lines = Print(form, () => Ui.Click(form, "PDF417"));
            Assert.Equal(new[] { "draw_text 21 34 1", "draw_text 21 34 2", "draw_text 21 34 3" }, lines.Where(l => l.StartsWith("draw_text 21 34 ")));
            Assert.Equal(3, lines.Count(l => l == "page_create 83 72 1"));
            Assert.Equal(3, lines.Count(l => l == "goto_mark_any 100"));
            int print = Array.IndexOf(lines, "page_print");
            // Right after the first page_print the order is status check, feed 100, free.
            Assert.Equal(new[] { "page_print", "printer_status_detect", "goto_mark_any 100", "page_free" }, lines.Skip(print).Take(4));
        }

        [Fact]
        public void FreightLabelsWithNoCountPrintNothing()
        {
            var form = new FreightLabel();
            Ui.Get<TextBox>(form, "textBox1").Text = "";
            // An empty count sends nothing between the open and close lines.
            Assert.Equal(new[] { "open COM1 115200", "close" }, Print(form, () => Ui.Click(form, "PDF417")));
        }

        [Fact]
        public void PrintingWithTheLineClosedSaysCreatePageFailed()
        {
            // The SerialPrinter exists but button2 is never clicked, so the form's line is closed
            // when printing starts.
            using (new SerialPrinter("COM1"))
            {
                var form = Ui.Shown(new DataMatrix());
                // Ui.Answering dismisses each message box with OK and returns the texts shown.
                var shown = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "button1"));
                Assert.Equal(new[] { "create page failed!" }, shown);
                form.Close();
            }
        }

        [Theory]
        [InlineData("004", "button1", 0)]
        [InlineData("005", "ButtonRoll", 0)]
        [InlineData("006", "PDF417", 1)]
        public void NoPaperPromptsAndCancelStopsThePrint(string part, string button, int printed)
        {
            // The cast to Form gives the conditional expressions a common type, since the three
            // form classes differ.
            Form form = part == "004" ? new DataMatrix() : part == "005" ? (Form)new LabelDemos() : new FreightLabel();
            var shown = new System.Collections.Generic.List<string>();
            // The lambda assigns the outer `shown`, so the prompts are readable after Print
            // returns.
            string[] lines = Print(form, () => shown = Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, button)), "2");
            Assert.Equal(new[] { "打印机缺纸" }, shown);
            // After Cancel, the 004 and 005 forms print nothing while 006 has already printed one
            // page; each case still frees its page once.
            Assert.Equal(printed, lines.Count(l => l == "page_print"));
            Assert.Equal(1, lines.Count(l => l == "page_free"));
        }
    
        /// <summary>A status code other than 1, 2 and 4 asks nothing and prints each page once.</summary>
        [Theory]
        [InlineData("004", "PDF417")]
        [InlineData("005", "ButtonLabel")]
        [InlineData("006", "PDF417")]
        public void UnknownStatusPrintsOnceWithoutPrompt(string part, string button)
        {
            Form form = part == "004" ? new DataMatrix() : part == "005" ? (Form)new LabelDemos() : new FreightLabel();
            // Only the freight label needs a count; "1" makes a single page.
            if (form is FreightLabel) Ui.Get<TextBox>(form, "textBox1").Text = "1";
            var shown = new System.Collections.Generic.List<string>();
            // Cancel is supplied but never used, since no prompt should appear.
            string[] lines = Print(form, () => shown = Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, button)), "3");
            Assert.Empty(shown);
            Assert.Equal(1, lines.Count(l => l == "page_print"));
        }
    }
}
