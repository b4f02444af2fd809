// Stand-in for the Silverlight plug-in's side of the runtime: what the browser plug-in gives
// an application (the UI thread, the output of message boxes and the HTML bridge, the open
// child windows and popups, user input). Stand-in-only API, for the host
// (stubs/SilverlightHost) and the tests:
//   Plugin.Output             where MessageBox ("MessageBox: <text>") and the HTML bridge
//                             ("Navigate: <uri>", "Script: ...") write; Console.Out by default.
//   Plugin.SetAnswer(r)       the answer (OK or Cancel) of the next OK/Cancel MessageBox; used
//                             once; OK when none was set.
//   Plugin.Start(app)         makes the calling thread the UI thread (with a
//                             SynchronizationContext that queues to the Dispatcher) and raises
//                             the application's Startup.
//   Plugin.RunUntilIdle(t)    runs the UI queue on the calling thread until it is empty and no
//                             thread-pool worker is busy (WCF calls in flight and their
//                             completions run on pool threads); false, with a report of what is
//                             still pending, after the timeout.
//   Plugin.Windows / Popups   the open ChildWindows and Popups, bottom to top.
//   Plugin.Click, RightButtonDown, LeftButtonDown, Focus, Unfocus: what a user does to an
//                             element; the tree and state readers below serve the host's "show".
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace Silverlight.Hosting
{
    public static class Plugin
    {
        private static readonly object outputLock = new object();
        private static readonly List<ChildWindow> windows = new List<ChildWindow>();
        private static readonly List<Popup> popups = new List<Popup>();
        private static MessageBoxResult? answer;
        private static TextWriter output;

        /// <summary>Where message boxes and the HTML bridge write.</summary>
        public static TextWriter Output
        {
            get { return output ?? Console.Out; }
            set { output = value; }
        }

        internal static void Write(string line)
        {
            lock (outputLock)
            {
                Output.WriteLine(line);
                Output.Flush();
            }
        }

        /// <summary>Sets the answer of the next OK/Cancel message box.</summary>
        public static void SetAnswer(MessageBoxResult result)
        {
            lock (outputLock)
                answer = result;
        }

        internal static MessageBoxResult TakeAnswer()
        {
            lock (outputLock)
            {
                var a = answer ?? MessageBoxResult.OK;
                answer = null;
                return a;
            }
        }

        /// <summary>The open child windows, bottom to top.</summary>
        public static IList<ChildWindow> Windows
        {
            get { lock (windows) return windows.ToList(); }
        }

        /// <summary>The open popups, bottom to top.</summary>
        public static IList<Popup> Popups
        {
            get { lock (popups) return popups.ToList(); }
        }

        internal static void OpenWindow(ChildWindow w)
        {
            lock (windows)
            {
                windows.Remove(w);
                windows.Add(w);
            }
        }

        internal static void CloseWindow(ChildWindow w)
        {
            lock (windows)
                windows.Remove(w);
        }

        internal static bool IsOpen(ChildWindow w)
        {
            lock (windows)
                return windows.Contains(w);
        }

        internal static void OpenPopup(Popup p)
        {
            lock (popups)
            {
                popups.Remove(p);
                popups.Add(p);
            }
        }

        internal static void ClosePopup(Popup p)
        {
            lock (popups)
                popups.Remove(p);
        }

        /// <summary>Whether an element without a parent is shown: the RootVisual, an open window or an open popup.</summary>
        internal static bool IsShownRoot(UIElement top)
        {
            var app = Application.Current;
            if (app != null && app.RootVisual == top)
                return true;
            var w = top as ChildWindow;
            if (w != null)
                return IsOpen(w);
            var p = top as Popup;
            return p != null && p.IsOpen;
        }

        /// <summary>
        /// Makes the calling thread the UI thread (its SynchronizationContext posts to the
        /// Dispatcher's queue) and raises the application's Startup.
        /// </summary>
        public static void Start(Application app)
        {
            var dispatcher = Deployment.Current.Dispatcher;
            dispatcher.UiThread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(dispatcher));
            lock (outputLock)
            {
                if (!guardInstalled)
                    AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
                guardInstalled = true;
            }
            Guard(() => app.RaiseStartup(new StartupEventArgs()));
        }

        private static bool guardInstalled;
        private static int stuckThreads;

        /// <summary>
        /// An exception an application handler lets out on another thread (a WCF completion on a
        /// pool thread): printed, and the thread is parked for good instead of ending the
        /// process, so the page stays up as in the plug-in. Parked threads do not count as busy.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = e.ExceptionObject as Exception ?? new Exception(Convert.ToString(e.ExceptionObject));
            ReportUnhandled(ex);
            if (!e.IsTerminating)
                return;
            Interlocked.Increment(ref stuckThreads);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Runs action; an exception it throws is printed ("Unhandled: ...") and the page goes on.</summary>
        public static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                ReportUnhandled(ex);
            }
        }

        /// <summary>Prints an exception an application handler let out, as the plug-in reports it.</summary>
        public static void ReportUnhandled(Exception ex)
        {
            while (ex is System.Reflection.TargetInvocationException && ex.InnerException != null)
                ex = ex.InnerException;
            Write("Unhandled: " + Describe(ex));
        }

        /// <summary>The exception's type and message, those of its inner exceptions, and where it was thrown.</summary>
        private static string Describe(Exception ex)
        {
            var sb = new System.Text.StringBuilder();
            for (var e = ex; e != null; e = e.InnerException)
                sb.Append(e == ex ? "" : " ---> ").Append(e.GetType().FullName).Append(": ").Append(e.Message);
            var frames = (ex.StackTrace ?? "").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).Take(4);
            foreach (var f in frames)
                sb.Append(Environment.NewLine).Append("   ").Append(f);
            return sb.ToString();
        }

        /// <summary>How many thread-pool threads (workers or I/O) are busy now, parked ones aside.</summary>
        public static int BusyPoolThreads
        {
            get
            {
                int maxWorker, maxIo, freeWorker, freeIo;
                ThreadPool.GetMaxThreads(out maxWorker, out maxIo);
                ThreadPool.GetAvailableThreads(out freeWorker, out freeIo);
                return (maxWorker - freeWorker) + (maxIo - freeIo) - Thread.VolatileRead(ref stuckThreads);
            }
        }

        /// <summary>
        /// Runs the UI queue on the calling thread until the application is idle: the queue is
        /// empty and no pool thread is busy, seen so several times in a row. Returns false after
        /// the timeout, writing what is still pending.
        /// </summary>
        public static bool RunUntilIdle(TimeSpan timeout)
        {
            var dispatcher = Deployment.Current.Dispatcher;
            var watch = Stopwatch.StartNew();
            int quiet = 0;
            while (true)
            {
                bool ran = false;
                try
                {
                    ran = dispatcher.RunOne();
                }
                catch (Exception ex)
                {
                    ReportUnhandled(ex);
                    ran = true;
                }
                if (ran)
                {
                    quiet = 0;
                    continue;
                }
                int busy = BusyPoolThreads;
                if (busy <= 0 && dispatcher.Pending == 0)
                {
                    // a work item just queued to the pool shows no busy thread yet: look a few times
                    if (++quiet >= 5)
                        return true;
                    Thread.Sleep(10);
                }
                else
                {
                    quiet = 0;
                    Thread.Sleep(busy > 0 ? 5 : 0);
                }
                if (watch.Elapsed > timeout)
                {
                    Write("Still pending after " + (int)timeout.TotalSeconds + " s: " + dispatcher.Pending
                          + " queued UI operation(s), " + BusyPoolThreads + " busy pool thread(s)");
                    return false;
                }
            }
        }

        /// <summary>RunUntilIdle with the default timeout of 30 seconds.</summary>
        public static bool RunUntilIdle()
        {
            return RunUntilIdle(TimeSpan.FromSeconds(30));
        }

        // ---- user input ----

        /// <summary>A click on a button, link, check box, radio button or tab.</summary>
        public static void Click(UIElement element)
        {
            var b = element as ButtonBase;
            if (b != null)
            {
                Guard(b.PerformClick);
                return;
            }
            var tab = element as TabItem;
            if (tab != null)
            {
                var tc = tab.TreeParent as TabControl;
                if (tc != null)
                    Guard(() => tc.SelectedItem = tab);
                return;
            }
            var item = element as ListBoxItem;
            if (item != null)
            {
                var sel = item.TreeParent as Selector;
                if (sel != null)
                    Guard(() => sel.SelectedItem = item);
                return;
            }
            throw new InvalidOperationException(element.GetType().Name + " cannot be clicked");
        }

        public static void RightButtonDown(UIElement element, double x, double y)
        {
            Guard(() => element.RaiseMouseRightButtonDown(new MouseButtonEventArgs(new Point(x, y))));
        }

        public static void LeftButtonDown(UIElement element, double x, double y)
        {
            Guard(() => element.RaiseMouseLeftButtonDown(new MouseButtonEventArgs(new Point(x, y))));
        }

        /// <summary>Gives a control the keyboard focus (GotFocus, and LostFocus on the one that had it).</summary>
        public static void Focus(Control control)
        {
            Guard(() => control.Focus());
        }

        // ---- reading the tree ----

        /// <summary>The children of an element in the element tree.</summary>
        public static IEnumerable<UIElement> ChildrenOf(UIElement element)
        {
            return element.TreeChildren.Where(c => c != null).ToList();
        }

        public static UIElement ParentOf(UIElement element)
        {
            return element.TreeParent;
        }

        /// <summary>Whether the element would show: Visible up the tree, and not in an unselected tab or a closed popup.</summary>
        public static bool IsShown(UIElement element)
        {
            return element.IsVisibleInTree;
        }

        /// <summary>Whether the element takes input: it and every control above it enabled.</summary>
        public static bool IsEnabled(UIElement element)
        {
            var c = element as Control;
            if (c != null)
                return c.IsEnabledInTree;
            for (UIElement e = element; e != null; e = e.TreeParent)
            {
                var cc = e as Control;
                if (cc != null && !cc.IsEnabled)
                    return false;
            }
            return true;
        }

        /// <summary>The text an ItemsControl shows for an item.</summary>
        public static string ItemText(ItemsControl control, object item)
        {
            return control.ItemText(item);
        }

        /// <summary>The messages of the validation errors an element's bindings have now (Silverlight shows them at the element).</summary>
        public static IList<string> ValidationErrorsOf(FrameworkElement element)
        {
            return element.Bindings.Where(b => b.CurrentError != null).Select(b => Convert.ToString(b.CurrentError.ErrorContent)).ToList();
        }

        /// <summary>The realized rows of a DataGrid, each with its cell elements.</summary>
        public static IList<DataGridRow> RowsOf(DataGrid grid)
        {
            return grid.Rows.ToList();
        }

        public static IList<FrameworkElement> CellsOf(DataGridRow row)
        {
            return row.Cells.ToList();
        }
    }
}
