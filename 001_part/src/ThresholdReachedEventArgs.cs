using System;

namespace 打印机测试
{
    /// <summary>
    /// What a page hands to FormMain: the command, picture or firmware bytes of a data page, or the
    /// USB device chosen on the USB page.
    /// </summary>
    public class ThresholdReachedEventArgs : EventArgs
    {
        public byte[] CmdData;
        public byte[] PicData;
        public byte[] UpdataData;
        public string strUSB_DeviceName;
    }
}
