/*
 * Plain data holder with string fields for identity details and a photo as raw bytes; it has no
 * behavior.
 */
namespace Elremex.UI.CustomUI
{
    public class Person
    {
        public string name { get; set; }
        public string gender { get; set; }
        public string mingzu { get; set; }
        public string birthday { get; set; }
        public string id { get; set; }
        public string expire { get; set; }
        public byte[] photo { get; set; }
        public string address { get; set; }
    }
}
