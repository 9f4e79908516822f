using System;
using System.Text;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>
    /// 指令模式: the text typed here, in the default code page, is the command to send.
    /// </summary>
    public partial class CmdContrl : UserControl
    {
        public event EventHandler<ThresholdReachedEventArgs> ThresholdReached;

        public CmdContrl()
        {
            InitializeComponent();
        }

        private void textBox_Cmd_TextChanged(object sender, EventArgs e)
        {
            ThresholdReached?.Invoke(this, new ThresholdReachedEventArgs { CmdData = Encoding.Default.GetBytes(textBox_Cmd.Text) });
        }
    }
}
