/*
 * Person with three extra string fields: readerId, readerType and restMoney.
 */
namespace Elremex.UI.CustomUI
{
    public class Reader : Person
    {
        public string readerId { get; set; }
        public string readerType { get; set; }
        public string restMoney { get; set; }
    }
}
