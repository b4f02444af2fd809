// Stand-in for the map API's Draw (ESRI.ArcGIS.Client): while enabled it turns what the user
// draws on its map, in the current DrawMode, into a geometry and raises DrawComplete. Headless,
// the plug-in host hands the drawn map points to HostDraw.
using System;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    public enum DrawMode
    {
        None,
        Point,
        Polyline,
        Polygon,
        Rectangle
    }

    public class DrawEventArgs : EventArgs
    {
        public Geometry.Geometry Geometry { get; internal set; }
    }

    public class Draw
    {
        /// <summary>The draw last enabled, while it stays enabled.</summary>
        private static Draw enabled;
        private bool isEnabled;

        public Draw(Map map) { Map = map; }

        public Map Map { get; set; }
        public DrawMode DrawMode { get; set; }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                if (value)
                    enabled = this;
                else if (enabled == this)
                    enabled = null;
            }
        }

        public event EventHandler<DrawEventArgs> DrawComplete;

        /// <summary>
        /// The host's "draw X Y [X Y ...]": the enabled draw builds its mode's geometry from the map
        /// points (Point: the first; Polygon: a closed ring; Rectangle: the envelope of the first
        /// two) and raises DrawComplete. False when no draw is enabled.
        /// </summary>
        public static bool HostDraw(double[] xy)
        {
            Draw draw = enabled;
            if (draw == null)
                return false;
            PointCollection points = new PointCollection();
            for (int i = 0; i + 1 < xy.Length; i += 2)
                points.Add(new MapPoint(xy[i], xy[i + 1]));

            Geometry.Geometry geometry = null;
            switch (draw.DrawMode)
            {
                case DrawMode.Point:
                    geometry = points[0];
                    break;
                case DrawMode.Polyline:
                    Polyline polyline = new Polyline();
                    polyline.Paths.Add(points);
                    geometry = polyline;
                    break;
                case DrawMode.Polygon:
                    MapPoint first = points[0], last = points[points.Count - 1];
                    if (first.X != last.X || first.Y != last.Y)
                        points.Add(new MapPoint(first.X, first.Y));
                    Polygon polygon = new Polygon();
                    polygon.Rings.Add(points);
                    geometry = polygon;
                    break;
                case DrawMode.Rectangle:
                    geometry = new Envelope(Math.Min(points[0].X, points[1].X), Math.Min(points[0].Y, points[1].Y),
                                            Math.Max(points[0].X, points[1].X), Math.Max(points[0].Y, points[1].Y));
                    break;
            }
            if (draw.DrawComplete != null)
                draw.DrawComplete(draw, new DrawEventArgs { Geometry = geometry });
            return true;
        }
    }
}
