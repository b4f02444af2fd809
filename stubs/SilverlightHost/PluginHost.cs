// Stand-in for the Silverlight browser plug-in hosting an application, reusable by the tests:
//
//   var host = PluginHost.CreateInNewDomain(dir, dir + "/ServiceReferences.ClientConfig");
//   host.Start("zh-CN");                       // loads IxteVel, creates App, raises Startup
//   string shown = host.Run("show");           // one user action, then runs until idle
//
// The application runs in its own AppDomain whose configuration file is the application's
// ServiceReferences.ClientConfig, so the WCF proxies read their endpoints from it as in
// Silverlight. Run takes the commands of the host's stdin (see Commands below) and returns
// what they wrote: MessageBox lines, Navigate/Script lines, errors, and what `show` shows.
// "Idle" means no thread-pool thread of the process is busy (WCF calls in flight and their
// completions run on pool threads): a process that also hosts services itself keeps pool
// threads busy, so there run the application in its own process instead (PluginProcess).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Calendar = System.Windows.Controls.Calendar;

namespace Silverlight.Hosting
{
    /// <summary>
    /// Runs an application inside a MarshalByRefObject in its own AppDomain and drives it with text
    /// commands, giving back everything written meanwhile. Start and Run both go through Capture:
    /// it empties the captured buffer, makes a CaptureWriter the Plugin output, installs a
    /// dispatcher synchronization context, runs the action and then Plugin.RunUntilIdle, and passes
    /// any exception to Plugin.ReportUnhandled. Commands find their element by x:Name or button,
    /// item or tab text, looking in the last used DataGrid's selected row first, then in popups,
    /// child windows and the page. Each target must be visible and enabled before its property is
    /// set or Plugin is told to act. The captured buffer is locked on every access, and lastGrid
    /// carries over from one command to the next.
    /// </summary>
    public sealed class PluginHost : MarshalByRefObject
    {
        /// <summary>
        /// Commands, one a line:
        ///   show [NAME]             the visible elements with a name or text (and the open windows and popups)
        ///   type NAME TEXT          TextBox.Text, PasswordBox.Password, DatePicker.Text
        ///   click NAME|TEXT         a button, link, check box, tab or combo box item; elsewhere in a control: focus
        ///   pick NAME INDEX|DATE    SelectedIndex (ComboBox, DataGrid, TabControl), PageIndex (DataPager),
        ///                           SelectedDate (DatePicker, Calendar), Value (Slider; TimeSlider: its interval INDEX)
        ///   check NAME true|false   a check box or radio button, clicked when it is not so yet
        ///   answer ok|cancel        the answer of the next OK/Cancel message box
        ///   draw X Y [X Y ...]      map points for the active Draw of the map
        ///   rclick NAME X Y         right mouse button down on the element at that position
        ///   quit
        /// </summary>
        public const string Commands = "show [NAME] | type NAME TEXT | click NAME|TEXT | pick NAME INDEX|DATE | check NAME true|false | answer ok|cancel | draw X Y [X Y ...] | rclick NAME X Y | quit";

        private readonly StringBuilder captured = new StringBuilder();
        private Application app;
        private TimeSpan idleTimeout = TimeSpan.FromSeconds(30);

        /// <summary>Also write the output to this process's console as it happens (the console host sets it).</summary>
        public bool Echo { get; set; }

        /// <summary>True once `quit` was given.</summary>
        public bool Quit { get; private set; }

        public override object InitializeLifetimeService() { return null; }

        /// <summary>
        /// Creates a host in a new AppDomain: base directory baseDir (where IxteVel.dll and the
        /// stand-ins are), configuration file configFile (the application's ServiceReferences.ClientConfig).
        /// </summary>
        public static PluginHost CreateInNewDomain(string baseDir, string configFile)
        {
            var setup = new AppDomainSetup
            {
                ApplicationBase = baseDir,
                ConfigurationFile = configFile,
            };
            var domain = AppDomain.CreateDomain("IxteVel", null, setup);
            return (PluginHost)domain.CreateInstanceAndUnwrap(typeof(PluginHost).Assembly.FullName, typeof(PluginHost).FullName);
        }

