/*
 * A Windows CE form for Bluetooth printing. The search handler discovers devices and lists them by
 * name and address. Choosing a row stores that device's address in common.BTSelectAddr. The print
 * button opens Form2 as a modal dialog. The list rows and the devices array are filled in the same
 * order, so a row's index selects its device.
 */
namespace demo_rfcom_wince
{
    using System;
    using System.Windows.Forms;
    using InTheHand.Net.Sockets;
    public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btn_Print;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.btn_Search = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.btn_Print = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btn_Search
			// 
			this.btn_Search.Location = new System.Drawing.Point(27, 12);
			this.btn_Search.Name = "btn_Search";
			this.btn_Search.Size = new System.Drawing.Size(173, 26);
			this.btn_Search.TabIndex = 0;
			this.btn_Search.Text = "搜索";
			this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(16, 48);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(200, 166);
			this.listBox1.TabIndex = 1;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// btn_Print
			// 
			this.btn_Print.Location = new System.Drawing.Point(27, 226);
			this.btn_Print.Name = "btn_Print";
			this.btn_Print.Size = new System.Drawing.Size(173, 26);
			this.btn_Print.TabIndex = 2;
			this.btn_Print.Text = "打印图片";
			this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(233, 267);
			this.Controls.Add(this.btn_Print);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.btn_Search);
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "蓝牙打印";
			this.ResumeLayout(false);
		}

        #endregion

        private System.ComponentModel.IContainer components = null;
        BluetoothDeviceInfo[] devices = new BluetoothDeviceInfo[0];
        public Form1()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Lists the printers in range by name and address.
        /// </summary>
        private void btn_Search_Click(object sender, System.EventArgs e)
        {
            using (BluetoothClient client = new BluetoothClient())
            {
                // Discovery runs on the UI thread, so the form does not respond until it returns.
                // The client is disposed as soon as the results are held.
                devices = client.DiscoverDevices();
            }
            listBox1.Items.Clear();
            foreach (BluetoothDeviceInfo device in devices)
            {
                // Each row is the name, a space, then the address as its ToString gives it; row i
                // stands for devices[i].
                listBox1.Items.Add(device.DeviceName + " " + device.DeviceAddress);
            }
        }

        /// <summary>
        /// The chosen device becomes the printer that Form2 prints to.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An index of -1 (no row selected) leaves the last chosen address in BTSelectAddr.
            if (listBox1.SelectedIndex >= 0)
                common.BTSelectAddr = devices[listBox1.SelectedIndex].DeviceAddress.ToString();
        }

        private void btn_Print_Click(object sender, System.EventArgs e)
        {
            Form2 form2 = new Form2();
            // ShowDialog keeps this form waiting until Form2 closes.
            form2.ShowDialog();
        }
    }
}
