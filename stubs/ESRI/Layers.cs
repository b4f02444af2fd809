// Stand-in for the map API's layers (ESRI.ArcGIS.Client): a layer collection found by ID, a
// graphics layer holding graphics, and a feature layer that reads its features from its Url
// (a FeatureSet in ArcGIS JSON; a relative Url is taken from the folder the application's
// assembly was loaded from, as the plug-in takes it from the .xap's) when the map initializes it.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client
{
    public abstract class Layer : DependencyObject
    {
        public string ID { get; set; }

        /// <summary>The extent of everything the layer holds; null while it holds nothing.</summary>
        public virtual Envelope FullExtent
        {
            get { return null; }
        }

        /// <summary>Called by the map the layer is added to.</summary>
        public virtual void Initialize()
        {
        }
    }

    public class LayerCollection : ObservableCollection<Layer>
    {
        public Layer this[string id]
        {
            get { return this.FirstOrDefault(l => l.ID == id); }
        }

        public Envelope GetFullExtent()
        {
            return Envelope.Union(this.Select(l => l.FullExtent));
        }
    }

    public class GraphicCollection : ObservableCollection<Graphic>
    {
    }

    public class GraphicsLayer : Layer, IEnumerable<Graphic>
    {
        public GraphicsLayer() { Graphics = new GraphicCollection(); }

        public GraphicCollection Graphics { get; set; }

        public IEnumerable<Graphic> SelectedGraphics
        {
            get { return Graphics.Where(g => g.Selected); }
        }

        public override Envelope FullExtent
        {
            get { return Envelope.Union(Graphics.Select(g => g.Geometry.Extent)); }
        }

        public IEnumerator<Graphic> GetEnumerator() { return Graphics.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class FeatureLayer : GraphicsLayer
    {
        public string Url { get; set; }

        public override void Initialize()
        {
            string baseDir = Path.GetDirectoryName(Application.Current.GetType().Assembly.Location);
            foreach (Graphic g in FeatureSet.FromJson(File.ReadAllText(Path.Combine(baseDir, Url))).Features)
                Graphics.Add(g);
        }
    }
}
