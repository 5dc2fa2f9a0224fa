/*
 * Screen that lists the service history of one product. It receives a record as JSON in the
 * "LT_Service_BO" extra and queries Get_Service_Info with op "9", the user id as r_cid and the
 * record's product serial p_si. The list and a count line are filled once the query returns; the
 * count line stays hidden until then. Tapping an entry sets its op to "2" and opens the request
 * detail screen with it, so the detail and search screens can be chained from each other.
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
using System.Threading.Tasks;
using Newtonsoft.Json;
using BO;

namespace duster
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public partial class SR_Service_Search_Activity : Activity
    {
        Button btn_view;
        Adapter_Listview_Service_Search adapter_listview;
        private List<LT_Service_BO> _service_list = new List<LT_Service_BO>();
        private string _option = "";
        ListView lv_service;
        TextView tv_total_items;
        int Option = 0;
        LT_Service_BO _sr_bo = new LT_Service_BO();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ActionBar.Hide();
            SetContentView(Resource.Layout.SR_Service_Search_Layout);
            // Only p_si of this record is used, as the serial to search by.
            _sr_bo = JsonConvert.DeserializeObject<LT_Service_BO>(Intent.GetStringExtra("LT_Service_BO"));

            FindViews();
            HandleEvents();
            Initial_View();
        }

        private void FindViews()
        {
            var title = FindViewById<TextView>(Resource.Id.txt_Header);
            title.Text = "SERVICE HISTORY";

            lv_service = FindViewById<ListView>(Resource.Id.lv_service);
            tv_total_items = FindViewById<TextView>(Resource.Id.tv_total_items);
            tv_total_items.Visibility = ViewStates.Gone;

            var mainLayout = FindViewById<RelativeLayout>(Resource.Id.rootLayout);
            mainLayout.RequestFocus();
        }
        private void HandleEvents()
        {
            lv_service.ItemClick += Lv_service_ItemClick;
        }
        private void Initial_View()
        {

            // Not awaited; Populate_ListView catches its own exceptions and fills the views when
            // the query returns.
            Populate_ListView();
        }

        void Lv_service_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            var si = _service_list[e.Position];
            // With op "2", the detail screen shows Send and Delete only for status code "1".
            si.op = "2";
            var myIntent = new Intent(this, typeof(SR_Service_Request_Dtl_Activity));
            myIntent.PutExtra("LT_Service_BO", JsonConvert.SerializeObject(si));
            this.StartActivity(myIntent);
        }
        private async System.Threading.Tasks.Task Populate_ListView()
        {
            try
            {
                LT_Service_BO si_bo = new LT_Service_BO();
                si_bo.r_cid = MyStatic_Class._User_ID + "";
                si_bo.p_si = _sr_bo.p_si;
                // Fixed op "9" for the serial search, unlike the all-services screen, which takes
                // its op from the caller.
                si_bo.op = "9";

                _service_list = await new LT_WebService_Access().Get_Service_Info(si_bo);
                if (_service_list != null)
                {

                    adapter_listview = new Adapter_Listview_Service_Search(this, Resource.Layout.Adapter_Listview_Service_Search, _service_list, si_bo.s_status);
                    lv_service.Adapter = adapter_listview;
                    if (_service_list.Count == 0)
                    {
                        tv_total_items.Text = "No Service found.";
                    }
                    else
                    {
                        // The count comes from the adapter, so five records read "Total Service(s)
                        // : 5".
                        tv_total_items.Text = "Total Service(s) : " + lv_service.Count;
                    }
                }
                else
                {
                    tv_total_items.Text = "No Service found.";
                }
                // Made visible after either outcome, null result or list.
                tv_total_items.Visibility = ViewStates.Visible;
                lv_service.NestedScrollingEnabled = true;
            }
            catch (Exception ex) { }
        }

    }
}
