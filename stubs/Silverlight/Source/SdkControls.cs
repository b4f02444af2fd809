// Stand-in for the Silverlight SDK/Toolkit controls the client uses (System.Windows.Controls):
// Label, DatePicker, Calendar, DataGrid (rows realized per item, template cells),
// DataPager, and System.Windows.Data.PagedCollectionView. Headless.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace System.Windows.Controls
{
    public class Label : ContentControl { }

    public class DatePicker : Control
    {
        public static readonly DependencyProperty SelectedDateProperty =
            DependencyProperty.Register("SelectedDate", typeof(DateTime?), typeof(DatePicker), null);

        public DateTime? SelectedDate
        {
            get { return (DateTime?)GetValue(SelectedDateProperty); }
            set { SetValue(SelectedDateProperty, value); }
        }


        public event EventHandler<SelectionChangedEventArgs> SelectedDateChanged;

        /// <summary>The date as the picker shows it, in the culture's short date format.</summary>
        public string Text
        {
            get
            {
                var d = SelectedDate;
                if (d == null)
                    return "";
                return d.Value.ToString("d", CultureInfo.CurrentCulture);
            }
            set
            {
                DateTime d;
                SelectedDate = DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
            }
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == SelectedDateProperty)
            {
                var h = SelectedDateChanged;
                if (h != null)
                    h(this, new SelectionChangedEventArgs(oldValue == null ? new List<object>() : new List<object> { oldValue },
                                                          newValue == null ? new List<object>() : new List<object> { newValue }) { OriginalSource = this });
            }
        }
    }



    public sealed class SelectedDatesCollection : ObservableCollection<DateTime>
    {
        internal SelectedDatesCollection() { }
    }

    public class Calendar : Control
    {
        public static readonly DependencyProperty SelectedDateProperty =
            DependencyProperty.Register("SelectedDate", typeof(DateTime?), typeof(Calendar), null);

        private readonly SelectedDatesCollection selectedDates = new SelectedDatesCollection();
        private bool syncing;

        public Calendar()
        {
            selectedDates.CollectionChanged += (s, e) =>
            {
                if (syncing)
                    return;
                syncing = true;
                SelectedDate = selectedDates.Count == 0 ? (DateTime?)null : selectedDates[0];
                syncing = false;
                RaiseSelectedDatesChanged(e.OldItems ?? new List<object>(), e.NewItems ?? new List<object>());
            };
        }

        public DateTime? SelectedDate
        {
            get { return (DateTime?)GetValue(SelectedDateProperty); }
            set { SetValue(SelectedDateProperty, value); }
        }

        public SelectedDatesCollection SelectedDates { get { return selectedDates; } }


        public event EventHandler<SelectionChangedEventArgs> SelectedDatesChanged;

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == SelectedDateProperty && !syncing)
            {
                syncing = true;
                // the one selected date replaces the old selection
                var removed = selectedDates.Cast<object>().ToList();
                selectedDates.Clear();
                if (newValue != null)
                    selectedDates.Add(((DateTime?)newValue).Value);
                syncing = false;
                RaiseSelectedDatesChanged(removed, newValue == null ? new List<object>() : new List<object> { newValue });
            }
        }

        private void RaiseSelectedDatesChanged(IList removed, IList added)
        {
            var h = SelectedDatesChanged;
            if (h != null)
                h(this, new SelectionChangedEventArgs(removed, added) { OriginalSource = this });
        }
    }





    public abstract class DataGridColumn : DependencyObject
    {
        public object Header { get; set; }
        public bool IsReadOnly { get; set; }

        /// <summary>Builds the element a row shows for this column.</summary>
        internal abstract FrameworkElement CreateCell();
    }

    public abstract class DataGridBoundColumn : DataGridColumn
    {
        public Binding Binding { get; set; }
    }

    public class DataGridTextColumn : DataGridBoundColumn
    {

        internal override FrameworkElement CreateCell()
        {
            var tb = new TextBlock();
            if (Binding != null)
                tb.SetBinding(TextBlock.TextProperty, Binding);
            return tb;
        }
    }

    public class DataGridTemplateColumn : DataGridColumn
    {
        public DataTemplate CellTemplate { get; set; }

        internal override FrameworkElement CreateCell()
        {
            return CellTemplate == null ? new TextBlock() : CellTemplate.LoadContent() as FrameworkElement;
        }
    }

    /// <summary>One realized row of a DataGrid: the item as DataContext, one cell element per column.</summary>
    public class DataGridRow : Control
    {
        internal readonly List<FrameworkElement> Cells = new List<FrameworkElement>();

        internal override IEnumerable<UIElement> TreeChildren { get { return Cells.Where(c => c != null); } }
    }

    public class DataGrid : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(DataGrid), null);
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(DataGrid), null);
        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register("SelectedIndex", typeof(int), typeof(DataGrid), new PropertyMetadata(-1));

        private readonly ObservableCollection<DataGridColumn> columns = new ObservableCollection<DataGridColumn>();
        internal readonly List<DataGridRow> Rows = new List<DataGridRow>();
        private INotifyCollectionChanged observed;
        private bool selecting;

        public DataGrid()
        {
            columns.CollectionChanged += (s, e) => Realize();
        }

        public ObservableCollection<DataGridColumn> Columns { get { return columns; } }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { Select(value == null ? -1 : Rows.FindIndex(r => Equals(r.DataContext, value))); }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { Select(value); }
        }

        public bool IsReadOnly { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;


        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == ItemsSourceProperty)
            {
                if (observed != null)
                    observed.CollectionChanged -= SourceChanged;
                observed = newValue as INotifyCollectionChanged;
                if (observed != null)
                    observed.CollectionChanged += SourceChanged;
                Realize();
            }
            else if (!selecting && (dp == SelectedIndexProperty || dp == SelectedItemProperty))
            {
                // set through a binding or SetValue: keep index and item together
                if (dp == SelectedIndexProperty)
                    Select((int)newValue);
                else
                    SelectedItem = newValue;
            }
        }

        private void SourceChanged(object sender, NotifyCollectionChangedEventArgs e) { Realize(); }

        private void Select(int index)
        {
            if (index < -1 || index >= Rows.Count)
                index = -1;
            object item = index < 0 ? null : Rows[index].DataContext;
            object old = GetValue(SelectedItemProperty);
            int oldIndex = (int)GetValue(SelectedIndexProperty);
            if (index == oldIndex && Equals(item, old))
                return;
            selecting = true;
            SetValue(SelectedIndexProperty, index);
            SetValue(SelectedItemProperty, item);
            selecting = false;
            var h = SelectionChanged;
            if (h != null)
                h(this, new SelectionChangedEventArgs(oldIndex >= 0 ? new List<object> { old } : new List<object>(),
                                                      index >= 0 ? new List<object> { item } : new List<object>()) { OriginalSource = this });
        }

        /// <summary>Builds one row per item of ItemsSource, with a cell per column.</summary>
        private void Realize()
        {
            // The real DataGrid virtualizes rows and builds them only for visible items. This stub
            // builds a row and a cell per column for every item, and it rebuilds all of them on
            // any column or source change. The previous selection is then looked up again by item
            // equality.
            object selected = GetValue(SelectedItemProperty);
            foreach (var r in Rows)
                DetachChild(r);
            Rows.Clear();
            var source = ItemsSource;
            if (source != null)
            {
                var cols = columns.ToList();
                foreach (var item in source)
                {
                    var row = new DataGridRow { DataContext = item };
                    foreach (var col in cols)
                    {
                        var cell = col.CreateCell();
                        row.Cells.Add(cell);
                        row.AttachChild(cell);
                    }
                    Rows.Add(row);
                    AttachChild(row);
                }
            }
            int index = selected == null ? -1 : Rows.FindIndex(r => Equals(r.DataContext, selected));
            Select(index);
        }

        internal override IEnumerable<UIElement> TreeChildren { get { return Rows; } }
    }


    public class DataPager : Control
    {
        private IEnumerable source;
        private int pageSize;
        private int pageIndex = -1;

        public IEnumerable Source
        {
            get { return source; }
            set
            {
                source = value;
                var view = value as IPagedCollectionView;
                if (view != null && pageSize > 0)
                    view.PageSize = pageSize;
                pageIndex = value == null ? -1 : 0;
                if (view != null && value != null)
                    view.MoveToPage(0);
            }
        }

        public int PageSize
        {
            get { return pageSize; }
            set
            {
                pageSize = value;
                var view = source as IPagedCollectionView;
                if (view != null)
                    view.PageSize = value;
            }
        }

        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                if (source == null)
                    return;
                if (value < 0 || value >= Math.Max(1, PageCount))
                    throw new ArgumentOutOfRangeException("value");
                if (value == pageIndex)
                    return;
                var view = source as IPagedCollectionView;
                if (view != null)
                    view.MoveToPage(value);
                pageIndex = value;
                var h = PageIndexChanged;
                if (h != null)
                    h(this, EventArgs.Empty);
            }
        }

        /// <summary>How many items the source holds.</summary>
        public int ItemCount
        {
            get
            {
                var view = source as IPagedCollectionView;
                if (view != null)
                    return view.ItemCount;
                return source == null ? 0 : source.Cast<object>().Count();
            }
        }

        public int PageCount
        {
            get { return pageSize <= 0 ? (source == null ? 0 : 1) : (ItemCount + pageSize - 1) / pageSize; }
        }


        public event EventHandler<EventArgs> PageIndexChanged;
    }
}

