/*
 * Builds a pop-up menu with three map navigation commands: zoom in, zoom out and zoom to full
 * extent. They are drawn as styled buttons over a bordered two-column grid. GetContent assembles
 * the visual tree. Each button's click handler acts on the map passed to the constructor and then
 * closes the menu. The map must be set before any button is clicked, since the handlers call it
 * directly.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

namespace IxteVel.UserControls
{
    public class RTBContextMenu : ContextMenu
    {
        private RichTextBox rtb;

        /// <summary>
        /// Every click handler calls into this map, so the constructor must receive a non-null one.
        /// </summary>
        private Map map;
        public RTBContextMenu(RichTextBox rtb, Map map)
        {
            this.rtb = rtb;
            this.map = map;
        }

        /// <summary>
        /// Creates a new element tree on each call rather than caching one. The result is a white
        /// bordered panel with a soft drop shadow that holds the grid.
        /// </summary>
        protected override FrameworkElement GetContent()
        {
            Border border = new Border()
            {
                BorderBrush = new SolidColorBrush(Color.FromArgb(0xff, 0xa7, 0xab, 0xb0)),
                BorderThickness = new Thickness(1),
                Background = new SolidColorBrush(Colors.White),
                Effect = new DropShadowEffect()
                {
                    BlurRadius = 3,
                    Color = Color.FromArgb(0xff, 230, 227, 236)
                }
            };
            Grid grid = new Grid()
            {
                Margin = new Thickness(1),
            };
            // Column 0 (25 wide) is the icon strip and column 1 (105 wide) holds the labels,
            // giving a menu body 130 pixels wide inside the 1-pixel margin.
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(25)
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(105)
            });

            // Neither rectangle sets a column, so both land in column 0: this one tints the icon
            // strip, and the next draws a 1-pixel divider at its right edge.
            grid.Children.Add(new Rectangle()
            {
                Fill = new SolidColorBrush(Color.FromArgb(0xff, 0xe9, 0xee, 0xee)),
            });
            grid.Children.Add(new Rectangle()
            {
                Fill = new SolidColorBrush(Color.FromArgb(0xff, 0xe2, 0xe4, 0xe7)),
                HorizontalAlignment = System.Windows.HorizontalAlignment.Right,
                Width = 1,
            });

            // The style comes from application resources; if the ContextMenuButton key is absent
            // or is not a Style, the as cast yields null and the button keeps its default look.
            Button bt = new Button()
            {
                Height = 22,
                Margin = new Thickness(0, 0, 0, 0),
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left,
                Style = Application.Current.Resources["ContextMenuButton"] as Style
            };
            bt.Click += new RoutedEventHandler(zoominbtnUp);
            // Spanning both columns lets the whole row, icon strip included, respond to clicks.
            Grid.SetColumnSpan(bt, 2);
            StackPanel panel = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
            };
            Image image = new Image()
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Width = 16,
                Height = 16,
                Margin = new Thickness(1, 0, 0, 0)
            };
            image.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Images/zoomin.png", UriKind.Relative));
            panel.Children.Add(image);

            // The 16-pixel left margin moves the label past the icon strip: 1 + 16 for the image
            // plus 16 here puts the text about 33 pixels in before any button padding, beyond the
            // 25-pixel column.
            TextBlock textBlock = new TextBlock()
            {
                Text = "Zoom in",
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Margin = new Thickness(16, 0, 0, 0),
            };
            panel.Children.Add(textBlock);
            bt.Content = panel;
            grid.Children.Add(bt);


            // Aligned to the top, margins of 0, 24 and 48 place the 22-high buttons in the same
            // grid cell one below another with a 2-pixel gap. Changing a button height means
            // changing these offsets too.
            bt = new Button()
            {
                Height = 22,
                Margin = new Thickness(0, 24, 0, 0),
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left,
                Style = Application.Current.Resources["ContextMenuButton"] as Style
            };
            bt.Click += new RoutedEventHandler(zoomoutbtnUp);
            Grid.SetColumnSpan(bt, 2);
            panel = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
            };
            image = new Image()
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Width = 16,
                Height = 16,
                Margin = new Thickness(1, 0, 0, 0)
            };
            image.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Images/zoomout.png", UriKind.Relative));
            panel.Children.Add(image);

            textBlock = new TextBlock()
            {
                Text = "Zoom out",
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Margin = new Thickness(16, 0, 0, 0),
            };
            panel.Children.Add(textBlock);
            bt.Content = panel;
            grid.Children.Add(bt);



            // Offset 48 places this third button directly after the second one's 24 + 22 = 46
            // pixels, keeping the same 2-pixel gap.
            bt = new Button()
            {
                Height = 22,
                Margin = new Thickness(0, 48, 0, 0),
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left,
                Style = Application.Current.Resources["ContextMenuButton"] as Style
            };
            bt.Click += new RoutedEventHandler(fullbtnUp);
            Grid.SetColumnSpan(bt, 2);
            panel = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
            };
            image = new Image()
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Width = 16,
                Height = 16,
                Margin = new Thickness(1, 0, 0, 0)
            };
            image.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Images/fullextent.png", UriKind.Relative));
            panel.Children.Add(image);

            textBlock = new TextBlock()
            {
                Text = "Full screen",
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Margin = new Thickness(16, 0, 0, 0),
            };
            panel.Children.Add(textBlock);
            bt.Content = panel;
            grid.Children.Add(bt);
            border.Child = grid;

            return border;
        }

        /// <summary>
        /// A zoom factor of 4 magnifies the current view fourfold.
        /// </summary>
        void zoominbtnUp(object sender, RoutedEventArgs e)
        {
            map.Zoom(4);
            // Closing after the command runs keeps the menu from lingering over the map.
            this.Close();
        }
        void zoomoutbtnUp(object sender, RoutedEventArgs e)
        {
            // A factor of 0.5 widens the view to twice its extent, so it is not the exact inverse
            // of zoom in's factor of 4.
            map.Zoom(0.5);
            this.Close();
        }
        void fullbtnUp(object sender, RoutedEventArgs e)
        {
            // GetFullExtent combines the extents of all map layers, so this fits every layer's
            // data in view.
            map.ZoomTo(map.Layers.GetFullExtent());
            this.Close();
        }
    }

}
