/*
 * Lets the user pick an image by double-clicking the picture box and prints it over the Bluetooth
 * connection opened with bt_open to common.BTSelectAddr. Each print button works on a copy of the
 * displayed image. It opens the connection, sends its output, then disposes the copy and calls
 * bt_close. The mixed-layout button builds a 576-dot-wide page holding the image, a text line and
 * a Code 128 barcode with its digits, then prints and frees that page. The image-only button sends
 * the bitmap through draw_bitmap_GSV without building a page.
 */
namespace demo_rfcom_wince
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    public class Form2 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_PrintPic;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_OnlyPic;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btn_PrintPic = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_OnlyPic = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(16, 74);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(200, 114);
			this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// btn_PrintPic
			// 
			this.btn_PrintPic.Location = new System.Drawing.Point(27, 194);
			this.btn_PrintPic.Name = "btn_PrintPic";
			this.btn_PrintPic.Size = new System.Drawing.Size(173, 26);
			this.btn_PrintPic.TabIndex = 1;
			this.btn_PrintPic.Text = "图文混排";
			this.btn_PrintPic.Click += new System.EventHandler(this.btn_PrintPic_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(66, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "双击添加图片";
			// 
			// btn_OnlyPic
			// 
			this.btn_OnlyPic.Location = new System.Drawing.Point(27, 226);
			this.btn_OnlyPic.Name = "btn_OnlyPic";
			this.btn_OnlyPic.Size = new System.Drawing.Size(173, 26);
			this.btn_OnlyPic.TabIndex = 1;
			this.btn_OnlyPic.Text = "打印图片";
			this.btn_OnlyPic.Click += new System.EventHandler(this.btn_OnlyPic_Click);
			// 
			// Form2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(233, 267);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_OnlyPic);
			this.Controls.Add(this.btn_PrintPic);
			this.Controls.Add(this.pictureBox1);
			this.Menu = this.mainMenu1;
			this.Name = "Form2";
			this.Text = "打印图片";
			this.ResumeLayout(false);
		}

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by both print handlers. Each handler opens the connection itself and closes it
        /// before returning, except when bt_open fails.
        /// </summary>
        zp_sdk zp = new zp_sdk();  //（建议在循环打印时，请重新调用一次bt_open，打印完毕之后使用bt_close释放打印机资源）
        public Form2()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


        private void pictureBox1_DoubleClick(object sender, System.EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The previous image is kept until the new one is assigned, so the picture box
                // never holds a disposed bitmap. On the first pick old is null and nothing is
                // disposed.
                Image old = pictureBox1.Image;
                pictureBox1.Image = new Bitmap(openFileDialog1.FileName);
                if (old != null) old.Dispose();
                pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                

            }
        }

        private void btn_PrintPic_Click(object sender, System.EventArgs e)
        {
            // With no image loaded, nothing is opened or printed. The pb copy below can be
            // disposed without touching the displayed picture.
            if (pictureBox1.Image == null)
                return;
            //打开蓝牙
            Bitmap pb = new Bitmap(pictureBox1.Image);
            string Md5Key = "0000";
            // If bt_open fails, the copy is freed and the click ends silently, with no page work
            // and no bt_close.
            bool ret = zp.bt_open(common.BTSelectAddr, Md5Key);
            if (ret == false)
            {                
                pb.Dispose();
                return;
            }
            System.Threading.Thread.Sleep(100);
            // The page height leaves 300 dots under the image. For a 200-pixel-high image the page
            // is 500 dots, and the text starts at y 220, the barcode at 290 and its digits at 350,
            // all inside the page.
            ret = zp.page_create(576, pb.Height + 300, true);  //创建页面，宽度576dot，高度根据自己需要定义
            // A failed page creation shows a message and closes the printer without printing.
            if (ret == false)
            {
                MessageBox.Show("create page failed!");
                pb.Dispose();
                zp.bt_close();
                return;
            }
            zp.draw_bitmap(pb, 0, 10); 
            //打印一行 hello字符串
            zp.page_set_font(24, 3, 0, false, false, false); //字体为24，3倍宽，正常高度，无粗体无反显无斜体
            zp.draw_text(20,pb.Height+20,"hello");

            //打印条码 2000029530579， 参数含义详见sdk手册中draw_barcode接口参数列表
            zp.page_set_font(24, 0, 0, false, false, false);   //该指令在设置条码之前设置当前的字体参数，包括字体大小，反显，倍宽，倍高，粗体， 不然可能无法打印条码       
            // The same digit string is drawn again as plain text at pb.Height+150, so both calls
            // must change together.
            zp.draw_barcode(50, pb.Height + 90, "2000029530579", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 50, 2, 0);
            
            //打印字符串 2000029530579
            zp.draw_text(70,pb.Height+150,"2000029530579");

            //立即打印一张标签
            zp.page_print();

            //释放资源
            zp.page_free();
            pb.Dispose();

            //关闭打印机
            zp.bt_close();
        }


        private void pictureBox1_Click(object sender, System.EventArgs e)
        {

        }

        private void btn_OnlyPic_Click(object sender, System.EventArgs e)
        {
            if (pictureBox1.Image == null)
                return;
            Bitmap pb = new Bitmap(pictureBox1.Image);

            string Md5Key = "0000";
            bool ret = zp.bt_open(common.BTSelectAddr, Md5Key);
            if (ret == false)
            {
                pb.Dispose();
                return;
            }
            
            System.Threading.Thread.Sleep(100);
            // This path skips page_create, page_print and page_free entirely; only the bitmap is
            // passed, so no text or barcode is added.
            zp.draw_bitmap_GSV(pb);
            System.Threading.Thread.Sleep(1000);
            pb.Dispose();
            zp.bt_close();
        }
    }
}
