/*
 * Binds a list of LT_Service_BO records to the rows of a list view, each row showing labelled
 * service request details. Depending on Option, a row can also show a processing section and a
 * completion section. The screen that hosts the list passes the row layout id and the Option
 * string to the constructor. GetView then fills one row per position, reusing a recycled row when
 * the list supplies one and inflating a new row otherwise.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Util;

using BO;

namespace duster
{
    public class Adapter_Listview_Service_Request : ArrayAdapter
    {
        Context c;
        List<LT_Service_BO> _lists;
        int resource;
        /// <summary>
        /// Fetched from the context on the first GetView call and kept for all later rows.
        /// </summary>
        LayoutInflater inflater;
        /// <summary>
        /// Compared against MyEnum.Service names in GetView to choose which optional sections each
        /// row shows.
        /// </summary>
        string Option;

        public Adapter_Listview_Service_Request(Context context, int resource, List<LT_Service_BO> _lists, string Option)
            : base(context, resource, _lists)
        {
            this.c = context;

            this.resource = resource;
            this._lists = _lists;
            this.Option = Option;
        }
        
        /// <summary>
        /// The item id is the row index, so the ids shift whenever the list changes.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Reads the same list that was handed to the base adapter, so the row count follows
        /// changes made to that list.
        /// </summary>
        public override int Count { get { return _lists.Count; } }
        public override View GetView(int position, View _view, ViewGroup parent)
        {
            
            LT_Service_BO bo = _lists[position];
            if (inflater == null) { inflater = (LayoutInflater)c.GetSystemService(Android.Content.Context.LayoutInflaterService); }
            // attachToRoot is false so that the list view, not the inflater, adds the new row to
            // parent.
            if (_view == null) { _view = inflater.Inflate(resource, parent, false); }

            _view.FindViewById<TextView>(Resource.Id.tv_ref_no).Text = "Ref. No. : " + bo.rno;
            _view.FindViewById<TextView>(Resource.Id.tv_req_time).Text = "Request Time : " + bo.r_time;
            _view.FindViewById<TextView>(Resource.Id.tv_status).Text = "Status : " + bo.s_status;
            _view.FindViewById<TextView>(Resource.Id.tv_request_by).Text = "Request By : " + bo.r_by;
            _view.FindViewById<TextView>(Resource.Id.tv_designation).Text = "Designation : " + bo.r_desig;
            _view.FindViewById<TextView>(Resource.Id.tv_req_contact_no).Text = "Contact Number : " + bo.r_mob;
            _view.FindViewById<TextView>(Resource.Id.tv_product_name).Text = "Product : " + bo.p_nm;
            _view.FindViewById<TextView>(Resource.Id.tv_req_desc).Text = "Problem : " + bo.r_desc;
            _view.FindViewById<TextView>(Resource.Id.tv_sr_by).Text = "Service Engineer : " + bo.s_by;

            // Any Option other than request shows the processing section. For example, completed
            // shows this section and the completed one below, while request shows neither.
            if (Option != MyEnum.Service.request.ToString())
            {
                _view.FindViewById<LinearLayout>(Resource.Id.lout_processing).Visibility = ViewStates.Visible;
                _view.FindViewById<TextView>(Resource.Id.tv_processing_time).Text = "Processing Time : " + bo.s_time;
                _view.FindViewById<TextView>(Resource.Id.tv_processing_delay).Text = "Delay : " + bo.s_pro_delay;
            }

            // Only the completed option adds the completion time and its delay.
            if (Option == MyEnum.Service.completed.ToString())
            {
                _view.FindViewById<LinearLayout>(Resource.Id.lout_completd).Visibility = ViewStates.Visible;
                _view.FindViewById<TextView>(Resource.Id.tv_completed_time).Text = "Completed Time : " + bo.s_com_time;
                _view.FindViewById<TextView>(Resource.Id.tv_completed_delay).Text = "Delay : " + bo.s_com_delay;
            }
            
            return _view;
        }
    }
}
