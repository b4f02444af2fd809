/*
 * Code-behind for a department-info panel. It registers itself in the static
 * YuanMain.distributeInfo and hands its modify and confirm clicks to YuanMain. It can reset its
 * text boxes from the matching labels. When a department is chosen, it queries the service by name
 * and fills the boxes from the reply.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.Yuan
{
    public partial class DistributeInfo : UserControl
    {//分发信息
        public DistributeInfo()
        {
            InitializeComponent();

            // This field is static, so the query callback below writes into whichever panel was
            // constructed last.
            YuanMain.distributeInfo = this;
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
            // Copies each label's shown value back into its editable field, which discards edits;
            // the combo is matched by the label's string.
            txt_BookStatement.Text = lbl_BookStatement.Content.ToString();
            txt_City.Text = lbl_City.Content.ToString();
            com_DeptName.SelectedItem = lbl_DeptName.Content.ToString();
            txt_DetailedAddr.Text = lbl_DetailedAddr.Content.ToString();
            txt_Fax.Text = lbl_Fax.Content.ToString();
            txt_Phone.Text = lbl_Phone.Content.ToString();
            txt_PostCode.Text = lbl_PostCode.Content.ToString();
            txt_WetSite.Text = lbl_WetSite.Content.ToString();
            txt_Manager.Text = lbl_Manager.Content.ToString();
            txt_Others.Text = lbl_Others.Content.ToString();
        }

        private void com_DeptName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string DeptName = "";
            // A missing combo or an empty selection leaves DeptName empty, and then no query is
            // sent.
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
                if ((E.Result == null || E.Result.Count == 0) && DeptName != "")
                {
                    MessageBox.Show("该部门可能已经从数据库中删除了或不存在!");
                    return;
                }
                // Only the first row is read, by position: [0] is the id, parsed as an int into
                // distributeDeptId, then [2] DetailedAddr, [3] City, [4] PostCode, [5] WetSite,
                // [6] Phone, [7] Fax, [8] Manager, [9] BookStatement and [10] Others; [1] and
                // later rows are unused.
                YuanMain.distributeDeptId = Int32.Parse(E.Result[0][0]);
                YuanMain.distributeInfo.txt_City.Text = E.Result[0][3];
                YuanMain.distributeInfo.txt_DetailedAddr.Text = E.Result[0][2];
                YuanMain.distributeInfo.txt_Fax.Text = E.Result[0][7];
                YuanMain.distributeInfo.txt_Manager.Text = E.Result[0][8];
                YuanMain.distributeInfo.txt_Phone.Text = E.Result[0][6];
                YuanMain.distributeInfo.txt_PostCode.Text = E.Result[0][4];
                YuanMain.distributeInfo.txt_WetSite.Text = E.Result[0][5];
                YuanMain.distributeInfo.txt_BookStatement.Text = E.Result[0][9];
                YuanMain.distributeInfo.txt_Others.Text = E.Result[0][10];
            };
            // The call returns at once and the boxes fill when the handler runs; every selection
            // change makes a new client with its own handler.
            NHS.ExcuteSelectAsync(sql);
        }

        private void AddDept_Click(object sender, RoutedEventArgs e)
        {
            AddDepartment addDepartment = new AddDepartment();
            addDepartment.Closed += YuanMain.refreshComboBoxDept;
            addDepartment.Show();
        }
    }
}
