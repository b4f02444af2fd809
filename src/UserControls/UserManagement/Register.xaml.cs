/*
 * Runs the registration dialog: the constructor fills the role pickers from tab_Role, and the OK
 * handler validates the form, then chains three asynchronous service calls (a username lookup, a
 * max-id query and an insert), each started from the previous call's completion handler. The new
 * user is stored with the literal status banned, and the dialog closes with true only after the
 * insert completes. The other handlers reset the form or colour the name and password boxes on
 * binding errors.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.UserManagement
{
    public partial class Register : ChildWindow
    {
        public Register()
        {
            InitializeComponent();
            DALNORELServiceClient DALNOREL = new DALNORELServiceClient();
            // The completion handler is attached before the call starts so the result cannot be
            // missed.
            DALNOREL.ExcuteSelectCompleted += (S, E) =>
            {
                List<string> Role = new List<string>();
                List<string> RoleIDs = new List<string>();
                // A null result leaves both pickers empty; OKButton_Click then stops at its
                // SelectedIndex check.
                if (E.Result == null) return;
                foreach (ObservableCollection<string> item in E.Result)
                {
                    // Column 0 supplies the displayed role name and column 2 the role id; both
                    // lists are filled in the same order, so an index in one matches the other.
                    Role.Add(item[0]);
                    RoleIDs.Add(item[2]);
                }
                comboBox2.ItemsSource = Role;
                if (comboBox2.Items.Count > 0)
                {
                    comboBox2.SelectedIndex = 0;
                }
                // comboBox3 only holds the ids parallel to comboBox2; OKButton_Click reads it by
                // comboBox2's index.
                comboBox3.ItemsSource = RoleIDs;
            };
            // Only roles with RoleID greater than '1' are offered, in ascending RoleID order.
            DALNOREL.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Role\" WHERE \"RoleID\">'1' ORDER BY \"RoleID\" ASC");
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string UserName = tex_UserName.Text;
            string Password2 = tex_PasswoedAgain.Password;
            string Password = tex_Password.Password;
            string Postion = tex_Postion.Text;
            string RealName = tex_RealName.Text;
            string Tel = tex_Tel.Text;
            string UserDescription = tex_UserDescription.Text;
            string Male = null;
            // A new client per click means handlers attached on earlier clicks are not on this
            // one.
            DALNORELServiceClient NHDS1 = new DALNORELServiceClient();
            // With no role selected, e.g. when roles failed to load, the click does nothing.
            if (comboBox2.SelectedIndex == -1) return;
            if (comboBox1.SelectedIndex == 0)
            {
                Male = "男";
            }
            else
            {
                Male = "女";
            }
            // Reads the id at the same index as the selected role name; it is parsed before the
            // field checks, so a non-numeric id throws even when validation would have failed.
            int Role = int.Parse(comboBox3.Items[comboBox2.SelectedIndex].ToString());

            //验证用户名长度
            if (tex_UserName.Text.Length == 0)
            {
                MessageBox.Show("用户名不能为空");
                tex_UserName.Focus();

            }
            else if (Password.Length==0)
            {
                MessageBox.Show("密码不能为空");
                tex_Password.Focus();
            }
            else if ((Password2 != Password))
            {
                MessageBox.Show("两次密码不一致");
            }
            else
            {
                // A null lookup result is taken to mean the name is free; any non-null result is
                // reported as an existing name.
                NHDS1.ExcuteSelectCompleted += delegate(object S2, ExcuteSelectCompletedEventArgs E2)
                {
                    if (E2.Result == null)
                    {
                        NHDS1.GetMaxIDCompleted += delegate(object S3, GetMaxIDCompletedEventArgs E3)
                        {
                            // The new id is one past the current maximum, e.g. 41 becomes 42.
                            int UserId = E3.Result + 1;
                            NHDS1.ExcuteInsertCompleted += delegate(object S1, ExcuteInsertCompletedEventArgs E1)
                            {
                                MessageBox.Show("用户注册成功，请等待管理员审批通过后使用");
                                this.DialogResult = true;
                            };
                            // VALUES has no column list, so the order must match tab_User's column
                            // order; the account starts as banned, matching the message that an
                            // administrator must approve it. Male comes from a fixed literal, so
                            // it is not escaped.
                            NHDS1.ExcuteInsertAsync("INSERT INTO USERMANAGE.\"tab_User\" VALUES ('" + UserId + "','" + EscapeSql(UserName) + "','" + EscapeSql(Password) + "','banned','" + Role + "','" + EscapeSql(UserDescription) + "','" + EscapeSql(RealName) + "','" + EscapeSql(Postion) + "','" + Male + "','" + EscapeSql(Tel) + "')");
                        };
                        NHDS1.GetMaxIDAsync("USERMANAGE", "tab_User", "UserId");
                    }
                    else
                    {
                        MessageBox.Show("用户名已存在");
                    }
                };
                // The name check runs first; the max-id query and the insert only start from its
                // handler.
                NHDS1.ExcuteSelectAsync("SELECT \"UserName\" FROM USERMANAGE.\"tab_User\" WHERE (\"UserName\" = '" + EscapeSql(UserName) + "')");
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Clears every field and returns both pickers to their first entry.
            tex_PasswoedAgain.Password = "";
            tex_Password.Password = "";
            tex_Postion.Text = "";
            tex_RealName.Text = "";
            tex_Tel.Text = "";
            tex_UserDescription.Text = "";
            tex_UserName.Text = "";
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
        }

        private void tex_UserName_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            // Red on a new binding error, white once it is removed; other actions leave the colour
            // unchanged.
            if (e.Action.Equals(ValidationErrorEventAction.Added))
            {
                tex_UserName.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
            }
            else if (e.Action.Equals(ValidationErrorEventAction.Removed))
            {
                tex_UserName.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        private void tex_Password_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            if (e.Action.Equals(ValidationErrorEventAction.Added))
            {
                tex_Password.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
            }
            else if (e.Action.Equals(ValidationErrorEventAction.Removed))
            {
                tex_Password.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }
    }
}
