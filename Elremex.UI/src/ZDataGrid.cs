/*
 * Wraps an ExDataGridView in a user control with a title bar, a toolbar, a search box and a paging
 * bar. A caller attaches handlers and then calls init<T>. That call builds columns from the
 * DataSourceAttribute on T's properties, restores the saved column order, widths and page size
 * from a file named after the title, and hides the toolbar buttons and search controls that have
 * no handler. Page changes go through CurrentPage, which raises getDataAction(page, size). The
 * handler sends its rows back through setData(data, totals), which updates TotalItems and the page
 * combo without loading again, then binds and numbers the rows. Export writes either the shown
 * rows or all items collected through LoadAllDataCommand to an .xls or .xlsx file with NPOI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using DalsaVo;
using DalsaVo.Attributes;

namespace Elremex.UI
{
    /// <summary>
    ///     DataGrid控件
    /// </summary>
    public partial class ZDataGrid : UserControl
    {
        /// <summary>
        /// Stays false until init&lt;T&gt; has finished. While it is false, CurrentPage only stores
        /// the page and loads nothing, a change of comboPagePerCount is ignored, and
        /// createNewOrder() saves no layout. setData(data, totals) also clears it for a short time.
        /// </summary>
        private bool inited;

        /// <summary>
        /// Set only while the CurrentPage setter changes comboCurrentPage.SelectedIndex itself.
        /// This keeps comboCurrentPage_SelectedIndexChanged from feeding the same page back into
        /// CurrentPage.
        /// </summary>
        private bool changeCurrentPage;

        /// <summary>
        /// Path of the layout file. reOrderColumn sets it, so it is null before the first column
        /// load, and createNewOrder() writes nothing until then.
        /// </summary>
        private string sortFileName;

        /// <summary>
        /// Read by writeExcel to decide whether a title row goes above the header row.
        /// </summary>
        private bool _ExportWithTitle = true;

        /// <summary>
        /// Read by writeExcel to decide whether a row of column header texts comes before the data
        /// rows.
        /// </summary>
        private bool _ExportWithColumnHeader = true;

        /// <summary>
        ///     初始化
        /// </summary>
        public ZDataGrid()
        {

            this.InitializeComponent();
            // The field must exist before loadColumns clears it and adds the searchable
            // attributes.
            this.autoShowWaiting = true;//默认加载显示等待框
            dataSourceList = new List<DataSourceAttribute>();
        }

        /// <summary>
        /// ORs one extended window style bit into the parameters the base class builds. The style
        /// takes effect when the window handle is created, not when the property is read later.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var result = base.CreateParams;
                result.ExStyle |= 0x02000000;
                return result;
            }
        }

        /// <summary>
        /// 是否仅仅当做选择窗口
        /// </summary>
        public bool OnlyShowModel { get; set; }

        /// <summary>
        /// 显示标题
        /// </summary>
        public bool ShowTitlePanel
        {
            get { return titlePanel.Visible; }
            set { titlePanel.Visible = value; }
        }

        /// <summary>
        /// 控制面板
        /// </summary>
        public bool ShowControlanel
        {
            get { return topPanel.Visible; }
            set { topPanel.Visible = value; }
        }

        /// <summary>
        /// 分页面板
        /// </summary>
        public bool ShowBottomlanel
        {
            get { return bottomPanel.Visible; }
            set { bottomPanel.Visible = value; }
        }

        /// <summary>
        /// Returns the inner grid instance itself, so anything a caller changes on it (columns,
        /// widths, selection) also fires this control's handlers, such as layout saving.
        /// </summary>
        public DataGridView mainData
        {
            get { return this.dataGrid; }
        }

        /// <summary>
        /// 表格名称
        /// </summary>
        public string tableName
        {
            // The title text also serves as the table name. It is the DataTable and sheet name on
            // export, and through getWindowNames it is the name of the layout file. Renaming the
            // title therefore switches to a different saved layout.
            get { return this.lbTitle.Text; }
            set { this.lbTitle.Text = value; }
        }

        /// <summary>
        /// 是否可排序
        /// </summary>
        public bool Cansort
        {
            // Besides allowing column drag, this flag decides how getCurrentData maps a grid row
            // back to a bound item.
            get { return this.dataGrid.AllowUserToOrderColumns; }
            set { this.dataGrid.AllowUserToOrderColumns = value; }
        }

        /// <summary>
        /// Centres every paging control vertically in bottomPanel. Each top margin becomes half the
        /// spare height: a 39-pixel panel and a 25-pixel button give a top margin of 7. The left
        /// margin becomes 3, and the right and bottom margins become 0, which replaces the margins
        /// set in the designer.
        /// </summary>
        private void refreshBottomPanelAutoSize()
        {
            foreach (Control control in this.bottomPanel.Controls)
            {
                control.Margin = new Padding(3, (this.bottomPanel.Height - control.Height) / 2, 0, 0);
            }
        }

        /// <summary>
        /// 分页按钮尺寸
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        [System.ComponentModel.Description("分页按钮的大小")]
        public Size ImageSize
        {
            // The getter reads only btFirst, and the setter gives the same size to all four paging
            // buttons.
            get { return this.btFirst.Size; }
            set
            {
                this.btPre.Size = this.btFirst.Size = this.btLast.Size = this.btNext.Size = value;
            }
        }

        /// <summary>
        /// 首页按钮正常状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image FirstImage
        {
            get
            {
                return this.btFirst.ExBackgroundImage;
            }
            set
            {
                this.btFirst.ExBackgroundImage = value;
            }
        }

        /// <summary>
        /// 首页按钮悬浮状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image FirstHoverImage
        {
            get
            {
                return this.btFirst.ExHoverBackgroundImage;
            }
            set
            {
                this.btFirst.ExHoverBackgroundImage = value;
            }
        }

        /// <summary>
        /// 首页按钮选中状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image FirstActiveImage
        {
            get
            {
                return this.btFirst.ExActiveBackgroundImage;
            }
            set
            {
                this.btFirst.ExActiveBackgroundImage = value;
            }
        }

        /// <summary>
        /// 尾页按钮正常状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image LastImage
        {
            get
            {
                return this.btLast.ExBackgroundImage;
            }
            set
            {
                this.btLast.ExBackgroundImage = value;
            }
        }

        /// <summary>
        /// 尾页按钮悬浮状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image LastHoverImage
        {
            get
            {
                return this.btLast.ExHoverBackgroundImage;
            }
            set
            {
                this.btLast.ExHoverBackgroundImage = value;
            }
        }

        /// <summary>
        /// 尾页按钮选中状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image LastActiveImage
        {
            get
            {
                return this.btLast.ExActiveBackgroundImage;
            }
            set
            {
                this.btLast.ExActiveBackgroundImage = value;
            }
        }

        /// <summary>
        /// 上一页按钮正常状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image PreImage
        {
            get
            {
                return this.btPre.ExBackgroundImage;
            }
            set
            {
                this.btPre.ExBackgroundImage = value;
            }
        }

        /// <summary>
        /// 上一页按钮悬浮状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image PreHoverImage
        {
            get
            {
                return this.btPre.ExHoverBackgroundImage;
            }
            set
            {
                this.btPre.ExHoverBackgroundImage = value;
            }
        }

        /// <summary>
        /// 上一页按钮选中状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image PreActiveImage
        {
            get
            {
                return this.btPre.ExActiveBackgroundImage;
            }
            set
            {
                this.btPre.ExActiveBackgroundImage = value;
            }
        }

        /// <summary>
        /// 下一页按钮正常状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image NextImage
        {
            get
            {
                return this.btNext.ExBackgroundImage;
            }
            set
            {
                this.btNext.ExBackgroundImage = value;
            }
        }

        /// <summary>
        /// 下一页按钮悬浮状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image NextHoverImage
        {
            get
            {
                return this.btNext.ExHoverBackgroundImage;
            }
            set
            {
                this.btNext.ExHoverBackgroundImage = value;
            }
        }

        /// <summary>
        /// 下一页按钮选中状态背景图
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        public Image NextActiveImage
        {
            get
            {
                return this.btNext.ExActiveBackgroundImage;
            }
            set
            {
                this.btNext.ExActiveBackgroundImage = value;
            }
        }

        /// <summary>
        /// 字体
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        [System.ComponentModel.Description("分页按钮的字体")]
        public Font BottomFontSize
        {
            get { return this.lbTotal.Font; }
            set
            {
                // Applies to the three text labels only. The two combos have their own font in
                // BottomComboFontSize.
                this.lbCountPerPage.Font = this.lbTotal.Font = this.label1.Font = value;
            }
        }

        /// <summary>
        /// 下拉框宽度
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        [System.ComponentModel.Description("页数的宽度")]
        public int BottomComboWidth
        {
            get { return comboPagePerCount.Width; }
            set
            {
                // Sets both combos to the same width and then re-centres the panel's controls
                // vertically.
                this.comboPagePerCount.Width = this.comboCurrentPage.Width = value;
                this.refreshBottomPanelAutoSize();
            }
        }

        /// <summary>
        /// 下拉框字体
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        [System.ComponentModel.Description("页数的字体")]
        public Font BottomComboFontSize
        {
            get { return comboCurrentPage.Font; }
            set
            {
                // A new font can change the combo height, so the vertical margins are computed
                // again afterwards.
                this.comboCurrentPage.Font = this.comboPagePerCount.Font = value;
                this.refreshBottomPanelAutoSize();
            }
        }

        /// <summary>
        /// Left alignment means no left padding on bottomPanel. See refreshBottomAlignment.
        /// </summary>
        private HorizontalAlignment _BottomAlignment = HorizontalAlignment.Left;

        /// <summary>
        /// 分页水平对齐方式
        /// </summary>
        [System.ComponentModel.Category("分页面板")]
        [System.ComponentModel.Description("分页水平对齐方式")]
        public HorizontalAlignment BottomAlignment
        {
            get { return _BottomAlignment; }
            set
            {
                this._BottomAlignment = value;
                // Applied at once. It is also applied again when the size or TotalItems changes.
                this.refreshBottomAlignment();
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Runs on every repaint, so the vertical margins follow any change in control heights
            // without an explicit call.
            this.refreshBottomPanelAutoSize();
        }

        /// <summary>
        /// Left-aligns, centres or right-aligns the paging controls by setting only the left
        /// padding of bottomPanel. The width used is the sum of each visible control's width plus
        /// its left and right margins. With a 677-pixel control and 500 pixels of content, Center
        /// pads 88 and Right pads 177. The top and bottom padding are reset to 0.
        /// </summary>
        private void refreshBottomAlignment()
        {
            int width = 0;
            foreach (Control control in this.bottomPanel.Controls)
            {
                if (control.Visible)
                {
                    width += control.Width + control.Margin.Left + control.Margin.Right;
                }
            }
            if (_BottomAlignment == HorizontalAlignment.Left)
            {
                this.bottomPanel.Padding = new Padding(0, 0, 0, 0);
            }
            else if (_BottomAlignment == HorizontalAlignment.Center)
            {
                // Uses the width of the whole control, not that of bottomPanel. Both are equal
                // here because bottomPanel is docked to the bottom.
                this.bottomPanel.Padding = new Padding((this.Width - width) / 2, 0, 0, 0);
            }
            else
            {
                this.bottomPanel.Padding = new Padding(this.Width - width, 0, 0, 0);
            }
        }

        /// <summary>
        /// 标题面板高度
        /// </summary>
        [System.ComponentModel.Category("标题面板")]
        [System.ComponentModel.Description("标题高度")]
        public int TitlePanelHeight
        {
            get { return this.titlePanel.Height; }
            set { this.titlePanel.Height = value; }
        }

        /// <summary>
        /// 标题背景色
        /// </summary>
        [System.ComponentModel.Category("标题面板")]
        [System.ComponentModel.Description("标题背景色")]
        public Color TitlePanelBackColor
        {
            get { return this.titlePanel.BackColor; }
            set { this.titlePanel.BackColor = value; }
        }

        /// <summary>
        /// 标题颜色
        /// </summary>
        [System.ComponentModel.Category("标题面板")]
        [System.ComponentModel.Description("标题颜色")]
        public Color TitlePanelForeColor
        {
            get { return this.lbTitle.ForeColor; }
            set { this.lbTitle.ForeColor = value; }
        }

        /// <summary>
        /// 标题字体
        /// </summary>
        [System.ComponentModel.Category("标题面板")]
        [System.ComponentModel.Description("标题字体")]
        public Font TitleFont
        {
            get { return this.lbTitle.Font; }
            set { this.lbTitle.Font = value; }
        }

        /// <summary>
        /// 表格边框是否显示
        /// </summary>
        [System.ComponentModel.Category("表格面板")]
        [System.ComponentModel.Description("是否显示表格边框")]
        public bool ShowDataGridBorder
        {
            get { return dataGrid.ShowBorder; }
            set { dataGrid.ShowBorder = value; }
        }

        /// <summary>
        /// 表格边框颜色
        /// </summary>
        [System.ComponentModel.Category("表格面板")]
        [System.ComponentModel.Description("表格边框颜色")]
        public Color DataGridBorderColor
        {
            get { return dataGrid.BorderColor; }
            set { dataGrid.BorderColor = value; }
        }


        /// <summary>
        /// Refills comboCurrentPage with the numbers 1 to TotalPages and selects page 1. Selecting
        /// it raises comboCurrentPage_SelectedIndexChanged, which sets CurrentPage to 1 and loads
        /// that page when inited is true. The selection-only mode keeps no page list.
        /// </summary>
        private void reCalcTotalPage()
        {
            if (this.OnlyShowModel)
            {
                return;
            }
            this.comboCurrentPage.Items.Clear();
            //首先准备Values
            List<object> values = new List<object>();
            // 95 items at 20 per page give the values 1 to 5. Zero items give an empty list, and
            // then nothing is selected.
            for (int i = 1; i <= TotalPages; i++)
            {
                values.Add(i);
            }
            // Above 1000 pages, for example 25,000 items at 20 per page (1250 pages), the filling
            // is posted to the UI thread's message queue and runs later. The combo stays empty
            // until then.
            if (values.Count > 1000)
            {
                //调用控件线程
                BeginInvoke(new Action(() =>
                {
                    // The control is disabled while the long list is added and the first page is
                    // selected, so no input arrives in between.
                    Enabled = false;
                    comboCurrentPage.Items.AddRange(values.ToArray());
                    if (comboCurrentPage.Items.Count > 0)
                    {
                        comboCurrentPage.SelectedIndex = 0;
                    }
                    Enabled = true;
                }));
            }
            else
            {
                comboCurrentPage.Items.AddRange(values.ToArray());
                if (comboCurrentPage.Items.Count > 0)
                {
                    comboCurrentPage.SelectedIndex = 0;
                }
            }
        }

        private int _TotalItems;

        /// <summary>
        /// 数据总数
        /// 会自动刷新TotalPages
        /// </summary>
        public int TotalItems
        {
            get { return _TotalItems; }
            set
            {
                // The page list is rebuilt only when the total really changes. Assigning the same
                // total again still refreshes the labels and the alignment below.
                if (_TotalItems != value)
                {
                    _TotalItems = value;
                    this.reCalcTotalPage();
                }
                else
                {
                    _TotalItems = value;
                }
                // setData(data) without a total writes a different text into the same label.
                this.lbTotal.Text = string.Format("总记录{0}条", value);
                // The page count comes from the new total: 95 items at 20 per page show 5 pages.
                this.lbCountPerPage.Text = string.Format("页/共{0}页，每页显示", this.TotalPages);
                // The labels size themselves to their text, so the summed width and the left
                // padding change with the numbers.
                this.refreshBottomAlignment();
            }
        }

        /// <summary>
        /// 50 is one of the sizes init&lt;T&gt; offers. A saved layout can replace it in
        /// reOrderColumn.
        /// </summary>
        private int _itemsCountPerPage = 50;

        /// <summary>
        /// 每页默认显示数据条数
        /// </summary>
        public int ItemsCountPerPage
        {
            get { return _itemsCountPerPage; }
            set
            {
                _itemsCountPerPage = value;
                // -1 means that no page is current. The next assignment CurrentPage = 1 then
                // differs from the stored value and loads, even when the old page was already 1.
                this._currentPage = -1;
                if (!OnlyShowModel)
                {
                    // When inited is true, the rebuild selects page 1 through the combo and so
                    // loads page 1 with the new size. If the fill is deferred (more than 1000
                    // pages), the caller's later CurrentPage = 1 loads the page instead.
                    this.reCalcTotalPage();
                }
                // Saves the new page size into the layout file, but only after init and once the
                // file path is known.
                createNewOrder();
            }
        }

        /// <summary>
        /// 当前页自动开始加载
        /// </summary>
        public bool startGetData { get; set; }

        /// <summary>
        /// Page numbers start at 1. The value -1 appears only after a page size change.
        /// </summary>
        private int _currentPage = 1;
        /// <summary>
        /// Assigning the stored value again does nothing, so the same page is reloaded through
        /// loadData() instead. The combo is kept in step only when it holds items.
        /// </summary>
        public int CurrentPage
        {
            get { return _currentPage; }
            set
            {
                if (_currentPage == value)
                {
                    return;
                }
                // _currentPage is updated before the data is loaded, so the rows are numbered from
                // the new page.
                if (inited)
                {
                    _currentPage = value;
                    loadData(value, this.ItemsCountPerPage);
                }
                else
                {
                    _currentPage = value;//不加载数据，直接赋值
                }
                // When a button changed the page, for example btNext going from 2 to 3, the combo
                // index 1 is moved to 2. When the combo itself caused the change, its index + 1
                // already equals the page and nothing is done.
                if ((comboCurrentPage.SelectedIndex + 1 != _currentPage) && (comboCurrentPage.Items.Count > 0))
                {
                    changeCurrentPage = true;
                    comboCurrentPage.SelectedIndex = value - 1;
                    changeCurrentPage = false;
                }
            }
        }


        /// <summary>
        /// 总分页数
        /// </summary>
        public int TotalPages
        {
            get
            {
                // Ceiling division. 95 items at 20 per page give 4 with a remainder of 15, so 5
                // pages. 0 items give 0 pages.
                int totalpages = TotalItems / ItemsCountPerPage;
                if (TotalItems % ItemsCountPerPage != 0)
                {
                    totalpages++;
                }
                return totalpages;
            }
        }

        /// <summary>
        /// 已选中的行，未选择的行
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                // With MultiSelect off there is at most one selected row. The result is its grid
                // row index, or -1 when no row is selected.
                if (this.dataGrid.SelectedRows.Count > 0)
                {
                    return this.dataGrid.SelectedRows[0].Index;
                }
                return -1;
            }
        }


        /// <summary>
        /// 设置全局键盘快捷键
        /// </summary>
        /// <param name="set">true 激活 false 屏蔽快捷键</param>
        public void setKeyPressEvent(bool set)
        {
            if (set)
            {
                // Subscribes doKeyPress to a key event that the whole application publishes.
                // Shortcuts stay live until the same method is passed here with false.
                DalsaVo.Events.EventAggregator.Instance.GetEvent<Elremex.UI.Event.KeyPressEvent>().Subscribe(doKeyPress);
            }
            else
            {
                DalsaVo.Events.EventAggregator.Instance.GetEvent<Elremex.UI.Event.KeyPressEvent>().Unsubscribe(doKeyPress);
            }
        }

        /// <summary>
        /// 热键设置
        /// Alt+N 新增
        /// Alt+E 编辑
        /// Alt+D 删除
        /// Alt+R 刷新
        /// Alt+P 打印
        /// Alt+G 导出Excel
        /// </summary>
        /// <param name="e"></param>
        private void doKeyPress(KeyEventArgs e)
        {
            // Only Alt combinations are handled. Each one clicks the matching toolbar button, so
            // it runs the same handler as a mouse click.
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                case Keys.N:
                    btAdd.PerformClick();
                    break;
                case Keys.E:
                    btEdit.PerformClick();
                    break;
                case Keys.D:
                    btDelete.PerformClick();
                    break;
                case Keys.R:
                    btRefresh.PerformClick();
                    break;
                case Keys.P:
                    btPrint.PerformClick();
                    break;
                case Keys.G:
                    btExcel.PerformClick();
                    break;
                default:
                    break;
                }
            }
        }

        #region 分页面板按钮事件

        private void btFirst_Click(object sender, EventArgs e)
        {
            // This also covers _currentPage being -1 after a page size change.
            if (_currentPage != 1)
            {
                CurrentPage = 1;
            }
        }

        private void btPre_Click(object sender, EventArgs e)
        {
            // Stops at page 1, so the page never goes below 1.
            if (_currentPage > 1)
            {
                CurrentPage = _currentPage - 1;
            }
        }

        private void comboCurrentPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index 0 is page 1. Changes made by the CurrentPage setter itself are skipped.
            if (!changeCurrentPage)
            {
                CurrentPage = comboCurrentPage.SelectedIndex + 1;
            }
        }

        private void comboPagePerCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inited)
            {
                // Items are the ints added by init<T>, so their text always parses. Changing the
                // size goes back to page 1.
                ItemsCountPerPage = int.Parse(comboPagePerCount.SelectedItem.ToString());
                this.CurrentPage = 1;
            }
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            // With 0 pages the condition is false and nothing happens.
            if (_currentPage < TotalPages)
            {
                CurrentPage = _currentPage + 1;
            }
        }

        private void btLast_Click(object sender, EventArgs e)
        {
            // With no records there is no last page to go to.
            if (_currentPage != TotalPages && TotalPages > 0)
            {
                CurrentPage = TotalPages;
            }
        }

        #endregion

        /// <summary>
        /// Raised by loadData with the 1-based page number and the page size. setData marshals
        /// through Invoke, so the handler may answer from any thread.
        /// </summary>
        public event Action<int, int> getDataAction;


        /// <summary>
        /// Raised inside init&lt;T&gt; after ItemsPerCountList is filled and before the page size
        /// combo is built from it. A handler can therefore change the offered sizes.
        /// </summary>
        public event Action initAction;

        #region  表格面板按钮事件

        /// <summary>
        /// 新增事件
        /// </summary>
        public event Action AddCommand;

        /// <summary>
        /// 编辑事件
        /// </summary>
        public event Action EditCommand;

        /// <summary>
        /// 删除事件
        /// </summary>
        public event Action DeleteCommand;

        /// <summary>
        /// 选中行变更事件
        /// </summary>
        public event Action SelectChangedCommand;

        /// <summary>
        /// 查找事件
        /// </summary>
        public event Action<List<object>> LoadAllDataCommand;

        /// <summary>
        /// 查找事件
        /// </summary>
        public event Action<string, string> SearchCommand;

        /// <summary>
        /// 查找事件
        /// </summary>
        public event Action<string> SearchWhereCommand;

        /// <summary>
        /// 选择事件事件
        /// </summary>
        public event Action SelectedCommand;

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (AddCommand != null)
            {
                AddCommand();
            }
        }

        private void txtCondition_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter with non-blank text searches, the same as clicking the search icon.
            if (!string.IsNullOrWhiteSpace(txtCondition.Text) && e.KeyCode == Keys.Return)
            {
                this.btInquery_Click(sender, e);
            }
        }

        private void btInquery_Click(object sender, EventArgs e)
        {
            // A search needs non-blank text and a selected field. The combo's value is the
            // property name, which loadColumns wrote into each attribute's name.
            if (!string.IsNullOrWhiteSpace(txtCondition.Text))
            {
                if (this.cbDataSoreceList.SelectedValue != null)
                {
                    string dataProName = this.cbDataSoreceList.SelectedValue.ToString();
                    // A handler for the where-string form comes first. The name-and-text form is
                    // used only when there is none.
                    if (this.SearchWhereCommand != null)
                    {
                        // The condition is built as " Field like '%text%'" with each single quote
                        // doubled. Typing O'Neil gives '%O''Neil%', and the quote stays inside the
                        // literal.
                        UserMessageBox.showWaiting(() => { SearchWhereCommand(string.Format(" {0} like '%{1}%'", dataProName, txtCondition.Text.Replace("'", "''"))); }, "加载中,请稍等...");
                    }
                    else if (this.SearchCommand != null)
                    {
                        UserMessageBox.showWaiting(() => { SearchCommand(dataProName, txtCondition.Text); }, "加载中,请稍等...");
                    }
                }
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            // In selection-only mode the edit button confirms the selected row through
            // SelectedCommand instead of editing.
            if (OnlyShowModel)
            {
                if (SelectedCommand != null)
                {
                    SelectedCommand();
                }
            }
            else
            {
                if (EditCommand != null)
                {
                    EditCommand();
                }
            }
        }

        /// <summary>
        /// 导出EXCEL表格时，是否带标题
        /// </summary>
        public bool ExportWithTitle { get { return _ExportWithTitle; } set { _ExportWithTitle = value; } }

        //导出EXCEL表格时，是否带列表头信息
        public bool ExportWithColumnHeader { get { return _ExportWithColumnHeader; } set { _ExportWithColumnHeader = value; } }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (DeleteCommand != null)
            {
                DeleteCommand();
            }
        }

        /// <summary>
        /// 使用反射获取某个对象的属性值
        /// </summary>
        /// <param name="data"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private object getPropertyValue(object data, string name)
        {
            // Looks up a public instance property by name. A name with no matching property gives
            // an empty string, so that cell is exported blank.
            var propertyInfo = data.GetType().GetProperty(name);
            if (propertyInfo != null)
            {
                return propertyInfo.GetValue(data, null);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 拼装EXCEL表数据
        /// </summary>
        private bool createDataTable(string fileName)
        {
            // Builds the table for exporting all data. The first column auto-increments from 1 and
            // numbers the rows. Each visible grid column then adds a string column in collection
            // order, and the rows come from the items LoadAllDataCommand puts into the list.
            System.Data.DataTable table = new System.Data.DataTable();
            // The number column is named with a single space, so its header cell looks empty in
            // the sheet.
            System.Data.DataColumn col = new System.Data.DataColumn(" ");
            col.DataType = Type.GetType("System.Int32");
            col.AutoIncrement = true;//自动增加
            col.AutoIncrementSeed = 1;//起始为1
            col.AutoIncrementStep = 1;//步长为1
            col.AllowDBNull = false;
            table.Columns.Add(col);


            try
            {
                table.TableName = tableName;
                //先生成表格头
                foreach (DataGridViewColumn column in dataGrid.Columns)
                {
                    if (column.Visible)
                    {
                        // DataTable column names must be unique. Two visible columns with the same
                        // header text throw here, and the catch below reports the export as
                        // failed.
                        table.Columns.Add(new System.Data.DataColumn(column.HeaderText, Type.GetType("System.String")));
                    }
                }
                //第一列为序号
                var columnCount = table.Columns.Count;

                List<object> allData = new List<object>();
                // Called directly without a null check. btExcel_Click chooses this path only when
                // a handler is attached, and the handler must fill the list before it returns.
                LoadAllDataCommand(allData);
                foreach (var item in allData)
                {
                    int currentIndex = 0;
                    var row = table.NewRow();
                    foreach (DataGridViewColumn column in dataGrid.Columns)
                    {
                        if (column.Visible)
                        {
                            currentIndex++;
                            if (currentIndex < columnCount)
                            {
                                object obj = string.Empty;
                                // A column with no data property cannot be read from the item, so
                                // its cell holds the placeholder text instead.
                                if (string.IsNullOrWhiteSpace(column.DataPropertyName))
                                {
                                    //不能解析
                                    obj = "不能解析";
                                }
                                else
                                {
                                    obj = getPropertyValue(item, column.DataPropertyName);
                                }
                                row[currentIndex] = obj;
                            }
                        }
                    }
                    table.Rows.Add(row);
                }
                writeExcel(table, fileName);
                return true;
            }
            catch (Exception ex)
            {
                // Errors from building the table and from writing the file both end here.
                return exportFailed(ex);
            }
        }

        /// <summary>
        /// 导出失败：记录日志并提示，返回false
        /// </summary>
        private bool exportFailed(Exception ex)
        {
            // Logs the error and shows the message through Invoke on the UI thread, because the
            // export runs inside the waiting dialog's callback. The false result keeps the file
            // from being opened.
            DalsaVo.Logger.Exception("导出EXCEL", ex);
            Invoke(new Action(() =>
            {
                UserMessageBox.Error("生成EXCEL文件出错");
            }));
            return false;
        }

        /// <summary>
        /// 写入EXCEL文件：.xls为Excel2003格式，其余为Excel2007格式；按设置先写标题行、列表头
        /// </summary>
        private void writeExcel(System.Data.DataTable table, string fileName)
        {
            NPOI.SS.UserModel.IWorkbook book;
            // The extension chooses the format, compared without regard to case: ".xls" gives the
            // older binary workbook, and anything else gives the .xlsx workbook.
            if (fileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase))
                book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            else
                book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            // An empty table name becomes "Sheet1". NPOI's safe-name helper replaces characters a
            // sheet name may not hold and shortens long names.
            var sheet = book.CreateSheet(NPOI.SS.Util.WorkbookUtil.CreateSafeSheetName(string.IsNullOrWhiteSpace(table.TableName) ? "Sheet1" : table.TableName));
            // Each written row moves this on. With both a title and a header, the data starts at
            // the third sheet row.
            int rowIndex = 0;
            if (ExportWithTitle)
            {
                // The title goes into the first cell only.
                sheet.CreateRow(rowIndex++).CreateCell(0).SetCellValue(table.TableName);
            }
            if (ExportWithColumnHeader)
            {
                var header = sheet.CreateRow(rowIndex++);
                for (int i = 0; i < table.Columns.Count; i++)
                    header.CreateCell(i).SetCellValue(table.Columns[i].ColumnName);
            }
            foreach (System.Data.DataRow row in table.Rows)
            {
                var excelRow = sheet.CreateRow(rowIndex++);
                for (int i = 0; i < table.Columns.Count; i++)
                    excelRow.CreateCell(i).SetCellValue(Convert.ToString(row[i]));
            }
            // FileMode.Create replaces an existing file. The using block closes the stream even
            // when Write throws.
            using (var stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>
        /// Holds only the attributes of searchable properties. loadColumns refills it, and it also
        /// feeds the search field combo.
        /// </summary>
        public List<DataSourceAttribute> dataSourceList { get; private set; }

        public List<string> getHeaderList()
        {
            if (dataSourceList != null && dataSourceList.Count > 0)
            {
                // Returns null rather than an empty list when nothing is searchable.
                return dataSourceList.Select(s => s.disPlayName).ToList();
            }
            return null;
        }

        public Dictionary<string, DataSourceAttribute> getHeaderDic()
        {
            if (dataSourceList != null && dataSourceList.Count > 0)
            {
                Dictionary<string, DataSourceAttribute> headers = new Dictionary<string, DataSourceAttribute>();
                foreach (var item in dataSourceList)
                {
                    // Keyed by display name, so when two attributes share a name the first one is
                    // kept.
                    if (!headers.ContainsKey(item.disPlayName))
                    {
                        headers.Add(item.disPlayName, item);
                    }
                }
                return headers;
            }
            return null;
        }

        /// <summary>
        /// 导出当前页数据到Excel
        /// </summary>
        /// <param name="fileName"></param>
        private bool exportCurrentDataToExcel(string fileName)
        {
            // Exports what the grid shows, read from cell values rather than from the bound items.
            // Visible columns come in collection order, and rows are numbered 1 to n within the
            // page.
            try
            {
                System.Data.DataTable table = new System.Data.DataTable(tableName);
                table.Columns.Add(new System.Data.DataColumn(" ", typeof(int)));
                var columns = dataGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
                foreach (var column in columns)
                {
                    table.Columns.Add(new System.Data.DataColumn(column.HeaderText, typeof(string)));
                }
                foreach (DataGridViewRow gridRow in dataGrid.Rows)
                {
                    var row = table.NewRow();
                    row[0] = gridRow.Index + 1;
                    for (int i = 0; i < columns.Count; i++)
                    {
                        // columns[i].Index finds the cell of that grid column in the row, and a
                        // null cell value becomes an empty string.
                        row[i + 1] = Convert.ToString(gridRow.Cells[columns[i].Index].Value);
                    }
                    table.Rows.Add(row);
                }
                writeExcel(table, fileName);
                return true;
            }
            catch (Exception ex)
            {
                return exportFailed(ex);
            }
        }


        /// <summary>
        /// 导出excel
        /// </summary>
        private void btExcel_Click(object sender, EventArgs e)
        {
            // The question is asked only when an all-data handler exists and the total is larger
            // than the rows shown, for example 120 items with 50 rows shown. Yes exports
            // everything, No exports the shown rows, and Cancel stops.
            bool loadall = false;
            if (LoadAllDataCommand != null)
            {
                if (this.TotalItems > this.dataGrid.Rows.Count)
                {
                    var result = MessageBox.Show(string.Format("是否导出系统中所有的数据？{0}选择\"是\"导出系统所有数据{0}选择\"否\"仅导出当前显示数据。", System.Environment.NewLine), "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        loadall = true;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            // Either scope with nothing in it shows a message and stops before any file dialog.
            if (!loadall && dataGrid.Rows.Count == 0)
            {
                UserMessageBox.Info("没有可导出的数据。");
                return;
            }
            if (loadall && TotalItems == 0)
            {
                UserMessageBox.Info("没有可导出的数据。");
                return;
            }
            using (var fileDialog = new SaveFileDialog())
            {
                // The filter order makes .xlsx the first choice. The dialog appends the chosen
                // extension, which writeExcel uses to pick the format.
                fileDialog.Filter = "Excel2007|*.xlsx|Excel2003|*.xls";
                if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    bool exported = false;
                    // The export runs inside the waiting dialog. The third callback opens the file
                    // only when the export reported success.
                    UserMessageBox.showWaiting(() =>
                    {
                        if (loadall)
                            exported = createDataTable(fileDialog.FileName);
                        else
                            exported = exportCurrentDataToExcel(fileDialog.FileName);
                    }, "导出中,请等待...", () =>
                    {
                        if (exported)
                            showExportResult(fileDialog.FileName);
                    });

                }
            }
        }

        /// <summary>
        /// 打印数据到文件并打开
        /// </summary>
        /// <param name="filename"></param>
        private void showExportResult(string filename)
        {
            try
            {
                // Process.Start with a document path opens it in the application registered for
                // that type.
                Process.Start(filename);
            }
            catch (Exception ex)
            {
                // A failure to open, for example when no application is registered for the type,
                // is rethrown wrapped with a message. The file itself has already been written.
                throw new AlandExceptionNotExit("打开文件出错，可能本机未安装对应的应用程序", ex);
            }
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the current page and size directly, bypassing the CurrentPage check that
            // ignores the same page.
            loadData();
        }

        #endregion

        #region 表格点击、双击事件

        /// <summary>
        /// 选中行改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CellClick fires for any click on a cell, including the same row again and column
            // header cells, so handlers must read the current selection themselves.
            if (SelectChangedCommand != null)
            {
                SelectChangedCommand();
            }
        }

        private void dataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In selection-only mode a double click picks the row. If no selection handler is
            // attached, it falls through to EditCommand.
            if (OnlyShowModel && SelectedCommand != null)
            {
                SelectedCommand();
            }
            else if (EditCommand != null)
            {
                EditCommand();
            }
        }
        #endregion

        /// <summary>
        /// Null until init&lt;T&gt; fills it with the offered page sizes.
        /// </summary>
        public List<int> ItemsPerCountList { get; private set; }

        #region 数据载入

        private void ZDataGrid_Load(object sender, EventArgs e)
        {
        }

        public void reInit<T>(bool OnlyShowModel = false)
        {
            // Clearing the flag lets init<T> rebuild the columns and reload the layout. Buttons
            // hidden before stay hidden even if a handler was added since, because init<T> only
            // ever hides them.
            inited = false;
            init<T>(OnlyShowModel);
        }

        /// <summary>
        ///     初始化表格
        /// </summary>
        public void init<T>(bool OnlyShowModel = false)
        {
            // A second call is a no-op until reInit clears the flag.
            if (inited)
            {
                return;
            }
            // The parameter has the same name as the property, so this. is needed to set the
            // property.
            this.OnlyShowModel = OnlyShowModel;
            this.dataType = typeof(T);
            // This list replaces the sizes entered in the designer, which included 30.
            ItemsPerCountList = new List<int>();
            ItemsPerCountList.Add(10);
            ItemsPerCountList.Add(20);
            ItemsPerCountList.Add(50);
            ItemsPerCountList.Add(100);
            ItemsPerCountList.Add(200);
            ItemsPerCountList.Add(500);
            ItemsPerCountList.Add(1000);
            if (this.initAction != null)
            {
                initAction();
            }
            // The combo is rebuilt from the list, including any changes initAction made to it.
            comboPagePerCount.Items.Clear();
            foreach (int item in ItemsPerCountList)
            {
                comboPagePerCount.Items.Add(item);
            }
            // A size not in the list falls back to the first entry. A size of 25 would become 10.
            var index = ItemsPerCountList.IndexOf(ItemsCountPerPage);
            if (index != -1)
            {
                // This raises comboPagePerCount_SelectedIndexChanged, which does nothing because
                // inited is still false.
                this.comboPagePerCount.SelectedIndex = index;
            }
            else
            {
                this.comboPagePerCount.SelectedIndex = 0;
                ItemsCountPerPage = ItemsPerCountList[0];
            }

            // Besides adding the columns, this applies the saved layout, which may change
            // ItemsCountPerPage and the combo text.
            this.loadColumns<T>();

            // Set only after the columns are loaded, so the width and order events fired while
            // loading do not rewrite the layout file.
            inited = true;
            // Assigned to the field directly, so no data is loaded here. The caller asks for the
            // first page, for example through loadData().
            _currentPage = 1;

            // Handlers must be attached before init<T> is called, or their buttons stay hidden.
            if (AddCommand == null) this.btAdd.Visible = false;
            if (EditCommand == null) this.btEdit.Visible = false;
            if (DeleteCommand == null) this.btDelete.Visible = false;
            if (SearchCommand == null && SearchWhereCommand == null)
                this.txtCondition.Visible = this.cbDataSoreceList.Visible = false;
        }

        /// <summary>
        /// 设置表格内容
        /// </summary>
        /// <param name="data">数据</param>
        public void setData<T>(IList<T> data)
        {
            // For data without paging: the page list and TotalItems stay as they are, and the
            // label shows only the count of rows given.
            Invoke(new Action(() =>
            {
                // Builds the columns on first use when init<T> was not called.
                if (dataGrid.Columns.Count == 0)
                {
                    loadColumns<T>();
                }
                dataGrid.DataSource = new DalsaVo.Collects.BindingCollection<T>(data);
                // Numbers all rows from index 0. If the grid also raised RowsAdded, the same
                // numbers are simply written twice.
                dataGrid_RowsAdded(dataGrid, new DataGridViewRowsAddedEventArgs(0, dataGrid.Rows.Count));//Mono绑定数据时不触发RowsAdded
                lbTotal.Text = string.Format("查询到{0}条记录", data.Count);
            }));
        }

        /// <summary>
        /// 是否自动显示等待框
        /// true为显示
        /// </summary>
        public bool autoShowWaiting { get; set; }

        /// <summary>
        /// 设置表格内容
        /// </summary>
        /// <param name="data">数据</param>
        public void setData<T>(IList<T> data, int totals)
        {
            // Invoke runs the block on the UI thread and waits for it, so the caller may be on a
            // worker thread.
            Invoke(new Action(() =>
            {
                if (dataGrid.Columns.Count == 0)
                {
                    loadColumns<T>();
                }
                // TotalItems is set before binding. A changed total rebuilds the page list, which
                // selects page 1 through the combo; no page is loaded meanwhile, since these rows
                // are the answer, and the page they were asked for stays current while it exists.
                int page = _currentPage;
                // Example: 50 items and page 2 requested, then totals becomes 60. The rebuild sets
                // page 1 without loading, then page 2 is assigned back and the combo moves to
                // index 1. If totals drops to 30, page 3 no longer exists and page 1 stays.
                bool loads = inited;
                inited = false;
                this.TotalItems = totals;
                this.CurrentPage = page > 0 && page <= TotalPages ? page : 1;
                inited = loads;
                dataGrid.DataSource = new DalsaVo.Collects.BindingCollection<T>(data);
                dataGrid_RowsAdded(dataGrid, new DataGridViewRowsAddedEventArgs(0, dataGrid.Rows.Count));//Mono绑定数据时不触发RowsAdded
                // The row header with the numbers is hidden in the designer. It is shown only when
                // there are records.
                dataGrid.RowHeadersVisible = totals > 0;//如果数据总数为0 就不显示序号，否则显示序号
            }));

        }

        public void loadData()
        {
            // Uses the stored page and size, so the page that was shown is asked for again.
            this.loadData(_currentPage, _itemsCountPerPage);
        }

        protected void loadData(int currentPage, int countPerPage)
        {
            if (getDataAction != null)
            {
                // With the waiting box, the rows are cleared first and the handler runs inside the
                // dialog. Without it, the handler runs straight away and the old rows stay until
                // new data is bound.
                if (autoShowWaiting)
                {
                    dataGrid.Rows.Clear();
                    UserMessageBox.showWaiting(() =>
                    {
                        getDataAction(currentPage, countPerPage);
                    }, "加载中,请稍等...");
                }
                else
                {
                    getDataAction(currentPage, countPerPage);
                }
            }
        }

        protected Type dataType { get; set; }

        /// <summary>
        /// Name of the property marked as key. If several are marked, the last one wins.
        /// getCurrentData uses it to find the bound item.
        /// </summary>
        protected string KeyName { get; set; }

        /// <summary>
        ///     使用反射加载表格
        /// </summary>
        private void loadColumns<T>()
        {
            // Only public instance properties that carry DataSourceAttribute become columns.
            // Others are skipped.
            PropertyInfo[] propertyList = typeof(T).GetProperties();
            this.dataSourceList.Clear();
            var columnList = new List<DataGridViewColumn>();
            dataGrid.Columns.Clear();//清除已有的列

            foreach (var item in propertyList)
            {
                DataSourceAttribute[] sources = (DataSourceAttribute[])item.GetCustomAttributes(typeof(DataSourceAttribute), false);
                if (sources == null || sources.Length == 0)
                    continue;
                var source = sources[0];
                DataGridViewTextBoxColumn dataColumn = new DataGridViewTextBoxColumn();
                // Name and DataPropertyName are both the property name, which the layout file and
                // getCurrentData use as keys.
                dataColumn.Name = item.Name;
                dataColumn.HeaderText = source.disPlayName;
                dataColumn.DataPropertyName = item.Name;
                // The attribute index is set here only for sorting. It is replaced with a dense
                // order before the column is added.
                dataColumn.DisplayIndex = source.index;
                if (source.IsKey)
                {
                    KeyName = item.Name;
                }
                // A width of 0 keeps the grid's default width.
                if (source.width != 0)
                {
                    dataColumn.Width = source.width;
                }
                dataColumn.Visible = source.show;
                columnList.Add(dataColumn);

                // Searchable fields get the property name written into the attribute, because the
                // search combo's value member is that name.
                if (source.canSearch)
                {
                    //如果有查询权限,把名称修改为属性名
                    source.name = item.Name;
                    dataSourceList.Add(source);
                }
            }
            if (columnList.Count > 0)
            {
                // The sort is stable, so equal indexes keep property order. Indexes 5, 2 and 9
                // become 0, 1 and 2 in the order 2, 5, 9.
                DataGridViewColumn[] columns = (from s in columnList orderby s.DisplayIndex select s).ToArray();
                for (int i = 0; i < columns.Count(); i++)
                {
                    columns[i].DisplayIndex = i;
                    dataGrid.Columns.Add(columns[i]);
                }
                // Stops binding from adding columns for properties that have no attribute.
                dataGrid.AutoGenerateColumns = false;
            }
            var dataSourceListOrder = (from s in dataSourceList orderby s.index select s).ToList();
            // Binding the list selects its first field as the default search field.
            this.cbDataSoreceList.DataSource = dataSourceListOrder;
            reOrderColumn();
        }

        protected string getWindowNames()
        {
            // Grids with the same title share one layout file. A grid with no title uses the
            // fallback name.
            if (!string.IsNullOrWhiteSpace(tableName))
                return tableName;
            return "zdatagrid";
        }

        /// <summary>
        /// 调整列的顺序
        /// </summary>
        protected virtual void reOrderColumn()
        {
            // The layout file lives in a datagrid folder under the configuration path, and the
            // folder is created on first use.
            if (!System.IO.Directory.Exists(System.IO.Path.Combine(ApplicationFilePath.configPath, "datagrid")))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(ApplicationFilePath.configPath, "datagrid"));
            }
            sortFileName = System.IO.Path.Combine(ApplicationFilePath.configPath, "datagrid", getWindowNames());
            if (System.IO.File.Exists(sortFileName))
            {
                try
                {
                    var orders = DalsaVo.Serializ.SerializObject.DeSerialize<OrderModel>(sortFileName);
                    if (orders != null)
                    {
                        // A saved layout for a different number of columns is discarded and
                        // replaced with the current layout.
                        if (orders.orderList.Count != this.dataGrid.Columns.Count)
                        {
                            createNewOrder(sortFileName);
                            return;
                        }

                        // During init this rebuilds the page list without saving. The combo text
                        // then selects the matching size when it is one of the items.
                        this.ItemsCountPerPage = orders.itemCountPerPage;
                        this.comboPagePerCount.Text = orders.itemCountPerPage.ToString();

                        foreach (DataGridViewColumn column in this.dataGrid.Columns)
                        {
                            if (!string.IsNullOrWhiteSpace(column.Name))
                            {
                                // A column missing from the saved entries throws. The catch below
                                // then replaces the file with the current layout.
                                column.DisplayIndex = orders.orderList[column.Name].disPlayIndex;
                                // A saved width of 0 leaves the column's current width.
                                if (orders.orderList[column.Name].width != 0)
                                {
                                    column.Width = orders.orderList[column.Name].width;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Any error while reading or applying the file, including one from a damaged
                    // file, rewrites the file from the current layout.
                    createNewOrder(sortFileName);
                }
            }
            else
            {
                createNewOrder(sortFileName);
            }
        }

        /// <summary>
        /// 列宽发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Each resize step rewrites the whole file, so the last width is kept.
            createNewOrder();
        }

        private void createNewOrder()
        {
            // Events before init, or before a file path exists, are not saved.
            if (!string.IsNullOrWhiteSpace(sortFileName) && inited)
            {
                createNewOrder(sortFileName);
            }
        }

        /// <summary>
        /// 列的顺序发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            createNewOrder();
        }

        /// <summary>
        /// 生成新的排序文件
        /// </summary>
        /// <param name="fileName"></param>
        private void createNewOrder(string fileName)
        {
            // The old file is deleted and the whole layout is written again: page size plus
            // display index and width for every column, keyed by column name.
            if (System.IO.File.Exists(fileName))
            {
                System.IO.File.Delete(fileName);
            }

            OrderModel order = new OrderModel();
            order.itemCountPerPage = _itemsCountPerPage;
            order.orderList = new Dictionary<string, ColumnModel>();
            foreach (DataGridViewColumn column in this.dataGrid.Columns)
            {
                order.orderList.Add(column.Name, new ColumnModel() { disPlayIndex = column.DisplayIndex, width = column.Width });
            }
            DalsaVo.Serializ.SerializObject.Serialize(fileName, order);
        }

        #endregion

        #region 表格操作

        /// <summary>
        /// 行增加时刷新索引
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Sets the row header text to the row's overall number: on page 3 with 20 per page,
            // the first row shows 41. In selection-only mode the numbering starts at 1. Any error
            // here is ignored, and the headers keep what they had.
            try
            {
                for (int i = 0; i < e.RowCount; i++)
                {
                    if (!OnlyShowModel)
                    {
                        dataGrid.Rows[e.RowIndex + i].HeaderCell.Value = ((this.CurrentPage - 1) * this.ItemsCountPerPage + e.RowIndex + i + 1).ToString();
                    }
                    else
                    {
                        dataGrid.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                    }
                    // Even rows take the normal background and odd rows the alternating one,
                    // matching the cell styles set in the designer.
                    if ((e.RowIndex + i) % 2 == 0)
                    {
                        dataGrid.Rows[e.RowIndex + i].HeaderCell.Style.BackColor = dataGrid.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        dataGrid.Rows[e.RowIndex + i].HeaderCell.Style.BackColor = dataGrid.AlternatingRowsDefaultCellStyle.BackColor;
                    }
                }
                // Rows after the inserted block shift down, so they are numbered and coloured
                // again from their new index.
                for (int i = e.RowIndex + e.RowCount; i < dataGrid.Rows.Count; i++)
                {
                    if (!OnlyShowModel)
                    {
                        dataGrid.Rows[i].HeaderCell.Value = ((this.CurrentPage - 1) * this.ItemsCountPerPage + i + 1).ToString();
                    }
                    else
                    {
                        dataGrid.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    if (i % 2 == 0)
                    {
                        dataGrid.Rows[i].HeaderCell.Style.BackColor = dataGrid.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        dataGrid.Rows[i].HeaderCell.Style.BackColor = dataGrid.AlternatingRowsDefaultCellStyle.BackColor;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取当前行的数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T getCurrentData<T>()
        {

            // Returns default when no row or more than one row is selected. The current row's
            // index is then used to find the item.
            if (dataGrid.SelectedRows.Count == 1)
            {
                var rowIndex = dataGrid.CurrentRow.Index;
                return getCurrentData<T>(rowIndex);
            }
            return default(T);
        }

        private T getCurrentData<T>(int index)
        {
            // Works only when the bound source can be read as IList<T>. Otherwise the result is
            // default.
            var allData = dataGrid.DataSource as IList<T>;

            if (allData != null && index >= 0 && index < allData.Count)
            {
                // Without column reordering, the grid row index is used directly as the list
                // index.
                if (!dataGrid.AllowUserToOrderColumns)
                {
                    return allData[index];
                }
                else
                {
                    // With reordering allowed, the item is found by its key value. If the key cell
                    // holds 42, the item whose key property equals 42 is returned, but only when
                    // exactly one item matches.
                    if (!string.IsNullOrWhiteSpace(KeyName))
                    {
                        //如果允许自己调整序列，就使用Key来获取数据
                        var cell = dataGrid.Rows[index].Cells[KeyName];
                        if (cell != null && cell.Value != null)
                        {
                            var keyname = cell.OwningColumn.DataPropertyName;
                            var res = allData.Where(s => s.GetType().GetProperty(keyname).GetValue(s, null).Equals(cell.Value));
                            if (res != null && res.Count() == 1)
                            {
                                return res.First();
                            }
                        }
                    }
                    else
                    {
                        // With no key, a new T is built from the row's cell values, hidden columns
                        // included. The result is a separate object, so changing it does not
                        // change the bound list. T needs a parameterless constructor.
                        var newdata = Activator.CreateInstance<T>();
                        foreach (DataGridViewCell cell in dataGrid.Rows[index].Cells)
                        {
                            var keyname = cell.OwningColumn.DataPropertyName;
                            if (!string.IsNullOrWhiteSpace(keyname))
                            {
                                var property = newdata.GetType().GetProperty(keyname);
                                if (property != null)
                                {
                                    property.SetValue(newdata, cell.Value, null);
                                }
                            }
                        }
                        return newdata;
                    }
                }
            }
            return default(T);
        }

        public IList<T> getData<T>()
        {
            // Returns null when the source cannot be read as IList<T>.
            return dataGrid.DataSource as IList<T>;
        }

        #endregion

        #region 处理自适应高度

        private void ZDataGrid_SizeChanged(object sender, EventArgs e)
        {
            // Center and Right padding depend on the control's width, so they are computed again
            // on every resize.
            this.refreshBottomAlignment();
        }

        #endregion

        private void dataGrid_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
