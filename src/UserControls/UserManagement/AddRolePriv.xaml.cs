/*
 * Dialog that grants one privilege to a named role through the DALNORELService client. The
 * constructor shows the role name, looks up its RoleID into textBox2 and loads every privilege
 * ordered by PrivID, with names going into comboBox1 and IDs into comboBox2 at matching positions.
 * On OK, three chained async calls run in order: check for an existing role-privilege row, fetch
 * the current max RolePrivID, then insert a row keyed max plus one.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.UserManagement
{
    public partial class AddRolePriv : ChildWindow
    {
        string rolename;
        public AddRolePriv(string rname)
        {
            rolename = rname;
            InitializeComponent();
            this.textBox1.Text = rname;
            

            DALNORELServiceClient client = new DALNORELServiceClient();
            
            client.ExcuteSelectCompleted += (S1,E1)=>
            {
                // Takes the first column of the first returned row; OKButton_Click later parses
                // this text as the role ID.
                this.textBox2.Text = E1.Result[0][0];
            };


            client.ExcuteSelectAsync(@"SELECT ""RoleID"" FROM USERMANAGE.""tab_Role"" WHERE (""Role""='"+(rolename ?? "").Replace("'", "''")+"')");
            client.ExcuteSelectsCompleted += (S,E) => {
                
                List<string> privNames = new List<string>();
                List<string> privIds = new List<string>();
                foreach (var item in E.Result)
                {
                    privNames.Add(item[0]);
                    // Column 0 is the name and column 2 the ID; both lists follow the same row
                    // order, so one index addresses the same privilege in each.
                    privIds.Add(item[2]);
                }
                
                this.comboBox1.ItemsSource = privNames;
                if (comboBox1.Items.Count>0)
                {
                   comboBox1.SelectedIndex = 0; 
                }
                this.comboBox2.ItemsSource = privIds;
            };
            client.ExcuteSelectsAsync(@"SELECT * FROM USERMANAGE.""tab_Privlege"" ORDER BY ""PrivID""");
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DALNORELServiceClient NHDS = new DALNORELServiceClient();
            int roleid = int.Parse(this.textBox2.Text);
            // comboBox2 holds only IDs, so comboBox1's selected index reads the ID at the same
            // position, e.g. index 2 gives the third PrivID.
            int privid = int.Parse(this.comboBox2.Items[this.comboBox1.SelectedIndex].ToString());
            NHDS.ExcuteSelectCompleted += (S1, E1) =>
            {
                // A null result means no row links this role to this privilege yet, which is the
                // only case that inserts.
                if (E1.Result == null)
                {   
                    NHDS.GetMaxIDCompleted += (S3, E3) =>
                    {
                        // New key is the current maximum plus one, e.g. a max of 7 gives
                        // RolePrivID 8.
                        int rolePrivId = E3.Result + 1;

                        NHDS.ExcuteInsertCompleted += (S2, E2) =>
                        {
                            if (E2.Error != null || !E2.Result) { MessageBox.Show("添加权限失败"); return; }
                            MessageBox.Show("添加权限成功");
                            this.DialogResult = true;
                        };

                        // Positional insert of rolePrivId, privid, roleid with no column list, so
                        // it depends on the table's column order.
                        NHDS.ExcuteInsertAsync(@"INSERT INTO USERMANAGE.""tab_RolePrivlege"" VALUES ('" + rolePrivId + "','" + privid + "','" + roleid + "')");
                    };

                    NHDS.GetMaxIDAsync("USERMANAGE", "tab_RolePrivlege", "RolePrivID");
                }
                else
                {
                    MessageBox.Show("该角色已拥有此权限");
                }
            };
            NHDS.ExcuteSelectAsync(@"SELECT * FROM USERMANAGE.""tab_RolePrivlege"" WHERE (""RoleID""='"+roleid+"') and (\"PrivID\"='"+privid+"')");
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
