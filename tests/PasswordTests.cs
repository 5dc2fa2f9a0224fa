/*
 * Drives the app's login and password-change screens through the AppTest helpers, reading back the
 * screen text that LogIn, Tap and Launch return as "widget: text" lines, the activity in front,
 * and the stored login row. Each test starts from Launch with customer 1001 whose password starts
 * as karim123, and one test stops the service to check how the app copes. A recurring rule is that
 * the password is never kept: the stored row's _pwd stays empty and a relaunch shows an empty
 * password field.
 */
using Device;
using Xunit;

namespace duster.Tests
{
    public class PasswordTests : AppTest
    {
        [Fact]
        public void Login_answers_a_wrong_password_with_the_service_message_and_opens_the_menu_on_the_right_one_saving_no_password()
        {
            Launch();
            Assert.Contains("tv_message: Invalid user name or password.", LogIn("1001", "wrong"));
            // Back leaves the message shown by the failed attempt so the next LogIn starts from
            // the login form.
            Back();
            Assert.Contains("cv_txt: Karim Traders", LogIn("1001", "karim123"));
            Assert.Equal("LT_MainMenu_Activity", Front);
            // The login row is saved, but its _pwd is empty even after a successful login, so the
            // password never reaches the local database.
            Assert.Equal("", new DataBase().LT_User_Access_BO_Select()[0]._pwd);
            // Relaunching refills the remembered user name only; the trailing \n in each check
            // pins the password field to exactly empty, not merely a prefix.
            string next = Launch();
            Assert.Contains("et_login_username: 1001\n", next);
            Assert.Contains("et_login_userpass: \n", next);
        }

        [Fact]
        public void Login_without_connection_or_service_shows_a_message_and_the_app_keeps_running()
        {
            Launch();
            // Phone.Offline makes the app fail its connection check before any call to the service
            // is made.
            Phone.Offline = true;
            Assert.Contains("tv_message: No internet connection found.", LogIn("1001", "karim123"));
            Back();
            Phone.Offline = false;
            // With the connection back but the service stopped, only proceed is tapped, so the
            // user name and password from the last attempt are reused, and the app must stay on
            // the login activity.
            service.StopAsync().Wait();
            Assert.Contains("tv_message: Service is not available. Please try again later.", Tap("btn_user_login_proceed"));
            Assert.Equal("UserLoging_Activity", Front);
        }

        /// <summary>
        /// Each row breaks one rule while every earlier field is valid, so exactly one message is
        /// expected; for example, row four fills every field but uses a four-character password to
        /// reach the six-character minimum.
        /// </summary>
        [Theory]
        [InlineData("", "karim123", "newpass1", "newpass1", "Please enter user name.")]
        [InlineData("1001", "", "newpass1", "newpass1", "Please enter current password.")]
        [InlineData("1001", "karim123", "", "newpass1", "Please enter new password.")]
        [InlineData("1001", "karim123", "new1", "new1", "Please enter minimum 6 digit password.")]
        [InlineData("1001", "karim123", "newpass1", "", "Please enter confirm password.")]
        [InlineData("1001", "karim123", "newpass1", "newpass2", "New password and confirm password are not same.")]
        [InlineData("1001", "wrong", "newpass1", "newpass1", "Invalid user name or password.")]
        public void Password_change_refuses_what_is_missing_or_wrong(string user, string current, string password, string confirm, string message)
        {
            Launch();
            // The first tap opens the change form from the login screen; the second, after typing,
            // submits it.
            Tap("btn_pwd_change");
            Type("et_login_username", user);
            Type("et_pwd_cur_password", current);
            Type("et_pwd_new_password", password);
            Type("et_pwd_con_password", confirm);
            Assert.Contains("tv_message: " + message, Tap("btn_pwd_change"));
            // A refused change leaves the form in front so the user can correct it.
            Assert.Equal("User_PasswordChange_Activity", Front);
        }

        [Fact]
        public void Password_change_takes_the_new_password_for_login_and_keeps_it_out_of_the_saved_login()
        {
            Launch();
            // Logging in first gives the stored row that the _pwd check below reads.
            LogIn("1001", "karim123");
            Back();
            Tap("btn_pwd_change");
            Type("et_login_username", "1001");
            Type("et_pwd_cur_password", "karim123");
            Type("et_pwd_new_password", "newpass1");
            Type("et_pwd_con_password", "newpass1");
            Tap("btn_pwd_change");
            Assert.Equal("UserLoging_Activity", Front);
            // The success message is read from Phone.Stack[1], while the front login screen is
            // checked for an empty password field.
            Assert.Contains("tv_message: Password Changed Successfully.", Phone.Screen(Phone.Stack[1]));
            Assert.Contains("et_login_userpass: \n", Phone.Screen());
            Assert.Equal("", new DataBase().LT_User_Access_BO_Select()[0]._pwd);
            // After the change the old password is refused and only the new one opens the menu.
            Assert.Contains("tv_message: Invalid user name or password.", LogIn("1001", "karim123"));
            Back();
            Assert.Contains("cv_txt: Karim Traders", LogIn("1001", "newpass1"));
        }
    }
}
