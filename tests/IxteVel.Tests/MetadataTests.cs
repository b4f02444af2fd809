/*
 * Exercises the metadata module end to end: the page's searches and edits go through the hosted
 * services to the seeded METADATA database, and the tests read that database back with
 * Backend.Query to check what was saved. Because the constructor resets the seed data, counts such
 * as four keyword matches or 18 results are fixed by schema.sql. The edit tests go through
 * OpenFirstZhoushanRecord and then btnModifyDataInfo before any txt_ box exists. Confirmation
 * dialogs are answered by an answer command placed before the click that raises them.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Silverlight.Hosting;
using Xunit;

namespace IxteVel.Tests
{
    /// <summary>Y1-Y9: the metadata module (数据元管理): search, filter, page, view, edit, add department and data type.</summary>
    public class MetadataTests : PageTest
    {
        public MetadataTests(Backend backend) : base(backend) { }

        /// <summary>Searches 舟山 and opens its first result (ResultData_Id 1) in the detail tabs.</summary>
        private string OpenFirstZhoushanRecord()
        {
            // A row of the result grid has to be picked before 详细, which opens the selected row.
            return Do("click 数据元管理", "type txtSearch 舟山", "click btnSearch", "pick SearchDataGrid 0", "click 详细");
        }

        private string Record1(string column)
        {
            // Names are double-quoted because Query switches the session to ORACLE sql_mode, where
            // double quotes mark identifiers; the result is the value as mariadb prints it, or an
            // empty string once record 1 is gone.
            return Db.Query("SELECT \"" + column + "\" FROM METADATA.\"tabResultMetaData\" WHERE \"ResultData_Id\" = 1");
        }

        [Fact]
        public void OpeningTheModuleFillsTheSearchCombosWithABlankFirst()
        {
            // Only the search tab exists until a record is opened in detail.
            string shown = Do("click 数据元管理", "show YuanMain");
            Assert.Contains("tabYuanSearch", shown);
            Assert.DoesNotContain("tabMetaDataInfo", shown);

            shown = Do("click 高级查询", "show grdYuanSearchArea");
            // The blank at index 0 lets a search leave that field unfiltered; the other items
            // follow the seed tables.
            Assert.Contains("cbbSShujuleixing SelectedIndex=0 Items=[ , 卫星遥感影像, 航空遥感影像, 海域使用矢量数据, 海洋功能区划专题图]", shown);
            Assert.Contains("cbbSFenfadanwei SelectedIndex=0 Items=[ , 国家海洋局东海分局, 浙江省海洋监测预报中心, 宁波市海域使用动态监管中心, 舟山市海洋与渔业局]", shown);
        }

        [Fact]
        public void MetadataCombosThatFailToLoadAreLoadedOnTheNextOpening()
        {
            // Emptying tabDataType makes the combo load fail, which leaves the combo empty with
            // nothing selected.
            Db.Query("DELETE FROM METADATA.\"tabDataType\"");
            string shown = Do("click 数据元管理", "click 高级查询", "show grdYuanSearchArea");
            Assert.Contains("MessageBox: 数据绑定失败！", shown);
            Assert.Contains("ComboBox cbbSShujuleixing SelectedIndex=-1 Items=[]", shown);

            // Values go in column order: id, type name, description, the same order the add-type
            // test reads back with SELECT *.
            Db.Query("INSERT INTO METADATA.\"tabDataType\" VALUES (1, '卫星遥感影像', '卫星遥感正射影像数据')");
            // Switching to the map tab and back reopens the module, which must retry the failed
            // load rather than keep the empty combo.
            shown = Do("click 地图数据", "click 数据元管理", "click 高级查询", "show grdYuanSearchArea");
            Assert.DoesNotContain("数据绑定失败", shown);
            Assert.Contains("ComboBox cbbSShujuleixing SelectedIndex=0 Items=[ , 卫星遥感影像]", shown);
        }

        [Fact]
        public void KeywordSearchListsTheMatchesWithTheirCount()
        {
            string shown = Do("click 数据元管理", "type txtSearch 舟山", "click btnSearch", "show YuanSearchData");
            // Rows are numbered from 1 on each page and show name, type, scale and distributing
            // department; exactly four rows match, rows 0 to 3.
            Assert.Contains("row 0: 1 | 舟山海域SPOT5卫星遥感影像(2012-02) | 卫星遥感影像 | 1:50000 | 宁波市海域使用动态监管中心 | [详细]", shown);
            Assert.Contains("row 3: 4 | 舟山海域海洋功能区划专题图(2012-04) | 海洋功能区划专题图 | 1:50000 | 国家海洋局东海分局 | [详细]", shown);
            Assert.DoesNotContain("row 4:", shown);
            Assert.Contains("Page=1/1 Items=4", shown);

            // A keyword with no match is reported in a message box.
            Assert.Contains("MessageBox: 没有查到相关数据", Do("type txtSearch 不存在的数据", "click btnSearch"));
        }

        [Fact]
        public void SearchWithTheDataServiceDownSaysItFailed()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // A throwaway copy of the client configuration, named with a Guid so runs do not
            // collide, in which only the DALNORELService address changes.
            string config = Path.Combine(Path.GetTempPath(), "ixtevel-dal-down-" + Guid.NewGuid() + ".ClientConfig");
            // The regex replaces whatever port precedes /DALNORELService with port 1, where the
            // hosted services are not, so calls to that service fail.
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(Path.Combine(dir, "ServiceReferences.ClientConfig")), @":\d+/DALNORELService", ":1/DALNORELService"));
            // A separate host process is needed because the fixture's page is bound to the
            // unmodified configuration.
            using (PluginProcess page = PluginProcess.Start(Path.Combine(dir, "SilverlightHost.exe"), config))
            {
                page.Run("click 数据元管理");
                string said = page.Run("type txtSearch 舟山") + page.Run("click btnSearch");
                Assert.Contains("MessageBox: 查询失败！", said);
                // The failure must surface as the message box, not as an unhandled exception in
                // the host.
                Assert.DoesNotContain("Unhandled", said);
            }
            File.Delete(config);
        }

        [Fact]
        public void AdvancedSearchShowsHidesAndFindsByTypeDepartmentAndArea()
        {
            Do("click 数据元管理", "click 高级查询");
            // While the advanced area is open the result grid is hidden, and 隐藏 hides the area
            // again.
            Assert.Contains("error: no visible element named SearchDataGrid", Do("show SearchDataGrid"));
            Do("click 隐藏");
            Assert.Contains("error: no visible element named grdYuanSearchArea", Do("show grdYuanSearchArea"));

            // Counting the blank at index 0, index 4 of the type combo is 海洋功能区划专题图 and index 1 of
            // the department combo is 国家海洋局东海分局; within the box 29 to 31 north, 121 to 123.5 east,
            // two records remain.
            string shown = Do("click 高级查询", "pick cbbSShujuleixing 4", "pick cbbSFenfadanwei 1",
                "type txtSNorth 31", "type txtSSouth 29", "type txtSWest 121", "type txtSEast 123.5", "click btnSearch2", "show YuanSearchData");
            Assert.Contains("row 0: 1 | 嵊泗海域海洋功能区划专题图(2012-04) | 海洋功能区划专题图 | 1:50000 | 国家海洋局东海分局 | [详细]", shown);
            Assert.Contains("row 1: 2 | 舟山海域海洋功能区划专题图(2012-04) | 海洋功能区划专题图 | 1:50000 | 国家海洋局东海分局 | [详细]", shown);
            Assert.Contains("Page=1/1 Items=2", shown);
        }

        [Fact]
        public void AdvancedSearchRejectsBadScaleDateAndCoordinates()
        {
            Do("click 数据元管理", "click 高级查询");
            // Each step empties the previous bad field (a type command with no text) so one check
            // fails at a time: scale, then date, then a missing coordinate, then a non-numeric
            // one.
            Assert.Contains("比例尺格式不正确，", Do("type txtSBilichi 1x", "click btnSearch2"));
            Assert.Contains("时间格式不正确，", Do("type txtSBilichi", "type txtSXiugaiStart 三月", "click btnSearch2"));
            Assert.Contains("MessageBox: 经纬度不能有空值！", Do("type txtSXiugaiStart", "type txtSNorth 31", "click btnSearch2"));
            Assert.Contains("MessageBox: 经纬度输入格式不正确", Do("type txtSSouth 29", "type txtSWest 121", "type txtSEast 东", "click btnSearch2"));
            // None of the rejected searches ran, so the grid shown after 隐藏 has no rows.
            Assert.DoesNotContain("row 0:", Do("click 隐藏", "show SearchDataGrid"));
        }

        [Fact]
        public void DatePickersFillTheDateBoxesAndTheSearchUsesThem()
        {
            // Clicking a date box opens its calendar; picking the start date twice checks that the
            // second pick replaces the first.
            string done = Do("click 数据元管理", "click 高级查询",
                "click txtSXiugaiStart", "pick cldSXiugaiTimeStart 2012/1/1",
                "click txtSXiugaiEnd", "pick cldSXiugaiTimeEnd 2012/4/15",
                "click txtSXiugaiStart", "pick cldSXiugaiTimeStart 2012/3/15",
                "click txtSFaxingStart", "pick cldSFaxingTimeStart 2012/2/1");
            Assert.DoesNotContain("error", done);
            // Months and days are padded to two digits in the boxes.
            Assert.Contains("Text=\"2012/03/15\"", Do("show txtSXiugaiStart"));
            Assert.Contains("Text=\"2012/04/15\"", Do("show txtSXiugaiEnd"));
            Assert.Contains("Text=\"2012/02/01\"", Do("show txtSFaxingStart"));

            string shown = Do("click btnSearch2", "show YuanSearchData");
            // The search applies the filled date ranges, and eight records pass them.
            Assert.Contains("Page=1/1 Items=8", shown);
            Assert.Contains("row 0: 1 | 温州海域SPOT5卫星遥感影像(2012-03)", shown);
        }

        [Fact]
        public void ResultsFilterByDataTypeOrDepartment()
        {
            // The type filter at index 1 of cbbResultResource narrows the 18 matches of 海域 to six.
            string shown = Do("click 数据元管理", "type txtSearch 海域", "click btnSearch", "pick cbbResultResource 1", "show YuanSearchData");
            Assert.Contains("Page=1/1 Items=6", shown);
            Assert.Contains("row 5: 6 | 嵊泗海域IKONOS卫星遥感影像(2012-04) | 卫星遥感影像", shown);
            Assert.DoesNotContain("| 航空遥感影像 |", shown);

            // A department with no matching records brings up the no-data message.
            Assert.Contains("MessageBox: 没有查到相关数据", Do("pick cbbResponsibleUnit 2"));
            // Nine rows come back, more than the six type-filtered ones, so the department filter
            // works on the whole result set and not on top of the type filter.
            shown = Do("pick cbbResponsibleUnit 1", "show YuanSearchData");
            Assert.Contains("Page=1/1 Items=9", shown);
            Assert.DoesNotContain("| 宁波市海域使用动态监管中心 |", shown);
        }

        [Fact]
        public void PagerShowsFifteenResultsAPage()
        {
            string shown = Do("click 数据元管理", "type txtSearch 海域", "click btnSearch", "show YuanSearchData");
            // Eighteen results at fifteen a page make two pages, rows 0 to 14 on the first.
            Assert.Contains("Page=1/2 Items=18", shown);
            Assert.Contains("row 14: 15 | 温州海域围填海矢量图(2012-02)", shown);
            Assert.DoesNotContain("row 15:", shown);

            // The pager index is zero-based, so 1 opens page 2, which holds the remaining 18 - 15
            // = 3 rows, numbered again from 1.
            shown = Do("pick dtpSearchDataPager 1", "show YuanSearchData");
            Assert.Contains("Page=2/2 Items=18", shown);
            Assert.Contains("row 0: 1 | 台州海域海洋功能区划专题图(2012-03)", shown);
            Assert.Contains("row 2: 3 | 舟山海域海洋功能区划专题图(2012-04)", shown);
            Assert.DoesNotContain("row 3:", shown);
        }

        [Fact]
        public void DetailFillsTheFiveTabsInReadMode()
        {
            OpenFirstZhoushanRecord();
            // In read mode every field is a lbl_ label; the txt_ boxes and btnConfirmModify appear
            // only after 修改.
            string shown = Do("show tabMetaDataInfo");
            Assert.Contains("lbl_DataName \"舟山海域SPOT5卫星遥感影像(2012-02)\"", shown);
            Assert.Contains("lbl_DeptName \"浙江省海洋监测预报中心\"", shown);
            Assert.Contains("lbl_Manager \"李明\"", shown);
            Assert.Contains("btnModifyDataInfo \"修改\"", shown);
            Assert.DoesNotContain("txt_DataName", shown);
            Assert.DoesNotContain("btnConfirmModify", shown);

            // The same lbl_DeptName name appears on several tabs, each showing that tab's own
            // department, and record 1 has three different ones.
            shown = Do("click 标识信息", "show tabIndentifierInfo");
            Assert.Contains("lbl_DeptName \"国家海洋局东海分局\"", shown);
            Assert.Contains("lbl_DataType \"卫星遥感影像\"", shown);
            Assert.Contains("lbl_KeyWord \"海域,舟山,卫星遥感影像,遥感\"", shown);
            Assert.Contains("lbl_DataState \"已完成\"", shown);
            Assert.Contains("lbl_Projection_Type \"高斯-克吕格投影\"", Do("click 空间参照信息", "show tabSpacialFeature"));
            Assert.Contains("lbl_History \"首次入库\"", Do("click 内容描述", "show tabContentDescr"));
            shown = Do("click 分发信息", "show tabDistributeInfo");
            Assert.Contains("lbl_DeptName \"宁波市海域使用动态监管中心\"", shown);
            Assert.Contains("lbl_Others \"每月更新\"", shown);
            Assert.DoesNotContain("txt_Others", shown);

            // Deleting record 1 while its row is still listed, and pointing record 2's
            // Distribute_Dept at 0, sets up two edge cases for the detail view.
            Db.Query("UPDATE METADATA.\"tabResultMetaData\" SET \"Distribute_Dept\" = 0 WHERE \"ResultData_Id\" = 2; DELETE FROM METADATA.\"tabResultMetaData\" WHERE \"ResultData_Id\" = 1");
            // 数据元查询 returns to the result grid, which still lists the deleted record, so 详细 must
            // report it missing.
            Assert.Contains("MessageBox: 找不到相关数据！", Do("click 数据元查询", "pick SearchDataGrid 0", "click 详细"));
            shown = Do("pick SearchDataGrid 1", "click 详细", "click 分发信息", "show tabDistributeInfo");
            Assert.DoesNotContain("Unhandled", shown);
            // A department id with no department leaves the label empty instead of throwing.
            Assert.Contains("lbl_DeptName \"\"", shown);
        }

        [Fact]
        public void EditRevertAndSaveAfterConfirming()
        {
            OpenFirstZhoushanRecord();
            // Edit mode fills each txt_ box from the loaded record.
            Assert.Contains("txt_DataName Text=\"舟山海域SPOT5卫星遥感影像(2012-02)\"", Do("click btnModifyDataInfo", "show tabMetaDataInfo"));
            // 还原 puts back the loaded values and discards what was typed.
            Assert.Contains("txt_DataName Text=\"舟山海域SPOT5卫星遥感影像(2012-02)\"", Do("type txt_DataName 改错了", "click 还原", "show txt_DataName"));

            // Picking a data type fills its description from the type table.
            Assert.Contains("txt_TypeDescr Text=\"海域使用权属及界址矢量数据\"",
                Do("type txt_DataName 舟山海域卫星影像(修订)", "click 标识信息", "pick com_DataType 2", "show txt_TypeDescr"));
            // The answer command sets the reply before the click raises the confirmation;
            // cancelling saves nothing, as the database check confirms.
            Assert.DoesNotContain("修改成功", Do("answer cancel", "click btnConfirmModify"));
            Assert.Equal("舟山海域SPOT5卫星遥感影像(2012-02)", Record1("Map_Name"));

            Assert.Contains("MessageBox: 修改成功！", Do("answer ok", "click btnConfirmModify"));
            Assert.Equal("舟山海域卫星影像(修订)", Record1("Map_Name"));
            // The expected row uses the id looked up by type name, so it holds whatever id the
            // seed gives 海域使用矢量数据; the three columns come back tab-separated.
            Assert.Equal("海域使用矢量数据\t海域使用权属及界址矢量数据\t" + Db.Query("SELECT \"DataType_Id\" FROM METADATA.\"tabDataType\" WHERE \"TypeName\" = '海域使用矢量数据'"),
                Db.Query("SELECT \"TypeName\", \"Descr\", \"DataType_Id\" FROM METADATA.\"tabResultMetaData\" WHERE \"ResultData_Id\" = 1"));
        }

        [Fact]
        public void SaveRejectsNumbersAndDatesItCannotParse()
        {
            OpenFirstZhoushanRecord();
            Do("click btnModifyDataInfo", "click 标识信息");
            // Each bad value blocks the save with its own message, and the previous one is
            // corrected before the next is typed, so one check fails at a time.
            Assert.Contains("比例尺输入格式不正确!", Do("type txt_Scale 五万", "answer ok", "click btnConfirmModify"));
            Assert.Contains("MessageBox: 东经输入格式不正确!", Do("type txt_Scale 50000", "click 空间参照信息", "type txt_EastLongitude 东", "answer ok", "click btnConfirmModify"));
            string said = Do("type txt_EastLongitude 123", "click 元数据信息", "type txt_CreationDate 去年", "answer ok", "click btnConfirmModify");
            Assert.Contains("MessageBox: 生产日期输入格式不正确!", said);
            Assert.DoesNotContain("修改成功", said);
            // The stored creation date is unchanged after the rejected saves.
            Assert.Equal("2012-02-12 00:00:00", Record1("Creation_Date"));

            // Index -1 clears the type selection, which must be reported rather than crash the
            // host.
            said = Do("type txt_CreationDate 2012/2/12", "click 标识信息", "pick com_DataType -1", "answer ok", "click btnConfirmModify");
            Assert.Contains("MessageBox: 请选择数据类型!", said);
            Assert.DoesNotContain("Unhandled", said);
        }

        [Fact]
        public void DepartmentPickedWhileEditingIsSaved()
        {
            OpenFirstZhoushanRecord();
            // Picking a department fills the city and manager boxes from that department.
            string shown = Do("click btnModifyDataInfo", "pick com_DeptName 3", "show tabMetaDataInfo");
            Assert.Contains("txt_City Text=\"舟山\"", shown);
            Assert.Contains("txt_Manager Text=\"刘强\"", shown);

            Assert.Contains("MessageBox: 修改成功！", Do("type txt_Phone 0580-2020999", "answer ok", "click btnConfirmModify"));
            // Index 3 of com_DeptName is saved as department 4.
            Assert.Equal("4", Record1("Maintain_Dept"));
            // The phone typed on the record's tab is written to the department's own row in
            // tabDepartment.
            Assert.Equal("0580-2020999", Db.Query("SELECT \"Telphone\" FROM METADATA.\"tabDepartment\" WHERE \"Dept_Id\" = 4"));
        }

        [Fact]
        public void AddDepartmentChecksNameAndReloadsTheCombos()
        {
            OpenFirstZhoushanRecord();
            Do("click btnModifyDataInfo", "click btnAddDept");
            // An empty name and an existing name are both refused before any insert.
            Assert.Contains("MessageBox: 请确保输入了部门名称!", Do("click OKButton"));
            Assert.Contains("MessageBox: 该部门已经存在!", Do("type txt_DeptName 国家海洋局东海分局", "click OKButton"));

            Assert.Contains("MessageBox: 新部门信息插入成功！", Do("type txt_DeptName 温州市海洋与渔业局", "type txt_DeptCity 温州", "click OKButton"));
            // The new department is appended to the end of the combo list.
            Assert.Contains("舟山市海洋与渔业局, 温州市海洋与渔业局]", Do("show com_DeptName"));
            // It takes id 5, one after the four departments the seed holds.
            Assert.Equal("5\t温州市海洋与渔业局\t温州", Db.Query("SELECT \"Dept_Id\", \"Dept_Name\", \"Dept_City\" FROM METADATA.\"tabDepartment\" WHERE \"Dept_Id\" = 5"));
        }

        [Fact]
        public void AddDataTypeChecksNameAndReloadsTheCombo()
        {
            OpenFirstZhoushanRecord();
            Do("click btnModifyDataInfo", "click 标识信息");
            // 取消 closes the dialog without inserting.
            Assert.DoesNotContain("插入成功", Do("click btnAddDataType", "type txt_TypeName 无人机影像", "click 取消"));
            Do("click btnAddDataType");
            Assert.Contains("MessageBox: 请确保输入了数据类型名称!", Do("click OKButton"));
            Assert.Contains("MessageBox: 该类型已经存在!", Do("type txt_TypeName 卫星遥感影像", "click OKButton"));
            // Neither the cancel nor the refused names added a row, so the four seed types remain.
            Assert.Equal("4", Db.Query("SELECT COUNT(*) FROM METADATA.\"tabDataType\""));

            Assert.Contains("MessageBox: 新数据类型插入成功！", Do("type txt_TypeName 无人机影像", "type txt_TypeDescr 低空无人机航摄影像", "click OKButton"));
            Assert.Contains("海洋功能区划专题图, 无人机影像]", Do("show com_DataType"));
            // SELECT * returns id, name and description, tab-separated, and the new type takes id
            // 5.
            Assert.Equal("5\t无人机影像\t低空无人机航摄影像", Db.Query("SELECT * FROM METADATA.\"tabDataType\" WHERE \"DataType_Id\" = 5"));
        }
    }
}
