/*
 * Tests drive the data management page through text commands and compare what it shows with rows
 * read straight from the METADATA tables. Each test passes commands such as click, pick, type,
 * check and show to Do and asserts on the text that comes back. Db.Query returns columns separated
 * by tabs and rows separated by newlines. To reach the failure branches, a test adds a CHECK
 * constraint or a trigger so the database refuses the write, then drops it and clicks OK again in
 * the dialog that stayed open.
 */
using Xunit;

namespace IxteVel.Tests
{
    /// <summary>
    /// D2-D12 (D1, the opening, is in ShellTests): the data management module (数据管理): projects and
    /// their tasks, the links that start the external transfer program, a task's results and their
    /// metadata, the transfer test buttons.
    /// </summary>
    public class DataManagementTests : PageTest
    {
        public DataManagementTests(Backend backend) : base(backend) { }

        /// <summary>
        /// Returns every project row in id order, so a test can check a whole row with Contains;
        /// the column order matches the strings asserted below.
        /// </summary>
        private string ProjectRows()
        {
            return Db.Query("SELECT \"ProjectID\", \"ProjectName\", \"StartTime\", \"EndTime\", \"Describe\", \"InCharge\" FROM METADATA.\"tabProject\" ORDER BY \"ProjectID\"");
        }

        [Fact]
        public void PickingAProjectListsItsTasks()
        {
            // Project index 0 has five tasks (checked against the table on the next line), so the
            // grid shows rows 0 to 4 and no row 5.
            string shown = Do("click 数据管理", "pick com_Project 0", "show dataGrid1");
            Assert.Contains("row 3: 4 | 20120318_YD4_1800 | 2012-03-18 | 杭州湾 | 2012-03-21 | 1 | LogFiles,RawDATA,ReadMe,Results |", shown);
            Assert.Equal("5", Db.Query("SELECT COUNT(*) FROM METADATA.\"tabRSTask\" WHERE \"ProjectID\" = 1"));
            Assert.Contains("row 4: 5 | 20120402_YD5_1800", shown);
            Assert.DoesNotContain("row 5:", shown);
            // The second project has no tasks, so its grid has no rows at all.
            Assert.DoesNotContain("row 0:", Do("pick com_Project 1", "show dataGrid1"));
        }

        [Fact]
        public void AddingAProjectChecksTheNameAndInsertsIt()
        {
            LogIn();
            // The empty name is caught before the duplicate check; the same dialog is then reused
            // for the next attempt.
            Assert.Contains("MessageBox: 项目名称必须输入", Do("click 数据管理", "click 添加项目", "click OKButton"));
            Assert.Contains("MessageBox: 已经存在同名项目，请重新输入项目名称！", Do("type tex_ProjectName exampleorg", "click OKButton"));
            // The new project would get id 3, as the final row shows, so this constraint makes the
            // insert fail once.
            Db.Query("ALTER TABLE METADATA.\"tabProject\" ADD CONSTRAINT two CHECK (\"ProjectID\" < 3)");
            string shown = Do("type tex_ProjectName 舟山海域监测", "pick dpr_StartTime 2013-01-01", "type tex_Describe 舟山海域使用遥感监测", "type tex_InCharge 陈华",
                "click OKButton", "show");
            Assert.Contains("MessageBox: 添加项目失败！", shown);
            // After the failure the ProjectAdd window is still listed, so the fields stay filled
            // and the later OK retries the same input.
            Assert.Contains("[ChildWindow ProjectAdd", shown);
            Db.Query("ALTER TABLE METADATA.\"tabProject\" DROP CONSTRAINT two");
            shown = Do("click OKButton", "show com_Project");
            Assert.Contains("MessageBox: 添加项目成功！", shown);
            Assert.Contains("Items=[exampleorg, 东海区海岛遥感调查, 舟山海域监测]", shown);
            // No end date was picked, so EndTime is NULL.
            Assert.Contains("3\t舟山海域监测\t2013-01-01 00:00:00\tNULL\t舟山海域使用遥感监测\t陈华", ProjectRows());
        }

