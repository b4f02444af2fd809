/*
 * Deletes the project row whose name is typed into this child window by sending a delete statement
 * to the data service, then closes the dialog with true once the service reports success; Cancel
 * closes it with false.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.DataManagement
{
    public partial class ProjectDelete : ChildWindow
    {
        public ProjectDelete()
        {
            InitializeComponent();

        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DALNORELServiceClient       aDALNORELServiceClient = new DALNORELServiceClient();
            // The handler is attached before the async call starts; an error or a false result
            // shows the failure message and leaves the dialog open.
            aDALNORELServiceClient.ExcuteDeleteCompleted += (S, E) =>
            {
                if (E.Error != null || !E.Result)
                {
                    MessageBox.Show(@"项目删除失败！");
                    return;
                }
                DialogResult = true;
                MessageBox.Show(@"项目删除成功！");
            };
            // Null text becomes empty, and each quote is doubled, so O'Neil becomes O''Neil inside
            // the quoted literal.
            string safeProjectName = (this.projectName.Text ?? string.Empty).Replace("'", "''");
            aDALNORELServiceClient.ExcuteDeleteAsync(@"delete from metadata.""tabProject"" where (""ProjectName""='" + safeProjectName + "')");
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
