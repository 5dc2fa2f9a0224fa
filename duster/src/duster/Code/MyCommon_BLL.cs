/*
 * Small helpers the screens share: number and date conversions that fall back instead of throwing,
 * a connectivity check through Android's ConnectivityManager, and a progress dialog that is built
 * but not shown.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;

namespace duster
{
    public class MyCommon_BLL
    {
        public int Convert_Integer_Value(string value)
        {
            int result = 0;
            // TryParse leaves 0 on failure, so null, empty, "12a" or a value beyond int range all
            // give 0.
            int.TryParse(value, out result);
            return result;
        }

        public bool isInternetAviable(Context con)
        {
            ConnectivityManager cm = (ConnectivityManager)con.GetSystemService(Context.ConnectivityService);
            NetworkInfo ni = cm.ActiveNetworkInfo;
            // ActiveNetworkInfo is null when no network is active, and that case counts as
            // offline.
            return ni != null && ni.IsConnected;
        }

        public ProgressDialog Get_ProgressDialog(Context con, string message)
        {
            ProgressDialog prodialog = new ProgressDialog(con);
            prodialog.SetMessage(message);
            // The dialog comes back unshown; the caller must show it and later dismiss it.
            return prodialog;
        }

        public string Convert_Date_Format(string date, string format)
        {
            DateTime result;
            // Text that does not parse comes back as given, so "abc" stays "abc"; parsing follows
            // the current culture.
            return DateTime.TryParse(date, out result) ? result.ToString(format) : date;
        }

        public string Date_Get_First_Day_Of_Month(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1).ToString(MyStatic_Class._Date_Format);
        }
    }
}
