/*
 * Shared definitions for an Android app: enums that name modules, menu items, service states, map
 * direction modes and activity options; a helper that shows a custom message dialog; a static
 * class of process-wide mutable settings and cached lists; and a few fixed user-facing strings.
 * MyMessageForm inflates one of three layouts, puts the caller's text into its tv_message view and
 * shows it in an AlertDialog. MyStatic_Class is read and written directly by other code, so its
 * values act as global session state. Its initializers run in declaration order, and some depend
 * on values declared above them.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;

namespace duster
{
    /// <summary>
    /// None of these nested enums give explicit values, so members are numbered from zero in
    /// declaration order. For example, Module_List.Petrochem is 0 and Team_Tracker is 5. Inserting
    /// or reordering members shifts every later value, which matters wherever a value is stored,
    /// sent or cast from an int.
    /// </summary>
    public class MyEnum
    {
        public enum Module_List
        {
            Petrochem,
            Petrochem_Agro,
            Solar_Power_Limited,
            Human_Resources,
            Security,
            Team_Tracker,
        }
        public enum LT_Menu_List
        {
            department_setup,
            designation_setup,
            location_setup,
            user_setup,
            user_permission,
            current_location,
            current_location_ui,
            history_on_map,
            history_report,
            offline_location,
            current_loc_update,
            attendance_send,
            attendance_report,
            compability_check,
            call_officer,
            location_service_off,
            travelling_entry,
            travelling_report
        }
        public enum PCL_Menu_List
        {
            sales_order,
            collection_report,
            sales_report,
            target_vs_sales_report,
            ledger_report,
            aging_report,
            party_dues_report,
            circular_marketing,
            call_head_office,
            sales_collection_dues,
            party_stock
        }

        public enum PCL_Menu_Sales_Order
        {
            new_sales_order,
            edit_sales_order,
            pending_for_approval,
            all_sales_order,
            sales_order_report,
            product_information
        }
        public enum PCL_Customer_Stock
        {
            party_stock_update,
            party_stock_report,
        }
        public enum Security
        {
            user_create,
            menu_assign_to_profile,
            profile_assign_to_group,
            menu_assign_to_user,
            zone_access,
            user_access_report,
        }

        public enum Service
        {
            request,
            processing,
            completed,
            hold,
            option,
        }
        
        public enum GoogleMap_Direction_Mode
        {
            driving,
            walking,           

        }
        public enum LT_Activity_Options
        {
            attendance,
            location_service_off,
            travellling,
            task_repot,
            task_report_own
        }
        
    }

    /// <summary>
    /// alertDialog and mView keep only the most recent dialog and view. Each call overwrites both,
    /// so an earlier dialog stays on screen but is no longer referenced here.
    /// </summary>
    public class MyMessageForm
    {
        Android.App.AlertDialog alertDialog;
        Android.Views.View mView;

        /// <summary>
        /// The builder uses the caller's context con, but the layout is inflated through the
        /// application context's LayoutInflater with a null parent. Only tv_message receives text;
        /// the heading keeps whatever the layout defines.
        /// </summary>
        public void Succesfull_Message(Android.Content.Context con, string message)
        {
            

            Android.App.AlertDialog.Builder mBuilder = new Android.App.AlertDialog.Builder(con);
             mView = (Android.App.Application.Context.GetSystemService(Android.Content.Context.LayoutInflaterService) as Android.Views.LayoutInflater).Inflate(Resource.Layout.My_Message_Succesfull, null);
            Android.Widget.TextView _headingText = mView.FindViewById<Android.Widget.TextView>(Resource.Id.tv_heading);
            Android.Widget.TextView _messageText = mView.FindViewById<Android.Widget.TextView>(Resource.Id.tv_message);
            _messageText.Text = message;
            mBuilder.SetView(mView);
            alertDialog =mBuilder.Create();
            alertDialog.Show();
        }
        /// <summary>
        /// Same steps as Succesfull_Message; the three methods differ only in the layout resource
        /// they inflate.
        /// </summary>
        public void Failure_Message(Android.Content.Context con, string message)
        {


            Android.App.AlertDialog.Builder mBuilder = new Android.App.AlertDialog.Builder(con);
            mView = (Android.App.Application.Context.GetSystemService(Android.Content.Context.LayoutInflaterService) as Android.Views.LayoutInflater).Inflate(Resource.Layout.My_Message_Failure, null);
            Android.Widget.TextView _headingText = mView.FindViewById<Android.Widget.TextView>(Resource.Id.tv_heading);
            Android.Widget.TextView _messageText = mView.FindViewById<Android.Widget.TextView>(Resource.Id.tv_message);
            _messageText.Text = message;
            mBuilder.SetView(mView);
            alertDialog = mBuilder.Create();
            alertDialog.Show();
        }
        /// <summary>
        /// Uses the information layout; like the others, it creates and shows a new dialog on every
        /// call.
        /// </summary>
        public void Information_Message(Android.Content.Context con, string message)
        {


            Android.App.AlertDialog.Builder mBuilder = new Android.App.AlertDialog.Builder(con);
            mView = (Android.App.Application.Context.GetSystemService(Android.Content.Context.LayoutInflaterService) as Android.Views.LayoutInflater).Inflate(Resource.Layout.My_Message_Information, null);
            Android.Widget.TextView _headingText = mView.FindViewById<Android.Widget.TextView>(Resource.Id.tv_heading);
            Android.Widget.TextView _messageText = mView.FindViewById<Android.Widget.TextView>(Resource.Id.tv_message);
            _messageText.Text = message;
            mBuilder.SetView(mView);
            alertDialog = mBuilder.Create();
            alertDialog.Show();
        }

    }
   
    /// <summary>
    /// Every member is static and writable, so any code can read or replace a value and all callers
    /// see the change. Nothing here synchronizes access.
    /// </summary>
    public static class MyStatic_Class
    {         
        public static Bitmap _user_image { get; set; }
        /// <summary>
        /// The environment variable takes precedence, and the ?? fallback applies only when
        /// GetEnvironmentVariable returns null, that is, when the variable is unset.
        /// </summary>
        public static string _WebService_URL = Environment.GetEnvironmentVariable("DUSTER_WEBSERVICE_URL") ?? "https://service.tracker.example/PCL.svc/";
        public static string _UserImage_URL = "http://images.tracker.example/image/";
        public static string _UserImage_FTP = "ftp://203.0.113.10/";     
        public static bool _IsTrail = true;
        public static string _Trail_String = "";
        /// <summary>
        /// These lists start empty rather than null, so code can enumerate or add to them before
        /// they are filled.
        /// </summary>
        public static List<BO.Master_BO> _LT_Report_List = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _LT_Department = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _LT_Department_With_All = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _LT_Location = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _LT_Location_With_All = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _LT_Designation = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _LT_Designation_With_All = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _LT_User = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _LT_User_With_All = new List<BO.Master_BO>();
        public static List<BO.LT_User_Basic_BO> _lt_user_basic_all = new List<BO.LT_User_Basic_BO>();

        public static List<BO.Master_BO> _Service_Status = new List<BO.Master_BO>(); // e. g - req, comp, hold etc.
        public static List<BO.Master_BO> _Service_Status_With_All = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _Service_Officer = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _Service_Officer_All = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _Report_Format = new List<BO.Master_BO>();

        public static List<BO.Master_BO> _Status = new List<BO.Master_BO>();
        public static string Default_Xml_String = "<root />";


        public static string _Device_Mobile_Number = "";
        public static string _Report_Name = "PG_Report";
        /// <summary>
        /// The path is read once during type initialization, not on each access.
        /// </summary>
        public static string _Report_Download_Path = Android.OS.Environment.ExternalStorageDirectory.Path;

        public static int _User_Group_Code = 2;
        public static string _User_ID = "1001";
        public static string _User_EmpID = "";
        public static string _User_ID_Backend = "";
        public static string _C_Code_Backend = "0";
        public static bool _IsAdmin = false;
        public static bool _Is_Super_Admin = false;
        public static string _C_Code = "0";
        public static string _User_Name = "";
        public static string _Initial_Message = "";
        /// <summary>
        /// These two formats must stay declared above _Login_DateTime and _Login_Date, because
        /// static field initializers run in textual order. If they were moved below, they would
        /// still be null when those lines run, and ToString would fall back to the general format.
        /// In _DateTime_Format, hh is the 12-hour clock, so tt (the AM/PM designator) is what tells
        /// morning from afternoon.
        /// </summary>
        public static string _Date_Format = "yyyy-MM-dd";
        public static string _DateTime_Format = "yyyy-MM-dd hh:mm:ss tt";
        /// <summary>
        /// Both values are computed once, when the class is initialized, so they hold that moment
        /// rather than refreshing on each read. Code that needs the actual login time must assign
        /// them.
        /// </summary>
        public static string _Login_DateTime = DateTime.Now.ToString(MyStatic_Class._DateTime_Format);
        public static string _Login_Date = DateTime.Now.ToString(MyStatic_Class._DateTime_Format);
        public static string _Apps_Link = "https://play.google.com/store/apps/details?id=com.example.tracker";


        public static string _Ad_AppName = "YOUR_ADMOB_APP_ID";
        public static string _Ad_InterstitialID = "YOUR_ADMOB_INTERSTITIAL_ID";


        /// <summary>
        /// Access and menu entries use User_Access_BO while the group, module and profile lists use
        /// Master_BO. All start empty until other code fills them.
        /// </summary>
        public static List<BO.User_Access_BO> _User_Access_List = new List<BO.User_Access_BO>();
        public static List<BO.Master_BO> _User_Group_List = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _Module_List = new List<BO.Master_BO>();
        public static List<BO.Master_BO> _Profile_List = new List<BO.Master_BO>();
        public static List<BO.User_Access_BO> _Menu_List = new List<BO.User_Access_BO>();
        
    }
    /// <summary>
    /// User-facing loading and connectivity texts, kept as static non-readonly fields, so they can
    /// be reassigned at runtime like the settings above.
    /// </summary>
    public static class MyMessage_String
    {
        public static string no_internet_conn = "No internet connection found.";
        public static string loading_report = "Loading Report....";
        public static string loading_wait = "Loading Wait....";
    }
}
