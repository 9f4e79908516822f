/*
 * Main window that routes data from the left-hand tabs that build a payload (command, picture,
 * firmware update) to the right-hand connection tabs that send it, and keeps connection settings
 * across runs. Each producing control raises ThresholdReached, and the matching handler stores the
 * payload in CmdData, PicData or UpdataData and then calls updata_cmddata. That method pushes
 * whichever payload activeMode selects to the USB, Bluetooth, WiFi, LAN and MQTT controls.
 * Switching the left tab changes activeMode, pushes the payload again and relabels the send
 * buttons. Settings are read from appSettings into the controls on Load and written back to the
 * config file on FormClosing, so both methods must use the same key names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;          //包含Socket命名空间
using System.Configuration;

namespace 打印机测试
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Mirrors tabControlCtrl.SelectedIndex: 0 is the command tab, 1 the picture tab and 2 the
        /// firmware update tab; updata_cmddata forwards nothing for any other value.
        /// </summary>
        public int activeMode = 0;

        /// <summary>
        /// Latest payload received from each producing tab, kept even while another tab is active,
        /// so switching back sends that tab's last data again without rebuilding it.
        /// </summary>
        public byte[] PicData;
        public byte[] CmdData;
        public byte[] UpdataData;

        private string pre_btnUSBTestDevShow;

        public FormMain()
        {
            /* 初始化线程操作非法前的警告取消 */
            Control.CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();

            // These subscriptions must follow InitializeComponent, because the controls are
            // created there and the fields are null before it runs.
            picControl.ThresholdReached += new EventHandler<ThresholdReachedEventArgs>(pic_ThresholdReached);
            cmdContrl.ThresholdReached += new EventHandler<ThresholdReachedEventArgs>(cmd_ThresholdReached);
            updataControl.ThresholdReached += new EventHandler<ThresholdReachedEventArgs>(updata_ThresholdReached);
            // The USB control's event carries the selected USB device name rather than payload
            // data, so usb_ThresholdReached handles it separately.
            usbControl.ThresholdReached += new EventHandler<ThresholdReachedEventArgs>(usb_ThresholdReached);
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            // ShowDialog blocks until the about box closes; a form shown modally is not disposed
            // when it closes, which is why Dispose is called explicitly.
            formAbout.ShowDialog();
            formAbout.Dispose();
        }
        /// <summary>
        /// Pushes the payload for the current mode to every sending control; findControl and
        /// winDrvControl are not given it. It runs after any payload change and after any mode
        /// change, so the senders always hold the active tab's latest data. If the active tab has
        /// not produced data yet, its field is still null, and that null is what the senders
        /// receive.
        /// </summary>
        private void updata_cmddata()
        {
            if (activeMode == 0)        //指令测试页
            {
                usbControl.cmddata = CmdData;
                btControl.cmddata = CmdData;
                wiFiControl.cmddata = CmdData;
                lanControl.cmddata = CmdData;
                mqttControl.cmddata = CmdData;
            }
            else if (activeMode == 1)     //图片测试页
            {
                usbControl.cmddata = PicData;
                btControl.cmddata = PicData;
                wiFiControl.cmddata = PicData;
                lanControl.cmddata = PicData;
                mqttControl.cmddata = PicData;
            }
            else if (activeMode == 2)
            {
                usbControl.cmddata = UpdataData;
                btControl.cmddata = UpdataData;
                wiFiControl.cmddata = UpdataData;
                lanControl.cmddata = UpdataData;
                mqttControl.cmddata = UpdataData;
            }
        }
        /// <summary>
        /// Shares the USB device name picked on the USB tab with the WiFi, LAN and MQTT tabs; the
        /// Bluetooth control is not updated.
        /// </summary>
        private void updata_USB_DeviceName(ThresholdReachedEventArgs e)
        {
            wiFiControl.strUSB_DeviceName = e.strUSB_DeviceName;
            // Runs after strUSB_DeviceName is assigned, so the WiFi control works from the new
            // device name when it changes its encryption mode.
            wiFiControl.ChangeWiFiEncryptMode();
            lanControl.strUSB_DeviceName= e.strUSB_DeviceName;
            mqttControl.strUSB_DeviceName = e.strUSB_DeviceName;
        }


        /// <summary>
        /// Example: if the picture tab produces new data while the command tab is active, PicData
        /// is updated, but updata_cmddata still forwards CmdData because activeMode is 0.
        /// </summary>
        private void pic_ThresholdReached(object sender, ThresholdReachedEventArgs e)
        {
            PicData = e.PicData;
            updata_cmddata();
        }
        private void cmd_ThresholdReached(object sender, ThresholdReachedEventArgs e)
        {
            CmdData = e.CmdData;
            updata_cmddata();
        }

        private void updata_ThresholdReached(object sender, ThresholdReachedEventArgs e)
        {
            UpdataData = e.UpdataData;
            updata_cmddata();
        }

        private void usb_ThresholdReached(object sender, ThresholdReachedEventArgs e)
        {
            updata_USB_DeviceName(e);
        }

        /// <summary>
        /// Writes the current control values into the application's config file by editing its XML
        /// directly rather than through ConfigurationManager. Only existing add elements whose key
        /// matches one of the listed names are changed; a key missing from the file is not created,
        /// so its value is not saved.
        /// </summary>
        private void SaveConfig()
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            string str = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            xDoc.Load(str);

            // GetElementsByTagName matches every add element in the document, not only those under
            // appSettings.
            System.Xml.XmlNodeList nodeList = xDoc.GetElementsByTagName("add");
            for (int i = 0; i < nodeList.Count; i++)
            {
                System.Xml.XmlAttribute xKey = nodeList[i].Attributes["key"];
                System.Xml.XmlAttribute xValue = nodeList[i].Attributes["value"];
                if (xKey.Value == "WiFi_APName")
                {
                    xValue.Value = wiFiControl.textBox_DevSSSID.Text;
                }
                if (xKey.Value == "WiFi_APKey")
                {
                    xValue.Value = wiFiControl.textBox_DevWiFiKey.Text;
                }
                if (xKey.Value == "WiFi_APKeyType")
                {
                    // Stores the combo index as text, for example index 2 becomes "2", which
                    // FormMain_Load parses back with int.Parse.
                    xValue.Value = wiFiControl.comboBox_DevWiFiMode.SelectedIndex.ToString();
                }
                if (xKey.Value == "WiFi_AutoIP")
                {
                    // Booleans are written as lowercase "true" or "false", the exact strings that
                    // FormMain_Load compares against.
                    if (wiFiControl.checkBox_AutoIP.Checked)
                    {
                        xValue.Value = "true";
                    }
                    else
                    {
                        xValue.Value = "false";
                    }
                }
                if (xKey.Value == "WiFi_IP")
                {
                    xValue.Value = wiFiControl.textBox_DevIP.Text;
                }
                if (xKey.Value == "WiFi_NetMask")
                {
                    xValue.Value = wiFiControl.textBox_DevMask.Text;
                }
                if (xKey.Value == "WiFi_Gateway")
                {
                    xValue.Value = wiFiControl.textBox_DevGateWay.Text;
                }
                if (xKey.Value == "WiFi_DevIP")
                {
                    xValue.Value = wiFiControl.textBox_DevServerIP.Text;
                }
                if (xKey.Value == "WiFi_DevPort")
                {
                    xValue.Value = wiFiControl.textBox_DevServerPort.Text;
                }
                if (xKey.Value == "LAN_AutoIP")
                {
                    if (lanControl.checkBox_LANAutoIP.Checked)
                    {
                        xValue.Value = "true";
                    }
                    else
                    {
                        xValue.Value = "false";
                    }
                }
                if (xKey.Value == "LAN_IP")
                {
                    xValue.Value = lanControl.textBox_LANIP.Text;
                }
                if (xKey.Value == "LAN_NetMask")
                {
                    xValue.Value = lanControl.textBox_LANNetMask.Text;
                }
                if (xKey.Value == "LAN_Gateway")
                {
                    xValue.Value = lanControl.textBox_LANGateWay.Text;
                }
                if (xKey.Value == "LAN_DevIP")
                {
                    xValue.Value = lanControl.textBox_DevServerIP.Text;
                }
                if (xKey.Value == "LAN_DevPort")
                {
                    xValue.Value = lanControl.textBox_DevServerPort.Text;
                }
                if (xKey.Value == "MQTT_ServerIP")
                {
                    xValue.Value = mqttControl.textBox_MQTTServer.Text;
                }
                if (xKey.Value == "MQTT_ServerPort")
                {
                    xValue.Value = mqttControl.textBox_MQTTPort.Text;
                }
                if (xKey.Value == "MQTT_user")
                {
                    xValue.Value = mqttControl.textBox_MQTTName.Text;
                }
                if (xKey.Value == "MQTT_password")
                {
                    xValue.Value = mqttControl.textBox_MQTTPW.Text;
                }
                if (xKey.Value == "BT_name")
                {
                    xValue.Value = btControl.textBoxSearchName.Text;
                }
                if (xKey.Value == "BT_key")
                {
                    xValue.Value = btControl.textBoxPassword.Text;
                }
                if (xKey.Value == "BT_mac")
                {
                    xValue.Value = btControl.textBoxSearchAddr.Text;
                }
            }
            xDoc.Save(str);
            // Without this refresh, ConfigurationManager would keep returning the cached
            // appSettings values for the rest of the process.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void FormMain_Load(object sender, EventArgs e)
        { 
            // Replaces the designer's fixed title with the version of the running assembly.
            this.Text = "打印机测试程序 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // The startup update check runs with ReportErrors off, so it stays quiet if the check
            // fails; the menu command turns it on.
            AutoUpdaterDotNET.AutoUpdater.ReportErrors = false;
            AutoUpdaterDotNET.AutoUpdater.RunUpdateAsAdmin = false;
            AutoUpdaterDotNET.AutoUpdater.Start(@"https://updates.example/printertest/updates/AutoUpdater.xml");

            if (ConfigurationManager.AppSettings.HasKeys())
            {
                List<String> KeyList = new List<string>();
                List<String> ValueList = new List<string>();
                // Keys and values are gathered into two parallel lists; ValueList[i] pairs with
                // KeyList[i] only while each key yields exactly one value from GetValues.
                foreach (String key in ConfigurationManager.AppSettings.Keys)
                {
                    KeyList.Add(key);
                }
                for (int i = 0; i < KeyList.Count; i++)
                {
                    foreach (String value in ConfigurationManager.AppSettings.GetValues(KeyList[i]))
                    {
                        ValueList.Add(value);
                    }
                }

                for (int i = 0; i < KeyList.Count; i++)
                {
                    if (KeyList[i] == "WiFi_APName")
                    {
                        wiFiControl.textBox_DevSSSID.Text = ValueList[i];
                    }
                    if (KeyList[i] == "WiFi_APKey")
                    {
                        wiFiControl.textBox_DevWiFiKey.Text = ValueList[i];
                    }
                    if (KeyList[i] == "WiFi_APKeyType")
                    {
                        // Falls back to index 0 when the stored index is at or past the item
                        // count; for example, with 4 items a stored "6" selects 0. int.Parse
                        // throws on non-numeric text, and nothing here catches the exception.
                        int enctype = int.Parse(ValueList[i]);
                        if (wiFiControl.comboBox_DevWiFiMode.Items.Count <= enctype)
                        {
                            wiFiControl.comboBox_DevWiFiMode.SelectedIndex = 0;
                        }
                        else
                        {
                            wiFiControl.comboBox_DevWiFiMode.SelectedIndex = enctype;
                        }
                    }
                    if (KeyList[i] == "WiFi_AutoIP")
                    {
                        // Any value other than exactly "true", including "True", unchecks the box.
                        if(ValueList[i] == "true")
                        {
                            wiFiControl.checkBox_AutoIP.Checked = true;                           
                        }
                        else
                        {
                            wiFiControl.checkBox_AutoIP.Checked = false;
                        }
                    }
                    if (KeyList[i] == "WiFi_IP")
                    {
                        wiFiControl.textBox_DevIP.Text = ValueList[i];
                    }
                    if (KeyList[i] == "WiFi_NetMask")
                    {
                        wiFiControl.textBox_DevMask.Text = ValueList[i];
                    }
                    if (KeyList[i] == "WiFi_Gateway")
                    {
                        wiFiControl.textBox_DevGateWay.Text = ValueList[i];
                    }
                    if (KeyList[i] == "WiFi_DevIP")
                    {
                        wiFiControl.textBox_DevServerIP.Text = ValueList[i];
                    }
                    if (KeyList[i] == "WiFi_DevPort")
                    {
                        wiFiControl.textBox_DevServerPort.Text = ValueList[i];
                    }
                    if (KeyList[i] == "LAN_AutoIP")
                    {
                        if (ValueList[i] == "true")
                        {
                            lanControl.checkBox_LANAutoIP.Checked = true;
                        }
                        else
                        {
                            lanControl.checkBox_LANAutoIP.Checked = false;
                        }
                    }
                    if (KeyList[i] == "LAN_IP")
                    {
                        lanControl.textBox_LANIP.Text = ValueList[i];
                    }
                    if (KeyList[i] == "LAN_NetMask")
                    {
                        lanControl.textBox_LANNetMask.Text = ValueList[i];
                    }
                    if (KeyList[i] == "LAN_Gateway")
                    {
                        lanControl.textBox_LANGateWay.Text = ValueList[i];
                    }
                    if (KeyList[i] == "LAN_DevIP")
                    {
                        lanControl.textBox_DevServerIP.Text = ValueList[i];
                    }
                    if (KeyList[i] == "LAN_DevPort")
                    {
                        lanControl.textBox_DevServerPort.Text = ValueList[i];
                    }
                    if (KeyList[i] == "MQTT_ServerIP")
                    {
                        mqttControl.textBox_MQTTServer.Text = ValueList[i];
                    }
                    if (KeyList[i] == "MQTT_ServerPort")
                    {
                        mqttControl.textBox_MQTTPort.Text = ValueList[i];
                    }
                    if (KeyList[i] == "MQTT_user")
                    {
                        mqttControl.textBox_MQTTName.Text = ValueList[i];
                    }
                    if (KeyList[i] == "MQTT_password")
                    {
                        mqttControl.textBox_MQTTPW.Text = ValueList[i];
                    }
                    if (KeyList[i] == "BT_name")
                    {
                        btControl.textBoxSearchName.Text = ValueList[i];
                    }
                    if (KeyList[i] == "BT_key")
                    {
                        btControl.textBoxPassword.Text = ValueList[i];
                    }
                    if (KeyList[i] == "BT_mac")
                    {
                        btControl.textBoxSearchAddr.Text = ValueList[i];
                    }

                }
            }

        }

        private void usbControl_Load(object sender, EventArgs e)
        {

        }

        private void tabControlCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab order defines the mode numbers used by updata_cmddata, so reordering the tab
            // pages changes which payload is sent.
            activeMode = tabControlCtrl.SelectedIndex;
            updata_cmddata();
 
            // Index 2 is the firmware update tab, so the send buttons on all five connection tabs
            // are relabelled to match; any other tab restores the test labels, and the MQTT button
            // reads publish.
            if (tabControlCtrl.SelectedIndex == 2)
            {
                usbControl.btn_USBTestDev.Text = "固件更新";
                btControl.btn_TestBTNoC.Text = "固件更新";
                wiFiControl.btn_WiFiTest.Text = "固件更新";
                lanControl.btn_WiFiTest.Text = "固件更新";
                mqttControl.btn_MQTTPublish.Text = "固件更新";
            }
            else
            {
                usbControl.btn_USBTestDev.Text = "测试";
                btControl.btn_TestBTNoC.Text = "测试";
                wiFiControl.btn_WiFiTest.Text = "测试";
                lanControl.btn_WiFiTest.Text = "测试";
                mqttControl.btn_MQTTPublish.Text = "发布";
            }
        }

        private void tabControl_Comm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 5 is the MQTT page, by the order in which pages are added; each time it is
            // entered, the MQTT control is asked to fetch the device serial number.
            if (tabControl_Comm.SelectedIndex == 5)
            {
                mqttControl.GetMqttDeviceSN();
            }
        }

        private void btControl_Load(object sender, EventArgs e)
        {

        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving runs on every close, so values typed into the connection tabs carry over to
            // the next start through FormMain_Load.
            SaveConfig();
        }

        private void winDrvControl_Load(object sender, EventArgs e)
        {

        }

        private void 检查最新版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Manual check with ReportErrors on, so the updater reports failures to the user,
            // unlike the quiet startup check.
            AutoUpdaterDotNET.AutoUpdater.ReportErrors = true;
            AutoUpdaterDotNET.AutoUpdater.RunUpdateAsAdmin = false;
            AutoUpdaterDotNET.AutoUpdater.Start(@"https://updates.example/printertest/updates/AutoUpdater.xml");
        }
    }
}
