// Stand-in for Silverlight's XAML parser as Application.LoadComponent and DataTemplate use it:
// builds an element tree from XAML into an existing component. Elements come from their
// xmlns (clr-namespace, the presentation/SDK/toolkit namespaces, the map API's namespace);
// attributes are set with plain conversions; event attributes wire to the component's
// methods; x:Name registers in the component's namescope; {Binding} and {StaticResource} are
// realized; DataTemplate content is kept and built per use. Attached properties and
// attributes of properties the stand-in does not have are ignored; an unknown element is an
// error that names it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;

namespace System.Windows.Markup
{
    public class XamlParseException : Exception
    {
        public XamlParseException(string message) : base(message) { }
        public XamlParseException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>Names the property that a type's XAML child elements and text go to.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }

    /// <summary>Maps a XAML namespace URI to a CLR namespace of the assembly.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class XmlnsDefinitionAttribute : Attribute
    {
        public XmlnsDefinitionAttribute(string xmlNamespace, string clrNamespace)
        {
            XmlNamespace = xmlNamespace;
            ClrNamespace = clrNamespace;
        }
        public string XmlNamespace { get; private set; }
        public string ClrNamespace { get; private set; }
        public string AssemblyName { get; set; }
    }
}

namespace Silverlight.Hosting
{
    internal static class XamlLoader
    {
        private static readonly string[] ContentNames = { "Content", "Children", "Items", "Child", "GradientStops", "Setters", "Blocks", "Inlines" };

        private static Dictionary<string, Type> presentationTypes;

        private sealed class Context
        {
            public object Component;
            public Dictionary<string, object> Scope;
            public string Source;
            public readonly List<BindingExpression> Bindings = new List<BindingExpression>();
        }

        // ---- entry points ----

        internal static void LoadComponent(object component, Uri uri)
        {
            if (component == null)
                throw new ArgumentNullException("component");
            string s = uri.OriginalString;
            int marker = s.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            if (!s.StartsWith("/") || marker < 0)
                throw new XamlParseException("Not a component URI: " + s);
            string asmName = s.Substring(1, marker - 1);
            string path = s.Substring(marker + ";component/".Length);

            var asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == asmName);
            if (asm == null)
            {
                try { asm = Assembly.Load(asmName); }
                catch (Exception ex) { throw new XamlParseException("Assembly " + asmName + " of " + s + " is not loaded", ex); }
            }
            XDocument doc;
            // The path after ;component/ is looked up as a manifest resource name in that
            // assembly. Silverlight's Application.LoadComponent reads the XAML from the assembly's
            // compiled resources instead.
            using (var stream = asm.GetManifestResourceStream(path))
            {
                if (stream == null)
                    throw new XamlParseException("XAML resource '" + path + "' not found in assembly " + asmName + " (" + s + ")");
                doc = XDocument.Load(stream);
            }

            var ctx = new Context { Component = component, Source = path, Scope = new Dictionary<string, object>() };
            var fe = component as FrameworkElement;
            if (fe != null)
                fe.NameScope = ctx.Scope;
            Populate(component, doc.Root, ctx);
            Finish(ctx);
        }

        internal static DependencyObject BuildTemplate(FrameworkTemplate template)
        {
            var ctx = new Context { Component = template.Component, Source = template.SourceName, Scope = new Dictionary<string, object>() };
            var obj = Build(template.Content, ctx);
            var fe = obj as FrameworkElement;
            if (fe != null)
                fe.NameScope = ctx.Scope;
            Finish(ctx);
            return obj as DependencyObject;
        }

        /// <summary>Activates the bindings once the whole tree stands (ElementName may point forward).</summary>
        private static void Finish(Context ctx)
        {
            foreach (var b in ctx.Bindings)
                b.Activate();
        }

        // ---- elements ----

        private static object Build(XElement xe, Context ctx)
        {
            var type = ResolveType(xe.Name, xe, ctx);
            object obj;
            try
            {
                obj = Activator.CreateInstance(type, true);
            }
            catch (TargetInvocationException tie)
            {
                throw new XamlParseException("Creating " + type.FullName + " in " + ctx.Source + " failed: " + tie.InnerException.Message, tie.InnerException);
            }
            var template = obj as FrameworkTemplate;
            if (template != null)
            {
                template.Content = xe.Elements().FirstOrDefault();
                template.Component = ctx.Component;
                template.SourceName = ctx.Source;
                SetAttributes(obj, xe, ctx);
                return obj;
            }
            Populate(obj, xe, ctx);
            return obj;
        }

