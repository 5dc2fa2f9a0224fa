/*
 * Signs a user in against the web service and keeps the last signed-in user id in a local database
 * table. OnCreate creates the table, ignoring any failure there, then loads the saved rows and
 * prefills the fields from the first one. That loaded list also decides later whether Back closes
 * the whole task. The login button validates input and connectivity, then checks the credentials
 * on a separate thread, stores the user in MyStatic_Class and the local table, and opens the main
 * menu.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Provider;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using Java.Security;
using Android.Net;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Support.V4.Media;
using Android.Support.V4.Media.Session;
using Android.Media;
using Android.Runtime;

namespace duster
{
    /// <summary>
    /// MainLauncher makes this the screen the launcher opens. Declaring orientation and screen-size
    /// changes keeps it from being recreated on rotation.
    /// </summary>
    [Activity(Label = "DUSTER SERVICE", MainLauncher = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class UserLoging_Activity : Activity 
	{
        private Button btn_Next, btn_pwd_change;
        private ImageButton btn_eye;

        private EditText et_username, et_password;
        private ImageView img_onoff, imgv_com_info;
        private Handler handler = new Handler();

        private string user_id = "";

        List<BO.LT_User_Access_BO> _user_list = new List<BO.LT_User_Access_BO>();
        private DataBase db = new DataBase();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            ActionBar.Hide();
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.UserLoging_Layout);
            FindViews();

            try
            {
               
                try
                {
                    db.LT_User_Access_BO_CreateTable();
                }
                catch (Exception)
                {
                }

                // Only the first row is used. A successful login here deletes all rows before
                // inserting, so the table holds one user after such a login.
                _user_list = db.LT_User_Access_BO_Select();

                if (_user_list.Count > 0)
                {
                    et_username.Text = _user_list[0]._uid.ToString();
                    // A login from this screen saves an empty password, so after one only the user
                    // name is meaningfully prefilled.
                    et_password.Text = _user_list[0]._pwd.ToString();
                    user_id = et_username.Text.Trim();
                }
            }
            catch (Exception)
            {
            }
        }

        private void FindViews()
        {
            et_username = FindViewById<EditText>(Resource.Id.et_login_username);
            et_password = FindViewById<EditText>(Resource.Id.et_login_userpass);
            btn_Next = FindViewById<Button>(Resource.Id.btn_user_login_proceed);
            btn_pwd_change = FindViewById<Button>(Resource.Id.btn_pwd_change);
            btn_eye = FindViewById<ImageButton>(Resource.Id.btn_eye);
            imgv_com_info = FindViewById<ImageView>(Resource.Id.imgv_com_info);

            btn_pwd_change.Click += Btn_pwd_change_Click;
            btn_Next.Click += Btn_Next_Click;
            btn_eye.Click += Btn_eye_Click;
            imgv_com_info.Click += Imgv_com_info_Click;
            FindViewById<ImageView>(Resource.Id.imgv_rating).Click += Imgv_rating_Click;
        }

        private void Imgv_rating_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the link in MyStatic_Class._Apps_Link with whatever app handles it, in its
                // own task. Any exception, such as no app being able to handle the link, is
                // swallowed.
                var uri = Android.Net.Uri.Parse(MyStatic_Class._Apps_Link);
                var intent = new Intent(Intent.ActionView, uri);
                intent.AddFlags(ActivityFlags.NewTask);
                StartActivity(intent);
            }
            catch (Exception ex)
            {

            }

           
        }

        private void Btn_eye_Click(object sender, EventArgs e)
        {
            // Toggles by comparing the whole input type: exactly the visible-password type
            // switches to masked, and any other type, including an initial one that differs,
            // switches to visible.
            if (et_password.InputType == (Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationVisiblePassword))
            {
                et_password.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
            }
            else
            {
                et_password.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationVisiblePassword;
            }
        }

        private void HandleEvents()
        {
        }

        private void Imgv_com_info_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(LT_Software_Company_Info_Activity));
            StartActivity(intent);
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure: empty user name, then empty
            // password, then no connection.
            if (et_username.Text.Trim() == "")
            {
                new MyMessageForm().Information_Message(this, "Please enter user name.");
            }
            else if (et_password.Text.Trim() == "")
            {
                new MyMessageForm().Information_Message(this, "Please enter password.");
            }
            else
            {
                BO.Common_BO bo = new BO.Common_BO();
                bo._op = 2;

                MyCommon_BLL _mcommon = new MyCommon_BLL();

                bo._User_Id = _mcommon.Convert_Integer_Value(et_username.Text.Trim());
                bo._User_Name = MyStatic_Class._Device_Mobile_Number;
                bo._Password = et_password.Text.Trim();

                if (!_mcommon.isInternetAviable(this))
                {
                    new MyMessageForm().Information_Message(this, MyMessage_String.no_internet_conn);
                    return;
                }


                Android.App.ProgressDialog prodialog = _mcommon.Get_ProgressDialog(this, "Login Please wait...");
                
                try
                {
                    prodialog.Show();

                    // The synchronous Get_Valid_Customer call runs on a new thread so the UI
                    // thread stays free. Messages are posted back through RunOnUiThread.
                    new Thread(new ThreadStart(async delegate
                    {
                        BO.LT_User_Access_BO _uabo = new BO.LT_User_Access_BO();
                        _uabo._op = 1;
                        _uabo._uid = et_username.Text.Trim();
                        _uabo._pwd = et_password.Text.Trim();
                        BO.LT_User_Access_BO ubo = new LT_WebService_Access().Get_Valid_Customer(_uabo);

                        // A value of "0" or null marks a rejected login. The server's message is
                        // shown and the thread ends before any static field or row is written.
                        if (ubo._isvalid_user == "0" || ubo._isvalid_user == null)
                        {
                            RunOnUiThread(() =>
                            {
                                new MyMessageForm().Information_Message(this, ubo._message);
                            });

                            prodialog.Dismiss();
                            return;
                        }

                        try
                        {
                            MyStatic_Class._User_ID = ubo._uid;
                            MyStatic_Class._User_Name = ubo._name;

                            List<BO.LT_User_Access_BO> _luser = db.LT_User_Access_BO_Select();
                            // The password is blanked before saving, so the stored row keeps the
                            // user id but no password. Deleting every row before inserting keeps a
                            // single saved user.
                            _uabo._pwd = "";
                            if (_luser.Count == 0)
                            {
                                db.LT_User_Access_BO_Insert(_uabo);
                            }
                            else
                            {
                                db.LT_User_Access_BO_Delete_All();
                                db.LT_User_Access_BO_Insert(_uabo);
                            }
                        }
                        catch
                        {
                        }

                        // Waits 100 ms before closing the progress dialog and opening the main
                        // menu.
                        await Task.Delay(100);
                        prodialog.Dismiss();

                        Intent intent = new Intent(this, typeof(LT_MainMenu_Activity));
                        StartActivity(intent);

                    })).Start();
                }
                catch
                {
                    
                }
            }
        }
        
        private void Btn_pwd_change_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(User_PasswordChange_Activity));
            StartActivity(intent);
        }

        public override void OnBackPressed()
        {
            try
            {
                // With a saved user, Back closes every activity in this task through
                // FinishAffinity; otherwise it falls back to the default Back handling.
                if (_user_list.Count > 0)
                {
                    FinishAffinity();
                }
                else
                {
                    base.OnBackPressed();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
