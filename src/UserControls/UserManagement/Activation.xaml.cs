/*
 * Shows one user's record in a dialog and lets the operator activate or delete that user. The
 * constructor queries the user table by the given name and fills the text fields from fixed column
 * positions. It then runs a second query that looks up a role by the id in column 4 and shows the
 * result in the Department field. One button sets the user's status by id and another deletes the
 * row. Each closes the dialog with true on success and false otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;
using System.Collections.ObjectModel;
using System.Net.NetworkInformation;
namespace IxteVel.UserControls.UserManagement
{
    public partial class Activation : ChildWindow
    {
        private string username;

        public Activation(String s)
        {
            InitializeComponent();
            username = s;
            DALNORELServiceClient NHDSA = new DALNORELServiceClient();
            // If several rows match, each overwrites the fields, so the last row is what remains
            // shown.
            NHDSA.ExcuteSelectCompleted += (S, E) =>
            {
                foreach (ObservableCollection<string> oc in E.Result)
                {
                    // Columns are read by position from SELECT *, so this mapping depends on the
                    // table's column order. Index 4 holds the role id used below.
                    this.tex_UserID.Text = oc[0];
                    this.tex_UserName.Text = oc[1];
                    this.tex_UserDescription.Text = oc[5];
                    this.tex_RealName.Text = oc[6];
                    this.tex_Postion.Text = oc[7];
                    this.Male.Text = oc[8];
                    this.tex_Tel.Text = oc[9];
                    NHDSA.ExcuteSelectsCompleted += (S1, E1) =>
                    {
                        // Only the first cell of the first returned row is shown.
                        this.Department.Text = E1.Result[0][0];
                    };
                    NHDSA.ExcuteSelectsAsync("SELECT \"Role\" FROM USERMANAGE.\"tab_Role\" WHERE (\"RoleID\"='" + EscapeSql(oc[4]) + "')");
                }
            };
            NHDSA.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_User\" WHERE (\"UserName\"='" + EscapeSql(username) + "') ORDER BY \"UserId\" ASC");
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            // The id comes from the field the constructor's query filled.
            string userID = this.tex_UserID.Text;
            NHDS.ExcuteUpdateCompleted += (S, E) =>
            {
                // Success needs both no call error and a true result from the service. Anything
                // else shows a retry message and closes with false.
                if (E.Error == null && E.Result)
                {
                    MessageBox.Show("用户激活成功");
                    this.DialogResult = true;
                }
                else
                {
                    MessageBox.Show("用户激活失败，请重试");
                    this.DialogResult = false;
                }
            };
            // Sets Status to the literal 'action' for the row with this id.
            NHDS.ExcuteUpdateAsync("UPDATE USERMANAGE.\"tab_User\" SET \"Status\" = 'action' WHERE (\"UserId\"= '" + EscapeSql(userID) + "')");

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing with false reports that nothing was changed.
            this.DialogResult = false;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            string userID = tex_UserID.Text;
            NHDS.ExcuteDeleteCompleted += (S, E) =>
            {
                // Same success rule as activation: no error and a true result.
                if (E.Error == null && E.Result)
                {
                    MessageBox.Show("用户删除成功");
                    this.DialogResult = true;
                }
                else
                {
                    MessageBox.Show("用户删除失败，请重试");
                    this.DialogResult = false;
                }
            };
            NHDS.ExcuteDeleteAsync("DELETE FROM USERMANAGE.\"tab_User\" WHERE (\"UserId\"= '" + EscapeSql(userID) + "')");
        }
    }
}
