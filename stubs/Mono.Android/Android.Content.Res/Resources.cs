// Android stand-in: android.content.res.Resources, the app's resources: ids from the app's Resource class, files and values embedded in the app's assembly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        // Nested classes of Resource whose Android type name is not their name in lower case.
        static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>
        {
            { "Animation", "anim" }, { "Attribute", "attr" }, { "Dimension", "dimen" }, { "Boolean", "bool" }
        };

        readonly Dictionary<string, int> _ids = new Dictionary<string, int>();
        readonly Dictionary<int, string> _names = new Dictionary<int, string>();
        readonly Dictionary<string, XElement> _values = new Dictionary<string, XElement>();
        readonly Dictionary<string, string> _files = new Dictionary<string, string>();
        readonly Assembly _app;

        Resources(Assembly app)
        {
            _app = app;
            var resource = app.GetType(app.GetName().Name + ".Resource");
            foreach (var nested in resource?.GetNestedTypes() ?? Type.EmptyTypes)
            {
                if (nested.Name == "Styleable") continue;
                var type = TypeNames.TryGetValue(nested.Name, out var t) ? t : nested.Name.ToLowerInvariant();
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var id = (int)field.GetValue(null);
                    _ids[type + "/" + field.Name] = id;
                    _names.TryAdd(id, type + "/" + field.Name);
                }
            }
            // The framework's ids, by their Android names (button1), where the app has none of that name.
            foreach (var field in typeof(Android.Resource.Id).GetFields())
            {
                var (name, id) = ("id/" + field.Name.ToLowerInvariant(), (int)field.GetValue(null));
                _ids.TryAdd(name, id);
                _names.TryAdd(id, name);
            }
            foreach (var name in app.GetManifestResourceNames())
            {
                var at = name.LastIndexOf(".Resources.", StringComparison.Ordinal);
                if (at < 0) continue;
                var path = name.Substring(at + ".Resources.".Length);
                var dot = path.IndexOf('.');
                if (dot < 0) continue;
                var folder = path.Substring(0, dot);
                if (folder == "values")
                {
                    LoadValues(name);
                }
                else
                {
                    // Qualifiers are cut off (layout-land becomes layout), so among variants of
                    // one file the one listed last wins, where Android picks by the device's
                    // configuration.
                    _files[folder.Split('-')[0] + "/" + System.IO.Path.GetFileNameWithoutExtension(path.Substring(dot + 1))] = name;
                }
            }
        }

        // The app's resources, as loaded by LoadApp.
        public static Resources Current { get; private set; }

        // Stand-in: loads the resources of the app's assembly and makes them Current.
        public static void LoadApp(Assembly app)
        {
            Current = new Resources(app);
        }

        void LoadValues(string resourceName)
        {
            using (var stream = _app.GetManifestResourceStream(resourceName))
            {
                foreach (var e in XDocument.Load(stream).Root.Elements())
                {
                    var kind = e.Name.LocalName.EndsWith("-array") ? "array" : e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName;
                    _values[kind + "/" + (string)e.Attribute("name")] = e;
                }
            }
        }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            name = name.TrimStart('@');
            // Any package prefix is dropped and defPackage is ignored, so names resolve only
            // against this app's and the framework's ids, unlike Android, which looks them up in
            // the given package.
            name = name.Substring(name.IndexOf(':') + 1);
            var slash = name.IndexOf('/');
            var key = slash < 0 ? defType + "/" + name : name;
            return _ids.TryGetValue(key, out var id) ? id : 0;
        }

        public string GetResourceEntryName(int resid) => NameOf(resid).Split('/')[1];

        public string GetString(int id) => Text(Value(id, "string").Value);

        public string[] GetStringArray(int id) => Value(id, "array").Elements("item").Select(i => Text(i.Value)).ToArray();

        public Color GetColor(int id) => Color.ParseColor(Reference(Value(id, "color").Value));

        string NameOf(int resid) =>
            _names.TryGetValue(resid, out var name) ? name : throw new NotFoundException("Resource ID #0x" + resid.ToString("x"));

        XElement Value(int id, string type)
        {
            var name = NameOf(id);
            if (!name.StartsWith(type + "/")) throw new NotFoundException(name + " is not a " + type);
            return _values.TryGetValue(name, out var e) ? e : throw new NotFoundException("No value for " + name);
        }

        // A value that may be a reference to another value ("@color/brand"), followed to the end.
        string Reference(string value)
        {
            while (value.StartsWith("@") && _values.TryGetValue(value.Substring(1), out var e)) value = e.Value;
            return value;
        }

        // A text attribute or string value: a literal (with Android's escapes) or a @string/ reference.
        internal string Text(string value)
        {
            value = Reference(value).Trim();
            if (value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"') return value.Substring(1, value.Length - 2);
            return value.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"");
        }

        // The id of "@+id/name", "@id/name", "@layout/name"..., or 0.
        internal int IdOf(string reference) => GetIdentifier(reference.Replace("@+", "@"), null, null);

        internal XDocument GetLayout(int id)
        {
            var name = NameOf(id);
            if (!_files.TryGetValue(name, out var file)) throw new NotFoundException("No file for " + name);
            using (var stream = _app.GetManifestResourceStream(file))
            {
                return XDocument.Load(stream);
            }
        }

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string name) : base(name)
            {
            }
        }
    }
}
