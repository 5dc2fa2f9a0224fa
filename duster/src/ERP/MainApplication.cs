/*
 * Application class that, when the process starts, adds a server certificate check to
 * ServicePointManager and registers itself for activity lifecycle callbacks. The created, started
 * and resumed callbacks each store the activity in CrossCurrentActivity.Current.Activity, so code
 * that reads that plugin property gets the activity most recently brought forward. The remaining
 * callbacks do nothing.
 */
using System;
using System.Net;
using System.Net.Security;


using Android;
using Android.App;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Java.Lang;

using Plugin.CurrentActivity;
using Java.Security;
using BO;
using Android.OS;
using System.Security.Cryptography.X509Certificates;

namespace ERP
{
    [Application(Debuggable = false)]
    public class MainApplication : Application, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Constructor taking a JNI handle and an ownership flag, which Xamarin.Android uses when
        /// the Java runtime creates this application object.
        /// </summary>
        public MainApplication(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
          : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            // Accepts a server certificate only when the platform reports no SSL policy errors,
            // such as a name mismatch or a chain that cannot be verified.
            ServicePointManager.ServerCertificateValidationCallback += (
                object sender,
                X509Certificate cert,
                X509Chain chain,
                SslPolicyErrors sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            var t = new System.Security.Cryptography.AesCryptoServiceProvider();

            base.OnCreate();
            // Passing this makes the callback methods below run for the app's activities until
            // OnTerminate unregisters it.
            RegisterActivityLifecycleCallbacks(this);
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Android.App.Activity activity, Bundle savedInstanceState)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }
        public void OnActivityDestroyed(Android.App.Activity activity)
        {
        }

        public void OnActivityPaused(Android.App.Activity activity)
        {

        }
        public void OnActivityResumed(Android.App.Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Android.App.Activity activity, Android.OS.Bundle outState)
        {

        }
        public void OnActivityStarted(Android.App.Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Android.App.Activity activity)
        {
        }
    }
}
