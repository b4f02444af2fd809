// Stand-in for Silverlight's basic controls (System.Windows.Controls and .Primitives):
// Control, ContentControl, UserControl, panels, Border, ScrollViewer, text and button
// controls, Image, Slider. Headless: they hold their state and raise their events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public enum Orientation { Vertical = 0, Horizontal = 1 }

    public enum ScrollBarVisibility { Disabled = 0, Auto = 1, Hidden = 2, Visible = 3 }



    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(Control), new PropertyMetadata(true));

        /// <summary>The element that has the keyboard focus (stand-in: one per application).</summary>
        internal static Control Focused;

        /// <summary>
        /// IsEnabled gives only the value set on this control, so a disabled parent does not make
        /// it false as it does in Silverlight; IsEnabledInTree walks the parents for that.
        /// </summary>
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        public event DependencyPropertyChangedEventHandler IsEnabledChanged;

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == IsEnabledProperty)
            {
                var h = IsEnabledChanged;
                if (h != null)
                    h(this, new DependencyPropertyChangedEventArgs(dp, oldValue, newValue));
            }
        }

        /// <summary>
        /// These are plain properties here, not dependency properties as in Silverlight, so setting
        /// them raises no ValueChanged and change callbacks never see them.
        /// </summary>
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
        public Brush BorderBrush { get; set; }
        public Thickness BorderThickness { get; set; }
        public Thickness Padding { get; set; }
        public HorizontalAlignment HorizontalContentAlignment { get; set; }

        public bool Focus()
        {
            // Only this control's own IsEnabled and Visibility are checked here; Silverlight also
            // needs IsTabStop and the control to be in the live visual tree.
            if (!IsEnabled || Visibility != Visibility.Visible)
                return false;
            if (Focused == this)
                return true;
            var old = Focused;
            Focused = this;
            if (old != null)
                old.OnLostFocus();
            OnGotFocus();
            return true;
        }

        internal virtual void OnGotFocus() { RaiseGotFocus(); }
        internal virtual void OnLostFocus() { RaiseLostFocus(); }

        /// <summary>Whether this control and every control above it is enabled.</summary>
        internal bool IsEnabledInTree
        {
            get
            {
                for (UIElement e = this; e != null; e = e.TreeParent)
                {
                    var c = e as Control;
                    if (c != null && !c.IsEnabled)
                        return false;
                }
                return true;
            }
        }
    }

    public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);

    public class ContentControl : Control
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(object), typeof(ContentControl), null);

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public DataTemplate ContentTemplate { get; set; }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            if (dp == ContentProperty)
            {
                DetachChild(oldValue);
                AttachChild(newValue);
            }
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == ContentProperty)
                OnContentChanged(oldValue, newValue);
        }

        protected virtual void OnContentChanged(object oldContent, object newContent) { }

        internal override IEnumerable<UIElement> TreeChildren
        {
            get
            {
                var el = Content as UIElement;
                return el == null ? Enumerable.Empty<UIElement>() : new[] { el };
            }
        }
    }

    public class UserControl : Control
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(UIElement), typeof(UserControl), null);

        public UIElement Content
        {
            get { return (UIElement)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            if (dp == ContentProperty)
            {
                DetachChild(oldValue);
                AttachChild(newValue);
            }
            base.OnValueChanged(dp, oldValue, newValue);
        }

        internal override IEnumerable<UIElement> TreeChildren
        {
            get { return Content == null ? Enumerable.Empty<UIElement>() : new[] { Content }; }
        }
    }

    /// <summary>Children of a panel: adding links the child into the tree.</summary>
    public sealed class UIElementCollection : Collection<UIElement>
    {
        private readonly UIElement owner;

        internal UIElementCollection(UIElement owner) { this.owner = owner; }

        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            owner.AttachChild(item);
        }

        protected override void SetItem(int index, UIElement item)
        {
            owner.DetachChild(this[index]);
            base.SetItem(index, item);
            owner.AttachChild(item);
        }

        protected override void RemoveItem(int index)
        {
            var old = this[index];
            base.RemoveItem(index);
            owner.DetachChild(old);
        }

        protected override void ClearItems()
        {
            var old = this.ToList();
            base.ClearItems();
            foreach (var o in old)
                owner.DetachChild(o);
        }
    }

    public abstract class Panel : FrameworkElement
    {
        private readonly UIElementCollection children;

        protected Panel() { children = new UIElementCollection(this); }

        public UIElementCollection Children { get { return children; } }

        public Brush Background { get; set; }

        internal override IEnumerable<UIElement> TreeChildren { get { return children; } }
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public class Canvas : Panel { }

    public class RowDefinition : DependencyObject
    {
        public GridLength Height { get; set; } = new GridLength(1, GridUnitType.Star);
        public double MinHeight { get; set; }
        public double MaxHeight { get; set; } = double.PositiveInfinity;
    }

    public class ColumnDefinition : DependencyObject
    {
        public GridLength Width { get; set; } = new GridLength(1, GridUnitType.Star);
        public double MinWidth { get; set; }
        public double MaxWidth { get; set; } = double.PositiveInfinity;
    }

    public sealed class RowDefinitionCollection : Collection<RowDefinition> { }

    public sealed class ColumnDefinitionCollection : Collection<ColumnDefinition> { }

    /// <summary>A grid: its rows and columns are kept, its cells are not laid out.</summary>
    public class Grid : Panel
    {
        /// <summary>
        /// Row, column and spans are kept in this static table rather than as attached dependency
        /// properties as in Silverlight, so GetValue and ValueChanged never see them.
        /// </summary>
        private static readonly Dictionary<UIElement, int[]> cells = new Dictionary<UIElement, int[]>();
        private readonly RowDefinitionCollection rows = new RowDefinitionCollection();
        private readonly ColumnDefinitionCollection columns = new ColumnDefinitionCollection();

        public RowDefinitionCollection RowDefinitions { get { return rows; } }
        public ColumnDefinitionCollection ColumnDefinitions { get { return columns; } }
        public bool ShowGridLines { get; set; }

        private static int[] Cell(UIElement element)
        {
            int[] c;
            lock (cells)
                if (!cells.TryGetValue(element, out c))
                    cells[element] = c = new[] { 0, 0, 1, 1 };
            return c;
        }

        public static void SetRow(FrameworkElement element, int value) { Cell(element)[0] = value; }
        public static void SetColumn(FrameworkElement element, int value) { Cell(element)[1] = value; }
        public static void SetRowSpan(FrameworkElement element, int value) { Cell(element)[2] = value; }
        public static void SetColumnSpan(FrameworkElement element, int value) { Cell(element)[3] = value; }
        public static int GetRow(FrameworkElement element) { return Cell(element)[0]; }
        public static int GetColumn(FrameworkElement element) { return Cell(element)[1]; }
        public static int GetRowSpan(FrameworkElement element) { return Cell(element)[2]; }
        public static int GetColumnSpan(FrameworkElement element) { return Cell(element)[3]; }
    }

    public class Border : FrameworkElement
    {
        private UIElement child;

        public UIElement Child
        {
            get { return child; }
            set
            {
                DetachChild(child);
                child = value;
                AttachChild(value);
            }
        }

        public Brush Background { get; set; }
        public Brush BorderBrush { get; set; }
        public Thickness BorderThickness { get; set; }
        public CornerRadius CornerRadius { get; set; }
        public Thickness Padding { get; set; }

        internal override IEnumerable<UIElement> TreeChildren
        {
            get { return child == null ? Enumerable.Empty<UIElement>() : new[] { child }; }
        }
    }

    public class ScrollViewer : ContentControl
    {
        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; } = ScrollBarVisibility.Disabled;
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; } = ScrollBarVisibility.Visible;
    }

    public sealed class TextBlock : FrameworkElement
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(TextBlock), new PropertyMetadata(""));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value ?? ""); }
        }

        public Brush Foreground { get; set; }
        public TextWrapping TextWrapping { get; set; } = TextWrapping.NoWrap;
        public Thickness Padding { get; set; }
    }


    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public sealed class TextChangedEventArgs : RoutedEventArgs { }

    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(TextBox), new PropertyMetadata(""));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value ?? ""); }
        }

        public event TextChangedEventHandler TextChanged;

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == TextProperty)
            {
                var h = TextChanged;
                if (h != null)
                    h(this, new TextChangedEventArgs { OriginalSource = this });
            }
        }

        public bool IsReadOnly { get; set; }
        public bool AcceptsReturn { get; set; }
        public TextWrapping TextWrapping { get; set; } = TextWrapping.NoWrap;
        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; }

    }

    public sealed class PasswordBox : Control
    {
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.Register("Password", typeof(string), typeof(PasswordBox), new PropertyMetadata(""));

        public string Password
        {
            get { return (string)GetValue(PasswordProperty); }
            set { SetValue(PasswordProperty, value ?? ""); }
        }

        public event RoutedEventHandler PasswordChanged;

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == PasswordProperty)
            {
                var h = PasswordChanged;
                if (h != null)
                    h(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

    }

    public class Button : ButtonBase { }

    public class HyperlinkButton : ButtonBase
    {
        public Uri NavigateUri { get; set; }
        public string TargetName { get; set; }

        protected override void OnClick()
        {
            base.OnClick();
            if (NavigateUri != null)
            {
                if (TargetName != null)
                    System.Windows.Browser.HtmlPage.Window.Navigate(NavigateUri, TargetName);
                else
                    System.Windows.Browser.HtmlPage.Window.Navigate(NavigateUri);
            }
        }
    }

    public class CheckBox : ToggleButton { }

    public sealed class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
    }

    public class Slider : RangeBase
    {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
    }

    public class RichTextBox : Control { }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;


        /// <summary>What a press and release of the button does: raise Click.</summary>
        protected virtual void OnClick()
        {
            var h = Click;
            if (h != null)
                h(this, new RoutedEventArgs { OriginalSource = this });
        }

        /// <summary>A user's click (stand-in hook used by the host).</summary>
        internal void PerformClick()
        {
            // No IsEnabled or IsEnabledInTree check is made, so a disabled button still raises
            // Click here, while Silverlight ignores clicks on a disabled button.
            Focus();
            OnClick();
        }
    }

    public class ToggleButton : ButtonBase
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ToggleButton), new PropertyMetadata(false));

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }


        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;

        protected override void OnClick()
        {
            OnToggle();
            base.OnClick();
        }

        protected virtual void OnToggle()
        {
            // There is no IsThreeState here, so a click never gives null, and from null it goes to
            // true.
            IsChecked = IsChecked != true;
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == IsCheckedProperty)
            {
                var v = (bool?)newValue;
                // A null IsChecked raises Unchecked here, where Silverlight raises Indeterminate.
                var h = v == true ? Checked : Unchecked;
                if (h != null)
                    h(this, new RoutedEventArgs { OriginalSource = this });
            }
        }
    }

    public abstract class RangeBase : Control
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double), typeof(RangeBase), new PropertyMetadata(0.0));

        /// <summary>
        /// Value is stored as set, not coerced into Minimum..Maximum, and no ValueChanged event is
        /// raised, unlike Silverlight's RangeBase.
        /// </summary>
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double Minimum { get; set; }
        public double Maximum { get; set; } = 1;
    }
}
