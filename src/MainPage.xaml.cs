/*
 * This is the shell page of the app. It shows one of six panels at a time: MapDataMain, YuanMain,
 * DataManagementMain, ZhifaMain, OfficeDataMain and UserManagementMain. It also runs login and
 * logout through two WCF clients: NHSessionServiceClient keeps per-user session values, and
 * DALNORELServiceClient runs SQL text and returns rows as lists of strings. The session holds four
 * values by position: UserName, Password, Role and Priv. Priv is a comma-joined list of privilege
 * names, and substring checks on it decide which DataManage buttons are enabled. Every service
 * call is asynchronous, so follow-up queries and the final panel switch are nested inside
 * completion callbacks and run only when the earlier call finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using System.ServiceModel;
using System.ServiceModel.Web;

using System.Windows.Browser;
using System.Collections.ObjectModel;

using IxteVel.DALNORELService;
using IxteVel.NHSessionService;

using ESRI.ArcGIS.Client.Geometry;

using System.Windows.Resources;

using System.Windows.Controls.Theming;
using IxteVel.UserControls;
using IxteVel.UserControls.Yuan;
using IxteVel.UserControls.DataManagement;
using IxteVel.UserControls.MapData;
using IxteVel.UserControls.Zhifa;
using IxteVel.UserControls.OfficeData;
using IxteVel.UserControls.UserManagement;


namespace IxteVel
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Makes the type and distributing-unit combo boxes on the Yuan panel load only once.
        /// btnYuan_Click sets it to true before its queries return, and any failed or unbound
        /// result sets it back to false so the next click loads again.
        /// </summary>
        private bool yuanLoaded;
        /// <summary>
        /// Applies the application theme, then asks the session service whether a session already
        /// exists, so a page reload can go straight to the welcome state.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            yuanLoaded = false;
            TwilightBlueTheme.SetIsApplicationTheme(Application.Current, true);

            IxteVel.NHSessionService.NHSessionServiceClient NHSession = new NHSessionService.NHSessionServiceClient();
            // Key order matters because the callbacks read the result by position. Index 0 is the
            // user name, index 2 is the role, and index 3 is the privilege string, the same order
            // that button6_Click writes.
            ObservableCollection<string> strSessionObject = new ObservableCollection<string>();
            strSessionObject.Add("UserName");
            strSessionObject.Add("Password");
            strSessionObject.Add("Role");
            strSessionObject.Add("Priv");

            NHSession.getsessionsCompleted += new EventHandler<getsessionsCompletedEventArgs>(delegate(object S, getsessionsCompletedEventArgs E)
            {
                // A null result means no session: the welcome grid is hidden and the login grid
                // stays as the XAML defines it.
                if (E.Result == null)
                {
                    grdUserWelcome.Visibility = Visibility.Collapsed;
                }
                else//看有没有session
                {
                    grdUserLogin.Visibility = Visibility.Collapsed;
                    grdUserWelcome.Visibility = Visibility.Visible;

                    // Role "1" is the administrator. The login handler applies the same test, so
                    // the RoleManage button appears only for that role, whether the user has just
                    // logged in or has a restored session.
                    if (E.Result[2] == "1")
                    {
                        WelcometextBlock.Text = "管理员,欢迎您登录！";
                        RoleManage.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WelcometextBlock.Text = E.Result[0] + ",欢迎您登录！";
                        RoleManage.Visibility = Visibility.Collapsed;
                    }

                }
            });             
            // The call returns at once and the handler above runs later on completion, so the
            // constructor finishes before the login or welcome state is decided.
            NHSession.getsessionsAsync(strSessionObject);                                   
        }


        /// <summary>
        /// Shows the map panel and is the only view that enables searchDA and calls searchdax().
        /// exit_Click repeats these exact steps after logout.
        /// </summary>
        private void btnMapData_Click(object sender, RoutedEventArgs e)
        {
            
                this.MapDataMain.Visibility = System.Windows.Visibility.Visible;
                this.YuanMain.Visibility = Visibility.Collapsed;
                this.DataManagementMain.Visibility = Visibility.Collapsed;
                this.ZhifaMain.Visibility = Visibility.Collapsed;
                this.OfficeDataMain.Visibility = Visibility.Collapsed;
                this.UserManagementMain.Visibility = Visibility.Collapsed;
                this.searchDA.IsEnabled = true;
                this.searchDA.searchdax();
        }

        /// <summary>
        /// Shows the Yuan panel. It moves the tab control back to the first tab and hides the five
        /// detail tabs, so the panel always opens on its search view with no stale record details.
        /// </summary>
        private void btnYuan_Click(object sender, RoutedEventArgs e)
        {           
            this.MapDataMain.Visibility = Visibility.Collapsed;
            this.YuanMain.Visibility = Visibility.Visible;
            this.DataManagementMain.Visibility = Visibility.Collapsed;
            this.ZhifaMain.Visibility = Visibility.Collapsed;
            this.OfficeDataMain.Visibility = Visibility.Collapsed;
            this.UserManagementMain.Visibility = Visibility.Collapsed;
            YuanMain.tabCtrl.SelectedIndex = 0;
            YuanMain.yuanMain.tabMetaDataInfo.Visibility = Visibility.Collapsed;
            YuanMain.yuanMain.tabIndentifierInfo.Visibility = Visibility.Collapsed;
            YuanMain.yuanMain.tabSpacialFeature.Visibility = Visibility.Collapsed;
            YuanMain.yuanMain.tabContentDescr.Visibility = Visibility.Collapsed;
            YuanMain.yuanMain.tabDistributeInfo.Visibility = Visibility.Collapsed;

            this.searchDA.IsEnabled = false;
            //遥感数据元管理查询将数据类型、分发单位搜索栏下拉框加载数据
            if (yuanLoaded == false)
            {
                yuanLoaded = true;
                #region 将数据类型、分发单位搜索栏下拉框加载数据
                // The two query strings come from SQLTEXT. Each query gets its own client and
                // handler, so each result is bound to the combo box it belongs to.
                string yuanSqlDT = new SQLTEXT().GetDataType();
                string yuanSqlDN = new SQLTEXT().GetDeptName();
                DALNORELServiceClient NHDSService = new DALNORELServiceClient();
                NHDSService.ExcuteSelectCompleted += new EventHandler<ExcuteSelectCompletedEventArgs>(delegate(object S, ExcuteSelectCompletedEventArgs E)
                {
                    // Binding needs no transport error, a non-null result, and a yuanSearch
                    // control that already exists. Otherwise the flag is reset and an error box is
                    // shown.
                    if (E.Error == null && E.Result != null && YuanMain.yuanSearch != null)
                    {
                        List<string> strlst = new List<string>();
                        // A single space is put first as the blank choice, and index 0 is selected
                        // below, so the combo box opens with nothing chosen.
                        strlst.Add(" ");
                        for (int i = 0; i < E.Result.Count; i++)
                        {
                            // Only the first column of each row is used, and null, empty and
                            // single-space values are skipped. For example, rows "A", "", " " and
                            // "B" give the list " ", "A", "B".
                            if (E.Result[i][0] != null && E.Result[i][0] != "" && E.Result[i][0]!=" ")
                                strlst.Add(E.Result[i][0]);
                        }
                        // If setting ItemsSource or SelectedIndex throws, the flag is reset so a
                        // later click tries again.
                        try
                        {
                            YuanMain.yuanSearch.cbbSShujuleixing.ItemsSource = strlst;
                            YuanMain.yuanSearch.cbbSShujuleixing.SelectedIndex = 0;
                        }
                        catch (Exception)
                        {
                            yuanLoaded = false;
                            MessageBox.Show("数据绑定失败！");
                        }
                    }
                    else
                    {
                        yuanLoaded = false;
                        MessageBox.Show("数据绑定失败！");
                    }
                });
                NHDSService.ExcuteSelectAsync(yuanSqlDT);
                #endregion

                #region 将数据类型、分发单位搜索栏下拉框加载数据
                // Same pattern as the block above, but for the distributing-unit query, bound to
                // cbbSFenfadanwei.
                DALNORELServiceClient NHDSService2 = new DALNORELServiceClient();
                NHDSService2.ExcuteSelectCompleted += new EventHandler<ExcuteSelectCompletedEventArgs>(delegate(object S, ExcuteSelectCompletedEventArgs E)
                {
                    if (E.Error == null && E.Result != null && YuanMain.yuanSearch != null)
                    {
                        List<string> strlst = new List<string>();
                        strlst.Add(" ");
                        for (int i = 0; i < E.Result.Count; i++)
                        {
                            if (E.Result[i][0] != null && E.Result[i][0] != "" && E.Result[i][0] != " ")
                                strlst.Add(E.Result[i][0]);
                        }
                        try
                        {
                            YuanMain.yuanSearch.cbbSFenfadanwei.ItemsSource = strlst;
                            YuanMain.yuanSearch.cbbSFenfadanwei.SelectedIndex = 0;
                        }
                        catch (Exception)
                        {
                            yuanLoaded = false;
                            MessageBox.Show("数据绑定失败！");
                        }

                    }
                    else
                    {
                        yuanLoaded = false;
                        MessageBox.Show("数据绑定失败！");
                    }
                });
                NHDSService2.ExcuteSelectAsync(yuanSqlDN);
                #endregion
            }
        }

        /// <summary>
        /// Opens the data-management panel in three chained calls: read the session, load project
        /// names for DataManage.pjt, then load the same names for ResultData.rspjt. The panel
        /// becomes visible only inside the last callback.
        /// </summary>
        private void btnDataMange_Click(object sender, RoutedEventArgs e)
        {            
            IxteVel.NHSessionService.NHSessionServiceClient NHSession = new NHSessionService.NHSessionServiceClient();
            ObservableCollection<string> strSessionObject = new ObservableCollection<string>();
            strSessionObject.Add("UserName");
            strSessionObject.Add("Password");
            strSessionObject.Add("Role");
            strSessionObject.Add("Priv");

            NHSession.getsessionsCompleted += new EventHandler<getsessionsCompletedEventArgs>(delegate(object S, getsessionsCompletedEventArgs E)
            {
                // With no session, no buttons are enabled here, but the project-name loading below
                // still runs because it follows the if/else.
                if (E.Result == null) { }
                else//看有没有session
                {
                    // Index 3 is the Priv value, the comma-joined privilege names that
                    // button6_Click stored.
                    string priv = E.Result[3];
                    // Each privilege is found by substring search in the joined string. This
                    // method only turns buttons on; exit_Click is where they are turned off again.
                    if (priv.IndexOf("遥感任务数据修改") != -1)
                    {
                        DataManage.btn_modifyproject.IsEnabled = true;
                    }
                    if (priv.IndexOf("遥感任务数据上传") != -1)
                    {
                        DataManage.btn_upload.IsEnabled = true;
                    }
                    if (priv.IndexOf("遥感任务数据新增") != -1)
                    {
                        DataManage.btn_addproject.IsEnabled = true;
                    }
                    if (priv.IndexOf("遥感任务数据删除") != -1)
                    {
                        DataManage.btn_deleteproject.IsEnabled = true;
                    }
                }

                #region 填充下拉框的项目名称
                // The same project-name query runs twice on this one client: ExcuteSelect fills
                // the DataManage combo box, then ExcuteSelects fills the ResultData combo box.
                DALNORELServiceClient DMclient = new DALNORELServiceClient();
                DMclient.ExcuteSelectAsync("select \"ProjectName\" from METADATA.\"tabProject\"");
                DMclient.ExcuteSelectCompleted += new EventHandler<ExcuteSelectCompletedEventArgs>(delegate(object DMS, ExcuteSelectCompletedEventArgs DME)
                    {
                        //项目名称下拉框
                        if (DME.Result != null)
                        {
                            List<string> strlst = new List<string>();
                            // Each row contributes only its first column, the project name.
                            foreach (ObservableCollection<string> oc in DME.Result)
                            {
                                strlst.Add(oc[0]);
                            }
                            DataManage.pjt.ItemsSource = strlst;
                        }
                        //查询下拉框
                        DMclient.ExcuteSelectsCompleted += new EventHandler<ExcuteSelectsCompletedEventArgs>(delegate(object RDS, ExcuteSelectsCompletedEventArgs RDE)
                        {
                            // A null result leaves rspjt unchanged, but the panel switch below
                            // still happens.
                            if (RDE.Result != null)
                            {
                                List<string> strlst = new List<string>();
                                foreach (ObservableCollection<string> oc in RDE.Result)
                                {
                                    strlst.Add(oc[0]);
                                }
                                ResultData.rspjt.ItemsSource = strlst;
                            }
                            // The panel switch sits in the innermost callback, so
                            // DataManagementMain appears only after both project queries have
                            // returned.
                            this.MapDataMain.Visibility = Visibility.Collapsed;
                            this.YuanMain.Visibility = Visibility.Collapsed;
                            this.DataManagementMain.Visibility = Visibility.Visible;
                            this.ZhifaMain.Visibility = Visibility.Collapsed;
                            this.OfficeDataMain.Visibility = Visibility.Collapsed;
                            this.UserManagementMain.Visibility = Visibility.Collapsed;
                            this.searchDA.IsEnabled = false;
                        });
                        DMclient.ExcuteSelectsAsync("select \"ProjectName\" from METADATA.\"tabProject\"");
                    });
                #endregion
            });
            
                // Starts the chain. Everything else in this method runs from the session callback.
                NHSession.getsessionsAsync(strSessionObject);                                         
        }

        /// <summary>
        /// Switches to the Zhifa panel only. No data is loaded and searchDA is disabled.
        /// </summary>
        private void btnZhifa_Click(object sender, RoutedEventArgs e)
        {            
                this.MapDataMain.Visibility = Visibility.Collapsed;
                this.YuanMain.Visibility = Visibility.Collapsed;
                this.DataManagementMain.Visibility = Visibility.Collapsed;
                this.ZhifaMain.Visibility = Visibility.Visible;
                this.OfficeDataMain.Visibility = Visibility.Collapsed;
                this.UserManagementMain.Visibility = Visibility.Collapsed;
                this.searchDA.IsEnabled = false;
        }

        /// <summary>
        /// Switches to the office-data panel only, with searchDA disabled.
        /// </summary>
        private void btnOffice_Click(object sender, RoutedEventArgs e)
        {
                this.MapDataMain.Visibility = Visibility.Collapsed;
                this.YuanMain.Visibility = Visibility.Collapsed;
                this.DataManagementMain.Visibility = Visibility.Collapsed;
                this.ZhifaMain.Visibility = Visibility.Collapsed;
                this.OfficeDataMain.Visibility = Visibility.Visible;
                this.UserManagementMain.Visibility = Visibility.Collapsed;
                this.searchDA.IsEnabled = false;
        }

        /// <summary>
        /// Login runs in three steps. First it looks up the user by name and password. If the
        /// status is "action", it reads that role's privileges. Then it writes the four session
        /// values, and the UI changes only after the session write completes.
        /// </summary>
        private void button6_Click(object sender, RoutedEventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            NHSessionServiceClient NHS = new NHSessionServiceClient();
            string UserName = textBox1.Text;
            string Password = textBox2.Password;

            NHDS.ExcuteSelectCompleted += new EventHandler<ExcuteSelectCompletedEventArgs>(delegate(object S, ExcuteSelectCompletedEventArgs E)
            {
                // A transport error stops the chain before any result is read.
                if (E.Error != null) { MessageBox.Show("登录失败，请重试"); return; }
                // A null result means no row matched the name and password pair.
                if (E.Result == null)
                {
                    enterError.Visibility = Visibility.Visible;
                    System.Windows.MessageBox.Show("用户名或密码错误");
                }
                else
                {
                    // Column 0 is Status and column 1 is RoleID, matching the SELECT list at the
                    // bottom of this method. Only the first matching row is checked.
                    if (E.Result[0][0].ToString() == "action")
                    {
                            // int.Parse throws if RoleID is not a whole number. RoleId is captured
                            // by the nested callbacks below.
                            int RoleId = int.Parse(E.Result[0][1]);
                            NHDS.ExcuteSelectsCompleted += new EventHandler<ExcuteSelectsCompletedEventArgs>(delegate(object S1, ExcuteSelectsCompletedEventArgs E1)
                                {
                                    // Starts empty, so a role with no privilege rows stores an
                                    // empty Priv value and enables no buttons.
                                    string spriv="";//列举所有的权限
                                    if (E1.Result != null)
                                    {
                                        foreach (ObservableCollection<string> row in E1.Result)
                                        {
                                            // Column 3 of each joined row is taken as the
                                            // privilege name. For privileges "X" and "Y" the
                                            // result is "X,Y,", with a trailing comma.
                                            spriv = spriv + row[3] + ",";
                                        }
                                    }
                                    //session
                                    NHS.setsessionsCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(delegate(object S5, System.ComponentModel.AsyncCompletedEventArgs E5)
                                    {
                                        grdUserLogin.Visibility = System.Windows.Visibility.Collapsed;
                                        grdUserWelcome.Visibility = System.Windows.Visibility.Visible;
                                        // Comparing the string form with "1" is the same as RoleId
                                        // == 1. That is the administrator role, which gets the
                                        // fixed greeting and the RoleManage button.
                                        if (RoleId.ToString()== "1")//角色id为1,管理员
                                        {
                                            WelcometextBlock.Text = "管理员,欢迎您登录！";
                                            RoleManage.Visibility = Visibility.Visible;
                                        }
                                        else
                                        {
                                            WelcometextBlock.Text = UserName + ",欢迎您登录！";
                                            RoleManage.Visibility = Visibility.Collapsed;
                                        }
                                        if (spriv == "") { }
                                        else
                                        {
                                            // The same four substring checks as
                                            // btnDataMange_Click, run here so the buttons are
                                            // ready without opening that panel first.
                                            if (spriv.IndexOf("遥感任务数据修改") != -1)
                                            {
                                                DataManage.btn_modifyproject.IsEnabled = true;
                                            }
                                            if (spriv.IndexOf("遥感任务数据上传") != -1)
                                            {
                                                DataManage.btn_upload.IsEnabled = true;
                                            }
                                            if (spriv.IndexOf("遥感任务数据新增") != -1)
                                            {
                                                DataManage.btn_addproject.IsEnabled = true;
                                            }
                                            if (spriv.IndexOf("遥感任务数据删除") != -1)
                                            {
                                                DataManage.btn_deleteproject.IsEnabled = true;
                                            }
                                        }
                                        MessageBox.Show("登陆成功，欢迎您" + UserName);
                                    });
                                    // Keys and values are matched by position. This order is the
                                    // one the constructor and btnDataMange_Click rely on when they
                                    // read the session back by index.
                                    var fi = new ObservableCollection<string>();//session的关键字
                                    fi.Add("UserName"); fi.Add("Password"); fi.Add("Role"); fi.Add("Priv");
                                    var valu = new ObservableCollection<string>();//session的值
                                    valu.Add(UserName); valu.Add(Password); valu.Add(RoleId.ToString()); valu.Add(spriv);
                                    NHS.setsessionsAsync(fi, valu);
                                });
                            // The numeric RoleId is written into the query as a quoted literal.
                            // Rows are ordered by PrivID, which sets the order of names in the
                            // Priv string.
                            NHDS.ExcuteSelectsAsync("select * from USERMANAGE.\"tab_RolePrivlege\" left join USERMANAGE.\"tab_Privlege\" on  USERMANAGE.\"tab_RolePrivlege\".\"PrivID\"=USERMANAGE.\"tab_Privlege\".\"PrivID\" WHERE (USERMANAGE.\"tab_RolePrivlege\".\"RoleID\"='" + RoleId + "') ORDER BY USERMANAGE.\"tab_Privlege\".\"PrivID\"");
                    }
                    else
                    {
                        // Any status other than "action" is treated as not yet approved. The
                        // message is shown both in a box and in the enterError text.
                        MessageBox.Show("用户名尚未通过审批");
                        enterError.Visibility = Visibility.Visible;
                        enterError.Text = "用户名尚未通过审批";
                    }
                }
            });
            // Single quotes in the name and password are doubled so they stay inside the SQL
            // string literals. For example, O'Neil becomes O''Neil.
            NHDS.ExcuteSelectAsync("SELECT \"Status\",\"RoleID\",\"UserId\", \"UserName\" FROM USERMANAGE.\"tab_User\" WHERE (\"UserName\" = '" + UserName.Replace("'", "''") + "') AND (\"Password\" = '" + Password.Replace("'", "''") + "')");

        }

        /// <summary>
        /// Opens the registration window bound to a new, empty User object.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            User user = new User();
            Register register = new Register();
            register.DataContext = user;
            register.Show();
        }

        /// <summary>
        /// Opens the window for editing the current user's own details.
        /// </summary>
        private void SelfManage_Click(object sender, RoutedEventArgs e)
        {
            ModifyUser te = new ModifyUser();
            te.Show();
        }

        /// <summary>
        /// Loads user management in three chained queries: users joined with roles, then roles,
        /// then privileges. UserManagementMain is shown only after the privilege query returns.
        /// </summary>
        private void RoleManage_Click(object sender, RoutedEventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            NHDS.ExcuteSelectssCompleted += new EventHandler<ExcuteSelectssCompletedEventArgs>(delegate(object S2, ExcuteSelectssCompletedEventArgs E2)
            {
                List<User> uAccept = new List<User>();
                List<User> uBlock = new List<User>();
                // A null result clears both user grids rather than leaving earlier rows showing.
                if (E2.Result == null)
                {
                    UserManagementMain.dgar.ItemsSource = null;
                    UserManagementMain.dgbr.ItemsSource = null;
                }
                else
                {
                    foreach (ObservableCollection<string> row in E2.Result)
                    {
                        User user = new User();
                        // Columns are read by position from the joined row. Int32.Parse throws on
                        // a non-numeric id, and RoleID is taken from column 10 rather than column
                        // 4.
                        user.UserId = Int32.Parse(row[0]);
                        user.UserName = row[1];
                        user.Password = row[2];
                        user.Status = row[3];
                        user.RoleID = row[10];
                        user.UserDescription = row[5];//描述
                        user.RealName = row[6];
                        user.Postion = row[7];
                        user.Male = row[8];
                        user.Tel = row[9];
                        // Users with status "action" go to the dgar grid and every other status
                        // goes to dgbr.
                        if (user.Status == "action")
                        {
                            uAccept.Add(user);
                        }
                        else
                        {
                            uBlock.Add(user);
                        }
                    }
                    UserManagementMain.dgar.ItemsSource = uAccept;
                    UserManagementMain.dgbr.ItemsSource = uBlock;
                }
                // 加载角色管理
                NHDS.ExcuteSelectCompleted += new EventHandler<ExcuteSelectCompletedEventArgs>(delegate(object S, ExcuteSelectCompletedEventArgs E)
                {
                    List<string> u = new List<string>();
                    List<string> uid = new List<string>();
                    if (E.Result == null)
                    {
                        RolePriv.comrole.ItemsSource = null;
                        RolePriv.comroleid.ItemsSource = null;
                    }
                    else
                    {
                        foreach (ObservableCollection<string> row in E.Result)
                        {
                            // Role names from column 0 and role ids from column 2 are kept in two
                            // parallel lists. Entry i of comrole matches entry i of comroleid.
                            u.Add(row[0]);
                            uid.Add(row[2]);
                        }
                        RolePriv.comrole.ItemsSource = u;
                        RolePriv.comroleid.ItemsSource = uid;
                    }
                    // 加载权限管理
                    NHDS.ExcuteSelectsCompleted += new EventHandler<ExcuteSelectsCompletedEventArgs>(delegate(object S1, ExcuteSelectsCompletedEventArgs E1)
                    {
                        List<Priv> ppp = new List<Priv>();
                        if (E1.Result == null)
                        {
                            RolePriv.dgpriv.ItemsSource = null;
                        }
                        else
                        {
                            foreach (ObservableCollection<string> row in E1.Result)
                            {
                                Priv priv = new Priv();
                                // PrivID comes from column 2, name from column 0 and description
                                // from column 1. int.Parse throws if the id is not numeric.
                                priv.PrivID = int.Parse(row[2]);
                                priv.PrivName = row[0];
                                priv.PrivDescription = row[1];
                                ppp.Add(priv);                        
                            }
                            RolePriv.dgpriv.ItemsSource = ppp;
                        }
                        // The panel switch is in the innermost callback, so it waits for all three
                        // queries to return.
                        this.MapDataMain.Visibility = Visibility.Collapsed;
                        this.YuanMain.Visibility = Visibility.Collapsed;
                        this.DataManagementMain.Visibility = Visibility.Collapsed;
                        this.ZhifaMain.Visibility = Visibility.Collapsed;
                        this.OfficeDataMain.Visibility = Visibility.Collapsed;
                        this.UserManagementMain.Visibility = Visibility.Visible;
                        this.searchDA.IsEnabled = false;
                    });
                    NHDS.ExcuteSelectsAsync("SELECT * FROM USERMANAGE.\"tab_Privlege\" ORDER BY \"PrivID\"");
                });
                NHDS.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Role\" ORDER BY \"RoleID\"");
            });
            // The first query in the chain. Users are ordered by UserId ascending, which sets the
            // row order in both user grids.
            NHDS.ExcuteSelectssAsync("select * from USERMANAGE.\"tab_User\" left join USERMANAGE.\"tab_Role\" on " + " USERMANAGE.\"tab_User\".\"RoleID\"=USERMANAGE.\"tab_Role\".\"RoleID\" ORDER BY "
  +"USERMANAGE.\"tab_User\".\"UserId\" ASC");
        }

        /// <summary>
        /// Logout clears the session on the server. If that fails, the UI stays logged in and an
        /// error box is shown.
        /// </summary>
        private void exit_Click(object sender, RoutedEventArgs e)
        {
            NHSessionServiceClient NHS = new NHSessionServiceClient();
            NHS.clearsessionsCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(delegate(object S, System.ComponentModel.AsyncCompletedEventArgs E)
            {
                if (E.Error != null) { MessageBox.Show("用户注销失败"); return; }
                grdUserLogin.Visibility = System.Windows.Visibility.Visible;
                grdUserWelcome.Visibility = System.Windows.Visibility.Collapsed;
                // The four DataManage buttons are only ever enabled by privilege checks, so they
                // are disabled here to keep the next user from inheriting them.
                DataManage.btn_modifyproject.IsEnabled = false;
                DataManage.btn_upload.IsEnabled = false;
                DataManage.btn_addproject.IsEnabled = false;
                DataManage.btn_deleteproject.IsEnabled = false;
                // The page returns to the same state as btnMapData_Click: the map panel is visible
                // and searchDA is enabled and refreshed.
                this.MapDataMain.Visibility = System.Windows.Visibility.Visible;
                this.YuanMain.Visibility = Visibility.Collapsed;
                this.DataManagementMain.Visibility = Visibility.Collapsed;
                this.ZhifaMain.Visibility = Visibility.Collapsed;
                this.OfficeDataMain.Visibility = Visibility.Collapsed;
                this.UserManagementMain.Visibility = Visibility.Collapsed;
                this.searchDA.IsEnabled = true;
                this.searchDA.searchdax();
                // The login fields are cleared so the previous credentials are not left in the
                // form.
                textBox1.Text = "";
                textBox2.Password = "";
                MessageBox.Show("用户注销成功");
            });
            NHS.clearsessionsAsync();  
        }

        /// <summary>
        /// Opens the password-change window. This method only shows it; the window is responsible
        /// for making the change.
        /// </summary>
        private void PasswordChange_Click(object sender, RoutedEventArgs e)
        {
            ChangePassword te = new ChangePassword();
            te.Show();
        }
    }
    
}
