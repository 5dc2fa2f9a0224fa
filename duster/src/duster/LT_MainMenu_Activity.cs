/*
 * Main menu screen that shows the logged-in user's name and five cards, each opening another
 * screen. The purchased-products and service-history cards both open SR_Purchased_Product_Activity
 * and differ only in the "option" extra ("1" or "2"), which that screen uses to decide where a
 * tapped product leads. The pending and all-services cards both open SR_Service_All_Activity with
 * "15" or "16", which it sends to the web service as the query op. OnCreate calls FindViews before
 * HandleEvents because the handlers attach to the card fields that FindViews fills.
 */
using System;
using Android.App;
using Android.Content;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Newtonsoft.Json;
using BO;
using Android.Provider;
using Android.Support.V7.Widget;
using Android.Graphics;
using Java.IO;
using Android.Graphics.Drawables;
using Android.Locations;
using Plugin.CurrentActivity;


namespace duster
{
    [Activity(Label = " ", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]

    public partial class LT_MainMenu_Activity : Activity
    {
        CardView cv_pur_product, cv_ser_history, cv_pending, cv_service_all;
        CardView cv_service_view;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            ActionBar.Hide();
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.LT_MainMenu_Layout);

            FindViews();
            HandleEvents();
        }

        private void FindViews()
        {
            var tv = FindViewById<TextView>(Resource.Id.cv_txt);
            // Reads the user name held in the static MyStatic_Class field.
            tv.Text = MyStatic_Class._User_Name;
            cv_pur_product = FindViewById<CardView>(Resource.Id.cv_pro);
            cv_ser_history = FindViewById<CardView>(Resource.Id.cv_ser_history);
            cv_pending = FindViewById<CardView>(Resource.Id.cv_pending);
            cv_service_all = FindViewById<CardView>(Resource.Id.cv_all);
            cv_service_view = FindViewById<CardView>(Resource.Id.cv_report);
        }

        private void HandleEvents()
        {
            cv_pur_product.Click += Cv_pur_product_Click;
            cv_ser_history.Click += cv_ser_history_Click;
            cv_pending.Click += cv_pending_Click;
            cv_service_all.Click += cv_service_all_Click;
            cv_service_view.Click += cv_service_view_Click;
        }

        void Cv_pur_product_Click(object sender, EventArgs e)
        {
            var myIntent = new Intent(this, typeof(SR_Purchased_Product_Activity));
            // With option "1", tapping a product on the next screen opens the service request
            // detail screen.
            myIntent.PutExtra("option", "1");
            this.StartActivity(myIntent);
        }
        void cv_ser_history_Click(object sender, EventArgs e)
        {
            var myIntent = new Intent(this, typeof(SR_Purchased_Product_Activity));
            // Any option other than "1" sends a tapped product to the service search screen
            // instead.
            myIntent.PutExtra("option", "2");
            this.StartActivity(myIntent);
        }
        void cv_pending_Click(object sender, EventArgs e)
        {
            var myIntent = new Intent(this, typeof(SR_Service_All_Activity));
            // Forwarded unchanged as the op of the service query.
            myIntent.PutExtra("option", "15");
            this.StartActivity(myIntent);
        }
        void cv_service_all_Click(object sender, EventArgs e)
        {
            var myIntent = new Intent(this, typeof(SR_Service_All_Activity));
            myIntent.PutExtra("option", "16");
            this.StartActivity(myIntent);
        }
        void cv_service_view_Click(object sender, EventArgs e)
        {
            var myIntent = new Intent(this, typeof(SR_Service_View_Activity));
            // Opens the report screen without any extra.
            this.StartActivity(myIntent);
        }
    }
}
