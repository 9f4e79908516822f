namespace 打印机测试
{
    partial class BTControl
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
            this.textBoxSearchName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSearchAddr = new System.Windows.Forms.TextBox();
            this.btn_TestBTNoC = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.AutoSize = true;
            this.label1.Text = "蓝牙名称";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // textBoxSearchName
            // 
            this.textBoxSearchName.Location = new System.Drawing.Point(130, 18);
            this.textBoxSearchName.Size = new System.Drawing.Size(260, 28);
            this.textBoxSearchName.Name = "textBoxSearchName";
            this.textBoxSearchName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 62);
            this.label2.AutoSize = true;
            this.label2.Text = "PIN码";
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(130, 58);
            this.textBoxPassword.Size = new System.Drawing.Size(260, 28);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 102);
            this.label3.AutoSize = true;
            this.label3.Text = "蓝牙地址";
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            // 
            // textBoxSearchAddr
            // 
            this.textBoxSearchAddr.Location = new System.Drawing.Point(130, 98);
            this.textBoxSearchAddr.Size = new System.Drawing.Size(260, 28);
            this.textBoxSearchAddr.Name = "textBoxSearchAddr";
            this.textBoxSearchAddr.TabIndex = 5;
            // 
            // btn_TestBTNoC
            // 
            this.btn_TestBTNoC.Location = new System.Drawing.Point(130, 146);
            this.btn_TestBTNoC.Size = new System.Drawing.Size(150, 40);
            this.btn_TestBTNoC.Text = "测试";
            this.btn_TestBTNoC.UseVisualStyleBackColor = true;
            this.btn_TestBTNoC.Click += new System.EventHandler(this.btn_TestBTNoC_Click);
            this.btn_TestBTNoC.Name = "btn_TestBTNoC";
            this.btn_TestBTNoC.TabIndex = 6;
            // 
            // BTControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_TestBTNoC);
            this.Controls.Add(this.textBoxSearchAddr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSearchName);
            this.Controls.Add(this.label1);
            this.Name = "BTControl";
            this.Size = new System.Drawing.Size(1028, 890);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox textBoxSearchName;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox textBoxPassword;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox textBoxSearchAddr;
        internal System.Windows.Forms.Button btn_TestBTNoC;
    }
}
