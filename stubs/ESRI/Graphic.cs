// Stand-in for the map API's Graphic (ESRI.ArcGIS.Client): a feature on a graphics layer, its
// geometry, its attributes and whether it is selected.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client
{
    public class Graphic
    {
        public Graphic() { Attributes = new Dictionary<string, object>(); }

        public Geometry.Geometry Geometry { get; set; }
        public IDictionary<string, object> Attributes { get; private set; }
        public bool Selected { get; set; }

        public void Select() { Selected = true; }
        public void UnSelect() { Selected = false; }
    }
}
