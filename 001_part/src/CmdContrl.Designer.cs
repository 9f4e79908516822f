namespace 打印机测试
{
    partial class CmdContrl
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
            this.textBox_Cmd = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_Cmd
            // 
            this.textBox_Cmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Cmd.Location = new System.Drawing.Point(0, 0);
            this.textBox_Cmd.Multiline = true;
            this.textBox_Cmd.Name = "textBox_Cmd";
            this.textBox_Cmd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Cmd.Size = new System.Drawing.Size(508, 890);
            this.textBox_Cmd.TabIndex = 0;
            this.textBox_Cmd.TextChanged += new System.EventHandler(this.textBox_Cmd_TextChanged);
            // 
            // CmdContrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox_Cmd);
            this.Name = "CmdContrl";
            this.Size = new System.Drawing.Size(508, 890);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Cmd;
    }
}
