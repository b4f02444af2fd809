/*
 * Adds a project after checking that its name is non-empty and not already taken. On OK, the two
 * selected dates are formatted as invariant text. Three asynchronous service calls are then
 * chained: a select for a project with the same name, a max-ID lookup if none is found, and an
 * insert using the next ID. Each completion handler is attached before its async call starts, so
 * control moves through nested callbacks. The dialog closes with DialogResult true only when the
 * insert succeeds; Cancel closes it with false.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace IxteVel.UserControls.DataManagement
{
    public partial class ProjectAdd : ChildWindow
    {

        IxteVel.DALNORELService.DALNORELServiceClient PAclient = new IxteVel.DALNORELService.DALNORELServiceClient();
        public ProjectAdd()
        {
            InitializeComponent();
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty name stops here, before any service call is made.
            if (tex_ProjectName.Text.Length == 0)
            {
                MessageBox.Show("项目名称必须输入");
                tex_ProjectName.Focus();
                return;
            }
            string startTime;
            string endtime;
            // String.Format writes a null argument as empty text, so an unselected date gives an
            // empty string here.
            startTime = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}", dpr_StartTime.SelectedDate);
            endtime = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}", dpr_EndTime.SelectedDate);
            // All three completion handlers below attach to this per-click client instance.
            IxteVel.DALNORELService.DALNORELServiceClient PAclient = new IxteVel.DALNORELService.DALNORELServiceClient();
            PAclient.ExcuteSelectCompleted += delegate(object S2, IxteVel.DALNORELService.ExcuteSelectCompletedEventArgs E2)
            {
                // A null Result is taken to mean no project has this name; any non-null result
                // goes to the duplicate-name branch.
                if (E2.Result == null)
                {
                    PAclient.GetMaxIDCompleted += delegate(object S, IxteVel.DALNORELService.GetMaxIDCompletedEventArgs E)
                    {
                        // A failed max-ID lookup ends the chain, so no insert is attempted.
                        if (E.Error != null)
                        {
                            MessageBox.Show("添加项目失败！");
                            return;
                        }
                        int maxID;
                        // The new ID is one above the current maximum; for example, a maximum of 7
                        // gives 8.
                        maxID = E.Result + 1;
                        PAclient.ExcuteInsertCompleted += delegate(object S1, IxteVel.DALNORELService.ExcuteInsertCompletedEventArgs E1)
                        {
                            // A service error or a false Result both count as failure, and the
                            // dialog stays open.
                            if (E1.Error != null || !E1.Result)
                            {
                                MessageBox.Show("添加项目失败！");
                                return;
                            }
                            // Setting DialogResult closes the ChildWindow and reports success to
                            // whoever opened it.
                            this.DialogResult = true;
                            MessageBox.Show("添加项目成功！");
                        };
                        // Values are positional, so their order must match the table's columns.
                        // Single quotes in user text are doubled to stay inside SQL literals, so
                        // O'Neil becomes O''Neil.
                        PAclient.ExcuteInsertAsync("Insert into METADATA.\"tabProject\" VALUES ('" + maxID +
                        "','" + this.tex_ProjectName.Text.Replace("'", "''") + "',to_date('" + startTime + "','YYYY-MM-DD   hh24:mi:ss')," +
                        "to_date('" + endtime + "','YYYY-MM-DD   hh24:mi:ss'),'" + tex_Describe.Text.Replace("'", "''") + "','" + tex_InCharge.Text.Replace("'", "''") + "')");
                    };
                    PAclient.GetMaxIDAsync("METADATA", "tabProject", "ProjectID");
                }
                else
                {
                    MessageBox.Show("已经存在同名项目，请重新输入项目名称！");
                    tex_ProjectName.Focus();
                    return;
                }
            };
            // Starting the select last means its handler is already attached when the result
            // arrives.
            PAclient.ExcuteSelectAsync("select \"ProjectName\" from metadata.\"tabProject\" where (\"ProjectName\"='" + tex_ProjectName.Text.Replace("'", "''") + "') ");
        }



        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void tex_ProjectName_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            // Added turns the name box red and Removed turns it back to white; other actions leave
            // it unchanged.
            if (e.Action == ValidationErrorEventAction.Added)
                tex_ProjectName.Background = new SolidColorBrush(Colors.Red);
            else if (e.Action == ValidationErrorEventAction.Removed)
                tex_ProjectName.Background = new SolidColorBrush(Colors.White);
        }
    }
}