        [Fact]
        public void ModifyingAProjectShowsItChecksTheNameAndUpdatesIt()
        {
            LogIn();
            Assert.Contains("MessageBox: 请选择项目", Do("click 数据管理", "click 修改项目"));
            string shown = Do("pick com_Project 1", "click 修改项目", "show");
            Assert.Contains("TextBox tex_ProjectName Text=\"东海区海岛遥感调查\"", shown);
            // The picker shows the date as 2012/6/1, while the table stores 2012-06-01 00:00:00.
            Assert.Contains("DatePicker dpr_StartTime SelectedDate=\"2012/6/1\"", shown);
            Assert.Contains("TextBox tex_InCharge Text=\"李明\"", shown);
            // Typing nothing after the name clears the box, which triggers the required-name
            // message.
            Assert.Contains("MessageBox: 项目名称必须输入", Do("type tex_ProjectName ", "click OKButton"));
            Assert.Contains("MessageBox: 已经存在同名项目，请重新输入项目名称！", Do("type tex_ProjectName exampleorg", "click OKButton"));
            // This constraint rejects the new InCharge value, so the update fails while the
            // ProjectModify window stays open.
            Db.Query("ALTER TABLE METADATA.\"tabProject\" ADD CONSTRAINT two CHECK (\"InCharge\" <> '刘强')");
            shown = Do("type tex_ProjectName 东海区海岛调查", "type tex_InCharge 刘强", "click OKButton", "show");
            Assert.Contains("MessageBox: 项目修改失败！", shown);
            Assert.Contains("[ChildWindow ProjectModify", shown);
            Db.Query("ALTER TABLE METADATA.\"tabProject\" DROP CONSTRAINT two");
            shown = Do("click OKButton", "show com_Project");
            Assert.Contains("MessageBox: 项目修改成功！", shown);
            Assert.Contains("Items=[exampleorg, 东海区海岛调查]", shown);
            // Only the name and InCharge change; the dates and the description keep their stored
            // values.
            Assert.Contains("2\t东海区海岛调查\t2012-06-01 00:00:00\t2013-05-31 00:00:00\t东海区海岛遥感调查，任务尚未下达\t刘强", ProjectRows());
        }

        [Fact]
        public void DeletingAProjectIsRefusedWhileItHasTasksAndAsksFirst()
        {
            LogIn();
            Assert.Contains("MessageBox: 请选择项目", Do("click 数据管理", "click 删除项目"));
            // Project index 0 owns tasks, so deletion is refused outright.
            Assert.Contains("该项目下已建立遥感任务，不能删除！", Do("pick com_Project 0", "click 删除项目", "show"));
            // Cancel leaves the row in place, as the next assertion confirms.
            Do("click OKButton", "pick com_Project 1", "click 删除项目", "click CancelButton");
            Assert.Contains("东海区海岛遥感调查", ProjectRows());
            // A BEFORE DELETE trigger that signals SQLSTATE 45000 makes every delete fail, so the
            // failure message appears.
            Db.Query("CREATE TRIGGER METADATA.keep BEFORE DELETE ON METADATA.\"tabProject\" FOR EACH ROW SIGNAL SQLSTATE '45000'");
            string shown = Do("pick com_Project 1", "click 删除项目", "click OKButton", "show");
            Assert.Contains("MessageBox: 项目删除失败！", shown);
            Assert.Contains("[ChildWindow ProjectDelete", shown);
            Db.Query("DROP TRIGGER METADATA.keep");
            shown = Do("click OKButton", "show com_Project");
            Assert.Contains("MessageBox: 项目删除成功！", shown);
            Assert.Contains("Items=[exampleorg]", shown);
            Assert.Equal("exampleorg", Db.Query("SELECT \"ProjectName\" FROM METADATA.\"tabProject\""));
            // With its tasks gone, the first project can be deleted too, leaving the combo with no
            // items and SelectedIndex -1.
            Db.Query("DELETE FROM METADATA.\"tabRSTask\"");
            Assert.Contains("ComboBox com_Project SelectedIndex=-1 Items=[]", Do("pick com_Project 0", "click 删除项目", "click OKButton", "show com_Project"));
        }

