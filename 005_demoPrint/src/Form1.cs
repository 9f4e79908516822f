/*
 * Drives a serial-port printer through one shared zp_sdk object, with one button handler for each
 * demo layout. The Open button opens or closes the port picked in the combo box and records the
 * result in FlagConnect; the demo handlers do not check that flag before calling the SDK. Each
 * demo handler runs the same sequence: page_create, page_clear, a run of draw calls, PrintControl,
 * page_free, and one goto_mark_ call that feeds the paper. PrintControl first waits out printer
 * errors, then sends the page and reads the result, and asks the user to retry or give up on the
 * cover-open, paper-empty and overheat codes. The two multi-copy handlers run that sequence twice
 * and feed to a different mark between the copies.
 */
using System;
using System.Windows.Forms;

namespace demo_Print
{
    public partial class Form1 : Form
    {
        #region  INTERFACE
        /// <summary>
        /// The single SDK object shared by every handler. The page calls take no page handle, so
        /// the port opened in button2_Click and the page a demo builds are both held by this
        /// object, and a demo prints only through a port opened on this same instance.
        /// </summary>
        zp_sdk wellavio = new zp_sdk();
        #endregion
        public Form1()
        {
            InitializeComponent();
            // Sets only the text shown at start-up; button2_Click reads SelectedItem, not Text.
            comboBox1.Text = "COM1";
        }

        /// <summary>
        /// Prints one 80 by 40 label: a ruled frame, a logo and title, two text lines, a horizontal
        /// barcode with its digits underneath, and a barcode turned 90 degrees in the right-hand
        /// column. It then feeds to the label gap with goto_mark_labal.
        /// </summary>
        private void ButtonLabel_Click(object sender, EventArgs e)
        {
            // A failed page_create shows a message and returns before page_clear, so on that path
            // nothing is printed and no paper is fed.
            if (wellavio.page_create(80.0, 40.0, false) != true)
            {
                MessageBox.Show("create page failed!");
                return;
            }
            //page 页面内容为80mm宽， 40mm高  wellavio->page: 100dpi 下，8bit/byte, 1byte横向可以表示8dot，800dot/8bit = 800/8 byte = 800/8*8bit =100*8bit =80mm*8bit
            /* 因为创建 80mm 的页面（可以通过 wellavio->page_create() 的参数 wellavio 设置纸宽），如果是连续打印每张内容一样，打印完一页有下一页时，wellavio->goto_mark_any 
             * 直接走纸到标签的缝隙处即可，如果每张内容不一样则把需要打印的内容设计成长的一张，创建页面的长度根据需要创建。
             * 在连续打印每张内容一样的情况下，多次可以只创建第一张标签在循环里打印就可以了，不用每次打印都创建一张标签
             */

            wellavio.page_clear();
            /* 清空页面 */

            //外边框
            wellavio.draw_line(0.0, 12.0, 80.0, 12.0, 2);
            // This vertical rule at x 60, together with the full-width rule at y 12 above, splits
            // the area under the title into a left block 60 wide and a right column 20 wide (80 -
            // 60). The rotated barcode at x 62 sits in that right column.
            wellavio.draw_line(60.0, 12.0, 60.0, 39.0, 2);
            // Splits the left block at y 30. The two text lines at y 15 and 22 sit above this
            // rule, and the horizontal barcode at y 31 sits below it.
            wellavio.draw_line(0.0, 30.0, 60.0, 30.0, 2);


            //标题
            wellavio.draw_bitmap("1.bmp", 2.0, 6.0, 9.0, 12.0);
            // Each page_set_font call comes before the draw_text calls it is meant for; the title
            // uses 4.0 and the two body lines below use 5.0.
            wellavio.page_set_font("宋体", 4.0, 0, false, false, false);
            wellavio.draw_text(11.0, 7.0, "示例演示企业");

            // The body lines are 7 apart (15 and 22), which leaves room for the larger 5.0 font
            // between the rules at y 12 and y 30.
            wellavio.page_set_font("宋体", 5.0, 0, false, false, false);
            wellavio.draw_text(3.0, 15.0, "名称：便携式标签打印机");
            wellavio.draw_text(3.0, 22.0, "机型：XT4131A");

            //水平打印条码
            wellavio.draw_barcode(10.0, 31.0, "123456789012", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 0);
            // The caption's y of 37 equals the barcode's y of 31 plus the 6.0 passed to
            // draw_barcode. The 60-high demos use the same spacing: 42 + 6.0 = 48.
            wellavio.page_set_font("宋体", 3.0, 0, false, false, false);
            wellavio.draw_text(17.0, 37.0, "123456789012");

            //垂直打印条码（在右边旋转90度打印出来的）
            wellavio.draw_barcode(62.0, 39.0, "123456", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 90);
            // The 90 turns the caption the same way as the barcode drawn with 90. The caption's x
            // of 68 is the barcode's 62 plus 6.0, which puts it beside the bars.
            wellavio.page_set_font("宋体", 3.0, 90, false, false, false);
            wellavio.draw_text(68.0, 30.0, "123456");


            /* 打印 */
            PrintControl();

            
            /* 走纸到标签缝隙处 */
            wellavio.page_free();
            // Runs even when PrintControl returned after the user chose Cancel, so the paper still
            // feeds to the gap.
            wellavio.goto_mark_labal(80);

            
        }
        /// <summary>
        /// 0 while the port is closed and 1 after a successful open. Only button2_Click reads or
        /// writes it, and it alone decides whether the next click opens or closes.
        /// </summary>
        private int FlagConnect = 0;

