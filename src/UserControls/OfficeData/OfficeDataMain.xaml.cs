/*
 * A user control that only loads its XAML, with no other code.
 */
using System.Windows.Controls;

namespace IxteVel.UserControls.OfficeData
{
    public partial class OfficeDataMain : UserControl
    {
        public OfficeDataMain()
        {
            InitializeComponent();
        }
    }
}
