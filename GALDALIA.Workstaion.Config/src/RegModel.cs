/*
 * Plain data holder for registration details such as program name, codes, machine and device
 * identifiers, and customer and sales contact fields. It has no logic, and nothing here reads,
 * fills or persists it.
 */
namespace GALDALIA.Workstaion.Config
{
    public class RegModel
    {
        public int id { get; set; }
        public int regId { get; set; }
        public string programName { get; set; }
        public string regCode { get; set; }
        public string pwd { get; set; }
        public string machineCode { get; set; }
        public string device_id1 { get; set; }
        public string device_id2 { get; set; }
        public string device_id3 { get; set; }
        public string user_name { get; set; }
        public string customer_name { get; set; }
        public string customer_phone { get; set; }
        public string sales_name { get; set; }
        public string service_sid { get; set; }
        public string company_name { get; set; }
    }
}