        /// <summary>
        /// Loads the application assembly as the plug-in loads the .xap, sets the page's culture,
        /// creates the Application, raises Startup and runs until idle. Returns what was written.
        /// </summary>
        public string Start(string culture, string assemblyName = "IxteVel", int idleTimeoutSeconds = 30)
        {
            idleTimeout = TimeSpan.FromSeconds(idleTimeoutSeconds);
            var ci = CultureInfo.GetCultureInfo(culture);
            CultureInfo.DefaultThreadCurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentUICulture = ci;
            return Capture(() =>
            {
                var asm = Assembly.Load(assemblyName);
                // The Silverlight plug-in takes the Application class from the EntryPointType
                // named in the .xap's AppManifest.xaml. Here the first non-abstract Application
                // subclass in GetTypes order is taken, so an assembly with more than one such
                // class gets whichever comes first.
                var appType = asm.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);
                if (appType == null)
                    throw new InvalidOperationException("No Application class in " + assemblyName);
                Plugin.Guard(() => app = (Application)Activator.CreateInstance(appType));
                if (app != null)
                    Plugin.Start(app);
            });
        }

        /// <summary>Runs one command line and then the UI queue until idle; returns what was written.</summary>
        public string Run(string command)
        {
            return Capture(() => Execute(command ?? ""));
        }

        private string Capture(Action action)
        {
            var ci = CultureInfo.DefaultThreadCurrentCulture;
            if (ci != null)
            {
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
            }
            lock (captured)
                captured.Clear();
            var writer = new CaptureWriter(this);
            Plugin.Output = writer;
            var dispatcher = Deployment.Current.Dispatcher;
            // Silverlight puts this context on its UI thread itself. Here it is set again on
            // whichever thread calls Start or Run, each time Capture runs.
            SynchronizationContext.SetSynchronizationContext(new System.Windows.Threading.DispatcherSynchronizationContext(dispatcher));
            try
            {
                action();
                // The browser plug-in keeps its UI queue running all the time. Here the queue is
                // driven only inside Start and Run, until idle or until idleTimeout (30 seconds
                // unless Start is given another value), so nothing queued runs between two calls.
                Plugin.RunUntilIdle(idleTimeout);
            }
            catch (Exception ex)
            {
                Plugin.ReportUnhandled(ex);
            }
            lock (captured)
                return captured.ToString();
        }

        private void Emit(string text)
        {
            lock (captured)
                captured.Append(text);
            if (Echo)
            {
                Console.Out.Write(text);
                Console.Out.Flush();
            }
        }

        private void Line(string text)
        {
            Emit(text + Environment.NewLine);
        }

        private sealed class CaptureWriter : TextWriter
        {
            private readonly PluginHost host;
            public CaptureWriter(PluginHost host) { this.host = host; }
            public override Encoding Encoding { get { return Encoding.UTF8; } }
            public override void Write(char value) { host.Emit(value.ToString()); }
            public override void Write(string value) { host.Emit(value); }
            public override void WriteLine(string value) { host.Emit(value + Environment.NewLine); }
        }

        // ---- commands ----

        private void Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
                return;
            string verb = FirstWord(line, out string rest);
            switch (verb)
            {
                case "show":
                    Show(rest.Trim());
                    break;
                case "type":
                    {
                        string name = FirstWord(rest, out string text);
                        if (text.StartsWith(" "))
                            text = text.Substring(1);
                        TypeText(name, text);
                        break;
                    }
                case "click":
                    Click(rest.Trim());
                    break;
                case "pick":
                    {
                        var a = rest.Trim();
                        int sp = a.LastIndexOf(' ');
                        if (sp < 0) { Line("error: pick NAME INDEX|DATE"); break; }
                        Pick(a.Substring(0, sp).Trim(), a.Substring(sp + 1));
                        break;
                    }
                case "check":
                    {
                        string name = FirstWord(rest, out string value);
                        bool b;
                        if (!bool.TryParse(value.Trim(), out b)) { Line("error: check NAME true|false"); break; }
                        Check(name, b);
                        break;
                    }
                case "answer":
                    {
                        var a = rest.Trim().ToLowerInvariant();
                        if (a == "ok") Plugin.SetAnswer(MessageBoxResult.OK);
                        else if (a == "cancel") Plugin.SetAnswer(MessageBoxResult.Cancel);
                        else Line("error: answer ok|cancel");
                        break;
                    }
                case "draw":
                    Draw(rest);
                    break;
                case "rclick":
                    {
                        var parts = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        double x, y;
                        if (parts.Length != 3 || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                            || !double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                        {
                            Line("error: rclick NAME X Y");
                            break;
                        }
                        var el = Find(parts[0]);
                        if (el == null) { Line("error: no visible element named " + parts[0]); break; }
                        Plugin.RightButtonDown(el, x, y);
                        break;
                    }
                case "quit":
                    Quit = true;
                    break;
                default:
                    Line("error: unknown command '" + verb + "' (" + Commands + ")");
                    break;
            }
        }

