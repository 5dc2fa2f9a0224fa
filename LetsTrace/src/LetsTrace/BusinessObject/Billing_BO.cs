/*
 * Holds purchase details as strings; the user id, officer count and option default to "0", the
 * others to empty.
 */
namespace BO
{
    public class Billing_BO
    {
        public string _user_id = "0";
        public string _no_officer = "0";

        public string _purchase_id = "";
        public string _purchase_token = "";
        public string _purchase_state = "";

        public string _option = "0";
    }
}
