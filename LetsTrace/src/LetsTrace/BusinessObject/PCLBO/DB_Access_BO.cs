/*
 * Shared base with two int option codes, an XML string, a result status and message, and a company
 * code that defaults to "0".
 */
namespace BO
{
    public class DB_Access_BO
    {
        public int _op { get; set; }
        public int _op2 { get; set; }

        public string _entry_by { get; set; }
        public string _xml_str { get; set; }

        public bool _res_status = false;
        public string _res_message = "";
        public string _c_code = "0";        
    }
}
