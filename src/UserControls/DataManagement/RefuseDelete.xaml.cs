/*
 * A child window that closes with a DialogResult of true when its OK button is clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxteVel.UserControls.DataManagement
{
    public partial class RefuseDelete : ChildWindow
    {
        public RefuseDelete()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
