/*
 * Dialog that adds a data type with a name and description to METADATA.tabDataType. OK chains
 * three async service calls: it looks up the name, and only when no row comes back it fetches the
 * max DataType_Id and then inserts with max plus one. The result reaches the caller through the
 * static YuanMain.closeReason: 0 while open, 1 after a successful insert, and 2 after an insert
 * that returns false or after Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.Yuan
{
    public partial class AddDataType : ChildWindow
    {
        public AddDataType()
        {
            InitializeComponent();
            // Resets the shared static so a value from an earlier dialog does not carry over.
            YuanMain.closeReason = 0;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (txt_TypeName.Text!="" && txt_TypeName!=null)
            {
                string typeName = txt_TypeName.Text;
                string typeDescr = txt_TypeDescr.Text;
                string sql = new SQLTEXT().GetDataTypeByName(typeName);
                DALNORELServiceClient dbClient = new DALNORELServiceClient();
                dbClient.ExcuteSelectCompleted += (S0,E0) => {
                    // A query error, an existing name and a null result are the three outcomes;
                    // only a null result, meaning no type has this name, leads to the insert.
                    if (E0.Error != null)
                        MessageBox.Show("数据类型查询失败！");
                    else if (E0.Result==null)
                    {
                        DALNORELServiceClient client = new DALNORELServiceClient();
                        client.GetMaxIDCompleted += (S, E) => {
                            if (E.Error != null)
                            {
                                MessageBox.Show("新数据类型插入失败！");
                                return;
                            }
                            // E.g. a highest DataType_Id of 12 gives 13 for the new type.
                            int dataTypeId = E.Result + 1;
                            string sql2 = new SQLTEXT().AddDataType(dataTypeId,typeName,typeDescr);
                            DALNORELServiceClient dbClient2 = new DALNORELServiceClient();
                            dbClient2.ExcuteInsertCompleted += (S1, E1) =>
                                {
                                // On an insert error only a message shows; closeReason stays 0 and
                                // the dialog stays open.
                                if (E1.Error != null)
                                    MessageBox.Show("新数据类型插入失败！");
                                else if (E1.Result == true)
                                {
                                    YuanMain.closeReason = 1;
                                    this.DialogResult = true;
                                }
                                else
                                {
                                    // A false result without error closes the dialog with
                                    // closeReason 2, the same code Cancel uses.
                                    YuanMain.closeReason = 2;
                                    this.DialogResult = false;
                                }
                            };
                            dbClient2.ExcuteInsertAsync(sql2);
                        };
                        client.GetMaxIDAsync("METADATA", "tabDataType", "DataType_Id");
                    }
                    else
                    {
                        MessageBox.Show("该类型已经存在!");
                    }
                };
                dbClient.ExcuteSelectAsync(sql);  
            }
            else
            {
                MessageBox.Show("请确保输入了数据类型名称!");
            }
            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            YuanMain.closeReason = 2;
            this.DialogResult = false;
        }
    }
}
