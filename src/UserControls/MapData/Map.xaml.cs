/*
 * Shows a map with a time slider and a query toolbar. The constructor starts the slider at the
 * first instant of 2004 UTC, the slider's Loaded handler gives it monthly stops, and each slider
 * change copies the new extent to the map's TimeExtent. Once the map loads, the toolbar is bound
 * to it and to the layer named "selectionLayer", and its query results appear in infoShow. A
 * mouse-down on the map opens a context menu at the click position measured against grdMap.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Symbols;
using System.Windows.Browser;

using IxteVel.UserControls;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using System.Windows.Controls.Primitives;
using System.Net.NetworkInformation;
using System.Json;
using ESRI.ArcGIS.Client.Toolkit;
using System.Windows.Controls.DataVisualization.Charting;

namespace IxteVel.UserControls.MapData
{
    public partial class Map : UserControl
    {
        public Map()
        {
            InitializeComponent();


            DateTime t1 = new DateTime(2004, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Built from one DateTime, the starting extent is a single instant rather than a
            // range.
            TimeExtent te = new TimeExtent(t1);
            timeSlider1.Value = te;
        }
        private void MouseMapDown(object sender, MouseButtonEventArgs e)
        {
            RichTextBox richtextbox=new RichTextBox();
            RTBContextMenu m = new RTBContextMenu(richtextbox,map);
            m.Show(e.GetPosition(grdMap ));
        }

        private void map_Loaded(object sender, RoutedEventArgs e)
        {
            this.nav_queryToolbar.map = map;
            nav_queryToolbar.layerName = "selectionLayer";
            nav_queryToolbar.onQueryFinish+=(s, args) =>
                {
                    infoShow.Text = args.info;
                };
        }

        private void timeSlider1_Loaded(object sender, RoutedEventArgs e)
        {
            List<DateTime> times = new List<DateTime>();

            // Adds twelve stops, the first day of each month from January to December 2004, all in
            // UTC.
            for (int i = 1; i <= 12; i++)
            {
                times.Add(new DateTime(2004, i, 1, 0, 0, 0, DateTimeKind.Utc));
            }

            timeSlider1.Intervals = times;
        }
        private void timeSlider1_ValueChanged(object sender, TimeSlider.ValueChangedEventArgs e)
        {
            map.TimeExtent = e.NewValue;
        }
    }
}
