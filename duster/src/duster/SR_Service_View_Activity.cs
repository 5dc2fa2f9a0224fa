/*
 * Lets the user filter service records by date range, status and service officer, then lists the
 * matches and opens a detail screen for the one tapped. OnCreate runs FindViews, HandleEvents and
 * Initial_View in that order, so controls are looked up before handlers attach and before the
 * dates and spinners are filled. Populate_Spinner fills shared status and officer lists in
 * MyStatic_Class and builds the spinner adapters from them in the same order. A spinner position
 * is therefore also an index into those lists when Populate_ListView reads the selected codes. The
 * Option field records which date box opened the picker, so OnDateSet writes the chosen day back
 * to that box.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using Android.Provider;
using Android.Views;

using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V4;
using Android.Support;
using Android.Support.V4.App;
using duster;
using Newtonsoft.Json;

namespace duster
{
    /// <summary>
    /// Declaring orientation and screen-size changes makes Android keep this activity instance on
    /// rotation instead of recreating it, so the loaded list and picked dates stay in place.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class SR_Service_View_Activity : Activity, DatePickerDialog.IOnDateSetListener
    {
        private Button btn_view;
        private Adapter_Listview_Service_Request adapter_listview;
        private Spinner spinner_service_status, spinner_officer;
        private List<BO.Master_BO> list_officer;
        private List<BO.Master_BO> list_service_status;
        private ListView lv_service;
        private TextView tv_total_items, tv_fr_date, tv_to_date;
        private List<BO.LT_Service_BO> _service_list = new List<BO.LT_Service_BO>();
        private int Option;
        private string _option = "";

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ActionBar.Hide();
            SetContentView(Resource.Layout.SR_Service_View_Entry_Layout);
            FindViews();
            HandleEvents();
            Initial_View();
        }

        private void FindViews()
        {
            spinner_officer = FindViewById<Spinner>(Resource.Id.spinner_rep_company);
            spinner_service_status = FindViewById<Spinner>(Resource.Id.spinner_rep_cur_sta);
            btn_view = FindViewById<Button>(Resource.Id.btn_rep_view);
            lv_service = FindViewById<ListView>(Resource.Id.lv_listview_for_service);
            tv_total_items = FindViewById<TextView>(Resource.Id.tv_rep_total_item);
           
            tv_fr_date = FindViewById<TextView>(Resource.Id.tv_rep_jByDate);
            tv_to_date = FindViewById<TextView>(Resource.Id.tv_rep_sByDate);

            tv_total_items.Visibility = ViewStates.Gone;
            
            _option = Intent.GetStringExtra("option");

            RelativeLayout rl_inventory = FindViewById<RelativeLayout>(Resource.Id.rl_inventory_rep);
            rl_inventory.RequestFocus();

           
        }

        private void HandleEvents()
        {
            btn_view.Click += btn_view_OnClick;
            lv_service.ItemClick += Lv_service_ItemClick;
            // Option is set before the dialog opens because the dialog's callback, OnDateSet, has
            // no other way to tell which box it is for.
            tv_fr_date.Click += delegate { Option = 1; Show_DatePicker(tv_fr_date.Text); };
            tv_to_date.Click += delegate { Option = 2; Show_DatePicker(tv_to_date.Text); };
        }

        private void Show_DatePicker(string date)
        {
            // The box text must parse as a date; after a pick it holds yyyy-MM-dd, which
            // Convert.ToDateTime reads. DateTime months run 1 to 12 but the dialog's run 0 to 11,
            // so month 3 is passed as 2, and OnDateSet adds the one back.
            DateTime selectedDate = Convert.ToDateTime(date);
            new DatePickerDialog(this, this, selectedDate.Year, selectedDate.Month - 1, selectedDate.Day).Show();
        }

        private void Initial_View()
        {
            try
            {
                MyCommon_BLL _mcommon = new MyCommon_BLL();
                // The from-date starts at the first day of the login date's month and the to-date
                // at the login date itself. If the login date fails to parse, the catch also skips
                // Populate_Spinner, leaving both spinners empty.
                tv_fr_date.Text = _mcommon.Date_Get_First_Day_Of_Month(Convert.ToDateTime(MyStatic_Class._Login_Date));
                tv_to_date.Text = MyStatic_Class._Login_Date;
                Populate_Spinner();
            }
            catch (Exception)
            {
            }
        }

        private async void Populate_Spinner()
        {
            // The shared list is cleared first so repeated visits do not stack entries. It starts
            // with "All" under code "0", followed by the four enum names, each name serving as
            // both code and label.
            MyStatic_Class._Service_Status_With_All.Clear();
            MyStatic_Class._Service_Status_With_All.Add(new BO.Master_BO { _Code = "0", _Name = "All" });
            foreach (MyEnum.Service status in new[] { MyEnum.Service.request, MyEnum.Service.processing, MyEnum.Service.completed, MyEnum.Service.hold })
            {
                MyStatic_Class._Service_Status_With_All.Add(new BO.Master_BO { _Code = status.ToString(), _Name = status.ToString() });
            }

            BO.LT_Service_BO bo = new BO.LT_Service_BO();
            bo.r_cid = MyStatic_Class._User_ID + "";
            bo.op = "16";
            // Operation "16" fetches this user's services only to collect officer names. A null
            // reply becomes an empty list, leaving just "All" in the officer spinner.
            List<BO.LT_Service_BO> _all_service = await new LT_WebService_Access().Get_Service_Info(bo) ?? new List<BO.LT_Service_BO>();

            MyStatic_Class._Service_Officer_All.Clear();
            MyStatic_Class._Service_Officer_All.Add(new BO.Master_BO { _Code = "0", _Name = "All" });
            // Empty names are dropped and repeats collapse, so each officer appears once, in the
            // order first seen.
            foreach (string s_by in _all_service.Select(x => x.s_by).Where(x => x != "").Distinct())
            {
                MyStatic_Class._Service_Officer_All.Add(new BO.Master_BO { _Code = s_by, _Name = s_by });
            }

            list_service_status = MyStatic_Class._Service_Status_With_All;
            list_officer = MyStatic_Class._Service_Officer_All;
            spinner_service_status.Adapter = new ArrayAdapter(this, Resource.Layout.Spinner_Common_View, list_service_status.Select(x => x._Name).ToList());
            spinner_officer.Adapter = new ArrayAdapter(this, Resource.Layout.Spinner_Common_View, list_officer.Select(x => x._Name).ToList());
        }
        
        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // Adds back the month offset, so a dialog month of 0 becomes January.
            DateTime selectedDate = new DateTime(year, monthOfYear+1, dayOfMonth);
            UpdateDisplay(selectedDate);
        }

        void UpdateDisplay(DateTime selectedDate)
        {
            if (Option == 1)
            {
                tv_fr_date.Text = selectedDate.ToString("yyyy-MM-dd");
            }
            else if (Option == 2)
            {
                tv_to_date.Text = selectedDate.ToString("yyyy-MM-dd");
            }
            else
            {
                tv_fr_date.Text = selectedDate.ToString("yyyy-MM-dd");
                tv_to_date.Text = selectedDate.ToString("yyyy-MM-dd");
            }
        }

        private async void btn_view_OnClick(object sender, EventArgs eventArgs)
        {
            await Populate_ListView();
        }

        private void Lv_service_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The tapped position indexes _service_list, which is the list last bound to the view.
            // The record is tagged with the completed operation name and passed to the detail
            // screen as JSON.
            BO.LT_Service_BO serviceInfo = _service_list[e.Position];
            
            serviceInfo.op = MyEnum.Service.completed.ToString();

            Intent intent = new Intent(this, typeof(SR_Service_Request_Dtl_Activity));
            intent.PutExtra("LT_Service_BO", JsonConvert.SerializeObject(serviceInfo));
            StartActivity(intent);
        }


        private async Task Populate_ListView()
        {
            try
            {
                BO.LT_Service_BO bo = new BO.LT_Service_BO();
                bo.uid = MyStatic_Class._User_ID.ToString();
                bo.fr = string.Format(tv_fr_date.Text.Trim(), @"yyyy-MM-dd");
                bo.to = string.Format(tv_to_date.Text.Trim(), @"yyyy-MM-dd");
                // Both spinners' selected positions index the lists filled by Populate_Spinner, so
                // that method must have finished. Choosing "All" sends code "0".
                bo.s_status = list_service_status[spinner_service_status.SelectedItemPosition]._Code;
                bo.s_by = list_officer[spinner_officer.SelectedItemPosition]._Code;
                bo.op = "7";
                // Operation "7" asks for records matching the user, dates, status and officer. A
                // null reply shows "No Service found." and leaves the previous adapter in place.
                _service_list = await new LT_WebService_Access().Get_Service_Info(bo);
                
                if (_service_list != null)
                {
                    adapter_listview = new Adapter_Listview_Service_Request(this, Resource.Layout.Listview_Service_View_Search_item_row, _service_list, bo.s_status);
                    lv_service.Adapter = adapter_listview;

                    if (_service_list.Count == 0)
                    {
                        tv_total_items.Text = "No Service found.";
                    }
                    else
                    {
                        tv_total_items.Text = "Total Service(s) : " + lv_service.Count;
                    }
                }
                else
                {
                    tv_total_items.Text = "No Service found.";
                }

                // The total line stays hidden from FindViews until the first search finishes.
                tv_total_items.Visibility = ViewStates.Visible;
                lv_service.NestedScrollingEnabled = true;
            }
            catch (Exception)
            {
            }
        }



    }
}
