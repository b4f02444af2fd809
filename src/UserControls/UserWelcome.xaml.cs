/*
 * Shows a greeting for the signed-in user and offers buttons to edit the user, change the password
 * and sign out. The constructor asks the session service for four session values. When the reply
 * arrives, it sets the greeting and shows the role-management control only when the value at index
 * 2 is "1". Each service call creates its own client and subscribes its completion handler before
 * starting the call.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.NHSessionService;

namespace IxteVel.UserControls
{
    public partial class UserWelcome : UserControl
    {
        public UserWelcome()
        {
            InitializeComponent();

            // The handler reads the reply by position (indexes 0 and 2), so reordering these keys
            // can change which values those indexes pick up.
            ObservableCollection<string> sessions = new ObservableCollection<string>();
            sessions.Add("UserName");
            sessions.Add("Password");
            sessions.Add("Role");
            sessions.Add("Priv");

            NHSessionServiceClient SessionClient = new NHSessionServiceClient();
            SessionClient.getsessionsCompleted += (S,E) =>
            {
                // A null result blanks the greeting, and RoleManage keeps whatever visibility the
                // markup gave it.
                if (E.Result == null)
                {
                    textBlock1.Text = "";
                }
                else
                {
                    if (E.Result[2] == "1")
                    {
                        textBlock1.Text = "管理员,欢迎您登录！";
                        RoleManage.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        textBlock1.Text = E.Result[0] + ",欢迎您登录！";
                        RoleManage.Visibility = Visibility.Collapsed;
                    }
                }
            };
            
            
            SessionClient.getsessionsAsync(sessions);
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            UserManagement.ModifyUser wnd = new UserManagement.ModifyUser();
            wnd.Show();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            UserManagement.ChangePassword wnd = new UserManagement.ChangePassword();
            wnd.Show();
        }

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            NHSessionServiceClient SessionClient = new NHSessionServiceClient();
            SessionClient.clearsessionsCompleted += (S, E) =>
            {
                // Returning early on error means only the failure message is shown.
                if (E.Error != null) { MessageBox.Show("用户注销失败"); return; }
                MessageBox.Show("用户注销成功");
            };
            SessionClient.clearsessionsAsync();
        }

        private void RoleManage_Click(object sender, RoutedEventArgs e)
        {
        }
        
 
    }
}
