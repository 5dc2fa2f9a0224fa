// Stand-in for the Android API (Mono.Android), namespace Android.App: only the members the app calls.
// Nothing here runs Android: the device part (Device.cs) creates, starts and stacks what is declared here.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Device;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Context
    {
        internal readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

        public static Context Context { get; internal set; }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer)
        {
        }

        public virtual void OnCreate()
        {
        }

        public virtual void OnTerminate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Add(callback);

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Remove(callback);

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    public class ActionBar
    {
        /// <summary>
        /// The body is empty, so the bar stays as it is, unlike Android, where Hide takes the
        /// activity's action bar off the screen.
        /// </summary>
        public void Hide()
        {
        }
    }

    public class Activity : Context
    {
        internal View content;
        internal readonly List<Dialog> dialogs = new List<Dialog>();

        /// <summary>
        /// Every activity here gets a non-null bar, while in Android this property is null when the
        /// activity's theme has no action bar.
        /// </summary>
        public ActionBar ActionBar { get; } = new ActionBar();
        public Intent Intent { get; set; }
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void Create() => OnCreate(null);

        public void SetContentView(int layoutResID)
        {
            content = LayoutInflater.Inflate(layoutResID, null);
            Phone.Changed();
        }

        public T FindViewById<T>(int id) where T : View => content?.FindViewById<T>(id);

        public void RunOnUiThread(Action action) => Phone.RunOnUi(action);

        public void Finish() => Phone.Finish(this);

        public void FinishAffinity() => Phone.FinishAll();

        public virtual void OnBackPressed() => Finish();
    }

    public class Dialog
    {
        internal readonly Activity owner;
        internal View view;

        public Dialog(Context context)
        {
            owner = context as Activity ?? Phone.Front;
        }

        public void Show() => Phone.RunOnUi(() => { owner.dialogs.Add(this); Phone.Changed(); });

        public void Hide() => Phone.RunOnUi(() => { owner.dialogs.Remove(this); Phone.Changed(); });

        /// <summary>
        /// Dismiss does just what Hide does: both take the dialog off its activity's list, so Show
        /// can add it back. In Android, by contrast, hide only makes a dialog invisible, and
        /// dismiss ends it.
        /// </summary>
        public void Dismiss() => Hide();
    }

    public class AlertDialog : Dialog
    {
        protected AlertDialog(Context context) : base(context)
        {
        }

        public class Builder
        {
            readonly Context context;
            View view;

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public AlertDialog Create() => new AlertDialog(context) { view = view };
        }
    }

    public class ProgressDialog : AlertDialog
    {
        internal string message = "";

        public ProgressDialog(Context context) : base(context)
        {
        }

        public void SetMessage(string message) => this.message = message;
    }

    public class DatePickerDialog : AlertDialog
    {
        internal readonly IOnDateSetListener listener;
        internal readonly DateTime date;

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            this.listener = listener;
            date = new DateTime(year, month + 1, dayOfMonth);
        }

        public interface IOnDateSetListener
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }
    }
}
