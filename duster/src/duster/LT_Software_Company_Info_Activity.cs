/*
 * Information screen that hides the action bar, loads its layout and sets the header text; it
 * attaches no event handlers.
 */
using Android.App;
using Android.Content;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;


namespace duster
{
    [Activity(Label = "Tracker", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]

    public partial class LT_Software_Company_Info_Activity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            ActionBar.Hide();
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.LT_Software_Company_Info_Layout);

            FindViews();
            HandleEvents();
        }

        private void FindViews()
        {
            var title = FindViewById<TextView>(Resource.Id.txt_Header);
            // Sets the header text at runtime, replacing any text the layout defines.
            title.Text = "brareMex-Ltd Info";
        }

        /// <summary>
        /// Empty, so nothing on this screen responds to taps.
        /// </summary>
        private void HandleEvents()
        {
        }
    }
}
