/*
 * Shows a panel of spatial metadata whose modify and confirm buttons hand off to YuanMain. Its
 * constructor stores this instance in YuanMain.spacialFeature, which lets YuanMain reach the
 * panel's controls. The reduction button resets each editable text box from the label that shows
 * the same field.
 */
using IxteVel.DALNORELService;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace IxteVel.UserControls.Yuan
{
    public partial class SpacialFeature : UserControl
    {
        public SpacialFeature()
        {
            InitializeComponent();
            // The static reference is overwritten by each new instance, so it points to the panel
            // created last.
            YuanMain.spacialFeature = this;

        }

        private void ModifyDataInfo_Click(object sender, RoutedEventArgs e)
        {
            YuanMain.ShowUpdatePage();
        }

        private void ConfirmModify_Click(object sender, RoutedEventArgs e)
        {
            YuanMain.ModifyMetaInfo();
        }

        private void ReductionDataInfo_Click(object sender, RoutedEventArgs e)
        {
            // Each of the twelve boxes is copied from its matching label, which discards
            // unconfirmed edits.
            txt_Coordinate_Type.Text = lbl_Coordinate_Type.Content.ToString();
            txt_EastLongitude.Text = lbl_EastLongitude.Content.ToString();
            txt_Ellipsoid.Text = lbl_Ellipsoid.Content.ToString();
            txt_Ellipsoid_Parameter.Text = lbl_Ellipsoid_Parameter.Content.ToString();
            txt_GeographicRegions.Text = lbl_GeographicRegions.Content.ToString();
            txt_NorthLatitude.Text = lbl_NorthLatitude.Content.ToString();
            txt_Projection_Type.Text = lbl_Projection_Type.Content.ToString();
            txt_ProjectionParameter.Text = lbl_ProjectionParameter.Content.ToString();
            txt_SouthLatitude.Text = lbl_SouthLatitude.Content.ToString();
            txt_WestLongitude.Text = lbl_WestLongitude.Content.ToString();
            txt_CoverdArea.Text = lbl_CoverdArea.Content.ToString();
            txt_District.Text = lbl_District.Content.ToString();

        }

    }
}
