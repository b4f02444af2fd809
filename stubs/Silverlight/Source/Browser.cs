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

        public string Id
        {
            get { return GetAttribute("id"); }
            set { SetAttribute("id", value); }
        }

        /// <summary>
        /// Attributes and properties are kept apart here, so SetAttribute("id", ...) is not seen by
        /// GetProperty("id"), and a script's text is read only from a property set through
        /// SetProperty. A browser reflects such attributes as element properties.
        /// </summary>
        public void SetAttribute(string name, string value) { attributes[name] = value; }

        public string GetAttribute(string name)
        {
            string v;
            return attributes.TryGetValue(name, out v) ? v : null;
        }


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

        public HtmlElement CreateElement(string tagName) { return new HtmlElement(tagName); }

        public HtmlElement GetElementById(string id)
        {
            return documentElement.SelfAndDescendants().FirstOrDefault(e => e.Id == id);
        }

        public IList<HtmlElement> GetElementsByTagName(string tagName)
        {
            return documentElement.SelfAndDescendants().Where(e => e.TagName.Equals(tagName, StringComparison.OrdinalIgnoreCase)).ToList();
        }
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
                // A variable that got null because no element has that id makes its call be
                // written as text here, where a browser would throw on calling a method of null.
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
    }
}
