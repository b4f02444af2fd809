/*
 * Drives a project-to-task-to-result drill-down. Choosing a project fills the task list with that
 * project's task names. Choosing a task fills the grid with the result records for that task
 * within the selected project. A button opens the selected record in the Yuan view. Queries are
 * sent to the data service as SQL strings, and rows of strings come back in the completion
 * callbacks.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace IxteVel.UserControls.DataManagement
{
    public partial class ResultData : UserControl
    {
        #region  协议变量声明

        public static ComboBox rspjt = null;
        public static DataGrid rda=null;
        #endregion

        public ResultData()
        {
            InitializeComponent();
            rspjt = com_Project;
            rda=dataGrid2;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null passes through, and concatenating null yields an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void hbtn_yuan_Click(object sender, RoutedEventArgs e)
        {
            // Needs a selected row: the item is cast to MetaData, and its id goes into the shared
            // static before the Yuan view loads it.
            DataManagementMain.metaDataId = ((unified.MetaData)dataGrid2.SelectedItem).ResultData_Id;
            Yuan.YuanSearchData.SelectMetaDataInfo(DataManagementMain.metaDataId);
            // Swaps views by collapsing this host and showing the Yuan main view, reaching both
            // through their static instance fields.
            DataManagementMain.dataManagementMain.Visibility = Visibility.Collapsed;
            Yuan.YuanMain.yuanMain.Visibility = Visibility.Visible;
        }

        private void com_Project_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A fresh client is made per selection, so its completion handler is attached only
            // once.
            DALNORELService.DALNORELServiceClient a = new DALNORELService.DALNORELServiceClient();
            if (com_Project.SelectedItem != null)
            {
                var name = com_Project.SelectedValue.ToString();

                a.ExcuteSelectCompleted +=
                    new EventHandler<DALNORELService.ExcuteSelectCompletedEventArgs>((RSS, RSE) =>
                    {
                        // A null result clears the task list, so the previous project's tasks are
                        // not left in view.
                        if (RSE.Result != null)
                        {
                            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
                            foreach (var rs in RSE.Result)
                            {
                                // Only the first column, the task name, is kept.
                                names.Add(rs[0]);
                            }
                            com_Task.ItemsSource = names;
                            
                        }
                        else
                        {
                            com_Task.ItemsSource = null;
                        }

                    });
                a.ExcuteSelectAsync("select \"TaskName\" from metadata.\"tabRSTask\" where (\"ProjectID\"= (select \"ProjectID\" from metadata.\"tabProject\" where \"ProjectName\" ='" + EscapeSql(name) + "' ) )");

            }
           
        }

        private void com_Task_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DALNORELService.DALNORELServiceClient a = new DALNORELService.DALNORELServiceClient();
           
            if (com_Task.SelectedItem != null)
            {
                var taskName = com_Task.SelectedValue.ToString(); 
               
                // The list is filled inside the callback, so the grid gets it only after every row
                // has been parsed.
                System.Collections.Generic.List<unified.MetaData> metadatas = new System.Collections.Generic.List<unified.MetaData>();
                a.ExcuteSelectCompleted +=
                    new EventHandler<DALNORELService.ExcuteSelectCompletedEventArgs>((TSS, TSE) =>
                    {
                        if (TSE.Result != null)
                        {
                            foreach (var ts in TSE.Result)
                            {
                                unified.MetaData met = new unified.MetaData();
                                // Columns follow the select list below: id, file name, type name.
                                // int.Parse throws if the id text is not an integer.
                                met.ResultData_Id = int.Parse(ts[0]);
                                met.FileName = ts[1];
                                met.TypeName = ts[2];
                                metadatas.Add(met);
                            }
                            dataGrid2.ItemsSource = metadatas;
                        }
                        else
                        {
                            dataGrid2.ItemsSource = null;
                        }
                    });
                // The task is matched by name and by the currently selected project, so same-named
                // tasks in other projects are excluded. Rows come back sorted by id.
                a.ExcuteSelectAsync("select \"ResultData_Id\",\"FileName\",\"TypeName\" from metadata.\"tabResultData\" join metadata.\"tabDataType\" on metadata.\"tabResultData\".\"DataType_Id\"=metadata.\"tabDataType\".\"DataType_Id\" where (\"TaskID\"= (select \"TaskID\" from metadata.\"tabRSTask\" where \"TaskName\" ='" + EscapeSql(taskName) + "' and \"ProjectID\"=(select \"ProjectID\" from metadata.\"tabProject\" where \"ProjectName\"='" + EscapeSql(com_Project.SelectedValue.ToString()) + "') ) ) ORDER BY \"ResultData_Id\"");
            }
        }
    }
}
