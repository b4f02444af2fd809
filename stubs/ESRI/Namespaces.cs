// Stand-in for the map API's Symbols and Projection namespaces, which client files import
// though they use nothing from them.

namespace ESRI.ArcGIS.Client.Symbols
{
    public abstract class Symbol
    {
    }
}

namespace ESRI.ArcGIS.Client.Projection
{
    public static class WebMercator
    {
    }
}
