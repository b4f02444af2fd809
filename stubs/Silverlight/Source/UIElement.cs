// Stand-in for Silverlight's UIElement and FrameworkElement (System.Windows): the element
// tree, Visibility, DataContext handed down, XAML namescopes, Loaded, routed
// BindingValidationError and the mouse/focus events the client uses. No layout, no drawing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace System.Windows
{
    public enum Visibility { Visible = 0, Collapsed = 1 }

    public enum HorizontalAlignment { Left = 0, Center = 1, Right = 2, Stretch = 3 }

    public enum VerticalAlignment { Top = 0, Center = 1, Bottom = 2, Stretch = 3 }

    public enum TextWrapping { Wrap = 1, NoWrap = 2 }



    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
        public object OriginalSource { get; internal set; }
    }

    public abstract class UIElement : DependencyObject
    {
        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register("Visibility", typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible));

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public Projection Projection { get; set; }
        public Effect Effect { get; set; }

        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseRightButtonDown;
        public event RoutedEventHandler GotFocus;
        public event RoutedEventHandler LostFocus;

        /// <summary>The parent in the element tree (stand-in: logical and visual tree are one).</summary>
        internal UIElement TreeParent { get; set; }

        /// <summary>The children in the element tree.</summary>
        internal virtual IEnumerable<UIElement> TreeChildren { get { return Enumerable.Empty<UIElement>(); } }



        internal void RaiseMouseLeftButtonDown(MouseButtonEventArgs e) { Bubble(el => el.MouseLeftButtonDown, e); }
        internal void RaiseMouseRightButtonDown(MouseButtonEventArgs e) { Bubble(el => el.MouseRightButtonDown, e); }

        private void Bubble(Func<UIElement, MouseButtonEventHandler> handlerOf, MouseButtonEventArgs e)
        {
            e.OriginalSource = this;
            for (UIElement el = this; el != null && !e.Handled; el = el.TreeParent)
            {
                var h = handlerOf(el);
                if (h != null)
                    h(el, e);
            }
        }


        /// <summary>
        /// In Silverlight, GotFocus and LostFocus are routed events that bubble to the ancestors.
        /// Here only the handlers on this element itself run.
        /// </summary>
        internal void RaiseGotFocus()
        {
            var h = GotFocus;
            if (h != null)
                h(this, new RoutedEventArgs { OriginalSource = this });
        }

        internal void RaiseLostFocus()
        {
            var h = LostFocus;
            if (h != null)
                h(this, new RoutedEventArgs { OriginalSource = this });
        }

        /// <summary>Whether this element sits in a shown tree (under the RootVisual or an open window or popup).</summary>
        internal bool IsLive
        {
            get
            {
                UIElement top = this;
                while (top.TreeParent != null)
                    top = top.TreeParent;
                return Silverlight.Hosting.Plugin.IsShownRoot(top);
            }
        }

        /// <summary>Whether this element and all its ancestors are Visible.</summary>
        internal bool IsVisibleInTree
        {
            get
            {
                for (UIElement e = this; e != null; e = e.TreeParent)
                    if (e.Visibility != Visibility.Visible || (e.TreeParent != null && !e.TreeParent.ShowsChild(e)))
                        return false;
                return true;
            }
        }

        /// <summary>Whether a child of this element shows (not when it is the content of an unselected tab or a closed popup).</summary>
        internal virtual bool ShowsChild(UIElement child) { return true; }

        /// <summary>This element and everything under it, depth first.</summary>
        internal IEnumerable<UIElement> SelfAndDescendants()
        {
            yield return this;
            foreach (var c in TreeChildren.ToList())
                if (c != null)
                    foreach (var d in c.SelfAndDescendants())
                        yield return d;
        }

        /// <summary>Links a child into the tree under this element.</summary>
        internal void AttachChild(object child)
        {
            var el = child as UIElement;
            if (el == null)
                return;
            el.TreeParent = this;
            el.OnAttached();
        }

        /// <summary>Unlinks a child from the tree under this element.</summary>
        internal void DetachChild(object child)
        {
            var el = child as UIElement;
            if (el == null || el.TreeParent != this)
                return;
            el.TreeParent = null;
            el.OnAttached();
        }

        internal virtual void OnAttached()
        {
            if (IsLive)
                FrameworkElement.ScheduleLoaded(this);
        }
    }

    public class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty DataContextProperty =
            DependencyProperty.Register("DataContext", typeof(object), typeof(FrameworkElement), null);
        public static readonly DependencyProperty TagProperty =
            DependencyProperty.Register("Tag", typeof(object), typeof(FrameworkElement), null);
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty HeightProperty =
            DependencyProperty.Register("Height", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN));

        private string name;
        private bool loadedRaised;
        internal readonly List<BindingExpression> Bindings = new List<BindingExpression>();

        /// <summary>The XAML namescope this element roots (set by the XAML loader), or null.</summary>
        internal Dictionary<string, object> NameScope;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public object DataContext
        {
            get { return GetValue(DataContextProperty); }
            set { SetValue(DataContextProperty, value); }
        }

        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }

        public double Width
        {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        public double Height
        {
            get { return (double)GetValue(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }

        public Thickness Margin { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.Stretch;
        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Stretch;
        public Style Style { get; set; }

        private ResourceDictionary resources;
        public ResourceDictionary Resources
        {
            get { return resources ?? (resources = new ResourceDictionary()); }
            set { resources = value; }
        }

        public DependencyObject Parent { get { return TreeParent; } }

        public event RoutedEventHandler Loaded;
        public event EventHandler<ValidationErrorEventArgs> BindingValidationError;

        internal override object GetDefaultValue(DependencyProperty dp)
        {
            if (dp == DataContextProperty)
            {
                for (UIElement p = TreeParent; p != null; p = p.TreeParent)
                {
                    var fe = p as FrameworkElement;
                    if (fe != null)
                        return fe.DataContext;
                }
                return null;
            }
            return base.GetDefaultValue(dp);
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == DataContextProperty)
                DataContextChangedInTree(this);
        }

        internal override void OnAttached()
        {
            if (!HasLocalValue(DataContextProperty))
                DataContextChangedInTree(this);
            base.OnAttached();
        }

        /// <summary>Re-evaluates the DataContext bindings of the element and of the descendants that inherit its DataContext.</summary>
        internal static void DataContextChangedInTree(UIElement el)
        {
            var fe = el as FrameworkElement;
            if (fe != null)
                foreach (var b in fe.Bindings.ToList())
                    b.OnDataContextChanged();
            foreach (var c in el.TreeChildren.ToList())
            {
                var cfe = c as FrameworkElement;
                if (cfe != null && cfe.HasLocalValue(DataContextProperty))
                {
                    // its own DataContext stays, but a binding of DataContext itself reads the parent's
                    foreach (var b in cfe.Bindings.Where(x => x.TargetProperty == DataContextProperty).ToList())
                        b.OnDataContextChanged();
                    continue;
                }
                if (c != null)
                    DataContextChangedInTree(c);
            }
        }

        public BindingExpressionBase SetBinding(DependencyProperty dp, Binding binding)
        {
            var expr = new BindingExpression(this, dp, dp.Name, binding);
            Bindings.RemoveAll(b => b.TargetPropertyName == dp.Name);
            Bindings.Add(expr);
            expr.Activate();
            return expr;
        }

        /// <summary>
        /// Finds an element by x:Name in the namescope this element belongs to: the nearest
        /// element upwards that roots a namescope (a page or window loaded from its XAML).
        /// </summary>
        public object FindName(string name)
        {
            for (UIElement p = this; p != null; p = p.TreeParent)
            {
                var fe = p as FrameworkElement;
                if (fe != null && fe.NameScope != null)
                {
                    object found;
                    if (fe.NameScope.TryGetValue(name, out found))
                        return found;
                    return null;
                }
            }
            // not in any XAML namescope: look through the tree built in code
            UIElement top = this;
            // In Silverlight, FindName searches only a XAML namescope, so an element added in code
            // without registering it is not found. This stub goes on to search the whole tree from
            // the top by Name and returns the first match in depth-first order.
            while (top.TreeParent != null)
                top = top.TreeParent;
            return top.SelfAndDescendants().OfType<FrameworkElement>().FirstOrDefault(e => e.Name == name);
        }

        internal void RaiseBindingValidationError(ValidationErrorEventArgs e)
        {
            e.OriginalSource = this;
            for (UIElement el = this; el != null && !e.Handled; el = el.TreeParent)
            {
                var fe = el as FrameworkElement;
                if (fe == null)
                    continue;
                var h = fe.BindingValidationError;
                if (h != null)
                    h(fe, e);
            }
        }

        /// <summary>Raises Loaded, through the UI queue, on every element under root that is shown and not yet loaded.</summary>
        internal static void ScheduleLoaded(UIElement root)
        {
            Deployment.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (!root.IsLive)
                    return;
                foreach (var fe in root.SelfAndDescendants().OfType<FrameworkElement>().ToList())
                {
                    // Silverlight raises Loaded again each time an element joins a live tree after
                    // being removed. Here the flag keeps it to the first time only, so detaching
                    // and re-attaching an element never raises it again.
                    if (fe.loadedRaised)
                        continue;
                    fe.loadedRaised = true;
                    var h = fe.Loaded;
                    if (h != null)
                        h(fe, new RoutedEventArgs { OriginalSource = fe });
                }
            }));
        }

        public override string ToString()
        {
            return GetType().FullName;
        }
    }
}
