/*
 * Groups one service record's fields into sets that share the prefixes r_, p_ and s_, followed by
 * uid, fr, to, op, op1 and rem. Every member is a public string field initialised to an empty
 * string, so a new instance never holds null, and code that tests for a missing value should
 * compare with the empty string rather than with null.
 */
namespace BO
{
    public class LT_Service_BO
    {
        public string rno = "" ; 
        public string r_time = "";
        public string r_cid = "";
        public string r_cname = "";
        public string r_cadd = "";
        public string r_by = "";
        public string r_desc = "";
        public string r_desig = "";
        public string r_mob = "";
        public string r_em = "";
        public string r_fb_des = "";
        public string r_fb_time = "";
        public string r_fb_status = "";
        public string p_nm = "";
        public string p_si = "";
        public string p_in_dt = "";
        public string p_wr_dt = "";
        public string p_wr_st = "";
        public string p_wr_prd = "";
        public string sale_rn = "";
        public string sale_dt = "";
        public string s_by = "";
        public string s_desig = "";
        public string s_mob = "";
        public string s_pro_desc = "";
        public string s_com_desc = "";
        public string s_hold_desc = "";
        public string s_time = "";
        /// <summary>
        /// Delay and time values are text as well, so any comparison needs parsing first.
        /// </summary>
        public string s_pro_delay = "";
        public string s_com_time = "";
        public string s_com_delay = "";
        public string s_status = "";
        public string s_status_code = "";
        public string s_email = "";
        public string uid = "";
        public string fr = "";
        public string to = "";
        public string op = "";
        public string op1 = "";
        public string rem = "";
    }
}
