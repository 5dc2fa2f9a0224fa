/*
 * Service request detail screen for one record received as JSON in the "LT_Service_BO" extra.
 * Initial_View writes the sale, product and warranty fields as labelled read-only text and
 * prefills the editable requester fields, while FindViews decides which buttons are visible from
 * the record's op and s_status_code. Send and Delete each ask for confirmation in a dialog and
 * then call Set_Service_Ins_Upd_Del with op "1" (insert, when the record has no reference number),
 * "2" (update) or "3" (delete). That method checks connectivity, builds a fresh request from the
 * record's keys and the edited fields, and validates contact name and mobile unless deleting. It
 * then reports the web service result in a message.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using BO;

namespace duster
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public partial class SR_Service_Request_Dtl_Activity : Activity
    {
        /// <summary>
        /// Replaced in OnCreate by the deserialized record; every later method reads this one.
        /// </summary>
        LT_Service_BO _sr_bo = new LT_Service_BO();
        TextView tv_info, tv_ref_no, tv_sale_refid, tv_sale_date, tv_install_date,
                 tv_product_name, tv_prd_sn, tv_warrenty_prd, tv_warrenty_last_date;
        EditText et_problem_desc, et_contact_person, et_designation, et_contact_no, et_email;
        LinearLayout lout_processing;
        TextView tv_service_engineer, tv_eng_contact_no, tv_processing_time, tv_processing_rem;
        LinearLayout lout_completed;
        TextView tv_completed_time, tv_completed_rem;
        Button btn_send, btn_delete, btn_undo, btn_search;
        string option = "0";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ActionBar.Hide();
            SetContentView(Resource.Layout.SR_Service_Request_Dtl_Layout);
            // Must run before FindViews and Initial_View, which both read _sr_bo.
            _sr_bo = JsonConvert.DeserializeObject<LT_Service_BO>(Intent.GetStringExtra("LT_Service_BO"));

            FindViews();
            HandleEvents();
            Initial_View();
        }

        private void FindViews()
        {
            var title = FindViewById<TextView>(Resource.Id.txt_Header);
            title.Text = "SERVICE REQUEST DETAILS";

            tv_ref_no = FindViewById<TextView>(Resource.Id.tv_ref_no);
            tv_sale_refid = FindViewById<TextView>(Resource.Id.tv_sale_refid);
            tv_sale_date = FindViewById<TextView>(Resource.Id.tv_sale_date);
            tv_install_date = FindViewById<TextView>(Resource.Id.tv_install_date);
            tv_product_name = FindViewById<TextView>(Resource.Id.tv_product_name);
            tv_prd_sn = FindViewById<TextView>(Resource.Id.tv_prd_sn);
            tv_warrenty_prd = FindViewById<TextView>(Resource.Id.tv_warrenty_prd);
            tv_warrenty_last_date = FindViewById<TextView>(Resource.Id.tv_warrenty_last_date);

            et_problem_desc = FindViewById<EditText>(Resource.Id.et_problem_desc);
            et_contact_person = FindViewById<EditText>(Resource.Id.et_contact_person);
            et_designation = FindViewById<EditText>(Resource.Id.et_designation);
            et_contact_no = FindViewById<EditText>(Resource.Id.et_contact_no);
            et_email = FindViewById<EditText>(Resource.Id.et_email);

            lout_processing = FindViewById<LinearLayout>(Resource.Id.lout_processing);
            tv_service_engineer = FindViewById<TextView>(Resource.Id.tv_service_engineer);
            tv_eng_contact_no = FindViewById<TextView>(Resource.Id.tv_eng_contact_no);
            tv_processing_time = FindViewById<TextView>(Resource.Id.tv_processing_time);
            tv_processing_rem = FindViewById<TextView>(Resource.Id.tv_processing_rem);

            lout_completed = FindViewById<LinearLayout>(Resource.Id.lout_completed);
            tv_completed_time = FindViewById<TextView>(Resource.Id.tv_completed_time);
            tv_completed_rem = FindViewById<TextView>(Resource.Id.tv_completed_rem);

            // Both status sections start hidden, and nothing on this screen shows them again,
            // although Initial_View fills their text.
            lout_processing.Visibility = ViewStates.Gone;
            lout_completed.Visibility = ViewStates.Gone;

            btn_send = FindViewById<Button>(Resource.Id.btn_send);
            btn_delete = FindViewById<Button>(Resource.Id.btn_Delete);
            btn_undo = FindViewById<Button>(Resource.Id.btn_Undo);
            btn_search = FindViewById<Button>(Resource.Id.btn_Search);

            // Search and Send start visible for every record; the op "2" branch below may hide
            // Send.
            btn_search.Visibility = ViewStates.Visible;
            btn_send.Visibility = ViewStates.Visible;

            // Op "2" is set by the service list screens when a record is tapped; with any other
            // op, Delete keeps the visibility the layout gives it.
            if (_sr_bo.op == "2")
            {
                // Status code "1" keeps Send and Delete available; any other code, for example
                // "3", leaves only Search.
                if (_sr_bo.s_status_code == "1")
                {
                    btn_delete.Visibility = ViewStates.Visible;
                    btn_send.Visibility = ViewStates.Visible;
                }
                else
                {
                    btn_delete.Visibility = ViewStates.Gone;
                    btn_send.Visibility = ViewStates.Gone;
                    btn_search.Visibility = ViewStates.Visible;
                }
            }

            var mainLayout = FindViewById<RelativeLayout>(Resource.Id.rootLayout);
            // Moves focus to the root layout, away from the first EditText, when the layout lets
            // it take focus.
            mainLayout.RequestFocus();
        }
        private void HandleEvents()
        {
            btn_send.Click += Btn_send_Click;
            btn_delete.Click += Btn_Delete_Click;
            btn_search.Click += Btn_Search_Click;
        }

        /// <summary>
        /// Builds a yes/no dialog from About_Message_Layout; nothing is sent until the user taps
        /// its yes button.
        /// </summary>
        private void Btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                View _Message_View = LayoutInflater.Inflate(Resource.Layout.About_Message_Layout, null);
                var _Ok = _Message_View.FindViewById<Button>(Resource.Id.btn_yes);
                var _Cancel = _Message_View.FindViewById<Button>(Resource.Id.btn_no);
                var txt_title = _Message_View.FindViewById<TextView>(Resource.Id.txt_Header);
                var txt_Msg = _Message_View.FindViewById<TextView>(Resource.Id.btn_Msg);
                txt_title.Text = "Send Info";
                txt_Msg.Text = "Do you want to send?";
                alert.SetView(_Message_View);
                var _Message_Dialog = alert.Create();
                _Message_Dialog.Show();
                _Ok.Click += delegate
                {
                    // Disabling yes before dismissing stops a quick second tap from sending the
                    // request twice.
                    _Ok.Enabled = false;
                    _Message_Dialog.Dismiss();
                    // An empty reference number means a new request. For example, rno "" gives op
                    // "1" (insert) and rno "SR-12" gives "2" (update); a null rno is not equal to
                    // "" and also gives "2".
                    Set_Service_Ins_Upd_Del(_sr_bo.rno == "" ? "1" : "2");
                };
                _Cancel.Click += delegate
                {
                    _Message_Dialog.Dismiss();
                    return;
                };
            }
            catch (Exception ex) { }
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                var myIntent = new Intent(this, typeof(SR_Service_Search_Activity));
                // Passes the whole current record, so the search screen queries by its product
                // serial p_si.
                myIntent.PutExtra("LT_Service_BO", JsonConvert.SerializeObject(_sr_bo));
                this.StartActivity(myIntent);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Same confirmation dialog as Send, with yes leading to op "3".
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                View _Message_View = LayoutInflater.Inflate(Resource.Layout.About_Message_Layout, null);
                var _Ok = _Message_View.FindViewById<Button>(Resource.Id.btn_yes);
                var _Cancel = _Message_View.FindViewById<Button>(Resource.Id.btn_no);
                var txt_title = _Message_View.FindViewById<TextView>(Resource.Id.txt_Header);
                var txt_Msg = _Message_View.FindViewById<TextView>(Resource.Id.btn_Msg);

                txt_title.Text = "Send Info";
                txt_Msg.Text = "Do you want to delete?";
                alert.SetView(_Message_View);
                var _Message_Dialog = alert.Create();
                _Message_Dialog.Show();
                _Ok.Click += delegate
                {
                    _Ok.Enabled = false;
                    _Message_Dialog.Dismiss();

                    // Op "3" is sent with the record's rno, so deletion targets the existing
                    // request.
                    Set_Service_Ins_Upd_Del("3");
                };
                _Cancel.Click += delegate
                {
                    _Message_Dialog.Dismiss();
                    return;
                };
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// async void, so callers cannot await it or see its exceptions; the outer catch swallows
        /// any failure, including one from the web call.
        /// </summary>
        async void Set_Service_Ins_Upd_Del(string _option)
        {
            try
            {
                // Stops with a message before any request is built when no connection is
                // available.
                if (!new MyCommon_BLL().isInternetAviable(this))
                {
                    new MyMessageForm().Information_Message(this, MyMessage_String.no_internet_conn);
                    return;
                }

                // A new object carries only the keys of the shown record plus the edited fields,
                // so other fields of _sr_bo are not sent.
                LT_Service_BO _sr_service = new LT_Service_BO();
                _sr_service.rno = _sr_bo.rno;
                _sr_service.uid = MyStatic_Class._User_ID + "";
                _sr_service.sale_rn = _sr_bo.sale_rn;
                _sr_service.p_si = _sr_bo.p_si;
                // The problem description field is sent as rem, but on display et_problem_desc is
                // filled from r_desc.
                _sr_service.rem = et_problem_desc.Text.Trim();
                _sr_service.r_by = et_contact_person.Text.Trim();
                _sr_service.r_desig = et_designation.Text.Trim();
                _sr_service.r_mob = et_contact_no.Text.Trim();
                _sr_service.r_em = et_email.Text.Trim();
                _sr_service.op = _option;

                // Delete skips validation, so it works with empty contact fields.
                if (_option != "3")
                {
                    // A trimmed length below 2 fails: "A" is rejected, "Al" passes.
                    if (_sr_service.r_by.Length < 2)
                    {
                        new MyMessageForm().Information_Message(this, "Please enter contact person name.");
                        return;
                    }
                    // Counts characters, not digits: "555-12" (6) is rejected, "5551234" (7)
                    // passes.
                    if (_sr_service.r_mob.Length < 7)
                    {
                        new MyMessageForm().Information_Message(this, "Please enter contact person mobile number.");
                        return;
                    }
                }

                // _Result reports success, and _Message carries the server's text shown on
                // failure.
                var _Result = await new LT_WebService_Access().Set_SR_Service_Info(_sr_service);
                if (_Result._Result)
                {

                    // The screen stays open, and its fields are not reloaded after success.
                    new MyMessageForm().Succesfull_Message(this, "Successfully Done.");

                    return;
                }
                else
                {
                    new MyMessageForm().Information_Message(this, _Result._Message);
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Fills every label from _sr_bo. Date fields go through Convert_Date_Format with a format
        /// string: "yyyy-MM-dd" for the sale date and "dd/MM/yyyy" for the others.
        /// </summary>
        private void Initial_View()
        {
            MyCommon_BLL _mcommon = new MyCommon_BLL();
            tv_ref_no.Text = "Ref. No : " + _sr_bo.rno;
            tv_sale_refid.Text = "Sales Ref. No. : " + _sr_bo.sale_rn;
            tv_sale_date.Text = "Sales Date : " + _mcommon.Convert_Date_Format(_sr_bo.sale_dt, "yyyy-MM-dd");
            tv_install_date.Text = "Install Date : " + _mcommon.Convert_Date_Format(_sr_bo.p_in_dt, "dd/MM/yyyy");
            tv_product_name.Text = "Product Name : " + _sr_bo.p_nm;
            tv_prd_sn.Text = "Product Serial No. : " + _sr_bo.p_si;
            tv_warrenty_prd.Text = "Warrenty Period (month) : " + _sr_bo.p_wr_prd;
            tv_warrenty_last_date.Text = "Warrenty Last Date : " + _mcommon.Convert_Date_Format(_sr_bo.p_wr_dt, "dd/MM/yyyy");

            // Send returns prefilled values unchanged unless the user edits them.
            et_problem_desc.Text = _sr_bo.r_desc;
            et_contact_person.Text = _sr_bo.r_by;
            et_designation.Text = _sr_bo.r_desig;
            et_contact_no.Text = _sr_bo.r_mob;
            et_email.Text = _sr_bo.r_em;

            tv_service_engineer.Text = "Service Engineer : " + _sr_bo.s_by;
            tv_eng_contact_no.Text = "Contact No. : " + _sr_bo.s_mob;
            tv_processing_time.Text = "Processing Time : " + _mcommon.Convert_Date_Format(_sr_bo.s_time, "dd/MM/yyyy");
            tv_processing_rem.Text = "Processing Remark : " + _sr_bo.rem;

            // Completion time is shown as received, without Convert_Date_Format.
            tv_completed_time.Text = "Completed Time : " + _sr_bo.s_com_time;
            tv_completed_rem.Text = "Completed Remark : " + _sr_bo.s_com_desc;
        }

    }
}
