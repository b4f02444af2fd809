/*
 * Edits metadata through text boxes, each paired with a label that holds the shown value. The
 * constructor stores the instance in the static YuanMain.metaDataInfo, and the modify and confirm
 * buttons hand off to YuanMain. Picking a department queries its record. The record's ID goes into
 * YuanMain.maintainDeptId and its contact fields into the text boxes. Reset copies each label back
 * into its box, and the creation-date calendar panel is visible only while the date box has focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.Yuan
{
    public partial class MetaDataInfo : UserControl
    {
        public MetaDataInfo()
        {
            InitializeComponent();
           
            // This static reference lets YuanMain and the handler below reach this control's
            // fields; each new instance overwrites it.
            YuanMain.metaDataInfo = this;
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
            // Each input is reset from its matching label, and the department combo is set by
            // selecting the label's text as an item.
            txt_CharSet.Text = lbl_CharSet.Content.ToString();
            txt_City.Text = lbl_City.Content.ToString();
            txt_CreationDate.Text = lbl_CreationDate.Content.ToString();
            txt_DataLanguge.Text = lbl_DataLanguge.Content.ToString();
            txt_DataName.Text = lbl_DataName.Content.ToString();
            com_DeptName.SelectedItem = lbl_DeptName.Content.ToString();
            txt_DetailedAddr.Text = lbl_DetailedAddr.Content.ToString();
            txt_Fax.Text = lbl_Fax.Content.ToString();
            txt_FileIndentifier.Text = lbl_FileIndentifier.Content.ToString();
            txt_Phone.Text = lbl_Phone.Content.ToString();
            txt_PostCode.Text = lbl_PostCode.Content.ToString();
            txt_Version.Text = lbl_Version.Content.ToString();
            txt_WetSite.Text = lbl_WetSite.Content.ToString();
            txt_Manager.Text = lbl_Manager.Content.ToString();
            
        }

        private void com_DeptName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string DeptName = "";
            // Both the combo and its selection are checked for null; an empty name ends the
            // handler without a query.
            if (com_DeptName != null && com_DeptName.SelectedItem != null)
                DeptName = com_DeptName.SelectedItem.ToString();
            if (DeptName == "")
                return;
            SQLTEXT sqlText = new SQLTEXT();
            string sql = sqlText.GetDeptInfoByName(DeptName);
            DALNORELServiceClient NHS = new DALNORELServiceClient();
            NHS.ExcuteSelectCompleted += delegate(object S, ExcuteSelectCompletedEventArgs E)
            {
                if (E.Error != null)
                {
                    MessageBox.Show("部门信息查询失败！");
                    return;
                }
                // Either a failed call or an empty result shows a message and leaves the fields as
                // they were.
                if ((E.Result == null || E.Result.Count == 0) && DeptName != "")
                {
                    MessageBox.Show("该部门可能已经从数据库中删除了或不存在!");
                    return;
                }
                // Only the first row is used, by column: 0 ID, 2 detailed address, 3 city, 4 post
                // code, 5 web site, 6 phone, 7 fax, 8 manager. Int32.Parse throws if column 0 is
                // not an integer.
                YuanMain.maintainDeptId = Int32.Parse(E.Result[0][0]);
                YuanMain.metaDataInfo.txt_City.Text = E.Result[0][3];
                YuanMain.metaDataInfo.txt_DetailedAddr.Text = E.Result[0][2];
                YuanMain.metaDataInfo.txt_Fax.Text = E.Result[0][7];
                YuanMain.metaDataInfo.txt_Manager.Text = E.Result[0][8];
                YuanMain.metaDataInfo.txt_Phone.Text = E.Result[0][6];
                YuanMain.metaDataInfo.txt_PostCode.Text = E.Result[0][4];
                YuanMain.metaDataInfo.txt_WetSite.Text = E.Result[0][5];
            };
            NHS.ExcuteSelectAsync(sql);
            
        }

        private void AddDept_Click(object sender, RoutedEventArgs e)
        {
            AddDepartment addDepartment = new AddDepartment();
            // When the add dialog closes, YuanMain.refreshComboBoxDept runs, so a newly added
            // department can show up in the combo.
            addDepartment.Closed += YuanMain.refreshComboBoxDept;
            addDepartment.Show();
        }

        private void cldCreationDate_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first selected date is used, written as a zero-padded year/month/day with
            // slashes.
            if (this.cldCreationDate.SelectedDates.Count > 0)
                this.txt_CreationDate.Text = this.cldCreationDate.SelectedDates[0].ToString("yyyy/MM/dd");
        }

        private void txt_CreationDate_GotFocus(object sender, RoutedEventArgs e)
        {
            // The calendar panel opens while the date box has focus and collapses again when focus
            // leaves.
            this.stpCreationDate.Visibility = Visibility.Visible;
        }

        private void txt_CreationDate_LostFocus(object sender, RoutedEventArgs e)
        {
            this.stpCreationDate.Visibility = Visibility.Collapsed;
        }
    }
}
