namespace esc_print
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button RightMark;
        private System.Windows.Forms.Button Lable;
        private System.Windows.Forms.Button command;
        private System.Windows.Forms.Button bills;
        private System.Windows.Forms.Button table;

        #region Windows Forms API理代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.RightMark = new System.Windows.Forms.Button();
            this.Lable = new System.Windows.Forms.Button();
            this.command = new System.Windows.Forms.Button();
            this.bills = new System.Windows.Forms.Button();
            this.table = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(22, 167);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(197, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "左黑标";
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.comboBox1.Location = new System.Drawing.Point(19, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(106, 23);
            this.comboBox1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(149, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(71, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Open";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // RightMark
            // 
            this.RightMark.Location = new System.Drawing.Point(22, 201);
            this.RightMark.Name = "RightMark";
            this.RightMark.Size = new System.Drawing.Size(197, 28);
            this.RightMark.TabIndex = 3;
            this.RightMark.Text = "右黑标";
            this.RightMark.Click += new System.EventHandler(this.RightMark_Click);
            // 
            // Lable
            // 
            this.Lable.Location = new System.Drawing.Point(22, 237);
            this.Lable.Name = "Lable";
            this.Lable.Size = new System.Drawing.Size(197, 26);
            this.Lable.TabIndex = 4;
            this.Lable.Text = "标签";
            this.Lable.Click += new System.EventHandler(this.Lable_Click);
            // 
            // command
            // 
            this.command.Location = new System.Drawing.Point(22, 135);
            this.command.Name = "command";
            this.command.Size = new System.Drawing.Size(197, 26);
            this.command.TabIndex = 5;
            this.command.Text = "测试指令";
            this.command.Click += new System.EventHandler(this.command_Click);
            // 
            // bills
            // 
            this.bills.Location = new System.Drawing.Point(22, 103);
            this.bills.Name = "bills";
            this.bills.Size = new System.Drawing.Size(197, 26);
            this.bills.TabIndex = 6;
            this.bills.Text = "打印单据";
            this.bills.Click += new System.EventHandler(this.bills_Click);
            // 
            // table
            // 
            this.table.Location = new System.Drawing.Point(22, 71);
            this.table.Name = "table";
            this.table.Size = new System.Drawing.Size(197, 26);
            this.table.TabIndex = 7;
            this.table.Text = "打印表格";
            this.table.Click += new System.EventHandler(this.table_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.table);
            this.Controls.Add(this.bills);
            this.Controls.Add(this.command);
            this.Controls.Add(this.Lable);
            this.Controls.Add(this.RightMark);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "ESC_PRINT";
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
