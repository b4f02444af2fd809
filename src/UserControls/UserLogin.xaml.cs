/*
 * Handles the login screen. A button click checks the typed user name and password with an
 * asynchronous select, and if the account's status is "action" it loads the privilege IDs for its
 * role. Those IDs are folded into a binary string, which is stored with the credentials and role
 * through the session service before the browser moves to the main page. Each step starts only
 * from the completion handler of the step before, so the calls always run in that order. A second
 * button opens the registration window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using IxteVel.DALNORELService;
using IxteVel.NHSessionService;
using IxteVel.UserControls.UserManagement;
using System.Windows.Browser;

namespace IxteVel.UserControls
{
    public partial class UserLogin : UserControl
    {
        public UserLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every completion handler below is attached before its matching Async call, so the result
        /// of that call reaches the handler.
        /// </summary>
        private void button6_Click(object sender, RoutedEventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            NHSessionServiceClient NHS = new NHSessionServiceClient();
            string UserName = textBox1.Text;
            string Password = textBox2.Text;
            NHDS.ExcuteSelectCompleted += new EventHandler<DALNORELService.ExcuteSelectCompletedEventArgs>(delegate(object S, DALNORELService.ExcuteSelectCompletedEventArgs E)
            { 
                // A failed service call stops here and leaves the error label hidden.
                if (E.Error != null) { MessageBox.Show("登录失败，请重试"); return; }
                // A null result and an empty result are both treated as a failed user name and
                // password match.
                if(E.Result == null || E.Result.Count==0)
                {
                    enterError.Visibility = Visibility.Visible;
                    MessageBox.Show("用户名或密码错误");
                }
                else
                {
                    // The columns follow the SELECT at the bottom: index 0 is Status and index 1
                    // is RoleID.
                    if (E.Result[0][0].ToString() == "action")
                    {
                        int RoleId = int.Parse(E.Result[0][1]);
                        NHDS.ExcuteSelectsCompleted += new EventHandler<ExcuteSelectsCompletedEventArgs>(delegate(object S1, ExcuteSelectsCompletedEventArgs E1)
                        {
                            // Each privilege ID n sets bit n of Sum. For example, IDs 1 and 2 give
                            // 2 + 4 = 6.
                            long Sum = 0;
                            if (E1.Result != null)
                            foreach(ObservableCollection<string> i in E1.Result)
                            {
                                Sum+=1L << int.Parse(i[0]);
                            }
                            long num=Sum;
                            string str=null;
                            // The loop builds the binary digits lowest first. For 6 it appends 0,
                            // then 1, and the final append adds 1, giving "011". When there are no
                            // privileges, "0" is the result.
                            while(num>1)
                            {
                                str+=(num%2).ToString();
                                num/=2;
                            }
                            str+=num.ToString();
                            string ss=null;
                            // Reversing the string puts the highest bit first, so "011" becomes
                            // "110".
                            for(int x=str.Length-1;x>=0;x--)
                            {
                                ss+=str[x];
                            }
                            MessageBox.Show(ss);
                            // ColID and ColValue are matched by position, one session key to one
                            // value.
                            ObservableCollection<string> ColID=new ObservableCollection<string>();
                            ColID.Add("UserName");
                            ColID.Add("Password");
                            ColID.Add("Role");
                            ColID.Add("Priv");
                            ObservableCollection<string> ColValue=new ObservableCollection<string>();
                            ColValue.Add(UserName);
                            ColValue.Add(Password);
                            ColValue.Add(RoleId.ToString());
                            ColValue.Add(ss);
                            NHS.setsessionsCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(delegate(object S5, System.ComponentModel.AsyncCompletedEventArgs E5)
                            { 
                                MessageBox.Show("欢迎，"+UserName);
                                HtmlPage.Window.Navigate(new Uri("IxteVelTestPage.aspx", UriKind.Relative));
                            });
                            NHS.setsessionsAsync(ColID, ColValue);
                        });
                        // RoleId is an int parsed from the first result, so only digits go into
                        // this query text.
                        NHDS.ExcuteSelectsAsync("SELECT \"PrivID\" FROM USERMANAGE.\"tab_RolePrivlege\" WHERE (\"RoleID\" = '" + RoleId + "')");
                    }
                    else
                    {
                        MessageBox.Show("用户名尚未通过审批");
                        enterError.Visibility = Visibility.Visible;
                        enterError.Text = "用户名尚未通过审批";
                    }
                }
            });
            // Quotes are doubled so the input stays inside the SQL string literals, and a null
            // input is treated as empty. UserId and UserName are selected but not read.
            NHDS.ExcuteSelectAsync("SELECT \"Status\",\"RoleID\",\"UserId\", \"UserName\" FROM USERMANAGE.\"tab_User\" WHERE (\"UserName\" = '" + (UserName ?? string.Empty).Replace("'", "''") + "') AND (\"Password\" = '" + (Password ?? string.Empty).Replace("'", "''") + "')");
        }

        /// <summary>
        /// Opens the registration window without closing this login control.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
           Register RG = new Register(); 
           RG.Show();
        }
    }
}
