namespace Elremex.UI
{
    partial class ZDataGrid
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ExFlowLayoutPanel bottomPanel;
        private ExImageButton btFirst;
        private System.Windows.Forms.Label label1;
        private ExComboBox comboCurrentPage;
        private System.Windows.Forms.Label lbCountPerPage;
        private ExComboBox comboPagePerCount;
        private System.Windows.Forms.Label lbTotal;
        private ExImageButton btNext;
        private ExImageButton btEdit;
        private ExImageButton btDelete;
        private ExImageButton btRefresh;
        private ExImageButton btExcel;
        private ExImageButton btPrint;
        private System.Windows.Forms.Label lbTitle;
        public System.Windows.Forms.Panel titlePanel;
        private System.Windows.Forms.ToolTip toolTip1;
        private ExFlowLayoutPanel cPanel;
        private ExImageButton btAdd;
        private System.Windows.Forms.ComboBox cbDataSoreceList;
        private ZPanel topPanel;
        private ExFlowLayoutPanel searchPanel;
        private ExSmartTextBox txtCondition;
        private ExImageButton btLast;
        private ExImageButton btPre;
        private ExDataGridView dataGrid;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZDataGrid));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.topPanel = new Elremex.UI.ZPanel();
            this.cPanel = new Elremex.UI.ExFlowLayoutPanel();
            this.btAdd = new Elremex.UI.ExImageButton();
            this.btEdit = new Elremex.UI.ExImageButton();
            this.btDelete = new Elremex.UI.ExImageButton();
            this.btRefresh = new Elremex.UI.ExImageButton();
            this.btExcel = new Elremex.UI.ExImageButton();
            this.btPrint = new Elremex.UI.ExImageButton();
            this.searchPanel = new Elremex.UI.ExFlowLayoutPanel();
            this.txtCondition = new Elremex.UI.ExSmartTextBox();
            this.cbDataSoreceList = new System.Windows.Forms.ComboBox();
            this.bottomPanel = new Elremex.UI.ExFlowLayoutPanel();
            this.btFirst = new Elremex.UI.ExImageButton();
            this.btPre = new Elremex.UI.ExImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboCurrentPage = new Elremex.UI.ExComboBox();
            this.lbCountPerPage = new System.Windows.Forms.Label();
            this.comboPagePerCount = new Elremex.UI.ExComboBox();
            this.btNext = new Elremex.UI.ExImageButton();
            this.btLast = new Elremex.UI.ExImageButton();
            this.lbTotal = new System.Windows.Forms.Label();
            this.dataGrid = new Elremex.UI.ExDataGridView();
            this.titlePanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.cPanel.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(172)))), ((int)(((byte)(237)))));
            this.titlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.titlePanel.Controls.Add(this.lbTitle);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(677, 30);
            this.titlePanel.TabIndex = 3;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbTitle.Size = new System.Drawing.Size(677, 30);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "列表";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // topPanel
            // 
            this.topPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topPanel.Controls.Add(this.cPanel);
            this.topPanel.Controls.Add(this.searchPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 30);
            this.topPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(677, 35);
            this.topPanel.TabIndex = 16;
            // 
            // cPanel
            // 
            this.cPanel.BackColor = System.Drawing.Color.White;
            this.cPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cPanel.Controls.Add(this.btAdd);
            this.cPanel.Controls.Add(this.btEdit);
            this.cPanel.Controls.Add(this.btDelete);
            this.cPanel.Controls.Add(this.btRefresh);
            this.cPanel.Controls.Add(this.btExcel);
            this.cPanel.Controls.Add(this.btPrint);
            this.cPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPanel.Location = new System.Drawing.Point(0, 0);
            this.cPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPanel.Name = "cPanel";
            this.cPanel.Size = new System.Drawing.Size(315, 35);
            this.cPanel.TabIndex = 1;
            // 
            // btAdd
            // 
            this.btAdd.BackgroundImage = global::Elremex.UI.Properties.Resources.新增;
            this.btAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAdd.Command = null;
            this.btAdd.ExActiveBackgroundImage = global::Elremex.UI.Properties.Resources.新增_激活;
            this.btAdd.ExBackgroundImage = global::Elremex.UI.Properties.Resources.新增;
            this.btAdd.ExHoverBackgroundImage = global::Elremex.UI.Properties.Resources.新增_悬浮;
            this.btAdd.FlatAppearance.BorderSize = 0;
            this.btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdd.Location = new System.Drawing.Point(5, 5);
            this.btAdd.Margin = new System.Windows.Forms.Padding(5);
            this.btAdd.Name = "btAdd";
            this.btAdd.Selectable = true;
            this.btAdd.Size = new System.Drawing.Size(25, 25);
            this.btAdd.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btAdd, "新增(N)");
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btEdit
            // 
            this.btEdit.BackgroundImage = global::Elremex.UI.Properties.Resources.编辑;
            this.btEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btEdit.Command = null;
            this.btEdit.ExActiveBackgroundImage = global::Elremex.UI.Properties.Resources.编辑_激活;
            this.btEdit.ExBackgroundImage = global::Elremex.UI.Properties.Resources.编辑;
            this.btEdit.ExHoverBackgroundImage = global::Elremex.UI.Properties.Resources.编辑_悬浮;
            this.btEdit.FlatAppearance.BorderSize = 0;
            this.btEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEdit.Location = new System.Drawing.Point(40, 5);
            this.btEdit.Margin = new System.Windows.Forms.Padding(5);
            this.btEdit.Name = "btEdit";
            this.btEdit.Selectable = true;
            this.btEdit.Size = new System.Drawing.Size(25, 25);
            this.btEdit.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btEdit, "编辑(E)");
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btDelete
            // 
            this.btDelete.BackgroundImage = global::Elremex.UI.Properties.Resources.删除1;
            this.btDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDelete.Command = null;
            this.btDelete.ExActiveBackgroundImage = global::Elremex.UI.Properties.Resources.删除_激活1;
            this.btDelete.ExBackgroundImage = global::Elremex.UI.Properties.Resources.删除1;
            this.btDelete.ExHoverBackgroundImage = global::Elremex.UI.Properties.Resources.删除_悬浮;
            this.btDelete.FlatAppearance.BorderSize = 0;
            this.btDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDelete.Location = new System.Drawing.Point(75, 5);
            this.btDelete.Margin = new System.Windows.Forms.Padding(5);
            this.btDelete.Name = "btDelete";
            this.btDelete.Selectable = true;
            this.btDelete.Size = new System.Drawing.Size(25, 25);
            this.btDelete.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btDelete, "删除(D)");
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btRefresh
            // 
            this.btRefresh.BackgroundImage = global::Elremex.UI.Properties.Resources.刷新;
            this.btRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btRefresh.Command = null;
            this.btRefresh.ExActiveBackgroundImage = global::Elremex.UI.Properties.Resources.刷新_激活;
            this.btRefresh.ExBackgroundImage = global::Elremex.UI.Properties.Resources.刷新;
            this.btRefresh.ExHoverBackgroundImage = global::Elremex.UI.Properties.Resources.刷新_悬浮;
            this.btRefresh.FlatAppearance.BorderSize = 0;
            this.btRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRefresh.Location = new System.Drawing.Point(110, 5);
            this.btRefresh.Margin = new System.Windows.Forms.Padding(5);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Selectable = true;
            this.btRefresh.Size = new System.Drawing.Size(25, 25);
            this.btRefresh.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btRefresh, "刷新(R)");
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // btExcel
            // 
            this.btExcel.BackgroundImage = global::Elremex.UI.Properties.Resources.导出excel;
            this.btExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btExcel.Command = null;
            this.btExcel.ExActiveBackgroundImage = global::Elremex.UI.Properties.Resources.导出_激活;
            this.btExcel.ExBackgroundImage = global::Elremex.UI.Properties.Resources.导出excel;
            this.btExcel.ExHoverBackgroundImage = global::Elremex.UI.Properties.Resources.导出_悬浮;
            this.btExcel.FlatAppearance.BorderSize = 0;
            this.btExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExcel.Location = new System.Drawing.Point(145, 5);
            this.btExcel.Margin = new System.Windows.Forms.Padding(5);
            this.btExcel.Name = "btExcel";
            this.btExcel.Selectable = true;
            this.btExcel.Size = new System.Drawing.Size(25, 25);
            this.btExcel.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btExcel, "导出Excel(G)");
            this.btExcel.UseVisualStyleBackColor = true;
            this.btExcel.Click += new System.EventHandler(this.btExcel_Click);
            // 
            // btPrint
            // 
            this.btPrint.BackgroundImage = global::Elremex.UI.Properties.Resources.打印;
            this.btPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btPrint.Command = null;
            this.btPrint.ExActiveBackgroundImage = global::Elremex.UI.Properties.Resources.打印_激活;
            this.btPrint.ExBackgroundImage = global::Elremex.UI.Properties.Resources.打印;
            this.btPrint.ExHoverBackgroundImage = global::Elremex.UI.Properties.Resources.打印_悬浮;
            this.btPrint.FlatAppearance.BorderSize = 0;
            this.btPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrint.Location = new System.Drawing.Point(180, 5);
            this.btPrint.Margin = new System.Windows.Forms.Padding(5);
            this.btPrint.Name = "btPrint";
            this.btPrint.Selectable = true;
            this.btPrint.Size = new System.Drawing.Size(25, 25);
            this.btPrint.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btPrint, "打印(P)");
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Visible = false;
            // 
            // searchPanel
            // 
            this.searchPanel.BackColor = System.Drawing.Color.White;
            this.searchPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.searchPanel.Controls.Add(this.txtCondition);
            this.searchPanel.Controls.Add(this.cbDataSoreceList);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.searchPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.searchPanel.Location = new System.Drawing.Point(315, 0);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(362, 35);
            this.searchPanel.TabIndex = 0;
            // 
            // txtCondition
            // 
            this.txtCondition.BackColor = System.Drawing.Color.White;
            this.txtCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCondition.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtCondition.IconActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(172)))), ((int)(((byte)(237)))));
            this.txtCondition.IconActiveImage = ((System.Drawing.Image)(resources.GetObject("txtCondition.IconActiveImage")));
            this.txtCondition.IconBackgroundColor = System.Drawing.SystemColors.Control;
            this.txtCondition.IconImage = ((System.Drawing.Image)(resources.GetObject("txtCondition.IconImage")));
            this.txtCondition.Location = new System.Drawing.Point(176, 5);
            this.txtCondition.Margin = new System.Windows.Forms.Padding(5);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtCondition.ShowIcon = true;
            this.txtCondition.Size = new System.Drawing.Size(181, 25);
            this.txtCondition.TabIndex = 16;
            this.txtCondition.WaterMarkText = "请输入查询内容";
            this.txtCondition.IconClick += new System.EventHandler(this.btInquery_Click);
            this.txtCondition.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCondition_KeyUp);
            // 
            // cbDataSoreceList
            // 
            this.cbDataSoreceList.DisplayMember = "disPlayName";
            this.cbDataSoreceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataSoreceList.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbDataSoreceList.FormattingEnabled = true;
            this.cbDataSoreceList.Location = new System.Drawing.Point(75, 5);
            this.cbDataSoreceList.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.cbDataSoreceList.Name = "cbDataSoreceList";
            this.cbDataSoreceList.Size = new System.Drawing.Size(96, 27);
            this.cbDataSoreceList.TabIndex = 15;
            this.cbDataSoreceList.ValueMember = "name";
            // 
            // bottomPanel
            // 
            this.bottomPanel.AutoSize = true;
            this.bottomPanel.BackColor = System.Drawing.Color.White;
            this.bottomPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bottomPanel.Controls.Add(this.btFirst);
            this.bottomPanel.Controls.Add(this.btPre);
            this.bottomPanel.Controls.Add(this.label1);
            this.bottomPanel.Controls.Add(this.comboCurrentPage);
            this.bottomPanel.Controls.Add(this.lbCountPerPage);
            this.bottomPanel.Controls.Add(this.comboPagePerCount);
            this.bottomPanel.Controls.Add(this.btNext);
            this.bottomPanel.Controls.Add(this.btLast);
            this.bottomPanel.Controls.Add(this.lbTotal);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.bottomPanel.Location = new System.Drawing.Point(0, 426);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.bottomPanel.Size = new System.Drawing.Size(677, 39);
            this.bottomPanel.TabIndex = 0;
            // 
            // btFirst
            // 
            this.btFirst.BackgroundImage = global::Elremex.UI.Properties.Resources.首页;
            this.btFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btFirst.Command = null;
            this.btFirst.ExActiveBackgroundImage = null;
            this.btFirst.ExBackgroundImage = global::Elremex.UI.Properties.Resources.首页;
            this.btFirst.ExHoverBackgroundImage = null;
            this.btFirst.FlatAppearance.BorderSize = 0;
            this.btFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFirst.Location = new System.Drawing.Point(10, 7);
            this.btFirst.Margin = new System.Windows.Forms.Padding(10, 5, 3, 5);
            this.btFirst.Name = "btFirst";
            this.btFirst.Selectable = true;
            this.btFirst.Size = new System.Drawing.Size(25, 25);
            this.btFirst.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btFirst, "跳转到第一页");
            this.btFirst.UseVisualStyleBackColor = true;
            this.btFirst.Click += new System.EventHandler(this.btFirst_Click);
            // 
            // btPre
            // 
            this.btPre.BackgroundImage = global::Elremex.UI.Properties.Resources.上一页;
            this.btPre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btPre.Command = null;
            this.btPre.ExActiveBackgroundImage = null;
            this.btPre.ExBackgroundImage = global::Elremex.UI.Properties.Resources.上一页;
            this.btPre.ExHoverBackgroundImage = null;
            this.btPre.FlatAppearance.BorderSize = 0;
            this.btPre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPre.Location = new System.Drawing.Point(41, 7);
            this.btPre.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.btPre.Name = "btPre";
            this.btPre.Selectable = true;
            this.btPre.Size = new System.Drawing.Size(25, 25);
            this.btPre.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btPre, "上一页");
            this.btPre.UseVisualStyleBackColor = true;
            this.btPre.Click += new System.EventHandler(this.btPre_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.Location = new System.Drawing.Point(72, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 7, 0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "第";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboCurrentPage
            // 
            this.comboCurrentPage.BorderColor = System.Drawing.Color.Gray;
            this.comboCurrentPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCurrentPage.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.comboCurrentPage.ForeColor = System.Drawing.Color.Black;
            this.comboCurrentPage.FormattingEnabled = true;
            this.comboCurrentPage.Location = new System.Drawing.Point(96, 7);
            this.comboCurrentPage.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboCurrentPage.Name = "comboCurrentPage";
            this.comboCurrentPage.Size = new System.Drawing.Size(47, 24);
            this.comboCurrentPage.TabIndex = 3;
            this.comboCurrentPage.SelectedIndexChanged += new System.EventHandler(this.comboCurrentPage_SelectedIndexChanged);
            // 
            // lbCountPerPage
            // 
            this.lbCountPerPage.AutoSize = true;
            this.lbCountPerPage.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbCountPerPage.Location = new System.Drawing.Point(148, 9);
            this.lbCountPerPage.Margin = new System.Windows.Forms.Padding(5, 7, 0, 5);
            this.lbCountPerPage.Name = "lbCountPerPage";
            this.lbCountPerPage.Size = new System.Drawing.Size(144, 20);
            this.lbCountPerPage.TabIndex = 4;
            this.lbCountPerPage.Text = "页/共5页，每页显示";
            this.lbCountPerPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboPagePerCount
            // 
            this.comboPagePerCount.BorderColor = System.Drawing.Color.Gray;
            this.comboPagePerCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPagePerCount.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.comboPagePerCount.ForeColor = System.Drawing.Color.Black;
            this.comboPagePerCount.FormattingEnabled = true;
            this.comboPagePerCount.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.comboPagePerCount.Location = new System.Drawing.Point(295, 7);
            this.comboPagePerCount.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.comboPagePerCount.Name = "comboPagePerCount";
            this.comboPagePerCount.Size = new System.Drawing.Size(47, 24);
            this.comboPagePerCount.TabIndex = 5;
            this.comboPagePerCount.SelectedIndexChanged += new System.EventHandler(this.comboPagePerCount_SelectedIndexChanged);
            // 
            // btNext
            // 
            this.btNext.BackgroundImage = global::Elremex.UI.Properties.Resources.下一页;
            this.btNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btNext.Command = null;
            this.btNext.ExActiveBackgroundImage = null;
            this.btNext.ExBackgroundImage = global::Elremex.UI.Properties.Resources.下一页;
            this.btNext.ExHoverBackgroundImage = null;
            this.btNext.FlatAppearance.BorderSize = 0;
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.Location = new System.Drawing.Point(352, 7);
            this.btNext.Margin = new System.Windows.Forms.Padding(10, 5, 3, 5);
            this.btNext.Name = "btNext";
            this.btNext.Selectable = true;
            this.btNext.Size = new System.Drawing.Size(25, 25);
            this.btNext.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btNext, "下一页");
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btLast
            // 
            this.btLast.BackgroundImage = global::Elremex.UI.Properties.Resources.尾页;
            this.btLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btLast.Command = null;
            this.btLast.ExActiveBackgroundImage = null;
            this.btLast.ExBackgroundImage = global::Elremex.UI.Properties.Resources.尾页;
            this.btLast.ExHoverBackgroundImage = null;
            this.btLast.FlatAppearance.BorderSize = 0;
            this.btLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLast.Location = new System.Drawing.Point(383, 7);
            this.btLast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btLast.Name = "btLast";
            this.btLast.Selectable = true;
            this.btLast.Size = new System.Drawing.Size(25, 25);
            this.btLast.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btLast, "跳到最后一页");
            this.btLast.UseVisualStyleBackColor = true;
            this.btLast.Click += new System.EventHandler(this.btLast_Click);
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbTotal.Location = new System.Drawing.Point(416, 7);
            this.lbTotal.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(96, 20);
            this.lbTotal.TabIndex = 6;
            this.lbTotal.Text = "总记录100条";
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dataGrid.Location = new System.Drawing.Point(0, 65);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowHeadersWidth = 80;
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.ShowBorder = true;
            this.dataGrid.Size = new System.Drawing.Size(677, 361);
            this.dataGrid.TabIndex = 2;
            this.dataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellClick);
            this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellDoubleClick);
            this.dataGrid.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGrid_ColumnDisplayIndexChanged);
            this.dataGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGrid_ColumnWidthChanged);
            this.dataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGrid_RowsAdded);
            // 
            // ZDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.titlePanel);
            this.Name = "ZDataGrid";
            this.Size = new System.Drawing.Size(677, 465);
            this.Load += new System.EventHandler(this.ZDataGrid_Load);
            this.SizeChanged += new System.EventHandler(this.ZDataGrid_SizeChanged);
            this.titlePanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.cPanel.ResumeLayout(false);
            this.searchPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
