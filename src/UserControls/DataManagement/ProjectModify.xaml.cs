/*
 * Edits an existing project in a child dialog. Confirming requires a name, then runs three chained
 * asynchronous calls on one service client: read the project's current name by ID, look up
 * projects already holding the entered name, and issue the update only if no other project holds
 * it. Each handler registers and starts the next call, so the steps run strictly in that order.
 * The dialog closes with a true result only after the update reports success.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace IxteVel.UserControls.DataManagement
{
    /// <summary>
    /// 项目修改界面
    /// </summary>
    public partial class ProjectModify : ChildWindow
    {
        /// <summary>
        /// 项目修改类的构造函数
        /// </summary>
        public ProjectModify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 项目确认修改功能的实现函数
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty name stops here without contacting the service, and focus returns to the
            // name box.
            if (this.tex_ProjectName.Text.Length == 0)
            {
                MessageBox.Show("项目名称必须输入");
                this.tex_ProjectName.Focus();
            }
            else
            {
                DALNORELService.DALNORELServiceClient UPclient=new DALNORELService.DALNORELServiceClient();
                // The invariant culture keeps the text in line with the YYYY-MM-DD hh24:mi:ss mask
                // in the update whatever the user's locale; an unpicked date formats as an empty
                // string.
                string startTime = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}", this.dpr_StartTime.SelectedDate);
                string endtime = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}", this.dpr_EndTime.SelectedDate);

                UPclient.ExcuteSelectCompleted += (UPS1, UPE1) => 
                {
                    // The current name lets the duplicate check tell this project's own row apart
                    // from another project's.
                    string oldName=UPE1.Result[0][0];
                    UPclient.ExcuteSelectsCompleted += (UPS2, UPE2) =>
                    {
                        // Example: renaming A to A finds A, equal to the old name, so the update
                        // proceeds; renaming A to B when B exists finds B, which differs, so it is
                        // refused.
                        if (UPE2.Result != null && UPE2.Result[0][0] != oldName)
                        {
                            MessageBox.Show("已经存在同名项目，请重新输入项目名称！");
                        }
                        else
                        {
                            UPclient.ExcuteUpdateCompleted += (UPS3, UPE3) =>
                            {
                                // A transport error and a false result both count as failure and
                                // leave the dialog open.
                                if (UPE3.Error != null || !UPE3.Result)
                                {
                                    MessageBox.Show("项目修改失败！");
                                    return;
                                }
                                this.DialogResult = true;
                                MessageBox.Show("项目修改成功！");
                            };
                            // The ID is parsed to an integer, so only digits enter the statement,
                            // and text fields pass through EscapeSql; the same ID sits in SET and
                            // WHERE, so the key is rewritten unchanged.
                            UPclient.ExcuteUpdateAsync("UPDATE METADATA.\"tabProject\" SET \"ProjectID\" = '" + int.Parse(this.tex_ProjectID.Text) + "', \"ProjectName\" = '" + EscapeSql(this.tex_ProjectName.Text) + "', \"StartTime\" = to_date('" + startTime + "','YYYY-MM-DD   hh24:mi:ss'), \"EndTime\" =to_date('" + endtime + "','YYYY-MM-DD   hh24:mi:ss'), \"Describe\" = '" + EscapeSql(this.tex_Describe.Text) + "', \"InCharge\" = '" + EscapeSql(this.tex_InCharge.Text) + "' WHERE (\"ProjectID\" = '" + int.Parse(this.tex_ProjectID.Text) + "')");
                        }
                    };
                    UPclient.ExcuteSelectsAsync("select \"ProjectName\" from metadata.\"tabProject\" where (\"ProjectName\"='"+EscapeSql(this.tex_ProjectName.Text)+"') ");
                };
                UPclient.ExcuteSelectAsync("select \"ProjectName\" from metadata.\"tabProject\" where (\"ProjectID\"='"+int.Parse(this.tex_ProjectID.Text)+"') ");
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps text such as it's inside its SQL literal as it''s;
            // null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 项目取消修改功能的实现函数
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// 检验输入合法性的函数，如果不合法，将文本框标记为红色
        /// </summary>
        private void tex_ProjectName_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            if (e.Action == ValidationErrorEventAction.Added)
            {
                //验证不通过时设置tb背景为红色
                tex_ProjectName.Background = new SolidColorBrush(Colors.Red);
            }
            else if (e.Action == ValidationErrorEventAction.Removed)
            {
                //验证通过时还原tb背景
                tex_ProjectName.Background = new SolidColorBrush(Colors.White);
            }
        }
    }
}
