/*
 * Provides a small Windows Forms screen that opens a numbered serial port through zp_sdk and
 * prints one sample two-dimensional barcode per button. The Open/Close button toggles the
 * connection and records it in FlagConnect. Each barcode button creates a page sized in
 * millimetres, draws one code, hands off to PrintControl and frees the page, in that order.
 * PrintControl first polls the printer's error status and asks the user to retry or cancel on
 * known faults. It then prints, checks status again and reprints when the user chooses OK.
 */
using System;
using System.Net.Sockets;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace demo_Print
{
	public class DataMatrix : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Single SDK wrapper used by every handler; each handler creates, prints and frees its
        /// page through it before returning.
        /// </summary>
        zp_sdk zp = new zp_sdk();

		public DataMatrix()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            comboBox1.Text = "COM1";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button PDF417;
        /// <summary>
        /// 0, the field's default, means no port is open and 1 means open succeeded; button2_Click
        /// reads it to choose between opening and closing.
        /// </summary>
        private int FlagConnect;

        private System.Net.Sockets.Socket s;
        public System.Net.Sockets.NetworkStream NetStream;      //定义NetworkStream 网络流
        public System.IO.StreamReader Reader;                //定义读到Socket中的流
        public System.IO.StreamWriter Writer;                //定义写到Socket中的流

		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.PDF417 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 30);
            // 
            // comboBox1
            // 
            this.comboBox1.Items.Add("COM1");
            this.comboBox1.Items.Add("COM2");
            this.comboBox1.Items.Add("COM3");
            this.comboBox1.Items.Add("COM4");
            this.comboBox1.Items.Add("COM5");
            this.comboBox1.Items.Add("COM6");
            this.comboBox1.Items.Add("COM7");
            this.comboBox1.Items.Add("COM8");
            this.comboBox1.Location = new System.Drawing.Point(4, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(125, 23);
            this.comboBox1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(158, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 24);
            this.button2.TabIndex = 0;
            this.button2.Text = "Open";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(14, 15);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(201, 31);
            this.button3.TabIndex = 0;
            this.button3.Text = "Demo1(Roll Paper)";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(29, 192);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(178, 37);
            this.button1.TabIndex = 1;
            this.button1.Text = "DataMatrix";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(30, 136);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(177, 37);
            this.button4.TabIndex = 3;
            this.button4.Text = "QRCode";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // PDF417
            // 
            this.PDF417.Location = new System.Drawing.Point(29, 83);
            this.PDF417.Name = "PDF417";
            this.PDF417.Size = new System.Drawing.Size(177, 36);
            this.PDF417.TabIndex = 9;
            this.PDF417.Text = "PDF417";
            this.PDF417.Click += new System.EventHandler(this.PDF417_Click);
            // 
            // DataMatrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.PDF417);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Name = "DataMatrix";
            this.Text = "demo_Print";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Toggles the serial connection. Example: with COM3 selected and no connection, port
        /// becomes 3 and zp.open(3, 115200) is called; on success the button reads Close. A later
        /// click resets the flag and calls close without checking any result.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            int port = 0;
            // Fixed rate; ulong matches zp_sdk.open.
            ulong baudrate = 115200;

            if (FlagConnect == 0)
            {   /*处理无连接情况*/
                // Maps the selected entry to the digit after COM; an entry outside COM1–COM8
                // leaves port at 0.
                switch (comboBox1.SelectedItem.ToString())
                {
                    case "COM1":
                        port = 1;
                        break;
                    case "COM2":
                        port = 2;
                        break;
                    case "COM3":
                        port = 3;
                        break;
                    case "COM4":
                        port = 4;
                        break;
                    case "COM5":
                        port = 5;
                        break;
                    case "COM6":
                        port = 6;
                        break;
                    case "COM7":
                        port = 7;
                        break;
                    case "COM8":
                        port = 8;
                        break;
                }

                // The flag and the button label change only when the native open reports success.
                if (zp.open(port, baudrate))
                {
                    FlagConnect = 1;
                    button2.Text = "Close";
                }
            }
            else
            {  /*处理有连接情况*/
                FlagConnect = 0;
                zp.close();
                /*改变按钮标签*/
                button2.Text = "Open";
            }
        }

        /// <summary>
        /// Builds an 80 by 30 mm unrotated page and draws a DataMatrix code at (5, 5) with Size 5
        /// and Rotate 0. It then prints through PrintControl and frees the page.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (!zp.page_create(80.0, 30.0, false))
            {
                MessageBox.Show("create page failed!");
                return;
            }
            zp.draw_barcode2d_datamatrix(5.0, 5.0, "This is a DataMatrix Barcode, Check If You Can Scan The Content.", 5, 0);
            PrintControl();
            // Freed only after PrintControl returns, so the page stays available for every reprint
            // that PrintControl performs.
            zp.page_free();

        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            if (!zp.page_create(80.0, 30.0, false))
            {
                MessageBox.Show("create page failed!");
                return;
            }
            // Clears the newly created page before drawing; the QR call passes 4 as Ver, 5 as Size
            // and 0 as Rotate.
            zp.page_clear();
            zp.draw_barcode2d_qrcode(5.0, 5.0, "This is a QRCode Barcode, Check If You Can Scan The Content.", 4, 5, 0);
            PrintControl();
            zp.page_free();
        }

        private void PDF417_Click(object sender, System.EventArgs e)
        {
            // This page is 40 mm tall, taller than the 30 mm pages of the other two buttons; the
            // draw call passes 4 as ColSize and 3 as Size.
            if (!zp.page_create(80.0, 40.0, false))
            {
                MessageBox.Show("create page failed!");
                return;
            }
            zp.page_clear();
            zp.draw_barcode2d_pdf417(5.0, 5.0, "This is a PDF417 Barcode, Check If You Can Scan The Content.", 4, 3, 0);
            PrintControl();
            zp.page_free();
        }

        /// <summary>
        /// Runs two loops in order. The first polls error_status with timeout 2000: statuses 1, 2
        /// and 4 show the cover-open, out-of-paper and overheat prompts, OK polls again, and Cancel
        /// sets cancelled so that nothing prints. The second loop prints, detects and then reads
        /// status with timeout 8000; OK on a prompt prints the same page again, while Cancel or any
        /// other status ends the loop.
        /// </summary>
        void PrintControl()
        {
            int status = 0;
            bool cancelled = false;
            while (true)
            {
                status = zp.error_status(2000);
                switch (status)
                {
                    case 0: break;
                    // continue applies to the enclosing while, not the switch, so OK polls again;
                    // the break after the switch ends the loop on every other path.
                    case 1: { if (MessageBox.Show("打印机纸舱盖开", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK) { continue; } else { cancelled = true; } break; }
                    case 2: { if (MessageBox.Show("打印机缺纸", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK) { continue; } else { cancelled = true; } break; }
                    case 4: { if (MessageBox.Show("打印机过热", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK) { continue; } else { cancelled = true; } break; }
                    default: break;
                }
                break;
            }
            // Runs once unless a prompt gets OK. Example: status 2 followed by OK prints a second
            // copy and checks status again.
            while (!cancelled)
            {
                zp.page_print();
                // Called between page_print and printer_status_get, in that order, on every pass.
                zp.printer_status_detect();
                status = zp.printer_status_get(8000);
                switch (status)
                {
                    case 0: break;
                    case 1: { if (MessageBox.Show("打印机纸舱盖开", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK) { continue; } break; }
                    case 2: { if (MessageBox.Show("打印机缺纸", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK) { continue; } break; }
                    case 4: { if (MessageBox.Show("打印机过热", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK) { continue; } break; }
                    default: break;
                }
                break;
            }
        }

	}
}
