namespace 打印机测试
{
    partial class UpdataControl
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
            this.btn_SelectFile = new System.Windows.Forms.Button();
            this.label_File = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btn_SelectFile
            // 
            this.btn_SelectFile.Location = new System.Drawing.Point(16, 16);
            this.btn_SelectFile.Size = new System.Drawing.Size(150, 40);
            this.btn_SelectFile.Text = "选择固件";
            this.btn_SelectFile.UseVisualStyleBackColor = true;
            this.btn_SelectFile.Click += new System.EventHandler(this.btn_SelectFile_Click);
            this.btn_SelectFile.Name = "btn_SelectFile";
            this.btn_SelectFile.TabIndex = 0;
            // 
            // label_File
            // 
            this.label_File.Location = new System.Drawing.Point(16, 72);
            this.label_File.AutoSize = true;
            this.label_File.Text = "";
            this.label_File.Name = "label_File";
            this.label_File.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "固件|*.bin|所有文件|*.*";
            // 
            // UpdataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_File);
            this.Controls.Add(this.btn_SelectFile);
            this.Name = "UpdataControl";
            this.Size = new System.Drawing.Size(506, 888);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button btn_SelectFile;
        internal System.Windows.Forms.Label label_File;
        internal System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
