/*
 * Adds user identity plus department, location and designation names to the inherited location
 * point fields.
 */
namespace BO
{
    public class LT_User_Location_Info_BO : LT_User_Location_Basic_BO
    {
        public string _user_id { get; set; }
        public string _full_name { get; set; }

        public string _dept_name { get; set; }
        public string _loc_name { get; set; }
        public string _desig_name { get; set; }
    }
}
