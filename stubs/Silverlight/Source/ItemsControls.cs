// Stand-in for Silverlight's items controls (System.Windows.Controls, .Primitives):
// ItemsControl with Items/ItemsSource, Selector with SelectedIndex/SelectedItem and
// SelectionChanged, ComboBox, ListBox, TabControl/TabItem.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        public SelectionChangedEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }
        public IList AddedItems { get; private set; }
        public IList RemovedItems { get; private set; }
    }

    /// <summary>The items of an ItemsControl: its own list, or a copy of ItemsSource while that is set.</summary>
    public sealed class ItemCollection : Collection<object>
    {
        private readonly ItemsControl owner;
        private bool fromSource;

        internal ItemCollection(ItemsControl owner) { this.owner = owner; }

        internal void Reset(IEnumerable source)
        {
            fromSource = false;
            var old = this.ToList();
            Items.Clear();
            foreach (var o in old)
                owner.DetachChild(o);
            if (source != null)
                foreach (var o in source)
                {
                    Items.Add(o);
                    owner.AttachChild(o);
                }
            fromSource = source != null;
            owner.OnItemsChangedInternal();
        }

        private void CheckWritable()
        {
            if (fromSource)
                throw new InvalidOperationException("Operation not supported while ItemsSource is set.");
        }

        protected override void InsertItem(int index, object item)
        {
            CheckWritable();
            base.InsertItem(index, item);
            owner.AttachChild(item);
            owner.OnItemsChangedInternal();
        }

        protected override void SetItem(int index, object item)
        {
            CheckWritable();
            owner.DetachChild(this[index]);
            base.SetItem(index, item);
            owner.AttachChild(item);
            owner.OnItemsChangedInternal();
        }

        protected override void RemoveItem(int index)
        {
            CheckWritable();
            var old = this[index];
            base.RemoveItem(index);
            owner.DetachChild(old);
            owner.OnItemsChangedInternal();
        }

        protected override void ClearItems()
        {
            CheckWritable();
            var old = this.ToList();
            base.ClearItems();
            foreach (var o in old)
                owner.DetachChild(o);
            owner.OnItemsChangedInternal();
        }
    }

    public class ItemsControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ItemsControl), null);

        private readonly ItemCollection items;
        private INotifyCollectionChanged observed;

        public ItemsControl() { items = new ItemCollection(this); }

        public ItemCollection Items { get { return items; } }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == ItemsSourceProperty)
            {
                if (observed != null)
                    observed.CollectionChanged -= SourceCollectionChanged;
                observed = newValue as INotifyCollectionChanged;
                if (observed != null)
                    observed.CollectionChanged += SourceCollectionChanged;
                SourceReplaced = true;
                items.Reset((IEnumerable)newValue);
                SourceReplaced = false;
            }
        }

        private void SourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            items.Reset(ItemsSource);
        }

        /// <summary>True while the items are those of a new ItemsSource: a selection does not carry over to it.</summary>
        internal bool SourceReplaced;

        internal void OnItemsChangedInternal() { OnItemsChanged(); }

        internal virtual void OnItemsChanged() { }

        /// <summary>The text an item shows: its Content or Header when it is an item container, else ToString.</summary>
        internal string ItemText(object item)
        {
            if (item == null)
                return "";
            var cc = item as ContentControl;
            if (cc != null)
            {
                var ti = item as TabItem;
                if (ti != null)
                    return Convert.ToString(ti.Header);
                return Convert.ToString(cc.Content);
            }
            return item.ToString();
        }

        internal override IEnumerable<UIElement> TreeChildren
        {
            get { return items.OfType<UIElement>(); }
        }
    }

    /// <summary>Single selection over the items of an ItemsControl, shared by Selector and TabControl.</summary>
    internal sealed class SelectionState
    {
        private readonly ItemsControl owner;
        internal int Index = -1;
        internal object Item;
        internal Action<SelectionChangedEventArgs> Raise;
        internal Action<object, bool> MarkSelected;

        internal SelectionState(ItemsControl owner) { this.owner = owner; }

        internal void SelectIndex(int index)
        {
            if (index < -1 || index >= owner.Items.Count)
                throw new ArgumentOutOfRangeException("value");
            Change(index, index < 0 ? null : owner.Items[index]);
        }

        internal void SelectItem(object item)
        {
            int index = item == null ? -1 : owner.Items.IndexOf(item);
            if (index < 0)
                item = null;
            Change(index, item);
        }

        internal void ItemsChanged()
        {
            int index = Item == null || owner.SourceReplaced ? -1 : owner.Items.IndexOf(Item);
            if (index >= 0)
                Index = index;
            else
                Change(-1, null);
        }

        private void Change(int index, object item)
        {
            if (index == Index && Equals(item, Item))
                return;
            var old = Item;
            bool had = Index >= 0;
            Index = index;
            Item = item;
            if (MarkSelected != null)
            {
                if (had) MarkSelected(old, false);
                if (index >= 0) MarkSelected(item, true);
            }
            Raise(new SelectionChangedEventArgs(had ? new List<object> { old } : new List<object>(),
                                                index >= 0 ? new List<object> { item } : new List<object>()) { OriginalSource = owner });
        }
    }

    /// <summary>
    /// No drop-down here: unlike Silverlight's ComboBox, there is no IsDropDownOpen and no
    /// DropDownOpened or DropDownClosed event, so it only selects like any other Selector.
    /// </summary>
    public class ComboBox : Selector { }

    public class ListBoxItem : ContentControl
    {
        /// <summary>
        /// A plain property here: setting it does not select the item as it does in Silverlight. It
        /// is read only when the items change while nothing is selected (Selector.OnItemsChanged),
        /// and the selection writes it back on change.
        /// </summary>
        public bool IsSelected { get; set; }
    }

    public class ComboBoxItem : ListBoxItem { }

    public class TabItem : ContentControl
    {
        public object Header { get; set; }
        /// <summary>
        /// Only the TabControl's selection can set this here, where Silverlight lets code set
        /// IsSelected to select the tab.
        /// </summary>
        public bool IsSelected { get; internal set; }

        /// <summary>The content of a tab shows only while the tab is selected.</summary>
        internal override bool ShowsChild(UIElement child) { return IsSelected; }
    }

    public class TabControl : ItemsControl
    {
        private readonly SelectionState selection;

        public TabControl()
        {
            selection = new SelectionState(this)
            {
                Raise = e => { var h = SelectionChanged; if (h != null) h(this, e); },
                MarkSelected = (item, on) => { var ti = item as TabItem; if (ti != null) ti.IsSelected = on; }
            };
        }

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// SelectedIndex and SelectedItem are plain properties here, without the
        /// SelectedIndexProperty and SelectedItemProperty that Silverlight's TabControl has, so
        /// they cannot be set or bound through a dependency property.
        /// </summary>
        public int SelectedIndex
        {
            get { return selection.Index; }
            set { selection.SelectIndex(value); }
        }

        public object SelectedItem
        {
            get { return selection.Item; }
            set { selection.SelectItem(value); }
        }

        internal override void OnItemsChanged()
        {
            selection.ItemsChanged();
            // a tab control always shows a tab: the first one when nothing is selected
            if (selection.Index < 0 && Items.Count > 0)
                selection.SelectIndex(0);
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class Selector : ItemsControl
    {
        /// <summary>
        /// The selection lives in SelectionState, and these properties only mirror it after each
        /// change. SetValue on either of them here therefore does not select anything, unlike
        /// Silverlight, where setting the dependency property changes the selection.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register("SelectedIndex", typeof(int), typeof(Selector), new PropertyMetadata(-1));
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(Selector), null);

        private readonly SelectionState selection;

        protected Selector()
        {
            selection = new SelectionState(this)
            {
                Raise = e =>
                {
                    SetValue(SelectedIndexProperty, selection.Index);
                    SetValue(SelectedItemProperty, selection.Item);
                    var h = SelectionChanged;
                    if (h != null)
                        h(this, e);
                },
                MarkSelected = (item, on) => { var li = item as ListBoxItem; if (li != null) li.IsSelected = on; }
            };
        }

        public event SelectionChangedEventHandler SelectionChanged;

        public int SelectedIndex
        {
            get { return selection.Index; }
            set { selection.SelectIndex(value); }
        }

        public object SelectedItem
        {
            get { return selection.Item; }
            set { selection.SelectItem(value); }
        }

        /// <summary>The selected item (no SelectedValuePath here).</summary>
        public object SelectedValue
        {
            // Read-only here; in Silverlight, SelectedValue can also be set to select an item.
            get { return SelectedItem; }
        }

        internal override void OnItemsChanged()
        {
            selection.ItemsChanged();
            // an item container marked selected in XAML selects itself
            if (selection.Index < 0)
            {
                var marked = Items.OfType<ListBoxItem>().FirstOrDefault(i => i.IsSelected);
                if (marked != null)
                    selection.SelectItem(marked);
            }
        }
    }
}
