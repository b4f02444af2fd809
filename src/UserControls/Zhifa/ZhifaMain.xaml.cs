/*
 * Code-behind for a XAML user control that only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxteVel.UserControls.Zhifa
{
    public partial class ZhifaMain : UserControl
    {
        public ZhifaMain()
        {
            InitializeComponent();
        }
    }
}
