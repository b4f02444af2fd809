/*
 * Edits an existing privilege, found by the name passed to the constructor. The constructor loads
 * that row asynchronously and fills the name box, the description box and textBox1 with the row's
 * third column. The update's WHERE clause later reads that column as PrivID. OK first looks for a
 * row with the entered name, then runs the update. The lookup finding the row's own unchanged name
 * does not block the update.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;
using System.Collections.ObjectModel;

namespace IxteVel.UserControls.UserManagement
{
    public partial class ModifyPriv : ChildWindow
    {
        /// <summary>
        /// The name given at construction; it is compared with the entered name to tell whether the
        /// user renamed the privilege.
        /// </summary>
        private string privname;
        public ModifyPriv(string name)
        {
            InitializeComponent();
            privname = name;

            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            NHDS.ExcuteSelectCompleted += delegate(object S, ExcuteSelectCompletedEventArgs E)
            {
                tbxPrivName.Text = privname;
                // Column 1 is the description and column 2 the ID; textBox1 keeps the ID for the
                // update.
                tbxPrivDescription.Text = E.Result[0][1];
                textBox1.Text = E.Result[0][2];
            };
            NHDS.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Privlege\" WHERE (\"Priv\"= '" + SqlQuote(privname) + "')");
        }

        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string pn = tbxPrivName.Text;
            string pd = tbxPrivDescription.Text;
            if (tbxPrivName.Text.Length == 0)
            {
                MessageBox.Show("权限名不能为空");
                tbxPrivName.Focus();
                return;
            }
            
            DALNORELServiceClient NHUP = new DALNORELServiceClient();
            NHUP.ExcuteSelectCompleted += delegate(object S1, ExcuteSelectCompletedEventArgs E1)
            {
                // Editing "Read" without renaming finds its own row, but pn equals privname, so
                // the update goes ahead. Renaming it to a name another row already has stops here.
                if (E1.Result != null&&pn!=privname)
                {
                    MessageBox.Show("权限名已存在，请重新修改");
                }
                else
                {
                    NHUP.ExcuteUpdateCompleted += delegate(object S, ExcuteUpdateCompletedEventArgs E)
                    {
                        MessageBox.Show("权限修改成功");
                        this.DialogResult = true;
                    };
                    // The row is found by the ID held in textBox1, not by name, so one statement
                    // can change both the name and the description.
                    NHUP.ExcuteUpdateAsync("UPDATE USERMANAGE.\"tab_Privlege\" SET \"PrivDescription\"='" + SqlQuote(pd) + "',\"Priv\"='" + SqlQuote(pn) + "' WHERE (\"PrivID\"='" + SqlQuote(textBox1.Text) + "')");
                }
            };
            NHUP.ExcuteSelectAsync("SELECT * FROM USERMANAGE.\"tab_Privlege\" WHERE (\"Priv\"='" + SqlQuote(pn) + "')");
        }

        private void tbxPrivName_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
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
