/*
 * Carries credentials, device details and status flags for one user. The flags _isvalid_user,
 * _is_need_trace, _isadmin and _is_sup_admin are strings, not bools, so callers compare text
 * values.
 */
namespace BO
{
    public class LT_User_Access_BO
    {
        public string _uid { get; set; }
        public string _name { get; set; }
        public string _cc { get; set; }
        public string _pwd { get; set; }
        public string _fn { get; set; }
        public string _st { get; set; }
        public string _et { get; set; }
        public string _int { get; set; }
        public string _isvalid_user { get; set; }
        public string _is_need_trace { get; set; }
        /// <summary>
        /// The only int member; it defaults to 0.
        /// </summary>
        public int _op { get; set; }
        public string _os { get; set; }
        public string _model { get; set; }
        public string _manufacturer { get; set; }
        public string _device_id { get; set; }
        public string _message { get; set; }
        public string _empid { get; set; }
        /// <summary>
        /// These last three are fields initialised to empty, unlike the auto-properties above,
        /// which start null.
        /// </summary>
        public string _login_date = "";
        public string _isadmin = "";
        public string _is_sup_admin = "";

    }
}
