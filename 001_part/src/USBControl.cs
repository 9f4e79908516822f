/*
 * Lists USB printer interfaces in a drop-down, once on load and again on each refresh. Picking an
 * entry raises ThresholdReached with its device path, and the test button writes the bytes held in
 * cmddata to the chosen device.
 */
using System;
using System.Windows.Forms;
using Splash.IO.PORTS;

namespace 打印机测试
{
    /// <summary>
    /// USB测试: lists the USB printers; the one chosen is handed on, and 测试 writes the data to it.
    /// </summary>
    public partial class USBControl : UserControl
    {
        public event EventHandler<ThresholdReachedEventArgs> ThresholdReached;
        /// <summary>
        /// Filled in from outside; the test button does nothing while it is still null.
        /// </summary>
        public byte[] cmddata;

        public USBControl()
        {
            InitializeComponent();
        }

        private void USBControl_Load(object sender, EventArgs e)
        {
            btn_Refresh_Click(sender, e);
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            comboBox_USBDev.Items.Clear();
            string[] paths = USB.GetDevicePath(PrinterIO.UsbPrinterClass, null);
            // A null result from the device query leaves the list empty instead of failing.
            if (paths != null) comboBox_USBDev.Items.AddRange(paths);
        }

        private void comboBox_USBDev_SelectedIndexChanged(object sender, EventArgs e)
        {
            ThresholdReached?.Invoke(this, new ThresholdReachedEventArgs { strUSB_DeviceName = (string)comboBox_USBDev.SelectedItem });
        }

        private void btn_USBTestDev_Click(object sender, EventArgs e)
        {
            if (cmddata == null || comboBox_USBDev.SelectedItem == null) return;
            PrinterIO.UsbWrite((string)comboBox_USBDev.SelectedItem, cmddata);
        }
    }
}
