/*
 * Reads the chosen firmware file into memory, shows its name and size in bytes, and raises
 * ThresholdReached with the bytes unchanged.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>
    /// 设备固件更新: the firmware file chosen here is sent as it is.
    /// </summary>
    public partial class UpdataControl : UserControl
    {
        public event EventHandler<ThresholdReachedEventArgs> ThresholdReached;

        public UpdataControl()
        {
            InitializeComponent();
        }

        private void btn_SelectFile_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog keeps the label and any earlier firmware as they were.
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            byte[] firmware = File.ReadAllBytes(openFileDialog1.FileName);
            label_File.Text = Path.GetFileName(openFileDialog1.FileName) + "  " + firmware.Length + " 字节";
            ThresholdReached?.Invoke(this, new ThresholdReachedEventArgs { UpdataData = firmware });
        }
    }
}
