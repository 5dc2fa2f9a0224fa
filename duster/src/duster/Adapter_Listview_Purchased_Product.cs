/*
 * Binds a list of service records to rows that show purchase details: sales number, sales date,
 * install date, warranty-end date, product name, serial number and warranty length. The list view
 * asks Count for the number of rows and calls GetView for each visible position. GetView reuses a
 * recycled row when one is passed in and inflates the layout only when none is. The inflater is
 * fetched from the context once and kept for later calls.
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
    public class Adapter_Listview_Purchased_Product : ArrayAdapter
    {
        Context c;
        private List<BO.LT_Service_BO> _lists;
        private int resource;
        private LayoutInflater inflater;
        private string Option;

        public Adapter_Listview_Purchased_Product(Context context, int resource, List<BO.LT_Service_BO> _lists, string Option)
            : base(context, resource, _lists)
        {
            c = context;
            this.resource = resource;
            this._lists = _lists;
            this.Option = Option;
        }

        /// <summary>
        /// The row id is just the position, so ids follow list order and say nothing about the
        /// record.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get
            {
                // The row total comes straight from the list passed to the constructor.
                return _lists.Count;
            }
        }

        public override View GetView(int position, View _view, ViewGroup parent)
        {
            BO.LT_Service_BO bo = _lists[position];
            MyCommon_BLL _mcommon = new MyCommon_BLL();

            if (inflater == null)
            {
                inflater = (LayoutInflater)c.GetSystemService(Context.LayoutInflaterService);
            }

            if (_view == null)
            {
                _view = inflater.Inflate(resource, parent, false);
            }

            // If a view lookup or a date conversion throws, the fields after it are skipped. They
            // keep whatever the recycled row held, and the row is still returned.
            try
            {
                _view.FindViewById<TextView>(Resource.Id.tv_sea_sale_rn).Text = "Sales ID : " + bo.sale_rn;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_sale_dt).Text = "Sales Date : " + _mcommon.Convert_Date_Format(bo.sale_dt, @"dd/MM/yyyy");
                _view.FindViewById<TextView>(Resource.Id.tv_sea_inst_dt).Text = "Install Date : " + _mcommon.Convert_Date_Format(bo.p_in_dt, @"dd/MM/yyyy");
                _view.FindViewById<TextView>(Resource.Id.tv_sea_product_nm).Text = "Product : " + bo.p_nm;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_product_si).Text = "Serial No. : " + bo.p_si;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_warr_prd).Text = "Warrenty Period (month): " + bo.p_wr_prd;
                _view.FindViewById<TextView>(Resource.Id.tv_sea_warr_dt).Text = "Warrenty Last Date : " + _mcommon.Convert_Date_Format(bo.p_wr_dt, @"dd/MM/yyyy");
            }
            catch
            {
            }

            return _view;
        }
    }
}
