// Stand-in for the Android API (Mono.Android): Android.Content, Android.Net, Android.OS and the small
// namespaces the app calls or only imports. Only the members the app calls.
using System;
using System.Collections.Generic;
using Android.Views;
using Device;

namespace Android.Content
{
    public abstract class Context
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string ConnectivityService = "connectivity";

        public object GetSystemService(string name)
        {
            if (name == LayoutInflaterService) return new LayoutInflater(this);
            if (name == ConnectivityService) return new Android.Net.ConnectivityManager();
            return null;
        }

        public virtual void StartActivity(Intent intent) => Phone.Start(intent);
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";

        internal readonly Type component;
        internal readonly Android.Net.Uri data;
        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent(Context packageContext, Type type)
        {
            component = type;
        }

        /// <summary>
        /// The action is dropped and only the Uri is kept, unlike Android, where the intent keeps
        /// its action.
        /// </summary>
        public Intent(string action, Android.Net.Uri uri)
        {
            data = uri;
        }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;

        /// <summary>
        /// The flags are ignored and the same intent is returned unchanged, whereas Android adds
        /// them to the intent.
        /// </summary>
        public Intent AddFlags(ActivityFlags flags) => this;
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string uri;

        Uri(string uri)
        {
            this.uri = uri;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => uri;
    }

    public class ConnectivityManager
    {
        public NetworkInfo ActiveNetworkInfo => Phone.Offline ? null : new NetworkInfo();
    }

    public class NetworkInfo
    {
        /// <summary>
        /// Always true here, so the only offline state is a null ActiveNetworkInfo. Android reports
        /// the network's real state.
        /// </summary>
        public bool IsConnected => true;
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }

    public class Handler
    {
    }

    public static class Environment
    {
        /// <summary>
        /// Returns the host user's personal folder, not the device's shared external storage as on
        /// Android.
        /// </summary>
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
    }
}

namespace Java.IO
{
    public class File
    {
        public File(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 0x1,
        TextVariationPassword = 0x80,
        TextVariationVisiblePassword = 0x90
    }
}

namespace Android.Util
{
    public static class Log
    {
        public static int Info(string tag, string msg)
        {
            // Writes to standard error and returns 0, unlike Android, which writes to logcat and
            // returns the number of bytes written.
            Console.Error.WriteLine("I/" + tag + ": " + msg);
            return 0;
        }
    }
}

namespace Android.Graphics
{
    public class Bitmap
    {
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

// Namespaces the app only imports.
namespace Android.Content.Res { internal class Imported { } }
namespace Android.Graphics.Drawables { internal class Imported { } }
namespace Android.Provider { internal class Imported { } }
namespace Android.Media { internal class Imported { } }
namespace Android.Webkit { internal class Imported { } }
namespace Android.Locations { internal class Imported { } }
namespace Android.Views.InputMethods { internal class Imported { } }
namespace Android.Support.V4.App { internal class Imported { } }
namespace Android.Support.V4.Content { internal class Imported { } }
namespace Android.Support.V4.Media.Session { internal class Imported { } }
namespace Java.Lang { internal class Imported { } }
namespace Java.Security { internal class Imported { } }
