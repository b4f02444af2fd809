/*
 * Code-behind for a WPF control that manages roles, privileges and the links between them. Every
 * read and write goes through a freshly created DALNORELServiceClient as asynchronous SQL calls,
 * each followed in order by nested Completed handlers. Role names and role IDs sit in two combo
 * boxes filled side by side, so a selected index in comRole is also used as an index into
 * comboBox1 to get the ID. Child windows opened here hook their Closed event to child_Closed or
 * child1_Closed, which reload the lists and grids from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;
using System.Collections.ObjectModel;
namespace IxteVel.UserControls.UserManagement
{
    public partial class RolePriv : UserControl
    {
        /// <summary>
        /// Static handles to this control's role-name box, role-ID box and privilege grid, set in
        /// the constructor; each new instance overwrites them, so they point at the most recently
        /// built control.
        /// </summary>
        public static ComboBox comrole = null;
        public static ComboBox comroleid = null;
        public static DataGrid dgpriv = null;
        public RolePriv()
        {
            InitializeComponent();
            // Assigned only after InitializeComponent, because the named XAML elements are null
            // until then.
            comrole = comRole;
            comroleid = comboBox1;
            dgpriv = PrivGrid;
        }
        //增加角色给角色分配的权限
        private void addRolePriv_Click(object sender, RoutedEventArgs e)
        {
            // Index -1 means no role is selected; the ID lookup below would fail on it, so the
            // method stops at a message.
            if (comRole.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择角色");
            }
            else
            {
                string s = comRole.SelectedItem.ToString();
                AddRolePriv arp = new AddRolePriv(s);
                arp.Show();
                // Closed is hooked after Show; child1_Closed reloads only the selected role's
                // privileges, so it relies on comRole still having a selection when the window
                // closes.
                arp.Closed += new EventHandler(child1_Closed);
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (comRole.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择角色");
            }
            else
            {
                string s = comRole.SelectedItem.ToString();
                ModifyRole mr = new ModifyRole(s);
                Role role = new Role();
                role.RoleName = s;
                mr.DataContext = role;
                mr.Show();
                // child_Closed reloads both role boxes and the full privilege grid once the rename
                // window closes.
                mr.Closed += new EventHandler(child_Closed);
            }
        }

        private void addRole_Click(object sender, RoutedEventArgs e)
        {
            AddRole ar = new AddRole();
            Role role = new Role();
            ar.DataContext = role;
            ar.Show();
            ar.Closed += new EventHandler(child_Closed);
        }
        //删除角色
        private void deleterole_Click(object sender, RoutedEventArgs e)
        {
            // Each click builds its own client, so the handlers added below do not pile up across
            // clicks.
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            if (comRole.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择角色");
            }
            else
            {
                // comboBox1 holds role IDs in the same order as the names in comRole. For example,
                // rows (Admin, …, 1) and (Guest, …, 3) give names [Admin, Guest] and IDs ["1",
                // "3"]; selecting Guest at index 1 gives role 3.
                int role = int.Parse(comboBox1.Items[comRole.SelectedIndex].ToString());
                NHDS.ExcuteSelectCompleted += (S, E) =>
                {
                    MessageBoxResult Result;
                    // A null result from the user lookup is taken to mean no user holds this role.
                    // Only then does deletion go ahead; otherwise the user is told to reassign
                    // those users first.
                    if (E.Result == null)
                    {
                        Result = MessageBox.Show("确认删除" + comRole.SelectedItem.ToString() + "吗?", "确认删除角色", MessageBoxButton.OKCancel);
                        if (Result == MessageBoxResult.OK)
                        {
                            // Deletion runs in a fixed chain: role-privilege links first, then the
                            // role row only if that delete reported success, then a reload of the
                            // role lists.
                            NHDS.ExcuteDeleteCompleted += (S2, E2) =>
                              {
                                  if (E2.Error != null || !E2.Result) { MessageBox.Show("删除角色失败"); return; }
                                  // The reload below runs whatever the outcome of deleting the
                                  // role row, since E1 is not checked.
                                  NHDS.ExcuteDeletesCompleted += (S1, E1) =>
                                    {
                                        NHDS.ExcuteSelectsCompleted += (S3, E3) =>
                                           {
                                               List<string> mys = new List<string>();
                                               List<string> myr = new List<string>();
                                               if (E3.Result != null)
                                               {
                                                   // Columns 0 and 2 of each role row are taken as name
                                                   // and ID. Both lists are built in the same loop,
                                                   // which keeps their indexes aligned for the lookup
                                                   // used across this control.
                                                   foreach (ObservableCollection<string> myEle in E3.Result)
                                                   {
                                                       mys.Add(myEle[0]);
                                                       myr.Add(myEle[2]);
                                                   }
                                                   comRole.ItemsSource = mys;
                                                   comboBox1.ItemsSource = myr;
                                                   // The role-privilege grid is cleared because the
                                                   // role it showed may no longer exist.
                                                   RolePrivGrid.ItemsSource = null;
                                               }
                                               else
                                               {
                                                   comRole.ItemsSource = null;
                                                   comboBox1.ItemsSource = null;
                                                   RolePrivGrid.ItemsSource = null;
                                               }
                                           };
                                        NHDS.ExcuteSelectsAsync("SELECT * FROM USERMANAGE.\"tab_Role\" ORDER BY \"RoleID\"");
                                    };
                                  NHDS.ExcuteDeletesAsync("DELETE FROM USERMANAGE.\"tab_Role\" WHERE (\"RoleID\"= '" + role + "')");
                              };
                            NHDS.ExcuteDeleteAsync("DELETE FROM USERMANAGE.\"tab_RolePrivlege\" WHERE (\"RoleID\"= '" + role + "')");
                        }

                    }
                    else
                    {
                        MessageBox.Show("请先移除该角色下所有用户，再删除角色");
                    }
                };
                NHDS.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_User\" WHERE (\"RoleID\"='" + role + "')");
            }
        }
        //修改角色下的权限
        private void hbtn_update_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the privilege row it sits in; that row's PrivID
            // picks which link to remove from the selected role.
            object o = ((FrameworkElement)sender).DataContext;
            Priv priv = o as Priv;
            if (comRole.SelectedIndex == -1) return;
            int roleid = int.Parse(comboBox1.Items[comRole.SelectedIndex].ToString());
            int privid = priv.PrivID;
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            // Only the one (role, privilege) link is deleted; the privilege itself stays in the
            // privilege table.
            NHDS.ExcuteDeleteCompleted += (S1, E1) =>
            {
                if (E1.Error != null || !E1.Result) { MessageBox.Show("移除权限失败"); return; }
                NHDS.ExcuteSelectCompleted += (S, E) =>
                {
                    List<Priv> privs = new List<Priv>();
                    if (E.Result == null)
                    {
                        RolePrivGrid.ItemsSource = null;
                    }
                    else
                    {
                        // In the joined rows, indexes 3, 4 and 5 are read as privilege name,
                        // description and ID. The role-privilege table's columns come first in
                        // SELECT *, so these indexes depend on both tables' column order.
                        foreach (ObservableCollection<string> myEle in E.Result)
                        {
                            Priv privItem = new Priv();
                            privItem.PrivID = int.Parse(myEle[5]);
                            privItem.PrivName = myEle[3];
                            privItem.PrivDescription = myEle[4];
                            privs.Add(privItem);
                        }

                        RolePrivGrid.ItemsSource = privs;
                    }
                };
                NHDS.ExcuteSelectAsync("select * from USERMANAGE.\"tab_RolePrivlege\" left join USERMANAGE.\"tab_Privlege\" on  USERMANAGE.\"tab_RolePrivlege\".\"PrivID\"=USERMANAGE.\"tab_Privlege\".\"PrivID\" WHERE (USERMANAGE.\"tab_RolePrivlege\".\"RoleID\"='" + roleid + "')");
                // This message appears as soon as the reload is sent, before the grid has been
                // refilled.
                MessageBox.Show("移除权限成功");
            };
            NHDS.ExcuteDeleteAsync("DELETE FROM USERMANAGE.\"tab_RolePrivlege\" WHERE (\"RoleID\"='" + roleid +"')" + " AND (\"PrivID\"='" + privid + "')");
        }

        private void comRole_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            // With no selection the query uses role ID 0, and the grid is filled from whatever
            // that returns.
            int roleid = comRole.SelectedIndex == -1 ? 0 : int.Parse(comboBox1.Items[comRole.SelectedIndex].ToString());
            NHDS.ExcuteSelectCompleted += (S, E) =>
            {
                if (E.Result != null)
                {
                    List<Priv> privs = new List<Priv>();
                    foreach (ObservableCollection<string> myEle in E.Result)
                    {
                        Priv privItem = new Priv();
                        privItem.PrivID = int.Parse(myEle[5]);
                        privItem.PrivName = myEle[3];
                        privItem.PrivDescription = myEle[4];
                        privs.Add(privItem);
                    }

                    RolePrivGrid.ItemsSource = privs;
                }
                else
                {
                    RolePrivGrid.ItemsSource = null;
                }
            };
            // Rows are ordered by PrivID, so the grid keeps a stable order between reloads.
            NHDS.ExcuteSelectAsync("select * from USERMANAGE.\"tab_RolePrivlege\" left join USERMANAGE.\"tab_Privlege\" on  USERMANAGE.\"tab_RolePrivlege\".\"PrivID\"=USERMANAGE.\"tab_Privlege\".\"PrivID\" WHERE (USERMANAGE.\"tab_RolePrivlege\".\"RoleID\"='" + roleid + "') ORDER BY USERMANAGE.\"tab_Privlege\".\"PrivID\"");
        }

        private void hbtn_update_Click_1(object sender, RoutedEventArgs e)
        {
            // The new window gets a fresh Priv holding only the name, not the row object, so edits
            // in it do not touch the grid's item directly.
            object o = ((FrameworkElement)sender).DataContext;
            Priv priv = o as Priv;
            string s = priv.PrivName;
            ModifyPriv mp = new ModifyPriv(s);
            Priv p = new Priv();
            p.PrivName = s;
            mp.DataContext = p;
            mp.Show();
            mp.Closed += new EventHandler(child_Closed);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            AddPriv ap = new AddPriv();
            Priv p = new Priv();
            ap.DataContext = p;
            ap.Show();
            ap.Closed += new EventHandler(child_Closed);
        }
        //刷新角色权限表（右侧）
        public void child_Closed(object sender, EventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            // Two separate operations, ExcuteSelect and ExcuteSelects, are used on the same client
            // so that the role query and the privilege query each have their own Completed event
            // and handler.
            NHDS.ExcuteSelectCompleted += new EventHandler<ExcuteSelectCompletedEventArgs>(
            (S, E) =>
            {
                List<string> roleNames = new List<string>();
                List<string> roleIds = new List<string>();
                if (E.Result != null)
                {
                    foreach (ObservableCollection<string> myEle in E.Result)
                    {
                        roleNames.Add(myEle[0]);
                        roleIds.Add(myEle[2]);
                    }
                    comRole.ItemsSource = roleNames;
                    comboBox1.ItemsSource = roleIds;
                    RolePrivGrid.ItemsSource = null; 
                }
                else
                {
                    comRole.ItemsSource = null;
                    comboBox1.ItemsSource = null;
                    RolePrivGrid.ItemsSource = null;
                }
            }
            );
            NHDS.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Role\" ORDER BY \"RoleID\"");
            NHDS.ExcuteSelectsCompleted += new EventHandler<ExcuteSelectsCompletedEventArgs>
           (
               (S1, E1) =>
               {
                   if (E1.Result != null)
                   {
                       List<Priv> privs = new List<Priv>();
                       foreach (ObservableCollection<string> myEle in E1.Result)
                       {
                           Priv privItem = new Priv();
                           // In the plain privilege table, indexes 0, 1 and 2 are read as name,
                           // description and ID, unlike the joined query where they sit at 3 to 5.
                           privItem.PrivID = int.Parse(myEle[2]);
                           privItem.PrivName = myEle[0];
                           privItem.PrivDescription = myEle[1];
                           privs.Add(privItem);
                       }
                       PrivGrid.ItemsSource = privs;
                   }
                   else
                   {
                       PrivGrid.ItemsSource = null;
                   }
               }
           );
            NHDS.ExcuteSelectsAsync("SELECT * FROM USERMANAGE.\"tab_Privlege\" ORDER BY \"PrivID\"");
        }
        //刷新角色，权限对应表
        public void child1_Closed(object sender, EventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            // No -1 check is made here; the caller is expected to have had a role selected when
            // the child window was opened.
            int roleid = int.Parse(comboBox1.Items[comRole.SelectedIndex].ToString());
            NHDS.ExcuteSelectCompleted += new EventHandler<ExcuteSelectCompletedEventArgs>(
            (S, E) =>
            {
                if (E.Result != null)
                {
                    List<Priv> privs = new List<Priv>();
                    foreach (ObservableCollection<string> myEle in E.Result)
                    {
                        Priv privItem = new Priv();
                        privItem.PrivID = int.Parse(myEle[5]);
                        privItem.PrivName = myEle[3];
                        privItem.PrivDescription = myEle[4];
                        privs.Add(privItem);
                    }

                    RolePrivGrid.ItemsSource = privs;
                }
                else
                {
                    RolePrivGrid.ItemsSource = null;
                }
            }
            );
            NHDS.ExcuteSelectAsync("select * from USERMANAGE.\"tab_RolePrivlege\" left join USERMANAGE.\"tab_Privlege\" on  USERMANAGE.\"tab_RolePrivlege\".\"PrivID\"=USERMANAGE.\"tab_Privlege\".\"PrivID\" WHERE (USERMANAGE.\"tab_RolePrivlege\".\"RoleID\"='" + roleid + "') ORDER BY USERMANAGE.\"tab_Privlege\".\"PrivID\"");
        }
        //删除权限
        private void deletepriv_Click(object sender, RoutedEventArgs e)
        {
            // Removes a privilege everywhere. Its links to roles are deleted first, then the
            // privilege row, and then the privilege grid is reloaded.
            object o = ((FrameworkElement)sender).DataContext;
            Priv priv = o as Priv;
            int privid = priv.PrivID;
            string name = priv.PrivName;
            MessageBoxResult mr = MessageBox.Show("确认删除权限" + name + "吗?", "确认删除权限", MessageBoxButton.OKCancel);
            if (mr == MessageBoxResult.OK)
            {
                DALNORELServiceClient NHDS = new DALNORELServiceClient();
                // Unlike the role deletion, neither delete result is checked before the next step
                // runs.
                NHDS.ExcuteDeleteCompleted += (S, E) =>
                {
                    NHDS.ExcuteDeletesCompleted += (S2, E2) =>
                    {
                        NHDS.ExcuteSelectsCompleted += (S1, E1) =>
                        {
                            if (E1.Result != null)
                            {
                                List<Priv> privs = new List<Priv>();
                                foreach (ObservableCollection<string> myEle in E1.Result)
                                {
                                    Priv privItem = new Priv();
                                    privItem.PrivID = int.Parse(myEle[2]);
                                    privItem.PrivName = myEle[0];
                                    privItem.PrivDescription = myEle[1];
                                    privs.Add(privItem);
                                }
                                PrivGrid.ItemsSource = privs;
                                // Any role's privilege view may have contained the deleted
                                // privilege, so the role grid is cleared and the role selection
                                // reset.
                                RolePrivGrid.ItemsSource = null;
                                // Setting the index to -1 raises SelectionChanged when a role was
                                // selected, which queries with role ID 0 as handled in
                                // comRole_SelectionChanged.
                                comRole.SelectedIndex = -1;
                            }
                            else
                            {
                                PrivGrid.ItemsSource = null;
                            }
                        };
                        NHDS.ExcuteSelectsAsync("SELECT * FROM USERMANAGE.\"tab_Privlege\" ORDER BY \"PrivID\"");
                    };
                    NHDS.ExcuteDeletesAsync("DELETE FROM USERMANAGE.\"tab_Privlege\" WHERE (\"PrivID\"= '" + privid + "')");
                };
                NHDS.ExcuteDeleteAsync("DELETE FROM USERMANAGE.\"tab_RolePrivlege\" WHERE (\"PrivID\"= '" + privid + "')");
            }
        }
    }
}
