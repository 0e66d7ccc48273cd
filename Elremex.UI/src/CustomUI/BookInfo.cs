/*
 * Plain data holder for a book's id, name, status and mark.
 */
namespace Elremex.UI.CustomUI
{
    public class BookInfo
    {
        public string bookId { get; set; }
        public string bookName { get; set; }
        public string status { get; set; }
        public string mark { get; set; }
    }
}
