/*
 * Drives the login screen through the AppTest helpers and checks the printed screen or the front
 * activity. It covers the empty-field messages, the password eye toggle, the company-info and
 * rating links, a login saved in the app's database before launch, and CrossCurrentActivity
 * following the activity in front.
 */
using System.Collections.Generic;
using Device;
using Plugin.CurrentActivity;
using Xunit;

namespace duster.Tests
{
    public class LoginScreenTests : AppTest
    {
        [Fact]
        public void Login_asks_for_the_user_name_then_the_password()
        {
            Launch();
            Assert.Contains("tv_message: Please enter user name.", Tap("btn_user_login_proceed"));
            // Back dismisses the message first. While a dialog is open, Find reaches only that
            // dialog's views, so typing into the name field would fail.
            Back();
            Type("et_login_username", "1001");
            Assert.Contains("tv_message: Please enter password.", Tap("btn_user_login_proceed"));
        }

        [Fact]
        public void Eye_shows_the_typed_password_and_hides_it_again()
        {
            Launch();
            // A password field prints one star per character, so six stars stand for "secret". The
            // trailing newline makes the match cover the whole value.
            Assert.Contains("et_login_userpass: ******\n", Type("et_login_userpass", "secret"));
            Assert.Contains("et_login_userpass: secret\n", Tap("btn_eye"));
            Assert.Contains("et_login_userpass: ******\n", Tap("btn_eye"));
        }

        [Fact]
        public void Company_info_opens_and_back_returns()
        {
            Launch();
            Assert.Contains("txt_Header: brareMex-Ltd Info", Tap("imgv_com_info"));
            Assert.Equal("LT_Software_Company_Info_Activity", Front);
            Back();
            Assert.Equal("UserLoging_Activity", Front);
        }

        [Fact]
        public void Rating_opens_the_store_link()
        {
            Launch();
            Tap("imgv_rating");
            // Opened holds only the URIs opened since the last touch, so exactly the one store
            // link appears and the login activity stays in front.
            Assert.Equal(new List<string> { MyStatic_Class._Apps_Link }, Phone.Opened);
            Assert.Equal("UserLoging_Activity", Front);
        }

        [Fact]
        public void Saved_login_fills_both_fields_at_start()
        {
            // The login is saved to the database before Launch so the app finds it when it starts.
            var db = new DataBase();
            db.LT_User_Access_BO_CreateTable();
            db.LT_User_Access_BO_Insert(new BO.LT_User_Access_BO { _uid = "1001", _pwd = "secret" });
            string screen = Launch();
            Assert.Contains("et_login_username: 1001\n", screen);
            Assert.Contains("et_login_userpass: ******\n", screen);
        }

        [Fact]
        public void Current_activity_follows_the_activity_in_front()
        {
            Launch();
            Assert.Same(Phone.Front, CrossCurrentActivity.Current.Activity);
            Tap("imgv_com_info");
            Assert.IsType<LT_Software_Company_Info_Activity>(CrossCurrentActivity.Current.Activity);
            Back();
            Assert.IsType<UserLoging_Activity>(CrossCurrentActivity.Current.Activity);
        }
    }
}
