// Stand-in for Silverlight's Application, Deployment, MessageBox, Style, ResourceDictionary
// and DataTemplate (System.Windows). LoadComponent builds a page's tree from the XAML
// embedded in its assembly; MessageBox writes to the host's output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using Silverlight.Hosting;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public sealed class StartupEventArgs : EventArgs { }

    public class Application
    {
        private static Application current;
        private UIElement rootVisual;
        private ResourceDictionary resources = new ResourceDictionary();

        public Application()
        {
            current = this;
        }

        public static Application Current { get { return current; } }

        private readonly Interop.SilverlightHost host = new Interop.SilverlightHost();
        public Interop.SilverlightHost Host { get { return host; } }

        public ResourceDictionary Resources
        {
            get { return resources; }
            set { resources = value; }
        }

        /// <summary>The page shown in the plug-in; set once, as in Silverlight.</summary>
        public UIElement RootVisual
        {
            get { return rootVisual; }
            set
            {
                if (rootVisual != null)
                    throw new InvalidOperationException("RootVisual can only be set once.");
                rootVisual = value;
                if (value != null)
                {
                    FrameworkElement.DataContextChangedInTree(value);
                    FrameworkElement.ScheduleLoaded(value);
                }
            }
        }

        public event StartupEventHandler Startup;

        /// <summary>Raises Startup (called by the host, as the plug-in does once the application is created).</summary>
        internal void RaiseStartup(StartupEventArgs e)
        {
            var h = Startup;
            if (h != null)
                h(this, e);
        }

        /// <summary>
        /// Builds component's tree from the XAML at uri, "/Assembly;component/path.xaml": the
        /// XAML is the resource embedded in that assembly under the logical name "path.xaml".
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            Silverlight.Hosting.XamlLoader.LoadComponent(component, resourceLocator);
        }
    }

    public enum MessageBoxButton { OK = 0, OKCancel = 1 }

    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }

    /// <summary>
    /// A message box: writes "MessageBox: text" to the host output; an OK/Cancel box takes the
    /// host's answer and writes it on a second line ("MessageBox OK/Cancel [caption] answered: OK").
    /// </summary>
    public sealed class MessageBox
    {
        private MessageBox() { }

        public static MessageBoxResult Show(string messageText)
        {
            return Show(messageText, null, MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageText, string caption, MessageBoxButton button)
        {
            Plugin.Write("MessageBox: " + messageText);
            if (button == MessageBoxButton.OK)
                return MessageBoxResult.OK;
            var answer = Plugin.TakeAnswer();
            Plugin.Write("MessageBox OK/Cancel" + (string.IsNullOrEmpty(caption) ? "" : " [" + caption + "]") + " answered: " + answer);
            return answer;
        }
    }

    public sealed class Deployment : DependencyObject
    {
        private static readonly Deployment current = new Deployment();
        private readonly Threading.Dispatcher dispatcher = new Threading.Dispatcher();

        public static Deployment Current { get { return current; } }

        public new Threading.Dispatcher Dispatcher { get { return dispatcher; } }
    }

    public class SetterBase : DependencyObject { }

    public sealed class Setter : SetterBase
    {
        public Setter() { }
        public Setter(DependencyProperty property, object value) { Property = property; Value = value; }
        public DependencyProperty Property { get; set; }
        public object Value { get; set; }
    }

    public sealed class SetterBaseCollection : System.Collections.ObjectModel.Collection<SetterBase> { }

    /// <summary>A style is kept as given; its setters are not applied (nothing is drawn).</summary>
    public sealed class Style : DependencyObject
    {
        private readonly SetterBaseCollection setters = new SetterBaseCollection();
        public Style() { }
        public Style(Type targetType) { TargetType = targetType; }
        public Type TargetType { get; set; }
        public SetterBaseCollection Setters { get { return setters; } }
    }

    /// <summary>Resources by key.</summary>
    public class ResourceDictionary : DependencyObject, IEnumerable
    {
        private readonly Dictionary<object, object> entries = new Dictionary<object, object>();

        public object this[object key]
        {
            get
            {
                object v;
                return entries.TryGetValue(key, out v) ? v : null;
            }
            set { entries[key] = value; }
        }

        public void Add(object key, object value) { entries.Add(key, value); }
        public bool Contains(object key) { return entries.ContainsKey(key); }

        public IEnumerator GetEnumerator() { return entries.GetEnumerator(); }
    }

    public abstract class FrameworkTemplate : DependencyObject
    {
        /// <summary>The template's XAML, kept to be built per use.</summary>
        internal XElement Content;
        internal object Component;
        internal string SourceName;
    }

    public class DataTemplate : FrameworkTemplate
    {
        /// <summary>Builds a new copy of the template's content.</summary>
        public DependencyObject LoadContent()
        {
            if (Content == null)
                return null;
            return XamlLoader.BuildTemplate(this);
        }
    }
}
