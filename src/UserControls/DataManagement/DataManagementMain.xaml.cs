/*
 * Hosts the data-management tab control and publishes itself and that control in static fields
 * when built, so ResultData can store the chosen metadata id and collapse this view.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxteVel.UserControls.DataManagement
{
    public partial class DataManagementMain : UserControl
    {
        #region
        public static int metaDataId;
        public static TabControl tabCtrl = null;
        public static DataManagementMain dataManagementMain = null;
        public static DataManage dataManage = null;
        public static ResultData resultData = null;


        #endregion
        public DataManagementMain()
        {
            InitializeComponent();
            // Each new instance overwrites these static references, so the most recently built one
            // wins.
            tabCtrl = tabControl1;
            dataManagementMain = this;
          
              
            }
        }
}
