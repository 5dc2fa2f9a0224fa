/*
 * Binds service records to rows that show the full history of a request. Each row shows sale and
 * product details, warranty, requester and assigned engineer, plus processing and completion
 * sections that appear according to status. Rows are reused from recycled views, and the inflater
 * is looked up from the context once and kept. Each call sets the main fields and the visibility
 * of both optional sections, so a recycled row does not keep sections from the record it showed
 * before.
 */
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.App;
using Android;


namespace duster
{
    public class Adapter_Listview_Service_All : ArrayAdapter
    {
        Context c;
        private List<BO.LT_Service_BO> _lists;
        private int resource;
        private LayoutInflater inflater;
        private string Option;

        public Adapter_Listview_Service_All(Context context, int resource, List<BO.LT_Service_BO> _lists, string Option)
            : base(context, resource, _lists)
        {
            c = context;
            this.resource = resource;
            this._lists = _lists;
            this.Option = Option;
        }

        /// <summary>
        /// Uses the position as the id; no id is taken from the record.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get
            {
                return _lists.Count;
            }
        }

        public override View GetView(int position, View _view, ViewGroup parent)
        {
            // The position indexes the list given to the constructor, so it must be below Count,
            // which returns that list's size.
            BO.LT_Service_BO bo = _lists[position];
            MyCommon_BLL _mcommon = new MyCommon_BLL();

            if (inflater == null)
            {
                inflater = (LayoutInflater)c.GetSystemService(Context.LayoutInflaterService);
            }

            if (_view == null)
            {
                // Inflating with attachToRoot false lets the list view attach the row itself,
                // while the parent still supplies the layout parameters.
                _view = inflater.Inflate(resource, parent, false);
            }

            _view.FindViewById<TextView>(Resource.Id.tv_sea_ref).Text = "Ref. No. : " + bo.rno;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_sale_rn).Text = "Sales Ref. No. : " + bo.sale_rn;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_sale_dt).Text = "Sales Date : " + _mcommon.Convert_Date_Format(bo.sale_dt, @"yyyy-MM-dd");
            _view.FindViewById<TextView>(Resource.Id.tv_sea_inst_dt).Text = "Install Date : " + _mcommon.Convert_Date_Format(bo.p_in_dt, @"dd/MM/yyyy");
            _view.FindViewById<TextView>(Resource.Id.tv_sea_product_nm).Text = "Product Name : " + bo.p_nm;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_product_si).Text = "Product Serial No. : " + bo.p_si;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_warr_prd).Text = "Warrenty Period (month) : " + bo.p_wr_prd;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_warr_dt).Text = "Warrenty Last Date : " + _mcommon.Convert_Date_Format(bo.p_wr_dt, @"dd/MM/yyyy");
            _view.FindViewById<TextView>(Resource.Id.tv_sea_start_time).Text = "Request Time : " + bo.r_time;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_s_status).Text = "Status : " + bo.s_status;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_req_by).Text = "Request By : " + bo.r_by;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_req_desig).Text = "Designation : " + bo.r_desig;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_req_mob).Text = "Contact Number : " + bo.r_mob;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_req_desc).Text = "Problem : " + bo.r_desc;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_eng_nm).Text = "Service Engineer : " + bo.s_by;
            _view.FindViewById<TextView>(Resource.Id.tv_sea_eng_mob).Text = "Engineer Mobile : " + bo.s_mob;

            // Status code "1" hides the processing section. Any other code, including null or
            // empty, shows it with the processing time and remark. For example, code "2" shows
            // processing only, and code "3" shows it together with the completion section below.
            if (bo.s_status_code != "1")
            {
                _view.FindViewById<LinearLayout>(Resource.Id.ll_sea_pro_info).Visibility = ViewStates.Visible;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_pro_time).Text = "Processing Time : " + bo.s_time;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_pro_desc).Visibility = ViewStates.Visible;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_pro_desc).Text = "Processing Remark : " + bo.s_pro_desc;
            }
            else
            {
                // Gone also removes the section's space, so a code "1" row is shorter than the
                // others.
                _view.FindViewById<LinearLayout>(Resource.Id.ll_sea_pro_info).Visibility = ViewStates.Gone;
            }

            // Only code "3" shows the completion section with its time and remark. Every other
            // code hides it explicitly, since this may be a recycled row where the section was
            // visible.
            if (bo.s_status_code == "3")
            {
                _view.FindViewById<LinearLayout>(Resource.Id.ll_sea_com_info).Visibility = ViewStates.Visible;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_com_time).Text = "Completed Time : " + bo.s_com_time;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_com_desc).Text = "Completed Remark : " + bo.s_com_desc;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_com_desc).Visibility = ViewStates.Visible;
            }
            else
            {
                _view.FindViewById<LinearLayout>(Resource.Id.ll_sea_com_info).Visibility = ViewStates.Gone;
            }

            return _view;
        }
    }
}
