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

    public enum ClickMode { Release = 0, Press = 1, Hover = 2 }

    public enum SelectionMode { Single = 0, Multiple = 1, Extended = 2 }

    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(Control), new PropertyMetadata(true));

        /// <summary>The element that has the keyboard focus (stand-in: one per application).</summary>
        internal static Control Focused;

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

        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
        public Brush BorderBrush { get; set; }
        public Thickness BorderThickness { get; set; }
        public Thickness Padding { get; set; }
        public double FontSize { get; set; } = 11;
        public FontFamily FontFamily { get; set; }
        public FontWeight FontWeight { get; set; }
        public FontStyle FontStyle { get; set; }
        public FontStretch FontStretch { get; set; }
        public HorizontalAlignment HorizontalContentAlignment { get; set; }
        public VerticalAlignment VerticalContentAlignment { get; set; }
        public bool IsTabStop { get; set; } = true;
        public int TabIndex { get; set; }
        public ControlTemplate Template { get; set; }

        public bool Focus()
        {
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

        public bool ApplyTemplate() { return false; }

        protected DependencyObject GetTemplateChild(string childName) { return null; }

        public virtual void OnApplyTemplate() { }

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

    public class Canvas : Panel
    {
        private static readonly Dictionary<UIElement, Point> positions = new Dictionary<UIElement, Point>();

        public static void SetLeft(UIElement element, double length) { var p = GetPos(element); p.X = length; positions[element] = p; }
        public static void SetTop(UIElement element, double length) { var p = GetPos(element); p.Y = length; positions[element] = p; }
        public static double GetLeft(UIElement element) { return GetPos(element).X; }
        public static double GetTop(UIElement element) { return GetPos(element).Y; }
        public static void SetZIndex(UIElement element, int value) { }

        private static Point GetPos(UIElement element)
        {
            Point p;
            positions.TryGetValue(element, out p);
            return p;
        }
    }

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
        public double HorizontalOffset { get; private set; }
        public double VerticalOffset { get; private set; }
        public void ScrollToHorizontalOffset(double offset) { HorizontalOffset = offset; }
        public void ScrollToVerticalOffset(double offset) { VerticalOffset = offset; }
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
        public double FontSize { get; set; } = 11;
        public FontFamily FontFamily { get; set; }
        public FontWeight FontWeight { get; set; }
        public FontStyle FontStyle { get; set; }
        public TextWrapping TextWrapping { get; set; } = TextWrapping.NoWrap;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.Left;
        public TextTrimming TextTrimming { get; set; }
        public Thickness Padding { get; set; }
        public double LineHeight { get; set; }
    }

    public enum TextTrimming { None = 0, WordEllipsis = 2 }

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
        public event RoutedEventHandler SelectionChanged;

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
        public int MaxLength { get; set; }
        public bool AcceptsReturn { get; set; }
        public TextWrapping TextWrapping { get; set; } = TextWrapping.NoWrap;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.Left;
        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; }
        public int SelectionStart { get; set; }
        public int SelectionLength { get; set; }
        public Brush SelectionBackground { get; set; }
        public Brush SelectionForeground { get; set; }

        public string SelectedText
        {
            get
            {
                int start = Math.Min(SelectionStart, Text.Length);
                return Text.Substring(start, Math.Min(SelectionLength, Text.Length - start));
            }
        }

        public void Select(int start, int length) { SelectionStart = start; SelectionLength = length; }
        public void SelectAll() { Select(0, Text.Length); }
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

        public char PasswordChar { get; set; } = '●';
        public int MaxLength { get; set; }
        public void SelectAll() { }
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

    public class RadioButton : ToggleButton
    {
        public string GroupName { get; set; }

        protected override void OnToggle()
        {
            IsChecked = true;
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == IsCheckedProperty && (bool?)newValue == true)
            {
                // the other buttons of the group (same GroupName, or same parent when none) go off
                UIElement top = this;
                while (top.TreeParent != null)
                    top = top.TreeParent;
                foreach (var rb in top.SelfAndDescendants().OfType<RadioButton>())
                {
                    if (rb == this || rb.IsChecked != true)
                        continue;
                    bool same = GroupName != null ? rb.GroupName == GroupName : rb.GroupName == null && rb.TreeParent == TreeParent;
                    if (same)
                        rb.IsChecked = false;
                }
            }
        }
    }

    public sealed class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
        public Stretch Stretch { get; set; } = Stretch.Uniform;
        public event EventHandler<ExceptionRoutedEventArgs> ImageFailed;
    }

    public class Slider : RangeBase
    {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public bool IsDirectionReversed { get; set; }
    }

    public class RichTextBox : Control
    {
        public bool IsReadOnly { get; set; }
        public TextWrapping TextWrapping { get; set; } = TextWrapping.Wrap;
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; }
        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }
    }

    public class ControlTemplate : FrameworkTemplate
    {
        public Type TargetType { get; set; }
    }

    public class ItemsPanelTemplate : FrameworkTemplate { }
}

namespace System.Windows
{
    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
        public Exception ErrorException { get; internal set; }
    }

    public struct FontWeight
    {
        internal int Weight;
        public override string ToString() { return Weight.ToString(); }
    }

    public static class FontWeights
    {
        public static FontWeight Normal { get { return new FontWeight { Weight = 400 }; } }
        public static FontWeight Bold { get { return new FontWeight { Weight = 700 }; } }
    }

    public struct FontStyle
    {
        internal int Style;
    }

    public static class FontStyles
    {
        public static FontStyle Normal { get { return new FontStyle { Style = 0 }; } }
        public static FontStyle Italic { get { return new FontStyle { Style = 2 }; } }
    }

    public struct FontStretch
    {
        internal int Stretch;
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        public ClickMode ClickMode { get; set; }
        public System.Windows.Input.ICommand Command { get; set; }
        public object CommandParameter { get; set; }

        /// <summary>What a press and release of the button does: raise Click.</summary>
        protected virtual void OnClick()
        {
            var h = Click;
            if (h != null)
                h(this, new RoutedEventArgs { OriginalSource = this });
            if (Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
        }

        /// <summary>A user's click (stand-in hook used by the host).</summary>
        internal void PerformClick()
        {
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

        public bool IsThreeState { get; set; }

        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;
        public event RoutedEventHandler Indeterminate;

        protected override void OnClick()
        {
            OnToggle();
            base.OnClick();
        }

        protected virtual void OnToggle()
        {
            if (IsChecked == true)
                IsChecked = IsThreeState ? (bool?)null : false;
            else
                IsChecked = IsChecked.HasValue;
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == IsCheckedProperty)
            {
                var v = (bool?)newValue;
                var h = v == true ? Checked : v == false ? Unchecked : Indeterminate;
                if (h != null)
                    h(this, new RoutedEventArgs { OriginalSource = this });
            }
        }
    }

    public abstract class RangeBase : Control
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double), typeof(RangeBase), new PropertyMetadata(0.0));

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double Minimum { get; set; }
        public double Maximum { get; set; } = 1;
        public double SmallChange { get; set; } = 0.1;
        public double LargeChange { get; set; } = 1;

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == ValueProperty)
            {
                var h = ValueChanged;
                if (h != null)
                    h(this, new RoutedPropertyChangedEventArgs<double>((double)oldValue, (double)newValue));
            }
        }
    }
}

namespace System.Windows
{
    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);

    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        public RoutedPropertyChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; }
        public T OldValue { get; private set; }
        public T NewValue { get; private set; }
    }
}
