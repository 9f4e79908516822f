namespace 打印机测试
{
    partial class FormMain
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.splitContainerAll = new System.Windows.Forms.SplitContainer();
            this.tabControlCtrl = new System.Windows.Forms.TabControl();
            this.tabPageCmd = new System.Windows.Forms.TabPage();
            this.cmdContrl = new 打印机测试.CmdContrl();
            this.tabPagePic = new System.Windows.Forms.TabPage();

            this.picControl = new 打印机测试.PicControl();

            this.tabPageUpdata = new System.Windows.Forms.TabPage();
            this.updataControl = new 打印机测试.UpdataControl();
            this.tabControl_Comm = new System.Windows.Forms.TabControl();
            this.tabPageUSB = new System.Windows.Forms.TabPage();
            this.usbControl = new 打印机测试.USBControl();
            this.tabPageBT = new System.Windows.Forms.TabPage();
            this.btControl = new 打印机测试.BTControl();
            this.tabPageWiFi = new System.Windows.Forms.TabPage();
            this.wiFiControl = new 打印机测试.WiFiControl();
            this.tabPageLAN = new System.Windows.Forms.TabPage();
            this.lanControl = new 打印机测试.LANControl();
            this.tabPageFind = new System.Windows.Forms.TabPage();
            this.findControl = new 打印机测试.FindControl();
            this.tabPageMQTT = new System.Windows.Forms.TabPage();
            this.mqttControl = new 打印机测试.MQTTControl();
            this.tabPageWinDrv = new System.Windows.Forms.TabPage();
            this.winDrvControl = new 打印机测试.WinDrvControl();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.检查最新版本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAll)).BeginInit();
            this.splitContainerAll.Panel1.SuspendLayout();
            this.splitContainerAll.Panel2.SuspendLayout();
            this.splitContainerAll.SuspendLayout();
            this.tabControlCtrl.SuspendLayout();
            this.tabPageCmd.SuspendLayout();
            this.tabPagePic.SuspendLayout();
            this.tabPageUpdata.SuspendLayout();
            this.tabControl_Comm.SuspendLayout();
            this.tabPageUSB.SuspendLayout();
            this.tabPageBT.SuspendLayout();
            this.tabPageWiFi.SuspendLayout();
            this.tabPageLAN.SuspendLayout();
            this.tabPageFind.SuspendLayout();
            this.tabPageMQTT.SuspendLayout();
            this.tabPageWinDrv.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerAll
            // 
            this.splitContainerAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAll.Location = new System.Drawing.Point(0, 32);
            this.splitContainerAll.Name = "splitContainerAll";
            // 
            // splitContainerAll.Panel1
            // 
            this.splitContainerAll.Panel1.Controls.Add(this.tabControlCtrl);
            // 
            // splitContainerAll.Panel2
            // 
            this.splitContainerAll.Panel2.Controls.Add(this.tabControl_Comm);
            this.splitContainerAll.Size = new System.Drawing.Size(1568, 928);
            this.splitContainerAll.SplitterDistance = 522;
            this.splitContainerAll.TabIndex = 1;
            // 
            // tabControlCtrl
            // 
            this.tabControlCtrl.Controls.Add(this.tabPageCmd);
            this.tabControlCtrl.Controls.Add(this.tabPagePic);
            this.tabControlCtrl.Controls.Add(this.tabPageUpdata);
            this.tabControlCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabControlCtrl.Name = "tabControlCtrl";
            this.tabControlCtrl.SelectedIndex = 0;
            this.tabControlCtrl.Size = new System.Drawing.Size(522, 928);
            this.tabControlCtrl.TabIndex = 0;
            this.tabControlCtrl.SelectedIndexChanged += new System.EventHandler(this.tabControlCtrl_SelectedIndexChanged);
            // 
            // tabPageCmd
            // 
            this.tabPageCmd.Controls.Add(this.cmdContrl);
            this.tabPageCmd.Location = new System.Drawing.Point(4, 28);
            this.tabPageCmd.Name = "tabPageCmd";
            this.tabPageCmd.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCmd.Size = new System.Drawing.Size(514, 896);
            this.tabPageCmd.TabIndex = 0;
            this.tabPageCmd.Text = "指令模式";
            this.tabPageCmd.UseVisualStyleBackColor = true;
            // 
            // cmdContrl
            // 
            this.cmdContrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdContrl.Location = new System.Drawing.Point(3, 3);
            this.cmdContrl.Margin = new System.Windows.Forms.Padding(2);
            this.cmdContrl.Name = "cmdContrl";
            this.cmdContrl.Size = new System.Drawing.Size(508, 890);
            this.cmdContrl.TabIndex = 0;
            // 
            // tabPagePic
            // 
            this.tabPagePic.Controls.Add(this.picControl);
            this.tabPagePic.Location = new System.Drawing.Point(4, 28);
            this.tabPagePic.Name = "tabPagePic";
            this.tabPagePic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePic.Size = new System.Drawing.Size(514, 896);
            this.tabPagePic.TabIndex = 1;
            this.tabPagePic.Text = "图片模式";
            this.tabPagePic.UseVisualStyleBackColor = true;
            // 
            // picControl
            // 
            this.picControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picControl.Location = new System.Drawing.Point(3, 3);
            this.picControl.Margin = new System.Windows.Forms.Padding(2);
            this.picControl.Name = "picControl";
            this.picControl.Size = new System.Drawing.Size(508, 890);
            this.picControl.TabIndex = 0;
            // 
            // tabPageUpdata
            // 
            this.tabPageUpdata.Controls.Add(this.updataControl);
            this.tabPageUpdata.Location = new System.Drawing.Point(4, 28);
            this.tabPageUpdata.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageUpdata.Name = "tabPageUpdata";
            this.tabPageUpdata.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageUpdata.Size = new System.Drawing.Size(514, 896);
            this.tabPageUpdata.TabIndex = 2;
            this.tabPageUpdata.Text = "设备固件更新";
            this.tabPageUpdata.UseVisualStyleBackColor = true;
            // 
            // updataControl
            // 
            this.updataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.updataControl.Location = new System.Drawing.Point(4, 4);
            this.updataControl.Margin = new System.Windows.Forms.Padding(6);
            this.updataControl.Name = "updataControl";
            this.updataControl.Size = new System.Drawing.Size(506, 888);
            this.updataControl.TabIndex = 0;
            // 
            // tabControl_Comm
            // 
            this.tabControl_Comm.Controls.Add(this.tabPageUSB);
            this.tabControl_Comm.Controls.Add(this.tabPageBT);
            this.tabControl_Comm.Controls.Add(this.tabPageWiFi);
            this.tabControl_Comm.Controls.Add(this.tabPageLAN);
            this.tabControl_Comm.Controls.Add(this.tabPageFind);
            this.tabControl_Comm.Controls.Add(this.tabPageMQTT);
            this.tabControl_Comm.Controls.Add(this.tabPageWinDrv);
            this.tabControl_Comm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Comm.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Comm.Name = "tabControl_Comm";
            this.tabControl_Comm.SelectedIndex = 0;
            this.tabControl_Comm.Size = new System.Drawing.Size(1042, 928);
            this.tabControl_Comm.TabIndex = 0;
            this.tabControl_Comm.SelectedIndexChanged += new System.EventHandler(this.tabControl_Comm_SelectedIndexChanged);
            // 
            // tabPageUSB
            // 
            this.tabPageUSB.Controls.Add(this.usbControl);
            this.tabPageUSB.Location = new System.Drawing.Point(4, 28);
            this.tabPageUSB.Name = "tabPageUSB";
            this.tabPageUSB.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUSB.Size = new System.Drawing.Size(1034, 896);
            this.tabPageUSB.TabIndex = 0;
            this.tabPageUSB.Text = "USB测试";
            this.tabPageUSB.UseVisualStyleBackColor = true;
            // 
            // usbControl
            // 
            this.usbControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usbControl.Location = new System.Drawing.Point(3, 3);
            this.usbControl.Margin = new System.Windows.Forms.Padding(2);
            this.usbControl.Name = "usbControl";
            this.usbControl.Size = new System.Drawing.Size(1028, 890);
            this.usbControl.TabIndex = 0;
            this.usbControl.Load += new System.EventHandler(this.usbControl_Load);
            // 
            // tabPageBT
            // 
            this.tabPageBT.Controls.Add(this.btControl);
            this.tabPageBT.Location = new System.Drawing.Point(4, 28);
            this.tabPageBT.Name = "tabPageBT";
            this.tabPageBT.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBT.Size = new System.Drawing.Size(1034, 896);
            this.tabPageBT.TabIndex = 1;
            this.tabPageBT.Text = "蓝牙测试";
            this.tabPageBT.UseVisualStyleBackColor = true;
            // 
            // btControl
            // 
            this.btControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btControl.Location = new System.Drawing.Point(3, 3);
            this.btControl.Margin = new System.Windows.Forms.Padding(2);
            this.btControl.Name = "btControl";
            this.btControl.Size = new System.Drawing.Size(1028, 890);
            this.btControl.TabIndex = 0;
            this.btControl.Load += new System.EventHandler(this.btControl_Load);
            // 
            // tabPageWiFi
            // 
            this.tabPageWiFi.Controls.Add(this.wiFiControl);
            this.tabPageWiFi.Location = new System.Drawing.Point(4, 28);
            this.tabPageWiFi.Name = "tabPageWiFi";
            this.tabPageWiFi.Size = new System.Drawing.Size(1034, 896);
            this.tabPageWiFi.TabIndex = 2;
            this.tabPageWiFi.Text = "WiFi和网络测试";
            this.tabPageWiFi.UseVisualStyleBackColor = true;
            // 
            // wiFiControl
            // 
            this.wiFiControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wiFiControl.Location = new System.Drawing.Point(0, 0);
            this.wiFiControl.Margin = new System.Windows.Forms.Padding(2);
            this.wiFiControl.Name = "wiFiControl";
            this.wiFiControl.Size = new System.Drawing.Size(1034, 896);
            this.wiFiControl.TabIndex = 0;
            // 
            // tabPageLAN
            // 
            this.tabPageLAN.Controls.Add(this.lanControl);
            this.tabPageLAN.Location = new System.Drawing.Point(4, 28);
            this.tabPageLAN.Name = "tabPageLAN";
            this.tabPageLAN.Size = new System.Drawing.Size(1034, 896);
            this.tabPageLAN.TabIndex = 3;
            this.tabPageLAN.Text = "LAN（有线网口）";
            this.tabPageLAN.UseVisualStyleBackColor = true;
            // 
            // lanControl
            // 
            this.lanControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lanControl.Location = new System.Drawing.Point(0, 0);
            this.lanControl.Margin = new System.Windows.Forms.Padding(2);
            this.lanControl.Name = "lanControl";
            this.lanControl.Size = new System.Drawing.Size(1034, 896);
            this.lanControl.TabIndex = 0;
            // 
            // tabPageFind
            // 
            this.tabPageFind.Controls.Add(this.findControl);
            this.tabPageFind.Location = new System.Drawing.Point(4, 28);
            this.tabPageFind.Name = "tabPageFind";
            this.tabPageFind.Size = new System.Drawing.Size(1034, 896);
            this.tabPageFind.TabIndex = 4;
            this.tabPageFind.Text = "网络发现";
            this.tabPageFind.UseVisualStyleBackColor = true;
            // 
            // findControl
            // 
            this.findControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.findControl.Location = new System.Drawing.Point(0, 0);
            this.findControl.Margin = new System.Windows.Forms.Padding(2);
            this.findControl.Name = "findControl";
            this.findControl.Size = new System.Drawing.Size(1034, 896);
            this.findControl.TabIndex = 0;
            // 
            // tabPageMQTT
            // 
            this.tabPageMQTT.Controls.Add(this.mqttControl);
            this.tabPageMQTT.Location = new System.Drawing.Point(4, 28);
            this.tabPageMQTT.Name = "tabPageMQTT";
            this.tabPageMQTT.Size = new System.Drawing.Size(1034, 896);
            this.tabPageMQTT.TabIndex = 5;
            this.tabPageMQTT.Text = "MQTT（云打印）";
            this.tabPageMQTT.UseVisualStyleBackColor = true;
            // 
            // mqttControl
            // 
            this.mqttControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mqttControl.Location = new System.Drawing.Point(0, 0);
            this.mqttControl.Margin = new System.Windows.Forms.Padding(2);
            this.mqttControl.Name = "mqttControl";
            this.mqttControl.Size = new System.Drawing.Size(1034, 896);
            this.mqttControl.TabIndex = 0;
            // 
            // tabPageWinDrv
            // 
            this.tabPageWinDrv.Controls.Add(this.winDrvControl);
            this.tabPageWinDrv.Location = new System.Drawing.Point(4, 28);
            this.tabPageWinDrv.Name = "tabPageWinDrv";
            this.tabPageWinDrv.Size = new System.Drawing.Size(1034, 896);
            this.tabPageWinDrv.TabIndex = 6;
            this.tabPageWinDrv.Text = "Windows驱动打印";
            this.tabPageWinDrv.UseVisualStyleBackColor = true;
            // 
            // winDrvControl
            // 
            this.winDrvControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winDrvControl.Location = new System.Drawing.Point(0, 0);
            this.winDrvControl.Name = "winDrvControl";
            this.winDrvControl.Size = new System.Drawing.Size(1034, 896);
            this.winDrvControl.TabIndex = 0;
            this.winDrvControl.Load += new System.EventHandler(this.winDrvControl_Load);
            // 
            // menuStripMain
            // 
            this.menuStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1568, 32);
            this.menuStripMain.TabIndex = 2;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.检查最新版本ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(58, 28);
            this.文件ToolStripMenuItem.Text = "更新";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(58, 28);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);

            // 检查最新版本ToolStripMenuItem
            // 
            this.检查最新版本ToolStripMenuItem.Name = "检查最新版本ToolStripMenuItem";
            this.检查最新版本ToolStripMenuItem.Size = new System.Drawing.Size(210, 30);
            this.检查最新版本ToolStripMenuItem.Text = "检查最新版本";
            this.检查最新版本ToolStripMenuItem.Click += new System.EventHandler(this.检查最新版本ToolStripMenuItem_Click);

            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1568, 960);
            this.Controls.Add(this.splitContainerAll);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.Text = "打印机测试-V3.0.8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);

            this.splitContainerAll.Panel1.ResumeLayout(false);
            this.splitContainerAll.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAll)).EndInit();
            this.splitContainerAll.ResumeLayout(false);
            this.tabControlCtrl.ResumeLayout(false);
            this.tabPageCmd.ResumeLayout(false);
            this.tabPagePic.ResumeLayout(false);
            this.tabPageUpdata.ResumeLayout(false);
            this.tabControl_Comm.ResumeLayout(false);
            this.tabPageUSB.ResumeLayout(false);
            this.tabPageBT.ResumeLayout(false);
            this.tabPageWiFi.ResumeLayout(false);
            this.tabPageLAN.ResumeLayout(false);
            this.tabPageFind.ResumeLayout(false);
            this.tabPageMQTT.ResumeLayout(false);
            this.tabPageWinDrv.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerAll;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControlCtrl;
        private System.Windows.Forms.TabPage tabPageCmd;
        private CmdContrl cmdContrl;
        private System.Windows.Forms.TabPage tabPagePic;
        private System.Windows.Forms.TabControl tabControl_Comm;
        private System.Windows.Forms.TabPage tabPageUSB;
        private System.Windows.Forms.TabPage tabPageBT;
        private System.Windows.Forms.TabPage tabPageWiFi;
        private System.Windows.Forms.TabPage tabPageLAN;
        private System.Windows.Forms.TabPage tabPageFind;
        private System.Windows.Forms.TabPage tabPageMQTT;
        private System.Windows.Forms.TabPage tabPageWinDrv;
        private PicControl picControl;
        private USBControl usbControl;
        private BTControl btControl;
        private WiFiControl wiFiControl;
        private LANControl lanControl;
        private FindControl findControl;
        private MQTTControl mqttControl;
        private System.Windows.Forms.TabPage tabPageUpdata;
        private UpdataControl updataControl;
        private WinDrvControl winDrvControl;
        private System.Windows.Forms.ToolStripMenuItem 检查最新版本ToolStripMenuItem;
    }
}
