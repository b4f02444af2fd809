/*
 * Code-behind for a XAML user control; construction does nothing beyond InitializeComponent
 * loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using System.Windows.Printing;
using Microsoft.Win32;


namespace IxteVel.UserControls.Zhifa
{
    public partial class ZhifaVedio: UserControl
    {
 
        public ZhifaVedio()
        {
            InitializeComponent();
        }


    }
}
