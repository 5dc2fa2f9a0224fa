/*
 * Collects report filters and output settings: user and organisational codes, a date range kept as
 * text, and the report file name and format.
 */
namespace BO
{
    public class LT_Report_BO
    {
        public string _user_id { get; set; }
        public string _cc { get; set; }
        public string _dept_code { get; set; }
        public string _loc_code { get; set; }
        public string _desig_code { get; set; }
        public string _sub_user_id { get; set; }

        public string _report_file_name { get; set; }
        public string _report_format { get; set; }

        public string _from_date { get; set; }
        public string _to_date { get; set; }
       
       

        /// <summary>
        /// An int, so it starts at 0.
        /// </summary>
        public int _option { get; set; }
        public string _ref_no { get; set; }
        /// <summary>
        /// Plain fields initialised to "0", so unlike the auto-properties above they do not start
        /// null.
        /// </summary>
        public string _ser_status = "0";
        public string _cid = "0";
    }
}