namespace System.ComponentModel
{
    public interface IPagedCollectionView
    {
        int PageSize { get; set; }
        int PageIndex { get; }
        int ItemCount { get; }
        int TotalItemCount { get; }
        bool MoveToPage(int pageIndex);
    }
}

namespace System.Windows.Data
{
    /// <summary>A view over a collection that shows one page of it at a time.</summary>
    public sealed class PagedCollectionView : IEnumerable, INotifyCollectionChanged, IPagedCollectionView
    {
        private readonly List<object> all;
        private int pageSize;
        private int pageIndex;

        /// <summary>
        /// The toolkit's PagedCollectionView follows changes of a source that raises
        /// CollectionChanged. This stub copies the items once here, so items added to or removed
        /// from the source later never show up in the view.
        /// </summary>
        public PagedCollectionView(IEnumerable source)
        {
            all = source.Cast<object>().ToList();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; pageIndex = 0; Changed(); }
        }

        public int PageIndex { get { return pageIndex; } }

        public int ItemCount { get { return all.Count; } }

        public int TotalItemCount { get { return all.Count; } }

        /// <summary>
        /// Count is the number of items on the current page, and ItemCount is the total. For
        /// example, 7 items with PageSize 3 at page index 2 give a Count of 1.
        /// </summary>
        public int Count { get { return Page().Count(); } }

        public bool MoveToPage(int pageIndex)
        {
            this.pageIndex = pageIndex;
            Changed();
            return true;
        }

        private IEnumerable<object> Page()
        {
            return pageSize <= 0 ? all : all.Skip(pageIndex * pageSize).Take(pageSize);
        }

        private void Changed()
        {
            var h = CollectionChanged;
            if (h != null)
                h(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public IEnumerator GetEnumerator() { return Page().ToList().GetEnumerator(); }
    }
}