        private static string FirstWord(string s, out string rest)
        {
            s = s.TrimStart();
            int sp = s.IndexOf(' ');
            if (sp < 0)
            {
                rest = "";
                return s;
            }
            rest = s.Substring(sp + 1);
            return s.Substring(0, sp);
        }

        private void TypeText(string name, string text)
        {
            var el = Find(name);
            if (el == null) { Line("error: no visible element named " + name); return; }
            if (!Plugin.IsEnabled(el)) { Line("error: " + name + " is disabled"); return; }
            var control = el as Control;
            if (control != null)
                Plugin.Focus(control);
            var tb = el as TextBox;
            var pb = el as PasswordBox;
            var dp = el as DatePicker;
            if (tb != null)
            {
                if (tb.IsReadOnly) { Line("error: " + name + " is read-only"); return; }
                Plugin.Guard(() => tb.Text = text);
            }
            else if (pb != null)
                Plugin.Guard(() => pb.Password = text);
            else if (dp != null)
                Plugin.Guard(() => dp.Text = text);
            else
                Line("error: cannot type into " + el.GetType().Name + " " + name);
        }

        private void Click(string nameOrText)
        {
            if (nameOrText.Length == 0) { Line("error: click NAME|TEXT"); return; }
            var el = Find(nameOrText) ?? FindByText(nameOrText);
            if (el == null) { Line("error: nothing visible named or showing '" + nameOrText + "'"); return; }
            if (!Plugin.IsEnabled(el)) { Line("error: " + nameOrText + " is disabled"); return; }
            SelectRowOf(el);
            if (!(el is ButtonBase || el is TabItem || el is ListBoxItem))
            {
                // a click elsewhere in a control (a text box, a calendar) gives it the focus; on
                // anything else it presses the left mouse button there
                if (el is Control)
                    Plugin.Focus((Control)el);
                else
                    Plugin.LeftButtonDown(el, 0, 0);
                return;
            }
            Plugin.Click(el);
        }

        /// <summary>A click inside a DataGrid row selects that row first, as the DataGrid does.</summary>
        private void SelectRowOf(UIElement el)
        {
            for (var e = Plugin.ParentOf(el); e != null; e = Plugin.ParentOf(e))
            {
                var row = e as DataGridRow;
                if (row == null)
                    continue;
                var grid = Plugin.ParentOf(row) as DataGrid;
                if (grid != null)
                {
                    lastGrid = grid;
                    int index = Plugin.RowsOf(grid).IndexOf(row);
                    if (grid.SelectedIndex != index)
                        Plugin.Guard(() => grid.SelectedIndex = index);
                }
                return;
            }
        }

