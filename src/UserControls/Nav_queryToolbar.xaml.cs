/*
 * Lets the user select features of one map layer by drawing a point, line, polygon or rectangle,
 * and also offers zoom buttons. The first toolbar click creates a Draw tool on map and looks up
 * the layer named by layerName, so both properties must be set before that click. Each finished
 * drawing clears the old selection and selects every graphic whose extent meets the drawn shape.
 * It then reports the selected STATE_NAME values through onQueryFinish. Hit tests use each
 * feature's bounding envelope, not its exact outline, so a shape near a feature's corner can
 * select it without touching it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Toolkit;

namespace IxteVel.UserControls
{
    /// <summary>
    /// Carries the message text of a finished query to onQueryFinish handlers.
    /// </summary>
    public class QueryFinishEventArgs : EventArgs
    {
        private string _info;
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }
        public QueryFinishEventArgs(string info)
        {
            this.info = info;
        }
    }

    public partial class Nav_queryToolbar : UserControl
    {
        /// <summary>
        /// Raised after each completed drawing; skipped when no handler is attached.
        /// </summary>
        public event EventHandler<QueryFinishEventArgs> onQueryFinish;
        
        /// <summary>
        /// Null until the first toolbar click, and that null state is what triggers
        /// initDrawAndLayer.
        /// </summary>
        private Draw mouseDraw = null;
        private Map _map;
        public Map map
        {
            get { return _map; }
            set { _map = value; }
        }
        /// <summary>
        /// Graphics here are the ones tested and selected; it is null if layerName names no layer
        /// or a layer that is not a FeatureLayer.
        /// </summary>
        private FeatureLayer selectionLayer;
        private string _layerName;
        public string layerName
        {
            get { return _layerName; }
            set { _layerName = value; }
        }
        public Nav_queryToolbar()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs once, on the first toolbar click, so the Draw tool is bound to map before any mode
        /// is set on it.
        /// </summary>
        private void initDrawAndLayer()
        {
            mouseDraw = new Draw(map);
            mouseDraw.DrawComplete += mouseDraw_DrawComplete;
            selectionLayer = map.Layers[layerName] as FeatureLayer;
        }

        /// <summary>
        /// Called by the Draw tool when a shape is finished; mouseDraw.DrawMode still holds the
        /// mode that drew it, and featureWanted relies on it to cast the geometry.
        /// </summary>
        private void mouseDraw_DrawComplete(object sender, DrawEventArgs e)
        {
            ESRI.ArcGIS.Client.Geometry.Geometry mouse = e.Geometry;
            // Earlier picks are cleared first so the selection reflects only this shape.
            clearSelection();

            foreach (Graphic g in selectionLayer.Graphics)
            {
                if (featureWanted(g, mouse, mouseDraw.DrawMode))
                    g.Select();
            }

            // Header line, then each selected feature's STATE_NAME on its own line; with nothing
            // selected only the header is sent.
            StringBuilder hintInfo = new StringBuilder("查询到以下各州：");
            foreach (Graphic g in selectionLayer.SelectedGraphics)
            {
                hintInfo.AppendLine().Append(g.Attributes["STATE_NAME"]);
            }
            if (onQueryFinish != null)
                onQueryFinish(this, new QueryFinishEventArgs(hintInfo.ToString()));
        }


        /// <summary>
        /// Decides whether graphic g is hit by the drawn shape, judging g by its extent, whose four
        /// corners are listed clockwise from top-left.
        /// </summary>
        private bool featureWanted(Graphic g, ESRI.ArcGIS.Client.Geometry.Geometry mouse, DrawMode mode)
        {
            Envelope envelope = g.Geometry.Extent;
            List<System.Windows.Point> points = new List<System.Windows.Point>();
            points.Add(new System.Windows.Point(envelope.XMin, envelope.YMax));
            points.Add(new System.Windows.Point(envelope.XMax, envelope.YMax));
            points.Add(new System.Windows.Point(envelope.XMax, envelope.YMin));
            points.Add(new System.Windows.Point(envelope.XMin, envelope.YMin));

            switch (mode)
            {
                case DrawMode.Point:
                    MapPoint point = mouse as MapPoint;
                    return GeographicAlgorithm.crossPointRect(point, envelope);
                case DrawMode.Polyline:
                    Polyline polyline = mouse as Polyline;
                    // Only the first path is tested; each pair of consecutive vertices forms one
                    // segment, so n vertices give n-1 segments.
                    List<MapPoint> vertexs = polyline.Paths.First().ToList();
                    for (int i = 0; i <= vertexs.Count - 2; i++)
                    {
                        if (GeographicAlgorithm.crossLineRect(vertexs[i], vertexs[i + 1], envelope))
                            return true;
                    }
                    // Crossing no edge, the line lies wholly inside the extent or wholly outside it.
                    return GeographicAlgorithm.crossPointRect(vertexs[0], envelope);
                case DrawMode.Polygon:
                    Polygon polygon = mouse as Polygon;
                    vertexs = polygon.Rings.First().ToList(); //exterior ring
                    List<System.Windows.Point> polypoints = new List<System.Windows.Point>();
                    foreach (MapPoint v in vertexs)
                    {
                        polypoints.Add(new System.Windows.Point(v.X, v.Y));
                    }
                    // An extent corner inside the polygon catches a polygon that covers all or
                    // part of the feature's box.
                    foreach (System.Windows.Point p in points)
                    {
                        if (GeographicAlgorithm.IsPointInPolygon(p, polypoints.ToArray(), polypoints.Count))
                            return true;
                    }

                    // Ring edges that cross the extent catch partial overlaps where no corner of
                    // the extent lies inside the polygon.
                    for (int i = 0; i <= vertexs.Count - 2; i++)
                    {
                        if (GeographicAlgorithm.crossLineRect(vertexs[i], vertexs[i + 1], envelope))
                            return true;
                    }
                    // Crossing no edge and holding no corner, the polygon lies wholly inside the extent
                    // or wholly outside it.
                    return GeographicAlgorithm.crossPointRect(vertexs[0], envelope);
                // Example: a rectangle over X 0..10, Y 0..10 and an extent over X 2..8, Y -5..20
                // hold no extent corner inside the rectangle, yet the axis test below passes since
                // 0<=8, 2<=10, 0<=20 and -5<=10.
                case DrawMode.Rectangle:
                    Envelope rectangle = mouse as Envelope; // 在这种情况下，draw的图形都是envelope模式的
                    //判断g的四个顶点的几何信息是否包含于rectangle中
                    foreach (System.Windows.Point p in points)
                    {
                        if (GeographicAlgorithm.crossPointRect(new MapPoint(p.X, p.Y), rectangle))
                            return true;
                    }
                    // No corner inside, the rectangle may still lie inside the extent or cross it as a
                    // band: they meet where their ranges overlap on both axes.
                    return rectangle.XMin <= envelope.XMax && envelope.XMin <= rectangle.XMax
                        && rectangle.YMin <= envelope.YMax && envelope.YMin <= rectangle.YMax;
                // DrawMode.None and any other mode select nothing.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Buttons 0 to 3 pick a draw mode, 4 stops drawing and clears the selection, 5 and 6 zoom
        /// by factors 4 and 0.5, and 7 shows the full extent of all layers.
        /// </summary>
        private void esriTools_ToolbarItemClicked(object sender, SelectedToolbarItemArgs e)
        {
            // Lazy setup: map and layerName are read here, not at construction.
            if (this.mouseDraw == null)
                initDrawAndLayer();

            switch (e.Index)
            {
                case 0:
                    mouseDraw.DrawMode = DrawMode.Point;
                    break;
                case 1:
                    mouseDraw.DrawMode = DrawMode.Polyline;
                    break;
                case 2:
                    mouseDraw.DrawMode = DrawMode.Polygon;
                    break;
                case 3:
                    mouseDraw.DrawMode = DrawMode.Rectangle;
                    break;
                case 4:
                    mouseDraw.DrawMode = DrawMode.None;
                    clearSelection();
                    break;
                // Zoom buttons leave DrawMode unchanged, so an active drawing mode stays on after
                // zooming.
                case 5:
                    map.Zoom(4.0);
                    break;
                case 6:
                    map.Zoom(0.5);
                    break;
                case 7:
                    map.ZoomTo(map.Layers.GetFullExtent());
                    break;
                default:
                    // Any index other than 0 to 7 throws.
                    throw new NotImplementedException("错误！未定义的工具条按钮！");
            }
            //mouseDraw should be enabled if and only if a draw mode is selected
            mouseDraw.IsEnabled = !(mouseDraw.DrawMode == DrawMode.None);
        }

        /// <summary>
        /// Requires initDrawAndLayer to have run, since selectionLayer is set there.
        /// </summary>
        private void clearSelection()
        {
            foreach (Graphic g in selectionLayer)
            {
                g.UnSelect();
            }
        }
    }
}