        private static void Populate(object obj, XElement xe, Context ctx)
        {
            var deferred = SetAttributes(obj, xe, ctx);

            foreach (var node in xe.Nodes())
            {
                var child = node as XElement;
                if (child != null)
                {
                    if (child.Name.LocalName.Contains('.'))
                        SetPropertyElement(obj, child, ctx);
                    else if (child.Name.NamespaceName == XamlNamespaces.Xaml)
                        continue; // x:Code and the like
                    else
                        AddContent(obj, Build(child, ctx), child, ctx);
                    continue;
                }
                var text = node as XText;
                if (text != null && !string.IsNullOrWhiteSpace(text.Value))
                    AddContent(obj, text.Value.Trim(), xe, ctx);
            }
            // a selection given as an attribute applies to the items of the content
            foreach (var d in deferred)
                SetProperty(obj, d.Key, d.Value, ctx);
        }

        private static readonly HashSet<string> AfterContent = new HashSet<string> { "SelectedIndex", "SelectedItem" };

        private static List<KeyValuePair<PropertyInfo, object>> SetAttributes(object obj, XElement xe, Context ctx)
        {
            var deferred = new List<KeyValuePair<PropertyInfo, object>>();
            var type = obj.GetType();
            foreach (var attr in xe.Attributes())
            {
                if (attr.IsNamespaceDeclaration)
                    continue;
                string ns = attr.Name.NamespaceName;
                string name = attr.Name.LocalName;
                if (ns == XamlNamespaces.Xaml)
                {
                    if (name == "Name")
                        RegisterName(obj, attr.Value, ctx);
                    continue;
                }
                if (ns != "")
                    continue; // d:, mc: and other designer namespaces
                if (name.Contains('.'))
                    continue; // attached properties (Grid.Row, ...): no layout here
                if (name == "Name")
                {
                    RegisterName(obj, attr.Value, ctx);
                    continue;
                }

                var ev = type.GetEvent(name, BindingFlags.Public | BindingFlags.Instance);
                if (ev != null)
                {
                    WireEvent(obj, ev, attr.Value, ctx);
                    continue;
                }

                var prop = FindProperty(type, name);
                // Silverlight's parser rejects an attribute that names no property or event of the
                // element. Here such an attribute is skipped without error.
                if (prop == null)
                    continue; // a property the stand-in does not have (drawing, layout)
                string value = attr.Value;
                if (value.StartsWith("{") && !value.StartsWith("{}"))
                {
                    SetMarkup(obj, prop, value, ctx);
                    continue;
                }
                if (value.StartsWith("{}"))
                    value = value.Substring(2);
                if (!prop.CanWrite)
                    continue;
                object converted;
                // A value that fails to convert is dropped silently here. Silverlight's parser
                // raises a XamlParseException for it.
                if (!TryConvert(value, prop.PropertyType, xe, ctx, out converted))
                    continue; // a value of a drawing type the stand-in does not read
                if (AfterContent.Contains(name))
                    deferred.Add(new KeyValuePair<PropertyInfo, object>(prop, converted));
                else
                    SetProperty(obj, prop, converted, ctx);
            }
            return deferred;
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            try
            {
                return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            }
            catch (AmbiguousMatchException)
            {
                // a property hidden with `new`: the most derived one
                for (var t = type; t != null; t = t.BaseType)
                {
                    var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (p != null)
                        return p;
                }
                return null;
            }
        }

        private static void SetProperty(object obj, PropertyInfo prop, object value, Context ctx)
        {
            try
            {
                prop.SetValue(obj, value, null);
            }
            catch (TargetInvocationException tie)
            {
                throw new XamlParseException("Setting " + obj.GetType().Name + "." + prop.Name + " in " + ctx.Source + " failed: " + tie.InnerException.Message, tie.InnerException);
            }
        }

        private static void RegisterName(object obj, string name, Context ctx)
        {
            var fe = obj as FrameworkElement;
            if (fe != null)
                fe.Name = name;
            else
            {
                var p = obj.GetType().GetProperty("Name", BindingFlags.Public | BindingFlags.Instance);
                if (p != null && p.CanWrite && p.PropertyType == typeof(string))
                    p.SetValue(obj, name, null);
            }
            if (ctx.Scope.ContainsKey(name))
                throw new XamlParseException("The name '" + name + "' is used twice in " + ctx.Source);
            ctx.Scope[name] = obj;
        }

