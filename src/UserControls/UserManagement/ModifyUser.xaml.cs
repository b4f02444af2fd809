/*
 * Shows the signed-in user's own details for editing and saves the changes. The constructor asks
 * the session service for several values and takes the first returned value as the user name. It
 * then loads that user's row joined with its role and fills the form from fixed column positions.
 * Confirming writes description, real name, position, sex and phone back to the row matched by
 * user name, and closes the dialog with the outcome.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;

namespace IxteVel.UserControls.UserManagement
{
    public partial class ModifyUser : ChildWindow
    {
        /// <summary>
        /// 修改用户信息窗口的构造函数
        /// </summary>
        public ModifyUser()
        {
            InitializeComponent();
            // Session keys to request; the handler reads index 0 of the reply as the user name,
            // which relies on UserName being first here.
            ObservableCollection<String> list = new ObservableCollection<String>();
            list.Add("UserName");
            list.Add("Password");
            list.Add("Role");
            list.Add("Priv");
            NHSessionService.NHSessionServiceClient sessionClient = new NHSessionService.NHSessionServiceClient();
            DALNORELService.DALNORELServiceClient NHDS=new DALNORELService.DALNORELServiceClient();
            sessionClient.getsessionsCompleted+=new EventHandler<NHSessionService.getsessionsCompletedEventArgs>((object S, NHSessionService.getsessionsCompletedEventArgs E) =>
            {
                if (E.Result == null)
                {
                    // A null reply leaves the form empty and skips the user lookup.
                    return;
                }
                string name=E.Result[0];
                NHDS.ExcuteSelectCompleted+= new EventHandler<DALNORELService.ExcuteSelectCompletedEventArgs>((object S1,DALNORELService.ExcuteSelectCompletedEventArgs E1)=>
                {
                    tex_UserName.Text=name;
                    // Fields are read by position from select *, so indices 5 to 10 follow the
                    // column order of the user table and then the role table; reordering either
                    // table shifts every field.
                    tex_UserDescription.Text=E1.Result[0][5];
                    tex_Postion.Text=E1.Result[0][7];
                    tex_RealName.Text = E1.Result[0][6];
                    tex_Tel.Text = E1.Result[0][9];
                    tex_Role.Text = E1.Result[0][10];
                    string sex=E1.Result[0][8];
                    // Any stored value other than 男 selects the second entry, including an empty
                    // one.
                    if(sex=="男")
                    {
                        comboBox1.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox1.SelectedIndex = 1;
                    }
                });
                NHDS.ExcuteSelectAsync("select * from USERMANAGE.\"tab_User\" left join USERMANAGE.\"tab_Role\" on  USERMANAGE.\"tab_User\".\"RoleID\"=USERMANAGE.\"tab_Role\".\"RoleID\" WHERE (USERMANAGE.\"tab_User\".\"UserName\"='"+EscapeSql(name)+"')");
            });
            sessionClient.getsessionsAsync(list);
        }

        /// <summary>
        /// 用户修改信息确认函数
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string username=this.tex_UserName.Text;
            string description=this.tex_UserDescription.Text;
            string realname=this.tex_RealName.Text;
            string position=this.tex_Postion.Text;
            string sex=null;
            // Index 0 maps back to 男 and anything else to 女, the reverse of how the constructor
            // chose the selection.
            if (this.comboBox1.SelectedIndex == 0)
            {
                sex="男";
            }
            else
            {
                sex="女";
            }
            string tel=this.tex_Tel.Text;
            DALNORELService.DALNORELServiceClient NHDS=new DALNORELService.DALNORELServiceClient();
            NHDS.ExcuteUpdateCompleted+=new EventHandler<DALNORELService.ExcuteUpdateCompletedEventArgs>((object S, DALNORELService.ExcuteUpdateCompletedEventArgs E) =>
            {
                // Both branches set DialogResult, so the dialog closes after the message either
                // way.
                if (E.Result == true)
                {
                    MessageBox.Show("个人信息修改成功");
                    this.DialogResult=true;
                }
                else
                {
                    MessageBox.Show("个人信息修改失败，请重试");
                    this.DialogResult = false;
                }
            });
            // Sex is one of two fixed strings and is not escaped; every free-text value goes
            // through EscapeSql. The user name from the form picks the row and is not among the
            // columns updated.
            NHDS.ExcuteUpdateAsync("UPDATE USERMANAGE.\"tab_User\" SET \"UserDescription\"='" + EscapeSql(description) + "',\"RealName\"='" + EscapeSql(realname) + "',\"Male\"='" + sex + "',\"Postion\"='" + EscapeSql(position) + "',\"Tel\"='" + EscapeSql(tel) + "' WHERE (\"UserName\"= '" + EscapeSql(username) + "')");
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Each single quote becomes two so the value stays inside its SQL literal; null stays
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 取消用户信息修改函数
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
