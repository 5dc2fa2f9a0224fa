/*
 * Groups the fields of one error record as strings, each null until set.
 */
namespace BO
{
    public class Error_BO
    {
        public string _uid { get; set; }
        public string _ui_name { get; set; }
        public string _fn_name { get; set; }
        public string _err { get; set; }
        public string _err_time { get; set; }
    }
}
