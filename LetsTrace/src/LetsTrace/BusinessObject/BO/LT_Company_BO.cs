/*
 * Carries one company record as plain auto-properties, with no behaviour of its own. Every member,
 * including the dates and the officer count, is a string, so callers must parse and format them
 * themselves, and any property left unset stays null.
 */
namespace BO
{
    public class LT_Company_BO
    {
        public string _c_code { get; set; }
        public string _c_name { get; set; }
        public string _adress { get; set; }
        public string _user_name { get; set; }
        public string _user_pwd { get; set; }
        public string _name { get; set; }
        public string _business { get; set; }
        public string _email { get; set; }
        public string _mobile { get; set; }
        public string _country_code { get; set; }
        public string _country_name { get; set; }
        public string _device_id { get; set; }
        public string _first_date { get; set; }
        public string _reg_date { get; set; }
        public string _expiry_date { get; set; }
        /// <summary>
        /// A count kept as text, so parse it before any arithmetic.
        /// </summary>
        public string _no_of_officer { get; set; }
        public string _status { get; set; }
        public string _remark { get; set; }
        public string _option { get; set; }
    }
    
}
