// Stand-in for the map API's Map control (ESRI.ArcGIS.Client): its layers (initialized as they
// are added; the first extent is their full extent), the visible Extent, zooming and the time
// extent. Headless: nothing is drawn.
using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Markup;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    [ContentProperty("Layers")]
    public class Map : Control
    {
        public Map()
        {
            Layers = new LayerCollection();
            Layers.CollectionChanged += Layers_CollectionChanged;
        }

        public LayerCollection Layers { get; private set; }

        public Envelope Extent { get; set; }

        public TimeExtent TimeExtent { get; set; }

        /// <summary>Zooms about the extent's centre: a factor above 1 zooms in, below 1 out.</summary>
        public void Zoom(double factor)
        {
            double cx = (Extent.XMin + Extent.XMax) / 2, cy = (Extent.YMin + Extent.YMax) / 2;
            double w = (Extent.XMax - Extent.XMin) / factor / 2, h = (Extent.YMax - Extent.YMin) / factor / 2;
            Extent = new Envelope(cx - w, cy - h, cx + w, cy + h);
        }

        public void ZoomTo(Geometry.Geometry geometry)
        {
            Extent = geometry.Extent;
        }

        private void Layers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems == null)
                return;
            foreach (Layer l in e.NewItems)
                l.Initialize();
            if (Extent == null)
                Extent = Layers.GetFullExtent();
        }
    }
}
