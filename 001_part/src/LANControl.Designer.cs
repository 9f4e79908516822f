namespace 打印机测试
{
    partial class LANControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_LANAutoIP = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_LANIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_LANNetMask = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_LANGateWay = new System.Windows.Forms.TextBox();
            this.btn_LANSet = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_DevServerIP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_DevServerPort = new System.Windows.Forms.TextBox();
            this.btn_WiFiTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_LANAutoIP
            // 
            this.checkBox_LANAutoIP.Location = new System.Drawing.Point(150, 18);
            this.checkBox_LANAutoIP.AutoSize = true;
            this.checkBox_LANAutoIP.Text = "自动获取IP";
            this.checkBox_LANAutoIP.Name = "checkBox_LANAutoIP";
            this.checkBox_LANAutoIP.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 62);
            this.label1.AutoSize = true;
            this.label1.Text = "IP地址";
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            // 
            // textBox_LANIP
            // 
            this.textBox_LANIP.Location = new System.Drawing.Point(150, 58);
            this.textBox_LANIP.Size = new System.Drawing.Size(260, 28);
            this.textBox_LANIP.Name = "textBox_LANIP";
            this.textBox_LANIP.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 102);
            this.label2.AutoSize = true;
            this.label2.Text = "子网掩码";
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            // 
            // textBox_LANNetMask
            // 
            this.textBox_LANNetMask.Location = new System.Drawing.Point(150, 98);
            this.textBox_LANNetMask.Size = new System.Drawing.Size(260, 28);
            this.textBox_LANNetMask.Name = "textBox_LANNetMask";
            this.textBox_LANNetMask.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 142);
            this.label3.AutoSize = true;
            this.label3.Text = "网关";
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            // 
            // textBox_LANGateWay
            // 
            this.textBox_LANGateWay.Location = new System.Drawing.Point(150, 138);
            this.textBox_LANGateWay.Size = new System.Drawing.Size(260, 28);
            this.textBox_LANGateWay.Name = "textBox_LANGateWay";
            this.textBox_LANGateWay.TabIndex = 6;
            // 
            // btn_LANSet
            // 
            this.btn_LANSet.Location = new System.Drawing.Point(150, 184);
            this.btn_LANSet.Size = new System.Drawing.Size(150, 40);
            this.btn_LANSet.Text = "设置";
            this.btn_LANSet.UseVisualStyleBackColor = true;
            this.btn_LANSet.Click += new System.EventHandler(this.btn_LANSet_Click);
            this.btn_LANSet.Name = "btn_LANSet";
            this.btn_LANSet.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 262);
            this.label4.AutoSize = true;
            this.label4.Text = "打印机IP";
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            // 
            // textBox_DevServerIP
            // 
            this.textBox_DevServerIP.Location = new System.Drawing.Point(150, 258);
            this.textBox_DevServerIP.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevServerIP.Name = "textBox_DevServerIP";
            this.textBox_DevServerIP.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 302);
            this.label5.AutoSize = true;
            this.label5.Text = "端口";
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            // 
            // textBox_DevServerPort
            // 
            this.textBox_DevServerPort.Location = new System.Drawing.Point(150, 298);
            this.textBox_DevServerPort.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevServerPort.Name = "textBox_DevServerPort";
            this.textBox_DevServerPort.TabIndex = 11;
            // 
            // btn_WiFiTest
            // 
            this.btn_WiFiTest.Location = new System.Drawing.Point(150, 344);
            this.btn_WiFiTest.Size = new System.Drawing.Size(150, 40);
            this.btn_WiFiTest.Text = "测试";
            this.btn_WiFiTest.UseVisualStyleBackColor = true;
            this.btn_WiFiTest.Click += new System.EventHandler(this.btn_WiFiTest_Click);
            this.btn_WiFiTest.Name = "btn_WiFiTest";
            this.btn_WiFiTest.TabIndex = 12;
            // 
            // LANControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_WiFiTest);
            this.Controls.Add(this.textBox_DevServerPort);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_DevServerIP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_LANSet);
            this.Controls.Add(this.textBox_LANGateWay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_LANNetMask);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_LANIP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox_LANAutoIP);
            this.Name = "LANControl";
            this.Size = new System.Drawing.Size(1028, 890);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.CheckBox checkBox_LANAutoIP;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox textBox_LANIP;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox textBox_LANNetMask;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox textBox_LANGateWay;
        internal System.Windows.Forms.Button btn_LANSet;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox_DevServerIP;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox textBox_DevServerPort;
        internal System.Windows.Forms.Button btn_WiFiTest;
    }
}
