/*
 * Shows users in two grids, with banned users in StatusDataGrid and users whose status is action
 * in dataGrid1. It reloads both grids from the database service whenever a child dialog closes.
 * The row buttons open an Activation or MModifyUser window for that row's user name and hook
 * child_Closed, so the grids refresh afterwards. Both grids are also exposed through static
 * fields.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.UserManagement
{
    public partial class UserManagementMain : UserControl
    {
        /// <summary>
        /// These fields are static, so every constructed instance overwrites both references and
        /// the most recent one wins.
        /// </summary>
        public static DataGrid dgar = null;
        public static DataGrid dgbr = null;

        public UserManagementMain()
        {
            InitializeComponent();
            dgar = dataGrid1;
            dgbr = StatusDataGrid;
        }

        public void child_Closed(object sender, System.EventArgs e)
        {
            DALNORELServiceClient fc = new DALNORELServiceClient();
            // The two queries go through separate ExcuteSelect and ExcuteSelects operations, each
            // with its own completed event, so each result lands only in its own grid.
            fc.ExcuteSelectCompleted += new System.EventHandler<ExcuteSelectCompletedEventArgs>((S, E) =>
            {
                List<User> l = new List<User>();
                // A null result leaves the list empty, so the grid is cleared rather than left
                // unchanged.
                if (E.Result != null)
                foreach (ObservableCollection<string> t in E.Result)
                {
                    User u = new User();
                    // Columns are read by position from select * over the join. int.Parse throws
                    // if column 0 is not an integer, and RoleID is read from index 10 rather than
                    // 4.
                    u.UserId = int.Parse(t[0]);
                    u.UserName = t[1];
                    u.Password = t[2];
                    u.Status = t[3];
                    u.RoleID = t[10];
                    u.UserDescription = t[5];
                    u.RealName = t[6];
                    u.Postion = t[7];
                    u.Male = t[8];
                    u.Tel = t[9];
                    l.Add(u);
                }
                StatusDataGrid.ItemsSource = l;
            });
            fc.ExcuteSelectAsync("select * from USERMANAGE.\"tab_User\" left join USERMANAGE.\"tab_Role\" on  USERMANAGE.\"tab_User\".\"RoleID\"=USERMANAGE.\"tab_Role\".\"RoleID\" WHERE (USERMANAGE.\"tab_User\".\"Status\"='banned') ORDER BY USERMANAGE.\"tab_User\".\"UserId\" ASC");

            fc.ExcuteSelectsCompleted += new System.EventHandler<ExcuteSelectsCompletedEventArgs>((S, E) =>
            {
                List<User> l = new List<User>();
                if (E.Result != null)
                foreach (ObservableCollection<string> t in E.Result)
                {
                    User u = new User();
                    u.UserId = int.Parse(t[0]);
                    u.UserName = t[1];
                    u.Password = t[2];
                    u.Status = t[3];
                    u.RoleID = t[10];
                    u.UserDescription = t[5];
                    u.RealName = t[6];
                    u.Postion = t[7];
                    u.Male = t[8];
                    u.Tel = t[9];
                    l.Add(u);
                }
                dataGrid1.ItemsSource = l;
            });
            fc.ExcuteSelectsAsync("select * from USERMANAGE.\"tab_User\" left join USERMANAGE.\"tab_Role\" on  USERMANAGE.\"tab_User\".\"RoleID\"=USERMANAGE.\"tab_Role\".\"RoleID\" WHERE (USERMANAGE.\"tab_User\".\"Status\"='action') ORDER BY USERMANAGE.\"tab_User\".\"UserId\" ASC");
        }

        private void Activation_Click(object sender, RoutedEventArgs e)
        {
            object o = ((FrameworkElement)sender).DataContext;
            User a = (o as User);
            Activation auu = new Activation(a.UserName);
            auu.Show();
            // Closed is hooked here, so closing the dialog reloads both grids.
            auu.Closed += child_Closed;
        }

        private void hbtn_update_Click(object sender, RoutedEventArgs e)
        {
            object o = ((FrameworkElement)sender).DataContext;
            User a = (o as User);
            MModifyUser auu = new MModifyUser(a.UserName);
            auu.Show();
            auu.Closed += child_Closed;
        }
    }
}
