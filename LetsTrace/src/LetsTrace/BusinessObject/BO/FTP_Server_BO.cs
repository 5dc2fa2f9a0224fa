/*
 * Holds an id, name and option as strings, all null by default.
 */
namespace BO
{
    public class FTP_Server_BO
    {
        public string _id { get; set; }
        public string _name { get; set; }
        public string _option { get; set; }
    }
}
