/*
 * Screen that lists the logged-in user's purchased products and forwards a tapped product to
 * another screen. OnCreate reads the "option" extra. Populate_ListView then shows a progress
 * dialog and starts a thread that posts Populate_Listview_Detail to the UI thread, where the web
 * service is queried with op "1" and the result is bound to the list along with a count line. The
 * dialog is dismissed after a fixed one-second delay, independent of when the list is filled. A
 * tapped item is serialized to JSON under "LT_Service_BO" and goes to the request detail screen
 * when the option is "1", and to the search screen otherwise.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BO;

namespace duster
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public partial class SR_Purchased_Product_Activity : Activity
    {
        Adapter_Listview_Purchased_Product adapter_listview;
        private List<LT_Service_BO> _service_list = new List<LT_Service_BO>();
        /// <summary>
        /// Default only; OnCreate overwrites it with the extra, which is null if the caller sent
        /// none, and a null option takes the search branch on item click.
        /// </summary>
        private string _option = "1";
        TextView tv_info;
        ListView lv_service;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ActionBar.Hide();
            SetContentView(Resource.Layout.SR_Purchased_Product_Layout);
            _option = Intent.GetStringExtra("option");

            FindViews();
            HandleEvents();
            Initial_View();
        }

        private void FindViews()
        {
            var title = FindViewById<TextView>(Resource.Id.txt_Header);
            title.Text = "Purchased Products";

            tv_info = FindViewById<TextView>(Resource.Id.tv_info);
            lv_service = FindViewById<ListView>(Resource.Id.lv_service);

            var mainLayout = FindViewById<RelativeLayout>(Resource.Id.rootLayout);
            mainLayout.RequestFocus();
        }
        private void HandleEvents()
        {
            lv_service.ItemClick += Lv_service_ItemClick;
        }
        private void Initial_View()
        {
            try
            {
                Populate_ListView();
            }
            catch (Exception ex) { }
        }

        void Lv_service_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // Positions match list indexes because the adapter was built from this same list in
            // Populate_Listview_Detail.
            var si = _service_list[e.Position];

            if (_option == "1")
            {
                var myIntent = new Intent(this, typeof(SR_Service_Request_Dtl_Activity));
                myIntent.PutExtra("LT_Service_BO", JsonConvert.SerializeObject(si));
                this.StartActivity(myIntent);
            }
            else
            {
                var myIntent = new Intent(this, typeof(SR_Service_Search_Activity));
                myIntent.PutExtra("LT_Service_BO", JsonConvert.SerializeObject(si));
                this.StartActivity(myIntent);
            }
        }

        private async void Populate_ListView()
        {
            var prodialog = new MyCommon_BLL().Get_ProgressDialog(this, "Loading Please wait...");
            try
            {
                prodialog.Show();
                Thread t = new Thread(new ThreadStart(async () =>
                {
                    // The detail method touches views, so it must run on the UI thread; it is
                    // async void, so this call returns at its first await.
                    RunOnUiThread(() =>
                    {
                        Populate_Listview_Detail();

                    });
                    await Task.Delay(1000);
                    prodialog.Dismiss();
                }));
                t.Start();
            }
            catch
            {
            }
        }

        private async void Populate_Listview_Detail()
        {
            try
            {
                LT_Service_BO bo = new LT_Service_BO();
                // Concatenating with an empty string turns the user id into its string form.
                bo.uid = MyStatic_Class._User_ID + "";
                bo.op = "1";

                _service_list = await new LT_WebService_Access().Get_Purchased_Product_Info(bo);

                // A null result and an empty list both end in the same "No product found." text,
                // but only a non-null list gets an adapter.
                if (_service_list != null)
                {
                    adapter_listview = new Adapter_Listview_Purchased_Product(this, Resource.Layout.Adapter_Listview_Purchased_Product_Detail, _service_list, "1");
                    lv_service.Adapter = adapter_listview;
                    if (_service_list.Count == 0)
                    {
                        tv_info.Text = "No product found.";
                    }
                    else
                    {
                        // lv_service.Count is the adapter's item count, so three products read
                        // "Total Product(s) : 3".
                        tv_info.Text = "Total Product(s) : " + lv_service.Count;
                    }
                }
                else
                {
                    tv_info.Text = "No product found.";
                }

                lv_service.NestedScrollingEnabled = true;
            }
            catch (Exception ex) { }
        }

    }
}
