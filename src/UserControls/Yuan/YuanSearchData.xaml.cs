/*
 * Shows a grid of metadata search results and fills the detail panels for a chosen record.
 * Choosing a row disables the grid and calls SelectMetaDataInfo, which fetches the record from
 * DALNORELServiceClient and, in its completion callback, writes values by fixed array index into
 * five detail panels held in static YuanMain fields, then switches every panel to read-only label
 * view. The two filter combo boxes each narrow YuanMain.selectstr through SQLTEXT and store the
 * result in YuanMain.selectstr_fordataPager. SelectSecondTime then counts the matching rows to
 * size the pager and loads page 0. Later pager moves reload pages from that stored text. State is
 * shared only through YuanMain's static fields, including this control's own instance registered
 * in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Net.NetworkInformation;
using IxteVel.DALNORELService;

namespace IxteVel.UserControls.Yuan
{
    public partial class YuanSearchData : UserControl
    {
        #region 初始化
        public YuanSearchData()
        {
            InitializeComponent();
            // Registers this instance so the static SelectMetaDataInfo and the service callbacks
            // can reach SearchDataGrid and the pager through YuanMain.yuanSearchData; whichever
            // instance was constructed last is the one they update.
            YuanMain.yuanSearchData = this;
        }
        #endregion
        #region 正常查询功能
        //查看元数据详细
        private void ShowMetaData(object sender, RoutedEventArgs e)
        {
            // The grid stays disabled while the detail fetch runs, which blocks a second
            // selection. The completion callback re-enables it at its end, after the error and
            // not-found branches as well.
            SearchDataGrid.IsEnabled = false;
            // ResultData_Id was parsed from column 0 of the page row when the grid was filled in
            // SelectSecondTime or the pager handler, so it is the dataset id the service expects.
            int m = (SearchDataGrid.SelectedItem as MetaDataBaseInfo).ResultData_Id;
            SelectMetaDataInfo(m);
        }
        //选择元数据
        public static void SelectMetaDataInfo(int metaDataId)
        {
            // A new client is created on every call, and the Completed handler is attached before
            // getMetaDataAsync starts the request, so the callback cannot be missed.
            DALNORELServiceClient client1 = new DALNORELServiceClient();
            client1.getMetaDataCompleted += delegate(object S, getMetaDataCompletedEventArgs E)
            {
                // Result is read by position: 0 is unit names, 1 is data types, 2 is the dataset
                // fields, and 3 to 5 are the producing, metadata and distributing department rows.
                // A null outer result or a null dataset list counts as "not found", and nothing on
                // screen changes.
                if (E.Error != null)
                    MessageBox.Show("元数据读取失败！");
                else if (E.Result == null || E.Result[2] == null)
                    MessageBox.Show("找不到相关数据！");
                else
                {
                    //共享单位
                    string[] deptNames = E.Result[0].ToArray();
                    //数据类型
                    string[] dataTypes = E.Result[1].ToArray();
                    //数据集
                    string[] datasetInfo = E.Result[2].ToArray();
                    //生产部门
                    string[] productDept = E.Result[3] != null && E.Result[3].Count > 0 ? E.Result[3].ToArray() : Enumerable.Repeat("", 11).ToArray();
                    //生成部门
                    string[] metaDataDept = E.Result[4] != null && E.Result[4].Count > 0 ? E.Result[4].ToArray() : Enumerable.Repeat("", 11).ToArray();
                    //发布部门
                    string[] distributeDept = E.Result[5] != null && E.Result[5].Count > 0 ? E.Result[5].ToArray() : Enumerable.Repeat("", 11).ToArray();
                    #region 填充下拉框
                    // One unit-name list feeds the department combo boxes of three panels. These
                    // combo boxes, like the data type one, are collapsed by the view-mode code
                    // further down.
                    YuanMain.metaDataInfo.com_DeptName.ItemsSource = deptNames;
                    YuanMain.indentiferInfo.com_DeptName.ItemsSource = deptNames;
                    YuanMain.distributeInfo.com_DeptName.ItemsSource = deptNames;
                    YuanMain.indentiferInfo.com_DataType.ItemsSource = dataTypes;
                    // The order of these three states matches codes "0", "1" and "2" in the switch
                    // on datasetInfo[8] below.
                    List<string> dataState = new List<string>();
                    dataState.Add("已完成");
                    dataState.Add("未完成");
                    dataState.Add("历史数据");
                    YuanMain.indentiferInfo.com_DataState.ItemsSource = dataState;
                    // 是 and 否 are listed in the same order as codes "0" and "1" in the switch on
                    // datasetInfo[44].
                    List<string> isMosaic = new List<string>();
                    isMosaic.Add("是");
                    isMosaic.Add("否");
                    YuanMain.indentiferInfo.com_isMosaic.ItemsSource = isMosaic;
                    #endregion
                    #region 数据集
                    if (datasetInfo != null)
                    {
                        // Indexes 0 and 1 hold the dataset id and data type id as numeric strings.
                        // They go into YuanMain's static fields so code outside this callback can
                        // refer to the record now shown.
                        YuanMain.metaData_Id = int.Parse(datasetInfo[0]);
                        YuanMain.dataType_Id = int.Parse(datasetInfo[1]);
                        // Every label reads a fixed position of the dataset array. Index 44 is the
                        // highest one read, so the array needs at least 45 entries for this block
                        // to run through.
                        YuanMain.metaDataInfo.lbl_CharSet.Content = datasetInfo[19];
                        YuanMain.metaDataInfo.lbl_CreationDate.Content = datasetInfo[20];
                        YuanMain.metaDataInfo.lbl_DataLanguge.Content = datasetInfo[18];
                        YuanMain.metaDataInfo.lbl_DataName.Content = datasetInfo[16];
                        YuanMain.metaDataInfo.lbl_FileIndentifier.Content = datasetInfo[17];
                        YuanMain.metaDataInfo.lbl_Version.Content = datasetInfo[27];
                        // Responsibility labels get fixed text that depends on the panel: 维护者
                        // here, 生产者 on the identifier panel and 发布者 on the distribution panel.
                        YuanMain.metaDataInfo.lbl_Responsibility.Content = "维护者";
                        YuanMain.indentiferInfo.lbl_Abstract.Content = datasetInfo[6];
                        YuanMain.indentiferInfo.lbl_Alias.Content = datasetInfo[5];
                        YuanMain.indentiferInfo.lbl_ArchivesNum.Content = datasetInfo[10];
                        YuanMain.indentiferInfo.lbl_ArchivesType.Content = datasetInfo[11];
                        YuanMain.indentiferInfo.lbl_CarrierStyle.Content = datasetInfo[14];
                        // Maps the stored state code to display text. Any value other than "0",
                        // "1" or "2" matches no case and leaves the label with its earlier
                        // content, which may be the previous record's state.
                        switch (datasetInfo[8])
                        {
                            case "0":
                                YuanMain.indentiferInfo.lbl_DataState.Content = "已完成";
                                break;
                            case "1":
                                YuanMain.indentiferInfo.lbl_DataState.Content = "未完成";
                                break;
                            case "2":
                                YuanMain.indentiferInfo.lbl_DataState.Content = "历史数据";
                                break;
                        }
                        YuanMain.indentiferInfo.lbl_DataType.Content = datasetInfo[2];
                        YuanMain.indentiferInfo.lbl_DateTime.Content = datasetInfo[21];
                        // Indexes 32 to 36 (west, east, south and north bounds, then region) are
                        // shown on both the identifier panel and the spatial panel, so the two
                        // panels always show the same values.
                        YuanMain.indentiferInfo.lbl_EastLongitude.Content = datasetInfo[33];
                        YuanMain.indentiferInfo.lbl_GeographicRegions.Content = datasetInfo[36];
                        YuanMain.indentiferInfo.lbl_ILanguage.Content = datasetInfo[7];
                        YuanMain.indentiferInfo.lbl_IndentifierName.Content = datasetInfo[4];
                        YuanMain.indentiferInfo.lbl_KeyWord.Content = datasetInfo[9];
                        YuanMain.indentiferInfo.lbl_NorthLatitude.Content = datasetInfo[35];
                        YuanMain.indentiferInfo.lbl_Quantity.Content = datasetInfo[12];
                        YuanMain.indentiferInfo.lbl_ResultQuantity.Content = datasetInfo[13];
                        YuanMain.indentiferInfo.lbl_Scale.Content = datasetInfo[23];
                        YuanMain.indentiferInfo.lbl_SecurityLevel.Content = datasetInfo[15];
                        YuanMain.indentiferInfo.lbl_SouthLatitude.Content = datasetInfo[34];
                        YuanMain.indentiferInfo.lbl_WestLongitude.Content = datasetInfo[32];
                        YuanMain.indentiferInfo.lbl_TypeDescr.Content = datasetInfo[3];
                        YuanMain.indentiferInfo.lbl_Extension.Content = datasetInfo[43];
                        // Code "0" shows 是 and code "1" shows 否. Any other value leaves the mosaic
                        // label as it was.
                        switch (datasetInfo[44])
                        {
                            case "0":
                                YuanMain.indentiferInfo.lbl_isMosaic.Content = "是";
                                break;
                            case "1":
                                YuanMain.indentiferInfo.lbl_isMosaic.Content = "否";
                                break;
                        }
                        YuanMain.indentiferInfo.lbl_Responsibility.Content = "生产者";
                        // The spatial panel also reads the coordinate, ellipsoid and projection
                        // fields at indexes 38 to 42, plus the district at 31 and the covered area
                        // at 37.
                        YuanMain.spacialFeature.lbl_Coordinate_Type.Content = datasetInfo[40];
                        YuanMain.spacialFeature.lbl_EastLongitude.Content = datasetInfo[33];
                        YuanMain.spacialFeature.lbl_Ellipsoid.Content = datasetInfo[39];
                        YuanMain.spacialFeature.lbl_Ellipsoid_Parameter.Content = datasetInfo[42];
                        YuanMain.spacialFeature.lbl_GeographicRegions.Content = datasetInfo[36];
                        YuanMain.spacialFeature.lbl_NorthLatitude.Content = datasetInfo[35];
                        YuanMain.spacialFeature.lbl_Projection_Type.Content = datasetInfo[38];
                        YuanMain.spacialFeature.lbl_ProjectionParameter.Content = datasetInfo[41];
                        YuanMain.spacialFeature.lbl_SouthLatitude.Content = datasetInfo[34];
                        YuanMain.spacialFeature.lbl_WestLongitude.Content = datasetInfo[32];
                        YuanMain.spacialFeature.lbl_District.Content = datasetInfo[31];
                        YuanMain.spacialFeature.lbl_CoverdArea.Content = datasetInfo[37];
                        // The content panel takes history from index 30 and result quality from
                        // index 29.
                        YuanMain.contentDescr.lbl_History.Content = datasetInfo[30];
                        YuanMain.contentDescr.lbl_ResultQuality.Content = datasetInfo[29];
                        #region 填充单位id
                        // Indexes 24 to 26 hold the producing, maintaining and distributing unit
                        // ids. Each is parsed only when non-empty, so an empty entry keeps the id
                        // left by the previously shown record. For example, "" at index 25 leaves
                        // maintainDeptId unchanged.
                        if (datasetInfo[24] != null && datasetInfo[24] != "")//生产单位ID
                            YuanMain.productDeptId = int.Parse(datasetInfo[24]);
                        if (datasetInfo[25] != null && datasetInfo[25] != "")//维护单位ID
                            YuanMain.maintainDeptId = int.Parse(datasetInfo[25]);
                        if (datasetInfo[26] != null && datasetInfo[26] != "")//分发单位ID
                            YuanMain.distributeDeptId = int.Parse(datasetInfo[26]);
                        #endregion
                    }
                    else
                        MessageBox.Show("找不到相关数据！");
                    #endregion
                    #region productDept
                    // productDept, metaDataDept and distributeDept fall back to eleven empty
                    // strings when their list is null or empty. Every index from 1 to 10 read
                    // below then shows a blank instead of failing. Here 1 is the name and 6 the
                    // telephone.
                    YuanMain.indentiferInfo.lbl_DeptName.Content = productDept[1];
                    YuanMain.indentiferInfo.lbl_DeptTelephone.Content = productDept[6];
                    #endregion
                    #region metaDataDept
                    // Department row layout: 1 name, 2 address, 3 city, 4 post code, 5 website, 6
                    // phone, 7 fax, 8 manager.
                    YuanMain.metaDataInfo.lbl_City.Content = metaDataDept[3];
                    YuanMain.metaDataInfo.lbl_DeptName.Content = metaDataDept[1];
                    YuanMain.metaDataInfo.lbl_DetailedAddr.Content = metaDataDept[2];
                    YuanMain.metaDataInfo.lbl_Fax.Content = metaDataDept[7];
                    YuanMain.metaDataInfo.lbl_Phone.Content = metaDataDept[6];
                    YuanMain.metaDataInfo.lbl_PostCode.Content = metaDataDept[4];
                    YuanMain.metaDataInfo.lbl_WetSite.Content = metaDataDept[5];
                    YuanMain.metaDataInfo.lbl_Manager.Content = metaDataDept[8];
                    #endregion
                    #region distributeDept
                    // The distributing department also uses index 9 (book statement) and index 10
                    // (others). Index 10 is the highest index read, which is why the fallback
                    // array has eleven entries.
                    YuanMain.distributeInfo.lbl_BookStatement.Content = distributeDept[9];
                    YuanMain.distributeInfo.lbl_City.Content = distributeDept[3];
                    YuanMain.distributeInfo.lbl_DeptName.Content = distributeDept[1];
                    YuanMain.distributeInfo.lbl_DetailedAddr.Content = distributeDept[2];
                    YuanMain.distributeInfo.lbl_Fax.Content = distributeDept[7];
                    YuanMain.distributeInfo.lbl_Phone.Content = distributeDept[6];
                    YuanMain.distributeInfo.lbl_PostCode.Content = distributeDept[4];
                    YuanMain.distributeInfo.lbl_WetSite.Content = distributeDept[5];
                    YuanMain.distributeInfo.lbl_Manager.Content = distributeDept[8];
                    YuanMain.distributeInfo.lbl_Others.Content = distributeDept[10];
                    YuanMain.distributeInfo.lbl_Responsibility.Content = "发布者";
                    #endregion


                    // All five detail tabs are shown once a record has loaded.
                    YuanMain.yuanMain.tabMetaDataInfo.Visibility = Visibility.Visible;
                    YuanMain.yuanMain.tabIndentifierInfo.Visibility = Visibility.Visible;
                    YuanMain.yuanMain.tabSpacialFeature.Visibility = Visibility.Visible;
                    YuanMain.yuanMain.tabContentDescr.Visibility = Visibility.Visible;
                    YuanMain.yuanMain.tabDistributeInfo.Visibility = Visibility.Visible;

                    // Each of the five panels is put into view mode. The modify button is visible,
                    // and the confirm and restore buttons are collapsed.
                    YuanMain.metaDataInfo.btnModifyDataInfo.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.btnConfirmModify.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.btnReductionDataInfo.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.btnModifyDataInfo.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.btnConfirmModify.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.btnReductionDataInfo.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.btnModifyDataInfo.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.btnConfirmModify.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.btnReductionDataInfo.Visibility = Visibility.Collapsed;
                    YuanMain.contentDescr.btnModifyDataInfo.Visibility = Visibility.Visible;
                    YuanMain.contentDescr.btnConfirmModify.Visibility = Visibility.Collapsed;
                    YuanMain.contentDescr.btnReductionDataInfo.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.btnModifyDataInfo.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.btnConfirmModify.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.btnReductionDataInfo.Visibility = Visibility.Collapsed;

                    // In view mode each field's label is visible and its matching text box or
                    // combo box is collapsed. Label and editor are switched per field in pairs, so
                    // a field added to a panel needs both lines.
                    YuanMain.metaDataInfo.lbl_CharSet.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_City.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_CreationDate.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_DataLanguge.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_DataName.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_DeptName.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_DetailedAddr.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_Fax.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_FileIndentifier.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_Phone.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_PostCode.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_Version.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_WetSite.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_Manager.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.lbl_Responsibility.Visibility = Visibility.Visible;
                    YuanMain.metaDataInfo.txt_CharSet.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_City.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_CreationDate.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_DataLanguge.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_DataName.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.com_DeptName.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_DetailedAddr.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_Fax.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_FileIndentifier.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_Phone.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_PostCode.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_Version.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_WetSite.Visibility = Visibility.Collapsed;
                    YuanMain.metaDataInfo.txt_Manager.Visibility = Visibility.Collapsed;

                    // The add-department button, and on the identifier panel the add-data-type
                    // button, are hidden while only viewing.
                    YuanMain.metaDataInfo.btnAddDept.Visibility = Visibility.Collapsed;

                    YuanMain.indentiferInfo.lbl_Abstract.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_Alias.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_ArchivesNum.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_ArchivesType.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_CarrierStyle.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_DataState.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_DataType.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_DateTime.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_DeptName.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_DeptTelephone.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_ILanguage.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_IndentifierName.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_KeyWord.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_Quantity.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_ResultQuantity.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_Scale.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_SecurityLevel.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_TypeDescr.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_isMosaic.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.lbl_Extension.Visibility = Visibility.Visible;
                    YuanMain.indentiferInfo.txt_Abstract.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_Alias.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_ArchivesNum.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_ArchivesType.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_CarrierStyle.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.com_DataState.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.com_DataType.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_DateTime.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.com_DeptName.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_DeptTelephone.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_ILanguage.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_IndentifierName.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_KeyWord.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_Quantity.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_ResultQuantity.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_Scale.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_SecurityLevel.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_TypeDescr.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.com_isMosaic.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.txt_Extension.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.btnAddDept.Visibility = Visibility.Collapsed;
                    YuanMain.indentiferInfo.btnAddDataType.Visibility = Visibility.Collapsed;

                    YuanMain.spacialFeature.lbl_Coordinate_Type.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_EastLongitude.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_Ellipsoid.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_Ellipsoid_Parameter.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_GeographicRegions.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_NorthLatitude.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_Projection_Type.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_ProjectionParameter.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_SouthLatitude.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_WestLongitude.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_CoverdArea.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.lbl_District.Visibility = Visibility.Visible;
                    YuanMain.spacialFeature.txt_Coordinate_Type.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_EastLongitude.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_Ellipsoid.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_Ellipsoid_Parameter.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_GeographicRegions.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_NorthLatitude.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_Projection_Type.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_ProjectionParameter.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_SouthLatitude.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_WestLongitude.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_CoverdArea.Visibility = Visibility.Collapsed;
                    YuanMain.spacialFeature.txt_District.Visibility = Visibility.Collapsed;

                    YuanMain.contentDescr.lbl_History.Visibility = Visibility.Visible;
                    YuanMain.contentDescr.lbl_ResultQuality.Visibility = Visibility.Visible;
                    YuanMain.contentDescr.txt_History.Visibility = Visibility.Collapsed;
                    YuanMain.contentDescr.txt_ResultQuality.Visibility = Visibility.Collapsed;

                    YuanMain.distributeInfo.lbl_BookStatement.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_City.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_DeptName.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_DetailedAddr.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_Fax.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_Phone.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_PostCode.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_WetSite.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_Manager.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.lbl_Others.Visibility = Visibility.Visible;
                    YuanMain.distributeInfo.txt_BookStatement.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.txt_City.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.com_DeptName.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.txt_DetailedAddr.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.txt_Fax.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.txt_Phone.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.txt_PostCode.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.txt_WetSite.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.txt_Manager.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.txt_Others.Visibility = Visibility.Collapsed;
                    YuanMain.distributeInfo.btnAddDept.Visibility = Visibility.Collapsed;

                    // Opens the first detail tab, so the user lands on the metadata panel after
                    // every successful load.
                    YuanMain.tabCtrl.SelectedItem = YuanMain.yuanMain.tabMetaDataInfo;
                }
                // Runs for every outcome the callback handles, including the error and not-found
                // messages. It re-enables the grid that ShowMetaData disabled, going through the
                // static instance because this method is static.
                YuanMain.yuanSearchData.SearchDataGrid.IsEnabled = true;
            };
            client1.getMetaDataAsync(metaDataId);
        }
        #endregion
        #region 复杂查询
        //选择元数据类型
        private void ChooseMetaData_Checked(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// A null selection is ignored, for example while the combo box items are being replaced.
        /// Index 0 means no filter, and the base query YuanMain.selectstr is used unchanged.
        /// </summary>
        private void comResultResource_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbbResultResource.SelectedItem == null)
                return;

            string sqltext = YuanMain.selectstr;
            if (cbbResultResource.SelectedIndex != 0)
            {
                String type = cbbResultResource.SelectedItem.ToString();
                // The filter is always built on YuanMain.selectstr and not on the current paged
                // query. Choosing a data type therefore replaces any unit filter instead of
                // combining with it, and comDept_SelectionChanged does the same in reverse.
                sqltext = new SQLTEXT().SelectVeiwScndByDataType(type, YuanMain.selectstr);
            }
            // The query is stored so that dtpSearchDataPager_PageIndexChanged fetches later pages
            // with the same filter.
            YuanMain.selectstr_fordataPager = sqltext;
            SelectSecondTime(sqltext);
        }
        private void comDept_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same pattern as the data type filter, but narrowing by responsible unit name through
            // SelectVeiwScndByDeptName.
            if (cbbResponsibleUnit.SelectedItem == null)
                return;
            string sqltext = YuanMain.selectstr;
            if (cbbResponsibleUnit.SelectedIndex != 0)
            {
                String name = cbbResponsibleUnit.SelectedItem.ToString();
                sqltext = new SQLTEXT().SelectVeiwScndByDeptName(name, YuanMain.selectstr);
            }
            YuanMain.selectstr_fordataPager = sqltext;
            SelectSecondTime(sqltext);
        }
        /// <summary>
        /// Makes two chained calls. ExcuteSelect runs the whole query only to count its rows. Then
        /// the first page is fetched with ExcuteSelects and bound to the grid.
        /// </summary>
        private void SelectSecondTime(string sqltext)
        {
            DALNORELServiceClient client = new DALNORELServiceClient();
            client.ExcuteSelectCompleted += delegate(object S, ExcuteSelectCompletedEventArgs E)
            {
                if (E.Error != null)
                {
                    MessageBox.Show("查询失败！");
                    return;
                }
                // The pager needs only a row count, so it gets a list of indexes 0 to n-1 in place
                // of real rows. For example, 40 matching rows give the list 0 to 39, and the pager
                // derives its page count from that length.
                List<int> list = new List<int>();
                // A null result gives an empty list and an empty pager, but the page-0 request
                // below is still sent.
                for (int i = 0; E.Result != null && i < E.Result.Count; i++)
                {
                    list.Add(i);
                }
                PagedCollectionView pages = new PagedCollectionView(list);
                YuanMain.yuanSearchData.dtpSearchDataPager.Source = pages;

                // The page query is built and sent inside the count callback, so page 0 loads only
                // after the pager has been sized. SearchByPage takes a zero-based page index.
                string sql = new SQLTEXT().SearchByPage(sqltext, 0);
                DALNORELServiceClient client1 = new DALNORELServiceClient();
                client1.ExcuteSelectsCompleted += delegate(object S0, ExcuteSelectsCompletedEventArgs E0)
                {

                    if (E0.Error != null)
                    {
                        MessageBox.Show("查询失败！");
                    }
                    else if (E0.Result == null)
                    {
                        MessageBox.Show("没有查到相关数据");
                    }
                    else
                    {
                        // A page carries at most 15 rows. A larger result is reported and not
                        // bound, because the data array below holds only 15 entries.
                        if (E0.Result.Count > 15)
                        {
                            MessageBox.Show("查询结果异常");
                        }
                        else
                        {
                            List<MetaDataBaseInfo> list1 = new List<MetaDataBaseInfo>();
                            MetaDataBaseInfo[] data = new MetaDataBaseInfo[15];
                            // Row columns: 0 dataset id, 1 name, 2 type name, 3 scale denominator,
                            // 4 department name. Serial is 1-based within the page, so it starts
                            // again at 1 on every page.
                            for (int i = 0; i < E0.Result.Count; i++)
                            {
                                data[i] = new MetaDataBaseInfo();
                                data[i].Serial = i + 1;//记录流水号
                                // An empty id shows a message, but the row is still added with the
                                // default ResultData_Id.
                                if (E0.Result[i][0] == null || E0.Result[i][0] == "")
                                    MessageBox.Show("数据库内部有逻辑错误！");
                                else
                                    data[i].ResultData_Id = int.Parse(E0.Result[i][0]);//数据集ID。数据集名称，数据集分类名称，比例尺，生产部门名称
                                data[i].Map_Name = E0.Result[i][1];
                                data[i].Type_Name = E0.Result[i][2];
                                // A stored scale of "50000" becomes "1:50000". An empty or null
                                // value shows as an empty string.
                                if (E0.Result[i][3] != null && E0.Result[i][3] != "")
                                    data[i].Scale = "1:" + E0.Result[i][3];
                                else
                                    data[i].Scale = "";
                                data[i].Distribute_DeptName = E0.Result[i][4];
                                list1.Add(data[i]);
                            }
                            try
                            {
                                // Binding goes through the static instance and not `this`, because
                                // the callback may run when the control is reached only through
                                // YuanMain. A null instance gets a message instead of a binding.
                                if (YuanMain.yuanSearchData != null)
                                {
                                    if (YuanMain.yuanSearchData.SearchDataGrid != null)
                                    {
                                        YuanMain.yuanSearchData.SearchDataGrid.ItemsSource = list1;//绑定查询结果服务器端最多返回结果集中一页的数量（PageResultCount）
                                    }
                                }
                                else
                                    MessageBox.Show("页面初始化有问题，无法进行数据绑定！");
                            }
                            catch (Exception ex)
                            {
                                // Any exception thrown while assigning ItemsSource is shown to the
                                // user instead of being thrown out of the callback.
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                };
                client1.ExcuteSelectsAsync(sql);
            };
            client.ExcuteSelectAsync(sqltext);
        }
        //元数据分页
        private void dtpSearchDataPager_PageIndexChanged(object sender, EventArgs e)
        {
            // Re-enables row selection on each page change, in case the grid was left disabled by
            // a detail fetch.
            SearchDataGrid.IsEnabled = true;//可以选择记录行         
            // Uses the filtered query stored by the combo box handlers. The pager's PageIndex is
            // zero-based, matching the 0 that SelectSecondTime passes for the first page.
            string sql = new SQLTEXT().SearchByPage(YuanMain.selectstr_fordataPager, dtpSearchDataPager.PageIndex);

            DALNORELServiceClient client = new DALNORELServiceClient();
            // The page is rebuilt the same way as in SelectSecondTime: at most 15 rows, the same
            // column layout, and Serial numbered from 1 on each page.
            client.ExcuteSelectsCompleted += delegate(object S0, ExcuteSelectsCompletedEventArgs E0)
            {
                if (E0.Error != null)
                {
                    MessageBox.Show("查询失败！");
                }
                else if (E0.Result == null)
                {
                    MessageBox.Show("没有查到相关数据");
                }
                else
                {
                    if (E0.Result.Count > 15)
                    {
                        MessageBox.Show("查询结果异常");
                    }
                    else
                    {
                        List<MetaDataBaseInfo> list = new List<MetaDataBaseInfo>();
                        MetaDataBaseInfo[] data = new MetaDataBaseInfo[15];
                        for (int i = 0; i < E0.Result.Count; i++)
                        {
                            data[i] = new MetaDataBaseInfo();
                            data[i].Serial = i + 1;
                            if (E0.Result[i][0] == null || E0.Result[i][0] == "")
                                MessageBox.Show("数据库内部有逻辑错误！");
                            else
                                data[i].ResultData_Id = int.Parse(E0.Result[i][0]);
                            data[i].Map_Name = E0.Result[i][1];
                            data[i].Type_Name = E0.Result[i][2];
                            // A stored scale of "25000" becomes "1:25000", and an empty value
                            // shows as an empty string.
                            if (E0.Result[i][3] != null && E0.Result[i][3] != "")
                                data[i].Scale = "1:" + E0.Result[i][3];
                            else
                                data[i].Scale = "";
                            data[i].Distribute_DeptName = E0.Result[i][4];
                            list.Add(data[i]);
                        }
                        try
                        {
                            // Binds through the static instance, as in SelectSecondTime. A null
                            // instance is reported and leaves the grid as it was.
                            if (YuanMain.yuanSearchData != null)
                            {
                                if (YuanMain.yuanSearchData.SearchDataGrid != null)
                                {
                                    YuanMain.yuanSearchData.SearchDataGrid.ItemsSource = list;//绑定查询结果服务器端最多返回结果集中一页的数量（PageResultCount）
                                }
                            }
                            else
                                MessageBox.Show("页面初始化有问题，无法进行数据绑定！");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            };

            // The handler is attached before the request is sent. A new client is created for each
            // page change.
            client.ExcuteSelectsAsync(sql);
        }
        #endregion

    }
}
