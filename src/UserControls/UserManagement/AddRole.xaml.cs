/*
 * Dialog that adds a role after checking that its name is unused. OK runs three chained service
 * calls on one client: a select by name, then, if nothing comes back, a lookup of the highest
 * RoleID, then an insert with that ID plus one. Each Completed handler is attached inside the
 * previous handler, just before its own call, so each step starts only after the last one returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;
using ESRI.ArcGIS.Client;


namespace IxteVel.UserControls.UserManagement
{
    public partial class AddRole : ChildWindow
    {
        public AddRole()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null passes
        /// through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string name = this.tbxRoleName.Text;
            string roledes = this.tbxRoleDescription.Text;

            // An empty name is refused without any service call.
            if (tbxRoleName.Text.Length == 0)
            {
                MessageBox.Show("角色名不能为空");
                tbxRoleName.Focus();
            }
            else
            {
                DALNORELServiceClient NHDS1 = new DALNORELServiceClient();
                NHDS1.ExcuteSelectCompleted += delegate(object S2, ExcuteSelectCompletedEventArgs E2)
                {
                    // A null result is taken to mean no role has this name.
                    if (E2.Result == null)
                    {
                        NHDS1.GetMaxIDCompleted += delegate(object S3, GetMaxIDCompletedEventArgs E3)
                        {
                            // Example: a highest RoleID of 7 gives the new role the ID 8.
                            int RoleID = E3.Result + 1;

                            NHDS1.ExcuteInsertCompleted += delegate(object S, ExcuteInsertCompletedEventArgs E)
                            {
                                // A service error or a false result shows a failure message and
                                // leaves the dialog open.
                                if (E.Error != null || !E.Result) { MessageBox.Show("角色添加失败"); return; }
                                MessageBox.Show("角色添加成功");
                                this.DialogResult = true;
                            };

                            // Values go in the table's column order: name, description, ID.
                            NHDS1.ExcuteInsertAsync("INSERT INTO USERMANAGE.\"tab_Role\" VALUES ('" + EscapeSql(name) + "','" + EscapeSql(roledes) + "','" + RoleID + "')");
                        };
                        
                        
                        NHDS1.GetMaxIDAsync("USERMANAGE", "tab_Role", "RoleID");
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("角色名已存在");
                    }
                };
                NHDS1.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Role\" WHERE (" + "\"Role\"='" + EscapeSql(name) + "')");


            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Turns the name box red while a binding validation error is present and white once it
        /// clears.
        /// </summary>
        private void tex_RoleName_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            if (e.Action == ValidationErrorEventAction.Added)
            {
                this.tbxRoleName.Background = new SolidColorBrush(Colors.Red);
            }
            else if (e.Action == ValidationErrorEventAction.Removed)
            {
                this.tbxRoleName.Background = new SolidColorBrush(Colors.White);
            }
        }
    }
}
