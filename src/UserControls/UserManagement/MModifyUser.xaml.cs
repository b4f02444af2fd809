/*
 * A child window that loads one user's record by user name from a remote data service, fills the
 * edit fields, and lets the operator save changes or delete that user. The constructor starts a
 * user query. Its completion handler fills the fields and then starts a role query, whose handler
 * fills a role-name combo (comboBox2) and a matching role-ID combo (comboBox3). OKButton_Click
 * reads the role ID from comboBox3 at comboBox2's selected index, so the two lists must keep the
 * same order. Every call is asynchronous, and its completion handler sets DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using IxteVel.DALNORELService;
using System.Collections.Generic;
namespace IxteVel.UserControls.UserManagement
{
    public partial class MModifyUser : ChildWindow
    {
        /// <summary>
        /// Set from the constructor argument and used only as the filter of the initial user query.
        /// </summary>
        private string username;

        public MModifyUser(string s)
        {
            InitializeComponent();
            username = s;
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            NHDS.ExcuteSelectCompleted += delegate(object S, ExcuteSelectCompletedEventArgs E)
            {
                // Column positions read here are 0 ID, 1 user name, 2 password, 3 status, 4 role
                // ID, 5 description, 6 real name, 7 position, 8 gender and 9 telephone. The
                // password is shown only as asterisks of the same length, so a 6-character
                // password shows six asterisks.
                foreach (var row in E.Result)
                {
                    tex_UserID.Text = row[0];
                    tex_Password.Text = new string('*', row[2].Length);
                    tex_UserName.Text = row[1];
                    tex_UserDescription.Text = row[5];
                    tex_RealName.Text = row[6];
                    tex_Postion.Text = row[7];
                    // Any value other than the first gender literal selects index 1.
                    if (row[8] == "男")
                    {
                        comboBox1.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox1.SelectedIndex = 1;
                    }
                    tex_Tel.Text = row[9];
                    // "action" maps to index 0 and anything else to 1; OKButton_Click turns index
                    // 0 back into "action" and index 1 into "banned".
                    com_Status.SelectedIndex = row[3] == "action" ? 0 : 1;


                    // The role query is started inside the row loop, so this handler closes over
                    // row and can read the user's role ID from row[4].
                    NHDS.ExcuteSelectsCompleted += delegate(object S1, ExcuteSelectsCompletedEventArgs E1)
                    {
                        List<string> combox2 = new List<string>();
                        List<string> combox3 = new List<string>();
                        foreach (var row1 in E1.Result)
                        {
                            // Column 0 of each role row goes to the visible list and column 2 to
                            // the ID list in the same order, so index i in one matches index i in
                            // the other.
                            combox2.Add(row1[0]);
                            combox3.Add(row1[2]);
                        }
                        comboBox2.ItemsSource = combox2;
                        comboBox3.ItemsSource = combox3 ;
                        int roleId=int.Parse(row[4]);
                        // The loop does not stop at a match, so if several roles share the ID the
                        // last one is selected. If none match, comboBox2 stays unselected.
                        for (int i = 0; i < combox3.Count; i++)
                        {
                            if (int.Parse(combox3[i]) == roleId)
                             {
                                comboBox2.SelectedIndex = i;
                             }
                        }

                    };
                    NHDS.ExcuteSelectsAsync("SELECT * FROM USERMANAGE.\"tab_Role\" ORDER BY \"RoleID\" ASC");
                }
            };
            NHDS.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_User\" WHERE (\"UserName\"='" + EscapeSql(username) + "') ORDER BY \"UserId\" ASC"); 

        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil inside a quoted SQL literal.
            // Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string updateUserId = tex_UserID.Text;
            string updateDescription = tex_UserDescription.Text;
            string updateRealName = tex_RealName.Text;
            string updatePostion = tex_Postion.Text;
            string updateMale=null;
            if (comboBox1.SelectedIndex == 0)
            {
                updateMale = "男";
            }
            else
            {
                updateMale="女";
            }

            string updateTel = tex_Tel.Text;
            string updateStatus = null;
            if (com_Status.SelectedIndex == 0)
            {
                updateStatus = "action";
            }
            else
            {
                updateStatus = "banned";
            }

            // Takes the ID at the same index as the chosen role name, so index 2 gives the third
            // ID. With no role selected the index is -1 and the lookup throws.
            int updateRoleId = int.Parse(comboBox3.Items[comboBox2.SelectedIndex].ToString());
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            NHDS.ExcuteUpdateCompleted += delegate(object S, ExcuteUpdateCompletedEventArgs E)
            {
                // The dialog closes with true only when the call raised no error and the service
                // returned true. Otherwise it closes with false.
                if (E.Error == null && E.Result)
                {             
                    MessageBox.Show("用户修改成功");
                    this.DialogResult = true;
                }
                else
                {
                    MessageBox.Show("用户修改失败，请重试");
                    this.DialogResult = false;
                } 
            
            };
            // Gender and status are fixed literals and the role ID is an integer, so only the
            // free-text values pass through EscapeSql. The row is matched by the UserId in the ID
            // box.
            NHDS.ExcuteUpdateAsync("UPDATE USERMANAGE.\"tab_User\" SET \"UserDescription\"='" + EscapeSql(updateDescription) + "',\"RealName\"='" + EscapeSql(updateRealName) + "',\"Male\"='" + updateMale + "',\"Postion\"='" + EscapeSql(updatePostion) + "',\"Tel\"='" + EscapeSql(updateTel) + "',\"RoleID\"='" + updateRoleId + "',\"Status\" = '" + updateStatus + "' WHERE (\"UserId\"= '" + EscapeSql(updateUserId) + "')");


        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Deletes the user whose ID is in the ID box, with no confirmation step, and closes the
        /// dialog with the result.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            string deleteUserId = tex_UserID.Text;
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            NHDS.ExcuteDeleteCompleted += delegate(object S, ExcuteDeleteCompletedEventArgs E)
            {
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
            NHDS.ExcuteDeleteAsync("DELETE FROM USERMANAGE.\"tab_User\" WHERE (\"UserId\"= '" + EscapeSql(deleteUserId) + "')");
        }
    }
}