        private void Pick(string name, string value)
        {
            var el = Find(name);
            if (el == null) { Line("error: no visible element named " + name); return; }
            if (!Plugin.IsEnabled(el)) { Line("error: " + name + " is disabled"); return; }
            // the user's pick starts with a click into the control
            if (el is Control && !(el is DataPager))
                Plugin.Focus((Control)el);
            int index;
            bool isIndex = int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out index);
            DateTime date;
            bool isDate = DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                          || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            if (el is Selector || el is DataGrid || el is TabControl || el is DataPager)
            {
                if (!isIndex) { Line("error: pick " + name + " needs an index"); return; }
                var s = el as Selector;
                var g = el as DataGrid;
                var t = el as TabControl;
                var p = el as DataPager;
                int count = s != null ? s.Items.Count : g != null ? Plugin.RowsOf(g).Count : t != null ? t.Items.Count : p.PageCount;
                if (index < -1 || index >= count) { Line("error: " + name + " has no index " + index + " (" + count + ")"); return; }
                if (s != null) Plugin.Guard(() => s.SelectedIndex = index);
                else if (g != null) { lastGrid = g; Plugin.Guard(() => g.SelectedIndex = index); }
                else if (t != null) Plugin.Guard(() => t.SelectedIndex = index);
                else Plugin.Guard(() => p.PageIndex = index);
                return;
            }
            if (el is DatePicker || el is Calendar)
            {
                if (!isDate) { Line("error: pick " + name + " needs a date"); return; }
                var d = el as DatePicker;
                var c = el as Calendar;
                if (d != null) Plugin.Guard(() => d.SelectedDate = date);
                else Plugin.Guard(() => c.SelectedDate = date);
                return;
            }
            var slider = el as Slider;
            if (slider != null)
            {
                double v;
                if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) { Line("error: pick " + name + " needs a number"); return; }
                Plugin.Guard(() => slider.Value = v);
                return;
            }
            var timeSlider = el as ESRI.ArcGIS.Client.Toolkit.TimeSlider;
            if (timeSlider != null)
            {
                // interval INDEX runs from stop INDEX to the next stop
                var stops = (timeSlider.Intervals ?? Enumerable.Empty<DateTime>()).ToList();
                if (!isIndex || index < 0 || index + 1 >= stops.Count) { Line("error: " + name + " has no interval " + value + " (" + Math.Max(stops.Count - 1, 0) + ")"); return; }
                Plugin.Guard(() => timeSlider.Value = new ESRI.ArcGIS.Client.TimeExtent(stops[index], stops[index + 1]));
                return;
            }
            Line("error: cannot pick in " + el.GetType().Name + " " + name);
        }

        private void Check(string name, bool value)
        {
            var el = Find(name) ?? FindByText(name);
            var tb = el as ToggleButton;
            if (tb == null) { Line("error: no visible check box named " + name); return; }
            if (!Plugin.IsEnabled(el)) { Line("error: " + name + " is disabled"); return; }
            if ((tb.IsChecked == true) != value)
                Plugin.Click(tb);
        }

        private void Draw(string args)
        {
            var parts = args.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var xy = new double[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                if (!double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out xy[i]))
                {
                    Line("error: draw X Y [X Y ...]");
                    return;
                }
            if (xy.Length == 0 || xy.Length % 2 != 0) { Line("error: draw X Y [X Y ...]"); return; }
            bool drawn = false;
            Plugin.Guard(() => drawn = ESRI.ArcGIS.Client.Draw.HostDraw(xy));
            if (!drawn)
                Line("error: no drawing tool is active on the map");
        }

        // ---- finding elements ----

        /// <summary>The shown roots, topmost first: popups, child windows, then the page.</summary>
        private IEnumerable<UIElement> Roots()
        {
            foreach (var p in Plugin.Popups.Reverse())
                yield return p;
            foreach (var w in Plugin.Windows.Reverse())
                yield return w;
            if (Application.Current != null && Application.Current.RootVisual != null)
                yield return Application.Current.RootVisual;
        }

        /// <summary>The visible elements under root, depth first; a DataGrid's selected row comes before its other rows.</summary>
        private static IEnumerable<UIElement> Visible(UIElement root)
        {
            if (!Plugin.IsShown(root))
                yield break;
            yield return root;
            var children = Plugin.ChildrenOf(root).ToList();
            var grid = root as DataGrid;
            if (grid != null && grid.SelectedIndex >= 0 && grid.SelectedIndex < children.Count)
            {
                var sel = children[grid.SelectedIndex];
                children.RemoveAt(grid.SelectedIndex);
                children.Insert(0, sel);
            }
            foreach (var c in children)
                foreach (var d in Visible(c))
                    yield return d;
        }

        /// <summary>The DataGrid whose row was last picked or clicked: its selected row is looked at first.</summary>
        private DataGrid lastGrid;

        private IEnumerable<UIElement> SearchRoots()
        {
            if (lastGrid != null && Plugin.IsShown(lastGrid) && lastGrid.SelectedIndex >= 0 && IsInShownTree(lastGrid))
            {
                var rows = Plugin.RowsOf(lastGrid);
                if (lastGrid.SelectedIndex < rows.Count)
                    yield return rows[lastGrid.SelectedIndex];
            }
            foreach (var r in Roots())
                yield return r;
        }

        private bool IsInShownTree(UIElement el)
        {
            var top = el;
            while (Plugin.ParentOf(top) != null)
                top = Plugin.ParentOf(top);
            return Roots().Contains(top);
        }

        private UIElement Find(string name)
        {
            foreach (var root in SearchRoots())
                foreach (var e in Visible(root))
                {
                    var fe = e as FrameworkElement;
                    if (fe != null && fe.Name == name)
                        return e;
                }
            return null;
        }

        private UIElement FindByText(string text)
        {
            foreach (var root in SearchRoots())
                foreach (var e in Visible(root))
                {
                    if ((e is ButtonBase || e is ListBoxItem) && ContentText(((ContentControl)e).Content) == text)
                        return e;
                    var ti = e as TabItem;
                    if (ti != null && Convert.ToString(ti.Header) == text)
                        return e;
                }
            return null;
        }

        private static string ContentText(object content)
        {
            if (content == null)
                return null;
            if (content is UIElement)
            {
                // a button whose content is a panel with a text
                var texts = Visible((UIElement)content).OfType<TextBlock>().Select(t => t.Text).Where(t => t.Length > 0).ToList();
                return texts.Count == 0 ? null : string.Join(" ", texts);
            }
            return Convert.ToString(content, CultureInfo.CurrentCulture);
        }

        // ---- show ----

        private void Show(string name)
        {
            if (name.Length > 0)
            {
                var el = Find(name);
                if (el == null) { Line("error: no visible element named " + name); return; }
                Describe(el, 0);
                return;
            }
            var roots = Roots().ToList();
            foreach (var root in roots)
            {
                if (root is ChildWindow)
                    Line("[ChildWindow " + ((ChildWindow)root).GetType().Name + " \"" + ContentText(((ChildWindow)root).Title) + "\"]");
                else if (root is Popup)
                    Line("[Popup]");
                else
                    Line("[Page " + root.GetType().Name + "]");
                Describe(root, 1);
            }
        }

        private void Describe(UIElement el, int depth)
        {
            if (!Plugin.IsShown(el))
                return;
            string text = DescribeOne(el);
            int childDepth = depth;
            if (text != null)
            {
                Line(new string(' ', depth * 2) + text);
                childDepth = depth + 1;
            }
            var grid = el as DataGrid;
            if (grid != null)
            {
                DescribeRows(grid, childDepth);
                return;
            }
            if (el is ComboBox)
                return; // items are on its line
            foreach (var c in Plugin.ChildrenOf(el))
                Describe(c, childDepth);
        }

        /// <summary>The line for an element, or null when it has neither a name nor a text.</summary>
        private string DescribeOne(UIElement el)
        {
            var fe = el as FrameworkElement;
            string name = fe == null ? null : fe.Name;
            var parts = new List<string>();
            bool hasText = false;

            var tb = el as TextBlock;
            var box = el as TextBox;
            var pb = el as PasswordBox;
            var cc = el as ContentControl;
            var tab = el as TabItem;
            if (tb != null && tb.Text.Length > 0) { parts.Add("\"" + tb.Text + "\""); hasText = true; }
            if (box != null) { parts.Add("Text=\"" + box.Text + "\""); hasText = true; }
            if (pb != null) { parts.Add("Password=\"" + new string('*', pb.Password.Length) + "\""); hasText = true; }
            if (tab != null)
            {
                parts.Add("Header=\"" + Convert.ToString(tab.Header) + "\"" + (tab.IsSelected ? " (selected)" : ""));
                hasText = true;
            }
            else if (cc != null && !(el is ChildWindow) && cc.Content != null && !(cc.Content is UIElement))
            {
                parts.Add("\"" + Convert.ToString(cc.Content, CultureInfo.CurrentCulture) + "\"");
                hasText = true;
            }
            var toggle = el as ToggleButton;
            if (toggle != null)
                parts.Add("IsChecked=" + (toggle.IsChecked.HasValue ? toggle.IsChecked.Value.ToString() : "null"));
            var ic = el as ItemsControl;
            if (el is Selector)
            {
                var sel = (Selector)el;
                parts.Add("SelectedIndex=" + sel.SelectedIndex);
                parts.Add("Items=[" + string.Join(", ", sel.Items.Cast<object>().Select(i => Plugin.ItemText(sel, i)).ToArray()) + "]");
                hasText = true;
            }
            else if (el is TabControl)
                parts.Add("SelectedIndex=" + ((TabControl)el).SelectedIndex);
            var dp = el as DatePicker;
            if (dp != null) { parts.Add("SelectedDate=\"" + dp.Text + "\""); hasText = true; }
            var cal = el as Calendar;
            if (cal != null && cal.SelectedDate != null) { parts.Add("SelectedDate=\"" + cal.SelectedDate.Value.ToString("d") + "\""); hasText = true; }
            var pager = el as DataPager;
            if (pager != null) { parts.Add("Page=" + (pager.PageIndex + 1) + "/" + pager.PageCount + " Items=" + pager.ItemCount); hasText = true; }
            var slider = el as Slider;
            if (slider != null) parts.Add("Value=" + slider.Value.ToString(CultureInfo.InvariantCulture));
            var timeSlider = el as ESRI.ArcGIS.Client.Toolkit.TimeSlider;
            if (timeSlider != null) parts.Add("Value=" + timeSlider.Value);
            var map = el as ESRI.ArcGIS.Client.Map;
            if (map != null)
            {
                parts.Add("Extent=" + map.Extent);
                parts.Add("TimeExtent=" + map.TimeExtent);
                foreach (var layer in map.Layers.OfType<ESRI.ArcGIS.Client.GraphicsLayer>())
                    parts.Add(layer.ID + ".Selected=" + layer.SelectedGraphics.Count());
            }
            var grid = el as DataGrid;
            if (grid != null)
            {
                parts.Add("SelectedIndex=" + grid.SelectedIndex);
                parts.Add("Columns=[" + string.Join(" | ", grid.Columns.Select(c => Convert.ToString(c.Header)).ToArray()) + "]");
            }
            if (el is Control && !((Control)el).IsEnabled)
                parts.Add("IsEnabled=false");
            if (fe != null)
                foreach (var error in Plugin.ValidationErrorsOf(fe))
                    parts.Add("ValidationError=\"" + error + "\"");

            if (string.IsNullOrEmpty(name) && !hasText)
                return null;
            return el.GetType().Name + (string.IsNullOrEmpty(name) ? "" : " " + name) + (parts.Count > 0 ? " " + string.Join(" ", parts.ToArray()) : "");
        }

        private void DescribeRows(DataGrid grid, int depth)
        {
            var rows = Plugin.RowsOf(grid);
            for (int i = 0; i < rows.Count; i++)
            {
                var cells = Plugin.CellsOf(rows[i]).Select(CellText).ToArray();
                Line(new string(' ', depth * 2) + (i == grid.SelectedIndex ? "*" : "") + "row " + i + ": " + string.Join(" | ", cells));
            }
        }

        private static string CellText(FrameworkElement cell)
        {
            if (cell == null)
                return "";
            var tb = cell as TextBlock;
            if (tb != null)
                return tb.Text;
            var texts = new List<string>();
            foreach (var e in Visible(cell))
            {
                if (e is TextBlock && !(Plugin.ParentOf(e) is ButtonBase)) texts.Add(((TextBlock)e).Text);
                else if (e is ToggleButton) texts.Add(((ToggleButton)e).IsChecked == true ? "[x]" : "[ ]");
                else if (e is ButtonBase) texts.Add("[" + ContentText(((ButtonBase)e).Content) + "]");
                else if (e is TextBox) texts.Add(((TextBox)e).Text);
            }
            return string.Join(" ", texts.ToArray());
        }
    }
}
