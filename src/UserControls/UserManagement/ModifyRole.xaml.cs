/*
 * Dialog that edits a role's name and description, opened with the role's current name. The
 * constructor fetches that role's row and fills the boxes, keeping the RoleID in textBox1. OK
 * checks whether the new name is already taken, then updates the row keyed by that RoleID, so a
 * rename changes the existing row in place. Each OK click creates its own service client, so
 * Completed handlers do not pile up across clicks.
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
    public partial class ModifyRole : ChildWindow
    {
        public ModifyRole(string name)
        {
            InitializeComponent();
            // Stored before the query so the callback and OKButton_Click can compare against the
            // original name.
            rolename = name;
            DALNORELServiceClient NH = new DALNORELServiceClient();
            NH.ExcuteSelectCompleted += delegate(object S, ExcuteSelectCompletedEventArgs E)
            {
                tbxPrivName.Text = rolename;
                // Columns are read by position: 1 is the description and 2 the role ID, matching
                // the order AddRole inserts them.
                tbxPrivDescription.Text = E.Result[0][1];
                textBox1.Text = E.Result[0][2];

            };
            NH.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Role\" WHERE (" + "\"Role\"= '" + EscapeSql(rolename) + "')");
        }
        /// <summary>
        /// Name the dialog was opened with; it tells a real name clash apart from the role's own
        /// row.
        /// </summary>
        string rolename;

        /// <summary>
        /// Doubles single quotes so values fit inside quoted SQL literals; null passes through
        /// unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string roledes = this.tbxPrivDescription.Text;
            string rn = this.tbxPrivName.Text;

            // An empty name is refused without any service call.
            if (tbxPrivName.Text.Length == 0)
            {
                MessageBox.Show("角色名不能为空");
                tbxPrivName.Focus();
            }
            else
            {
                DALNORELServiceClient NHUP = new DALNORELServiceClient();
                NHUP.ExcuteSelectCompleted += delegate(object S1, ExcuteSelectCompletedEventArgs E1)
                {
                    // A row with the new name exists; it blocks the change only if the name was
                    // edited, because with an unchanged name the row found is this role itself.
                    if (E1.Result != null)
                    {
                        if (rn != rolename)
                        {
                            MessageBox.Show("角色名已存在，请重新修改");
                        }
                        else
                        {

                            NHUP.ExcuteUpdateCompleted += delegate(object S, ExcuteUpdateCompletedEventArgs E)
                            {
                                MessageBox.Show("角色修改成功");
                                this.DialogResult = true; ;
                            };
                            // The WHERE clause keys on RoleID rather than the name, so Role can
                            // change in the same statement.
                            NHUP.ExcuteUpdateAsync("UPDATE USERMANAGE.\"tab_Role\" SET \"RoleDescription\"='" + EscapeSql(roledes) + "',\"Role\"='" + EscapeSql(rn) + "' WHERE (\"RoleID\"='" + EscapeSql(textBox1.Text) + "')");
                        }
                    }
                    else
                    {
                        // No role holds the new name, so the same update as above goes ahead.
                        NHUP.ExcuteUpdateCompleted += delegate(object S, ExcuteUpdateCompletedEventArgs E)
                        {
                            MessageBox.Show("角色修改成功");
                            this.DialogResult = true; ;
                        };


                        NHUP.ExcuteUpdateAsync("UPDATE USERMANAGE.\"tab_Role\" SET \"RoleDescription\"='" + EscapeSql(roledes) + "',\"Role\"='" + EscapeSql(rn) + "' WHERE (\"RoleID\"='" + EscapeSql(textBox1.Text) + "')");


                    }


                };
                NHUP.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Role\" WHERE ("+"\"Role\"='"+EscapeSql(rn)+"')");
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
        private void tbxRoleName_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            if (e.Action == ValidationErrorEventAction.Added)
            {
                this.tbxPrivName.Background = new SolidColorBrush(Colors.Red);
            }
            else if (e.Action == ValidationErrorEventAction.Removed)
            {
                this.tbxPrivName.Background = new SolidColorBrush(Colors.White);
            }
            
        }

       

       

        
    }
}
