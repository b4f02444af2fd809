// Stand-in for Silverlight's HTML bridge (System.Windows.Browser): a small DOM of the hosting
// page (elements with attributes and properties), Window.Navigate and script functions. What
// the browser would be asked to do is written to the host's output ("Navigate: <uri>",
// "Script: ..."). A script function defined by a <script> element is run for the one kind
// of statement the client writes: `v = document.getElementById("id");` then `v.click();`.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Silverlight.Hosting;

namespace System.Windows.Browser
{
    public class ScriptObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public virtual object GetProperty(string name)
        {
            object v;
            return properties.TryGetValue(name, out v) ? v : null;
        }

        public virtual void SetProperty(string name, object value)
        {
            properties[name] = value;
        }

        public virtual object Invoke(string name, params object[] args)
        {
            Plugin.Write("Script: " + name + "(" + string.Join(", ", (args ?? new object[0]).Select(a => Convert.ToString(a)).ToArray()) + ")");
            return null;
        }

        public virtual object InvokeSelf(params object[] args)
        {
            Plugin.Write("Script: (function)(" + string.Join(", ", (args ?? new object[0]).Select(a => Convert.ToString(a)).ToArray()) + ")");
            return null;
        }
    }

    public class HtmlObject : ScriptObject { }

    public sealed class HtmlElement : HtmlObject
    {
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<HtmlElement> children = new List<HtmlElement>();

        internal HtmlElement(string tagName) { TagName = tagName; }

        public string TagName { get; private set; }
        public HtmlElement Parent { get; private set; }
        public IList<HtmlElement> Children { get { return children.AsReadOnly(); } }

        public string Id
        {
            get { return GetAttribute("id"); }
            set { SetAttribute("id", value); }
        }

        public string CssClass
        {
            get { return GetAttribute("class"); }
            set { SetAttribute("class", value); }
        }

        public void SetAttribute(string name, string value) { attributes[name] = value; }

        public string GetAttribute(string name)
        {
            string v;
            return attributes.TryGetValue(name, out v) ? v : null;
        }

        public void RemoveAttribute(string name) { attributes.Remove(name); }

        public void SetStyleAttribute(string name, string value) { SetAttribute("style", name + ":" + value); }

        public void AppendChild(HtmlElement element)
        {
            if (element.Parent != null)
                element.Parent.RemoveChild(element);
            children.Add(element);
            element.Parent = this;
        }

        public void RemoveChild(HtmlElement element)
        {
            if (children.Remove(element))
                element.Parent = null;
        }

        public void Focus() { }

        /// <summary>What the browser does for the element's method: a click on a link navigates to its href.</summary>
        public override object Invoke(string name, params object[] args)
        {
            if (name == "click" && TagName.Equals("a", StringComparison.OrdinalIgnoreCase))
            {
                Plugin.Write("Navigate: " + GetAttribute("href"));
                return null;
            }
            return base.Invoke(TagName + "." + name, args);
        }

        internal IEnumerable<HtmlElement> SelfAndDescendants()
        {
            yield return this;
            foreach (var c in children)
                foreach (var d in c.SelfAndDescendants())
                    yield return d;
        }
    }

    public sealed class HtmlDocument : HtmlObject
    {
        private readonly HtmlElement documentElement = new HtmlElement("html");
        private readonly HtmlElement body = new HtmlElement("body");

        internal HtmlDocument()
        {
            documentElement.AppendChild(new HtmlElement("head"));
            documentElement.AppendChild(body);
        }

        public HtmlElement Body { get { return body; } }
        public HtmlElement DocumentElement { get { return documentElement; } }
        public Uri DocumentUri { get { return new Uri("http://127.0.0.1/IxteVelTestPage.aspx"); } }
        public IDictionary<string, string> QueryString { get { return new Dictionary<string, string>(); } }

        public HtmlElement CreateElement(string tagName) { return new HtmlElement(tagName); }

        public HtmlElement GetElementById(string id)
        {
            return documentElement.SelfAndDescendants().FirstOrDefault(e => e.Id == id);
        }

        public IList<HtmlElement> GetElementsByTagName(string tagName)
        {
            return documentElement.SelfAndDescendants().Where(e => e.TagName.Equals(tagName, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public void Submit() { Plugin.Write("Script: document.forms[0].submit()"); }
    }

    /// <summary>A function defined by a script element of the page.</summary>
    internal sealed class ScriptFunction : ScriptObject
    {
        private static readonly Regex GetById = new Regex("^(?:var\\s+)?(\\w+)\\s*=\\s*document\\.getElementById\\(\\s*[\"']([^\"']*)[\"']\\s*\\)$");
        private static readonly Regex CallMethod = new Regex("^(\\w+)\\.(\\w+)\\(\\s*\\)$");
        private readonly string name;
        private readonly string body;
        private readonly HtmlDocument document;

        internal ScriptFunction(string name, string body, HtmlDocument document)
        {
            this.name = name;
            this.body = body;
            this.document = document;
        }

        public override object InvokeSelf(params object[] args)
        {
            Plugin.Write("Script: " + name + "()");
            var vars = new Dictionary<string, HtmlElement>();
            foreach (var raw in body.Split(';'))
            {
                var st = raw.Trim();
                if (st.Length == 0)
                    continue;
                var m = GetById.Match(st);
                if (m.Success)
                {
                    vars[m.Groups[1].Value] = document.GetElementById(m.Groups[2].Value);
                    continue;
                }
                m = CallMethod.Match(st);
                HtmlElement el;
                if (m.Success && vars.TryGetValue(m.Groups[1].Value, out el) && el != null)
                {
                    el.Invoke(m.Groups[2].Value);
                    continue;
                }
                Plugin.Write("Script: " + st);
            }
            return null;
        }
    }

    public sealed class HtmlWindow : HtmlObject
    {
        private static readonly Regex FunctionDef = new Regex("function\\s+(\\w+)\\s*\\(\\s*\\)\\s*\\{(.*)\\}", RegexOptions.Singleline);

        internal HtmlWindow() { }

        public void Navigate(Uri navigateToUri)
        {
            Plugin.Write("Navigate: " + navigateToUri.OriginalString);
        }

        public void Navigate(Uri navigateToUri, string target)
        {
            Plugin.Write("Navigate: " + navigateToUri.OriginalString + " (" + target + ")");
        }

        public void Navigate(Uri navigateToUri, string target, string targetFeatures)
        {
            Plugin.Write("Navigate: " + navigateToUri.OriginalString + " (" + target + ")");
        }

        public void NavigateToBookmark(string bookmark)
        {
            Plugin.Write("Navigate: #" + bookmark);
        }

        public void Alert(string alertText)
        {
            Plugin.Write("Alert: " + alertText);
        }

        public bool Confirm(string confirmText)
        {
            Plugin.Write("Confirm: " + confirmText);
            return Plugin.TakeAnswer() == MessageBoxResult.OK;
        }

        /// <summary>A global of the page: a function that a script element of the document defines, or a property set before.</summary>
        public override object GetProperty(string name)
        {
            foreach (var script in HtmlPage.Document.GetElementsByTagName("script"))
            {
                var text = script.GetProperty("text") as string ?? script.GetProperty("innerHTML") as string;
                if (text == null)
                    continue;
                foreach (Match m in FunctionDef.Matches(text))
                    if (m.Groups[1].Value == name)
                        return new ScriptFunction(name, m.Groups[2].Value, HtmlPage.Document);
            }
            return base.GetProperty(name);
        }
    }

    public static class HtmlPage
    {
        private static readonly HtmlDocument document = new HtmlDocument();
        private static readonly HtmlWindow window = new HtmlWindow();

        public static HtmlDocument Document { get { return document; } }
        public static HtmlWindow Window { get { return window; } }
        public static bool IsEnabled { get { return true; } }
        public static bool IsPopupWindowAllowed { get { return true; } }

        public static void RegisterScriptableObject(string scriptKey, object instance) { }
    }

    public static class HttpUtility
    {
        public static string UrlEncode(string s) { return Uri.EscapeDataString(s ?? ""); }
        public static string UrlDecode(string s) { return Uri.UnescapeDataString((s ?? "").Replace('+', ' ')); }
        public static string HtmlEncode(string html) { return System.Net.WebUtility.HtmlEncode(html); }
        public static string HtmlDecode(string html) { return System.Net.WebUtility.HtmlDecode(html); }
    }
}
