// Android stand-in: android.view.LayoutInflater, building a view tree from a layout file of the app's resources.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    /// <summary>
    /// Builds views from the layout's XML at run time by reflection, setting only id, visibility,
    /// enabled, text, hint, checked and choiceMode itself, and caches element-name lookups in Types
    /// under a lock; Android instead inflates compiled XML.
    /// </summary>
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        // Stand-in hook: called with each view created and its element's attributes, parents before their children.
        public Action<View, IAttributeSet> ViewCreated { get; set; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Create(Resources.Current.GetLayout(resource).Root);
            // Unlike Android, a root that is not attached to is ignored rather than used for the
            // view's layout parameters.
            if (root == null || !attachToRoot) return view;
            root.AddView(view);
            return root;
        }

        View Create(XElement element)
        {
            var attrs = new XmlAttributeSet(element);
            View view;
            if (element.Name.LocalName == "include")
            {
                view = Create(Resources.Current.GetLayout(Resources.Current.IdOf((string)element.Attribute("layout"))).Root);
                Apply(view, attrs);
                return view;
            }
            var type = TypeOf(element.Name.LocalName);
            var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            var withContext = type.GetConstructor(new[] { typeof(Context) });
            view = (View)(withAttrs != null ? withAttrs.Invoke(new object[] { Context, attrs })
                : withContext != null ? withContext.Invoke(new object[] { Context })
                : Activator.CreateInstance(type));
            Apply(view, attrs);
            ViewCreated?.Invoke(view, attrs);
            foreach (var child in element.Elements())
            {
                if (child.Name.LocalName == "requestFocus") view.RequestFocus();
                else ((ViewGroup)view).AddView(Create(child));
            }
            return view;
        }

        static void Apply(View view, XmlAttributeSet attrs)
        {
            if (attrs.Android("id") is string id)
            {
                view.Id = Resources.Current.IdOf(id);
                // Android refuses to build an unknown id; here it throws at inflation.
                if (view.Id == 0) throw new InvalidOperationException("The app's Resource.Id has no " + id);
            }
            if (attrs.Android("visibility") is string visibility) view.Visibility = Enum.Parse<ViewStates>(visibility, true);
            if (attrs.Android("enabled") is string enabled) view.Enabled = bool.Parse(enabled);
            if (view is TextView text)
            {
                if (attrs.Android("text") is string value) text.Text = Resources.Current.Text(value);
                if (attrs.Android("hint") is string hint) text.Hint = Resources.Current.Text(hint);
            }
            if (view is CompoundButton button && attrs.Android("checked") is string isChecked) button.Checked = bool.Parse(isChecked);
            if (view is AbsListView list && attrs.Android("choiceMode") is string mode) list.ChoiceMode = Enum.Parse<ChoiceMode>(mode.Replace("Choice", ""), true);
        }

        // A simple name in Android.Widget, then Android.Views, then any loaded assembly; a dotted one by its full name
        // (ignoring case), else by its last part.
        static Type TypeOf(string name)
        {
            lock (Types)
            {
                if (Types.TryGetValue(name, out var type)) return type;
                var views = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(TypesOf)
                    .Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract).ToList();
                var simple = name.Substring(name.LastIndexOf('.') + 1);
                // Dotted names match case-insensitively and then by their last part alone, where
                // Android loads the exact class name.
                type = (name.Contains('.') ? views.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase)) : null)
                    ?? Type.GetType("Android.Widget." + simple) ?? Type.GetType("Android.Views." + simple)
                    ?? views.FirstOrDefault(t => t.Name == simple)
                    ?? throw new InvalidOperationException("No view type for layout element " + name);
                return Types[name] = type;
            }
        }

        static IEnumerable<Type> TypesOf(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }
}