        private static void WireEvent(object obj, EventInfo ev, string methodName, Context ctx)
        {
            if (ctx.Component == null)
                throw new XamlParseException("Event " + ev.Name + "=\"" + methodName + "\" in " + ctx.Source + " has no component to handle it");
            MethodInfo method = null;
            for (var t = ctx.Component.GetType(); t != null && method == null; t = t.BaseType)
                method = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                          .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == 2);
            if (method == null)
                throw new XamlParseException("The handler '" + methodName + "' of " + ev.Name + " in " + ctx.Source + " is not a method of " + ctx.Component.GetType().FullName);
            Delegate d = method.IsStatic
                ? Delegate.CreateDelegate(ev.EventHandlerType, method)
                : Delegate.CreateDelegate(ev.EventHandlerType, ctx.Component, method);
            ev.AddEventHandler(obj, d);
        }

        /// <summary>`<Owner.Property>`: sets the property, or adds to it when it is a collection.</summary>
        private static void SetPropertyElement(object obj, XElement pe, Context ctx)
        {
            string local = pe.Name.LocalName;
            string propName = local.Substring(local.LastIndexOf('.') + 1);
            var prop = FindProperty(obj.GetType(), propName);
            if (prop == null)
                return; // attached or unknown property element
            var children = pe.Elements().ToList();
            var values = children.Select(c => new KeyValuePair<XElement, object>(c, Build(c, ctx))).ToList();
            string text = string.Concat(pe.Nodes().OfType<XText>().Select(t => t.Value)).Trim();

            if (values.Count == 1 && prop.CanWrite && (values[0].Value == null || prop.PropertyType.IsInstanceOfType(values[0].Value)))
            {
                SetProperty(obj, prop, values[0].Value, ctx);
                return;
            }
            if (values.Count == 0 && text.Length > 0 && prop.CanWrite)
            {
                object converted;
                if (TryConvert(text, prop.PropertyType, pe, ctx, out converted))
                    SetProperty(obj, prop, converted, ctx);
                return;
            }
            var collection = prop.GetValue(obj, null);
            if (collection == null)
                throw new XamlParseException(obj.GetType().Name + "." + propName + " in " + ctx.Source + " is null and cannot take items");
            foreach (var v in values)
                AddToCollection(collection, v.Value, v.Key, ctx);
        }

