// Stand-in for Silverlight's XAML: the XML namespaces that the run-time loader (XamlLoader) and
// the build step (XamlGen, which compiles this file too) resolve element types from.
using System.Collections.Generic;

namespace Silverlight.Hosting
{
    internal static class XamlNamespaces
    {
        public const string Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
        public const string Esri = "http://schemas.esri.com/arcgis/client/2009";

        /// <summary>The presentation, SDK and toolkit namespaces: a type of that name in a System.Windows* namespace.</summary>
        public static readonly HashSet<string> Presentation = new HashSet<string>
        {
            "http://schemas.microsoft.com/winfx/2006/xaml/presentation",
            "http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk",
            "http://schemas.microsoft.com/winfx/2006/xaml/presentation/toolkit",
            "http://schemas.microsoft.com/netfx/2009/xaml/presentation",
            "http://schemas.microsoft.com/client/2007",
        };

        /// <summary>Which namespace wins when two have a type of that name.</summary>
        public static readonly string[] Order = { "System.Windows.Controls", "System.Windows", "System.Windows.Controls.Primitives", "System.Windows.Media" };
    }
}
