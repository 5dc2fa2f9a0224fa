// Stand-in for the device: what Android itself does for this app. It creates the class marked [Application],
// starts the MainLauncher activity, keeps the activity stack and each activity's dialogs, inflates the app's
// layouts (carried by the app assembly as layout/NAME.xml, ids and layouts named by its Resource class) and
// runs one UI thread. Its screen and finger (Screen, Tap, Type, Item, Pick, Date, Back) serve the example
// and the tests.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Activity = Android.App.Activity;

namespace Device
{
    public static class Phone
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<string, Type> viewTypes = typeof(View).Assembly.GetTypes()
            .Where(t => typeof(View).IsAssignableFrom(t)).ToDictionary(t => t.Name);
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly List<Activity> stack = new List<Activity>();
        static Thread ui;
        static int queued, pending, network;
        static long lastChange;
        static Assembly app;
        static Dictionary<string, int> ids, layouts;
        static Application application;

        public static bool Offline { get; set; }
        public static List<string> Opened { get; } = new List<string>();
        public static Exception Crash { get; private set; }

        public static Activity Front
        {
            get { lock (stack) return stack.LastOrDefault(); }
        }

        public static List<Activity> Stack
        {
            get { lock (stack) return stack.ToList(); }
        }

        public static void Launch(Assembly appAssembly)
        {
            if (ui == null)
            {
                DiagnosticListener.AllListeners.Subscribe(new NetworkWatch());
                ui = new Thread(Loop) { IsBackground = true, Name = "UI" };
                ui.Start();
            }
            Run(() =>
            {
                app = appAssembly;
                Type resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
                ids = Constants(resource.GetNestedType("Id"));
                layouts = Constants(resource.GetNestedType("Layout"));
                lock (stack) stack.Clear();
                Opened.Clear();
                Crash = null;
                Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create); // the app's own files folder
                Type type = app.GetTypes().First(t => t.GetCustomAttribute<ApplicationAttribute>() != null);
                application = (Application)Activator.CreateInstance(type, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
                Application.Context = application;
                application.OnCreate();
                application.StartActivity(new Intent(application, app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
            });
        }

        static Dictionary<string, int> Constants(Type type) => type.GetFields().ToDictionary(f => f.Name, f => (int)f.GetValue(null));

        // The UI thread: runs posted work in order; an await on it comes back to it, as on Android.
        class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));
            public override void OperationStarted() => Interlocked.Increment(ref pending);
            public override void OperationCompleted() => Interlocked.Decrement(ref pending);
        }

        // The network: a request the app has on the wire keeps the device busy.
        class NetworkWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener") listener.Subscribe(this);
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.HttpRequestOut.Start") Interlocked.Increment(ref network);
                if (e.Key == "System.Net.Http.HttpRequestOut.Stop") { Interlocked.Decrement(ref network); Changed(); }
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            foreach (Action action in queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception ex) { Crash = ex; }
                Changed();
                Interlocked.Decrement(ref queued);
            }
        }

        static void Enqueue(Action action)
        {
            Interlocked.Increment(ref queued);
            queue.Add(action);
        }

        public static void RunOnUi(Action action)
        {
            if (Thread.CurrentThread == ui) action();
            else Enqueue(action);
        }

        // Runs a step of the finger on the UI thread and waits for it; a step that names what is not
        // on the screen fails with ArgumentException, anything the app throws is its crash.
        static void Run(Action action)
        {
            Changed();
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(() => { try { action(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
                done.Wait();
            }
            if (error is ArgumentException) throw error;
            if (error != null) Crash = error;
        }

        public static void Changed() => Interlocked.Exchange(ref lastChange, Environment.TickCount64);

        // Idle: nothing queued or awaited on the UI thread, nothing on the network, no progress dialog,
        // nothing changed for `quiet` ms.
        public static bool WaitIdle(int quiet = 1000, int max = 20000)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < max)
            {
                Thread.Sleep(50);
                bool progress = Stack.Any(a => a.dialogs.ToList().Any(d => d is ProgressDialog));
                if (queued == 0 && pending == 0 && network == 0 && !progress && Environment.TickCount64 - Interlocked.Read(ref lastChange) >= quiet) return true;
            }
            return false;
        }

        internal static void Start(Intent intent)
        {
            // An intent without a component is only recorded in Opened and leaves this app in
            // front with no lifecycle callbacks. Android instead hands such an intent to another
            // app that handles it, pausing and stopping this activity.
            if (intent.component == null)
            {
                lock (Opened) Opened.Add(intent.data.ToString());
                Changed();
                return;
            }
            Enqueue(() =>
            {
                var activity = (Activity)Activator.CreateInstance(intent.component);
                activity.Intent = intent;
                Activity below = Front;
                if (below != null) Tell(c => c.OnActivityPaused(below));
                lock (stack) stack.Add(activity);
                activity.Create();
                Tell(c => c.OnActivityCreated(activity, null));
                Tell(c => c.OnActivityStarted(activity));
                Tell(c => c.OnActivityResumed(activity));
                if (below != null) Tell(c => c.OnActivityStopped(below));
            });
        }

        internal static void Finish(Activity activity)
        {
            RunOnUi(() =>
            {
                bool front = activity == Front;
                lock (stack) stack.Remove(activity);
                if (front)
                {
                    Tell(c => c.OnActivityPaused(activity));
                    Activity below = Front;
                    if (below != null) Tell(c => c.OnActivityStarted(below));
                    if (below != null) Tell(c => c.OnActivityResumed(below));
                    Tell(c => c.OnActivityStopped(activity));
                }
                Tell(c => c.OnActivityDestroyed(activity));
            });
        }

        internal static void FinishAll()
        {
            foreach (Activity activity in Enumerable.Reverse(Stack)) Finish(activity);
        }

        static void Tell(Action<Application.IActivityLifecycleCallbacks> call)
        {
            foreach (var callbacks in application.callbacks.ToList()) call(callbacks);
        }

        internal static View Inflate(int resource)
        {
            string name = layouts.First(l => l.Value == resource).Key;
            using (var stream = app.GetManifestResourceStream("layout/" + name + ".xml"))
            {
                return Build(XElement.Load(stream));
            }
        }

        static View Build(XElement element)
        {
            // Only the tag's last dotted segment is looked up among View classes of the stub's
            // assembly, and an unknown tag throws KeyNotFoundException. Android's LayoutInflater
            // loads the full class name and throws InflateException instead.
            var view = (View)Activator.CreateInstance(viewTypes[element.Name.LocalName.Split('.').Last()]);
            string id = (string)element.Attribute(android + "id");
            if (id != null) view.id = ids[id.Substring(id.IndexOf('/') + 1)];
            // Of a layout's attributes, only id, text, inputType, visibility and
            // contentDescription are read here. Android applies every attribute, such as sizes,
            // hints and styles.
            if (view is TextView text) text.Text = (string)element.Attribute(android + "text");
            // Only inputType textPassword is applied, and any other value, such as number, keeps
            // the default input type. Android sets the matching type for every value.
            if ((string)element.Attribute(android + "inputType") == "textPassword") ((EditText)view).InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
            // Only gone hides a view here, and invisible is ignored. Android hides an invisible
            // view and keeps its space.
            if ((string)element.Attribute(android + "visibility") == "gone") view.Visibility = ViewStates.Gone;
            view.description = (string)element.Attribute(android + "contentDescription");
            view.children.AddRange(element.Elements().Select(Build));
            return view;
        }

        // The finger: each touch comes back from whatever other app the last one opened.
        static void Touch(Action action)
        {
            lock (Opened) Opened.Clear();
            Run(action);
        }

        public static void Tap(string id) => Touch(() => { View view = Find<View>(id); if (view.Enabled) view.PerformClick(); });

        public static void Type(string id, string text) => Touch(() => Find<EditText>(id).Text = text);

        public static void Item(string id, int position) => Touch(() => { AdapterView list = Find<AdapterView>(id); list.PerformItemClick(Row(list, position)); });

        public static void Pick(string id, int position) => Touch(() => { Spinner spinner = Find<Spinner>(id); spinner.SelectedItemPosition = Row(spinner, position); });

        public static void Date(DateTime date) => Touch(() =>
        {
            DatePickerDialog picker = Front?.dialogs.OfType<DatePickerDialog>().LastOrDefault() ?? throw new ArgumentException("no date picker is open");
            picker.Hide();
            picker.listener.OnDateSet(new DatePicker(), date.Year, date.Month - 1, date.Day);
        });

        public static void Back() => Touch(() =>
        {
            Activity front = Front;
            if (front == null) return;
            // The last dialog is hidden whatever its cancelable setting. On Android, back cancels
            // a dialog only when it is cancelable.
            if (front.dialogs.Count > 0) front.dialogs.Last().Hide();
            else front.OnBackPressed();
        });

        static int Row(AdapterView list, int position) =>
            position >= 0 && position < list.rows.Count ? position : throw new ArgumentException("no row " + position);

        // What the finger can reach: the dialog in front, else the activity's visible views.
        static T Find<T>(string id) where T : View
        {
            Activity front = Front ?? throw new ArgumentException("the app is closed");
            Dialog dialog = front.dialogs.LastOrDefault();
            View root = dialog != null ? dialog.view : front.content;
            View view = ids.TryGetValue(id, out int value) ? Visible(root).FirstOrDefault(v => v.id == value) : null;
            return view as T ?? throw new ArgumentException("no " + typeof(T).Name + " " + id + " on the screen");
        }

        static IEnumerable<View> Visible(View view) =>
            view == null || view.Visibility != ViewStates.Visible ? Enumerable.Empty<View>() : view.children.SelectMany(Visible).Prepend(view);

        // The screen: the activity in front (or the one given), each visible view that has an id, its dialogs.
        public static string Screen(Activity activity = null)
        {
            var screen = new StringBuilder();
            Run(() =>
            {
                activity = activity ?? Front;
                if (activity == null)
                {
                    screen.AppendLine("== (app closed) ==");
                    return;
                }
                screen.AppendLine("== " + activity.GetType().Name + " ==");
                Print(activity.content, screen);
                foreach (Dialog dialog in activity.dialogs)
                {
                    if (dialog is ProgressDialog progress) screen.AppendLine("-- progress: " + progress.message + " --");
                    else if (dialog is DatePickerDialog picker) screen.AppendLine("-- date picker: " + picker.date.ToString("yyyy-MM-dd") + " --");
                    else { screen.AppendLine("-- dialog --"); Print(dialog.view, screen); }
                }
                lock (Opened) foreach (string uri in Opened) screen.AppendLine("-- opened: " + uri + " --");
                if (Crash != null) screen.AppendLine("-- crash: " + Crash.GetType().Name + ": " + Crash.Message + " --");
            });
            return screen.ToString();
        }

        static void Print(View view, StringBuilder screen)
        {
            if (view == null || view.Visibility != ViewStates.Visible) return;
            string name = ids.FirstOrDefault(i => i.Value == view.id && view.id != 0).Key;
            if (view is Spinner spinner)
            {
                screen.AppendLine(name + ": " + Texts(spinner.rows.ElementAtOrDefault(spinner.SelectedItemPosition)));
                return;
            }
            if (view is AdapterView list)
            {
                for (int i = 0; i < list.rows.Count; i++) screen.AppendLine(name + "[" + i + "]: " + Texts(list.rows[i]));
                return;
            }
            if (name != null && view is TextView text) screen.AppendLine(name + ": " + Shown(text));
            else if (name != null && (view.Clickable || !(view is ViewGroup))) screen.AppendLine(name + (view.description != null ? ": " + view.description : ""));
            foreach (View child in view.children) Print(child, screen);
        }

        static string Texts(View row) =>
            string.Join(" | ", Visible(row).OfType<TextView>().Select(Shown).Where(t => t != ""));

        static string Shown(TextView view) =>
            view is EditText edit && (edit.InputType & (InputTypes)0xfff) == (InputTypes.ClassText | InputTypes.TextVariationPassword) ? new string('*', edit.Text.Length) : view.Text;
    }
}
