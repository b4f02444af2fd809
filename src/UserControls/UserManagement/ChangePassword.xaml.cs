/*
 * A dialog that changes the current user's password. On OK it reads the three password boxes and
 * asynchronously fetches session values. It checks the typed old password against the session's
 * password. It then sends an UPDATE for the row matching the session's user name. Only after the
 * update reports success does it write the new password back into the session and close with
 * DialogResult true. Cancel closes with false.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;


namespace IxteVel.UserControls.UserManagement
{
    public partial class ChangePassword : ChildWindow
    {
        public ChangePassword()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string OPassword;
            string NPassword;
            string APassword;
            OPassword = this.tex_Oldpassword.Password;
            NPassword = this.tex_Newpassword.Password;
            APassword = this.tex_ANewpassword.Password;

             // The handler reads E.Result[0] as the user name and E.Result[1] as the password, so
             // the first two keys must keep this order.
             ObservableCollection<string> strs;
             strs = new ObservableCollection<string>();
             strs.Add("UserName");
             strs.Add("Password");
             strs.Add("Role");
            strs.Add("Priv");
            NHSessionService.NHSessionServiceClient ss;
            DALNORELService.DALNORELServiceClient NHDS;
            ss = new NHSessionService.NHSessionServiceClient();
            NHDS = new DALNORELService.DALNORELServiceClient();
            // The handler is attached before getsessionsAsync is called at the end of the method.
            ss.getsessionsCompleted += new EventHandler<NHSessionService.getsessionsCompletedEventArgs>((object S, NHSessionService.getsessionsCompletedEventArgs E) =>
            {
                // A null result shows no message and leaves the dialog open.
                if (E.Result == null)
                { }
                else
                {

                    string password;
                    string name;
                    password = E.Result[1];
                    name = E.Result[0];
                    // The checks run in order and only the first failing one shows a message. A
                    // correct old password with an empty new one reports the empty case, not a
                    // mismatch.
                    if (OPassword != password) MessageBox.Show("旧密码错误");
                    else
                        if (NPassword.Length == 0) MessageBox.Show("新密码不能为空");
                        else if (APassword != NPassword) MessageBox.Show("两次密码不一致");
                        else
                        {
                            NHDS.ExcuteUpdateCompleted +=new EventHandler<DALNORELService.ExcuteUpdateCompletedEventArgs>((object S1,DALNORELService.ExcuteUpdateCompletedEventArgs E1)=>{
                                        // A transport error or a false result leaves the session
                                        // unchanged and the dialog open.
                                        if (E1.Error != null || !E1.Result) { MessageBox.Show("个人密码修改失败"); return; }
                                        MessageBox.Show("个人密码修改成功");
                                        ss.setsessionCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>((object S2, System.ComponentModel.AsyncCompletedEventArgs E2) =>
                                        {

                                        });
                                        // The setsession outcome is ignored, and the dialog closes
                                        // without waiting for it.
                                        ss.setsessionAsync("Password", NPassword);
                                        this.DialogResult = true;
                            });
                            NHDS.ExcuteUpdateAsync("UPDATE USERMANAGE.\"tab_User\" SET \"Password\"='" + EscapeSql(NPassword) + "' WHERE (\"UserName\"='" + EscapeSql(name) + "')");
                           
                           
                        }


                }
            });
            ss.getsessionsAsync(strs);
           
        }

        /// <summary>
        /// Doubles single quotes, so O'Neil becomes O''Neil. Null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

    }
}
