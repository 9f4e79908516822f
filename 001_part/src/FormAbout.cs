using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 打印机测试
{
    public class FormAbout : Form
    {
        private IContainer components;
        private Label label1;
        private TextBox textBoxMsg;

        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            // The designer leaves the box disabled; enabling it here with ReadOnly set lets users
            // select and copy the text but not edit it.
            textBoxMsg.Enabled = true;
            textBoxMsg.ReadOnly = true;
            // Replaces the designer's single-line text; CRLF pairs are needed for line breaks in a
            // multiline TextBox.
            textBoxMsg.Text = "总部电话：400 000 0000\r\n传真：000-00000000 邮编：000000  \r\n地址：示例市示例区示例路1号";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are configured, and the Load handler is attached
        /// at the end so the text above is replaced when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            textBoxMsg = new TextBox();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("宋体", 24f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label1.Location = new Point(26, 55);
            label1.Name = "label1";
            label1.Size = new Size(596, 48);
            label1.TabIndex = 0;
            label1.Text = "示例智能科技有限公司";
            textBoxMsg.Enabled = false;
            textBoxMsg.Font = new Font("宋体", 14f, FontStyle.Regular, GraphicsUnit.Point, 134);
            textBoxMsg.Location = new Point(34, 129);
            textBoxMsg.Multiline = true;
            textBoxMsg.Name = "textBoxMsg";
            textBoxMsg.Size = new Size(588, 171);
            textBoxMsg.TabIndex = 1;
            textBoxMsg.Text = "总部电话：400 000 0000  传真：000-00000000 邮编：000000  地址：示例市示例区示例路1号";
            AutoScaleDimensions = new SizeF(9f, 18f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(674, 366);
            Controls.Add(textBoxMsg);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FormAbout";
            Text = "关于";
            Load += new EventHandler(FormAbout_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
