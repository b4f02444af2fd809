/*
 * Code-behind for a Silverlight user control; its constructor only builds the layout declared in
 * the matching XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Toolkit;
using Point = System.Windows.Point;

namespace IxteVel.UserControls.Zhifa
{
    public partial class ZhifaDiary : UserControl
    {
        public ZhifaDiary()
        {
            // Must run before any named element from the markup is used, since those fields stay
            // null until the XAML is loaded here.
            InitializeComponent();
        }
    }
}
