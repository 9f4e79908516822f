/*
 * A Windows CE form drives a label printer through zp_sdk. The Open button opens the serial port
 * picked in the combo box at 115200 baud and toggles to Close. The Print button builds and prints
 * one numbered shipping label per unit in the count box. For each label, PDF417_Click creates a
 * page, PrepareLabel clears it and draws text, barcodes and grid lines on it, and PrintLabel sends
 * it and polls the status, asking the user to retry on cover-open, paper-out or overheat codes.
 * FlagConnect is the only connection state the form keeps, since the page and font live in the SDK
 * between calls.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;

namespace demo_Print
{
    /// <summary>
    /// The class name is only the form's name; the label it prints carries Code 128 barcodes.
    /// </summary>
    public class DataMatrix : System.Windows.Forms.Form
    {
        /// <summary>
        /// The wrapper has no fields of its own, so this instance only forwards calls to the native
        /// library.
        /// </summary>
        private zp_sdk zp = new zp_sdk();
        /// <summary>
        /// Holds 0 while closed and 1 after a successful open; button2_Click changes it together
        /// with the button text.
        /// </summary>
        private int FlagConnect;
        public NetworkStream ns;
        public StreamReader sr;
        public StreamWriter sw; 
        public DataMatrix()
        {
            InitializeComponent();
            // Index 1 selects COM1, so SelectedItem already holds a value before the first Open
            // click.
            comboBox1.SelectedIndex=1;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// 

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, when disposing is true, and
            // only if it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        /// 

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.PDF417 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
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
            this.comboBox1.Items.Add("COM0");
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
            this.comboBox1.TabIndex = 2;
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
            // PDF417
            // 
            this.PDF417.Location = new System.Drawing.Point(30, 197);
            this.PDF417.Name = "PDF417";
            this.PDF417.Size = new System.Drawing.Size(177, 36);
            this.PDF417.TabIndex = 9;
            this.PDF417.Text = "Print";
            this.PDF417.Click += new System.EventHandler(this.PDF417_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 22);
            this.label1.Text = "件  数：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(106, 113);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 23);
            this.textBox1.TabIndex = 12;
            this.textBox1.Text = "10";
            this.textBox1.GotFocus += new System.EventHandler(this.textBox1_GotFocus);
            this.textBox1.LostFocus += new System.EventHandler(this.textBox1_LostFocus);
            // 
            // DataMatrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PDF417);
            this.Controls.Add(this.panel1);
            this.Name = "DataMatrix";
            this.Text = "Demo_Wince_Lable";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Panel panel1;
        private Button button2;
        private Button button3;
        private ComboBox comboBox1;
        private Button PDF417;
        private Label label1;
        private TextBox textBox1;
        /// <summary>
        /// The Windows CE soft keyboard, turned on only while the count box has focus.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private IContainer components;

        /// <summary>
        /// Opens or closes the printer connection depending on FlagConnect. A failed open leaves
        /// the flag at 0 and the text at Open, so the user can pick another port and click again.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            int Port = 0;
            // Fixed rate; open narrows it to 32 bits, and 115200 fits unchanged.
            UInt64 Baudrate = 115200;
    
            if (FlagConnect == 0)
            {
                // Maps the item text to its port number, so COM3 gives Port 3. COM0 and any text
                // not listed reach default and keep Port at 0.
                switch (comboBox1.SelectedItem.ToString())
                {
                    case "COM1":
                        Port = 1;
                        break;

                    case "COM2":
                        Port = 2;
                        break;

                    case "COM3":
                        Port = 3;
                        break;

                    case "COM4":
                        Port = 4;
                        break;

                    case "COM5":
                        Port = 5;
                        break;

                    case "COM6":
                        Port = 6;
                        break;

                    case "COM7":
                        Port = 7;
                        break;

                    case "COM8":
                        Port = 8;
                        break;


                    default:
                        break;
                }

                if (this.zp.open(Port, Baudrate) == true)
                {
                    FlagConnect = 1;
                    this.button2.Text = "Close";
                }
            }
            else
            {
                // close returns nothing, so the form goes back to the Open state whatever the
                // native side does.
                FlagConnect = 0;
                this.zp.close();
                this.button2.Text = "Open";    
            }
            return;
        }

        /// <summary>
        /// Prints as many labels as the count box holds, numbering them from 1. Empty or
        /// non-numeric text, like a count of zero or less, prints nothing.
        /// </summary>
        private void PDF417_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            int count;

            // TryParse sets count to 0 when the text does not parse, which makes the loop below
            // run zero times.
            int.TryParse(this.textBox1.Text, out count);
            for (i = 0; i < count; i++)
            {
                // Each page is 83 by 72 in the SDK's millimetre units, with the rotate flag set. A
                // failed create shows a message and ends the run.
                if (zp.page_create(83, 72, true) == false)
                {
                    MessageBox.Show("create page failed!");
                    break;
                }
                // Label numbers run from 1, so with a count of 3 the labels read 1, 2 and 3.
                PrepareLabel(i + 1);
                // PrintLabel returns -1 only when the user cancels an error prompt. The page is
                // still freed before leaving, so each created page is released once.
                if (PrintLabel() < 0)
                {
                    zp.page_free();
                    break;
                }
                // Freeing after every print pairs each page_create with one page_free before the
                // next create.
                zp.page_free();
            }
        }

        /// <summary>
        /// Shows the soft input panel while the count is being typed; LostFocus hides it again.
        /// </summary>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = true;
        }

        private void textBox1_LostFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
        }

        private void PrintControl()
        {
            int err;
            bool quit = false;
            bool ready = false;

            while (!quit && !ready)
            {
                err = zp.error_status(2000/*ms*/);

                switch (err)
                {
                    case 0:
                        ready = true;
                        break;

                    case 1:
                        if (MessageBox.Show("打印机纸舱盖开", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            quit = true;
                        }
                        break;

                    case 2:
                        if (MessageBox.Show("打印机缺纸", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            quit = true;
                        }
                        break;

                    case 4:
                        if (MessageBox.Show("打印机过热", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            quit = true;
                        }
                        break;

                    default:
                        ready = true;
                        break;
                }
            }

            ready = false;
            while (!quit && !ready)
            {
                zp.page_print();
                zp.printer_status_detect();
                err = zp.printer_status_get(8000);

                switch (err)
                {
                    case 0:
                        ready = true;
                        break;

                    case 1:
                        if (MessageBox.Show("打印机纸舱盖开", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            quit = true;
                        }
                        break;

                    case 2:
                        if (MessageBox.Show("打印机缺纸", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            quit = true;
                        }
                        break;

                    case 4:
                        if (MessageBox.Show("打印机过热", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            quit = true;
                        }
                        break;

                    default:
                        quit = true;
                        break;
                }
            }

            zp.page_free();
        }

        /// <summary>
        /// Draws one label on the current page in millimetres. It has a title and barcode row at
        /// the top, a bordered grid from y 7.5 to 46, and free text below the grid. The grid holds
        /// region, number, destination, packing, piece, order-number and consignee cells. Num is
        /// the only value that changes between labels.
        /// </summary>
        private void PrepareLabel(int Num)
        {
            // Clearing first means the page content comes only from the calls below.
            zp.page_clear();

            // The last flag is Underline, so only the title is underlined. Each page_set_font
            // stays in effect for the draw_text calls after it.
            zp.page_set_font("宋体", 2.8, 0, false, false, true);
            zp.draw_text(7, 0.4, "ｘｘ物流");

            zp.page_set_font("宋体", 2.8, 0, false, false, false);
            zp.draw_text(7, (3.5), "MIVERIX");
            zp.draw_barcode(21, 0, "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 7, 3, 0);
            // The first barcode is horizontal at the top; this one is rotated 270 degrees and
            // placed at x 6, y 7.4 (10 - 2.6), with height 6.
            zp.draw_barcode(6, (10 - 2.6), "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6, 3, 270);

            // Six horizontal rules at y 7.5, 16, 25, 31, 40 and 46 split the grid into five rows.
            // The line from (6.4, 7.5) to (6.4, 46) is the left border.
            zp.draw_line((6.4), (7.5), 83, (7.5), 2);
            zp.draw_line((6.4), 16, 83, 16, 2);
            zp.draw_line((6.4), 25, 83, 25, 2);
            zp.draw_line((6.4), 31, 83, 31, 2);
            zp.draw_line((6.4), 40, 83, 40, 2);
            zp.draw_line((6.4), 46, 83, 46, 2);
            zp.draw_line((6.4), 7.5, (6.4), 46, 2);

            // i takes 0, 14.3, 28.6, 42.9, 57.2 and 71.5, so six dividers stand at x 12, 26.3,
            // 40.6, 54.9, 69.2 and 83.5 across the top two rows. The city names and numbers at x
            // 15, 30, 44, 58 and 72 each fall between two of them.
            for (double i = 0; i < 82; i += 14.3)
            {
                zp.draw_line(12 + i, 7.5, 12 + i, 25, 2);
            }

            // Right border at x 83, the same x where every horizontal rule ends.
            zp.draw_line(83, 7.5, 83, 46, 2);

            // Dividers for the destination row, y 25 to 31, at x 17, 49 and 61 separate its
            // caption, station name, packing caption and packing value.
            zp.draw_line(17, 25, 17, 31, 2);
            zp.draw_line(49, 25, 49, 31, 2);
            zp.draw_line(61, 25, 61, 31, 2);
            // Dividers for the piece and order-number row, y 31 to 40. The order-number caption at
            // x 41 sits between 40 and 44.7, and the number itself starts at x 47.
            zp.draw_line(12, 31, 12, 40, 2);
            zp.draw_line(40, 31, 40, 40, 2);

            zp.draw_line(44.7, 31, 44.7, 40, 2);

            // Splits the consignee row at x 20, between its caption at 7 and the name at 22.
            zp.draw_line(20, 40, 20, 46, 2);

            zp.page_set_font("宋体", 3.4, 0, false, false, false);
            // Two-character captions are stacked one character per line, here at y 7.5 and 11.0,
            // to fit the left column between x 6.4 and 12.
            zp.draw_text(7, (7.5), "地");
            zp.draw_text(7, (11.0), "区");

            zp.page_set_font("宋体", 3.8, 0, false, false, false);
            zp.draw_text(15, 10, "上海");
            zp.draw_text(30, 10, "广州");
            zp.draw_text(44, 10, "深圳");
            zp.draw_text(58, 10, "北京");
            zp.draw_text(72, 10, "西安");

            zp.page_set_font("宋体", 3.4, 0, false, false, false);
            zp.draw_text(7, (16.4), "编");
            zp.draw_text(7, (21.0), "号");

            zp.page_set_font("宋体", 3.7, 0, false, false, false);
            zp.draw_text(15, 19, "209");
            zp.draw_text(30, 19, "30");
            zp.draw_text(44, 19, "56");
            zp.draw_text(58, 19, "78");
            zp.draw_text(72, 19, "94");

            zp.draw_text(7, (26.2), "目的");
            zp.draw_text(18, (26.2), "目的站名称");
            zp.draw_text(49, (26.2), "包装");
            zp.draw_text(62, (26.2), "木箱");

            zp.page_set_font("宋体", 3.6, 0, false, false, false);
            zp.draw_text(7, (31.0), "件");
            zp.draw_text(7, (35.1), "数");
            // The caption leaves spaces between its two characters, and Num is drawn at x 21 into
            // that gap. Label 12 therefore shows 12 inside the phrase.
            zp.draw_text(17, (34.0), "第     件");
            zp.draw_text(21 , (34), Num.ToString());

            zp.draw_text(41, (31.0), "单");
            zp.draw_text(41, (35.1), "号");

            zp.page_set_font("宋体", 7, 0, false, false, false);
            zp.draw_text(47, (31.6), "88779177");

            zp.page_set_font("宋体", 3.7, 0, false, false, false);
            zp.draw_text(7, (40.8), "收货人");
            zp.draw_text(22, (40.8), "张三");

            zp.page_set_font("宋体", 3.2, 0, false, false, false);
            zp.draw_text(22, (48.0), "周杰伦  宣传部");
            zp.draw_text(22, (52.0), "2012-05-17");
            // Fits the closing text into a 25 by 8 box at (52, 48), using its own font name and
            // height 6.
            zp.draw_convert_text_ex(52, (48.0), 25.0, 8.0, "示例货运", "宋体", 6, 0, false, false, false);
        }

        /// <summary>
        /// Sends the current page and polls the printer. Codes 1, 2 and 4 (cover open, out of
        /// paper, overheated) show a prompt: OK goes round again and Cancel returns -1. Any other
        /// code, 0 included, returns 0. The caller frees the page.
        /// </summary>
        private int PrintLabel()
        {
            for (; ; )
            {   
                // Each pass, including a retry after OK, prints the page again, requests a status
                // check, and feeds up to 100 mm to the next mark. It then waits for the status
                // with a timeout of 8000.
                zp.page_print();
                zp.printer_status_detect();
                zp.goto_mark_any(100); 
                int err = zp.printer_status_get(8000); 
                switch (err)
                {
           
                    case 1:
                        if (MessageBox.Show("打印机纸舱盖开", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            return -1;
                        }
                        break;

                    case 2:
                        if (MessageBox.Show("打印机缺纸", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            return -1;
                        }            
                        break;

                    case 4:
                        if (MessageBox.Show("打印机过热", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            return -1;
                        }                
                        break;

                    default:
                        return 0;
                   
                }
            }                    
        }
    }
}

namespace demo_Print.Properties
{
    /// <summary>
    /// Gives access to the assembly's resource table; the manager is built on the first read of
    /// ResourceManager and reused afterwards.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager _resMgr;

        private static global::System.Globalization.CultureInfo _resCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resMgr, null)) {
                    // The name must match the embedded resource's full name, or later lookups
                    // fail.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("demo_Print.Properties.Resources", typeof(Resources).Assembly);
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resCulture;
            }
            set {
                _resCulture= value;
            }
        }
    }
}
namespace demo_Print
{
    static class Program
    {
        /// <summary>
        /// Marks the main thread as a multithreaded apartment; Run shows the form and returns when
        /// it closes.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new DataMatrix());
        }
    }
}