        [Fact]
        public void UploadHandsTheTransferProgramTheLinkOfTheProject()
        {
            LogIn();
            Assert.Contains("MessageBox: 请选择项目", Do("click 数据管理", "click 上载"));
            // An upload link (cmdType 0) carries the session's user name and password and the
            // project, with no task or structure.
            Assert.Contains("Navigate: {\"cmdType\":0,\"password\":\"admin123\",\"projectName\":\"exampleorg\",\"structure\":null,\"taskName\":null,\"username\":\"admin\"}",
                Do("pick com_Project 0", "click 上载"));
        }

        [Fact]
        public void UpdateShowsTheFoldersOfTheTaskAndHandsTheSyncLink()
        {
            LogIn();
            string shown = Do("click 数据管理", "pick com_Project 0", "pick dataGrid1 3", "click 更新", "show");
            // Task 4, grid row 3, has statuses for folders 1, 3, 4 and 5; the checkboxes below
            // reflect exactly these.
            Assert.Equal("4\t1\n4\t3\n4\t4\n4\t5", Db.Query("SELECT \"TaskID\", \"FolderNum\" FROM METADATA.\"tabRSProductStatus\" WHERE \"TaskID\" = 4 ORDER BY 2"));
            Assert.Contains("TextBlock TaskName \"20120318_YD4_1800\"", shown);
            Assert.Contains("CheckBox ckx_AeroPlan \"AeroPlan\" IsChecked=False", shown);
            Assert.Contains("CheckBox ckx_LogFiles \"LogFiles\" IsChecked=True", shown);
            Assert.Contains("CheckBox ckx_Results \"Results\" IsChecked=True", shown);
            // Checking AeroPlan adds folder 0, so the update link (cmdType 2) carries the
            // structure [0,1,3,4,5] and no credentials.
            Assert.Contains("Navigate: {\"cmdType\":2,\"password\":null,\"projectName\":\"exampleorg\",\"structure\":[0,1,3,4,5],\"taskName\":\"20120318_YD4_1800\",\"username\":null}",
                Do("check ckx_AeroPlan true", "click OKButton"));
            // Even with no folder statuses, the update dialog still opens for task 5.
            Db.Query("DELETE FROM METADATA.\"tabRSProductStatus\" WHERE \"TaskID\" = 5");
            Assert.Contains("TextBlock TaskName \"20120402_YD5_1800\"", Do("pick dataGrid1 4", "click 更新", "show"));
        }

        [Fact]
        public void DeleteOffersOnlyTheFoldersOfTheTaskAndHandsTheDeleteLink()
        {
            LogIn();
            string shown = Do("click 数据管理", "pick com_Project 0", "pick dataGrid1 3", "click 删除", "show");
            // Folders the task has no status for are shown unchecked and disabled, so they cannot
            // be chosen for deletion.
            Assert.Contains("CheckBox ckx_AeroPlan \"AeroPlan\" IsChecked=False IsEnabled=false", shown);
            Assert.Contains("CheckBox ckx_Pretreatment \"Pretreatment\" IsChecked=False IsEnabled=false", shown);
            // Unchecking Results (folder 5) from {1,3,4,5} leaves [1,3,4] in the delete link
            // (cmdType 3).
            Assert.Contains("Navigate: {\"cmdType\":3,\"password\":null,\"projectName\":\"exampleorg\",\"structure\":[1,3,4],\"taskName\":\"20120318_YD4_1800\",\"username\":null}",
                Do("check ckx_Results false", "click OKButton"));
            Db.Query("DELETE FROM METADATA.\"tabRSProductStatus\" WHERE \"TaskID\" = 5");
            // With no statuses at all, even Results is unchecked and disabled.
            Assert.Contains("CheckBox ckx_Results \"Results\" IsChecked=False IsEnabled=false", Do("pick dataGrid1 4", "click 删除", "show"));
        }

