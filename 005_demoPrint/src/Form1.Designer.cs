namespace demo_Print
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ButtonRoll = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ButtonLeft = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ButtonLeftM = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ButtonRight = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ButtonRightM = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ButtonLabel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(238, 259);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.ButtonRoll);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(230, 230);
            this.tabPage1.Text = "demo1";
            // 
            // ButtonRoll
            // 
            this.ButtonRoll.Location = new System.Drawing.Point(16, 196);
            this.ButtonRoll.Name = "ButtonRoll";
            this.ButtonRoll.Size = new System.Drawing.Size(201, 31);
            this.ButtonRoll.TabIndex = 0;
            this.ButtonRoll.Text = "Demo1(Roll Paper)";
            this.ButtonRoll.Click += new System.EventHandler(this.ButtonRoll_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.ButtonLeft);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(230, 230);
            this.tabPage2.Text = "demo2";
            // 
            // ButtonLeft
            // 
            this.ButtonLeft.Location = new System.Drawing.Point(17, 196);
            this.ButtonLeft.Name = "ButtonLeft";
            this.ButtonLeft.Size = new System.Drawing.Size(201, 31);
            this.ButtonLeft.TabIndex = 2;
            this.ButtonLeft.Text = "Demo2(Left Mark)";
            this.ButtonLeft.Click += new System.EventHandler(this.ButtonLeft_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.ButtonLeftM);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(230, 230);
            this.tabPage3.Text = "demo3";
            // 
            // ButtonLeftM
            // 
            this.ButtonLeftM.Location = new System.Drawing.Point(17, 196);
            this.ButtonLeftM.Name = "ButtonLeftM";
            this.ButtonLeftM.Size = new System.Drawing.Size(201, 31);
            this.ButtonLeftM.TabIndex = 6;
            this.ButtonLeftM.Text = "Demo3(Left Mark Multi)";
            this.ButtonLeftM.Click += new System.EventHandler(this.ButtonLeftM_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.ButtonRight);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(230, 230);
            this.tabPage4.Text = "demo4";
            // 
            // ButtonRight
            // 
            this.ButtonRight.Location = new System.Drawing.Point(16, 196);
            this.ButtonRight.Name = "ButtonRight";
            this.ButtonRight.Size = new System.Drawing.Size(201, 31);
            this.ButtonRight.TabIndex = 3;
            this.ButtonRight.Text = "Demo4(Right Mark)";
            this.ButtonRight.Click += new System.EventHandler(this.ButtonRight_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.ButtonRightM);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(230, 230);
            this.tabPage5.Text = "demo5";
            // 
            // ButtonRightM
            // 
            this.ButtonRightM.Location = new System.Drawing.Point(12, 196);
            this.ButtonRightM.Name = "ButtonRightM";
            this.ButtonRightM.Size = new System.Drawing.Size(201, 31);
            this.ButtonRightM.TabIndex = 4;
            this.ButtonRightM.Text = "Demo5(Right Mark Multi)";
            this.ButtonRightM.Click += new System.EventHandler(this.ButtonRightM_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label6);
            this.tabPage6.Controls.Add(this.ButtonLabel);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(230, 230);
            this.tabPage6.Text = "demo6";
            // 
            // ButtonLabel
            // 
            this.ButtonLabel.Location = new System.Drawing.Point(14, 196);
            this.ButtonLabel.Name = "ButtonLabel";
            this.ButtonLabel.Size = new System.Drawing.Size(201, 31);
            this.ButtonLabel.TabIndex = 7;
            this.ButtonLabel.Text = "Demo6(Label)";
            this.ButtonLabel.Click += new System.EventHandler(this.ButtonLabel_Click);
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
            this.comboBox1.Items.Add("COM9");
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
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 172);
            this.label1.Text = "    Demo1(Roll Paper) 实现打印图片、一维条码、自定义表格、打印内容的旋转，内容输出结束后走纸到左黑标、右黑标或者标签缝隙。";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(17, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 177);
            this.label2.Text = "    Demo2(Left Mark) 实现打印图片、一维条码、自定义表格、打印内容的旋转，打印内容输出结束后走纸左黑标。";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(17, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(201, 182);
            this.label3.Text = "    Demo3(Left Mark Multi) 实现多联打印图片、一维条码、自定义表格、打印内容的旋转，第一联内容输出结束后走纸到右黑标处开始第二联打印，第二联内容输出结束后走纸到左黑标位置。";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 176);
            this.label4.Text = "    Demo4(Right Mark ) 实现打印图片、一维条码、自定义表格、打印内容的旋转，后走纸到右黑标处。";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 177);
            this.label5.Text = "    Demo5(Right Mark Multi) 实现多联打印图片、一维条码、自定义表格、打印内容的旋转，第一联内容输出结束后走纸到左黑标处开始第二联打印，第二联内容输出结束后走纸到右黑标位置。";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(14, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 178);
            this.label6.Text = "    Demo6(Labal) 实现打印图片、一维条码、自定义表格、打印内容的旋转，内容输出结束后走纸到标签的缝隙处。";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "demo_Print";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button ButtonRoll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button ButtonLeft;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button ButtonLeftM;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button ButtonRight;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button ButtonRightM;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button ButtonLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;

    }
}
