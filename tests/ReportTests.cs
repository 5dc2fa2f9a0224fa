/*
 * Exercises the service report: Report logs in, opens the report, keeps that first screen, then
 * sets the from and to dates through the phone's date picker. View picks a status and an engineer
 * by spinner index and taps view, returning the screen, so each test narrows the same range in
 * different ways. Counts depend on what the service returns for customer 1001 in that range.
 */
using System;
using Device;
using Xunit;

namespace duster.Tests
{
    public class ReportTests : AppTest
    {
        /// <summary>
        /// Returns the screen captured when the report opened, before either date is changed, so
        /// the default range can be checked.
        /// </summary>
        static string Report()
        {
            Menu("1001", "karim123");
            string screen = Tap("cv_report");
            Tap("tv_rep_jByDate");
            Phone.Date(new DateTime(2026, 10, 1));
            Tap("tv_rep_sByDate");
            Phone.Date(new DateTime(2026, 11, 30));
            Idle();
            return screen;
        }

        /// <summary>
        /// Index 0 in either spinner means no filter: View(0, 0) shows All and counts every request
        /// in the range.
        /// </summary>
        static string View(int status, int engineer)
        {
            Phone.Pick("spinner_rep_cur_sta", status);
            Phone.Pick("spinner_rep_company", engineer);
            return Tap("btn_rep_view");
        }

        [Fact]
        public void Report_opens_on_this_month_and_lists_the_requests_of_a_status_and_engineer()
        {
            string screen = Report();
            // The default range runs from the first of the current month to today.
            Assert.Contains("tv_rep_jByDate: " + DateTime.Now.ToString("yyyy-MM") + "-01\n", screen);
            Assert.Contains("tv_rep_sByDate: " + DateTime.Now.ToString("yyyy-MM-dd"), screen);
            Assert.Contains("spinner_rep_cur_sta: All\n", screen);
            Assert.Contains("tv_rep_total_item: Total Service(s) : 4", View(0, 0));
            string processing = View(2, 2);
            Assert.Contains("spinner_rep_cur_sta: processing\n", processing);
            Assert.Contains("spinner_rep_company: Selim Reza\n", processing);
            Assert.Contains("tv_rep_total_item: Total Service(s) : 1", processing);
            Assert.Contains("lv_listview_for_service[0]: Ref. No. : 5002 |", processing);
            // Opening row 0 shows the same reference on the detail screen, labelled "Ref. No"
            // without the list's trailing period.
            Assert.Contains("tv_ref_no: Ref. No : 5002", Item("lv_listview_for_service", 0));
        }

        [Fact]
        public void Report_filters_by_engineer_and_by_range_and_shows_completion()
        {
            Report();
            string jamal = View(0, 1);
            Assert.Contains("tv_rep_total_item: Total Service(s) : 2", jamal);
            Assert.Contains("Ref. No. : 5003 |", jamal);
            // Status index 3 lists the completed request, whose row gives a delay beside both the
            // processing and the completed time.
            Assert.Contains("Processing Time : 2026-11-03 14:00 | Delay : 3 hour(s) | Completed Time : 2026-11-04 11:30 | Delay : 1 day(s)\n", View(3, 0));
            // Only the start date moves, to a day later than every listed request, so the range
            // becomes empty.
            Tap("tv_rep_jByDate");
            Phone.Date(new DateTime(2026, 11, 26));
            Assert.Contains("tv_rep_total_item: No Service found.", View(0, 0));
        }

        [Fact]
        public void A_completed_request_opened_from_the_report_cannot_be_changed()
        {
            Report();
            View(3, 0);
            Item("lv_listview_for_service", 0);
            // Send followed by yes tries the change; a completed request is refused with a message
            // instead of being sent.
            Tap("btn_send");
            Assert.Contains("tv_message: The request is already Completed; it can't be changed.", Tap("btn_yes"));
        }
    }
}
