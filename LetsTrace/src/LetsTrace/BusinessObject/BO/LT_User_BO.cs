/*
 * Extends LT_User_Basic_BO with account, contact and organisational fields, so an instance also
 * carries the base _id, _nm and _ha members.
 */
namespace BO
{
    public class LT_User_BO : LT_User_Basic_BO
    {
        public string _eby { get; set; }
        public string _cc { get; set; }
        public string _pwd { get; set; }
        public string _fn { get; set; }
        public string _doj { get; set; }
        public string _em { get; set; }
        public string _mob { get; set; }
        public string _dept { get; set; }
        public string _loc { get; set; }
        public string _des { get; set; }
        public string _st { get; set; }

        /// <summary>
        /// An int, so it starts at 0.
        /// </summary>
        public int _op { get; set; }
    }
}
