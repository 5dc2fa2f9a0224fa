/*
 * Holds one location point's values as strings; LT_User_Location_Info_BO inherits them and adds
 * user and organisation names.
 */
namespace BO
{
    public class LT_User_Location_Basic_BO
    {
        public string _add { get; set; }
        public string _bat { get; set; }     
        public string _lat { get; set; }
        public string _lng { get; set; }
        public string _spd { get; set; }
        public string _time { get; set; }
        public string _dtype { get; set; }
    }
}
