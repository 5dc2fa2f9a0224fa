/*
 * Holds five string fields for one record; none has a default value.
 */
namespace BO
{
    public class LT_GPS_Info_BO
    {
        public string _uid { get; set; }
        public string _st { get; set; }
        public string _et { get; set; }
        public string _dur { get; set; }
        public string _op { get; set; }
    }
}
