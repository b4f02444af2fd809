/*
 * Edit form for a record's identifying information, where each editable field has a matching label
 * holding the displayed value. The constructor publishes the instance through the static
 * YuanMain.indentiferInfo, and the modify and confirm buttons hand off to YuanMain. Choosing a
 * department or data type runs a query through the data service, stores the returned id in
 * YuanMain and fills a dependent field. The add dialogs trigger YuanMain's combo-box refresh when
 * they close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;
namespace IxteVel.UserControls.Yuan
{
    public partial class IndentifierInfo : UserControl
    {//标识信息
        public IndentifierInfo()
        {
            InitializeComponent();
            // The query callbacks below write through this static field, so a later instance
            // replaces this one as their target.
            YuanMain.indentiferInfo = this;
        }

        private void ModifyDataInfo_Click(object sender, RoutedEventArgs e)
        {
            YuanMain.ShowUpdatePage();
        }

        private void ConfirmModify_Click(object sender, RoutedEventArgs e)
        {
            YuanMain.ModifyMetaInfo();
        }

        private void ReductionDataInfo_Click(object sender, RoutedEventArgs e)
        {
            // Copies each label back into its editor, discarding unsaved edits. The combo boxes
            // are set by the label's string, so a selection depends on an equal string being among
            // their items.
            txt_Abstract.Text = lbl_Abstract.Content.ToString();
            txt_Alias.Text = lbl_Alias.Content.ToString();
            txt_ArchivesNum.Text = lbl_ArchivesNum.Content.ToString();
            txt_ArchivesType.Text = lbl_ArchivesType.Content.ToString();
            txt_CarrierStyle.Text = lbl_CarrierStyle.Content.ToString();
            com_DataState.SelectedItem = lbl_DataState.Content.ToString();
            com_DataType.SelectedItem = lbl_DataType.Content.ToString();
            txt_DateTime.Text = lbl_DateTime.Content.ToString();
            com_DeptName.SelectedItem = lbl_DeptName.Content.ToString();
            txt_DeptTelephone.Text = lbl_DeptTelephone.Content.ToString();
            txt_ILanguage.Text = lbl_ILanguage.Content.ToString();
            txt_IndentifierName.Text = lbl_IndentifierName.Content.ToString();
            txt_KeyWord.Text = lbl_KeyWord.Content.ToString();
            txt_Quantity.Text = lbl_Quantity.Content.ToString();
            txt_ResultQuantity.Text = lbl_ResultQuantity.Content.ToString();
            txt_Scale.Text = lbl_Scale.Content.ToString();
            txt_SecurityLevel.Text = lbl_SecurityLevel.Content.ToString();
            txt_TypeDescr.Text = lbl_TypeDescr.Content.ToString();
            txt_Extension.Text = lbl_Extension.Content.ToString();
            com_isMosaic.SelectedItem = lbl_isMosaic.Content.ToString();
        }

        private void com_DeptName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string DeptName = "";
            // The null checks guard events raised before the field is assigned or after the
            // selection is cleared. An empty name stops before any query is sent.
            if (this.com_DeptName != null && this.com_DeptName.SelectedItem != null)
                DeptName = this.com_DeptName.SelectedItem.ToString();
            if (DeptName == "")
                return;
            SQLTEXT sqlText= new SQLTEXT();
            string strSql=sqlText.GetDeptInfoByName(DeptName);
            DALNORELServiceClient DALNORELClient = new DALNORELServiceClient();
            DALNORELClient.ExcuteSelectCompleted += (S, E) =>
                {
                    if (E.Error != null)
                        MessageBox.Show("部门信息查询失败！");
                    else if ((E.Result == null || E.Result.Count == 0) && DeptName != "")
                    {
                        MessageBox.Show("该部门可能已经从数据库中删除了或不存在!");
                    }
                    else
                    {
                        // Only the first row is used. Column 0 is parsed as the department id kept
                        // in YuanMain, and column 6 fills the telephone box. Int32.Parse throws if
                        // column 0 is not an integer.
                        YuanMain.productDeptId=Int32.Parse(E.Result[0][0]);
                        YuanMain.indentiferInfo.txt_DeptTelephone.Text = E.Result[0][6];
                    }
                };
            DALNORELClient.ExcuteSelectAsync(strSql);
        }

        private void com_DataType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string TypeName = "";
            if (this.com_DataType != null && this.com_DataType.SelectedItem != null)
                TypeName = this.com_DataType.SelectedItem.ToString();
            // A single space is also treated as no selection.
            if (TypeName == "" || TypeName==" ")
                return;
            SQLTEXT sqlText = new SQLTEXT();
            string strSql = sqlText.GetDataTypeByName(TypeName);
            DALNORELServiceClient DALNORELClient = new DALNORELServiceClient();
            DALNORELClient.ExcuteSelectCompleted += (S, E) =>
            {
                if (E.Error != null)
                    MessageBox.Show("数据类型查询失败！");
                else if ((E.Result == null || E.Result.Count == 0) && TypeName != "")
                {
                    MessageBox.Show("该数据类型可能已经从数据库中删除了或不存在!");
                }
                else
                {
                    // Column 0 of the first row becomes YuanMain.dataType_Id, and column 2 fills
                    // the type description.
                    YuanMain.dataType_Id = int.Parse(E.Result[0][0]);
                    YuanMain.indentiferInfo.txt_TypeDescr.Text = E.Result[0][2];
                }
            };
            DALNORELClient.ExcuteSelectAsync(strSql);
        }

        private void AddDept_Click(object sender, RoutedEventArgs e)
        {
            AddDepartment wnd = new AddDepartment();
            // Subscribing before Show makes YuanMain.refreshComboBoxDept run once the dialog
            // closes, whether or not anything was added.
            wnd.Closed+=new EventHandler(YuanMain.refreshComboBoxDept);
            wnd.Show();
        }

        private void AddDataType_Click(object sender, RoutedEventArgs e)
        {
            AddDataType wnd = new AddDataType();
            wnd.Closed += new EventHandler(YuanMain.refreshComboBoxDataType);
            wnd.Show();
        }

        private void cldDateTime_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first selected date is used. In the format, "/" becomes the current
            // culture's date separator.
            if (cldDateTime.SelectedDates.Count > 0)
                txt_DateTime.Text = cldDateTime.SelectedDates[0].ToString("yyyy/MM/dd");
        }

        private void txt_DateTime_GotFocus(object sender, RoutedEventArgs e)
        {
            // The calendar panel appears while the date box has focus and collapses when the box
            // loses focus.
            stpDateTime.Visibility = Visibility.Visible;
        }

        private void txt_DateTime_LostFocus(object sender, RoutedEventArgs e)
        {
            stpDateTime.Visibility = Visibility.Collapsed;
        }

 
        
    }
}
