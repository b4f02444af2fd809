/*
 * Code-behind for a XAML user control whose constructor only loads the markup; all layout and
 * content come from the associated XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using System.Windows.Printing;
using Microsoft.Win32;


namespace IxteVel.UserControls.Zhifa
{
    public partial class ZhifaPicture : UserControl
    {
        
       

        /// <summary>
        /// ZhifaPicture类声明
        /// </summary>
        public ZhifaPicture()
        {
            InitializeComponent();
        }
    }
}
