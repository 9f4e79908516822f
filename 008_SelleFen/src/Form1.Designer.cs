namespace SelleFen
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox_DevInfo;
        private System.Windows.Forms.ComboBox comboBox_USBDev;
        private System.Windows.Forms.Button btn_DevRef;
        private System.Windows.Forms.Button btn_OpenDev;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox_BLEKey;
        private System.Windows.Forms.Button btn_BTKeyWrite;
        private System.Windows.Forms.Button btn_BTKeyRead;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_BTKey;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_RandBLEPin;
        private System.Windows.Forms.Label label_RDPIN;
        private System.Windows.Forms.Label label_More;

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
            this.textBox_DevInfo = new System.Windows.Forms.TextBox();
            this.comboBox_USBDev = new System.Windows.Forms.ComboBox();
            this.btn_DevRef = new System.Windows.Forms.Button();
            this.btn_OpenDev = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox_BLEKey = new System.Windows.Forms.TextBox();
            this.btn_BTKeyWrite = new System.Windows.Forms.Button();
            this.btn_BTKeyRead = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_BTKey = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_RandBLEPin = new System.Windows.Forms.Button();
            this.label_RDPIN = new System.Windows.Forms.Label();
            this.label_More = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_DevInfo
            // 
            this.textBox_DevInfo.Location = new System.Drawing.Point(184, 54);
            this.textBox_DevInfo.Name = "textBox_DevInfo";
            this.textBox_DevInfo.Size = new System.Drawing.Size(254, 25);
            this.textBox_DevInfo.TabIndex = 15;
            // 
            // comboBox_USBDev
            // 
            this.comboBox_USBDev.FormattingEnabled = true;
            this.comboBox_USBDev.Location = new System.Drawing.Point(12, 10);
            this.comboBox_USBDev.Name = "comboBox_USBDev";
            this.comboBox_USBDev.Size = new System.Drawing.Size(608, 23);
            this.comboBox_USBDev.TabIndex = 14;
            // 
            // btn_DevRef
            // 
            this.btn_DevRef.Location = new System.Drawing.Point(470, 39);
            this.btn_DevRef.Name = "btn_DevRef";
            this.btn_DevRef.Size = new System.Drawing.Size(150, 50);
            this.btn_DevRef.TabIndex = 12;
            this.btn_DevRef.Text = "刷新";
            this.btn_DevRef.UseVisualStyleBackColor = true;
            this.btn_DevRef.Click += new System.EventHandler(this.btn_DevRef_Click);
            // 
            // btn_OpenDev
            // 
            this.btn_OpenDev.Location = new System.Drawing.Point(12, 39);
            this.btn_OpenDev.Name = "btn_OpenDev";
            this.btn_OpenDev.Size = new System.Drawing.Size(150, 50);
            this.btn_OpenDev.TabIndex = 13;
            this.btn_OpenDev.Text = "打开设备";
            this.btn_OpenDev.UseVisualStyleBackColor = true;
            this.btn_OpenDev.Click += new System.EventHandler(this.btn_OpenDev_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(626, 10);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(391, 329);
            this.textBox1.TabIndex = 16;
            this.textBox1.Visible = false;
            // 
            // textBox_BLEKey
            // 
            this.textBox_BLEKey.Font = new System.Drawing.Font("宋体", 21F);
            this.textBox_BLEKey.Location = new System.Drawing.Point(282, 108);
            this.textBox_BLEKey.MaxLength = 15;
            this.textBox_BLEKey.Name = "textBox_BLEKey";
            this.textBox_BLEKey.Size = new System.Drawing.Size(298, 47);
            this.textBox_BLEKey.TabIndex = 15;
            this.textBox_BLEKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_KeyPress);
            // 
            // btn_BTKeyWrite
            // 
            this.btn_BTKeyWrite.Location = new System.Drawing.Point(365, 190);
            this.btn_BTKeyWrite.Name = "btn_BTKeyWrite";
            this.btn_BTKeyWrite.Size = new System.Drawing.Size(150, 50);
            this.btn_BTKeyWrite.TabIndex = 13;
            this.btn_BTKeyWrite.Text = "写入";
            this.btn_BTKeyWrite.UseVisualStyleBackColor = true;
            this.btn_BTKeyWrite.Click += new System.EventHandler(this.btn_BTKeyWrite_Click);
            // 
            // btn_BTKeyRead
            // 
            this.btn_BTKeyRead.Location = new System.Drawing.Point(47, 190);
            this.btn_BTKeyRead.Name = "btn_BTKeyRead";
            this.btn_BTKeyRead.Size = new System.Drawing.Size(150, 50);
            this.btn_BTKeyRead.TabIndex = 13;
            this.btn_BTKeyRead.Text = "读取";
            this.btn_BTKeyRead.UseVisualStyleBackColor = true;
            this.btn_BTKeyRead.Click += new System.EventHandler(this.btn_BTKeyRead_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 21F);
            this.label2.Location = new System.Drawing.Point(6, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(228, 35);
            this.label2.TabIndex = 17;
            this.label2.Text = "BLE蓝牙PIN码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 21F);
            this.label4.Location = new System.Drawing.Point(7, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(244, 35);
            this.label4.TabIndex = 21;
            this.label4.Text = "传统蓝牙PIN码";
            // 
            // textBox_BTKey
            // 
            this.textBox_BTKey.Font = new System.Drawing.Font("宋体", 21F);
            this.textBox_BTKey.Location = new System.Drawing.Point(282, 46);
            this.textBox_BTKey.MaxLength = 15;
            this.textBox_BTKey.Name = "textBox_BTKey";
            this.textBox_BTKey.Size = new System.Drawing.Size(298, 47);
            this.textBox_BTKey.TabIndex = 15;
            this.textBox_BTKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Hex_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_BTKeyWrite);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btn_BTKeyRead);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_BLEKey);
            this.groupBox1.Controls.Add(this.textBox_BTKey);
            this.groupBox1.Location = new System.Drawing.Point(12, 380);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(588, 270);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "手工设置";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_RDPIN);
            this.groupBox2.Controls.Add(this.btn_RandBLEPin);
            this.groupBox2.Location = new System.Drawing.Point(25, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(526, 197);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "蓝牙随机密码";
            // 
            // btn_RandBLEPin
            // 
            this.btn_RandBLEPin.Location = new System.Drawing.Point(159, 97);
            this.btn_RandBLEPin.Name = "btn_RandBLEPin";
            this.btn_RandBLEPin.Size = new System.Drawing.Size(206, 85);
            this.btn_RandBLEPin.TabIndex = 13;
            this.btn_RandBLEPin.Text = "设置随机密码";
            this.btn_RandBLEPin.UseVisualStyleBackColor = true;
            this.btn_RandBLEPin.Click += new System.EventHandler(this.btn_RandBLEPin_Click);
            // 
            // label_RDPIN
            // 
            this.label_RDPIN.AutoSize = true;
            this.label_RDPIN.Font = new System.Drawing.Font("宋体", 24F);
            this.label_RDPIN.Location = new System.Drawing.Point(190, 38);
            this.label_RDPIN.Name = "label_RDPIN";
            this.label_RDPIN.Size = new System.Drawing.Size(137, 40);
            this.label_RDPIN.TabIndex = 14;
            this.label_RDPIN.Text = "label1";
            // 
            // label_More
            // 
            this.label_More.AutoSize = true;
            this.label_More.Font = new System.Drawing.Font("宋体", 18F);
            this.label_More.Location = new System.Drawing.Point(22, 335);
            this.label_More.Name = "label_More";
            this.label_More.Size = new System.Drawing.Size(103, 30);
            this.label_More.TabIndex = 14;
            this.label_More.Text = ">>更多";
            this.label_More.Click += new System.EventHandler(this.label_More_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 687);
            this.Controls.Add(this.label_More);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox_DevInfo);
            this.Controls.Add(this.comboBox_USBDev);
            this.Controls.Add(this.btn_DevRef);
            this.Controls.Add(this.btn_OpenDev);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "蓝牙PIN码修改 V1.3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
