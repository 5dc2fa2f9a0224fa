/*
 * Exercises the customer's product list, new service requests, and the history, pending and all
 * lists through the AppTest helpers, matching the returned screen text. Most tests log in with
 * Menu as customer 1001, then open a menu card and rows with Item. Send wraps the yes/no dialog
 * that sending or deleting raises. One test calls the two list adapters directly to check that
 * recycled rows hide sections. The last test stops the service to check that lists fall back to a
 * none-found message.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Device;
using Xunit;

namespace duster.Tests
{
    public class ServiceRequestTests : AppTest
    {
        /// <summary>
        /// Taps Send, which raises a confirmation dialog, then taps the given answer and returns
        /// the resulting screen.
        /// </summary>
        static string Send(string answer)
        {
            Tap("btn_send");
            return Tap(answer);
        }

        [Fact]
        public void Purchased_products_lists_every_product_of_the_customer_or_says_none()
        {
            Menu("1001", "karim123");
            string screen = Tap("cv_pro");
            Assert.Contains("tv_info: Total Product(s) : 2", screen);
            Assert.Contains("lv_service[0]: Sales ID : S-101 |", screen);
            Assert.Contains("Serial No. : DF50-0007", screen);
            // Menu logs in afresh as a customer with no products, giving the empty-list message.
            Menu("1003", "rahim123");
            Assert.Contains("tv_info: No product found.", Tap("cv_pro"));
        }

        [Fact]
        public void New_request_checks_the_contact_then_is_sent_and_listed_in_history_pending_and_all()
        {
            Menu("1001", "karim123");
            Tap("cv_pro");
            // Opening a product row gives the new-request form for that serial.
            Assert.Contains("tv_prd_sn: Product Serial No. : DV200-0001", Item("lv_service", 0));
            Type("et_problem_desc", "Filter clogged.");
            // A one-letter contact name is refused while "Karim" later passes, so very short names
            // fail the check.
            Type("et_contact_person", "K");
            Type("et_contact_no", "01812000001");
            Assert.Contains("tv_message: Please enter contact person name.", Send("btn_yes"));
            Back();
            Type("et_contact_person", "Karim");
            // A six-digit number is refused as a mobile number, while the eleven-digit one entered
            // next passes.
            Type("et_contact_no", "123456");
            Assert.Contains("tv_message: Please enter contact person mobile number.", Send("btn_yes"));
            Back();
            Type("et_contact_no", "01812000001");
            // Answering no closes the dialog without sending and without raising another dialog.
            Assert.DoesNotContain("-- dialog --", Send("btn_no"));
            Assert.Contains("tv_message: Successfully Done.", Send("btn_yes"));
            Back();
            // The new request now appears in the history search with the customer's earlier ones.
            Assert.Contains("tv_total_items: Total Service(s) : 3", Tap("btn_Search"));
            Assert.Contains("Problem : Filter clogged.", Device.Phone.Screen());
            // Three Backs return to the main menu so the pending and all cards can be opened.
            Back(); Back(); Back();
            Assert.Contains("Problem : Filter clogged.", Tap("cv_pending"));
            // The new request adds one to both the pending count and the all count.
            Assert.Contains("tv_total_items: Total Service(s) : 4", Device.Phone.Screen());
            Back();
            Assert.Contains("tv_total_items: Total Service(s) : 5", Tap("cv_all"));
        }

        [Fact]
        public void A_request_still_at_request_can_be_changed_and_deleted_from_history()
        {
            Menu("1001", "karim123");
            Tap("cv_ser_history");
            // In history the first Item opens the search results rather than a request, so Front
            // stays the search activity; row 1 there is the request that has not yet been
            // processed.
            string history = Item("lv_service", 0);
            Assert.Equal("SR_Service_Search_Activity", Front);
            Assert.Contains("lv_service[1]: Ref. No. : 5004 |", history);
            string request = Item("lv_service", 1);
            // A request that has not yet been processed offers both Send and Delete.
            Assert.Contains("btn_send: Send", request);
            Assert.Contains("btn_Delete: Delete", request);
            Assert.Contains("tv_install_date: Install Date : 05/03/2025\n", request);
            // Changing the problem and sending again updates the request, as the reopened history
            // list shows.
            Type("et_problem_desc", "Cord and plug damaged.");
            Assert.Contains("tv_message: Successfully Done.", Send("btn_yes"));
            Back(); Back(); Back();
            Assert.Contains("Problem : Cord and plug damaged.", Item("lv_service", 0));
            // Row 1 is opened again to delete the same request.
            Item("lv_service", 1);
            Tap("btn_Delete");
            Assert.Contains("tv_message: Successfully Done.", Tap("btn_yes"));
            Back(); Back(); Back();
            string after = Item("lv_service", 0);
            // After deletion one request is left, and reference 5004 no longer appears.
            Assert.Contains("tv_total_items: Total Service(s) : 1", after);
            Assert.DoesNotContain("5004", after);
        }

        [Fact]
        public void A_request_being_processed_or_completed_shows_no_send_or_delete()
        {
            Menu("1001", "karim123");
            Tap("cv_ser_history");
            // As in the history test, the first Item opens the search results and the second opens
            // the completed request.
            Item("lv_service", 0);
            string completed = Item("lv_service", 0);
            Assert.Contains("tv_ref_no: Ref. No : 5001", completed);
            Assert.DoesNotContain("btn_send", completed);
            Assert.DoesNotContain("btn_Delete", completed);
        }

        [Fact]
        public void Pending_and_all_show_each_request_with_its_processing_and_completion()
        {
            Menu("1001", "karim123");
            string pending = Tap("cv_pending");
            Assert.Contains("tv_total_items: Total Service(s) : 3", pending);
            Assert.Contains("Status : Processing | Request By : Karim | Designation : Manager | Contact Number : 01812000001 | Problem : Pad does not spin. | Service Engineer : Selim Reza | Engineer Mobile : 01711000002 | Processing Time : 2026-11-20 12:00 | Processing Remark : Waiting for a new pad.\n", pending);
            // Pending lists no completed request, so no completion fields appear.
            Assert.DoesNotContain("Completed", pending);
            Assert.Contains("tv_ref_no: Ref. No : 5002", Item("lv_service", 0));
            Back(); Back();
            string all = Tap("cv_all");
            Assert.Contains("tv_total_items: Total Service(s) : 4", all);
            // The all list includes request 5001 with its sales reference, sales date and install
            // date.
            Assert.Contains("lv_service[0]: Ref. No. : 5001 | Sales Ref. No. : S-101 | Sales Date : 2025-03-02 | Install Date : 05/03/2025 |", all);
            Assert.Contains("Processing Time : 2026-11-03 14:00 | Processing Remark : Motor brush replaced. | Completed Time : 2026-11-04 11:30 | Completed Remark : Tested and handed over.\n", all);
            Assert.Contains("tv_ref_no: Ref. No : 5001", Item("lv_service", 0));
        }

        [Fact]
        public void A_row_reused_for_a_new_request_hides_the_processing_and_completion_it_showed()
        {
            Launch();
            // Two requests: one with status code 3, then one with status code 1.
            var list = new List<BO.LT_Service_BO> { new BO.LT_Service_BO { s_status_code = "3" }, new BO.LT_Service_BO { s_status_code = "1" } };
            // Each pair holds an adapter and the id of its completion section; both layouts share
            // the processing id ll_sea_pro_info.
            var rows = new (ArrayAdapter adapter, int completion)[]
            {
                (new Adapter_Listview_Service_All(Phone.Front, Resource.Layout.Adapter_Listview_Service_All, list, ""), Resource.Id.ll_sea_com_info),
                (new Adapter_Listview_Service_Search(Phone.Front, Resource.Layout.Adapter_Listview_Service_Search, list, ""), Resource.Id.ll_ses_com_info)
            };
            foreach (var (adapter, completion) in rows)
            {
                // Building row 0 first and passing it back as the reused view for row 1 makes the
                // status-1 row start from a view that showed processing and completion; both
                // sections must end hidden.
                View row = adapter.GetView(1, adapter.GetView(0, null, null), null);
                Assert.Equal(ViewStates.Gone, row.FindViewById<LinearLayout>(Resource.Id.ll_sea_pro_info).Visibility);
                Assert.Equal(ViewStates.Gone, row.FindViewById<LinearLayout>(completion).Visibility);
            }
        }

        [Fact]
        public void Lists_say_none_found_when_the_service_is_down()
        {
            Menu("1001", "karim123");
            // With the service stopped, each list shows its none-found message instead of failing.
            service.StopAsync().Wait();
            Assert.Contains("tv_info: No product found.", Tap("cv_pro"));
            Back();
            Assert.Contains("tv_total_items: No Service found.", Tap("cv_pending"));
        }
    }
}
