// Stand-in for the map API's geometry types (ESRI.ArcGIS.Client.Geometry): points, envelopes,
// polylines and polygons in map coordinates, each with its bounding Extent.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// Unlike the map API's geometries, these carry no SpatialReference, so coordinates are unioned
    /// and compared as plain numbers whatever their source.
    /// </summary>
    public abstract class Geometry
    {
        /// <summary>The bounding envelope; null for a geometry without points.</summary>
        public abstract Envelope Extent { get; }
    }

    public class MapPoint : Geometry
    {
        public MapPoint() { }
        public MapPoint(double x, double y) { X = x; Y = y; }

        public double X { get; set; }
        public double Y { get; set; }

        public override Envelope Extent
        {
            get { return new Envelope(X, Y, X, Y); }
        }
    }

    public class Envelope : Geometry
    {
        public Envelope() { }
        public Envelope(double xmin, double ymin, double xmax, double ymax)
        {
            XMin = xmin; YMin = ymin; XMax = xmax; YMax = ymax;
        }

        public double XMin { get; set; }
        public double YMin { get; set; }
        public double XMax { get; set; }
        public double YMax { get; set; }

        public override Envelope Extent
        {
            get { return this; }
        }

        /// <summary>The envelope covering both; either may be null.</summary>
        internal static Envelope Union(Envelope a, Envelope b)
        {
            if (a == null) return b;
            if (b == null) return a;
            return new Envelope(System.Math.Min(a.XMin, b.XMin), System.Math.Min(a.YMin, b.YMin),
                                System.Math.Max(a.XMax, b.XMax), System.Math.Max(a.YMax, b.YMax));
        }

        /// <summary>The envelope covering all; null for none.</summary>
        internal static Envelope Union(IEnumerable<Envelope> envelopes)
        {
            return envelopes.Aggregate((Envelope)null, Union);
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0},{1},{2},{3}", XMin, YMin, XMax, YMax);
        }
    }

    public class PointCollection : ObservableCollection<MapPoint>
    {
    }

    public class Polyline : Geometry
    {
        public Polyline() { Paths = new ObservableCollection<PointCollection>(); }

        public ObservableCollection<PointCollection> Paths { get; set; }

        public override Envelope Extent
        {
            get { return Envelope.Union(Paths.SelectMany(p => p).Select(p => p.Extent)); }
        }
    }

    public class Polygon : Geometry
    {
        public Polygon() { Rings = new ObservableCollection<PointCollection>(); }

        public ObservableCollection<PointCollection> Rings { get; set; }

        public override Envelope Extent
        {
            get { return Envelope.Union(Rings.SelectMany(r => r).Select(p => p.Extent)); }
        }
    }
}
