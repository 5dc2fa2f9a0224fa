// Stand-in for two Android libraries the app uses: the support library's CardView
// (Xamarin.Android.Support.v7.CardView) and Plugin.CurrentActivity. Only the members the app calls.
using Android.App;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class CardView : ViewGroup
    {
    }
}

namespace Plugin.CurrentActivity
{
    public static class CrossCurrentActivity
    {
        public static CurrentActivity Current { get; } = new CurrentActivity();
    }

    public class CurrentActivity
    {
        public Activity Activity { get; set; }
    }
}
