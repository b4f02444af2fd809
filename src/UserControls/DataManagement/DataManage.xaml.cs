/*
 * Runs a Silverlight data-management page. It lists projects in a combo box, shows the selected
 * project's remote-sensing tasks in a grid, and opens dialogs to add, modify or delete projects
 * and tasks. Every service call here uses a newly created client: a completion lambda is
 * subscribed first, then the asynchronous call is started, and the UI is filled later inside that
 * lambda. Task update, delete and download first read session values and look for a rights
 * substring in the fourth one. Upload and download pass their parameters to startFTP, which drives
 * a hidden link in the host HTML page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Windows.Browser;
using IxteVel.NHSessionService;
using IxteVel.NHTaskOperationService;
using IxteVel.UserControls.DataManagement.unified;
using IxteVel.TELVATRADataService;
using IxteVel.DALNORELService;
using enum_DataType = IxteVel.NHTaskOperationService.enum_DataType;


namespace IxteVel.UserControls.DataManagement
{
    public partial class DataManage : UserControl
    {
        /// <summary>
        /// Static handles filled by the constructor. They stay null until a DataManage is
        /// constructed, and each new instance overwrites them with its own controls.
        /// </summary>
        public static Button btn_addproject = null;
        public static Button btn_modifyproject = null;
        public static Button btn_deleteproject = null;
        public static Button btn_upload = null;
        public static ComboBox pjt = null;


        public DataManage()
        {
            InitializeComponent();

            // Publishes this instance through a static field on DataManagementMain, so the most
            // recently constructed DataManage is the one reachable there.
            DataManagementMain.dataManage = this;
                        
            // These assignments must follow InitializeComponent, because the named XAML elements
            // are null until it has run.
            btn_addproject = btn_AddProject;
            btn_modifyproject = btn_ModifyProject;
            btn_deleteproject = btn_DeleteProject;
            btn_upload = btn_Upload;
            pjt = com_Project;         
        }
        #region 单击上载按钮
        /// <summary>
        /// Encodes the parameters with Parameters.encode and uses the result as the href of a
        /// hidden anchor with id myA. It then defines a global JavaScript function start that
        /// clicks that anchor and calls it through the HTML bridge. Any elements left by an earlier
        /// call are removed first, so the ids stay unique and getElementById finds the new
        /// elements.
        /// </summary>
        private void startFTP(Parameters p)
        {
            string par = Parameters.encode(p);
            HtmlElement linkExist = HtmlPage.Document.GetElementById("myA");
            if (linkExist != null)
                HtmlPage.Document.Body.RemoveChild(linkExist);

            HtmlElement link = HtmlPage.Document.CreateElement("a");
            link.SetAttribute("style", "display:none");
            link.SetAttribute("href", par);
            link.SetAttribute("id", "myA");
            HtmlPage.Document.Body.AppendChild(link);

            HtmlElement scriptExist = HtmlPage.Document.GetElementById("myScript");
            if (scriptExist != null)
                HtmlPage.Document.Body.RemoveChild(scriptExist);

            HtmlElement script = HtmlPage.Document.CreateElement("script");
            script.SetAttribute("type", "text/javascript");
            script.SetProperty("text", "function start(){lnk = document.getElementById(\"myA\"); lnk.click();}");
            script.SetAttribute("id", "myScript");
            HtmlPage.Document.Body.AppendChild(script);

            // Appending the script element defines start as a global function, so it can be
            // fetched as a window property; invoking it clicks the anchor with the encoded href.
            ScriptObject js = HtmlPage.Window.GetProperty("start") as ScriptObject;
            js.InvokeSelf();
        }
        #endregion

        #region 刷新项目
        /// <summary>
        /// Has the EventHandler signature so it can be attached to the dialogs' Closed events. It
        /// queries every project name and keeps the first column of each row. When the result is
        /// null the loop is skipped and the combo box gets an empty list.
        /// </summary>
        private void refreshProject(object sender, EventArgs e)
        {
            DALNORELServiceClient nhSerClient = new DALNORELServiceClient();

            List<string> s = new List<string>();
            nhSerClient.ExcuteSelectCompleted += (S, E) =>
            {
                if (E.Result != null)
                foreach (ObservableCollection<string> model in E.Result)
                {
                    s.Add(model[0]);
                }
                // A new List is assigned rather than the old one modified, because a plain List
                // raises no change notifications; reassigning ItemsSource is what makes the combo
                // box show the new names.
                this.com_Project.ItemsSource = s;
            };
            nhSerClient.ExcuteSelectAsync("select \"ProjectName\" from METADATA.\"tabProject\"");

           
        }
        #endregion

        #region 项目下拉式菜单
        #region 添加项目
        /// <summary>
        /// The add dialog is bound to a new, empty Project. Whenever the dialog raises Closed,
        /// refreshProject reloads the project names from the database.
        /// </summary>
        private void btn_AddProject_Click(object sender, RoutedEventArgs e)
        {
            Project proj = new Project();

            ProjectAdd projAdd = new ProjectAdd();
            projAdd.DataContext = proj;
            //添加项目后，刷新项目下拉菜单
            projAdd.Closed += new EventHandler(refreshProject);
            projAdd.Show();
        }
        #endregion

        #region 修改项目
        /// <summary>
        /// The modify dialog is shown right away, while the project row is still being fetched. Its
        /// DataContext is set only when the query completes, so the fields fill in after the window
        /// appears.
        /// </summary>
        private void btn_ModifyProject_Click(object sender, RoutedEventArgs e)
        {
            if(com_Project.SelectedItem == null)
            {
                MessageBox.Show("请选择项目");
                return;
            }
            
            DALNORELServiceClient nhSerClient = new DALNORELServiceClient();

            ProjectModify updateProject = new ProjectModify();

            //修改项目后，刷新项目下拉菜单
            updateProject.Closed += new EventHandler(refreshProject);

            //获得当前ComboBox选中的项目
            string selectedProject = this.com_Project.SelectedValue.ToString();

            nhSerClient.ExcuteSelectCompleted += (S, E) =>
            {
                Project modifyOneProject = new Project();
                // Columns are read by position: 0 ID, 1 name, 2 start date, 3 end date, 4
                // Describe, 5 InCharge. Every row overwrites the same Project, so if several rows
                // share the name, the last row's values end up in the dialog.
                foreach (ObservableCollection<string> model in E.Result) 
                {
                    modifyOneProject.ProjectID = int.Parse(model[0]);
                    modifyOneProject.ProjectName = model[1];
                    // An empty date string becomes a null date rather than being passed to
                    // DateTime.Parse, which does not accept "".
                    if (model[2].ToString() == "")
                        modifyOneProject.StartDate = null;
                    else
                        modifyOneProject.StartDate = DateTime.Parse(model[2]);

                    if (model[3].ToString() == "")
                        modifyOneProject.EndDate = null;
                    else
                        modifyOneProject.EndDate = DateTime.Parse(model[3]);

                    modifyOneProject.Describe = model[4];
                    modifyOneProject.InCharge = model[5]; 
                }

                updateProject.DataContext = modifyOneProject;
                
            };
            // Single quotes in the name are doubled so the name stays inside the SQL literal; for
            // example, O'Hara is sent as 'O''Hara'.
            nhSerClient.ExcuteSelectAsync("SELECT * FROM METADATA.\"tabProject\" WHERE (\"ProjectName\" = '" + selectedProject.Replace("'", "''") + "')");
            updateProject.Show();
            
            
        }
        #endregion

        #region 删除项目
        /// <summary>
        /// A project may be deleted only when no task refers to it. The query returns the TaskIDs
        /// of tasks whose ProjectID matches the project with this name.
        /// </summary>
        private void btn_DeleteProject_Click(object sender, RoutedEventArgs e)
        {
            if (com_Project.SelectedItem == null)
            {
                MessageBox.Show("请选择项目");
                return;
            }
            
            DALNORELServiceClient nhSerClient = new DALNORELServiceClient();

            string selectedProject = this.com_Project.SelectedValue.ToString();

            nhSerClient.ExcuteSelectCompleted += (S, E) =>
            {
                //可以删除项目
                if (E.Result == null)
                {
                    // A null result is treated as "no tasks" and opens ProjectDelete with the
                    // project name filled in. Any non-null result opens RefuseDelete instead.
                    ProjectDelete projectDelete = new ProjectDelete();
                    //删除项目后，刷新下拉菜单
                    projectDelete.Closed += new EventHandler(refreshProject);

                    projectDelete.projectName.Text = selectedProject;
                    projectDelete.Show();

                }
                //不能删除项目
                else
                {
                    RefuseDelete refuseDelete = new RefuseDelete();
                    refuseDelete.Show();
                }
            };
            //查询项目下是否建立了遥感任务
            nhSerClient.ExcuteSelectAsync("select \"TaskID\" from metadata.\"tabRSTask\" where (\"ProjectID\"= (select \"ProjectID\" from metadata.\"tabProject\" where \"ProjectName\" ='"
                                            + selectedProject.Replace("'", "''") + "' ) )");
       
        }
        #endregion
        #endregion

        #region ComboBox
        /// <summary>
        /// Reloads the grid with the selected project's tasks, ordered by TaskID.
        /// </summary>
        private void com_Project_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //刷新界面
            DALNORELServiceClient nhSerClient = new DALNORELServiceClient();
            // With nothing selected, no query runs and the grid keeps whatever rows it already
            // showed.
            if (this.com_Project.SelectedItem != null)
            {
                //获得当前ComboBox选中的项目
                string selectedProject = this.com_Project.SelectedValue.ToString();
                List<Task> pdt = new List<Task>();
                nhSerClient.ExcuteSelectCompleted += (S, E) =>
                {
                    if (E.Result != null)
                    {
                        foreach (ObservableCollection<string> model in E.Result)
                        {
                            // Columns are parsed by position in the order of the select list.
                            // TaskDate and InputDate go straight to DateTime.Parse, so unlike the
                            // project dates they are expected to be non-empty.
                            Task client_pdt = new Task();
                            client_pdt.TaskID = int.Parse(model[0]);
                            client_pdt.ProjectID = int.Parse(model[1]);
                            client_pdt.TaskDate = DateTime.Parse(model[2]);
                            client_pdt.TaskName = model[3];
                            client_pdt.SurveyDistrict = model[4];
                            client_pdt.InputDate = DateTime.Parse(model[5]);
                            client_pdt.State = int.Parse(model[6]);
                            client_pdt.FileStructure = model[7];
                            pdt.Add(client_pdt);
                        }
                        dataGrid1.ItemsSource = pdt;
                    }
                    else
                    {
                        // A null result, meaning the project has no tasks, empties the grid.
                        dataGrid1.ItemsSource = null;
                    }
                };

                nhSerClient.ExcuteSelectAsync("select \"TaskID\", \"ProjectID\", \"TaskDate\", \"TaskName\", \"SurveyDistrict\", \"InputDate\",\"State\",\"FileStructure\"from metadata.\"tabRSTask\" where (\"ProjectID\"= (select \"ProjectID\" from metadata.\"tabProject\" where \"ProjectName\" ='"
                                                + selectedProject.Replace("'", "''") + "' ) ) ORDER BY \"TaskID\" ASC ");
            }
          

        }
        #endregion

        /// <summary>
        /// Requests four session values in the order UserName, Password, Role, Priv, and the result
        /// is read by index in that order. A null result is reported as missing upload permission.
        /// No rights substring is checked here.
        /// </summary>
        private void btn_Upload_Click(object sender, RoutedEventArgs e)
        {
            if (com_Project.SelectedItem == null)
            {
                MessageBox.Show("请选择项目");
                return;
            }

            NHSessionServiceClient nhSessionClient = new NHSessionServiceClient();
            ObservableCollection<string> prop = new ObservableCollection<string>();
            prop.Add("UserName");
            prop.Add("Password");
            prop.Add("Role");
            prop.Add("Priv");

            nhSessionClient.getsessionsCompleted += (S, E) =>
            {
                if (E.Result == null)
                {
                    MessageBox.Show("用户缺少上载权限");
                    return;
                }
                // The user name, password and selected project go into an Upload command, which
                // startFTP turns into the hidden link.
                Parameters up_para = new Parameters();
                up_para.username = E.Result[0];
                up_para.password = E.Result[1];

                up_para.cmdType = enum_CommandType.Upload;
                up_para.projectName = this.com_Project.SelectedValue.ToString();
                startFTP(up_para);
            };
            nhSessionClient.getsessionsAsync(prop);
        }

        /// <summary>
        /// The session's fourth value (Priv) must contain the update-right text before the update
        /// dialog opens. The dialog's checkboxes are pre-checked from the folder numbers recorded
        /// for the clicked task.
        /// </summary>
        private void hbtn_update_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<string> prop = new ObservableCollection<string>();
            prop.Add("UserName");
            prop.Add("Password");
            prop.Add("Role");
            prop.Add("Priv");

            NHSessionServiceClient nhSessionClient = new NHSessionServiceClient();

            nhSessionClient.getsessionsCompleted += (S, E) =>
            {
                if (E.Result == null)
                {
                    MessageBox.Show("用户缺少更新权限");
                    return;
                }
                //根据Session结果验证登陆用户是否具有更新共享成果数据权限(httpServer)
                string rights = E.Result[3];
                if (rights.IndexOf("遥感任务数据修改") != -1)
                {
                    DALNORELServiceClient nhSerClient = new DALNORELServiceClient();
                    // sender is the button in a grid row, so its DataContext is the Task bound to
                    // that row.
                    Task task = (Task)((FrameworkElement)sender).DataContext;
                    TaskModify updateTask = new TaskModify();
                    List<int> folders = new List<int>();
                    nhSerClient.ExcuteSelectCompleted += (S1, E1) =>
                    {
                        if (E1.Result != null)
                        foreach (ObservableCollection<string> model in E1.Result)
                        {
                            // A null result leaves the list empty, so the dialog opens with no box
                            // checked.
                            folders.Add(int.Parse(model[0]));
                        } 
                        foreach (int item in folders)
                        {
                            // Each FolderNum is cast to enum_DataType and checks the matching
                            // checkbox. Numbers that match none of the six cases fall to default
                            // and are ignored.
                            switch ((enum_DataType)item)
                            {
                                case enum_DataType.AeroPlan:
                                    updateTask.ckx_AeroPlan.IsChecked = true;
                                    break;
                                case enum_DataType.LogFiles:
                                    updateTask.ckx_LogFiles.IsChecked = true;
                                    break;
                                case enum_DataType.Pretreatment:
                                    updateTask.ckx_Pretreatment.IsChecked = true;
                                    break;
                                case enum_DataType.RawDATA:
                                    updateTask.ckx_RawDATA.IsChecked = true;
                                    break;
                                case enum_DataType.ReadMe:
                                    updateTask.ckx_ReadMe.IsChecked = true;
                                    break;
                                case enum_DataType.Results:
                                    updateTask.ckx_Results.IsChecked = true;
                                    break;
                                default:
                                    break;
                            }
                    
                        }
                        updateTask.ProjectName.Text = this.com_Project.SelectedValue.ToString();
                        updateTask.TaskName.Text = task.TaskName;
                        updateTask.Show();
                    
                    };

                 // TaskID is an int, so it is written into the quoted literal without escaping.
                 nhSerClient.ExcuteSelectAsync("select \"FolderNum\" from metadata.\"tabRSProductStatus\" where(\"TaskID\"='" + task.TaskID + "')");
                  
                }
                else
                {
                    MessageBox.Show("用户缺少更新权限");
                }

            };

            nhSessionClient.getsessionsAsync(prop);
        }

        /// <summary>
        /// Does nothing unless a project is selected. Otherwise it follows the same rights check
        /// and folder lookup as update, but against the delete-right text.
        /// </summary>
        private void hbtn_delete_Click(object sender, RoutedEventArgs e)
        {
            if (this.com_Project.SelectedValue != null)
            {
                ObservableCollection<string> prop = new ObservableCollection<string>();
                prop.Add("UserName");
                prop.Add("Password");
                prop.Add("Role");
                prop.Add("Priv");

                NHSessionServiceClient nhSessionClient = new NHSessionServiceClient();

                nhSessionClient.getsessionsCompleted += (S, E) =>
                {
                    if (E.Result == null)
                    {
                        MessageBox.Show("用户缺少删除权限");
                        return;
                    }
                    //根据Session结果验证登陆用户是否具有删除共享成果数据权限(httpServer)
                    string rights = E.Result[3];
                    if (rights.IndexOf("遥感任务数据删除") != -1)
                    {
                        DALNORELServiceClient nhSerClient = new DALNORELServiceClient();
                        Task task = (Task)((FrameworkElement)sender).DataContext;
                        TaskDelete deleteTask = new TaskDelete();
                        List<int> folders = new List<int>();
                        nhSerClient.ExcuteSelectCompleted += (DS, DE) =>
                        {
                            if (DE.Result != null)
                            foreach (ObservableCollection<string> model in DE.Result)
                            {
                                folders.Add(int.Parse(model[0]));
                            }
                            foreach (int item in folders)
                            {
                                switch ((enum_DataType)item)
                                {
                                    case enum_DataType.AeroPlan:
                                        deleteTask.ckx_AeroPlan.IsChecked = true;
                                        break;
                                    case enum_DataType.LogFiles:
                                        deleteTask.ckx_LogFiles.IsChecked = true;
                                        break;
                                    case enum_DataType.Pretreatment:
                                        deleteTask.ckx_Pretreatment.IsChecked = true;
                                        break;
                                    case enum_DataType.RawDATA:
                                        deleteTask.ckx_RawDATA.IsChecked = true;
                                        break;
                                    case enum_DataType.ReadMe:
                                        deleteTask.ckx_ReadMe.IsChecked = true;
                                        break;
                                    case enum_DataType.Results:
                                        deleteTask.ckx_Results.IsChecked = true;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            // Runs after the switch, so only boxes left unchecked are disabled.
                            // The user can then pick only among data types the task actually has.
                            if (deleteTask.ckx_AeroPlan.IsChecked == false)
                                deleteTask.ckx_AeroPlan.IsEnabled = false;
                            if (deleteTask.ckx_LogFiles.IsChecked == false)
                                deleteTask.ckx_LogFiles.IsEnabled = false;
                            if (deleteTask.ckx_Pretreatment.IsChecked == false)
                                deleteTask.ckx_Pretreatment.IsEnabled = false;
                            if (deleteTask.ckx_RawDATA.IsChecked == false)
                                deleteTask.ckx_RawDATA.IsEnabled = false;
                            if (deleteTask.ckx_ReadMe.IsChecked == false)
                                deleteTask.ckx_ReadMe.IsEnabled = false;
                            if (deleteTask.ckx_Results.IsChecked == false)
                                deleteTask.ckx_Results.IsEnabled = false;

                            // The project name comes from the combo box at completion time, not at
                            // click time.
                            deleteTask.ProjectName.Text = this.com_Project.SelectedValue.ToString();
                            deleteTask.TaskName.Text = task.TaskName;
                            deleteTask.Show();

                        };

                        nhSerClient.ExcuteSelectAsync("select \"FolderNum\" from metadata.\"tabRSProductStatus\" where(\"TaskID\"='" + task.TaskID + "')");


                        

                        
                    }
                    else
                    {
                        MessageBox.Show("用户缺少删除权限");
                    }

                };

                nhSessionClient.getsessionsAsync(prop);
            }
        }

        /// <summary>
        /// Download needs the download-right text in the session's Priv value. Unlike upload, its
        /// Parameters carry the project and task names but no user name or password.
        /// </summary>
        private void hbtn_download_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<string> prop = new ObservableCollection<string>();
            prop.Add("UserName");
            prop.Add("Password");
            prop.Add("Role");
            prop.Add("Priv");

            NHSessionServiceClient nhSessionClient = new NHSessionServiceClient();

            nhSessionClient.getsessionsCompleted += (S, E) =>
            {
                if (E.Result == null)
                {
                    MessageBox.Show("用户缺少下载权限");
                    return;
                }
                //根据Session结果验证登陆用户是否具有下载共享成果数据权限(httpServer)
                string rights = E.Result[3];
                if (rights.IndexOf("遥感任务数据下载") != -1)
                {
                    Task task = (Task)((FrameworkElement)sender).DataContext;

                    Parameters down_para = new Parameters();
                    down_para.projectName = this.com_Project.SelectedValue.ToString();
                    down_para.taskName = task.TaskName;

                    down_para.cmdType = enum_CommandType.Download;
                    startFTP(down_para);

                }
                else
                {
                    MessageBox.Show("用户缺少下载权限");
                }

            };

            nhSessionClient.getsessionsAsync(prop);
        }

        /// <summary>
        /// Loads the clicked task's result files, joining tabDataType for each file's type name,
        /// and orders them by ResultData_Id.
        /// </summary>
        private void hbtn_results_Click(object sender, RoutedEventArgs e)
        {
            Task selectdtask = (Task)((FrameworkElement)sender).DataContext;

            DALNORELServiceClient nhSerClient = new DALNORELServiceClient();
            nhSerClient.ExcuteSelectCompleted += (S, E) =>
            {
                List<MetaData> client_pdt = new List<MetaData>();
                if (E.Result != null)
                {
                    foreach (ObservableCollection<string> model in E.Result)
                    {
                        MetaData md = new MetaData();
                        // Columns: 0 ResultData_Id, 1 FileName, 2 TypeName, in the order of the
                        // select list.
                        md.ResultData_Id = int.Parse(model[0]);
                        md.FileName = model[1];
                        md.TypeName = model[2];                   
                        client_pdt.Add(md);
                    }
                    // On a non-null result, the ResultData tab is selected first and the rows are
                    // then handed to ResultData.rda. A null result only shows a message that the
                    // task has no result data.
                    DataManagementMain.tabCtrl.SelectedItem = DataManagementMain.dataManagementMain.ResultData;
                    ResultData.rda.ItemsSource = client_pdt;
                }
                else
                {
                    MessageBox.Show("该任务中不包含成果数据！");
                }
            };
                      
            nhSerClient.ExcuteSelectAsync("select \"ResultData_Id\",\"FileName\",\"TypeName\" from metadata.\"tabResultData\" join metadata.\"tabDataType\" on metadata.\"tabResultData\".\"DataType_Id\"=metadata.\"tabDataType\".\"DataType_Id\" where(\"TaskID\"='"
                + selectdtask.TaskID + "') ORDER BY \"ResultData_Id\" ASC");           
        }

        #region 服务器端挂载，下载，删除上传的数据
        #region 测试与Remote服务的挂载
        /// <summary>
        /// Calls uploadOverAsync with fixed literal arguments and all six data types. The
        /// completion handler shows a message without inspecting the outcome.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {

            NHTaskOperationServiceClient nhClient = new NHTaskOperationServiceClient();
            ObservableCollection<enum_DataType> dataTypes = new ObservableCollection<enum_DataType>();
            dataTypes.Add(enum_DataType.AeroPlan);
            dataTypes.Add(enum_DataType.LogFiles);
            dataTypes.Add(enum_DataType.Pretreatment);
            dataTypes.Add(enum_DataType.RawDATA);
            dataTypes.Add(enum_DataType.ReadMe);
            dataTypes.Add(enum_DataType.Results);

            nhClient.uploadOverCompleted += (UPS, UPE) =>
            {
                MessageBox.Show("TESTok");
            };

            nhClient.uploadOverAsync(true,"exampleorg","20120310_FUCK_1800", dataTypes);
        }
        #endregion

        #region 更新共享目录
        /// <summary>
        /// Calls syncOverAsync with only the Results data type and fixed arguments. Completion
        /// shows a fixed message without inspecting the outcome.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            NHTaskOperationServiceClient nhClient = new NHTaskOperationServiceClient();
            ObservableCollection<enum_DataType> dataTypes = new ObservableCollection<enum_DataType>();
            dataTypes.Add(enum_DataType.Results);

            nhClient.syncOverCompleted += (MCS, MCE) =>
            {
                MessageBox.Show("更新完成！");
            };

            nhClient.syncOverAsync(true,"exampleorg","20120305_YD3_1800", dataTypes);
        }
        #endregion

        #region 删除服务器端数据
        /// <summary>
        /// Calls deleteOverAsync with only the Pretreatment data type and fixed arguments.
        /// Completion shows a fixed message without inspecting the outcome.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            NHTaskOperationServiceClient nhClient = new NHTaskOperationServiceClient();
            ObservableCollection<enum_DataType> dataTypes = new ObservableCollection<enum_DataType>();
            dataTypes.Add(enum_DataType.Pretreatment);

            nhClient.deleteOverCompleted += (DCS, DCE) =>
            {
                MessageBox.Show("删除完成！");
            };

            nhClient.deleteOverAsync(true,"exampleorg","20120305_YD3_1800", dataTypes);
        }
        #endregion
        #endregion

        /// <summary>
        /// Starts NHNewTaskDataProcessAsync with fixed arguments, and the boolean result decides
        /// which message is shown.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            TELVATRADataServiceClient nhClient = new TELVATRADataServiceClient();
            nhClient.NHNewTaskDataProcessCompleted += (S, E) =>
            {
                if (E.Result)
                {
                    MessageBox.Show("dataProceeOK");
                    return;
                }
                else
                {
                    MessageBox.Show("dataProceeFailure");
                    return;
                }
            };

            nhClient.NHNewTaskDataProcessAsync("20120310_FUCK_1800","exampleorg", 6);
        
        }

        
    }

}
