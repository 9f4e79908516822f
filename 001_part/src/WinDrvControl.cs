/*
 * Prints typed text on a Windows printer chosen from a list. Loading the control fills the list
 * with the installed printers and preselects the system default. The print handler then sends the
 * text as a page through a PrintDocument on the chosen printer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>
    /// Windows驱动打印: prints the text on an installed printer through its driver.
    /// </summary>
    public partial class WinDrvControl : UserControl
    {
        public WinDrvControl()
        {
            InitializeComponent();
        }

        private void WinDrvControl_Load(object sender, EventArgs e)
        {
            comboBox_Printers.Items.Clear();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBox_Printers.Items.Add(printer);
            }
            comboBox_Printers.SelectedItem = new PrinterSettings().PrinterName;
            // A default printer whose name is not in the list leaves nothing selected, so the
            // first printer is taken instead. With no printers installed, the list stays empty and
            // the print handler returns at once.
            if (comboBox_Printers.SelectedIndex < 0 && comboBox_Printers.Items.Count > 0) comboBox_Printers.SelectedIndex = 0;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (comboBox_Printers.SelectedItem == null) return;
            using (PrintDocument document = new PrintDocument())
            {
                document.PrinterSettings.PrinterName = (string)comboBox_Printers.SelectedItem;
                // DrawString wraps the text inside the margin rectangle. Only one page is printed,
                // because HasMorePages keeps its default of false.
                document.PrintPage += (s, page) => page.Graphics.DrawString(textBox_Text.Text, textBox_Text.Font, Brushes.Black, page.MarginBounds);
                document.Print();
            }
        }
    }
}
