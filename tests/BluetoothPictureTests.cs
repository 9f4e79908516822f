/*
 * Drives demo_rfcom_wince's Form1 search and Form2 print buttons over a neighbourhood file that
 * lists three devices. Two of them point at a NetPrinter's port, one with a different code; the
 * third uses port 1, so nothing it is sent reaches the NetPrinter. Print stores the target address
 * in common.BTSelectAddr, opens a fresh Form2, sets its picture and clicks one button. The bytes
 * the NetPrinter received are then compared, as Latin-1 text or raw bytes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using demo_rfcom_wince;
using Xunit;

namespace Tests
{
    /// <summary>demo_rfcom_wince (002): a picture printed over the Bluetooth stand-in.</summary>
    public class BluetoothPictureTests : IDisposable
    {
        /// <summary>
        /// One listening printer per test; every successful print in this class lands here.
        /// </summary>
        readonly NetPrinter printer = new NetPrinter();
        readonly string neighbourhood = Path.Combine(Scratch.NewDir(), "bluetooth-devices.txt");

        public BluetoothPictureTests()
        {
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", neighbourhood);
            // The "Locked printer" line carries code 1234 rather than 0000, and the silent printer
            // points at port 1.
            File.WriteAllLines(neighbourhood, new[] {
                "00:11:22:33:44:55, Printer, 0000, " + printer.Port + ", SPP",
                "00:11:22:33:44:66, Locked printer, 1234, " + printer.Port + ", SPP",
                "00:11:22:33:44:77, Silent printer, 0000, 1, SPP" });
        }

        /// <summary>
        /// Disposes the printer and clears the variable so the next test gets its own file and
        /// port.
        /// </summary>
        public void Dispose()
        {
            printer.Dispose();
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", null);
        }

        /// <summary>A 10 x 2 picture whose first 4 pixels of each row are black.</summary>
        static Bitmap Picture()
        {
            // Width 10 and height 2; columns 0 to 3 are black, e.g. pixel (3, 1) is black and (4,
            // 1) is white.
            var picture = new Bitmap(10, 2);
            for (int x = 0; x < 10; x++)
                for (int y = 0; y < 2; y++)
                    picture.SetPixel(x, y, x < 4 ? Color.Black : Color.White);
            return picture;
        }

        /// <summary>
        /// The exact bytes expected when Picture() is sent as a raster;
        /// PictureAlonePrintsAsOneRaster compares the whole output to it, and the combined page
        /// must contain it.
        /// </summary>
        static readonly byte[] Raster = { 0x1D, 0x76, 0x30, 0, 2, 0, 2, 0, 0xF0, 0, 0xF0, 0 };

        static void Print(string address, string button, Image picture)
        {
            // Form2 takes its target from this static field, so it is set before the form is made;
            // null stands for no printer chosen.
            common.BTSelectAddr = address;
            var form = Ui.Shown(new Form2());
            Ui.Get<PictureBox>(form, "pictureBox1").Image = picture;
            Ui.Click(form, button);
            // Closed so each Print call works on a newly created form.
            form.Close();
        }

        /// <summary>
        /// Code page 28591 is ISO-8859-1, which maps bytes 0 to 255 one-to-one onto characters
        /// U+0000 to U+00FF, so escape bytes survive GetString and can be matched as strings.
        /// </summary>
        static readonly Encoding Bytes = Encoding.GetEncoding(28591);

        [Fact]
        public void SearchListsTheNeighbourhoodAndChoosingOneMakesItThePrinter()
        {
            // Searching fills listBox1 with "name address" entries in the order of the file's
            // lines.
            var form = Ui.Shown(new demo_rfcom_wince.Form1());
            Ui.Click(form, "btn_Search");
            var list = Ui.Get<ListBox>(form, "listBox1");
            Assert.Equal(new object[] { "Printer 00:11:22:33:44:55", "Locked printer 00:11:22:33:44:66", "Silent printer 00:11:22:33:44:77" }, list.Items.Cast<object>());
            // Choosing the second entry stores that entry's address in common.BTSelectAddr.
            list.SelectedIndex = 1;
            Assert.Equal("00:11:22:33:44:66", common.BTSelectAddr);
            form.Close();
        }

        [Fact]
        public void PictureTextAndBarcodePrintInOnePage()
        {
            Print("00:11:22:33:44:55", "btn_PrintPic", Picture());
            string got = Bytes.GetString(printer.Received());
            // Expected opening of the page; the output must start with exactly these characters.
            string page = "\u001bL\u001bW\0\0\0\0\u0040\u0002\u002e\u0001\u001bT\u0001";
            Assert.StartsWith(page, got);
            // The raster is preceded by its own positioning sequence, so the picture must appear
            // with that prefix rather than anywhere.
            Assert.Contains("\u001b$\0\0\u001d$\u000a\0" + Bytes.GetString(Raster), got);
            Assert.Contains("\u001b$\u0014\0\u001d$\u0016\0hello", got);
            Assert.Contains("\u001dk\u0049\u000f{B2000029530579", got);
            Assert.Contains("\u001b$\u0046\0\u001d$\u0098\u00002000029530579", got);
            // The page must end with these final bytes, so nothing may follow them.
            Assert.EndsWith("\u000c\u001bS", got);
        }

        [Fact]
        public void PictureAlonePrintsAsOneRaster()
        {
            Print("00:11:22:33:44:55", "btn_OnlyPic", Picture());
            Assert.Equal(Raster, printer.Received());
        }

        [Fact]
        public void NoPrinterWrongPinSilentPrinterOrNoPictureSendNothing()
        {
            // Seven attempts: no address for both buttons, the mismatched code for both, the
            // silent printer, and a null picture for both; a single empty check covers them all.
            Print(null, "btn_PrintPic", Picture());
            Print(null, "btn_OnlyPic", Picture());
            Print("00:11:22:33:44:66", "btn_PrintPic", Picture());
            Print("00:11:22:33:44:66", "btn_OnlyPic", Picture());
            Print("00:11:22:33:44:77", "btn_PrintPic", Picture());
            Print("00:11:22:33:44:55", "btn_PrintPic", null);
            Print("00:11:22:33:44:55", "btn_OnlyPic", null);
            Assert.Empty(printer.Received());
        }
    }
}
