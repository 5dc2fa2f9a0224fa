/*
 * Extends DB_Access_BO with two XML strings, a date range, user and module identity, and report
 * settings. Most of its own members are plain fields with defaults, and _Report_Format starts at
 * "1".
 */
namespace BO
{
    public class Common_BO : DB_Access_BO
    {
        public string _xmlStr1 { get; set; }
        public string _xmlStr2 { get; set; }

        public string _From_Date { get; set; }
        public string _To_Date { get; set; }

        public int _User_Id = 0;

        public string _User_Name = "";

        public int _F_Code = 0;

        public string _Module_Code = "";

        public string _Report_File_Name = "";
        public string _Report_Format = "1";
        public string _Password = "";
        public string _User_EmpID = "";
    }
}
