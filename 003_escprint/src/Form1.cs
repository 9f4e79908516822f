/*
 * Sends ESC/POS-style printer commands and fixed sample text over a serial port from a small
 * Windows Forms window. The Open button passes the port chosen in the combo box to ComOpen,
 * records success in FlagConnect and turns into a Close button; a second press closes the port.
 * Each other button builds byte arrays of printer commands and hard-coded text and writes them in
 * order through ComWriteCommand and ComWriteStr, both of which send nothing while the port is
 * closed. The printer keeps its modes between writes, so each handler's output depends on the
 * order of its calls and on whether it starts with the ESC @ reset, as the table, bill and test
 * handlers do.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace esc_print
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        //create a serial Port for esc-print
        public SerialPort mySerialPort = new SerialPort();
        /// <summary>
        /// Holds 0 while the form treats the port as closed and 1 after a successful open; as an
        /// int field it starts at 0. button2_Click reads it, not mySerialPort.IsOpen, to choose
        /// between opening and closing.
        /// </summary>
        int FlagConnect;
        
        public Form1()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            comboBox1.Text = "COM0";        //设置初始显示
        }

        /// <summary>
        /// Opens the chosen port at 115200 baud, 8 data bits, no parity, one stop bit, and returns
        /// whether it is open. The printer must use the same settings or it prints garbage. When
        /// the port is missing or busy, Open throws; its message is shown and false returned.
        /// </summary>
        public bool ComOpen(string Com)
        {
            // These settings are assigned before Open because SerialPort applies them as the port
            // opens, and PortName can be set only while the port is closed, which holds here since
            // button2_Click calls this only with FlagConnect at 0.
            mySerialPort.PortName = Com;
            mySerialPort.BaudRate = 115200;
            mySerialPort.Parity = Parity.None;
            mySerialPort.DataBits = 8;
            mySerialPort.StopBits = StopBits.One;
            try
            {
                mySerialPort.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // IsOpen is read after the try block, so one return serves both outcomes: true after a
            // successful Open, false after a caught failure.
            return mySerialPort.IsOpen;
        }

        public void ComClose()
        {
            mySerialPort.Close();
        }

        // serial port write byte code
        public void ComWrite(byte[] Data,int Length)
        {
            // Unlike ComWriteCommand there is no open check here; SerialPort.Write throws
            // InvalidOperationException on a closed port and ArgumentException when Length is
            // larger than Data.
            mySerialPort.Write(Data,0,Length);
        }

        /// <summary>
        /// Sends a whole command array. Every print handler below writes straight to the port;
        /// while it is not open, nothing is sent.
        /// </summary>
        public void ComWriteCommand(byte[] Data)
        {
            // For a one-dimensional array GetLength(0) equals Length, so the whole array is
            // written in one call.
            int Length = Data.GetLength(0);
            if (!mySerialPort.IsOpen) return;
            mySerialPort.Write(Data,0,Length);
        }

        public void ComWriteStr(string str) 
        {
            if (!mySerialPort.IsOpen) return;
            // Encoding.Default turns the text into bytes of the platform's default code page, so
            // the Chinese text and box-drawing characters print correctly only when the printer
            // uses the same character set; GetByteCount of the same string equals the length of
            // the array GetBytes returns, so every byte is sent.
            mySerialPort.Write(System.Text.Encoding.Default.GetBytes(str),0,
                System.Text.Encoding.Default.GetByteCount(str));
        }

        //Connect
        private void button2_Click(object sender, System.EventArgs e)
        {
            // The button's action follows the form's own record of the connection, not the port's
            // live state.
            if (FlagConnect == 0)
            {
                // The flag and the button caption change only when the port really opened; a
                // failed open leaves both as they were.
                if (ComOpen(comboBox1.SelectedItem.ToString()))
                {
                    FlagConnect = 1;
                    button2.Text = "Close";
                }
            }
            else
            {
                // Clearing the flag means the next press tries to open again, using whichever port
                // is selected then.
                FlagConnect = 0;
                ComClose();
                button2.Text = "Open";
            }
        }

        //left mark
        private void button1_Click(object sender, System.EventArgs e)
        {
            // 0x0C is the ASCII form-feed byte, sent alone with no reset first, so any modes left
            // by an earlier handler stay in effect on the printer.
            byte[] bte = new byte[1] { 0x0c };
            ComWriteCommand(bte);
        }

        //right mark
        private void RightMark_Click(object sender, System.EventArgs e)
        {
            byte[] bte = new byte[1] { 0x0E };
            ComWriteCommand(bte);
        }

        //Lable
        private void Lable_Click(object sender, System.EventArgs e)
        {
            // GS followed by 0x0C; ESC/POS defines this GS FF pair as feeding marked paper to the
            // print starting position.
            byte[] bte = new byte[2] { 0x1D,0x0C };
            ComWriteCommand(bte);
        }

        //打印表格
        private void table_Click(object sender, System.EventArgs e)
        {
            // ESC @ resets the printer to its power-on modes so settings left by an earlier
            // handler do not change the table.
            byte[] command1 = new byte[2] { 0x1b, 0x40 };
            ComWriteCommand(command1);

            // ESC 3 with n = 0 sets zero dots of line spacing, so the box-drawing rows below print
            // against each other and the borders join.
            byte[] command2 = new byte[3] { 0x1b, 0x33, 0x00 };
            ComWriteCommand(command2);

            ComWriteStr("\n");

            //左对齐

            byte[] commandPageMode = new byte[3] { 0x1b, 0x61, 0x00 };
            ComWriteCommand(commandPageMode);

            //标题 放大显示
            byte[] command0 = new byte[3] { 0x1D, 0x21, 0x01 };
            // GS ! 0x01: the low nibble 1 gives double height and the high nibble 0 keeps normal
            // width. This array is reused below for each text row of the table.
            ComWriteCommand(command0);
            ComWriteStr("苏驰物流       ");
            // GS H 2 prints the readable digits of the next barcode below the bars.
            byte[] commandInit = new byte[3] { 0x1D, 0x48, 0x02 };
            ComWriteCommand(commandInit);
            

            // GS w 3 sets the barcode module width to 3 dots for the barcode that follows.
            byte[] commandCell1 = new byte[3] { 0x1D, 0x77, 0x03 };
            ComWriteCommand(commandCell1);
            // GS h 0x40 sets the bar height to 64 dots.
            byte[] commandCell2 = new byte[3] { 0x1D, 0x68, 0x40 };
            ComWriteCommand(commandCell2);

            // GS k with type byte 0x18 starts the barcode; its data arrives in the next write and
            // in this form must end with a 0 byte.
            byte[] commandBarCode1 = new byte[3] { 0x1D, 0x6B, 0x18 };
            ComWriteCommand(commandBarCode1);
            // Appending the char '\x00' makes the encoded bytes end in 0x00, which closes the
            // barcode data; without it the printer would go on reading the following newline and
            // text as barcode data.
            ComWriteStr("1234567890" + '\x00');

            ComWriteStr("\n");
            //恢复正常大小
            byte[] command02 = new byte[3] { 0x1D, 0x21, 0x00 };
            ComWriteCommand(command02);

            //命令控制
            ComWriteStr("┏━━┳━━━━━━━┳━━┳━━━━━━━━┓\n");
            // From here each text row switches to double height with command0 and each border row
            // returns to normal size with command02, so text rows are taller than the lines
            // between them.
            ComWriteCommand(command0);
            ComWriteStr("┃发站┃杭州          ┃到站┃宝应            ┃\n");
            ComWriteCommand(command02);
            ComWriteStr("┣━━╋━━━━━━━╋━━╋━━━━━━━━┫\n");

            ComWriteCommand(command0);
            ComWriteStr("┃件数┃     1/222    ┃单号┃555555555       ┃\n");
            ComWriteCommand(command02);
            ComWriteStr("┣━━┻┳━━━━━━┻━━┻━━━━━━━━┫\n");

            ComWriteCommand(command0);
            ComWriteStr("┃收件人┃ 【送】王明/赵建华                  ┃\n");
            ComWriteCommand(command02);
            ComWriteStr("┣━━━╋━━━━━━┳━━┳━━━━━━━━┫\n");

            ComWriteCommand(command0);
            ComWriteStr("┃业务员┃测试        ┃名称┃杭州            ┃\n");
            ComWriteCommand(command02);
            ComWriteStr("┗━━━┻━━━━━━┻━━┻━━━━━━━━┛\n");


            //最下面的日期
            byte[] commandDate0 = new byte[3] { 0x1b, 0x61, 0x01 };
            // ESC a 1 centres the date line, and command0 then prints it at double height.
            ComWriteCommand(commandDate0);

            ComWriteCommand(command0);

            ComWriteStr("日期：2011-05-16\n");

            // The date already ended in a line feed; these four more only advance the paper.
            ComWriteStr("\n\n\n\n");
        }

        //打印单据
        private void bills_Click(object sender, System.EventArgs e)
        {
            // Only ESC @ precedes the text, so the whole bill prints in the printer's default
            // font, spacing and alignment as plain lines.
            byte[] command1 = new byte[2] { 0x1b, 0x40 };
            ComWriteCommand(command1);
            ComWriteStr("\n");
            // The first line prints 33 digits as a column ruler; the lines after it are broken and
            // padded by hand with spaces and underscores instead of relying on the printer's own
            // wrapping.
            ComWriteStr("012345678901234567890123456789012\n");
            // The leading \t is an HT byte, which moves to the next tab stop in effect after the
            // reset.
            ComWriteStr("\t       交通违章罚款决定书\n");
            ComWriteStr("            NO.10012001091023009\n");
            ComWriteStr("姓名:陈丽华 ____________________\n");
            ComWriteStr("身份证:11010119800101001X ______\n");
            ComWriteStr("年龄:39 ________________________\n");
            ComWriteStr("地址:大连市示例一街12-3-45号____\n");
            ComWriteStr("车型:普通大客车  车号:辽B.12345\n");
            ComWriteStr("违章时间:2001年11月22日09时24分\n");
            // A continued value starts on a new line indented with spaces so it sits under the
            // value above it.
            ComWriteStr("处罚地点:辽宁省大连市沙河口玉山\n");
            ComWriteStr("         街路口\n");
            ComWriteStr("违章事实:酒后驾车无证驾驶闯红灯\n");
            ComWriteStr("         骂人打架\n");
            ComWriteStr("根据《中华人民共和国道路交通管理\n");
            ComWriteStr("条例》12条23款，《中华人民共和国\n");
            ComWriteStr("高速公路管理办法》32条34款，\n");
            ComWriteStr("《辽宁省道路交通管理实施办法》45\n");
            ComWriteStr("条44款之规定。决定给予罚款1500元\n");
            ComWriteStr("的处罚。\n");
            ComWriteStr("    如你（单位）不服本处罚决定，\n");
            ComWriteStr("可在收到决定书之日起二个月内向上\n");
            ComWriteStr("一级公安交通管理机关申请复议或依\n");
            ComWriteStr("法向人民法院起诉。\n");
            ComWriteStr("                值勤民警：周建军\n");
            ComWriteStr("                2001年11月22日\n");
            ComWriteStr("                当事人：________\n");
            ComWriteStr("\n\n\n\n");
        }

        //命令测试
        private void command_Click(object sender, System.EventArgs e)
        {
            // Prints a numbered series of feature tests, each announced by a heading line; steps
            // often leave modes set for the steps after them, and ESC @ is sent again at several
            // points to clear them.
            byte[] command1 = new byte[2] { 0x1b, 0x40 };
            ComWriteCommand(command1);

            ComWriteStr("\n");

            byte[] command2 = new byte[3] { 0x1b, 0x61, 0x01 };
            ComWriteCommand(command2);
            ComWriteStr("*****华丽的分割线*****\n");

            byte[] command3 = new byte[3] { 0x1b, 0x61, 0x00 };
            ComWriteCommand(command3);
            ComWriteStr("测试开始\n");

            ComWriteStr("(1、标题，居中，3倍大小，下划线，粗体)\n");
            byte[] command4 = new byte[3] { 0x1b, 0x61, 0x01 };
            ComWriteCommand(command4);
            // GS ! 0x22: width nibble 2 and height nibble 2 each mean three times normal size, as
            // the heading asks.
            byte[] command5 = new byte[3] { 0x1D, 0x21, 0x22 };
            ComWriteCommand(command5);
            byte[] command6 = new byte[3] { 0x1b, 0x45, 0x01 };
            ComWriteCommand(command6);
            // ESC - with 0x32, the character '2', selects the two-dot underline; ESC - accepts
            // both 2 and '2'.
            byte[] command7 = new byte[3] { 0x1b, 0x2D, 0x32 };
            ComWriteCommand(command7);
            ComWriteStr("标题\n");

            byte[] command8 = new byte[3] { 0x1b, 0x61, 0x00 };
            ComWriteCommand(command8);
            // ESC ! 0 selects plain print mode, clearing the bold and underline set for the title.
            byte[] command9 = new byte[3] { 0x1b, 0x21, 0x00 };
            ComWriteCommand(command9);

            ComWriteStr("(2、条码：左对齐）\n");
            // GS k type 0x45 is CODE39 in the length-prefixed form: the 0x0D after it gives 13
            // data bytes, which is the 17-byte array less its 4 header bytes. The same array
            // prints again centred at step 4.
            byte[] barcode = new byte[17] { 0x1D, 0x6B, 0x45, 0x0D, 0x31, 0x39, 0x41, 0x54, 0x5A, 0x2D, 0x2E,0x20,0x24,0x2F,0x2B,0x25,0x44};
            ComWriteCommand(barcode);
            ComWriteStr("\n");

            ComWriteStr("（3、正文1，默认打印模式，绝对打印位置5mm）\n");
            // ESC $ takes a low byte then a high byte: 0x28 + 0x00*256 = 40 dots, 5 mm at 8 dots a mm.
            byte[] command13 = new byte[4] { 0x1B, 0x24, 0x28, 0x00 };        //绝对打印位置5mm
            ComWriteCommand(command13);
            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。2、0123456789-ABCD-9876543210芝柯无敌。3、0123456789-ABCD-9876543210芝柯无敌。\n");

            ComWriteStr("（4、继续条码，居中）\n");
            byte[] command14 = new byte[3] { 0x1b, 0x61, 0x01 };
            ComWriteCommand(command14);
            ComWriteCommand(barcode);
            ComWriteStr("\n");

            byte[] command15 = new byte[3] { 0x1b, 0x61, 0x00 };
            ComWriteCommand(command15);
            ComWriteStr("（5、左对齐 0x3F点行间距）\n");
            byte[] command16 = new byte[3] { 0x1b, 0x33, 0x1E };        //0x1E点行间距:2.5mm
            ComWriteCommand(command16);
            ComWriteStr("以下是校长高震东在国内的讲演：\n");

            byte[] command18 = new byte[2] { 0x1b, 0x32 };        //默认行间距
            ComWriteCommand(command18);

            ComWriteStr("（6、默认行间距）\n");
            byte[] command15_18 = new byte[4] { 0x1B, 0x24, 0x28, 0x00 };        //绝对打印位置5mm
            ComWriteCommand(command15_18);
            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。2、0123456789-ABCD-9876543210芝柯无敌。3、0123456789-ABCD-9876543210芝柯无敌。\n");

            ComWriteStr("（7 、条码）\n");
            // These barcode forms end their data with a 0 byte instead of a length byte; type 0x03
            // is EAN-8 for these 8 digits, type 0x02 in step 9 EAN-13 for its 13.
            byte[] command16_1 = new byte[12] { 0x1D, 0x6B, 0x03, 0x30, 0x31, 0x37, 0x31, 0x32, 0x33, 0x34, 0x35,0x00 };
            ComWriteCommand(command16_1);
            ComWriteStr("\n");
            ComWriteStr("（8、0行间距）\n");
            // ESC 3 0 removes the space between lines, so the wrapped text of step 8 prints with
            // rows touching; it lasts until the ESC @ at step 11.
            byte[] command17 = new byte[3] { 0x1b, 0x33, 0x00 };
            ComWriteCommand(command17);
            ComWriteCommand(command15_18);
            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。2、0123456789-ABCD-9876543210芝柯无敌。3、0123456789-ABCD-9876543210芝柯无敌。\n");

            ComWriteStr("（9 、条码）\n");
            byte[] command16_2 = new byte[17] { 0x1D, 0x6B, 0x02, 0x30, 0x31, 0x37, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x35, 0x00 };
            ComWriteCommand(command16_2);
            ComWriteStr("\n");



            ComWriteStr("（10、3个预存储图章）\n");

            // Three FS-prefixed commands differ only in their last byte, 1 to 3, one per prestored
            // stamp named in the heading; what prints depends on what the printer holds.
            byte[] command21 = new byte[3] { 0x1C, 0x50, 0x01 };
            ComWriteCommand(command21);
            byte[] command22 = new byte[3] { 0x1C, 0x50, 0x02 };
            ComWriteCommand(command22);
            byte[] command23 = new byte[3] { 0x1C, 0x50, 0x03 };
            ComWriteCommand(command23);
            ComWriteStr("\n");

            ComWriteStr("（11、16点阵字符）\n");
            // ESC @ clears the zero line spacing and other modes left by steps 1 to 10 before the
            // font test.
            byte[] command12 = new byte[2] { 0x1b, 0x40 };
            ComWriteCommand(command12);

            // ESC M 1 selects the printer's second character font, the 16-dot font of the heading,
            // and ESC M 0 below returns to the first.
            byte[] command24 = new byte[3] { 0x1B, 0x4D, 0x01 };
            ComWriteCommand(command24);
            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。2、0123456789-ABCD-9876543210芝柯无敌。3、0123456789-ABCD-9876543210芝柯无敌。\n");
            byte[] command25 = new byte[3] { 0x1b, 0x4D, 0x00 };
            ComWriteCommand(command25);

            ComWriteStr("（12、还原默认字符大小，二维条码PDF417）\n");
            // GS w 4 sets the module width for the 2D code, and GS Z then picks the 2D symbology:
            // 0 here for PDF417, 1 at step 28 for DataMatrix, 2 at step 30 for QR code, as the
            // headings say.
            byte[] command26 = new byte[3] { 0x1D, 0x77, 0x04 };
            ComWriteCommand(command26);

            byte[] barcode1 = new byte[3] { 0x1D, 0x5A, 0x00 };
            ComWriteCommand(barcode1);


            // ESC Z prints the 2D code: three parameter bytes follow, then a data length low byte
            // first, 0x39 + 0x00 × 256 = 57, which matches the 64-byte array less its 7 header
            // bytes; the 57 text bytes come last.
            byte[] barcode2 = new byte[64] { 0x1B, 0x5A, 0x02, 0x02, 0x03, 0x39, 0x00, 0xC9, 0xCF, 0xBA, 0xA3, 0xD6, 0xA5, 0xBF, 0xC2, 0xB4, 0xF2, 0xD3, 0xA1, 0xBC, 0xBC, 0xCA, 0xF5, 0xD3, 0xD0, 0xCF, 0xDE, 0xB9, 0xAB, 0xCB, 0xBE, 0x20, 0x20, 0xB5, 0xD8, 0xD6, 0xB7, 0xA3, 0xBA, 0xC9, 0xCF, 0xBA, 0xA3, 0xC6, 0xD6, 0xB6, 0xAB, 0xD0, 0xE3, 0xC6, 0xCC, 0xC2, 0xB7, 0x33, 0x39, 0x39, 0x39, 0xBA, 0xC5, 0x36, 0xBA, 0xC5, 0xC2, 0xA5 };
            ComWriteCommand(barcode2);
            ComWriteStr("\n");
            ComWriteStr("（13、反白打印）\n");
            byte[] command27 = new byte[2] { 0x1b, 0x40 };
            ComWriteCommand(command27);
            // GS B 1 turns on white-on-black printing for the next line; the ESC @ and GS B 0
            // after it both end it before step 14.
            byte[] command28 = new byte[3] { 0x1D, 0x42, 0x01 };
            ComWriteCommand(command28);
            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。\n");
            byte[] command29 = new byte[2] { 0x1b, 0x40 };
            ComWriteCommand(command29);
            byte[] command30 = new byte[3] { 0x1D, 0x42, 0x00 };
            ComWriteCommand(command30);
            ComWriteStr("(14、条码.10点高度条码)\n");
            // GS h 0x0A sets a bar height of 10 dots for the barcode below.
            byte[] barcode14 = new byte[3] { 0x1d, 0x68, 0x0A };
            ComWriteCommand(barcode14);
            // GS k type 4 is CODE39 in the terminator form: 8 data bytes run from the type byte to
            // the closing 0. The same array prints again at step 16.
            byte[] barcode15 = new byte[12] { 0x1d, 0x6b, 0x04, 0x2a, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x2a, 0x00 };
            ComWriteCommand(barcode15);
            ComWriteStr("\n");
            ComWriteStr("（15、正文）\n");
            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。\n");
            ComWriteStr("（16、条码，18点高度条码）\n");
            // Only the height changes, to 0x12 = 18 dots; the barcode15 bytes are sent again
            // unchanged.
            byte[] barcode16 = new byte[3] { 0x1d, 0x68, 0x12 };
            ComWriteCommand(barcode16);
            ComWriteCommand(barcode15);
            ComWriteStr("\n");
            ComWriteStr("（17、8个水平制表位）\n");
            // ESC D lists the eight tab stop columns in rising order and ends the list with NUL.
            byte[] barcode17 = new byte[11] { 0x1b, 0x44, 0x04, 0x09, 0x0f, 0x14, 0x19, 0x1f, 0x24, 0x29, 0x00 };
            ComWriteCommand(barcode17);
            // Each HT byte moves to the next stop, at columns 4, 9, 15, 20, 25, 31, 36 and 41 from
            // the ESC D list, so eight tabs place the eight labels; the ninth tab comes after the
            // last stop, as the final label's text expects.
            byte[] command17_1 = new byte[1] { 0x09 };

            ComWriteCommand(command17_1);
            ComWriteStr("第一");
            ComWriteCommand(command17_1);

            ComWriteStr("第二");
            ComWriteCommand(command17_1);

            ComWriteStr("第三");
            ComWriteCommand(command17_1);

            ComWriteStr("第四");
            ComWriteCommand(command17_1);

            ComWriteStr("第五");
            ComWriteCommand(command17_1);

            ComWriteStr("第六");
            ComWriteCommand(command17_1);

            ComWriteStr("第七");
            ComWriteCommand(command17_1);

            ComWriteStr("第八");
            ComWriteCommand(command17_1);

            ComWriteStr("第九个应该没有");
            //作用只是换行
            ComWriteStr("\n");

            ComWriteStr("（18、条码）\n");
            // GS k type 1 is UPC-E in the terminator form, with 8 digit bytes before the closing
            // 0.
            byte[] barcode18 = new byte[12] { 0x1d, 0x6b, 0x01, 0x30, 0x31, 0x39, 0x37, 0x37, 0x31, 0x31, 0x30, 0x00 };
            ComWriteCommand(barcode18);
            ComWriteStr("\n");

            ComWriteStr("（19、0X30点的字符间距）\n");
            // ESC SP 0x30 adds 48 motion units of space to the right of each character; ESC SP 0
            // after one line removes it.
            byte[] command32 = new byte[3] { 0x1b, 0x20, 0x30 };
            ComWriteCommand(command32);
            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。\n");

            byte[] command33 = new byte[3] { 0x1b, 0x20, 0 };
            ComWriteCommand(command33);

            ComWriteStr("（20、粗体，下划线，2倍大小）\n");

            // ESC ! 0xFE sets every bit but bit 0: bit 0 clear keeps the first font, while bits 3,
            // 4, 5 and 7 give bold, double height, double width and underline, as the heading
            // says; the ESC @ after the line clears them.
            byte[] command34 = new byte[3] { 0x1b, 0x21, 0xfe };
            ComWriteCommand(command34);

            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。\n");

            byte[] command35 = new byte[2] { 0x1b, 0x40 };
            ComWriteCommand(command35);
            ComWriteStr("（21、条码）\n");
            // Same bytes as barcode18 in a separate array, also sent at steps 24 and 26.
            byte[] command15_18_1 = new byte[12] { 0x1d, 0x6b, 0x01, 0x30, 0x31, 0x39, 0x37, 0x37, 0x31, 0x31, 0x30, 0x00 };
            ComWriteCommand(command15_18_1);
            ComWriteStr("\n");

            ComWriteStr("（22、左边距0x2F）\n");
            // GS L sets the left margin to 0x2F + 0x00 × 256 = 47 dots; it stays for steps 23 and
            // 24 until the ESC @ at step 25.
            byte[] command36 = new byte[4] { 0x1d, 0x4c, 0x2f, 0x0 };
            ComWriteCommand(command36);
            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。2、0123456789-ABCD-9876543210芝柯无敌。3、0123456789-ABCD-9876543210芝柯无敌。4、0123456789-ABCD-9876543210芝柯无敌。\n");

            ComWriteStr("（23、竖直条码）\n");

            ComWriteStr("(24、条码) \n");
            ComWriteCommand(command15_18_1);
            ComWriteStr("\n");

            ComWriteStr("(25、旋转90度) \n");
            byte[] command38 = new byte[2] { 0x1b, 0x40};
            ComWriteCommand(command38);

            // ESC V n rotates the following text: 1, 2 and 3 match the 90, 180 and 270 degree
            // headings of steps 25, 27 and 29, and each rotated line is followed by ESC V 0 so the
            // barcodes and headings print upright.
            byte[] command39 = new byte[3] { 0x1b, 0x56, 0x1 };
            ComWriteCommand(command39);

            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。 \n");

            byte[] command40 = new byte[3] { 0x1b, 0x56, 0x0 };
            ComWriteCommand(command40);
            ComWriteStr("(26、条码) \n");
            ComWriteCommand(command15_18_1);
            ComWriteStr("\n");

            ComWriteStr("(27、旋转180度)\n");
            byte[] command41 = new byte[3] { 0x1b, 0x56, 0x2 };
            ComWriteCommand(command41);

            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。 \n");

            byte[] command42 = new byte[3] { 0x1b, 0x56, 0x0 };
            ComWriteCommand(command42);

            ComWriteStr("(28、二维条码DataMatrix)\n");
            byte[] command43 = new byte[3] { 0x1D, 0x77, 0x04 };    //条码宽度
            ComWriteCommand(command43);
            byte[] command44 = new byte[3] { 0x1D, 0x5A, 0x1 };     //类型2D条码
            ComWriteCommand(command44);
            // Same length and text bytes as barcode2 at step 12; only the three parameter bytes
            // after ESC Z differ, and the same holds for barcode4 at step 30.
            byte[] barcode3 = new byte[64] {0x1B,0x5A,0x00,0x00,0x00,0x39,0x00,0xC9,0xCF,0xBA,0xA3,0xD6,0xA5,0xBF,0xC2,0xB4,0xF2,0xD3,0xA1,0xBC,0xBC,0xCA,0xF5,0xD3,0xD0,0xCF,0xDE,0xB9,0xAB,0xCB,0xBE,0x20,0x20,0xB5,0xD8,0xD6,0xB7,0xA3,0xBA,0xC9,0xCF,0xBA,0xA3,0xC6,0xD6,0xB6,0xAB,0xD0,0xE3,0xC6,0xCC,0xC2,0xB7,0x33,0x39,0x39,0x39,0xBA,0xC5,0x36,0xBA,0xC5,0xC2,0xA5};
            ComWriteCommand(barcode3);
            ComWriteStr("\n");

            ComWriteStr("(29、旋转270度)\n");
            byte[] command45 = new byte[3] { 0x1b, 0x56, 0x3 };
            ComWriteCommand(command45);

            ComWriteStr("1、0123456789-ABCD-9876543210芝柯无敌。 \n");

            byte[] command46 = new byte[3] { 0x1b, 0x56, 0x0 };
            ComWriteCommand(command46);

            ComWriteStr("(30、二维条码QR-CODE 曲线，曲线上打印文字)\n");
            byte[] command47 = new byte[3] { 0x1D, 0x77, 0x04 };    //条码宽度
            ComWriteCommand(command47);
            byte[] command48 = new byte[3] { 0x1D, 0x5A, 0x2 };     //类型2D条码
            ComWriteCommand(command48);
            byte[] barcode4 = new byte[64] { 0x1B, 0x5A, 0x00, 0x01, 0x00, 0x39, 0x00, 0xC9, 0xCF, 0xBA, 0xA3, 0xD6, 0xA5, 0xBF, 0xC2, 0xB4, 0xF2, 0xD3, 0xA1, 0xBC, 0xBC, 0xCA, 0xF5, 0xD3, 0xD0, 0xCF, 0xDE, 0xB9, 0xAB, 0xCB, 0xBE, 0x20, 0x20, 0xB5, 0xD8, 0xD6, 0xB7, 0xA3, 0xBA, 0xC9, 0xCF, 0xBA, 0xA3, 0xC6, 0xD6, 0xB6, 0xAB, 0xD0, 0xE3, 0xC6, 0xCC, 0xC2, 0xB7, 0x33, 0x39, 0x39, 0x39, 0xBA, 0xC5, 0x36, 0xBA, 0xC5, 0xC2, 0xA5 };
            ComWriteCommand(barcode4);
            ComWriteStr("\n");

            // The curve part of step 30 starts here as GS ' and GS " commands; command49 and
            // command97 at the end carry the same 7 bytes and enclose the whole run.
            byte[] command49 = new byte[7] { 0x1d, 0x27, 0x01, 0x1a, 0x00, 0x3f, 0x02 };
            ComWriteCommand(command49);
            // Each GS " command has three parameter bytes and then a short text ending with a 0
            // byte; command70 and command71 below follow the same layout.
            byte[] command50 = new byte[8] { 0x1d, 0x22, 0x00, 0x00, 0x00, 0xce, 0xd2, 0x00 };
            ComWriteCommand(command50);
            byte[] command51 = new byte[8] { 0x1d, 0x22, 0x01, 0x27, 0x02, 0xb5, 0xc4, 0x00 };
            ComWriteCommand(command51);

            // Each 11-byte GS ' command holds four 16-bit values, low byte first. The first two
            // stay at 0x1a = 26; the last two are 27 and 28 here, then rise by 2 per command from
            // 30 and 31 in command53 to 126 and 127 in command96.
            byte[] command52 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x1b, 0x00, 0x1c, 0x00 };
            ComWriteCommand(command52);
            byte[] command53 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x1e, 0x00, 0x1f, 0x00 };
            ComWriteCommand(command53);
            byte[] command54 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x20, 0x00, 0x21, 0x00 };
            ComWriteCommand(command54);
            byte[] command55 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x22, 0x00, 0x23, 0x00 };
            ComWriteCommand(command55);

            byte[] command56 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x24, 0x00, 0x25, 0x00 };
            ComWriteCommand(command56);
            byte[] command57 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x26, 0x00, 0x27, 0x00 };
            ComWriteCommand(command57);
            byte[] command58 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x28, 0x00, 0x29, 0x00 };
            ComWriteCommand(command58);
            byte[] command59 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x2a, 0x00, 0x2b, 0x00 };
            ComWriteCommand(command59);
            byte[] command60 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x2c, 0x00, 0x2d, 0x00 };
            ComWriteCommand(command60);
            byte[] command61 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x2e, 0x00, 0x2f, 0x00 };
            ComWriteCommand(command61);
            byte[] command62 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x30, 0x00, 0x31, 0x00 };
            ComWriteCommand(command62);
            byte[] command63 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x32, 0x00, 0x33, 0x00 };
            ComWriteCommand(command63);
            byte[] command64 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x34, 0x00, 0x35, 0x00 };
            ComWriteCommand(command64);
            byte[] command65 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x36, 0x00, 0x37, 0x00 };
            ComWriteCommand(command65);
            byte[] command66 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x38, 0x00, 0x39, 0x00 };
            ComWriteCommand(command66);
            byte[] command67 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x3a, 0x00, 0x3b, 0x00 };
            ComWriteCommand(command67);
            byte[] command68 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x3c, 0x00, 0x3d, 0x00 };
            ComWriteCommand(command68);
            byte[] command69 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x3e, 0x00, 0x3f, 0x00 };
            ComWriteCommand(command69);
            byte[] command69_1 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x40, 0x00, 0x41, 0x00 };
            ComWriteCommand(command69_1);
            byte[] command69_2 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x42, 0x00, 0x43, 0x00 };
            ComWriteCommand(command69_2);
            byte[] command69_3 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x44, 0x00, 0x45, 0x00 };
            ComWriteCommand(command69_3);
            byte[] command69_4 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x46, 0x00, 0x47, 0x00 };
            ComWriteCommand(command69_4);
            byte[] command69_5 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x48, 0x00, 0x49, 0x00 };
            ComWriteCommand(command69_5);
            byte[] command69_6 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x4a, 0x00, 0x4b, 0x00 };
            ComWriteCommand(command69_6);
            byte[] command69_7 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x4c, 0x00, 0x4d, 0x00 };
            ComWriteCommand(command69_7);


            byte[] command70 = new byte[7] { 0x1d, 0x22, 0x00, 0x00, 0x00, 0x41, 0x00 };
            ComWriteCommand(command70);
            byte[] command71 = new byte[7] { 0x1d, 0x22, 0x01, 0x4c, 0x00, 0x42, 0x00 };
            ComWriteCommand(command71);


            byte[] command72 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x4e, 0x00, 0x4f, 0x00 };
            ComWriteCommand(command72);
            byte[] command73 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x50, 0x00, 0x51, 0x00 };
            ComWriteCommand(command73);
            byte[] command74 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x52, 0x00, 0x53, 0x00 };
            ComWriteCommand(command74);
            byte[] command75 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x54, 0x00, 0x55, 0x00 };
            ComWriteCommand(command75);
            byte[] command76 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x56, 0x00, 0x57, 0x00 };
            ComWriteCommand(command76);
            byte[] command77 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x58, 0x00, 0x59, 0x00 };
            ComWriteCommand(command77);

            byte[] command78 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x5a, 0x00, 0x5b, 0x00 };
            ComWriteCommand(command78);
            byte[] command79 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x5c, 0x00, 0x5d, 0x00 };
            ComWriteCommand(command79);
            byte[] command80 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x5e, 0x00, 0x5f, 0x00 };
            ComWriteCommand(command80);

            byte[] command81 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x60, 0x00, 0x61, 0x00 };
            ComWriteCommand(command81);
            byte[] command82 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x62, 0x00, 0x63, 0x00 };
            ComWriteCommand(command82);
            byte[] command83 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x64, 0x00, 0x65, 0x00 };
            ComWriteCommand(command83);
            byte[] command84 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x66, 0x00, 0x67, 0x00 };
            ComWriteCommand(command84);
            byte[] command85 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x68, 0x00, 0x69, 0x00 };
            ComWriteCommand(command85);
            byte[] command86 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x6a, 0x00, 0x6b, 0x00 };
            ComWriteCommand(command86);
            byte[] command87 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x6c, 0x00, 0x6d, 0x00 };
            ComWriteCommand(command87);
            byte[] command88 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x6e, 0x00, 0x6f, 0x00 };
            ComWriteCommand(command88);
            byte[] command89 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x70, 0x00, 0x71, 0x00 };
            ComWriteCommand(command89);
            byte[] command90 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x72, 0x00, 0x73, 0x00 };
            ComWriteCommand(command90);
            byte[] command91 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x74, 0x00, 0x75, 0x00 };
            ComWriteCommand(command91);
            byte[] command92 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x76, 0x00, 0x77, 0x00 };
            ComWriteCommand(command92);
            byte[] command93 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x78, 0x00, 0x79, 0x00 };
            ComWriteCommand(command93);
            byte[] command94 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x7a, 0x00, 0x7b, 0x00 };
            ComWriteCommand(command94);
            byte[] command95 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1A, 0x00, 0x7c, 0x00, 0x7d, 0x00 };
            ComWriteCommand(command95);
            byte[] command96 = new byte[11] { 0x1d, 0x27, 0x02, 0x1a, 0x00, 0x1a, 0x00, 0x7e, 0x00, 0x7f, 0x00 };
            ComWriteCommand(command96);

            byte[] command97 = new byte[7] { 0x1d, 0x27, 0x01, 0x1a, 0x00, 0x3f, 0x02 };
            ComWriteCommand(command97);

            ComWriteStr("\n \n");
            // ESC @ returns to default modes, then ESC a 1 centres the closing banner.
            byte[] command98 = new byte[2] { 0x1b, 0x40 };
            ComWriteCommand(command98);
            byte[] command99 = new byte[3] { 0x1b, 0x61, 0x01 };
            ComWriteCommand(command99);

            ComWriteStr("===================================== \n");
            ComWriteStr("\n \n");
            ComWriteStr("******** 测试结束 ******** \n");
            ComWriteStr("\n \n");
        } 
    } 
}
