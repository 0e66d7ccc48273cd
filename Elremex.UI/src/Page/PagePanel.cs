/*
 * A paging bar with first, previous, next and last buttons, a page-number combo, a page-size combo
 * and a total-records label. _TotalItems and _itemsCountPerPage determine TotalPages by ceiling
 * division. Changing either one rebuilds the page-number combo and selects its first entry, and
 * that selection flows back into CurrentPage. Each set of CurrentPage raises PageChangedEvent with
 * the page and page size, then moves the combo to match. The changeCurrentPage flag stops the
 * combo's handler from feeding that move back in. Layout is done by hand: children are centred
 * vertically through their top margins, and the row is aligned horizontally through the panel's
 * left padding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI.Page
{
    public partial class PagePanel : UserControl
    {
        /// <summary>
        /// With zero records TotalPages is 0, so the page combo stays empty.
        /// </summary>
        int _TotalItems = 0;
        HorizontalAlignment _BottomAlignment = HorizontalAlignment.Right;

        /// <summary>
        /// The designer gives comboPagePerCount no initial selection. It shows no value until one
        /// is picked, even though 50 is in its list.
        /// </summary>
        private int _itemsCountPerPage =  50;
        private bool _showPageCount = true;

        /// <summary>
        /// One-based. It matches comboCurrentPage.SelectedIndex + 1 once the combo is in sync.
        /// </summary>
        private int _currentPage = 1;


        public PagePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The longer text ends with words that lead into the page-size combo, so it is used only
        /// while that combo is shown.
        /// </summary>
        private void refreshPageInfo()
        {
            if (_showPageCount)
            {
                lbCountPerPage.Text = string.Format("页/共{0}页，每页显示", TotalPages);
            }
            else
            {
                lbCountPerPage.Text = string.Format("页/共{0}页", TotalPages);
            }
        }

        private void showPageInfo()
        {
            refreshPageInfo();
            
            comboPagePerCount.Visible = _showPageCount;
      
            // Refresh repaints at once, and OnPaint then re-centres the children vertically.
            this.Refresh();
        }

      

        /// <summary>
        /// Ceiling division: 101 items at 50 per page gives 101/50 = 2 with remainder 1, so 3
        /// pages. 100 items gives exactly 2, and 0 items gives 0. It expects ItemsCountPerPage
        /// above zero, and the combo offers only positive values.
        /// </summary>
        public int TotalPages
        {
            get
            {
                int pages = TotalItems / ItemsCountPerPage;

                if ((TotalItems % this.ItemsCountPerPage) != 0)
                {
                    pages++;
                }

                return pages;
            }
        }

        /// <summary>
        /// True only while the CurrentPage setter moves the combo itself. This lets
        /// comboCurrentPage_SelectedIndexChanged tell its own echo apart from a user choice.
        /// </summary>
        bool changeCurrentPage;

        /// <summary>
        /// Fills the combo with 1..TotalPages and selects index 0. That fires
        /// comboCurrentPage_SelectedIndexChanged, which sets CurrentPage to 1 and raises
        /// PageChangedEvent unless the page was already 1. For example, on page 3 a new total
        /// resets to page 1 and notifies.
        /// </summary>
        private void reCalcTotalPage()
        {
            comboCurrentPage.Items.Clear();
            List<object> ints = new List<object>();
            for (int i = 1; i <= TotalPages; i++)
            {
                ints.Add(i);
            }
            // With more than 1000 pages the fill is queued with BeginInvoke and runs after the
            // current message, with the control disabled meanwhile. The reset to page 1 then
            // happens after the calling setter has returned.
            if (ints.Count > 1000)
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.Enabled = false;
                    comboCurrentPage.Items.AddRange(ints.ToArray());
                    if (comboCurrentPage.Items.Count > 0)
                    {
                        comboCurrentPage.SelectedIndex = 0;
                    }
                    this.Enabled = true;
                }));
            }
            else
            {
                comboCurrentPage.Items.AddRange(ints.ToArray());
                if (comboCurrentPage.Items.Count > 0)
                {
                    comboCurrentPage.SelectedIndex = 0;
                }
            }
        }

        public int TotalItems
        {
            get
            {
                return _TotalItems;
            }
            set
            {
                // The page list is rebuilt only when the count really changes. The label, page
                // text and alignment are refreshed on every set.
                if (_TotalItems != value)
                {
                    _TotalItems = value;
                    reCalcTotalPage();
                }
                else
                {
                    _TotalItems = value;
                }
                this.lbTotal.Text = string.Format("总记录{0}条", value);

                refreshPageInfo();
                // lbTotal and lbCountPerPage are AutoSize, so new text changes their widths and
                // the alignment padding has to be worked out again.
                refreshBottomAlignment();

            }
        }

        /// <summary>
        /// Rebuilds the page list even when the value is unchanged. This is what resets the page
        /// combo after a page-size choice.
        /// </summary>
        public int ItemsCountPerPage
        {
            get
            {
                return _itemsCountPerPage;
            }
            set
            {
                this._itemsCountPerPage = value;
                reCalcTotalPage();
            }
        }

        [Category("分页面板"), Description("是否显示项数")]
        public bool showPageCount
        {
            get
            {
                return _showPageCount;
            }
            set
            {
                _showPageCount = value;
                showPageInfo();
            }
        }


        /// <summary>
        /// Centres each child vertically with a top margin of half the spare height, rounded down.
        /// For a 41-high panel and a 25-high button the margin is (41-25)/2 = 8. The left margin
        /// becomes 3 for every child, replacing the designer margins.
        /// </summary>
        private void refreshBottomPanelAutoSize()
        {
            foreach (Control c in bottomPanel.Controls)
            {
                c.Margin = new Padding(3, (bottomPanel.Height - c.Height) / 2, 0, 0);
            }

        }

        /// <summary>
        /// Sets all four navigation buttons to the same size. The getter reports btFirst's size
        /// only.
        /// </summary>
        [Category("分页面板"), Description("分页按钮的大小")]
        public Size ImageSize
        {
            get
            {
                return this.btFirst.Size;
            }
            set
            {
                btFirst.Size = btLast.Size = btNext.Size = btPre.Size = value;
            }
        }

        /// <summary>
        /// These image properties pass straight through to the matching button, and the panel keeps
        /// no copy of its own.
        /// </summary>
        [Category("分页面板")]
        public Image FirstImage
        {
            get { return btFirst.ExBackgroundImage; }
            set { btFirst.ExBackgroundImage = value; }
        }

        [Category("分页面板")]
        public Image FirstHoverImage
        {
            get { return btFirst.ExHoverBackgroundImage; }
            set { btFirst.ExHoverBackgroundImage = value; }
        }

        [Category("分页面板")]
        public Image FirstActiveImage
        {
            get { return btFirst.ExActiveBackgroundImage; }
            set { btFirst.ExActiveBackgroundImage = value; }
        }


        [Category("分页面板")]
        public Image LastImage
        {
            get { return btLast.ExBackgroundImage; }
            set { btLast.ExBackgroundImage = value; }
        }

        [Category("分页面板")]
        public Image LastHoverImage
        {
            get { return btLast.ExHoverBackgroundImage; }
            set { btLast.ExHoverBackgroundImage = value; }
        }

        [Category("分页面板")]
        public Image LastActiveImage
        {
            get { return btLast.ExActiveBackgroundImage; }
            set { btLast.ExActiveBackgroundImage = value; }
        }



        [Category("分页面板")]
        public Image PreImage
        {
            get { return btPre.ExBackgroundImage; }
            set { btPre.ExBackgroundImage = value; }
        }

        [Category("分页面板")]
        public Image PreHoverImage
        {
            get { return btPre.ExHoverBackgroundImage; }
            set { btPre.ExHoverBackgroundImage = value; }
        }

        [Category("分页面板")]
        public Image PreActiveImage
        {
            get { return btPre.ExActiveBackgroundImage; }
            set { btPre.ExActiveBackgroundImage = value; }
        }



        [Category("分页面板")]
        public Image NextImage
        {
            get { return btNext.ExBackgroundImage; }
            set { btNext.ExBackgroundImage = value; }
        }

        [Category("分页面板")]
        public Image NextHoverImage
        {
            get { return btNext.ExHoverBackgroundImage; }
            set { btNext.ExHoverBackgroundImage = value; }
        }

        [Category("分页面板")]
        public Image NextActiveImage
        {
            get { return btNext.ExActiveBackgroundImage; }
            set { btNext.ExActiveBackgroundImage = value; }
        }



        /// <summary>
        /// Applies to the three labels but not to the combos. The getter reads lbTotal's font.
        /// </summary>
        [Category("分页面板"), Description("分页按钮的字体")]
        public Font BottomFontSize
        {
            get
            {
                return this.lbTotal.Font;
            }
            set
            {
                label1.Font = lbTotal.Font = lbCountPerPage.Font = value;
            }
        }

        /// <summary>
        /// Both combos share one width, and the children are re-centred vertically afterwards.
        /// </summary>
        [Category("分页面板"), Description("页数的宽度")]
        public int BottomComboWidth
        {
            get
            {
                return comboPagePerCount.Width;
            }
            set
            {
                comboPagePerCount.Width = comboCurrentPage.Width = value;

                refreshBottomPanelAutoSize();
            }
        }

        [Category("分页面板"), Description("页数的字体")]
        public Font BottomComboFontSize
        {
            get
            {
                return this.comboCurrentPage.Font;
            }
            set
            {
                comboCurrentPage.Font = comboPagePerCount.Font = value;
                refreshBottomPanelAutoSize();
            }
        }

        [Category("分页面板"), Description("分页水平对齐方式")]
        public HorizontalAlignment BottomAlignment
        {
            get
            {
                return _BottomAlignment;
            }
            set
            {
                _BottomAlignment = value;
                refreshBottomAlignment();
            }
        }

        /// <summary>
        /// Each paint re-centres the children, so size changes made elsewhere are picked up here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            refreshBottomPanelAutoSize();
        }

        /// <summary>
        /// Sums the width plus left and right margin of each visible child. The spare width then
        /// goes into the panel's left padding: none for Left, half for Center, all of it otherwise.
        /// With a 598-wide control and 400 of content, Center gives 99 and Right gives 198. The
        /// vertical padding is set to 0.
        /// </summary>
        private void refreshBottomAlignment()
        {
            int totalWidth = 0;
            foreach (var control in bottomPanel.Controls)
            {
                Control c = control as Control;
                if (c.Visible)
                {
                    totalWidth += c.Width + c.Margin.Left + c.Margin.Right;
                }
            }

            if (_BottomAlignment == HorizontalAlignment.Left)
            {
                bottomPanel.Padding = new Padding(0, 0, 0, 0);
            }
            else if (_BottomAlignment == HorizontalAlignment.Center)
            {
                bottomPanel.Padding = new Padding((this.Width - totalWidth) / 2, 0, 0, 0);
            }
            else
            {
                bottomPanel.Padding = new Padding(this.Width - totalWidth, 0, 0, 0);
            }
            bottomPanel.PerformLayout();//Mono只改Padding时不重新布局
        }

        /// <summary>
        /// There is no range check, and PageChangedEvent is raised on every set, even for the same
        /// value. The combo moves only when it differs and has items. For example, Next from page 2
        /// raises (3, size) and then moves the combo from index 1 to 2.
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                _currentPage = value;
                pageChanged();

                if (comboCurrentPage.SelectedIndex + 1 != _currentPage && comboCurrentPage.Items.Count > 0)
                {
                    changeCurrentPage = true;
                    comboCurrentPage.SelectedIndex = value - 1;
                    changeCurrentPage = false;
                }


            }
        }

        /// <summary>
        /// The first, previous, next and last handlers skip the move when already at the target, so
        /// no event is raised.
        /// </summary>
        private void btFirst_Click(object sender, EventArgs e)
        {
            if (_currentPage != 1)
            {
                this.CurrentPage = 1;
            }
        }

        private void btPre_Click(object sender, EventArgs e)
        {
            if (_currentPage > 1)
            {
                this.CurrentPage--;
            }
        }

        /// <summary>
        /// Acts only on a user choice; an echo from the CurrentPage setter is ignored.
        /// </summary>
        private void comboCurrentPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!changeCurrentPage)
            {
                if (_currentPage != comboCurrentPage.SelectedIndex + 1)
                {
                    this.CurrentPage = comboCurrentPage.SelectedIndex + 1;
                }
            }
        }

        /// <summary>
        /// The selected text is parsed as the new page size, and the page list is rebuilt.
        /// CurrentPage = 1 then always raises PageChangedEvent with the new size, even if the page
        /// was already 1.
        /// </summary>
        private void comboPagePerCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ItemsCountPerPage = int.Parse(comboPagePerCount.SelectedItem.ToString());
            this.CurrentPage = 1;
        }

        /// <summary>
        /// Stops at TotalPages, so with zero records Next does nothing.
        /// </summary>
        private void btNext_Click(object sender, EventArgs e)
        {
            if (_currentPage < TotalPages)
            {
                this.CurrentPage++;
            }
        }

        private void btLast_Click(object sender, EventArgs e)
        {
            // With no records there is no last page to go to.
            if (_currentPage != TotalPages && TotalPages > 0)
            {
                this.CurrentPage = TotalPages;
            }
        }

        /// <summary>
        /// Arguments are the one-based current page and the page size, raised synchronously from
        /// the CurrentPage setter.
        /// </summary>
        public event Action<int, int> PageChangedEvent;
        private void pageChanged()
        {
            if (this.PageChangedEvent != null)
            {
                this.PageChangedEvent(_currentPage, ItemsCountPerPage);

            }
        }

        /// <summary>
        /// The padding depends on this.Width, so any resize changes the alignment.
        /// </summary>
        private void PagePanel_SizeChanged(object sender, EventArgs e)
        {
            refreshBottomAlignment();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            //显示前子控件的Visible都为false，显示后重新计算对齐
            refreshBottomAlignment();
        }
    }
}
