using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace IxteVel.UserControls
{
    /// <summary>
    /// A menu shown in a Popup at a point. Under the menu body lies a transparent layer over the
    /// whole plug-in, so a click outside the body closes the menu.
    /// </summary>
    public abstract class ContextMenu
    {
        private Popup popup;

        public void Show(Point location)
        {
            FrameworkElement content = GetContent();
            content.HorizontalAlignment = HorizontalAlignment.Left;
            content.VerticalAlignment = VerticalAlignment.Top;
            content.Margin = new Thickness(location.X, location.Y, 0, 0);

            Canvas outside = new Canvas()
            {
                Name = "outside",
                Background = new SolidColorBrush(Colors.Transparent),
                Width = Application.Current.Host.Content.ActualWidth,
                Height = Application.Current.Host.Content.ActualHeight
            };
            outside.MouseLeftButtonDown += (s, e) => Close();

            Grid grid = new Grid();
            grid.Children.Add(outside);
            grid.Children.Add(content);
            popup = new Popup() { Child = grid };
            popup.IsOpen = true;
        }

        public void Close()
        {
            popup.IsOpen = false;
        }

        protected abstract FrameworkElement GetContent();
    }
}
