namespace 打印机测试
{
    partial class FindControl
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
            this.textBox_StartIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_EndIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.listBox_Found = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.AutoSize = true;
            this.label1.Text = "起始IP";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // textBox_StartIP
            // 
            this.textBox_StartIP.Location = new System.Drawing.Point(130, 18);
            this.textBox_StartIP.Size = new System.Drawing.Size(260, 28);
            this.textBox_StartIP.Text = "127.0.0.1";
            this.textBox_StartIP.Name = "textBox_StartIP";
            this.textBox_StartIP.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 62);
            this.label2.AutoSize = true;
            this.label2.Text = "结束IP";
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // 
            // textBox_EndIP
            // 
            this.textBox_EndIP.Location = new System.Drawing.Point(130, 58);
            this.textBox_EndIP.Size = new System.Drawing.Size(260, 28);
            this.textBox_EndIP.Text = "127.0.0.5";
            this.textBox_EndIP.Name = "textBox_EndIP";
            this.textBox_EndIP.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 102);
            this.label3.AutoSize = true;
            this.label3.Text = "端口";
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            // 
            // textBox_Port
            // 
            this.textBox_Port.Location = new System.Drawing.Point(130, 98);
            this.textBox_Port.Size = new System.Drawing.Size(260, 28);
            this.textBox_Port.Text = "9100";
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.TabIndex = 5;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(130, 144);
            this.btn_Search.Size = new System.Drawing.Size(150, 40);
            this.btn_Search.Text = "搜索";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.TabIndex = 6;
            // 
            // listBox_Found
            // 
            this.listBox_Found.Location = new System.Drawing.Point(130, 200);
            this.listBox_Found.Size = new System.Drawing.Size(400, 400);
            this.listBox_Found.ItemHeight = 18;
            this.listBox_Found.Name = "listBox_Found";
            this.listBox_Found.TabIndex = 7;
            // 
            // FindControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBox_Found);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.textBox_Port);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_EndIP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_StartIP);
            this.Controls.Add(this.label1);
            this.Name = "FindControl";
            this.Size = new System.Drawing.Size(1028, 890);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox textBox_StartIP;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox textBox_EndIP;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox textBox_Port;
        internal System.Windows.Forms.Button btn_Search;
        internal System.Windows.Forms.ListBox listBox_Found;
    }
}
