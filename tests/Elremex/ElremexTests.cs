/*
 * WinForms tests for the Elremex UI drive real controls in shown forms: page navigation, layout
 * storage and skins, control layout records, message and waiting boxes, the paged data grid, pager
 * and menu, title form, buttons, panels, keyboard and tiles. Most steps go through the
 * Tests.Helpers Ui class, which finds child controls by name, raises protected On methods, pumps
 * messages and answers dialogs. UIManagement.Instance, UIConfig.Instance and
 * EventAggregator.Instance are shared between tests, so each test uses its own keys or fresh
 * values. Two tests run xdotool to move and click the real pointer, so they need a display with
 * that tool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalsaVo;
using DalsaVo.Attributes;
using Elremex.UI;
using Elremex.UI.CustomModel;
using Elremex.UI.CustomUI;
using Elremex.UI.Event;
using Elremex.UI.NavControl;
using Elremex.UI.Page;
using Tests.Helpers;
using Xunit;

namespace Tests.ElremexTests
{
    /// <summary>
    /// Row type for the grid tests: name has index 0, so it shows before id, and only name can be
    /// searched; hidden has no DataSource attribute and gets no column.
    /// </summary>
    public class Record
    {
        [DataSource(disPlayName = "编号", index = 1, IsKey = true)]
        public int id { get; set; }

        [DataSource(disPlayName = "名称", index = 0, canSearch = true, width = 120)]
        public string name { get; set; }

        public string hidden { get; set; }
    }

    public class NavigationTests
    {
        [Fact]
        public void KeptPagesComeBackVisible()
        {
            using (var form = new Form())
            {
                var host = new Panel { Dock = DockStyle.Fill };
                form.Controls.Add(host);
                form.Show();
                var a = new BaseUserControl();
                var b = new BaseUserControl();
                // UIManagement.Instance is shared with other tests, so the page keys here are
                // distinct from theirs.
                var ui = UIManagement.Instance;
                ui.init(host);
                ui.register("E1a", a);
                ui.register("E1b", b);
                // A second registration under E1b is ignored, and getForm still returns b.
                ui.register("E1b", new BaseUserControl());
                Assert.Same(b, ui.getForm<BaseUserControl>("E1b"));

                ui.showForm("E1a");
                // showFormAlandCallBack hides the current page but keeps it in the host, so a
                // stays there hidden while b shows.
                ui.showFormAlandCallBack("E1b");
                Assert.Same(b, ui.currentForm);
                Assert.False(a.Visible);
                Assert.True(b.Visible);
                Assert.Contains(a, host.Controls.Cast<Control>());

                // showForm brings a back, and afterwards the host holds only a because b has been
                // removed.
                ui.showForm("E1a");
                Assert.Same(a, ui.currentForm);
                Assert.True(a.Visible);
                Assert.Equal(new Control[] { a }, host.Controls.Cast<Control>());

                var c = new BaseUserControl();
                ui.register("E1c", c);
                // Two callback steps in a row leave both kept pages hidden and only c visible.
                ui.showFormAlandCallBack("E1b");
                ui.showFormAlandCallBack("E1c");
                Assert.False(a.Visible || b.Visible);
                Assert.True(c.Visible);
            }
        }
    }

    public class LayoutStoreTests
    {
        [Fact]
        public void LayoutIsSavedLoadedAndMovedToAnotherSkin()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string file = Path.Combine(dir, "layout.cfg");
            Directory.CreateDirectory(dir);
            var config = UIConfig.Instance;
            // UIConfig.Instance is shared; init points it at the default skin folder and a layout
            // file that doesn't exist yet.
            config.init(ApplicationFilePath.defaultSkin, file, 1);
            var page = new PageInfo { name = "p", imagePath = Path.Combine("old", "bg.png"), controllerDic = new Dictionary<string, ControlInfo>() };
            var label = new LabelControlInfo { name = "lb", X = 5, backGroundImagePath = Path.Combine("old", "lb.png") };
            page.controllerDic.Add("lb", label);
            config.pageDic.Add("p", page);
            // save writes pageDic, holding the one page and its label, into layout.cfg.
            config.save();

            string skin = Path.Combine(dir, "skin2");
            Directory.CreateDirectory(skin);
            // Loading the same file with another skin folder moves each stored image path into
            // that folder and keeps the file name, so old/bg.png becomes skin2/bg.png.
            config.init(skin, file, 1);
            Assert.Equal(skin, config.ImageFolder);
            Assert.Equal(Path.Combine(skin, "bg.png"), config.pageDic["p"].imagePath);
            Assert.Equal(Path.Combine(skin, "lb.png"), config.pageDic["p"].controllerDic["lb"].backGroundImagePath);
            // Fields that aren't paths, such as X, come back unchanged.
            Assert.Equal(5, config.pageDic["p"].controllerDic["lb"].X);

            config.initConfig(Path.Combine(dir, "ui.ini"));
            config.ScrrentR = UIConfigType.R1920_1080;
            // The screen choice set between the two initConfig calls survives the reload, and the
            // width follows it: R1920_1080 gives 1920.
            config.initConfig(Path.Combine(dir, "ui.ini"));
            Assert.Equal(1920, config.getConfigWidth());

            File.WriteAllText(file, "damaged");
            // A damaged layout file makes init throw.
            Assert.ThrowsAny<Exception>(() => config.init(skin, file, 1));
        }
    }

    public class ControlInfoTests
    {
        [Fact]
        public void EveryRecordCapturesAppliesAndCreatesItsControl()
        {
            // Every concrete ControlInfo subclass in the assembly is tested, and the count check
            // fails if reflection finds almost none.
            var types = typeof(ControlInfo).Assembly.GetTypes().Where(t => typeof(ControlInfo).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            Assert.True(types.Count > 15);
            foreach (var type in types)
            {
                var info = (ControlInfo)Activator.CreateInstance(type);
                var slide = info as SlideControl;
                // A SlideControl gets the temp folder as slideDir before it creates its control.
                if (slide != null) slide.slideDir = Path.GetTempPath();
                var source = info.createController();
                Assert.NotNull(source);
                source.Location = new Point(7, 9);
                source.Size = new Size(61, 33);
                source.Name = "c" + type.Name;
                // setLayout captures the control's position and size into the record, and the next
                // createController must apply them, giving location 7,9 and width 61.
                info.setLayout(source);
                var copy = info.createController();
                Assert.True(new Point(7, 9) == copy.Location, type.Name);
                Assert.True(61 == copy.Width, type.Name);
            }
            // SelectedButtonControlInfo must create an ExSelectedButton in particular.
            Assert.IsType<ExSelectedButton>(new SelectedButtonControlInfo().createController());
            // These two records must accept a plain Button in setLayout and getLayout without
            // throwing.
            foreach (var info in new ControlInfo[] { new ReaderInfoController(), new ReaderBasicInfoController() })
            {
                info.setLayout(new Button());
                info.getLayout(new Button());
            }
        }
    }

    public class MessageBoxTests
    {
        [Fact]
        public void BoxesShowTheirTextAndKeepTheirOwner()
        {
            using (var owner = new Form { Text = "owner" })
            {
                owner.Show();
                var owners = new List<Form>();
                // Ui.Answer runs the action, answers each box it opens and returns the boxes'
                // texts; owners collects each box's owner, which must be the form passed in.
                Assert.Equal(new[] { "已保存" }, Ui.Answer(() => UserMessageBox.Info(owner, "已保存"), owners: owners));
                Assert.Equal(new[] { owner }, owners);
                Assert.Equal(new[] { "出错了" }, Ui.Answer(() => UserMessageBox.Error(owner, "出错了"), owners: owners));
                Assert.Equal(new[] { owner, owner }, owners);
                // Confirm fills its text with the arguments, so 删除{0}? with A shows 删除A?, and it
                // returns true when answered Yes.
                Assert.True(Ui.Answer(() => Assert.True(UserMessageBox.Confirm("删除{0}?", "A")), button: "Yes").SequenceEqual(new[] { "删除A?" }));
            }
        }

        [Fact]
        public void WaitingBoxRunsTheWorkOffTheWindowThreadThenFinishes()
        {
            // The test thread owns the window; worker starts equal to it and must differ once the
            // work has run.
            var ui = System.Threading.Thread.CurrentThread.ManagedThreadId;
            int worker = ui;
            var order = new List<string>();
            var process = new frmProcess();
            // showWaitting returns only after the work and the finish callback, so order is
            // already filled when the asserts run.
            process.showWaitting("稍等", () =>
            {
                worker = System.Threading.Thread.CurrentThread.ManagedThreadId;
                // Publishing a ProcessEvent from the worker sets the box's single label, which is
                // checked after the call.
                EventAggregator().Publish("进度50%");
                System.Threading.Thread.Sleep(200);
                order.Add("work");
            }, () => order.Add("finish:" + process.Visible));
            Assert.NotEqual(ui, worker);
            Assert.Equal(new[] { "work", "finish:False" }, order);
            Assert.Equal("进度50%", Ui.All(process).OfType<Label>().Single().Text);
            // An exception thrown by the work reaches the caller of showWaitting with the same
            // type.
            Assert.Throws<InvalidOperationException>(() => process.showWaitting("x", () => { throw new InvalidOperationException(); }, null));
        }

        [Fact]
        public void WaitingBoxRunsTheWorkOfEveryCall()
        {
            var order = new List<string>();
            var process = new frmProcess();
            // This is the WinForms Timer; after three seconds it cancels the dialog, so a box that
            // never closes can't hang the test.
            var guard = new Timer { Interval = 3000 };
            guard.Tick += (s, e) => process.DialogResult = DialogResult.Cancel;
            guard.Start();
            // The outer work calls showWaitting again on the window thread through Invoke; the
            // inner work and its finish must both run before the outer finish.
            process.showWaitting("外", () => process.Invoke(new Action(() =>
                process.showWaitting("内", () => order.Add("inner"), () => order.Add("inner finish")))), () => order.Add("outer finish"));
            // A call with no work and no finish, followed by hideWaitting, must leave the box
            // usable: the next call still runs both of its callbacks.
            process.showWaitting("无", null, null);
            process.hideWaitting();
            process.showWaitting("再", () => order.Add("again"), () => order.Add("again finish"));
            guard.Dispose();
            Assert.Equal(new[] { "inner", "inner finish", "outer finish", "again", "again finish" }, order);
        }

        /// <summary>
        /// Short name for the shared ProcessEvent; the full namespace is needed because this method
        /// hides the EventAggregator class name.
        /// </summary>
        static ProcessEvent EventAggregator()
        {
            return DalsaVo.Events.EventAggregator.Instance.GetEvent<ProcessEvent>();
        }
    }

    public class DataGridTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own form, records,
        /// calls list and table name, and Dispose closes the form.
        /// </summary>
        readonly Form form = new Form { Size = new Size(800, 600) };
        readonly List<Record> records = Enumerable.Range(1, 23).Select(i => new Record { id = i, name = "名" + i }).ToList();
        readonly List<string> calls = new List<string>();
        /// <summary>
        /// The grid saves its layout by tableName, as the column layout test shows, so a fresh GUID
        /// keeps one test's saved layout away from another test.
        /// </summary>
        readonly string table = "E5表" + Guid.NewGuid().ToString("N");

        ZDataGrid newGrid()
        {
            var grid = new ZDataGrid { Dock = DockStyle.Fill, tableName = table };
            form.Controls.Clear();
            form.Controls.Add(grid);
            // The data handler logs page/size and answers with that slice: page 3 at size 10 skips
            // 20 and takes the last 3 of the 23 records.
            grid.getDataAction += (page, size) =>
            {
                calls.Add(page + "/" + size);
                grid.setData(records.Skip((page - 1) * size).Take(size).ToList(), records.Count);
            };
            grid.SearchCommand += (field, text) => calls.Add(field + "=" + text);
            grid.LoadAllDataCommand += list => list.AddRange(records);
            // init<Record> builds the columns from the attributes before the form is shown and the
            // first page is loaded.
            grid.init<Record>();
            if (!form.Visible) form.Show();
            grid.loadData();
            return grid;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void ColumnsComeFromTheAttributesAndPagesLoadThroughTheCombos()
        {
            var grid = newGrid();
            // Columns follow the attribute index, name before id, and only name is searchable; the
            // first load uses the default of 50 rows per page.
            Assert.Equal(new[] { "名称", "编号" }, grid.mainData.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
            Assert.Equal(new[] { "名称" }, grid.getHeaderList());
            Assert.Equal(23, grid.TotalItems);
            Assert.Equal(50, grid.ItemsCountPerPage);

            // Choosing 10 rows per page makes the 23 records span 3 pages.
            Ui.Find<ComboBox>(grid, "comboPagePerCount").SelectedItem = 10;
            Assert.Equal(3, grid.TotalPages);
            // Index 2 is page 3, which the data handler answers with records 21 to 23.
            Ui.Find<ComboBox>(grid, "comboCurrentPage").SelectedIndex = 2;
            Assert.Equal(3, grid.CurrentPage);
            Assert.Equal("3/10", calls.Last());
            Assert.Equal(3, grid.mainData.Rows.Count);
            // btFirst goes back to page 1 and asks for it through getDataAction.
            Ui.Find<Button>(grid, "btFirst").PerformClick();
            Assert.Equal("1/10", calls.Last());
        }

        [Fact]
        public void EnterInTheSearchBoxSearchesTheChosenField()
        {
            var grid = newGrid();
            var box = Ui.Find<ExSmartTextBox>(grid, "txtCondition");
            box.Text = "名1";
            // OnKeyUp is raised directly with Return, and the grid searches the name field, the
            // only searchable one.
            Ui.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal("name=名1", calls.Last());
            // Whitespace-only text sends no search, so the last call stays the same.
            box.Text = " ";
            Ui.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal("name=名1", calls.Last());
        }

        [Fact]
        public void RowsAreNumberedFromTheirPageAndASearchAnsweredWithSetDataShowsItsRows()
        {
            var grid = newGrid();
            Ui.Find<ComboBox>(grid, "comboPagePerCount").SelectedItem = 10;
            Ui.Find<ComboBox>(grid, "comboCurrentPage").SelectedIndex = 1;
            // Row headers count on across pages, so page 2 at size 10 shows 11 to 20.
            Assert.Equal(Enumerable.Range(11, 10).Select(i => i.ToString()), headers(grid));

            // This second handler answers the search with setData; 名2 matches 名2 and 名20 to 名23,
            // five records, which are numbered again from 1.
            grid.SearchCommand += (field, text) =>
            {
                var found = records.Where(r => r.name.Contains(text)).ToList();
                grid.setData(found, found.Count);
            };
            var box = Ui.Find<ExSmartTextBox>(grid, "txtCondition");
            box.Text = "名2";
            Ui.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "名2", "名20", "名21", "名22", "名23" }, grid.mainData.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, headers(grid));
        }

        [Fact]
        public void ARefreshedLaterPageWithANewTotalStaysOnItsPage()
        {
            var grid = newGrid();
            Ui.Find<ComboBox>(grid, "comboPagePerCount").SelectedItem = 10;
            Ui.Find<ComboBox>(grid, "comboCurrentPage").SelectedIndex = 2;
            // A 24th record raises the total; the reload must ask for page 3 exactly once instead
            // of jumping back to page 1, and then show 21 to 24.
            records.Add(new Record { id = 24, name = "名24" });
            calls.Clear();
            grid.loadData();
            Assert.Equal(new[] { "3/10" }, calls);
            Assert.Equal(3, grid.CurrentPage);
            Assert.Equal(2, Ui.Find<ComboBox>(grid, "comboCurrentPage").SelectedIndex);
            Assert.Equal(new[] { "21", "22", "23", "24" }, headers(grid));
        }

        static IEnumerable<object> headers(ZDataGrid grid)
        {
            return grid.mainData.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value);
        }

        [Fact]
        public void ColumnLayoutIsRememberedByANewGrid()
        {
            var grid = newGrid();
            Ui.Find<ComboBox>(grid, "comboPagePerCount").SelectedItem = 20;
            // The page size and column width set here are saved for the table, and a new grid with
            // the same tableName restores them.
            grid.mainData.Columns["name"].Width = 222;

            var again = newGrid();
            Assert.Equal(20, again.ItemsCountPerPage);
            Assert.Equal(222, again.mainData.Columns["name"].Width);
        }

        [Fact]
        public void ExportWritesTheChosenRowsToTheChosenFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var grid = newGrid();
            Ui.Find<ComboBox>(grid, "comboPagePerCount").SelectedItem = 10;
            string page = Path.Combine(dir, "page.xlsx");
            // Answering No exports only the current page: a title row with the table name, the
            // header row, then ten rows each led by its row number, 12 rows in all.
            export(grid, page, "No");
            Assert.Equal(new[] { table, "  名称 编号", "1 名1 1", "10 名10 10" }, read(page, 0, 1, 2, 11));
            Assert.Equal(12, rows(page));

            string all = Path.Combine(dir, "all.xls");
            // With no title row and the answer Yes, all 23 records come from LoadAllDataCommand
            // after the header: 24 rows, the last being record 23.
            grid.ExportWithTitle = false;
            export(grid, all, "Yes");
            Assert.Equal(new[] { "  名称 编号", "23 名23 23" }, read(all, 0, 23));
            Assert.Equal(24, rows(all));
        }

        static void export(ZDataGrid grid, string file, string scope)
        {
            try
            {
                // Ui.Answer clicks btExcel and answers the dialogs it opens with the file path and
                // the scope button.
                Ui.Answer(() => Ui.Find<Button>(grid, "btExcel").PerformClick(), file, scope);
            }
            catch (AlandExceptionNotExit)
            {
                // The written file is then opened with the system's program for it; Mono has none.
            }
        }

        /// <summary>
        /// NPOI's WorkbookFactory picks the format from the file content, so both .xls and .xlsx
        /// files open; only the first sheet is read.
        /// </summary>
        static NPOI.SS.UserModel.ISheet sheet(string file)
        {
            using (var stream = File.OpenRead(file))
                return NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
        }

        static int rows(string file)
        {
            // LastRowNum is zero-based, so one is added to get the row count.
            return sheet(file).LastRowNum + 1;
        }

        static IEnumerable<string> read(string file, params int[] rowNumbers)
        {
            var s = sheet(file);
            // Each requested row becomes its cell texts joined by spaces, so blank cells leave
            // extra spaces, as in the header row.
            return rowNumbers.Select(r => string.Join(" ", s.GetRow(r).Cells.Select(c => c.StringCellValue)));
        }

        [Fact]
        public void AltShortcutsPressTheButtons()
        {
            var grid = newGrid();
            // setKeyPressEvent(true) makes the grid answer KeyPressEvent, and Alt+R reloads page 1
            // at the default 50 rows.
            grid.setKeyPressEvent(true);
            DalsaVo.Events.EventAggregator.Instance.GetEvent<KeyPressEvent>().Publish(new KeyEventArgs(Keys.Alt | Keys.R));
            Assert.Equal("1/50", calls.Last());
            calls.Clear();
            // Once switched off, the same key makes the grid request no data.
            grid.setKeyPressEvent(false);
            DalsaVo.Events.EventAggregator.Instance.GetEvent<KeyPressEvent>().Publish(new KeyEventArgs(Keys.Alt | Keys.R));
            Assert.Empty(calls);
        }
    }

    public class PagerAndMenuTests
    {
        [Fact]
        public void PagerReportsTheChosenPageAndSize()
        {
            using (var form = new Form())
            {
                var pager = new PagePanel();
                form.Controls.Add(pager);
                form.Show();
                var changes = new List<string>();
                pager.PageChangedEvent += (page, size) => changes.Add(page + "/" + size);
                // 95 items at the default page size make 2 pages; index 0 picks size 10, which
                // makes ceil(95 / 10) = 10 pages.
                pager.TotalItems = 95;
                Assert.Equal(2, pager.TotalPages);
                Ui.Find<ComboBox>(pager, "comboPagePerCount").SelectedIndex = 0;
                Assert.Equal(10, pager.TotalPages);
                // Index 3 is page 4, and PageChangedEvent reports the page and size as chosen.
                Ui.Find<ComboBox>(pager, "comboCurrentPage").SelectedIndex = 3;
                Assert.Equal(4, pager.CurrentPage);
                Assert.Equal("4/10", changes.Last());
            }
        }

        [Fact]
        public void PagerControlsLieInsideThePanelAndAnswerRealClicks()
        {
            using (var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(760, 200) })
            {
                var pager = new PagePanel { Width = 700 };
                form.Controls.Add(pager);
                pager.TotalItems = 95;
                form.Show();
                // Pumping lets the form lay out and paint before the button's screen position is
                // read.
                Ui.Pump(100);
                var next = Ui.Find<ExImageButton>(pager, "btNext");
                var point = next.PointToScreen(new Point(next.Width / 2, next.Height / 2));
                // xdotool moves the real pointer to btNext's centre and clicks, so the click
                // arrives through the windowing system rather than PerformClick.
                Process.Start("xdotool", string.Format("mousemove {0} {1} click 1", point.X, point.Y)).WaitForExit();
                Ui.Pump(300);
                Assert.Equal(2, pager.CurrentPage);
                foreach (var alignment in new[] { HorizontalAlignment.Right, HorizontalAlignment.Center, HorizontalAlignment.Left })
                {
                    // For each alignment, every control next to btNext must lie fully within the
                    // pager's width.
                    pager.BottomAlignment = alignment;
                    foreach (Control c in next.Parent.Controls)
                        Assert.True(c.Left >= 0 && c.Right <= pager.Width, alignment + " " + c.Name + " " + c.Bounds);
                }
            }
        }

        [Fact]
        public void AMenuBuiltFromTheBottomUpReportsItsLeaf()
        {
            using (var form = new Form())
            {
                var nav = new NavBarControl { Dock = DockStyle.Fill };
                form.Controls.Add(nav);
                form.Show();
                var leaf = new NavBarItem { MenuText = "叶" };
                var middle = new NavBarItem { MenuText = "中" };
                var top = new NavBarItem { MenuText = "顶" };
                var other = new NavBarItem { MenuText = "另" };
                middle.Items.Add(leaf);
                top.Items.Add(middle);
                // Each item has one child, so top leads through middle to leaf.
                nav.MenuItems.Add(top);
                nav.MenuItems.Add(other);
                var clicked = new List<object>();
                nav.MenuItemClick += (s, e) => clicked.Add(s);

                // Clicking top opens it and middle and reports the leaf at the end of the chain as
                // the clicked item.
                Ui.Raise(top.Menu, "OnClick", EventArgs.Empty);
                Assert.Equal(new object[] { leaf }, clicked);
                Assert.True(top.Open && middle.Open);
                Ui.Pump(200);
                // After the pump, top's height covers three rows: itself, middle and leaf.
                Assert.Equal(3 * top.MenuHeight, top.Height);
                // Clicking another top-level item reports that item and closes top.
                Ui.Raise(other.Menu, "OnClick", EventArgs.Empty);
                Assert.Equal(new object[] { leaf, other }, clicked);
                Assert.False(top.Open);

                var early = new NavBarItem { MenuText = "早" };
                early.Items.Add(new NavBarItem { MenuText = "子" });
                // early is opened before it is added, and clicking its child must leave it open.
                early.Open = true;
                nav.MenuItems.Add(early);
                Ui.Raise(early.Items[0].Menu, "OnClick", EventArgs.Empty);
                Assert.True(early.Open);
            }
        }
    }

    public class TitleFormTests
    {
        [Fact]
        public void TheTitleDragsTheFormAndItsButtonClosesIt()
        {
            var form = new TitleForm { Title = "标题", StartPosition = FormStartPosition.Manual, Location = new Point(100, 100) };
            form.Show();
            var label = Ui.All(form).OfType<Label>().Single(l => l.Text == "标题");
            // The drag follows the real pointer position, since the move event repeats the press
            // point; the pointer is therefore placed at 500,300 first.
            Process.Start("xdotool", "mousemove 500 300").WaitForExit();
            Ui.Raise(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 10, 0));
            Ui.Raise(label, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 20, 10, 0));
            // The form's corner goes to the pointer minus the press point: 500 − 20 and 300 − 10
            // give 480,290.
            Assert.Equal(new Point(480, 290), form.Location);
            Ui.Find<ExImageButton>(form, "btClose").PerformClick();
            // Closing may either dispose or just hide the form, and both count as closed.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }

    public class ButtonTests
    {
        [Fact]
        public void ButtonsSwapTheirLookOnHoverAndPress()
        {
            var gray = new ExButtonGray();
            var events = new List<string>();
            gray.MouseEnter += (s, e) => events.Add("enter");
            gray.MouseLeave += (s, e) => events.Add("leave");
            gray.EnabledChanged += (s, e) => events.Add("enabled");
            // The gray button turns light gray on hover, Gray with black text when pressed, and
            // Silver after the pointer leaves.
            Ui.Raise(gray, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(Color.FromArgb(224, 224, 224), gray.BackColor);
            Ui.Raise(gray, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Equal(Color.Gray.ToArgb(), gray.BackColor.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), gray.ForeColor.ToArgb());
            Ui.Raise(gray, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Color.Silver.ToArgb(), gray.BackColor.ToArgb());
            gray.Enabled = false;
            // The overrides still raise the base events, so subscribers saw enter, leave and the
            // enabled change.
            Assert.Equal(new[] { "enter", "leave", "enabled" }, events);

            Image normal = new Bitmap(2, 2), hover = new Bitmap(2, 2), active = new Bitmap(2, 2);
            var image = new ExImageButton { ExBackgroundImage = normal, ExHoverBackgroundImage = hover, ExActiveBackgroundImage = active };
            // The image button starts on its normal image, can't take focus, and swaps to the
            // hover and active images.
            Assert.Same(normal, image.BackgroundImage);
            Assert.False(image.CanSelect);
            Ui.Raise(image, "OnMouseEnter", EventArgs.Empty);
            Assert.Same(hover, image.BackgroundImage);
            Ui.Raise(image, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Same(active, image.BackgroundImage);
            int commands = 0;
            // A click runs Command exactly once.
            var withText = new ButtonImageWithText { Command = () => commands++ };
            Ui.Raise(withText, "OnClick", EventArgs.Empty);
            Assert.Equal(1, commands);
            withText.MouseEnter += (s, e) => events.Add("text enter");
            withText.MouseLeave += (s, e) => events.Add("text leave");
            Ui.Raise(withText, "OnMouseEnter", EventArgs.Empty);
            Ui.Raise(withText, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(new[] { "enter", "leave", "enabled", "text enter", "text leave" }, events);
        }

        [Fact]
        public void TextAboveTheImageIsCentredInTheRoomAboveIt()
        {
            // Both button types must draw text that sits above the image, centred in the room
            // above it.
            foreach (Button button in new Button[] { new ExButton(), new ButtonImageWithText() })
            {
                button.AutoSize = false;
                button.Size = new Size(100, 100);
                button.Image = new Bitmap(16, 16);
                button.TextImageRelation = TextImageRelation.TextAboveImage;
                button.Text = "Hi";
                button.BackColor = Color.White;
                button.ForeColor = Color.Black;
                var bitmap = new Bitmap(100, 100);
                button.DrawToBitmap(bitmap, new Rectangle(0, 0, 100, 100));
                // Rows 0 to 79 that hold any dark pixel count as inked; rows from 80 down are left
                // out of the count.
                var inkedRows = Enumerable.Range(0, 80).Where(y => Enumerable.Range(0, 100).Any(x => bitmap.GetPixel(x, y).R < 128)).ToList();
                Assert.NotEmpty(inkedRows);
                // The average inked row must fall between 32 and 52, near the middle of the room
                // above the image rather than at the top of the button.
                Assert.InRange(inkedRows.Average(), 32, 52);
            }
        }

        [Fact]
        public void SelectedButtonsShowTheirStateAndLeaveFlippingToTheCaller()
        {
            Image on = new Bitmap(2, 2), off = new Bitmap(2, 2);
            var button = new ExSelectedButton { ExCheckedBackgroundImage = on, ExUnCheckedBackgroundImage = off };
            int changes = 0;
            button.CheckedChanged = () => changes++;
            Assert.Same(off, button.BackgroundImage);
            // Setting Checked swaps the image but doesn't raise CheckedChanged.
            button.Checked = true;
            Assert.Same(on, button.BackgroundImage);
            Assert.Equal(0, changes);
            // A click raises CheckedChanged once yet leaves Checked as it was, so flipping it is
            // up to the handler.
            Ui.Raise(button, "OnClick", EventArgs.Empty);
            Assert.Equal(1, changes);
            Assert.True(button.Checked);
            Assert.False(button.CanSelect);

            var triangle = new TriangleButton { Size = new Size(40, 40), PointOne = new Point(0, 0), PointTwo = new Point(40, 0), PointThree = new Point(0, 40) };
            // The region is the triangle 0,0 / 40,0 / 0,40, the upper-left half: 5,5 lies inside
            // and 35,35 lies past the edge where x + y = 40.
            triangle.refreshTriangle();
            Assert.True(triangle.Region.IsVisible(5, 5));
            Assert.False(triangle.Region.IsVisible(35, 35));
        }
    }

    public class PanelTests
    {
        /// <summary>
        /// Renders the control into a new bitmap of the control's own size.
        /// </summary>
        static Bitmap draw(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        /// <summary>
        /// Counts the pixels in the top 30 rows whose colour differs from the given background.
        /// </summary>
        static int inked(Bitmap bitmap, Color background)
        {
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < 30; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() != background.ToArgb()) count++;
            return count;
        }

        [Fact]
        public void TitlePanelPaintsItsTitleInTheTitleFont()
        {
            using (var form = new Form())
            {
                var panel = new ZTitlePanel { Size = new Size(300, 60), Title = "Title text", TitleColor = Color.White, TitlePanelForeColor = Color.Black };
                form.Controls.Add(panel);
                form.Show();
                panel.TitleFont = new Font(FontFamily.GenericSansSerif, 6);
                var small = inked(draw(panel), Color.White);
                panel.TitleFont = new Font(FontFamily.GenericSansSerif, 20);
                var large = inked(draw(panel), Color.White);
                // A 20-point title must ink more than three times as many pixels as a 6-point one,
                // which shows that TitleFont is used.
                Assert.True(large > small * 3, small + " " + large);
            }
        }

        [Fact]
        public void TransparentPanelPaintsItsFillAndThenRaisesPaint()
        {
            using (var form = new Form { BackColor = Color.White })
            {
                var panel = new TransparentPanel { Size = new Size(50, 50), FillColor = Color.Red, Opacity = 100 };
                bool painted = false;
                panel.Paint += (s, e) => { e.Graphics.FillRectangle(Brushes.Blue, 0, 0, 5, 5); painted = true; };
                form.Controls.Add(panel);
                form.Show();
                var bitmap = draw(panel);
                Assert.True(painted);
                // At Opacity 100 the red fill covers the middle, and the blue corner shows that
                // the Paint handler ran after the fill.
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(25, 25).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(2, 2).ToArgb());
            }
        }

        [Fact]
        public void GridButtonColumnsCloneWithTheirLook()
        {
            var image = new ExDatagridviewImageButtonColumn { backGround = Color.Red };
            // Clone must carry the custom look properties into the copy.
            Assert.Equal(Color.Red, ((ExDatagridviewImageButtonColumn)image.Clone()).backGround);
            var text = new ExDatagridviewTextButtonColumn { hoverColor = Color.Blue, text = "Go" };
            Assert.Equal(Color.Blue, ((ExDatagridviewTextButtonColumn)text.Clone()).hoverColor);
            using (var form = new Form())
            {
                var grid = new DataGridView { Dock = DockStyle.Fill };
                grid.Columns.Add(image);
                grid.Columns.Add(text);
                grid.Rows.Add();
                form.Controls.Add(grid);
                form.Show();
                // Drawing a row that holds both columns must complete; the pump then lets queued
                // paint messages run before the form closes.
                Assert.NotNull(draw(grid));
                Ui.Pump(100);
            }
        }
    }

    public class KeyboardAndTileTests
    {
        [Fact]
        public void MaskedKeyboardTypesIntoItsBoxShowingOnlyTheLastCharacter()
        {
            var keyboard = new BCKeyBoard();
            var box = new TextBox();
            keyboard.textBox = box;
            foreach (var name in new[] { "btn_a", "btn_1", "btn_b" })
                Ui.Raise(Ui.Find<Control>(keyboard, name), "OnClick", EventArgs.Empty);
            // Each key appends its character to inputValue, and the box masks every character but
            // the last with ●.
            Assert.Equal("a1b", keyboard.inputValue);
            Assert.Equal("●●b", box.Text);
            Ui.Raise(Ui.Find<Control>(keyboard, "btn_delete"), "OnClick", EventArgs.Empty);
            // Delete drops the last character, and the new last one, 1, is shown.
            Assert.Equal("●1", box.Text);
            // Assigning another box clears inputValue.
            keyboard.textBox = new TextBox();
            Assert.Equal("", keyboard.inputValue);
        }

        [Fact]
        public void TilesReportClicksAndRestoreTheirLayout()
        {
            int money = 0;
            // BCCountItem passes its amount, 50, to clickAction, while the role and store tiles
            // pass themselves.
            var count = new BCCountItem(50, null) { clickAction = m => money = m };
            Ui.Raise(count, "OnClick", EventArgs.Empty);
            Assert.Equal(50, money);

            object clicked = null;
            var role = new BCRoleItem("读者", 10, null);
            role.clickAction = item => clicked = item;
            Ui.Raise(role, "OnClick", EventArgs.Empty);
            Assert.Same(role, clicked);

            var store = new BCStoreItem("商品", "1", null, 0);
            store.clickAction = item => clicked = item;
            Ui.Raise(store, "OnClick", EventArgs.Empty);
            Assert.Same(store, clicked);

            // setLayout captures the store tile's location and title font; restore puts both back
            // after they have been changed.
            store.copySize();
            var info = new BcStoreItemControlInfo();
            store.Location = new Point(3, 4);
            store.titleFont = new Font(FontFamily.GenericSansSerif, 15);
            info.setLayout(store);
            store.Size = new Size(10, 10);
            store.titleFont = new Font(FontFamily.GenericSansSerif, 8);
            store.restore(info);
            Assert.Equal(15, store.titleFont.Size);
            Assert.Equal(new Point(3, 4), store.Location);

            var panel = new FlowLayoutPanel();
            // Each tile is cloned: the copy is a different control with the same child texts, and
            // each of its children belongs to the copy.
            foreach (Control tile in new Control[] { count, role, store })
            {
                var copy = (Control)((ICloneable)tile).Clone();
                panel.Controls.Add(tile);
                panel.Controls.Add(copy);
                Assert.NotSame(tile, copy);
                Assert.Equal(tile.Controls.Cast<Control>().Select(l => l.Text), copy.Controls.Cast<Control>().Select(l => l.Text));
                Assert.All(copy.Controls.Cast<Control>(), l => Assert.Same(copy, l.Parent));
                // Clicking a copy runs the same clickAction, so money stays 50 and clicked ends up
                // as the store copy, not the original.
                Ui.Raise(copy, "OnClick", EventArgs.Empty);
            }
            Assert.Equal(6, panel.Controls.Count);
            Assert.Equal(50, money);
            Assert.IsType<BCStoreItem>(clicked);
            Assert.NotSame(store, clicked);

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            new Bitmap(3, 3).Save(file, System.Drawing.Imaging.ImageFormat.Png);
            var picture = new SmartPicture();
            // init loads the image file as the background of the tile's single PictureBox.
            picture.init(file);
            Assert.NotNull(Ui.All(picture).OfType<PictureBox>().Single().BackgroundImage);
        }
    }
}
