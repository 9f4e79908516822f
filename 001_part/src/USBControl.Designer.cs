namespace 打印机测试
{
    partial class USBControl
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
            this.comboBox_USBDev = new System.Windows.Forms.ComboBox();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.btn_USBTestDev = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.AutoSize = true;
            this.label1.Text = "USB设备";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // comboBox_USBDev
            // 
            this.comboBox_USBDev.Location = new System.Drawing.Point(110, 18);
            this.comboBox_USBDev.Size = new System.Drawing.Size(600, 26);
            this.comboBox_USBDev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_USBDev.SelectedIndexChanged += new System.EventHandler(this.comboBox_USBDev_SelectedIndexChanged);
            this.comboBox_USBDev.Name = "comboBox_USBDev";
            this.comboBox_USBDev.TabIndex = 1;
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(730, 12);
            this.btn_Refresh.Size = new System.Drawing.Size(150, 40);
            this.btn_Refresh.Text = "刷新";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.TabIndex = 2;
            // 
            // btn_USBTestDev
            // 
            this.btn_USBTestDev.Location = new System.Drawing.Point(110, 72);
            this.btn_USBTestDev.Size = new System.Drawing.Size(150, 40);
            this.btn_USBTestDev.Text = "测试";
            this.btn_USBTestDev.UseVisualStyleBackColor = true;
            this.btn_USBTestDev.Click += new System.EventHandler(this.btn_USBTestDev_Click);
            this.btn_USBTestDev.Name = "btn_USBTestDev";
            this.btn_USBTestDev.TabIndex = 3;
            // 
            // USBControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_USBTestDev);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.comboBox_USBDev);
            this.Controls.Add(this.label1);
            this.Name = "USBControl";
            this.Size = new System.Drawing.Size(1028, 890);
            this.Load += new System.EventHandler(this.USBControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox comboBox_USBDev;
        internal System.Windows.Forms.Button btn_Refresh;
        internal System.Windows.Forms.Button btn_USBTestDev;
    }
}
