// Stand-in for the map API's FeatureSet (ESRI.ArcGIS.Client.Tasks): the features a map service
// returns, read from ArcGIS JSON ({"features":[{"geometry":{...},"attributes":{...}}]} with
// point x/y, polyline paths or polygon rings).
using System.Collections.Generic;
using System.Json;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    public class FeatureSet
    {
        public FeatureSet() { Features = new List<Graphic>(); }

        public IList<Graphic> Features { get; private set; }

        public static FeatureSet FromJson(string json)
        {
            FeatureSet set = new FeatureSet();
            foreach (JsonValue f in JsonValue.Parse(json)["features"])
            {
                Graphic g = new Graphic { Geometry = ReadGeometry(f["geometry"]) };
                foreach (KeyValuePair<string, JsonValue> a in (JsonObject)f["attributes"])
                    g.Attributes[a.Key] = a.Value == null ? null
                        : a.Value.JsonType == JsonType.String ? (string)a.Value
                        : a.Value.JsonType == JsonType.Number ? (double)a.Value
                        : (object)a.Value.ToString();
                set.Features.Add(g);
            }
            return set;
        }

        private static Geometry.Geometry ReadGeometry(JsonValue g)
        {
            if (g.ContainsKey("rings"))
            {
                Polygon polygon = new Polygon();
                foreach (JsonValue ring in g["rings"])
                    polygon.Rings.Add(ReadPoints(ring));
                return polygon;
            }
            if (g.ContainsKey("paths"))
            {
                Polyline polyline = new Polyline();
                foreach (JsonValue path in g["paths"])
                    polyline.Paths.Add(ReadPoints(path));
                return polyline;
            }
            // Anything without rings or paths is read as a point here, so a multipoint geometry,
            // which the map API reads as a MultiPoint, throws here on the missing x.
            return new MapPoint((double)g["x"], (double)g["y"]);
        }

        private static PointCollection ReadPoints(JsonValue points)
        {
            PointCollection pc = new PointCollection();
            foreach (JsonValue p in points)
                pc.Add(new MapPoint((double)p[0], (double)p[1]));
            return pc;
        }
    }
}
