namespace 打印机测试
{
    partial class WinDrvControl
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
            this.comboBox_Printers = new System.Windows.Forms.ComboBox();
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.btn_Print = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.AutoSize = true;
            this.label1.Text = "打印机";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // comboBox_Printers
            // 
            this.comboBox_Printers.Location = new System.Drawing.Point(110, 18);
            this.comboBox_Printers.Size = new System.Drawing.Size(400, 26);
            this.comboBox_Printers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printers.Name = "comboBox_Printers";
            this.comboBox_Printers.TabIndex = 1;
            // 
            // textBox_Text
            // 
            this.textBox_Text.Location = new System.Drawing.Point(110, 62);
            this.textBox_Text.Size = new System.Drawing.Size(600, 300);
            this.textBox_Text.Multiline = true;
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.TabIndex = 2;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(110, 378);
            this.btn_Print.Size = new System.Drawing.Size(150, 40);
            this.btn_Print.Text = "打印";
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.TabIndex = 3;
            // 
            // WinDrvControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.textBox_Text);
            this.Controls.Add(this.comboBox_Printers);
            this.Controls.Add(this.label1);
            this.Name = "WinDrvControl";
            this.Size = new System.Drawing.Size(1028, 890);
            this.Load += new System.EventHandler(this.WinDrvControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox comboBox_Printers;
        internal System.Windows.Forms.TextBox textBox_Text;
        internal System.Windows.Forms.Button btn_Print;
    }
}
