/*
 * A user control holding txtSearchDA; its public searchdax method sets that box's text to empty
 * and does nothing else.
 */
using System.Windows.Controls;

namespace IxteVel.UserControls
{
    /// <summary>
    /// 主页左侧的查询栏，仅在地图数据页面可用
    /// </summary>
    public partial class SearchDA : UserControl
    {
        public SearchDA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 进入地图数据页面时开始新的查询：清空查询框
        /// </summary>
        public void searchdax()
        {
            txtSearchDA.Text = "";
        }
    }
}
