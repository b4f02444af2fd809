/*
 * Collects a new department's details and inserts them through the data service in three chained
 * asynchronous steps. It first checks that no department has that name, then fetches the current
 * highest department id, then inserts with that id plus one. YuanMain.closeReason reports the
 * outcome: 0 while open, 1 after a successful insert, 2 after a failed insert or a cancel. The
 * dialog closes only in those last two cases. Call errors and duplicate names leave it open with a
 * message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IxteVel.DALNORELService;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Projection;
using System.Windows.Browser;

namespace IxteVel.UserControls.Yuan
{
    public partial class AddDepartment : ChildWindow
    {
        public AddDepartment()
        {
            InitializeComponent();
            //新建部门，所以为0
            YuanMain.closeReason = 0;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty or null name stops here with a message before any service call is made.
            if (txt_DeptName.Text != "" && txt_DeptName.Text != null)
            {
                // Field values are copied before the async calls, so the callbacks use what was
                // entered at click time.
                String deptName = this.txt_DeptName.Text;
                String deptAddr = this.txt_DeptAddr.Text;
                String deptCity = this.txt_DeptCity.Text;
                String zipCode = this.txt_ZipCode.Text;
                String webSite = this.txt_WebSite.Text;
                String telphone = this.txt_Telphone.Text;
                String fax = this.txt_Fax.Text;
                String manager = this.txt_Maneger.Text;
                String bookStatement = this.txt_BookStatement.Text;
                String others = this.txt_Others.Text;

                String SQL_Exist = new SQLTEXT().GetDeptInfoByName(deptName);
                DALNORELServiceClient NHDS = new DALNORELServiceClient();
                NHDS.ExcuteSelectCompleted += (S0, E0) =>
                {
                    // A null result means no department has this name, and that is the only path
                    // that goes on to insert.
                    if (E0.Error != null)
                        MessageBox.Show("部门信息查询失败！");
                    else if (E0.Result == null)
                    {
                        DALNORELServiceClient NHDSA1 = new DALNORELServiceClient();
                        NHDSA1.GetMaxIDCompleted += (S, E) =>
                        {
                            if (E.Error != null)
                            {
                                MessageBox.Show("新部门信息插入失败！");
                                // Returning here leaves the dialog open, so the user can retry.
                                return;
                            }
                            // The new id is the current maximum plus one; for example, a maximum
                            // of 7 gives 8.
                            int id = E.Result + 1;
                            string SQLDeptInsert = new SQLTEXT().AddDepartment(id, deptName, deptAddr, deptCity, zipCode, webSite, telphone, fax, manager, bookStatement, others);
                            DALNORELServiceClient NHDSA2 = new DALNORELServiceClient();
                            NHDSA2.ExcuteInsertCompleted += (S1, E1) =>
                            {
                                if (E1.Error != null)
                                    MessageBox.Show("新部门信息插入失败！");
                                else if (E1.Result)
                                {
                                    // The reason is set before DialogResult, since setting
                                    // DialogResult closes the window.
                                    YuanMain.closeReason = 1;
                                    this.DialogResult = true;
                                }
                                else
                                {
                                    // A false insert result counts as failure (2) and closes the
                                    // dialog with false.
                                    YuanMain.closeReason = 2;
                                    this.DialogResult = false;
                                }
                            };

                            NHDSA2.ExcuteInsertAsync(SQLDeptInsert);

                        };
                        NHDSA1.GetMaxIDAsync("METADATA", "tabDepartment", "Dept_Id");
                    }
                    else
                        MessageBox.Show("该部门已经存在!");
                };
                NHDS.ExcuteSelectAsync(SQL_Exist);
            }
            else
                MessageBox.Show("请确保输入了部门名称!");
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel reports the same reason code as a failed insert.
            YuanMain.closeReason = 2;
            this.DialogResult = false;
        }
    }
}
