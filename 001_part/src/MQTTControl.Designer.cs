namespace 打印机测试
{
    partial class MQTTControl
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
            this.textBox_MQTTServer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_MQTTPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_MQTTName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_MQTTPW = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_DevSN = new System.Windows.Forms.TextBox();
            this.btn_MQTTPublish = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.AutoSize = true;
            this.label1.Text = "服务器";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // textBox_MQTTServer
            // 
            this.textBox_MQTTServer.Location = new System.Drawing.Point(150, 18);
            this.textBox_MQTTServer.Size = new System.Drawing.Size(260, 28);
            this.textBox_MQTTServer.Name = "textBox_MQTTServer";
            this.textBox_MQTTServer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 62);
            this.label2.AutoSize = true;
            this.label2.Text = "端口";
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // 
            // textBox_MQTTPort
            // 
            this.textBox_MQTTPort.Location = new System.Drawing.Point(150, 58);
            this.textBox_MQTTPort.Size = new System.Drawing.Size(260, 28);
            this.textBox_MQTTPort.Name = "textBox_MQTTPort";
            this.textBox_MQTTPort.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 102);
            this.label3.AutoSize = true;
            this.label3.Text = "用户名";
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            // 
            // textBox_MQTTName
            // 
            this.textBox_MQTTName.Location = new System.Drawing.Point(150, 98);
            this.textBox_MQTTName.Size = new System.Drawing.Size(260, 28);
            this.textBox_MQTTName.Name = "textBox_MQTTName";
            this.textBox_MQTTName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 142);
            this.label4.AutoSize = true;
            this.label4.Text = "密码";
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            // 
            // textBox_MQTTPW
            // 
            this.textBox_MQTTPW.Location = new System.Drawing.Point(150, 138);
            this.textBox_MQTTPW.Size = new System.Drawing.Size(260, 28);
            this.textBox_MQTTPW.PasswordChar = '*';
            this.textBox_MQTTPW.Name = "textBox_MQTTPW";
            this.textBox_MQTTPW.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 182);
            this.label5.AutoSize = true;
            this.label5.Text = "设备SN";
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            // 
            // textBox_DevSN
            // 
            this.textBox_DevSN.Location = new System.Drawing.Point(150, 178);
            this.textBox_DevSN.Size = new System.Drawing.Size(260, 28);
            this.textBox_DevSN.ReadOnly = true;
            this.textBox_DevSN.Name = "textBox_DevSN";
            this.textBox_DevSN.TabIndex = 9;
            // 
            // btn_MQTTPublish
            // 
            this.btn_MQTTPublish.Location = new System.Drawing.Point(150, 224);
            this.btn_MQTTPublish.Size = new System.Drawing.Size(150, 40);
            this.btn_MQTTPublish.Text = "发布";
            this.btn_MQTTPublish.UseVisualStyleBackColor = true;
            this.btn_MQTTPublish.Click += new System.EventHandler(this.btn_MQTTPublish_Click);
            this.btn_MQTTPublish.Name = "btn_MQTTPublish";
            this.btn_MQTTPublish.TabIndex = 10;
            // 
            // MQTTControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_MQTTPublish);
            this.Controls.Add(this.textBox_DevSN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_MQTTPW);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_MQTTName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_MQTTPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_MQTTServer);
            this.Controls.Add(this.label1);
            this.Name = "MQTTControl";
            this.Size = new System.Drawing.Size(1028, 890);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox textBox_MQTTServer;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox textBox_MQTTPort;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox textBox_MQTTName;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox_MQTTPW;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox textBox_DevSN;
        internal System.Windows.Forms.Button btn_MQTTPublish;
    }
}
