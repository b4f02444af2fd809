// Stand-in for the code generator of Silverlight's XAML build step: for each XAML page, writes
// the X.g.cs that Silverlight's build writes: a partial class of x:Class deriving from the
// root element's type, an internal field per x:Name with its element's CLR type, and
// InitializeComponent() calling Application.LoadComponent and FindName.
//
// Usage: XamlGen <pages file> <reference assemblies file> <assembly name>
//   pages file: one page a line, "<xaml path>|<path relative to the project>|<output .g.cs path>"
//   reference assemblies file: one assembly path a line (the Silverlight stand-in, the map
//   API stand-in, ...); their types give the CLR types of the presentation and map xmlns.
// An output file is rewritten only when its text changes, so incremental builds stay quiet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Silverlight.Hosting;

namespace XamlGen
{
    internal static class Program
    {
        private static readonly Dictionary<string, string> presentation = new Dictionary<string, string>();
        private static readonly Dictionary<string, string> esri = new Dictionary<string, string>();
        private static int errors;

        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: XamlGen <pages file> <reference assemblies file> <assembly name>");
                return 2;
            }
            var refs = File.ReadAllLines(args[1]).Where(l => l.Trim().Length > 0).ToList();
            LoadTypes(refs);
            foreach (var line in File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0))
            {
                var parts = line.Split('|');
                try
                {
                    Generate(parts[0], parts[1].Replace('\\', '/'), parts[2], args[2]);
                }
                catch (XmlException ex)
                {
                    Error(parts[0], ex.LineNumber, ex.Message);
                }
            }
            return errors == 0 ? 0 : 1;
        }

        private static void Error(string file, int line, string message)
        {
            errors++;
            Console.Error.WriteLine(file + "(" + line + "): error XAMLGEN: " + message);
        }

        private static void LoadTypes(List<string> refs)
        {
            var byName = refs.ToDictionary(r => Path.GetFileNameWithoutExtension(r), r => r, StringComparer.OrdinalIgnoreCase);
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string path;
                return byName.TryGetValue(new AssemblyName(e.Name).Name, out path) ? Assembly.LoadFrom(path) : null;
            };
            foreach (var r in refs)
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(r).GetExportedTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                catch (Exception)
                {
                    continue; // not an assembly of types for XAML
                }
                foreach (var t in types.Where(t => t.Namespace != null && !t.IsNested)
                                       .OrderBy(t => { int i = Array.IndexOf(XamlNamespaces.Order, t.Namespace); return i < 0 ? XamlNamespaces.Order.Length : i; }))
                {
                    if (t.Namespace.StartsWith("System.Windows") && !presentation.ContainsKey(t.Name))
                        presentation[t.Name] = t.FullName;
                    if (t.Namespace.StartsWith("ESRI.ArcGIS.Client") && !esri.ContainsKey(t.Name))
                        esri[t.Name] = t.FullName;
                }
            }
        }

        /// <summary>The CLR type name of an element, or null when none is known.</summary>
        private static string TypeName(XName name)
        {
            string ns = name.NamespaceName;
            string full;
            if (ns.StartsWith("clr-namespace:"))
            {
                string clrNs = ns.Substring("clr-namespace:".Length);
                int semi = clrNs.IndexOf(';');
                if (semi >= 0)
                    clrNs = clrNs.Substring(0, semi);
                return "global::" + clrNs + "." + name.LocalName;
            }
            if (XamlNamespaces.Presentation.Contains(ns))
                return presentation.TryGetValue(name.LocalName, out full) ? full : null;
            if (ns == XamlNamespaces.Esri)
                return esri.TryGetValue(name.LocalName, out full) ? full : null;
            return null;
        }

        private static int Line(XObject o)
        {
            var li = (IXmlLineInfo)o;
            return li.HasLineInfo() ? li.LineNumber : 0;
        }

        private static void Generate(string xamlPath, string relPath, string outPath, string assemblyName)
        {
            var doc = XDocument.Load(xamlPath, LoadOptions.SetLineInfo);
            var root = doc.Root;
            var cls = root.Attribute(XName.Get("Class", XamlNamespaces.Xaml));
            if (cls == null)
            {
                Error(xamlPath, Line(root), "the root element has no x:Class");
                return;
            }
            string baseType = TypeName(root.Name);
            if (baseType == null)
            {
                Error(xamlPath, Line(root), "unknown element type " + root.Name.LocalName + " (" + root.Name.NamespaceName + ")");
                return;
            }

            var fields = new List<KeyValuePair<string, string>>();
            Collect(root, xamlPath, fields, true);

            string fullClass = cls.Value;
            int dot = fullClass.LastIndexOf('.');
            string ns = dot < 0 ? null : fullClass.Substring(0, dot);
            string className = dot < 0 ? fullClass : fullClass.Substring(dot + 1);

            var sb = new StringBuilder();
            sb.AppendLine("//------------------------------------------------------------------------------");
            sb.AppendLine("// <auto-generated>");
            sb.AppendLine("//     此代码由工具生成。(XamlGen, from " + relPath + ")");
            sb.AppendLine("//");
            sb.AppendLine("//     对此文件的更改可能会导致不正确的行为，并且如果");
            sb.AppendLine("//     重新生成代码，这些更改将会丢失。");
            sb.AppendLine("// </auto-generated>");
            sb.AppendLine("//------------------------------------------------------------------------------");
            sb.AppendLine();
            foreach (var u in new[] { "System", "System.Windows", "System.Windows.Automation", "System.Windows.Automation.Peers", "System.Windows.Automation.Provider",
                                      "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Ink", "System.Windows.Media.Animation" })
                sb.AppendLine("using " + u + ";");
            sb.AppendLine();
            sb.AppendLine();
            string indent = "";
            if (ns != null)
            {
                sb.AppendLine("namespace " + ns + " {");
                indent = "    ";
            }
            sb.AppendLine(indent + "public partial class " + className + " : " + baseType + " {");
            sb.AppendLine(indent + "    //通过 XAML 被分配的字段。");
            sb.AppendLine(indent + "    ");
            foreach (var f in fields)
            {
                sb.AppendLine(indent + "    internal " + f.Value + " " + f.Key + ";");
                sb.AppendLine(indent + "    ");
            }
            sb.AppendLine(indent + "    private bool _contentLoaded;");
            sb.AppendLine(indent + "    ");
            sb.AppendLine(indent + "    /// <summary>");
            sb.AppendLine(indent + "    /// InitializeComponent");
            sb.AppendLine(indent + "    /// </summary>");
            sb.AppendLine(indent + "    [System.Diagnostics.DebuggerNonUserCodeAttribute()]");
            sb.AppendLine(indent + "    public void InitializeComponent() {");
            sb.AppendLine(indent + "        if (_contentLoaded) {");
            sb.AppendLine(indent + "            return;");
            sb.AppendLine(indent + "        }");
            sb.AppendLine(indent + "        _contentLoaded = true;");
            sb.AppendLine(indent + "        System.Windows.Application.LoadComponent(this, new System.Uri(\"/" + assemblyName + ";component/" + relPath + "\", System.UriKind.Relative));");
            foreach (var f in fields)
                sb.AppendLine(indent + "        this." + f.Key + " = ((" + f.Value + ")(this.FindName(\"" + f.Key + "\")));");
            sb.AppendLine(indent + "    }");
            sb.AppendLine(indent + "}");
            if (ns != null)
                sb.AppendLine("}");

            string text = sb.ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outPath)));
            if (!File.Exists(outPath) || File.ReadAllText(outPath) != text)
                File.WriteAllText(outPath, text, new UTF8Encoding(true));
        }

        /// <summary>The named elements, in document order; what a template holds is built per use and gets no field.</summary>
        private static void Collect(XElement xe, string file, List<KeyValuePair<string, string>> fields, bool isRoot)
        {
            if (!isRoot && !xe.Name.LocalName.Contains('.'))
            {
                var nameAttr = xe.Attribute(XName.Get("Name", XamlNamespaces.Xaml)) ?? xe.Attribute("Name");
                if (nameAttr != null)
                {
                    string type = TypeName(xe.Name);
                    if (type == null)
                        Error(file, Line(xe), "unknown element type " + xe.Name.LocalName + " (" + xe.Name.NamespaceName + ") of x:Name=\"" + nameAttr.Value + "\"");
                    else
                        fields.Add(new KeyValuePair<string, string>(nameAttr.Value, type));
                }
                if (xe.Name.LocalName == "DataTemplate" || xe.Name.LocalName == "ControlTemplate" || xe.Name.LocalName == "ItemsPanelTemplate")
                    return;
            }
            foreach (var c in xe.Elements())
                Collect(c, file, fields, false);
        }
    }
}
