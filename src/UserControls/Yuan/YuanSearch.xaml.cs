/*
 * Lets the user search metadata records, either by one keyword or through an advanced form, and
 * shows the first page of results in the grid of the result view held in YuanMain.yuanSearchData.
 * Both searches ask SQLTEXT for the SQL text and store it in the static fields YuanMain.selectstr
 * and YuanMain.selectstr_fordataPager. They then call SearchFromService, which runs the full
 * statement to count rows for the pager and then a paged statement whose rows are bound to the
 * grid. The first search of each instance also fills the data-type and department drop-downs of
 * the result view, and haveBinded keeps that from repeating after a success. The date text boxes
 * show a calendar panel while they have focus, and a date picked there is written back into the
 * box.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.Yuan
{
    public partial class YuanSearch : UserControl
    {
        /// <summary>
        /// Set to true as soon as the drop-down lookup queries are started, so later searches skip
        /// them. It is set back to false if either lookup returns an error or no result, or if
        /// binding its list throws, so the next search loads the lookups again.
        /// </summary>
        private bool haveBinded;
        private int ResultData_Id_temp;
        private int? ResultData_Id = null;  //结果数据ID： 数据的唯一标识    
        private string KeyWord = "";        //查询关键字
        private string Map_Name = "";       //结果数据名称
        private string TypeName = "";       //数据类型

        private string IdentifierName = "";         //数据资源所属机构，暂时无
        private string Map_Identifier = "";         //数据ID
        private string Alias = "";                  //数据缩写

        private string Abstract = "";               //数据摘要
        private string tabIdentifier_Language = "";
        private string tabResultMetaData_Language = "";
        private string Character_Set = "";

        private string CarrierStyle = "";
        private string SecurityLevel = "";
        private string Distribute_DeptName = "";        //data  the Resource provider
        private string Region_Name = "";                //the data area

        private int? Scale = null;                      //the data scale 

        //时间
        private DateTime? Modi_StartTime = null;    //修改时间范围
        /// <summary>
        /// Each time range is filled in btnSearch2_Click only when both its start and end boxes are
        /// non-empty. Otherwise both ends stay null.
        /// </summary>
        private DateTime? Modi_EndTime = null;
        private DateTime? Input_StartTime = null;   //录入时间范围
        private DateTime? Input_EndTime = null;

        //地理位置
        private float? North_Latitude = null;
        /// <summary>
        /// The four bounds are parsed together, so after a search they are either all set or all
        /// null.
        /// </summary>
        private float? South_Latitude = null;
        private float? West_Longitude = null;
        private float? East_Longitude = null;

        public YuanSearch()
        {
            // InitializeComponent must run first because the lines below use controls declared in
            // the XAML.
            InitializeComponent();
            this.haveBinded = false;
            // Registers this instance in the static field YuanMain.yuanSearch so that code which
            // reaches controls through YuanMain can find it.
            YuanMain.yuanSearch = this;

            // Both end-date boxes start at tomorrow's date in the current culture's short format,
            // which DateTime.Parse turns into midnight of that day. On its own this creates no
            // range, because btnSearch2_Click also needs a non-empty start box.
            this.txtSFaxingEnd.Text = DateTime.Now.AddDays(1).ToShortDateString();
            this.txtSXiugaiEnd.Text = DateTime.Now.AddDays(1).ToShortDateString();
        }


        /// <summary>
        /// 按关键字查询元数据
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // The keyword is passed as typed, with no trimming or check for empty, and SQLTEXT
            // builds the statement from it.
            string keyword = this.txtSearch.Text;
            string sqlText = new SQLTEXT().SearchMetaData(keyword);
            // Both static fields get the same statement before the query runs, so code elsewhere
            // can reuse the current search through YuanMain.
            YuanMain.selectstr = sqlText;
            YuanMain.selectstr_fordataPager = sqlText;
            SearchFromService(sqlText);
        }

        /// <summary>
        /// 显示高级查询界面
        /// </summary>
        private void btnUpSearch_Click(object sender, RoutedEventArgs e)
        {
            // Swaps the result view for the advanced form. btnSHide_Click and a successful page
            // bind swap them back.
            this.grdYuanSearchArea.Visibility = Visibility.Visible;
            this.YuanSearchData.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 高级查询，根据分建模式查询有关数据资源
        /// </summary>
        private void btnSearch2_Click(object sender, RoutedEventArgs e)
        {
            //查询条件
            //key word查询 
            KeyWord = this.txtSGuanjianzi.Text;
            Map_Name = this.txtSName.Text;
            TypeName = "";
            // No selection and a selection at index 0 both leave TypeName empty, so the first
            // entry of the combo never becomes a criterion.
            if (this.cbbSShujuleixing.SelectedItem != null && this.cbbSShujuleixing.SelectedIndex != 0)
                TypeName = this.cbbSShujuleixing.SelectedItem.ToString();
            Abstract = this.txtSZhaiyao.Text;
            Distribute_DeptName = "";
            if (this.cbbSFenfadanwei.SelectedItem != null && this.cbbSFenfadanwei.SelectedIndex != 0)
                Distribute_DeptName = this.cbbSFenfadanwei.SelectedItem.ToString();
            Region_Name = this.txtSDistrictName.Text;
            Scale = null;
            // Scale must be plain integer text, for example "5000" gives 5000. Text such as
            // "1:5000" or "12.5", or a number too large for an int, makes int.Parse throw. The
            // message is shown and the search stops before any query is sent.
            if (this.txtSBilichi.Text != null && this.txtSBilichi.Text != "")
            {
                try
                {
                    Scale = int.Parse(this.txtSBilichi.Text);
                }
                catch (Exception e1)
                {
                    MessageBox.Show("比例尺格式不正确，\n\n比例尺请输入一个整数！");
                    return;
                }                
            }
            //修改时间范围
            Modi_StartTime = null; Modi_EndTime = null;
            // Both boxes must hold text. If only one does, the modification range stays null and
            // is left out without a message. If either text fails to parse, the search stops.
            if (this.txtSXiugaiStart.Text != null && this.txtSXiugaiEnd.Text != null && this.txtSXiugaiStart.Text!="" && this.txtSXiugaiEnd.Text!="")
            {
                try
                {
                    Modi_StartTime = DateTime.Parse(this.txtSXiugaiStart.Text);
                    Modi_EndTime = DateTime.Parse(this.txtSXiugaiEnd.Text);
                }
                catch (Exception e1)
                {
                    MessageBox.Show("时间格式不正确，\n\n请输入一个正确的时间格式！");
                    return;
                }                
            }

            //录入时间范围                  
            Input_StartTime = null; Input_EndTime = null;
            // The same rule holds for the input-time range. Because txtSFaxingEnd starts at
            // tomorrow's date, filling only the start box is enough to form a range.
            if (this.txtSFaxingStart.Text != null && this.txtSFaxingEnd.Text != null && this.txtSFaxingStart.Text != "" && this.txtSFaxingEnd.Text !="")
            {
                try
                {
                    Input_StartTime = DateTime.Parse(this.txtSFaxingStart.Text);
                    Input_EndTime = DateTime.Parse(this.txtSFaxingEnd.Text);
                }
                catch (Exception e1)
                {
                    MessageBox.Show("时间格式不正确，\n\n请输入一个正确的时间格式！");
                    return;
                }
            }
            
            //地理范围
            North_Latitude = null; South_Latitude = null; West_Longitude = null; East_Longitude = null; 
            // The geographic filter needs all four boxes or none. For example, 40, 30, 110 and 120
            // are parsed as floats in the order north, south, west, east. A mix of filled and
            // empty boxes shows a message and stops the search. The order of the values, such as
            // north being above south, is not checked here.
            if (this.txtSNorth.Text != "" && this.txtSSouth.Text != "" && this.txtSWest.Text != "" && this.txtSEast.Text != "")
            {
                try
                {
                    North_Latitude = float.Parse(this.txtSNorth.Text);
                    South_Latitude = float.Parse(this.txtSSouth.Text);
                    West_Longitude = float.Parse(this.txtSWest.Text);
                    East_Longitude = float.Parse(this.txtSEast.Text);
                }
                catch (Exception e1)
                {
                    MessageBox.Show("经纬度输入格式不正确");
                    return;
                }                
            }
            else if (this.txtSNorth.Text == "" && this.txtSSouth.Text == "" && this.txtSWest.Text == "" && this.txtSEast.Text == "")
            {
                //默认值都取默认的null
            }
            else
            {
                MessageBox.Show("经纬度不能有空值！");
                return;
            }
            // Empty strings and null values are passed on for the criteria the user left blank.
            // The argument order must match the parameter order of AdvancedSearch.
            string sqlText = new SQLTEXT().AdvancedSearch(KeyWord, Map_Name, Abstract, TypeName, Distribute_DeptName, Region_Name, Scale, Modi_StartTime, Modi_EndTime, Input_StartTime, Input_EndTime, North_Latitude, South_Latitude, West_Longitude, East_Longitude);
            YuanMain.selectstr = sqlText;
            YuanMain.selectstr_fordataPager = sqlText;
            // Every early return above happens before this point, so a bad field means nothing is
            // sent to the service.
            SearchFromService(sqlText);
        }

        /// <summary>
        /// 隐藏高级查询界面
        /// </summary>
        private void btnSHide_Click(object sender, RoutedEventArgs e)
        {
            this.grdYuanSearchArea.Visibility = Visibility.Collapsed;
            this.YuanSearchData.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 调用服务，连接数据库，并返回查询结果
        /// </summary>
        /// <param name="sqltext">查询语句</param>
        private void SearchFromService(string sqltext)
        {           
            //1.执行查询
            DALNORELService.DALNORELServiceClient proxy = new DALNORELService.DALNORELServiceClient();
            // This first query runs the full statement only to learn how many rows it matches. The
            // handler is attached before ExcuteSelectAsync is called further down, so the
            // completion event has a handler when it is raised.
            proxy.ExcuteSelectCompleted += (S, E) =>
            {
                if (E.Error != null)
                {
                    MessageBox.Show("查询失败！");
                }
                else if (E.Result==null)
                {
                    MessageBox.Show("没有查到相关数据");
                }
                else
                {
                    //运用分页显示相关结果
                    List<int> rowIndexes = new List<int>();
                    // The pager source holds only the row numbers 0 to Count-1, for example 42
                    // integers for 42 matches. The pager can then show the page count without the
                    // service returning full rows.
                    for (int i = 0; i < E.Result.Count; i++)
                    {
                        rowIndexes.Add(i);
                    }
                    PagedCollectionView pcvFromData = new PagedCollectionView(rowIndexes);
                    YuanMain.yuanSearchData.dtpSearchDataPager.Source = pcvFromData;

                    //查询一页数据，然后绑定到表格
                    string SqlTextPage = new SQLTEXT().SearchByPage(sqltext, 0);
                    DALNORELServiceClient proxyPage=new DALNORELServiceClient ();

                    proxyPage.ExcuteSelectsCompleted += (S0, E0) =>
                        {
                            if (E0.Error != null)
                            {
                                MessageBox.Show("查询失败！");
                            }
                            else if (E0.Result == null)
                            {
                                MessageBox.Show("没有查到相关数据");
                            }
                            else
                            {
                                // A page of more than 15 rows is reported as an error. Keeping to
                                // this limit also keeps the loop index inside the 15-slot mdi
                                // array.
                                if (E0.Result.Count > 15)
                                {
                                    MessageBox.Show("查询结果异常");
                                }
                                else
                                {
                                    List<MetaDataBaseInfo> NewData = new List<MetaDataBaseInfo>();
                                    MetaDataBaseInfo[] mdi = new MetaDataBaseInfo[15];
                                    for (int i = 0; i < E0.Result.Count; i++)
                                    {
                                        mdi[i] = new MetaDataBaseInfo();
                                        // Serial numbers the rows from 1 within the page, whatever
                                        // their database order.
                                        mdi[i].Serial = i + 1;
                                        // Column 0 must be integer text because it becomes
                                        // ResultData_Id. An empty id shows a message, but the row
                                        // is still added with the default id.
                                        if (E0.Result[i][0] == null || E0.Result[i][0] == "")
                                            MessageBox.Show("数据库内部有逻辑错误！");
                                        else
                                            mdi[i].ResultData_Id = int.Parse(E0.Result[i][0]);
                                        // Columns 1 to 4 are read as name, type, scale and
                                        // department.
                                        mdi[i].Map_Name = E0.Result[i][1];
                                        mdi[i].Type_Name = E0.Result[i][2];
                                        // A stored scale such as "5000" is shown as "1:5000". An
                                        // empty or null scale is shown as an empty string.
                                        if (E0.Result[i][3] != null && E0.Result[i][3] != "")
                                            mdi[i].Scale = "1:" + E0.Result[i][3];
                                        else
                                            mdi[i].Scale = "";
                                        mdi[i].Distribute_DeptName = E0.Result[i][4];
                                        NewData.Add(mdi[i]);
                                    }
                                    try
                                    {
                                        // The result view is created elsewhere. If it is not
                                        // registered yet, a message is shown and nothing is bound.
                                        // If only its grid is null, the binding is skipped with no
                                        // message.
                                        if (YuanMain.yuanSearchData != null)
                                        {
                                            if (YuanMain.yuanSearchData.SearchDataGrid != null)
                                            {
                                                // Setting ItemsSource replaces the previous page's
                                                // rows with this list.
                                                YuanMain.yuanSearchData.SearchDataGrid.ItemsSource = NewData;
                                            }
                                        }
                                        else
                                            MessageBox.Show("页面初始化有问题，无法进行数据绑定！");
                                    }
                                    catch (Exception e1)
                                    {
                                        MessageBox.Show(e1.Message);
                                    }

                                    // Shows the result view only after a page has been bound.
                                    // Error paths leave whichever view was visible.
                                    this.grdYuanSearchArea.Visibility = Visibility.Collapsed;
                                    this.YuanSearchData.Visibility = Visibility.Visible;
                                }
                                
                            }
                        };
                    proxyPage.ExcuteSelectsAsync(SqlTextPage);
                }
            };
            proxy.ExcuteSelectAsync(sqltext);

            //2.0 绑定数据类型
            if (!haveBinded)
            {
                List<string> dataType = new List<string>();
                List<string> dept = new List<string>();
                string SQLData = new SQLTEXT().GetDataType();
                string SQLDept = new SQLTEXT().GetDeptName();
                // The flag is set before the asynchronous calls return. A second search started
                // quickly therefore does not start duplicate lookups.
                haveBinded = true;
                DALNORELService.DALNORELServiceClient proxy1 = new DALNORELService.DALNORELServiceClient();
                proxy1.ExcuteSelectCompleted += (S1, E1) =>
                {
                    if (E1.Error == null && E1.Result != null)
                    {
                        // The placeholder goes in first, at index 0, and SelectedIndex 0 then
                        // shows it. Null and empty values are left out of the list.
                        dataType.Clear();
                        dataType.Add("------请选择-------");
                        for (int i = 0; i < E1.Result.Count; i++)
                        {
                            if (E1.Result[i][0] != null && E1.Result[i][0] != "")
                                dataType.Add(E1.Result[i][0]);
                        }
                        try
                        {
                            if (YuanMain.yuanSearchData != null)
                            {
                                if (YuanMain.yuanSearchData.cbbResultResource != null)
                                {
                                    YuanMain.yuanSearchData.cbbResultResource.ItemsSource = dataType;
                                    // Setting the index right after ItemsSource makes the combo
                                    // show the placeholder instead of having no selection.
                                    YuanMain.yuanSearchData.cbbResultResource.SelectedIndex = 0;
                                }

                            }
                        }
                        catch (Exception e2)
                        {
                            // Resetting the flag here means any exception thrown while binding
                            // makes the next search reload both lookups.
                            haveBinded = false;
                            MessageBox.Show(e2.Message);
                        }

                    }
                    else
                        haveBinded = false;
                };
                // The data-type and department queries run on separate clients and can complete in
                // either order. Each one binds only its own combo.
                proxy1.ExcuteSelectAsync(SQLData);
                //2.1 绑定承办单位

                DALNORELService.DALNORELServiceClient proxy2 = new DALNORELService.DALNORELServiceClient();
                proxy2.ExcuteSelectCompleted += (S2, E2) =>
                {
                    if (E2.Error == null && E2.Result != null)
                    {
                        dept.Clear();
                        dept.Add("------请选择-------");
                        for (int i = 0; i < E2.Result.Count; i++)
                        {
                            // Department names that consist of a single space are also dropped,
                            // besides null and empty ones.
                            if (E2.Result[i][0] != null && E2.Result[i][0] != "" && E2.Result[i][0] != " ")
                                dept.Add(E2.Result[i][0]);
                        }
                        try
                        {
                            if (YuanMain.yuanSearchData != null)
                            {
                                if (YuanMain.yuanSearchData.cbbResponsibleUnit != null)
                                {
                                    YuanMain.yuanSearchData.cbbResponsibleUnit.ItemsSource = dept;
                                    YuanMain.yuanSearchData.cbbResponsibleUnit.SelectedIndex = 0;
                                }

                            }
                        }
                        catch (Exception e2)
                        {
                            haveBinded = false;
                            MessageBox.Show(e2.Message);
                        }

                    }
                    else
                        haveBinded = false;
                };
                proxy2.ExcuteSelectAsync(SQLDept);
            }
        }

        /// <summary>
        /// 设置修改开始时间可见
        /// </summary>
        private void txtSXiugaiStart_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focus on the text box shows its calendar panel. The panel is hidden again when
            // either the box or the calendar loses focus.
            this.stpSXiugaiTimeStart.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 设置修改开始时间隐藏
        /// </summary>
        private void txtSXiugaiStart_LostFocus(object sender, RoutedEventArgs e)
        {
            this.stpSXiugaiTimeStart.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 设置修改结束时间可见
        /// </summary>
        private void txtSXiugaiEnd_GotFocus(object sender, RoutedEventArgs e)
        {
            this.stpSXiugaiTimeEnd.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 设置修改结束时间隐藏
        /// </summary>
        private void txtSXiugaiEnd_LostFocus(object sender, RoutedEventArgs e)
        { 
            this.stpSXiugaiTimeEnd.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 插件的日历日期改变后，修改时间选择开始日期
        /// </summary>
        private void cldSXiugaiTimeStart_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first selected date is used. In the format, "/" becomes the current
            // culture's date separator, so DateTime.Parse in btnSearch2_Click reads the text back
            // in that same culture.
            if (this.cldSXiugaiTimeStart.SelectedDates.Count > 0)
                this.txtSXiugaiStart.Text = this.cldSXiugaiTimeStart.SelectedDates[0].ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 插件的日历日期改变后，修改时间选择结束日期
        /// </summary>
        private void cldSXiugaiTimeEnd_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Writes the picked end date into the modification end box in the same format as the
            // start date.
            if (this.cldSXiugaiTimeEnd.SelectedDates.Count > 0)
                this.txtSXiugaiEnd.Text = this.cldSXiugaiTimeEnd.SelectedDates[0].ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 录入开始时间得到焦点
        /// </summary>
        private void txtSFaxingStart_GotFocus(object sender, RoutedEventArgs e)
        {
            // Shows the calendar panel for the input-time start box, as the modification-time
            // boxes do.
            this.stpSFaxingTimeStart.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 录入开始时间失去焦点
        /// </summary>
        private void txtSFaxingStart_LostFocus(object sender, RoutedEventArgs e)
        {
            this.stpSFaxingTimeStart.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 录入结束时间得到焦点
        /// </summary>
        private void txtSFaxingEnd_GotFocus(object sender, RoutedEventArgs e)
        {
            this.stpSFaxingTimeEnd.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 录入结束时间失去焦点
        /// </summary>
        private void txtSFaxingEnd_LostFocus(object sender, RoutedEventArgs e)
        {
            this.stpSFaxingTimeEnd.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 插件的日历日期改变后，录入时间选择开始日期
        /// </summary>
        private void cldSFaxingTimeStart_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first selected date is written, using the same format as the
            // modification-time calendars.
            if (this.cldSFaxingTimeStart.SelectedDates.Count > 0)
                this.txtSFaxingStart.Text = this.cldSFaxingTimeStart.SelectedDates[0].ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 插件的日历日期改变后，录入时间选择结束日期
        /// </summary>
        private void cldSFaxingTimeEnd_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Overwrites the default end date set in the constructor with the picked date.
            if (this.cldSFaxingTimeEnd.SelectedDates.Count > 0)
                this.txtSFaxingEnd.Text = this.cldSFaxingTimeEnd.SelectedDates[0].ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 修改时间选择开始失去焦点，插件隐藏
        /// </summary>
        private void cldSXiugaiTimeStart_LostFocus(object sender, RoutedEventArgs e)
        {
            // Hides the panel when the calendar itself loses focus, in case the text box handler
            // did not already hide it.
            this.stpSXiugaiTimeStart.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 修改时间选择结束失去焦点，插件隐藏
        /// </summary>
        private void cldSXiugaiTimeEnd_LostFocus(object sender, RoutedEventArgs e)
        {
            this.stpSXiugaiTimeEnd.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 录入时间选择开始失去焦点，插件隐藏
        /// </summary>
        private void cldSFaxingTimeStart_LostFocus(object sender, RoutedEventArgs e)
        {
            this.stpSFaxingTimeStart.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 录入时间选择结束失去焦点，插件隐藏
        /// </summary>
        private void cldSFaxingTimeEnd_LostFocus(object sender, RoutedEventArgs e)
        {
            // This is the last of the four calendar LostFocus handlers, and each one collapses
            // only its own panel.
            this.stpSFaxingTimeEnd.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 修改时间选择开始得到焦点
        /// </summary>
        private void cldSXiugaiTimeStart_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 修改时间选择结束得到焦点
        /// </summary>
        private void cldSXiugaiTimeEnd_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 录入时间选择开始得到焦点
        /// </summary>
        private void cldSFaxingTimeStart_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 录入时间选择结束得到焦点
        /// </summary>
        private void cldSFaxingTimeEnd_GotFocus(object sender, RoutedEventArgs e)
        {

        }
    }
}
