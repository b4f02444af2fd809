/*
 * Adds a privilege row after checking that its name is not already used. The OK handler requires a
 * non-empty name and then chains three asynchronous calls on one service client. First a select
 * looks for the name, then a max-ID lookup runs, and last an insert uses that maximum plus one as
 * the new ID. Each next handler is attached inside the previous completion handler, so a step
 * starts only once the earlier result is known. The dialog closes with DialogResult true only
 * after an insert that succeeds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.UserManagement
{
    public partial class AddPriv : ChildWindow
    {
        public AddPriv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value stays one SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string pn = tbxPrivName.Text;
            string privdes = tbxPrivDescription.Text;
            if (tbxPrivName.Text.Length == 0)
            {
                MessageBox.Show("权限名不能为空");
                tbxPrivName.Focus();
                return;
            }

            DALNORELServiceClient NHDS1 = new DALNORELServiceClient();
            NHDS1.ExcuteSelectCompleted += delegate(object S2, ExcuteSelectCompletedEventArgs E2)
            {
                // A null result is read as "no row has this name"; any non-null result counts as a
                // duplicate.
                if (E2.Result == null)
                {
                    NHDS1.GetMaxIDCompleted += delegate(object S3, GetMaxIDCompletedEventArgs E3)
                    {
                        // The new ID is one above the current maximum, e.g. a maximum PrivID of 7
                        // gives 8.
                        int privId = E3.Result + 1;

                        NHDS1.ExcuteInsertCompleted += delegate(object S, ExcuteInsertCompletedEventArgs E)
                        {
                            // Failure covers a transport error or the service returning false; the
                            // dialog then stays open.
                            if (E.Error != null || !E.Result) { MessageBox.Show("添加权限失败"); return; }
                            MessageBox.Show("添加权限成功");
                            this.DialogResult = true;
                        };
                        // The VALUES order is name, description, ID, and the ID is sent as a
                        // quoted string.
                        NHDS1.ExcuteInsertAsync("INSERT INTO USERMANAGE.\"tab_Privlege\" VALUES ('" + SqlQuote(pn) + "','" + SqlQuote(privdes) + "','" + privId + "')");
                    };
                    NHDS1.GetMaxIDAsync("USERMANAGE", "tab_Privlege", "PrivID");
                }
                else
                {
                    MessageBox.Show("权限名已存在");
                }
            };
            NHDS1.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Privlege\" WHERE (\"Priv\"='" + SqlQuote(pn) + "')");
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void tex_PrivName_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            // The name box turns red while binding reports an error and white when the error is
            // removed.
            if (e.Action == ValidationErrorEventAction.Added)
            {
                tbxPrivName.Background = new SolidColorBrush(Colors.Red);
            }
            else if (e.Action == ValidationErrorEventAction.Removed)
            {
                tbxPrivName.Background = new SolidColorBrush(Colors.White);
            }
        }
    }
}
