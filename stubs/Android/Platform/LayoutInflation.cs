// Stands in for the Android platform: the layout inflater's reading of the app's layout resources
// (res/layout/*.xml, shipped in a Resources folder next to the program) into view trees.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Linq;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// Builds the view tree of a layout resource as LayoutInflater does on a device: each element
    /// becomes a view of the class it names, created with (Context, IAttributeSet), given its id
    /// and the layout params of its parent, and added to its parent. Ids and layout names are
    /// those of the app's Resource class.
    /// </summary>
    internal static class LayoutInflation
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static readonly object Gate = new object();
        private static readonly Dictionary<int, (Type Resource, string Name)> Layouts = new Dictionary<int, (Type, string)>();
        private static readonly Dictionary<string, Type> ViewTypes = new Dictionary<string, Type>();

        /// <summary>The folder the app's resources are read from: Resources next to the program.</summary>
        private static string ResourcesDirectory => Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// Inflates a layout for a context. A &lt;merge&gt; layout puts its views into
        /// <paramref name="root"/> and gives back the root; any other layout gives back its own top
        /// view, with layout params of the root's kind when there is a root.
        /// </summary>
        internal static View Inflate(Context context, int resource, ViewGroup root)
        {
            var (resourceClass, name) = FindLayout(resource);
            var element = Load(name);
            if (element.Name.LocalName == "merge")
            {
                if (root == null)
                    throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true (layout " + name + ")");
                AddChildren(context, resourceClass, element, root);
                return root;
            }
            var view = CreateView(context, resourceClass, element);
            if (root != null)
                view.LayoutParameters = LayoutParamsFor(root, element);
            return view;
        }

        private static XElement Load(string name)
        {
            var path = Path.Combine(ResourcesDirectory, "layout", name + ".xml");
            if (!File.Exists(path))
                throw new FileNotFoundException("Layout resource " + name + " not found", path);
            return XDocument.Load(path).Root;
        }

        private static View CreateView(Context context, Type resourceClass, XElement element)
        {
            var type = ViewType(element.Name.LocalName);
            var attrs = new XmlAttributeSet(element);
            object view;
            try
            {
                var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
                view = withAttrs != null
                    ? withAttrs.Invoke(new object[] { context, attrs })
                    : (type.GetConstructor(new[] { typeof(Context) }) ?? throw new MissingMethodException(type.FullName + " has no (Context, IAttributeSet) or (Context) constructor"))
                        .Invoke(new object[] { context });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            var created = (View)view;
            var id = element.Attribute(AndroidNs + "id")?.Value;
            if (id != null)
                created.Id = IdFor(resourceClass, id);
            if (element.HasElements)
            {
                if (!(created is ViewGroup group))
                    throw new InvalidOperationException(type.FullName + " is not a ViewGroup and cannot hold child views");
                AddChildren(context, resourceClass, element, group);
            }
            return created;
        }

        private static void AddChildren(Context context, Type resourceClass, XElement parent, ViewGroup group)
        {
            foreach (var child in parent.Elements())
            {
                if (child.Name.LocalName == "include")
                {
                    Include(context, resourceClass, child, group);
                    continue;
                }
                var view = CreateView(context, resourceClass, child);
                view.LayoutParameters = LayoutParamsFor(group, child);
                group.AddView(view);
            }
        }

        /// <summary>&lt;include layout="@layout/x"/&gt;: the included layout's views go into the parent, under the include's id if it has one.</summary>
        private static void Include(Context context, Type resourceClass, XElement include, ViewGroup group)
        {
            var layout = include.Attribute("layout")?.Value ?? throw new InvalidOperationException("<include /> names no layout");
            var element = Load(layout.Substring(layout.IndexOf('/') + 1));
            if (element.Name.LocalName == "merge")
            {
                AddChildren(context, resourceClass, element, group);
                return;
            }
            var view = CreateView(context, resourceClass, element);
            var id = include.Attribute(AndroidNs + "id")?.Value;
            if (id != null)
                view.Id = IdFor(resourceClass, id);
            view.LayoutParameters = LayoutParamsFor(group, element);
            group.AddView(view);
        }

        /// <summary>
        /// The layout params of the parent's own kind (the nearest nested LayoutParams class of its
        /// type), sized from layout_width and layout_height, with layout_gravity where the kind has one.
        /// </summary>
        private static ViewGroup.LayoutParams LayoutParamsFor(ViewGroup parent, XElement element)
        {
            var width = Size(element.Attribute(AndroidNs + "layout_width")?.Value);
            var height = Size(element.Attribute(AndroidNs + "layout_height")?.Value);
            for (var type = parent.GetType(); type != null; type = type.BaseType)
            {
                var paramsType = type.GetNestedType("LayoutParams", BindingFlags.Public);
                var ctor = paramsType?.GetConstructor(new[] { typeof(int), typeof(int) });
                if (ctor == null || !typeof(ViewGroup.LayoutParams).IsAssignableFrom(paramsType))
                    continue;
                var layoutParams = (ViewGroup.LayoutParams)ctor.Invoke(new object[] { width, height });
                var gravity = element.Attribute(AndroidNs + "layout_gravity")?.Value;
                var gravityProperty = paramsType.GetProperty("Gravity");
                if (gravity != null && gravityProperty?.PropertyType == typeof(int))
                    gravityProperty.SetValue(layoutParams, Gravity(gravity));
                return layoutParams;
            }
            return new ViewGroup.LayoutParams(width, height);
        }

        private static int Size(string value)
        {
            switch (value)
            {
                case null:
                case "wrap_content":
                    return ViewGroup.LayoutParams.WrapContent;
                case "match_parent":
                case "fill_parent":
                    return ViewGroup.LayoutParams.MatchParent;
                default:
                    // 16dp, 16px: the number (density 1). A dimension resource reads as 0, as the stand-in's Resources answer.
                    var digits = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
                    return digits.Length == 0 ? 0 : (int)Math.Round(float.Parse(digits, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        private static int Gravity(string value)
        {
            var flags = 0;
            foreach (var part in value.Split('|'))
                flags |= (int)Enum.Parse<GravityFlags>(part.Replace("_", string.Empty), true);
            return flags;
        }

        /// <summary>
        /// The view class an element names: a short name is one of the platform's widgets
        /// (Android.Widget, or Android.Views / Android.Webkit for View, ViewGroup and WebView); a
        /// dotted name is a class of a loaded assembly, matched exactly or, for the Java names of
        /// library views (androidx.recyclerview.widget.RecyclerView), without regard to case.
        /// </summary>
        private static Type ViewType(string name)
        {
            lock (Gate)
            {
                if (ViewTypes.TryGetValue(name, out var known))
                    return known;
                Type type;
                if (!name.Contains('.'))
                {
                    var ns = name == "View" || name == "ViewGroup" ? "Android.Views." : name == "WebView" ? "Android.Webkit." : "Android.Widget.";
                    type = typeof(View).Assembly.GetType(ns + name);
                }
                else
                {
                    var types = AppTypes().ToList();
                    type = types.FirstOrDefault(t => t.FullName == name)
                        ?? types.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase));
                }
                if (type == null || !typeof(View).IsAssignableFrom(type))
                    throw new Java.Lang.ClassNotFoundException("Didn't find view class \"" + name + "\"");
                ViewTypes[name] = type;
                return type;
            }
        }

        /// <summary>The app's Resource class whose Layout holds the id, and the layout's name.</summary>
        private static (Type, string) FindLayout(int resource)
        {
            lock (Gate)
            {
                if (Layouts.TryGetValue(resource, out var found))
                    return found;
                var resourceClasses = AppTypes().Where(t => t.Name == "Resource" && t.GetNestedType("Layout") != null && t.GetNestedType("Id") != null);
                foreach (var resourceClass in resourceClasses)
                {
                    foreach (var field in resourceClass.GetNestedType("Layout").GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        if (field.FieldType == typeof(int))
                            Layouts[(int)field.GetValue(null)] = (resourceClass, field.Name);
                    }
                }
                if (Layouts.TryGetValue(resource, out found))
                    return found;
                throw new ArgumentException("No layout resource has the id 0x" + resource.ToString("x8"), nameof(resource));
            }
        }

        private static int IdFor(Type resourceClass, string reference)
        {
            var name = reference.Substring(reference.IndexOf('/') + 1);
            var field = resourceClass.GetNestedType("Id").GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field == null)
                throw new InvalidOperationException(resourceClass.FullName + ".Id has no " + name);
            return (int)field.GetValue(null);
        }

        /// <summary>The types of the loaded assemblies, the program's own first.</summary>
        private static IEnumerable<Type> AppTypes()
        {
            var entry = Assembly.GetEntryAssembly();
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a == entry ? 0 : 1);
            foreach (var assembly in assemblies)
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types)
                    yield return type;
            }
        }
    }
}

namespace Android.Util
{
    public partial interface IAttributeSet
    {
        int AttributeCount { get; }

        string GetAttributeName(int index);

        string GetAttributeValue(int index);
    }

    /// <summary>The attributes of a layout element, in the order written, named as written (android:id).</summary>
    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        private readonly List<(string Name, string Value)> _attributes = new List<(string, string)>();

        internal XmlAttributeSet(XElement element)
        {
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                var prefix = attribute.Name.Namespace == XNamespace.None ? null : element.GetPrefixOfNamespace(attribute.Name.Namespace);
                _attributes.Add((prefix == null ? attribute.Name.LocalName : prefix + ":" + attribute.Name.LocalName, attribute.Value));
            }
        }

        public int AttributeCount => _attributes.Count;

        public string GetAttributeName(int index) => _attributes[index].Name;

        public string GetAttributeValue(int index) => _attributes[index].Value;
    }
}
