// Stand-in for the Android API (Mono.Android): Android.Views and Android.Widget, only the members the app
// calls. Views are plain objects built by the device part from the app's layout files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Text;
using Android.Views;
using Device;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public class View
    {
        internal int id;
        internal string description;
        internal readonly List<View> children = new List<View>();
        ViewStates visibility;
        bool enabled = true;

        public event EventHandler Click;

        internal bool Clickable => Click != null;

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        public ViewStates Visibility
        {
            get => visibility;
            set { visibility = value; Phone.Changed(); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; Phone.Changed(); }
        }

        public bool NestedScrollingEnabled { get; set; }

        /// <summary>
        /// Always returns true and moves no focus, while Android returns whether the view actually
        /// took focus.
        /// </summary>
        public bool RequestFocus() => true;

        public T FindViewById<T>(int id) where T : View => (T)Descendants().FirstOrDefault(v => v.id == id);

        internal IEnumerable<View> Descendants() => children.SelectMany(c => c.Descendants()).Prepend(this);
    }

    public class ViewGroup : View
    {
    }

    public class LayoutInflater
    {
        internal LayoutInflater(Context context)
        {
        }

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>
        /// The inflated view itself is returned even when it is attached to root, unlike Android,
        /// which returns root in that case.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view = Phone.Inflate(resource);
            if (attachToRoot) root.children.Add(view);
            return view;
        }
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";

        public string Text
        {
            get => text;
            set { text = value ?? ""; Phone.Changed(); }
        }
    }

    public class EditText : TextView
    {
        InputTypes inputType = InputTypes.ClassText;

        public InputTypes InputType
        {
            get => inputType;
            set { inputType = value; Phone.Changed(); }
        }
    }

    public class Button : TextView
    {
    }

    public class ImageView : View
    {
    }

    public class ImageButton : ImageView
    {
    }

    public class LinearLayout : ViewGroup
    {
    }

    public class RelativeLayout : ViewGroup
    {
    }

    public class DatePicker : View
    {
    }

    public class AdapterView : ViewGroup
    {
        ArrayAdapter adapter;
        internal List<View> rows = new List<View>();

        public ArrayAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                // Every row is built at once from the adapter. A null adapter throws here, while
                // Android accepts null to clear the list.
                rows = Enumerable.Range(0, value.Count).Select(i => value.GetView(i, null, this)).ToList();
                Phone.Changed();
            }
        }

        public int Count => adapter == null ? 0 : adapter.Count;

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal void PerformItemClick(int position) => ItemClick?.Invoke(this, new ItemClickEventArgs(position));

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }
    }

    public class ListView : AdapterView
    {
    }

    public class Spinner : AdapterView
    {
        int selected;

        public int SelectedItemPosition
        {
            get => selected;
            internal set { selected = value; Phone.Changed(); }
        }
    }

    public class ArrayAdapter
    {
        readonly Context context;
        readonly int resource;
        readonly IList objects;

        public ArrayAdapter(Context context, int resource, IList objects)
        {
            this.context = context;
            this.resource = resource;
            this.objects = objects;
        }

        public virtual int Count => objects.Count;

        public virtual long GetItemId(int position) => position;

        public virtual View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = (TextView)(convertView ?? new LayoutInflater(context).Inflate(resource, parent, false));
            view.Text = objects[position]?.ToString();
            return view;
        }
    }
}
