/*
 * Shows a dataset's quality and history in text boxes, passes edit and confirm clicks to YuanMain,
 * and copies the label contents back into the boxes on restore.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace IxteVel.UserControls.Yuan
{
    /// <summary>
    /// 找到合适的数据-右上方信息栏：
    /// 成果质量、历史信息
    /// </summary>
    public partial class ContentDescr : UserControl
    {
        public ContentDescr()
        {
            InitializeComponent();

            // Stores this instance in YuanMain's static field, so a later instance replaces an
            // earlier one there.
            YuanMain.contentDescr = this;
        }


        //修改数据集元数据信息
        private void ModifyDataInfo_Click(object sender, RoutedEventArgs e)
        {
            YuanMain.ShowUpdatePage();
        }

        //确认修改元数据信息
        private void ConfirmModify_Click(object sender, RoutedEventArgs e)
        {
            YuanMain.ModifyMetaInfo();
        }

        //还原                    
        private void ReductionDataInfo_Click(object sender, RoutedEventArgs e)
        {            
            //还原
            txt_History.Text = lbl_History.Content.ToString();
            // Both labels need non-null Content, since ToString is called on it.
            txt_ResultQuality.Text = lbl_ResultQuality.Content.ToString();          
        }
    }
}