        //****************************************//
        //ROLL Demo
        //Connect Printer
        private void button2_Click(object sender, EventArgs e)
        {
            // Stays 0 when the selected item has no case in the switch below, as with COM0 and
            // COM9 from the item list; open then receives 0.
            int nPortNo = 0;          //declare nPortNo

            //baud setup
            ulong nbaud = 115200;				//declare nbaud


            // The same button toggles: the open branch runs only while the flag is 0, and every
            // other click takes the close branch.
            if (FlagConnect == 0)
            {
                //select COM
                string strportno;			//declare strportno
                // Reads SelectedItem, so the string is one of the ten COMn items added in the
                // designer, not free text typed into the box.
                strportno = comboBox1.SelectedItem.ToString();

                // Maps the item string to its number case by case, COM1 to 1 through COM8 to 8.
                switch (strportno)
                {
                    case "COM1":
                        nPortNo = 1;
                        break;
                    case "COM2":
                        nPortNo = 2;
                        break;
                    case "COM3":
                        nPortNo = 3;
                        break;
                    case "COM4":
                        nPortNo = 4;
                        break;
                    case "COM5":
                        nPortNo = 5;
                        break;
                    case "COM6":
                        nPortNo = 6;
                        break;
                    case "COM7":
                        nPortNo = 7;
                        break;
                    case "COM8":
                        nPortNo = 8;
                        break;
                 }


                // The flag and the button caption change only when open returns true.
                if (wellavio.open(nPortNo, nbaud) == true)		//open port
                {
                    FlagConnect = 1;
                    button2.Text = "Close";
                }
            }
            else {
                // Clears the flag and runs close without looking at its result, so after any close
                // click the button always shows Open again.
                FlagConnect = 0;
                wellavio.close();			//close port
                button2.Text = "Open";
            }
        }
        #region  双联Demo
        /// <summary>
        /// Prints two copies of the 60-high layout, and only the title text differs between them.
        /// The first copy ends with goto_mark_left and the second with goto_mark_right;
        /// ButtonLeftM_Click is the same with the two feeds swapped.
        /// </summary>
        private void ButtonRightM_Click(object sender, EventArgs e)
        {
            if (wellavio.page_create(80.0, 60.0, false) != true)
            {
                MessageBox.Show("create page failed!");
                return;
            }
            //page 页面内容为80mm宽， 60mm高  wellavio->page: 100dpi 下，8bit/byte, 1byte横向可以表示8dot，800dot/8bit = 800/8 byte = 800/8*8bit =100*8bit =80mm*8bit
            /* 因为创建 80mm 的页面（可以通过 wellavio->page_create() 的参数 wellavio 设置纸宽），如果是连续打印每张内容一样，打印完一页有下一页时，wellavio->goto_mark_any 
             * 直接走纸到标签的缝隙处即可，如果每张内容不一样则把需要打印的内容设计成长的一张，创建页面的长度根据需要创建。
             * 在连续打印每张内容一样的情况下，多次可以只创建第一张标签在循环里打印就可以了，不用每次打印都创建一张标签
             */

            wellavio.page_clear();
            /* 清空页面 */

            //logo
            wellavio.draw_bitmap("1.bmp", 2.0, 7.0, 9.0, 13.0);

            wellavio.page_set_font("宋体", 4.0, 0, false, false, false);
            wellavio.draw_text(11.0, 8.0, "第一联");

            //表格
            wellavio.draw_line(0.0, 14.0, 60.0, 14.0, 2);
            wellavio.draw_line(0.0, 19.0, 60.0, 19.0, 2);
            wellavio.draw_line(0.0, 24.0, 60.0, 24.0, 2);
            wellavio.draw_line(0.0, 29.0, 60.0, 29.0, 2);
            wellavio.draw_line(0.0, 34.0, 60.0, 34.0, 2);
            wellavio.draw_line(0.0, 39.0, 60.0, 39.0, 2);
            wellavio.draw_line(20.0, 14.0, 20.0, 39.0, 2);
            wellavio.page_set_font("宋体", 3.0, 0, false, false, false);
            wellavio.draw_text(2.0, 15.0, "Model Name     XT4131A");
            wellavio.draw_text(2.0, 20.0, "Firmware          3.15");
            wellavio.draw_text(2.0, 25.0, "USB Mode        USBPRINTER");
            wellavio.draw_text(2.0, 30.0, "Bluetooth");
            wellavio.draw_text(2.0, 35.0, "Device Name    XT4131A");

            //水平打印条码
            wellavio.draw_barcode(2.0, 42.0, "123456789012", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 0);
            wellavio.draw_text(6.0, 48.0, "S/N:123456789012");

            //垂直打印条码(在右边90度打印出来的）
            wellavio.draw_barcode(63.0, 47.0, "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 90);
            wellavio.page_set_font("宋体", 3.0, 90, false, false, false);
            wellavio.draw_text(69.0, 41.0, "1234567890");

            /* 打印 */
            PrintControl();

            /* 走纸到黑标缝隙处（纸宽为80mm, 去尾纸80mm）*/
            /* 此函数对 Sentinel 打印机有效 */
            wellavio.page_free();
            // The second page is created only after this feed call returns, so the first copy is
            // finished and fed before the second copy is drawn.
            wellavio.goto_mark_left(80);


            // If this second page_create fails, the handler returns with the first copy already
            // printed and fed, and neither the second copy nor the final goto_mark_right happens.
            if (wellavio.page_create(80.0, 60.0, false) != true)
            {
                MessageBox.Show("create page failed!");
                return;
            }
            //page 页面内容为80mm宽， 60mm高  wellavio->page: 100dpi 下，8bit/byte, 1byte横向可以表示8dot，800dot/8bit = 800/8 byte = 800/8*8bit =100*8bit =80mm*8bit
            /* 因为创建 80mm 的页面（可以通过 wellavio->page_create() 的参数 wellavio 设置纸宽），如果是连续打印每张内容一样，打印完一页有下一页时，wellavio->goto_mark_any 
             * 直接走纸到标签的缝隙处即可，如果每张内容不一样则把需要打印的内容设计成长的一张，创建页面的长度根据需要创建。
             * 在连续打印每张内容一样的情况下，多次可以只创建第一张标签在循环里打印就可以了，不用每次打印都创建一张标签
             */

            wellavio.page_clear();
            /* 清空页面 */

            //logo
            wellavio.draw_bitmap("1.bmp", 2.0, 7.0, 9.0, 13.0);


            //title
            wellavio.page_set_font("宋体", 4.0, 0, false, false, false);
            wellavio.draw_text(11.0, 8.0, "第二联");

            //表格
            wellavio.draw_line(0.0, 14.0, 60.0, 14.0, 2);
            wellavio.draw_line(0.0, 19.0, 60.0, 19.0, 2);
            wellavio.draw_line(0.0, 24.0, 60.0, 24.0, 2);
            wellavio.draw_line(0.0, 29.0, 60.0, 29.0, 2);
            wellavio.draw_line(0.0, 34.0, 60.0, 34.0, 2);
            wellavio.draw_line(0.0, 39.0, 60.0, 39.0, 2);
            wellavio.draw_line(20.0, 14.0, 20.0, 39.0, 2);
            wellavio.page_set_font("宋体", 3.0, 0, false, false, false);
            wellavio.draw_text(2.0, 15.0, "Model Name     XT4131A");
            wellavio.draw_text(2.0, 20.0, "Firmware          3.15");
            wellavio.draw_text(2.0, 25.0, "USB Mode        USBPRINTER");
            wellavio.draw_text(2.0, 30.0, "Bluetooth");
            wellavio.draw_text(2.0, 35.0, "Device Name    XT4131A");

            //水平打印条码
            wellavio.draw_barcode(2.0, 42.0, "123456789012", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 0);
            wellavio.draw_text(6.0, 48.0, "S/N:123456789012");

            //垂直打印条码
            wellavio.draw_barcode(63.0, 47.0, "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 90);
            wellavio.page_set_font("宋体", 3.0, 90, false, false, false);
            wellavio.draw_text(69.0, 41.0, "1234567890");

            /* 打印 */
            PrintControl();

            /* 走纸到黑标处（纸宽为80mm, 去尾纸5mm）*/
            /* 此函数对 Sentinel 打印机有效 */
            wellavio.page_free();
            // The final feed for the pair; like the first feed, it runs whether or not the user
            // cancelled in PrintControl.
            wellavio.goto_mark_right(80);
        }
        /// <summary>
        /// Two-copy run with the feeds in the opposite order from ButtonRightM_Click: right mark
        /// between the copies, left mark at the end.
        /// </summary>
        private void ButtonLeftM_Click(object sender, EventArgs e)
        {
            if (wellavio.page_create(80.0, 60.0, false) != true)
            {
                MessageBox.Show("create page failed!");
                return;
            }
            //page 页面内容为80mm宽， 60mm高  wellavio->page: 100dpi 下，8bit/byte, 1byte横向可以表示8dot，800dot/8bit = 800/8 byte = 800/8*8bit =100*8bit =80mm*8bit
            /* 因为创建 80mm 的页面（可以通过 wellavio->page_create() 的参数 wellavio 设置纸宽），如果是连续打印每张内容一样，打印完一页有下一页时，wellavio->goto_mark_any 
             * 直接走纸到标签的缝隙处即可，如果每张内容不一样则把需要打印的内容设计成长的一张，创建页面的长度根据需要创建。
             * 在连续打印每张内容一样的情况下，多次可以只创建第一张标签在循环里打印就可以了，不用每次打印都创建一张标签
             */

            wellavio.page_clear();
            /* 清空页面 */


            //logo
            wellavio.draw_bitmap("1.bmp", 2.0, 7.0, 9.0, 13.0);

            wellavio.page_set_font("宋体", 4.0, 0, false, false, false);
            wellavio.draw_text(11.0, 8.0, "第一联");

            //表格
            wellavio.draw_line(0.0, 14.0, 60.0, 14.0, 2);
            wellavio.draw_line(0.0, 19.0, 60.0, 19.0, 2);
            wellavio.draw_line(0.0, 24.0, 60.0, 24.0, 2);
            wellavio.draw_line(0.0, 29.0, 60.0, 29.0, 2);
            wellavio.draw_line(0.0, 34.0, 60.0, 34.0, 2);
            wellavio.draw_line(0.0, 39.0, 60.0, 39.0, 2);
            wellavio.draw_line(20.0, 14.0, 20.0, 39.0, 2);
            wellavio.page_set_font("宋体", 3.0, 0, false, false, false);
            wellavio.draw_text(2.0, 15.0, "Model Name     XT4131A");
            wellavio.draw_text(2.0, 20.0, "Firmware          3.15");
            wellavio.draw_text(2.0, 25.0, "USB Mode        USBPRINTER");
            wellavio.draw_text(2.0, 30.0, "Bluetooth");
            wellavio.draw_text(2.0, 35.0, "Device Name    XT4131A");

            //水平打印条码
            wellavio.draw_barcode(2.0, 42.0, "123456789012", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 0);
            wellavio.draw_text(6.0, 48.0, "S/N:123456789012");

            //垂直打印条码
            wellavio.draw_barcode(63.0, 47.0, "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 90);
            wellavio.page_set_font("宋体", 3.0, 90, false, false, false);
            wellavio.draw_text(69.0, 41.0, "1234567890");

            /* 打印 */
            PrintControl();


            /* 走纸到黑标处（纸宽为80mm, 去尾纸5mm）*/
            /* 此函数对 Sentinel 打印机有效 */
            wellavio.page_free();
            // The between-copies feed here goes to the right mark, the reverse of
            // ButtonRightM_Click.
            wellavio.goto_mark_right(80);


             // A failure here leaves the first copy printed and fed to the right mark, with no
             // second copy and no closing goto_mark_left.
             if (wellavio.page_create(80.0,60.0, false) != true)
             {
                 MessageBox.Show("create page failed!");
                 return;
             }
            //page 页面内容为80mm宽， 60mm高  wellavio->page: 100dpi 下，8bit/byte, 1byte横向可以表示8dot，800dot/8bit = 800/8 byte = 800/8*8bit =100*8bit =80mm*8bit
            /* 因为创建 80mm 的页面（可以通过 wellavio->page_create() 的参数 wellavio 设置纸宽），如果是连续打印每张内容一样，打印完一页有下一页时，wellavio->goto_mark_any 
             * 直接走纸到标签的缝隙处即可，如果每张内容不一样则把需要打印的内容设计成长的一张，创建页面的长度根据需要创建。
             * 在连续打印每张内容一样的情况下，多次可以只创建第一张标签在循环里打印就可以了，不用每次打印都创建一张标签
             */

            wellavio.page_clear();
            /* 清空页面 */

            //logo
            wellavio.draw_bitmap("1.bmp", 2.0, 7.0, 9.0, 13.0);


            //title
            wellavio.page_set_font("宋体", 4.0, 0, false, false, false);
            wellavio.draw_text(11.0, 8.0, "第二联");

            //表格
            wellavio.draw_line(0.0, 14.0, 60.0, 14.0, 2);
            wellavio.draw_line(0.0, 19.0, 60.0, 19.0, 2);
            wellavio.draw_line(0.0, 24.0, 60.0, 24.0, 2);
            wellavio.draw_line(0.0, 29.0, 60.0, 29.0, 2);
            wellavio.draw_line(0.0, 34.0, 60.0, 34.0, 2);
            wellavio.draw_line(0.0, 39.0, 60.0, 39.0, 2);
            wellavio.draw_line(20.0, 14.0, 20.0, 39.0, 2);
            wellavio.page_set_font("宋体", 3.0, 0, false, false, false);
            wellavio.draw_text(2.0, 15.0, "Model Name     XT4131A");
            wellavio.draw_text(2.0, 20.0, "Firmware          3.15");
            wellavio.draw_text(2.0, 25.0, "USB Mode        USBPRINTER");
            wellavio.draw_text(2.0, 30.0, "Bluetooth");
            wellavio.draw_text(2.0, 35.0, "Device Name    XT4131A");

            //水平打印条码
            wellavio.draw_barcode(2.0, 42.0, "123456789012", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 0);
            wellavio.draw_text(6.0, 48.0, "S/N:123456789012");

            //垂直打印条码
            wellavio.draw_barcode(63.0, 47.0, "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 90);
            wellavio.page_set_font("宋体", 3.0, 90, false, false, false);
            wellavio.draw_text(69.0, 41.0, "1234567890");

            /* 打印 */
            PrintControl();

            /* 走纸到黑标处（纸宽为80mm, 去尾纸5mm）*/
            /* 此函数对 Sentinel 打印机有效 */
            wellavio.page_free();
            wellavio.goto_mark_left(80);

        }
        #endregion

        //Left demo
        private void ButtonLeft_Click(object sender, EventArgs e)
        {
            // Single-copy print of the 60-high layout, ending with goto_mark_left.
            // ButtonRight_Click and ButtonRoll_Click draw the same page and differ only in the
            // final feed call.
            if (wellavio.page_create(80.0, 60.0, false) != true)
            {
                MessageBox.Show("create page failed!");
                return;
            }
            //page 页面内容为80mm宽， 60mm高  wellavio->page: 100dpi 下，8bit/byte, 1byte横向可以表示8dot，800dot/8bit = 800/8 byte = 800/8*8bit =100*8bit =80mm*8bit
            /* 因为创建 80mm 的页面（可以通过 wellavio->page_create() 的参数 wellavio 设置纸宽），如果是连续打印每张内容一样，打印完一页有下一页时，wellavio->goto_mark_any 
             * 直接走纸到标签的缝隙处即可，如果每张内容不一样则把需要打印的内容设计成长的一张，创建页面的长度根据需要创建。
             * 在连续打印每张内容一样的情况下，多次可以只创建第一张标签在循环里打印就可以了，不用每次打印都创建一张标签
             */

            wellavio.page_clear();
            /* 清空页面 */


            //logo
            wellavio.draw_bitmap("1.bmp", 2.0, 7.0, 9.0, 13.0);

            wellavio.page_set_font("宋体", 4.0, 0, false, false, false);
            wellavio.draw_text(11.0, 8.0, "示例演示企业");

            //表格
            wellavio.draw_line(0.0, 14.0, 60.0, 14.0, 2);
            // Six rules spaced 5 apart, at y 14, 19, 24, 29, 34 and 39, make five rows. Each row's
            // text is drawn 1 below its rule, at y 15 to 35, in the 3.0 font set just after the
            // rules.
            wellavio.draw_line(0.0, 19.0, 60.0, 19.0, 2);
            wellavio.draw_line(0.0, 24.0, 60.0, 24.0, 2);
            wellavio.draw_line(0.0, 29.0, 60.0, 29.0, 2);
            wellavio.draw_line(0.0, 34.0, 60.0, 34.0, 2);
            wellavio.draw_line(0.0, 39.0, 60.0, 39.0, 2);
            // Each row is one string drawn from x 2, with spaces between the name and the value.
            // Changing the font size or moving this divider at x 20 can shift the values relative
            // to the rule.
            wellavio.draw_line(20.0, 14.0, 20.0, 39.0, 2);
            wellavio.page_set_font("宋体", 3.0, 0, false, false, false);
            wellavio.draw_text(2.0, 15.0, "Model Name     XT4131A");
            wellavio.draw_text(2.0, 20.0, "Firmware          3.15");
            wellavio.draw_text(2.0, 25.0, "USB Mode        USBPRINTER");
            wellavio.draw_text(2.0, 30.0, "Bluetooth");
            wellavio.draw_text(2.0, 35.0, "Device Name    XT4131A");

            //水平打印条码
            wellavio.draw_barcode(2.0, 42.0, "123456789012", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 0);
            // The caption's y of 48 is the barcode's y of 42 plus the 6.0 passed to draw_barcode.
            wellavio.draw_text(6.0, 48.0, "S/N:123456789012");

            //垂直打印条码(在右边90度打印出来的）
            wellavio.draw_barcode(63.0, 47.0, "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 90);
            // The 90 font rotation matches the 90-degree barcode. The caption's x of 69 is the
            // barcode's 63 plus 6.0, so the digits run alongside the bars.
            wellavio.page_set_font("宋体", 3.0, 90, false, false, false);
            wellavio.draw_text(69.0, 41.0, "1234567890");

            /* 打印 */
            PrintControl();

            /* 走纸到黑标缝隙处（纸宽为80mm, 去尾纸80mm）*/
            /* 此函数对 Sentinel 打印机有效 */
            wellavio.page_free();
            // Feeds to the left mark after page_free, whether PrintControl printed or the user
            // cancelled.
            wellavio.goto_mark_left(80);
        }
        /// <summary>
        /// Draws the same page as ButtonLeft_Click; only the last call differs, feeding to the
        /// right mark.
        /// </summary>
        private void ButtonRight_Click(object sender, EventArgs e)
        {
            if (wellavio.page_create(80.0, 60.0, false) != true)
            {
                MessageBox.Show("create page failed!");
                return;
            }
            //page 页面内容为80mm宽， 60mm高  wellavio->page: 100dpi 下，8bit/byte, 1byte横向可以表示8dot，800dot/8bit = 800/8 byte = 800/8*8bit =100*8bit =80mm*8bit
            /* 因为创建 80mm 的页面（可以通过 wellavio->page_create() 的参数 wellavio 设置纸宽），如果是连续打印每张内容一样，打印完一页有下一页时，wellavio->goto_mark_any 
             * 直接走纸到标签的缝隙处即可，如果每张内容不一样则把需要打印的内容设计成长的一张，创建页面的长度根据需要创建。
             * 在连续打印每张内容一样的情况下，多次可以只创建第一张标签在循环里打印就可以了，不用每次打印都创建一张标签
             */

            wellavio.page_clear();

            //logo
            wellavio.draw_bitmap("1.bmp", 2.0, 7.0, 9.0, 13.0);


            //title
            wellavio.page_set_font("宋体", 4.0, 0, false, false, false);
            wellavio.draw_text(11.0, 8.0, "示例演示企业");

            //表格
            wellavio.draw_line(0.0, 14.0, 60.0, 14.0, 2);
            wellavio.draw_line(0.0, 19.0, 60.0, 19.0, 2);
            wellavio.draw_line(0.0, 24.0, 60.0, 24.0, 2);
            wellavio.draw_line(0.0, 29.0, 60.0, 29.0, 2);
            wellavio.draw_line(0.0, 34.0, 60.0, 34.0, 2);
            wellavio.draw_line(0.0, 39.0, 60.0, 39.0, 2);
            wellavio.draw_line(20.0, 14.0, 20.0, 39.0, 2);
            wellavio.page_set_font("宋体", 3.0, 0, false, false, false);
            wellavio.draw_text(2.0, 15.0, "Model Name     XT4131A");
            wellavio.draw_text(2.0, 20.0, "Firmware          3.15");
            wellavio.draw_text(2.0, 25.0, "USB Mode        USBPRINTER");
            wellavio.draw_text(2.0, 30.0, "Bluetooth");
            wellavio.draw_text(2.0, 35.0, "Device Name    XT4131A");

            //水平打印条码
            wellavio.draw_barcode(2.0, 42.0, "123456789012", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 0);
            wellavio.draw_text(6.0, 48.0, "S/N:123456789012");

            //垂直打印条码
            wellavio.draw_barcode(63.0, 47.0, "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 90);
            wellavio.page_set_font("宋体", 3.0, 90, false, false, false);
            wellavio.draw_text(69.0, 41.0, "1234567890");

            /* 打印 */
            PrintControl();

            /* 走纸到黑标处（纸宽为80mm, 去尾纸5mm）*/
            /* 此函数对 Sentinel 打印机有效 */
            wellavio.page_free();
            wellavio.goto_mark_right(80);
        }

        /// <summary>
        /// Draws the same page as ButtonLeft_Click and ButtonRight_Click, but ends with
        /// goto_mark_any instead of a left- or right-mark feed.
        /// </summary>
        private void ButtonRoll_Click(object sender, EventArgs e)
        {

            if (wellavio.page_create(80.0, 60.0, false) != true)
            {
                MessageBox.Show("create page failed!");
                return;
            }
            //page 页面内容为80mm宽， 60mm高  wellavio->page: 100dpi 下，8bit/byte, 1byte横向可以表示8dot，800dot/8bit = 800/8 byte = 800/8*8bit =100*8bit =80mm*8bit
            /* 因为创建 80mm 的页面（可以通过 wellavio->page_create() 的参数 wellavio 设置纸宽），如果是连续打印每张内容一样，打印完一页有下一页时，wellavio->goto_mark_any 
             * 直接走纸到标签的缝隙处即可，如果每张内容不一样则把需要打印的内容设计成长的一张，创建页面的长度根据需要创建。
             * 在连续打印每张内容一样的情况下，多次可以只创建第一张标签在循环里打印就可以了，不用每次打印都创建一张标签
             */

            wellavio.page_clear();
            /* 清空页面 */

            //logo
            wellavio.draw_bitmap("1.bmp", 2.0, 7.0, 9.0, 13.0);


            //title
            wellavio.page_set_font("宋体", 4.0, 0, false, false, false);
            wellavio.draw_text(11.0, 8.0, "示例演示企业");

            //表格
            wellavio.draw_line(0.0, 14.0, 60.0, 14.0, 2);
            wellavio.draw_line(0.0, 19.0, 60.0, 19.0, 2);
            wellavio.draw_line(0.0, 24.0, 60.0, 24.0, 2);
            wellavio.draw_line(0.0, 29.0, 60.0, 29.0, 2);
            wellavio.draw_line(0.0, 34.0, 60.0, 34.0, 2);
            wellavio.draw_line(0.0, 39.0, 60.0, 39.0, 2);
            wellavio.draw_line(20.0, 14.0, 20.0, 39.0, 2);
            wellavio.page_set_font("宋体", 3.0, 0, false, false, false);
            wellavio.draw_text(2.0, 15.0, "Model Name     XT4131A");
            wellavio.draw_text(2.0, 20.0, "Firmware          3.15");
            wellavio.draw_text(2.0, 25.0, "USB Mode        USBPRINTER");
            wellavio.draw_text(2.0, 30.0, "Bluetooth");
            wellavio.draw_text(2.0, 35.0, "Device Name    XT4131A");

            //水平打印条码
            wellavio.draw_barcode(2.0, 42.0, "123456789012", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 0);
            wellavio.draw_text(6.0, 48.0, "S/N:123456789012");

            //垂直打印条码
            wellavio.draw_barcode(63.0, 47.0, "1234567890", zp_sdk.BARCODE_TYPE.BARCODE_CODE128, 6.0, 3, 90);
            wellavio.page_set_font("宋体", 3.0, 90, false, false, false);
            wellavio.draw_text(69.0, 41.0, "1234567890");

            /* 打印 */
            PrintControl();

            /* 走纸到黑标或标签缝隙处 */
            wellavio.page_free();
            wellavio.goto_mark_any(80);

        }

        /// <summary>
        /// Works in two phases on the page the caller has already built. First it waits, without
        /// sending anything, until error_status reports 0 or a code it does not handle. Then it
        /// sends the page and reads printer_status_get, and sends the whole page again each time
        /// the user answers OK to an error. It returns nothing, so callers cannot tell a print from
        /// a cancel and go on to page_free and the feed in both cases.
        /// </summary>
        private void PrintControl()
        {
            // Shared by both loops; each loop assigns it in its own condition or body before
            // reading it.
            int status;
			/* 如果打印机异常（包括纸仓盖开、缺纸、过热），循环检测打印机状态，不允许打印直到打印机恢复正常状态 */
            bool waiting = true;
			// Polled before anything is sent. Status 1, 2 and 4 each ask the user: OK polls again,
			// Cancel returns without printing; the caller frees the page. Any other nonzero code,
			// including a combination such as 3, matches no case and ends the wait, so printing
			// goes ahead. The 2000 is passed through unchanged.
			while (waiting && (status = wellavio.error_status(2000)) != 0) //error status detect
			{
                // On OK the switch breaks with waiting still true, so error_status is polled
                // again. Because waiting is tested first in the loop condition, once default
                // clears it, error_status is not called another time.
                switch (status)
                {
                    case 1: // cover open
                        // MessageBox.Show blocks until the user answers, so the next poll waits on
                        // the user. Any answer other than OK, including closing the box, counts as
                        // Cancel.
                        if (MessageBox.Show("打印机纸舱盖开", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            return;
                        }
                        break;
                    case 2: // paper empty
                        if (MessageBox.Show("打印机缺纸", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            return;
                        }
                        break;
                    case 4: // overheat
                        if (MessageBox.Show("打印机过热", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        {
                            return;
                        }
                        break;
                    default:
                        waiting = false;
                        break;
                }
			}

            //检测打印机在正常状态下才能打印
            bool retry = true;
			// retry starts true, so page_print runs at least once. The loop ends either by the
			// break on status 0 or when retry becomes false.
			while (retry)
			{
                
				// Sends the whole page on every pass, so each OK after an error sends the page
				// again from the top.
				wellavio.page_print();/* 打印*/
                wellavio.printer_status_detect();/* 打印机一旦成功接收打印数据字节流,通过该函数可以清除已设置的在 printer_status_get 函数中需要检测的内容*/
				// A 0 here leaves the loop at once through break; the 8000 is passed through
				// unchanged.
				if( (status = wellavio.printer_status_get(8000)) == 0 ) 
				{
					break ;
				}

				// The same three codes as in the first phase, but here the answer is stored in
				// retry instead of returning, so Cancel ends the loop and reaches the end of the
				// method.
				switch( status )
				{
					case 1 : // cover open
						retry = MessageBox.Show("打印机纸舱盖开", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK;
		            break ;
					case 2 : // paper empty
						retry = MessageBox.Show("打印机缺纸", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK;
		            break ;
					case 4 : // overheat
						retry = MessageBox.Show("打印机过热", "错误", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.OK;
					    break ;
                    // Any unhandled nonzero code, such as 3, stops retrying without a prompt and
                    // without sending the page again.
                    default:
                        retry = false;
                        break;
				}
			}
            // Reached both after a successful print and when the user declines a retry; the caller
            // frees the page on every path.
        }

    }
}
