using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace 打印机测试
{
    /// <summary>
    /// 图片模式: the picture opened here is sent as one ESC/POS GS v 0 raster.
    /// </summary>
    public partial class PicControl : UserControl
    {
        public event EventHandler<ThresholdReachedEventArgs> ThresholdReached;

        public PicControl()
        {
            InitializeComponent();
        }

        private void btn_OpenPic_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            Bitmap picture = new Bitmap(openFileDialog1.FileName);
            pictureBox1.Image = picture;
            ThresholdReached?.Invoke(this, new ThresholdReachedEventArgs { PicData = Raster(picture) });
        }

        /// <summary>GS v 0: the picture's rows, eight pixels a byte, a bit set for each dark pixel.</summary>
        static byte[] Raster(Bitmap picture)
        {
            int rowBytes = (picture.Width + 7) / 8;
            List<byte> raster = new List<byte> { 0x1D, 0x76, 0x30, 0x00, (byte)rowBytes, (byte)(rowBytes >> 8), (byte)picture.Height, (byte)(picture.Height >> 8) };
            for (int y = 0; y < picture.Height; y++)
            {
                byte[] row = new byte[rowBytes];
                for (int x = 0; x < picture.Width; x++)
                {
                    if (picture.GetPixel(x, y).GetBrightness() < 0.5f) row[x / 8] |= (byte)(0x80 >> (x % 8));
                }
                raster.AddRange(row);
            }
            return raster.ToArray();
        }
    }
}
