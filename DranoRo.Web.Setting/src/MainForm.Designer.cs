namespace DranoRo.Web.Setting
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbDisableZoom = new System.Windows.Forms.CheckBox();
            this.cbDisableDownload = new System.Windows.Forms.CheckBox();
            this.cbChromeHD = new System.Windows.Forms.CheckBox();
            this.cbChromeSpeedUp = new System.Windows.Forms.CheckBox();
            this.btNewIe = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.nmInVisibleTool = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nmGoHomeMin = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.txtExitPwd = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbChromeType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbAutoShowTool = new System.Windows.Forms.CheckBox();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btSaveKey = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.linkLabelRight = new System.Windows.Forms.LinkLabel();
            this.txtRightPath = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbRightType = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRightName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSwitch = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabelLeft = new System.Windows.Forms.LinkLabel();
            this.txtLeftPath = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbLeftType = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLeftName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtChangInput = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDown = new System.Windows.Forms.TextBox();
            this.txtUp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdGroup = new System.Windows.Forms.GroupBox();
            this.itemGroup = new System.Windows.Forms.GroupBox();
            this.cmdChangeImage = new System.Windows.Forms.LinkLabel();
            this.itemImage = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.btFilterRemove = new System.Windows.Forms.Button();
            this.lvFilter = new System.Windows.Forms.ListView();
            this.btFilterAdd = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cbFilter = new System.Windows.Forms.CheckBox();
            this.txtFilterWeb = new Elremex.UI.CustomUI.TextBoxWithBorder();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cbFlash = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmInVisibleTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmGoHomeMin)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.cmdGroup.SuspendLayout();
            this.itemGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemImage)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(819, 530);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbFlash);
            this.tabPage1.Controls.Add(this.cbDisableZoom);
            this.tabPage1.Controls.Add(this.cbDisableDownload);
            this.tabPage1.Controls.Add(this.cbChromeHD);
            this.tabPage1.Controls.Add(this.cbChromeSpeedUp);
            this.tabPage1.Controls.Add(this.btNewIe);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.nmInVisibleTool);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.nmGoHomeMin);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtExitPwd);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.cbChromeType);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cbAutoShowTool);
            this.tabPage1.Controls.Add(this.txtUrl);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(811, 504);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cbDisableZoom
            // 
            this.cbDisableZoom.AutoSize = true;
            this.cbDisableZoom.Location = new System.Drawing.Point(243, 154);
            this.cbDisableZoom.Name = "cbDisableZoom";
            this.cbDisableZoom.Size = new System.Drawing.Size(144, 16);
            this.cbDisableZoom.TabIndex = 23;
            this.cbDisableZoom.Text = "IE浏览器禁用放大缩小";
            this.cbDisableZoom.UseVisualStyleBackColor = true;
            this.cbDisableZoom.CheckedChanged += new System.EventHandler(this.cbDisableZoom_CheckedChanged);
            // 
            // cbDisableDownload
            // 
            this.cbDisableDownload.AutoSize = true;
            this.cbDisableDownload.Location = new System.Drawing.Point(243, 114);
            this.cbDisableDownload.Name = "cbDisableDownload";
            this.cbDisableDownload.Size = new System.Drawing.Size(120, 16);
            this.cbDisableDownload.TabIndex = 22;
            this.cbDisableDownload.Text = "IE浏览器禁用下载";
            this.cbDisableDownload.UseVisualStyleBackColor = true;
            this.cbDisableDownload.CheckedChanged += new System.EventHandler(this.cbDisableDownload_CheckedChanged);
            // 
            // cbChromeHD
            // 
            this.cbChromeHD.AutoSize = true;
            this.cbChromeHD.Location = new System.Drawing.Point(15, 6);
            this.cbChromeHD.Name = "cbChromeHD";
            this.cbChromeHD.Size = new System.Drawing.Size(192, 16);
            this.cbChromeHD.TabIndex = 21;
            this.cbChromeHD.Text = "Google浏览器启动高分辨率支持";
            this.cbChromeHD.UseVisualStyleBackColor = true;
            this.cbChromeHD.Visible = false;
            this.cbChromeHD.CheckedChanged += new System.EventHandler(this.cbChromeHD_CheckedChanged);
            // 
            // cbChromeSpeedUp
            // 
            this.cbChromeSpeedUp.AutoSize = true;
            this.cbChromeSpeedUp.Location = new System.Drawing.Point(39, 114);
            this.cbChromeSpeedUp.Name = "cbChromeSpeedUp";
            this.cbChromeSpeedUp.Size = new System.Drawing.Size(168, 16);
            this.cbChromeSpeedUp.TabIndex = 20;
            this.cbChromeSpeedUp.Text = "Google浏览器启动硬件加速";
            this.cbChromeSpeedUp.UseVisualStyleBackColor = true;
            this.cbChromeSpeedUp.CheckedChanged += new System.EventHandler(this.cbChromeSpeedUp_CheckedChanged);
            // 
            // btNewIe
            // 
            this.btNewIe.Location = new System.Drawing.Point(283, 67);
            this.btNewIe.Name = "btNewIe";
            this.btNewIe.Size = new System.Drawing.Size(100, 23);
            this.btNewIe.TabIndex = 19;
            this.btNewIe.Text = "使用最新版IE";
            this.btNewIe.UseVisualStyleBackColor = true;
            this.btNewIe.Click += new System.EventHandler(this.btNewIe_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(347, 199);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 12);
            this.label12.TabIndex = 18;
            this.label12.Text = "(0表示不自动隐藏)";
            // 
            // nmInVisibleTool
            // 
            this.nmInVisibleTool.Location = new System.Drawing.Point(169, 197);
            this.nmInVisibleTool.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nmInVisibleTool.Name = "nmInVisibleTool";
            this.nmInVisibleTool.Size = new System.Drawing.Size(172, 21);
            this.nmInVisibleTool.TabIndex = 17;
            this.nmInVisibleTool.ValueChanged += new System.EventHandler(this.nmInVisibleTool_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(38, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 12);
            this.label11.TabIndex = 16;
            this.label11.Text = "自动隐藏工具栏(秒)：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(347, 233);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(131, 12);
            this.label10.TabIndex = 15;
            this.label10.Text = "(0表示不自动回到首页)";
            // 
            // nmGoHomeMin
            // 
            this.nmGoHomeMin.Location = new System.Drawing.Point(169, 230);
            this.nmGoHomeMin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nmGoHomeMin.Name = "nmGoHomeMin";
            this.nmGoHomeMin.Size = new System.Drawing.Size(172, 21);
            this.nmGoHomeMin.TabIndex = 14;
            this.nmGoHomeMin.ValueChanged += new System.EventHandler(this.nmGoHomeMin_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(38, 233);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "自动回到首页(分钟)：";
            // 
            // txtExitPwd
            // 
            this.txtExitPwd.Location = new System.Drawing.Point(118, 280);
            this.txtExitPwd.Name = "txtExitPwd";
            this.txtExitPwd.Size = new System.Drawing.Size(159, 21);
            this.txtExitPwd.TabIndex = 12;
            this.txtExitPwd.UseSystemPasswordChar = true;
            this.txtExitPwd.TextChanged += new System.EventHandler(this.txtExitPwd_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "退出密码：";
            // 
            // cbChromeType
            // 
            this.cbChromeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChromeType.FormattingEnabled = true;
            this.cbChromeType.Items.AddRange(new object[] {
            "IE",
            "Google"});
            this.cbChromeType.Location = new System.Drawing.Point(106, 67);
            this.cbChromeType.Name = "cbChromeType";
            this.cbChromeType.Size = new System.Drawing.Size(159, 20);
            this.cbChromeType.TabIndex = 10;
            this.cbChromeType.SelectedIndexChanged += new System.EventHandler(this.cbChromeType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "浏览器：";
            // 
            // cbAutoShowTool
            // 
            this.cbAutoShowTool.AutoSize = true;
            this.cbAutoShowTool.Location = new System.Drawing.Point(39, 154);
            this.cbAutoShowTool.Name = "cbAutoShowTool";
            this.cbAutoShowTool.Size = new System.Drawing.Size(132, 16);
            this.cbAutoShowTool.TabIndex = 6;
            this.cbAutoShowTool.Text = "下滑自动显示工具栏";
            this.cbAutoShowTool.UseVisualStyleBackColor = true;
            this.cbAutoShowTool.CheckedChanged += new System.EventHandler(this.cbAutoShowTool_CheckedChanged);
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(106, 27);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(462, 21);
            this.txtUrl.TabIndex = 5;
            this.txtUrl.TextChanged += new System.EventHandler(this.txtUrl_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "首页：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btSaveKey);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.cmdGroup);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(811, 504);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "按键设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btSaveKey
            // 
            this.btSaveKey.Location = new System.Drawing.Point(300, 443);
            this.btSaveKey.Name = "btSaveKey";
            this.btSaveKey.Size = new System.Drawing.Size(122, 35);
            this.btSaveKey.TabIndex = 12;
            this.btSaveKey.Text = "保存";
            this.btSaveKey.UseVisualStyleBackColor = true;
            this.btSaveKey.Click += new System.EventHandler(this.btSaveKey_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.linkLabelRight);
            this.groupBox3.Controls.Add(this.txtRightPath);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.cbRightType);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtRightName);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtSwitch);
            this.groupBox3.Location = new System.Drawing.Point(8, 338);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(781, 87);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "键盘右键";
            // 
            // linkLabelRight
            // 
            this.linkLabelRight.AutoSize = true;
            this.linkLabelRight.Location = new System.Drawing.Point(577, 50);
            this.linkLabelRight.Name = "linkLabelRight";
            this.linkLabelRight.Size = new System.Drawing.Size(53, 12);
            this.linkLabelRight.TabIndex = 12;
            this.linkLabelRight.TabStop = true;
            this.linkLabelRight.Text = "选择程序";
            this.linkLabelRight.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRight_LinkClicked);
            // 
            // txtRightPath
            // 
            this.txtRightPath.Location = new System.Drawing.Point(400, 45);
            this.txtRightPath.Name = "txtRightPath";
            this.txtRightPath.ReadOnly = true;
            this.txtRightPath.Size = new System.Drawing.Size(159, 21);
            this.txtRightPath.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(293, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "输入法程序路径：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(353, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "按键：";
            // 
            // cbRightType
            // 
            this.cbRightType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRightType.FormattingEnabled = true;
            this.cbRightType.Items.AddRange(new object[] {
            "按键",
            "调用输入法"});
            this.cbRightType.Location = new System.Drawing.Point(93, 47);
            this.cbRightType.Name = "cbRightType";
            this.cbRightType.Size = new System.Drawing.Size(152, 20);
            this.cbRightType.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 53);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 7;
            this.label18.Text = "按钮类型：";
            // 
            // txtRightName
            // 
            this.txtRightName.Location = new System.Drawing.Point(93, 19);
            this.txtRightName.MaxLength = 6;
            this.txtRightName.Name = "txtRightName";
            this.txtRightName.Size = new System.Drawing.Size(152, 21);
            this.txtRightName.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "显示名称：";
            // 
            // txtSwitch
            // 
            this.txtSwitch.Location = new System.Drawing.Point(400, 19);
            this.txtSwitch.Name = "txtSwitch";
            this.txtSwitch.ReadOnly = true;
            this.txtSwitch.Size = new System.Drawing.Size(159, 21);
            this.txtSwitch.TabIndex = 5;
            this.txtSwitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUp_KeyDown);
            this.txtSwitch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUp_KeyUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkLabelLeft);
            this.groupBox2.Controls.Add(this.txtLeftPath);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.cbLeftType);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtLeftName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtChangInput);
            this.groupBox2.Location = new System.Drawing.Point(8, 245);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(781, 87);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "键盘左键";
            // 
            // linkLabelLeft
            // 
            this.linkLabelLeft.AutoSize = true;
            this.linkLabelLeft.Location = new System.Drawing.Point(577, 50);
            this.linkLabelLeft.Name = "linkLabelLeft";
            this.linkLabelLeft.Size = new System.Drawing.Size(53, 12);
            this.linkLabelLeft.TabIndex = 12;
            this.linkLabelLeft.TabStop = true;
            this.linkLabelLeft.Text = "选择程序";
            this.linkLabelLeft.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLeft_LinkClicked);
            // 
            // txtLeftPath
            // 
            this.txtLeftPath.Location = new System.Drawing.Point(400, 45);
            this.txtLeftPath.Name = "txtLeftPath";
            this.txtLeftPath.ReadOnly = true;
            this.txtLeftPath.Size = new System.Drawing.Size(159, 21);
            this.txtLeftPath.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(293, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "输入法程序路径：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(353, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 9;
            this.label14.Text = "按键：";
            // 
            // cbLeftType
            // 
            this.cbLeftType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeftType.FormattingEnabled = true;
            this.cbLeftType.Items.AddRange(new object[] {
            "按键",
            "调用输入法"});
            this.cbLeftType.Location = new System.Drawing.Point(93, 47);
            this.cbLeftType.Name = "cbLeftType";
            this.cbLeftType.Size = new System.Drawing.Size(152, 20);
            this.cbLeftType.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 7;
            this.label13.Text = "按钮类型：";
            // 
            // txtLeftName
            // 
            this.txtLeftName.Location = new System.Drawing.Point(93, 19);
            this.txtLeftName.MaxLength = 6;
            this.txtLeftName.Name = "txtLeftName";
            this.txtLeftName.Size = new System.Drawing.Size(152, 21);
            this.txtLeftName.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "显示名称：";
            // 
            // txtChangInput
            // 
            this.txtChangInput.Location = new System.Drawing.Point(400, 19);
            this.txtChangInput.Name = "txtChangInput";
            this.txtChangInput.ReadOnly = true;
            this.txtChangInput.Size = new System.Drawing.Size(159, 21);
            this.txtChangInput.TabIndex = 5;
            this.txtChangInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUp_KeyDown);
            this.txtChangInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUp_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDown);
            this.groupBox1.Controls.Add(this.txtUp);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(498, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 214);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "特殊按键";
            // 
            // txtDown
            // 
            this.txtDown.Location = new System.Drawing.Point(105, 82);
            this.txtDown.Name = "txtDown";
            this.txtDown.ReadOnly = true;
            this.txtDown.Size = new System.Drawing.Size(159, 21);
            this.txtDown.TabIndex = 4;
            this.txtDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUp_KeyDown);
            this.txtDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUp_KeyUp);
            // 
            // txtUp
            // 
            this.txtUp.Location = new System.Drawing.Point(105, 37);
            this.txtUp.Name = "txtUp";
            this.txtUp.ReadOnly = true;
            this.txtUp.Size = new System.Drawing.Size(159, 21);
            this.txtUp.TabIndex = 3;
            this.txtUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUp_KeyDown);
            this.txtUp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUp_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "向下箭头：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "向上箭头：";
            // 
            // cmdGroup
            // 
            this.cmdGroup.Controls.Add(this.itemGroup);
            this.cmdGroup.Location = new System.Drawing.Point(8, 16);
            this.cmdGroup.Name = "cmdGroup";
            this.cmdGroup.Size = new System.Drawing.Size(437, 223);
            this.cmdGroup.TabIndex = 9;
            this.cmdGroup.TabStop = false;
            this.cmdGroup.Text = "按键命令";
            // 
            // itemGroup
            // 
            this.itemGroup.Controls.Add(this.cmdChangeImage);
            this.itemGroup.Controls.Add(this.itemImage);
            this.itemGroup.Location = new System.Drawing.Point(292, 40);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Size = new System.Drawing.Size(122, 155);
            this.itemGroup.TabIndex = 0;
            this.itemGroup.TabStop = false;
            // 
            // cmdChangeImage
            // 
            this.cmdChangeImage.AutoSize = true;
            this.cmdChangeImage.Location = new System.Drawing.Point(28, 122);
            this.cmdChangeImage.Name = "cmdChangeImage";
            this.cmdChangeImage.Size = new System.Drawing.Size(53, 12);
            this.cmdChangeImage.TabIndex = 1;
            this.cmdChangeImage.TabStop = true;
            this.cmdChangeImage.Text = "更改图标";
            this.cmdChangeImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdChangeImage_LinkClicked);
            // 
            // itemImage
            // 
            this.itemImage.Location = new System.Drawing.Point(30, 42);
            this.itemImage.Name = "itemImage";
            this.itemImage.Size = new System.Drawing.Size(58, 58);
            this.itemImage.TabIndex = 0;
            this.itemImage.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.btFilterRemove);
            this.tabPage2.Controls.Add(this.lvFilter);
            this.tabPage2.Controls.Add(this.btFilterAdd);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.cbFilter);
            this.tabPage2.Controls.Add(this.txtFilterWeb);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(811, 504);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置白名单";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F);
            this.label7.Location = new System.Drawing.Point(17, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "信任网站";
            // 
            // btFilterRemove
            // 
            this.btFilterRemove.Location = new System.Drawing.Point(347, 178);
            this.btFilterRemove.Name = "btFilterRemove";
            this.btFilterRemove.Size = new System.Drawing.Size(93, 25);
            this.btFilterRemove.TabIndex = 12;
            this.btFilterRemove.Text = "删除";
            this.btFilterRemove.UseVisualStyleBackColor = true;
            this.btFilterRemove.Click += new System.EventHandler(this.btFilterRemove_Click);
            // 
            // lvFilter
            // 
            this.lvFilter.FullRowSelect = true;
            this.lvFilter.Location = new System.Drawing.Point(19, 178);
            this.lvFilter.MultiSelect = false;
            this.lvFilter.Name = "lvFilter";
            this.lvFilter.Size = new System.Drawing.Size(307, 236);
            this.lvFilter.TabIndex = 11;
            this.lvFilter.UseCompatibleStateImageBehavior = false;
            this.lvFilter.View = System.Windows.Forms.View.List;
            // 
            // btFilterAdd
            // 
            this.btFilterAdd.Location = new System.Drawing.Point(347, 97);
            this.btFilterAdd.Name = "btFilterAdd";
            this.btFilterAdd.Size = new System.Drawing.Size(93, 25);
            this.btFilterAdd.TabIndex = 10;
            this.btFilterAdd.Text = "增加";
            this.btFilterAdd.UseVisualStyleBackColor = true;
            this.btFilterAdd.Click += new System.EventHandler(this.btFilterAdd_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F);
            this.label6.Location = new System.Drawing.Point(17, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "将该网站加入到白名单";
            // 
            // cbFilter
            // 
            this.cbFilter.AutoSize = true;
            this.cbFilter.Location = new System.Drawing.Point(19, 22);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new System.Drawing.Size(84, 16);
            this.cbFilter.TabIndex = 7;
            this.cbFilter.Text = "启用白名单";
            this.cbFilter.UseVisualStyleBackColor = true;
            this.cbFilter.CheckedChanged += new System.EventHandler(this.cbFilter_CheckedChanged);
            // 
            // txtFilterWeb
            // 
            this.txtFilterWeb.BorderColor = System.Drawing.Color.FromArgb(60, 157, 255);
            this.txtFilterWeb.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtFilterWeb.Location = new System.Drawing.Point(19, 97);
            this.txtFilterWeb.Name = "txtFilterWeb";
            this.txtFilterWeb.Size = new System.Drawing.Size(307, 25);
            this.txtFilterWeb.TabIndex = 9;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cbFlash
            // 
            this.cbFlash.AutoSize = true;
            this.cbFlash.Location = new System.Drawing.Point(400, 114);
            this.cbFlash.Name = "cbFlash";
            this.cbFlash.Size = new System.Drawing.Size(150, 16);
            this.cbFlash.TabIndex = 24;
            this.cbFlash.Text = "Google浏览器启动Flash";
            this.cbFlash.UseVisualStyleBackColor = true;
            this.cbFlash.CheckedChanged += new System.EventHandler(this.cbFlash_CheckedChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 530);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contoso触摸屏浏览器设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmInVisibleTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmGoHomeMin)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.cmdGroup.ResumeLayout(false);
            this.itemGroup.ResumeLayout(false);
            this.itemGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemImage)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbAutoShowTool;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ComboBox cbChromeType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox cbFilter;
        private Elremex.UI.CustomUI.TextBoxWithBorder txtFilterWeb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btFilterAdd;
        private System.Windows.Forms.Button btFilterRemove;
        private System.Windows.Forms.ListView lvFilter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtExitPwd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nmGoHomeMin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nmInVisibleTool;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btNewIe;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbLeftType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtLeftName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSwitch;
        private System.Windows.Forms.TextBox txtDown;
        private System.Windows.Forms.TextBox txtUp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox cmdGroup;
        private System.Windows.Forms.GroupBox itemGroup;
        private System.Windows.Forms.LinkLabel cmdChangeImage;
        private System.Windows.Forms.PictureBox itemImage;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.LinkLabel linkLabelLeft;
        private System.Windows.Forms.TextBox txtLeftPath;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.LinkLabel linkLabelRight;
        private System.Windows.Forms.TextBox txtRightPath;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbRightType;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRightName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtChangInput;
        private System.Windows.Forms.Button btSaveKey;
        private System.Windows.Forms.CheckBox cbChromeSpeedUp;
        private System.Windows.Forms.CheckBox cbChromeHD;
        private System.Windows.Forms.CheckBox cbDisableZoom;
        private System.Windows.Forms.CheckBox cbDisableDownload;
        private System.Windows.Forms.CheckBox cbFlash;
    }
}
