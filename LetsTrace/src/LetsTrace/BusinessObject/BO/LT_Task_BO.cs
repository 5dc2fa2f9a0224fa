/*
 * Mixes two auto-properties, which start null, with string fields that start empty and a bool that
 * starts false.
 */
namespace BO
{
    public class LT_Task_BO
    {
        public string _tb { get; set; }
        public string _id { get; set; }
        public string _sid = "";
        public string _rfn = "";
        public string _td = "";
        public string _tdt = "";
        public string _tm = "";
        public string _fm = "";
        public string _fd = "";
        public string _cc = "";
        public string _xml = "";
        public string _op = "";
        public bool _ha = false;
    }
}