        [Fact]
        public void AUserWithOnlyTheDownloadPrivilegeDownloadsButMayNotUpdateOrDelete()
        {
            // This account can download but cannot add, upload, update or delete.
            LogIn("lisi", "123456");
            string shown = Do("click 数据管理", "show sv1");
            Assert.Contains("Button btn_AddProject \"添加项目\" IsEnabled=false", shown);
            Assert.Contains("Button btn_Upload \"上载\" IsEnabled=false", shown);
            Assert.Contains("MessageBox: 用户缺少更新权限", Do("pick com_Project 0", "click 更新"));
            Assert.Contains("MessageBox: 用户缺少删除权限", Do("click 删除"));
            // No grid row was picked, yet the download link (cmdType 1) names task
            // 20120212_YD1_1800.
            Assert.Contains("Navigate: {\"cmdType\":1,\"password\":null,\"projectName\":\"exampleorg\",\"structure\":null,\"taskName\":\"20120212_YD1_1800\",\"username\":null}",
                Do("click 下载"));
        }

        [Fact]
        public void WithoutASessionTheTaskLinksRefuse()
        {
            // Without LogIn, every task link shows its missing-privilege message and nothing
            // navigates.
            string shown = Do("click 数据管理", "pick com_Project 0", "click 更新", "click 删除", "click 下载");
            Assert.Contains("MessageBox: 用户缺少更新权限", shown);
            Assert.Contains("MessageBox: 用户缺少删除权限", shown);
            Assert.Contains("MessageBox: 用户缺少下载权限", shown);
            Assert.DoesNotContain("Navigate:", shown);
        }

        [Fact]
        public void TheResultsOfATaskShowInResultDataAndAreQueriedByProjectAndTask()
        {
            // Grid row 1 is task 2, whose three results are checked directly on the next line.
            string shown = Do("click 数据管理", "pick com_Project 0", "pick dataGrid1 1", "click 成果数据", "show ResultData");
            Assert.Equal("3\tNB_20120220_1_03.tif\t卫星遥感影像\n4\tNB_20120220_3_04.shp\t海域使用矢量数据\n15\tWZ_20120220_3_15.shp\t海域使用矢量数据",
                Db.Query("SELECT r.\"ResultData_Id\", r.\"FileName\", t.\"TypeName\" FROM METADATA.\"tabResultData\" r JOIN METADATA.\"tabDataType\" t ON r.\"DataType_Id\" = t.\"DataType_Id\" WHERE r.\"TaskID\" = 2 ORDER BY 1"));
            Assert.Contains("TabItem ResultData Header=\"成果数据\" (selected)", shown);
            Assert.Contains("row 0: 3 | NB_20120220_1_03.tif | 卫星遥感影像 |", shown);
            Assert.Contains("row 2: 15 | WZ_20120220_3_15.shp | 海域使用矢量数据 |", shown);
            Assert.DoesNotContain("row 3:", shown);

            // Choosing task index 4 from com_Task queries that task's results without going
            // through the task grid.
            shown = Do("pick com_Project 0", "pick com_Task 4", "show ResultData");
            Assert.Contains("Items=[20120212_YD1_1800, 20120220_YD2_1800, 20120305_YD3_1800, 20120318_YD4_1800, 20120402_YD5_1800]", shown);
            Assert.Contains("row 0: 11 | SS_20120402_1_11.tif | 卫星遥感影像 |", shown);
            Assert.Contains("row 3: 18 | ZS_20120402_4_18.jpg | 海洋功能区划专题图 |", shown);
            // A project with no tasks leaves com_Task empty with nothing selected.
            Assert.Contains("ComboBox com_Task SelectedIndex=-1 Items=[]", Do("pick com_Project 1", "show com_Task"));
        }

