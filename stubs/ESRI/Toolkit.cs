// Stand-in for the map API's toolkit controls (ESRI.ArcGIS.Client.Toolkit): a toolbar of items
// raising ToolbarItemClicked with the item's index, a time slider over its Intervals raising
// ValueChanged when its Value changes, and the map's navigation and scale-line controls.
// Headless: nothing is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace ESRI.ArcGIS.Client.Toolkit
{
    /// <summary>An item of a toolbar; clicking it raises its toolbar's ToolbarItemClicked.</summary>
    public class ToolbarItem : ButtonBase
    {
        public string Text { get; set; }

        protected override void OnClick()
        {
            base.OnClick();
            ((Toolbar)Parent).OnItemClicked(this);
        }
    }

    public class ToolbarItemCollection : ObservableCollection<ToolbarItem>
    {
    }

    public class SelectedToolbarItemArgs : EventArgs
    {
        public SelectedToolbarItemArgs(ToolbarItem item, int index) { Item = item; Index = index; }

        public ToolbarItem Item { get; private set; }
        public int Index { get; private set; }
    }

    /// <summary>A toolbar: its Items are the items it shows.</summary>
    [ContentProperty("Items")]
    public class Toolbar : ItemsControl
    {
        public Toolbar() { Items = new ToolbarItemCollection(); }

        public new ToolbarItemCollection Items
        {
            get { return (ToolbarItemCollection)ItemsSource; }
            set { ItemsSource = value; }
        }

        public double MaxItemHeight { get; set; }
        public double MaxItemWidth { get; set; }

        public event EventHandler<SelectedToolbarItemArgs> ToolbarItemClicked;

        internal void OnItemClicked(ToolbarItem item)
        {
            if (ToolbarItemClicked != null)
                ToolbarItemClicked(this, new SelectedToolbarItemArgs(item, Items.IndexOf(item)));
        }
    }

    public class TimeSlider : Control
    {
        private TimeExtent value;

        public TimeExtent Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                if (ValueChanged != null)
                    ValueChanged(this, new ValueChangedEventArgs(value));
            }
        }

        public IEnumerable<DateTime> Intervals { get; set; }

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public class ValueChangedEventArgs : EventArgs
        {
            public ValueChangedEventArgs(TimeExtent newValue) { NewValue = newValue; }

            public TimeExtent NewValue { get; private set; }
        }
    }

    public class Navigation : Control
    {
        public Map Map { get; set; }
    }

    public class ScaleLine : Control
    {
        public Map Map { get; set; }
    }
}
