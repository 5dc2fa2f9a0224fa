/*
 * Holds basic user fields that LT_User_BO inherits; _ha is the only non-string member and starts
 * false.
 */
namespace BO
{
    public class LT_User_Basic_BO
    {
        public string _id { get; set; }
        public string _nm { get; set; }
        public string _lc { get; set; }
        public string _ln { get; set; }        
        public string _dtn { get; set; }
        public string _dgn { get; set; }
        public bool _ha = false;
    }
}
