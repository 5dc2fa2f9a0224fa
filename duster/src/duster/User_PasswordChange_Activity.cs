/*
 * Changes a user's password through the web service after checking the form locally. The button
 * handler first requires a connection, then validates the fields in a fixed order. On a separate
 * thread it verifies the current credentials, sends the new password, updates the static user
 * fields and the local user row, and returns to the login screen. Each failing step shows a
 * message, closes the progress dialog and stops.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Provider;
using System.Threading;
using System.Threading.Tasks;
using System;
using Java.Security;
using Android.Net;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V4;
using Android.Support;
using Android.Support.V4.App;
using Android.Runtime;

namespace duster
{
    [Activity(Label = "Password Change", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class User_PasswordChange_Activity : Activity 
	{
        private Button btn_pwd_change;
        private EditText et_username, et_cur_password, et_new_password, et_con_password;
        private Handler handler = new Handler();
        private int progressBarStatus = 0;
        private string user_id = "";

      
        protected override void OnCreate(Bundle savedInstanceState)
        {
            ActionBar.Hide();
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.User_PasswordChange_Layout);
            FindViews();
        }

        private void FindViews()
        {
            TextView _mtitle = FindViewById<TextView>(Resource.Id.tv_home_header_title);
            _mtitle.Text = "CHANGE PASSWORD";

            et_username = FindViewById<EditText>(Resource.Id.et_login_username);
            et_cur_password = FindViewById<EditText>(Resource.Id.et_pwd_cur_password);
            et_new_password = FindViewById<EditText>(Resource.Id.et_pwd_new_password);
            et_con_password = FindViewById<EditText>(Resource.Id.et_pwd_con_password);
            btn_pwd_change = FindViewById<Button>(Resource.Id.btn_pwd_change);

            btn_pwd_change.Click += btn_pwd_change_Click;

        }

        private void HandleEvents()
        {

        }
        
        private void btn_pwd_change_Click(object sender, EventArgs e)
        {
            MyCommon_BLL _mcommon = new MyCommon_BLL();

            if (!_mcommon.isInternetAviable(this))
            {
                new MyMessageForm().Information_Message(this, MyMessage_String.no_internet_conn);
                return;
            }

            // Validation stops at the first failing check, so only one message is shown per tap.
            if (et_username.Text.Trim() == "")
            {
                new MyMessageForm().Information_Message(this, "Please enter user name.");
            }
            else if (et_cur_password.Text.Trim() == "")
            {
                new MyMessageForm().Information_Message(this, "Please enter current password.");
            }
            else if (et_new_password.Text.Trim() == "")
            {
                new MyMessageForm().Information_Message(this, "Please enter new password.");
            }
            else if (et_new_password.Text.Trim().Length < 6)
            {
                new MyMessageForm().Information_Message(this, "Please enter minimum 6 digit password.");
            }
            else if (et_con_password.Text.Trim() == "")
            {
                new MyMessageForm().Information_Message(this, "Please enter confirm password.");
            }
            else if (et_new_password.Text.Trim() != et_con_password.Text.Trim())
            {
                new MyMessageForm().Information_Message(this, "New password and confirm password are not same.");
            }
            else
            {
                BO.LT_User_Access_BO bo = new BO.LT_User_Access_BO();
                // Operation 1 with the current password checks the old credentials before anything
                // is changed.
                bo._op = 1;
                bo._uid = et_username.Text.Trim();
                bo._pwd = et_cur_password.Text.Trim();

                Android.App.ProgressDialog prodialog = _mcommon.Get_ProgressDialog(this, "Please wait");

                try
                {
                    prodialog.Show();

                    // The synchronous service calls run on a new thread, and messages are posted
                    // back with RunOnUiThread.
                    new Thread(new ThreadStart(async delegate
                    {
                        BO.LT_User_Access_BO _uabo = new LT_WebService_Access().Get_Valid_Customer(bo);

                        // A value of "0" or null means the current credentials were rejected; the
                        // service message is shown and no new password is sent.
                        if (_uabo._isvalid_user == "0" || _uabo._isvalid_user == null)
                        {
                            RunOnUiThread(() =>
                            {
                                new MyMessageForm().Information_Message(this, _uabo._message);
                            });

                            prodialog.Dismiss();
                            return;
                        }
                        else
                        {
                            // The verified user object returned by the service is reused to carry
                            // the new password into Set_User_Password.
                            _uabo._pwd = et_new_password.Text.Trim();
                            BO.Result_BO res = new LT_WebService_Access().Set_User_Password(_uabo);

                            // A false result shows "Failure." and stops before the static fields
                            // or the local row change.
                            if (!res._Result)
                            {
                                RunOnUiThread(() =>
                                {
                                    new MyMessageForm().Information_Message(this, "Failure.");
                                });
                                prodialog.Dismiss();
                                return;
                            }

                            MyStatic_Class._User_ID = _uabo._uid;
                            MyStatic_Class._User_Name = _uabo._name;
                            // The password is blanked before the local row is updated, matching
                            // what the login screen saves.
                            _uabo._pwd = "";
                            new DataBase().LT_User_Access_BO_Update(_uabo);

                            try
                            {
                                // Any exception while copying the login date is ignored, so the
                                // change still completes.
                                MyStatic_Class._Login_DateTime = _uabo._login_date;
                            }
                            catch
                            {

                            }
                        }

                        // After a 500 ms pause, the success message is posted, the dialog closed
                        // and the login screen opened.
                        await Task.Delay(500);

                        RunOnUiThread(() =>
                        {
                            new MyMessageForm().Information_Message(this, "Password Changed Successfully.");
                        });
                        prodialog.Dismiss();

                        Intent intent = new Intent(this, typeof(UserLoging_Activity));
                        StartActivity(intent);

                    })).Start();
                }
                catch
                {

                }
            }
        }

    }

}
