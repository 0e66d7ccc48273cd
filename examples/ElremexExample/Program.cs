/*
 * Builds a window whose left NavBarControl lists two pages registered with UIManagement by name; a
 * menu click shows the page whose key equals the item's Name. The book page keeps an in-memory
 * list of 25 books and a filtered view that the ZDataGrid pages through, searches and exports. The
 * home page opens a modal TitleForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DalsaVo.Attributes;
using Elremex.UI;
using Elremex.UI.NavControl;

// Elremex.UI example: a NavBarControl menu switches two BaseUserControl pages through
// UIManagement; one page is a ZDataGrid over a few books (paging, search, export to Excel), the
// other has a button that opens a TitleForm.
namespace ElremexExample
{
    public class Book
    {
        /// <summary>
        /// The DataSource attributes give each column's header, order and width; only name and
        /// author are searchable, and id is the key.
        /// </summary>
        [DataSource(disPlayName = "编号", index = 0, IsKey = true, width = 60)]
        public int id { get; set; }

        [DataSource(disPlayName = "书名", index = 1, canSearch = true, width = 200)]
        public string name { get; set; }

        [DataSource(disPlayName = "作者", index = 2, canSearch = true)]
        public string author { get; set; }
    }

    public class HomePage : BaseUserControl
    {
        public HomePage()
        {
            var open = new ExButtonGreen { Text = "打开标题窗口", Location = new Point(20, 20) };
            open.Click += (s, e) =>
            {
                using (var form = new TitleForm { Title = "标题窗口", Size = new Size(400, 240) })
                    form.ShowDialog(this);
            };
            Controls.Add(open);
        }
    }

    public class BookPage : BaseUserControl
    {
        static readonly string[] authors = { "鲁迅", "老舍", "巴金" };
        /// <summary>
        /// Authors cycle by i % 3, so book 1 gets the second author, book 2 the third and book 3
        /// the first.
        /// </summary>
        readonly List<Book> books = Enumerable.Range(1, 25).Select(i => new Book { id = i, name = "图书" + i, author = authors[i % 3] }).ToList();
        List<Book> found;
        public readonly ZDataGrid grid = new ZDataGrid { Dock = DockStyle.Fill, tableName = "图书" };

        public BookPage()
        {
            found = books;
            Controls.Add(grid);
            // Pages are 1-based: page 3 at 10 per page skips 20 books and takes books 21 to 25,
            // with the filtered count passed as the total.
            grid.getDataAction += (page, size) => grid.setData(found.Skip((page - 1) * size).Take(size).ToList(), found.Count);
            grid.SearchCommand += (field, text) =>
            {
                // Reads the property named by field through reflection and keeps ordinal substring
                // matches; searching name for "2" keeps books 2, 12 and 20 to 25, eight in all.
                found = books.Where(b => Convert.ToString(typeof(Book).GetProperty(field).GetValue(b)).Contains(text)).ToList();
                grid.TotalItems = found.Count;
                grid.loadData();
            };
            // The export is filled with the whole filtered list, not just the current page.
            grid.LoadAllDataCommand += list => list.AddRange(found);
            grid.initAction += () => grid.ItemsPerCountList.Insert(0, 5);
            // The handlers are attached before init<Book> runs, so any event it raises reaches
            // them.
            grid.init<Book>();
        }

        public override void onShow()
        {
            base.onShow();
            // Reloads the current page each time the page is shown.
            grid.loadData();
        }
    }

    public class MainWindow : Form
    {
        public readonly NavBarControl menu = new NavBarControl { Dock = DockStyle.Left, Width = 180 };
        public readonly Panel host = new Panel { Dock = DockStyle.Fill };

        public MainWindow()
        {
            Text = "Elremex.UI example";
            ClientSize = new Size(900, 600);
            Controls.Add(host);
            Controls.Add(menu);
            // The host panel is set before any page is registered or shown.
            UIManagement.Instance.init(host);
            UIManagement.Instance.register("home", new HomePage());
            UIManagement.Instance.register("books", new BookPage());
            menu.MenuItems.Add(new NavBarItem { MenuText = "首页", Name = "home" });
            menu.MenuItems.Add(new NavBarItem { MenuText = "图书", Name = "books" });
            menu.MenuItemClick += (s, e) => UIManagement.Instance.showForm(((NavBarItem)s).Name);
            UIManagement.Instance.showForm("home");
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Opening the exported file fails where no program is registered for it: the library
            // reports that as AlandExceptionNotExit, which the host shows and carries on.
            Application.ThreadException += (s, e) => UserMessageBox.Error(e.Exception.Message);
            Application.Run(new MainWindow());
        }
    }
}
