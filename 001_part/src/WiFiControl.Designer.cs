namespace 打印机测试
{
    partial class WiFiControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_DevSSSID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_DevWiFiKey = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_DevWiFiMode = new System.Windows.Forms.ComboBox();
            this.checkBox_AutoIP = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_DevIP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_DevMask = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_DevGateWay = new System.Windows.Forms.TextBox();
            this.btn_WiFiSet = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_DevServerIP = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_DevServerPort = new System.Windows.Forms.TextBox();
            this.btn_WiFiTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.AutoSize = true;
            this.label1.Text = "WiFi名称";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // textBox_DevSSSID
            // 
            this.textBox_DevSSSID.Location = new System.Drawing.Point(150, 18);
            this.textBox_DevSSSID.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevSSSID.Name = "textBox_DevSSSID";
            this.textBox_DevSSSID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 62);
            this.label2.AutoSize = true;
            this.label2.Text = "WiFi密码";
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // 
            // textBox_DevWiFiKey
            // 
            this.textBox_DevWiFiKey.Location = new System.Drawing.Point(150, 58);
            this.textBox_DevWiFiKey.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevWiFiKey.Name = "textBox_DevWiFiKey";
            this.textBox_DevWiFiKey.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 102);
            this.label3.AutoSize = true;
            this.label3.Text = "加密方式";
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            // 
            // comboBox_DevWiFiMode
            // 
            this.comboBox_DevWiFiMode.Location = new System.Drawing.Point(150, 98);
            this.comboBox_DevWiFiMode.Size = new System.Drawing.Size(260, 26);
            this.comboBox_DevWiFiMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DevWiFiMode.Items.AddRange(new object[] {
            "OPEN",
            "WEP",
            "WPA-PSK",
            "WPA2-PSK",
            "WPA/WPA2-PSK"});
            this.comboBox_DevWiFiMode.Name = "comboBox_DevWiFiMode";
            this.comboBox_DevWiFiMode.TabIndex = 5;
            // 
            // checkBox_AutoIP
            // 
            this.checkBox_AutoIP.Location = new System.Drawing.Point(150, 138);
            this.checkBox_AutoIP.AutoSize = true;
            this.checkBox_AutoIP.Text = "自动获取IP";
            this.checkBox_AutoIP.Name = "checkBox_AutoIP";
            this.checkBox_AutoIP.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 182);
            this.label4.AutoSize = true;
            this.label4.Text = "IP地址";
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            // 
            // textBox_DevIP
            // 
            this.textBox_DevIP.Location = new System.Drawing.Point(150, 178);
            this.textBox_DevIP.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevIP.Name = "textBox_DevIP";
            this.textBox_DevIP.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 222);
            this.label5.AutoSize = true;
            this.label5.Text = "子网掩码";
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            // 
            // textBox_DevMask
            // 
            this.textBox_DevMask.Location = new System.Drawing.Point(150, 218);
            this.textBox_DevMask.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevMask.Name = "textBox_DevMask";
            this.textBox_DevMask.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 262);
            this.label6.AutoSize = true;
            this.label6.Text = "网关";
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            // 
            // textBox_DevGateWay
            // 
            this.textBox_DevGateWay.Location = new System.Drawing.Point(150, 258);
            this.textBox_DevGateWay.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevGateWay.Name = "textBox_DevGateWay";
            this.textBox_DevGateWay.TabIndex = 12;
            // 
            // btn_WiFiSet
            // 
            this.btn_WiFiSet.Location = new System.Drawing.Point(150, 304);
            this.btn_WiFiSet.Size = new System.Drawing.Size(150, 40);
            this.btn_WiFiSet.Text = "设置";
            this.btn_WiFiSet.UseVisualStyleBackColor = true;
            this.btn_WiFiSet.Click += new System.EventHandler(this.btn_WiFiSet_Click);
            this.btn_WiFiSet.Name = "btn_WiFiSet";
            this.btn_WiFiSet.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 382);
            this.label7.AutoSize = true;
            this.label7.Text = "打印机IP";
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            // 
            // textBox_DevServerIP
            // 
            this.textBox_DevServerIP.Location = new System.Drawing.Point(150, 378);
            this.textBox_DevServerIP.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevServerIP.Name = "textBox_DevServerIP";
            this.textBox_DevServerIP.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 422);
            this.label8.AutoSize = true;
            this.label8.Text = "端口";
            this.label8.Name = "label8";
            this.label8.TabIndex = 16;
            // 
            // textBox_DevServerPort
            // 
            this.textBox_DevServerPort.Location = new System.Drawing.Point(150, 418);
            this.textBox_DevServerPort.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevServerPort.Name = "textBox_DevServerPort";
            this.textBox_DevServerPort.TabIndex = 17;
            // 
            // btn_WiFiTest
            // 
            this.btn_WiFiTest.Location = new System.Drawing.Point(150, 464);
            this.btn_WiFiTest.Size = new System.Drawing.Size(150, 40);
            this.btn_WiFiTest.Text = "测试";
            this.btn_WiFiTest.UseVisualStyleBackColor = true;
            this.btn_WiFiTest.Click += new System.EventHandler(this.btn_WiFiTest_Click);
            this.btn_WiFiTest.Name = "btn_WiFiTest";
            this.btn_WiFiTest.TabIndex = 18;
            // 
            // WiFiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_WiFiTest);
            this.Controls.Add(this.textBox_DevServerPort);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox_DevServerIP);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btn_WiFiSet);
            this.Controls.Add(this.textBox_DevGateWay);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_DevMask);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_DevIP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox_AutoIP);
            this.Controls.Add(this.comboBox_DevWiFiMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_DevWiFiKey);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_DevSSSID);
            this.Controls.Add(this.label1);
            this.Name = "WiFiControl";
            this.Size = new System.Drawing.Size(1028, 890);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox textBox_DevSSSID;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox textBox_DevWiFiKey;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox comboBox_DevWiFiMode;
        internal System.Windows.Forms.CheckBox checkBox_AutoIP;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox_DevIP;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox textBox_DevMask;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox textBox_DevGateWay;
        internal System.Windows.Forms.Button btn_WiFiSet;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox textBox_DevServerIP;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox textBox_DevServerPort;
        internal System.Windows.Forms.Button btn_WiFiTest;
    }
}