        [Fact]
        public void TheMetadataLinkOfAResultOpensItsMetadata()
        {
            // dataGrid2 row 1 is result 4 (ids 3, 4, 15), whose metadata identifier is checked on
            // the next line.
            string shown = Do("click 数据管理", "pick com_Project 0", "pick dataGrid1 1", "click 成果数据", "pick dataGrid2 1", "click 元数据", "show");
            Assert.Equal("ZJHY-20120220-004", Db.Query("SELECT \"Map_Identifier\" FROM METADATA.\"tabResultMetaData\" WHERE \"ResultData_Id\" = 4"));
            Assert.Contains("TabItem tabMetaDataInfo Header=\"元数据信息\" (selected)", shown);
            Assert.Contains("Label lbl_FileIndentifier \"ZJHY-20120220-004\"", shown);
            // Opening the metadata view leaves tabControl1 out of the shown output.
            Assert.DoesNotContain("TabControl tabControl1", shown);
        }

        [Fact]
        public void TheTransferTestButtonsReportAndRecordTheirWork()
        {
            // Before button1 has created task 6, button4 reports failure, so the order of these
            // clicks matters.
            Assert.Contains("MessageBox: dataProceeFailure", Do("click 数据管理", "click button4"));
            Assert.Contains("MessageBox: TESTok", Do("click button1"));
            // button1 inserts task 6 with State 0 and all six folders named in FileStructure.
            Assert.Equal("6\t1\t2012-03-10 00:00:00\t20120310_FUCK_1800\t0\tAeroPlan,LogFiles,Pretreatment,RawDATA,ReadMe,Results",
                Db.Query("SELECT \"TaskID\", \"ProjectID\", \"TaskDate\", \"TaskName\", \"State\", \"FileStructure\" FROM METADATA.\"tabRSTask\" WHERE \"TaskID\" = 6"));
            string shown = Do("pick com_Project 0", "show dataGrid1");
            Assert.Contains("row 5: 6 | 20120310_FUCK_1800 | 2012-03-10 |", shown);
            // The new task has no result rows, so opening its results only shows a message.
            Assert.Contains("MessageBox: 该任务中不包含成果数据！", Do("pick dataGrid1 5", "click 成果数据"));

            // Once task 6 exists, button4 succeeds and sets its State to 1.
            Assert.Contains("MessageBox: dataProceeOK", Do("click button4"));
            Assert.Equal("1", Db.Query("SELECT \"State\" FROM METADATA.\"tabRSTask\" WHERE \"TaskID\" = 6"));
            Assert.Contains("MessageBox: 更新完成！", Do("click button2"));
            // button2 rewrites task 3's FileStructure and stamps InputDate with today's date.
            Assert.Equal("AeroPlan,LogFiles,Pretreatment,RawDATA,ReadMe,Results\t1", Db.Query("SELECT \"FileStructure\", DATE(\"InputDate\") = CURDATE() FROM METADATA.\"tabRSTask\" WHERE \"TaskID\" = 3"));
            Assert.Contains("MessageBox: 删除完成！", Do("click button3"));
            // button3 removes Pretreatment from task 3's FileStructure and also deletes its status
            // row for folder 2.
            Assert.Equal("AeroPlan,LogFiles,RawDATA,ReadMe,Results", Db.Query("SELECT \"FileStructure\" FROM METADATA.\"tabRSTask\" WHERE \"TaskID\" = 3"));
            Assert.Equal("0", Db.Query("SELECT COUNT(*) FROM METADATA.\"tabRSProductStatus\" WHERE \"TaskID\" = 3 AND \"FolderNum\" = 2"));
        }
    }
}