        private static void AddToCollection(object collection, object item, XElement xe, Context ctx)
        {
            var rd = collection as ResourceDictionary;
            if (rd != null)
            {
                rd[ResourceKey(item, xe)] = item;
                return;
            }
            var dict = collection as IDictionary;
            if (dict != null)
            {
                dict[ResourceKey(item, xe)] = item;
                return;
            }
            var list = collection as IList;
            if (list != null)
            {
                list.Add(item);
                return;
            }
            var add = collection.GetType().GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters().Length == 1
                                                                          && (item == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(item)));
            if (add == null)
                throw new XamlParseException("Cannot add " + (item == null ? "null" : item.GetType().Name) + " to " + collection.GetType().Name + " in " + ctx.Source);
            add.Invoke(collection, new[] { item });
        }

        private static object ResourceKey(object item, XElement xe)
        {
            var key = xe.Attribute(XName.Get("Key", XamlNamespaces.Xaml)) ?? xe.Attribute(XName.Get("Name", XamlNamespaces.Xaml));
            if (key != null)
                return key.Value;
            var style = item as Style;
            if (style != null && style.TargetType != null)
                return style.TargetType;
            throw new XamlParseException("A resource needs an x:Key: " + xe.Name.LocalName);
        }

        /// <summary>A child element or text of obj: to its content property.</summary>
        private static void AddContent(object obj, object value, XElement xe, Context ctx)
        {
            var type = obj.GetType();
            if (obj is ResourceDictionary || (obj is IList && !(obj is DependencyObject && ContentProperty(type) != null)))
            {
                AddToCollection(obj, value, xe, ctx);
                return;
            }
            var prop = ContentProperty(type);
            if (prop == null)
            {
                if (obj is IEnumerable && !(obj is string))
                {
                    AddToCollection(obj, value, xe, ctx);
                    return;
                }
                throw new XamlParseException(type.Name + " in " + ctx.Source + " takes no content (" + (value == null ? "null" : value.GetType().Name) + ")");
            }
            var current = prop.CanRead ? prop.GetValue(obj, null) : null;
            if (prop.CanWrite && (value == null || prop.PropertyType.IsInstanceOfType(value)) && !(current is IList && !(value is IList)))
            {
                SetProperty(obj, prop, value, ctx);
                return;
            }
            if (value is string && prop.CanWrite)
            {
                object converted;
                if (TryConvert((string)value, prop.PropertyType, xe, ctx, out converted))
                {
                    SetProperty(obj, prop, converted, ctx);
                    return;
                }
            }
            if (current == null)
                throw new XamlParseException(type.Name + "." + prop.Name + " in " + ctx.Source + " cannot take " + (value == null ? "null" : value.GetType().Name));
            AddToCollection(current, value, xe, ctx);
        }

        private static PropertyInfo ContentProperty(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                foreach (var a in t.GetCustomAttributes(false))
                {
                    if (a.GetType().Name == "ContentPropertyAttribute")
                    {
                        var nameProp = a.GetType().GetProperty("Name");
                        var name = nameProp == null ? null : nameProp.GetValue(a, null) as string;
                        if (name != null)
                            return FindProperty(type, name);
                    }
                }
            }
            // Text content of a TextBlock goes to Text here. Silverlight's TextBlock takes its
            // content through Inlines.
            if (typeof(TextBlock).IsAssignableFrom(type) || typeof(TextBox).IsAssignableFrom(type))
                return FindProperty(type, "Text");
            // Without a ContentPropertyAttribute, the stub takes the first of these names that the
            // type has as its content property. Silverlight takes the content property from
            // ContentPropertyAttribute rather than from a list of names.
            foreach (var n in ContentNames)
            {
                var p = FindProperty(type, n);
                if (p != null)
                    return p;
            }
            return null;
        }

        // ---- types ----

        private static Type ResolveType(XName name, XElement at, Context ctx)
        {
            string ns = name.NamespaceName;
            string local = name.LocalName;
            Type t = null;
            if (ns.StartsWith("clr-namespace:"))
            {
                string clrNs = ns.Substring("clr-namespace:".Length);
                int semi = clrNs.IndexOf(';');
                // The ;assembly= part is dropped, and the type is searched in this assembly first,
                // then in every loaded assembly. Silverlight looks only in the assembly that part
                // names.
                if (semi >= 0)
                    clrNs = clrNs.Substring(0, semi);
                t = FindType(clrNs + "." + local);
            }
            else if (XamlNamespaces.Presentation.Contains(ns))
            {
                PresentationTypes().TryGetValue(local, out t);
            }
            else if (ns == XamlNamespaces.Esri)
            {
                t = AllTypes().FirstOrDefault(x => x.Name == local && x.Namespace != null && x.Namespace.StartsWith("ESRI.ArcGIS.Client"));
            }
            if (t == null)
                throw new XamlParseException("Unknown element type " + (ns.Length == 0 ? "" : "{" + ns + "}") + local + " in " + ctx.Source + LineOf(at));
            return t;
        }

        private static string LineOf(XElement xe)
        {
            var li = (System.Xml.IXmlLineInfo)xe;
            return li.HasLineInfo() ? " (line " + li.LineNumber + ")" : "";
        }

        private static IEnumerable<Type> AllTypes()
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic)
                    continue;
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(x => x != null).ToArray(); }
                catch (Exception) { continue; }
                foreach (var t in types)
                    if (t.IsPublic || t.IsNestedPublic)
                        yield return t;
            }
        }

        private static Type FindType(string fullName)
        {
            var own = typeof(XamlLoader).Assembly.GetType(fullName);
            if (own != null)
                return own;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic)
                    continue;
                var t = asm.GetType(fullName);
                if (t != null)
                    return t;
            }
            return null;
        }

        /// <summary>The types of the presentation xmlns: those of this assembly in a System.Windows* namespace.</summary>
        private static Dictionary<string, Type> PresentationTypes()
        {
            if (presentationTypes == null)
            {
                var order = XamlNamespaces.Order;
                var map = new Dictionary<string, Type>();
                foreach (var t in typeof(XamlLoader).Assembly.GetExportedTypes()
                                     .Where(x => x.Namespace != null && x.Namespace.StartsWith("System.Windows"))
                                     .OrderBy(x => { int i = Array.IndexOf(order, x.Namespace); return i < 0 ? order.Length : i; }))
                    if (!map.ContainsKey(t.Name))
                        map[t.Name] = t;
                presentationTypes = map;
            }
            return presentationTypes;
        }

        // ---- markup extensions ----

        private static void SetMarkup(object obj, PropertyInfo prop, string text, Context ctx)
        {
            string inner = text.Trim().TrimStart('{').TrimEnd('}').Trim();
            int sp = inner.IndexOfAny(new[] { ' ', ',' });
            string ext = sp < 0 ? inner : inner.Substring(0, sp);
            string args = sp < 0 ? "" : inner.Substring(sp + 1).Trim();
            switch (ext)
            {
                case "Binding":
                    {
                        var binding = ParseBinding(args);
                        if (typeof(BindingBase).IsAssignableFrom(prop.PropertyType))
                        {
                            SetProperty(obj, prop, binding, ctx);
                            return;
                        }
                        var fe = obj as FrameworkElement;
                        if (fe == null)
                            return; // a binding on what only draws
                        var dp = DependencyProperty.Find(fe.GetType(), prop.Name);
                        var expr = new BindingExpression(fe, dp, prop.Name, binding);
                        fe.Bindings.RemoveAll(b => b.TargetPropertyName == prop.Name);
                        fe.Bindings.Add(expr);
                        ctx.Bindings.Add(expr);
                        return;
                    }
                case "StaticResource":
                    {
                        object value = null;
                        for (var e = obj as UIElement; e != null && value == null; e = Plugin.ParentOf(e))
                        {
                            var fe = e as FrameworkElement;
                            if (fe != null && fe.Resources.Contains(args))
                                value = fe.Resources[args];
                        }
                        var compFe = ctx.Component as FrameworkElement;
                        if (value == null && compFe != null && compFe.Resources.Contains(args))
                            value = compFe.Resources[args];
                        if (value == null && Application.Current != null)
                            value = Application.Current.Resources[args];
                        // A key that no element, component or application resource holds leaves
                        // value null, and a writable property is then set to null. Silverlight's
                        // parser fails on an unresolved StaticResource.
                        if (value == null || prop.PropertyType.IsInstanceOfType(value))
                            if (prop.CanWrite)
                                SetProperty(obj, prop, value, ctx);
                        return;
                    }
                case "x:Null":
                    if (prop.CanWrite && !prop.PropertyType.IsValueType)
                        SetProperty(obj, prop, null, ctx);
                    return;
                default:
                    return; // TemplateBinding, RelativeSource and other markup: nothing to realize here
            }
        }

        private static Binding ParseBinding(string args)
        {
            var binding = new Binding();
            foreach (var part in SplitArgs(args))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                {
                    binding.Path = new PropertyPath(part.Trim());
                    continue;
                }
                string key = part.Substring(0, eq).Trim();
                string val = part.Substring(eq + 1).Trim();
                if (val.StartsWith("{}"))
                    val = val.Substring(2);
                // Other keys are dropped here without error, for example Converter,
                // ConverterParameter, Source and RelativeSource. Silverlight's Binding markup
                // reads them.
                switch (key)
                {
                    case "Path": binding.Path = new PropertyPath(val); break;
                    case "Mode": binding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), val, true); break;
                    case "ElementName": binding.ElementName = val; break;
                    case "ValidatesOnExceptions": binding.ValidatesOnExceptions = bool.Parse(val); break;
                    case "NotifyOnValidationError": binding.NotifyOnValidationError = bool.Parse(val); break;
                    case "ValidatesOnDataErrors": binding.ValidatesOnDataErrors = bool.Parse(val); break;
                    case "StringFormat": binding.StringFormat = val.Trim('\''); break;
                    case "FallbackValue": binding.FallbackValue = val.Trim('\''); break;
                    case "TargetNullValue": binding.TargetNullValue = val.Trim('\''); break;
                    case "UpdateSourceTrigger": binding.UpdateSourceTrigger = (UpdateSourceTrigger)Enum.Parse(typeof(UpdateSourceTrigger), val, true); break;
                }
            }
            return binding;
        }

        private static IEnumerable<string> SplitArgs(string args)
        {
            int depth = 0, start = 0;
            bool quote = false;
            for (int i = 0; i < args.Length; i++)
            {
                char c = args[i];
                if (c == '\'') quote = !quote;
                else if (!quote && c == '{') depth++;
                else if (!quote && c == '}') depth--;
                else if (!quote && depth == 0 && c == ',')
                {
                    var p = args.Substring(start, i - start).Trim();
                    if (p.Length > 0)
                        yield return p;
                    start = i + 1;
                }
            }
            var last = args.Substring(start).Trim();
            if (last.Length > 0)
                yield return last;
        }

        // ---- attribute values ----

        private static bool TryConvert(string s, Type type, XElement at, Context ctx, out object result)
        {
            result = null;
            try
            {
                var under = Nullable.GetUnderlyingType(type) ?? type;
                var inv = CultureInfo.InvariantCulture;
                if (type == typeof(string) || type == typeof(object))
                    result = s;
                else if (under.IsEnum)
                    result = Enum.Parse(under, s.Replace(" ", ""), true);
                else if (under == typeof(bool))
                    result = bool.Parse(s);
                else if (under == typeof(int))
                    result = int.Parse(s, inv);
                else if (under == typeof(double))
                    result = s == "Auto" ? double.NaN : double.Parse(s, inv);
                else if (under == typeof(float))
                    result = float.Parse(s, inv);
                else if (under == typeof(long))
                    result = long.Parse(s, inv);
                else if (under == typeof(DateTime))
                    result = DateTime.Parse(s, inv);
                else if (under == typeof(TimeSpan))
                    result = TimeSpan.Parse(s, inv);
                else if (under == typeof(Uri))
                    result = new Uri(s, UriKind.RelativeOrAbsolute);
                else if (under == typeof(Thickness))
                {
                    var n = Numbers(s);
                    result = n.Length == 1 ? new Thickness(n[0]) : n.Length == 2 ? new Thickness(n[0], n[1], n[0], n[1]) : new Thickness(n[0], n[1], n[2], n[3]);
                }
                else if (under == typeof(CornerRadius))
                {
                    var n = Numbers(s);
                    result = n.Length == 1 ? new CornerRadius(n[0]) : new CornerRadius(n[0], n[1], n[2], n[3]);
                }
                else if (under == typeof(Point))
                {
                    var n = Numbers(s);
                    result = new Point(n[0], n[1]);
                }
                else if (under == typeof(Size))
                {
                    var n = Numbers(s);
                    result = new Size(n[0], n[1]);
                }
                else if (under == typeof(GridLength))
                {
                    if (s == "Auto")
                        result = GridLength.Auto;
                    else if (s.EndsWith("*"))
                        result = new GridLength(s == "*" ? 1 : double.Parse(s.TrimEnd('*'), inv), GridUnitType.Star);
                    else
                        result = new GridLength(double.Parse(s, inv));
                }
                else if (under == typeof(Color))
                    result = ParseColor(s);
                else if (typeof(Brush).IsAssignableFrom(under))
                    result = new SolidColorBrush(ParseColor(s));
                else if (typeof(ImageSource).IsAssignableFrom(under))
                    result = new BitmapImage(new Uri(s, UriKind.RelativeOrAbsolute));
                else if (under == typeof(Type))
                {
                    string n = s.Replace("x:Type", "").Trim('{', '}', ' ');
                    int colon = n.IndexOf(':');
                    var xname = colon < 0 ? XName.Get(n, at.GetDefaultNamespace().NamespaceName)
                                          : XName.Get(n.Substring(colon + 1), at.GetNamespaceOfPrefix(n.Substring(0, colon)).NamespaceName);
                    result = ResolveType(xname, at, ctx);
                }
                else
                    return false;
                return true;
            }
            catch (XamlParseException)
            {
                throw;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static double[] Numbers(string s)
        {
            return s.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
        }

        private static Color ParseColor(string s)
        {
            if (s.StartsWith("#"))
            {
                string h = s.Substring(1);
                if (h.Length == 6)
                    h = "FF" + h;
                if (h.Length == 3)
                    h = "FF" + string.Concat(h.Select(c => new string(c, 2)));
                uint v = uint.Parse(h, NumberStyles.HexNumber);
                return Color.FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
            }
            var p = typeof(Colors).GetProperty(s, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (p == null)
                throw new FormatException("color " + s);
            return (Color)p.GetValue(null, null);
        }
    }
}
