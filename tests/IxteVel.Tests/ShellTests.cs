/*
 * Checks the page shell: the login panel it opens on, how the menu buttons swap the main views,
 * and how logging in and out changes the panel, the data-management buttons and the server
 * session. Sessions live in the in-process session service, not in one page, so a page opened
 * later with OpenPage sees the state an earlier page left, and Session reads that service directly
 * for comparison. ViewsIn reduces a show dump to the main views it contains, so a single expected
 * name proves the others are hidden.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace IxteVel.Tests
{
    /// <summary>S1-S2, L1/L3, the opening of D1, Z1 and O1: the page opens, its menu switches views, a user logs in and out.</summary>
    public class ShellTests : PageTest
    {
        public ShellTests(Backend backend) : base(backend) { }

        /// <summary>
        /// Listed in the order ViewsIn reports them.
        /// </summary>
        private static readonly string[] Views = { "MapDataMain", "YuanMain", "DataManagementMain", "ZhifaMain", "OfficeDataMain", "UserManagementMain" };

        /// <summary>The main controls the page shows.</summary>
        private static string ViewsIn(string shown)
        {
            // The host prints an element as its type and then its name, and a view matches when
            // both are the same word, so "YuanMain YuanMain" marks YuanMain as shown.
            return string.Join(" ", Views.Where(v => shown.Contains(v + " " + v)));
        }

        /// <summary>The server session as the session service holds it ("" when none).</summary>
        private static string Session()
        {
            // Asks for the four keys in order; the values are joined with |, and a null list means
            // there is no session.
            List<string> values = new IxteVel.Web.NHSessionService().getsessions(new List<string> { "UserName", "Password", "Role", "Priv" });
            return values == null ? "" : string.Join("|", values);
        }

        [Fact]
        public void PageOpensOnTheLoginPanelWithoutASession()
        {
            // A fresh page, after Reset cleared the sessions, shows only the login controls and
            // the map view.
            string shown = Do("show");
            Assert.Contains("TextBlock UsernametextBlock \"用户名\"", shown);
            Assert.Contains("TextBlock PasswordtextBlock \"密码\"", shown);
            Assert.Contains("Button button5 \"注册\"", shown);
            Assert.Contains("Button button6 \"登录\"", shown);
            Assert.Contains("Button btnOffice \"办公数据\"", shown);
            Assert.DoesNotContain("enterError", shown);
            Assert.DoesNotContain("WelcometextBlock", shown);
            Assert.Equal("MapDataMain", ViewsIn(shown));
        }

        [Fact]
        public void AnEarlierLoginSurvivesAPageReopen()
        {
            // The login from the fixture's page is picked up by a second host process, which opens
            // already logged in as the administrator.
            LogIn();
            using (var second = OpenPage())
            {
                string shown = second.Run("show");
                Assert.Contains("TextBlock WelcometextBlock \"管理员,欢迎您登录！\"", shown);
                Assert.Contains("Button RoleManage \"用户管理\"", shown);
                Assert.DoesNotContain("textBox1", shown);
            }

            // Activating the seeded pending user lets it log in once the administrator has logged
            // out.
            Db.Query("UPDATE USERMANAGE.\"tab_User\" SET \"Status\"='action' WHERE \"UserName\"='zhangsan'");
            Do("click 注销");
            Assert.Contains("TextBlock WelcometextBlock \"zhangsan,欢迎您登录！\"", LogIn("zhangsan", "123456") + Do("show"));
            // A third page opens as that user, whose role gives no 用户管理 button.
            using (var third = OpenPage())
            {
                string shown = third.Run("show");
                Assert.Contains("TextBlock WelcometextBlock \"zhangsan,欢迎您登录！\"", shown);
                Assert.DoesNotContain("用户管理", shown);
            }
        }

        [Fact]
        public void MenuButtonsShowTheirViewAndHideTheOthers()
        {
            // Text typed in the search box is expected to be gone when the map view comes back.
            Do("type txtSearchDA 舟山");
            string shown = Do("click 数据元管理", "show");
            Assert.Equal("YuanMain", ViewsIn(shown));
            // Off the map view the searchDA control is disabled.
            Assert.Contains("SearchDA searchDA IsEnabled=false", shown);
            Assert.Equal("DataManagementMain", ViewsIn(Do("click 数据管理", "show")));
            Assert.Equal("ZhifaMain", ViewsIn(Do("click 执法数据", "show")));
            shown = Do("click 办公数据", "show");
            Assert.Equal("OfficeDataMain", ViewsIn(shown));
            Assert.Contains("TextBlock tblOfficeDataTitle \"办公数据\"", shown);
            Assert.Contains("SearchDA searchDA IsEnabled=false", shown);

            shown = Do("click 地图数据", "show");
            Assert.Equal("MapDataMain", ViewsIn(shown));
            // The line ends right after the name, so no IsEnabled=false follows and the control is
            // enabled again.
            Assert.Contains("SearchDA searchDA\n", shown);
            Assert.Contains("TextBox txtSearchDA Text=\"\"", shown);
        }

        [Fact]
        public void EnforcementViewShowsItsFourTabs()
        {
            string shown = Do("click 执法数据", "show ZhifaMain");
            // The diary tab is selected when the view opens.
            Assert.Contains("TabItem ZhifaDiary Header=\"执法日志\" (selected)", shown);
            Assert.Contains("TabItem ZhifaPicture Header=\"执法图片\"", shown);
            Assert.Contains("TabItem ZhifaVedio Header=\"执法视频\"", shown);
            Assert.Contains("TabItem ZhifaOthers Header=\"其他\"", shown);
            Assert.Contains("TextBox textBox17", shown);
            Assert.Contains("Button 上传 \"上传\"", shown);

            shown = Do("click 执法图片", "show ZhifaMain");
            Assert.Contains("ComboBox VOPicNameCB", shown);
            Assert.Contains("ComboBox VOPicTypeCB", shown);
            Assert.Contains("Button uploadVOPic \"上传\"", shown);
            Assert.Contains("DataGrid upLoadPathPicDG", shown);
            Assert.Contains("Image VOPicture", shown);

            shown = Do("click 执法视频", "show ZhifaMain");
            Assert.Contains("ComboBox planNoCB", shown);
            Assert.Contains("TextBox flyLineTB", shown);
            Assert.Contains("Button UploadVedioDoc \"上传\"", shown);
            Assert.Contains("DataGrid remarkDocDG", shown);

            Assert.Contains("TabItem ZhifaOthers Header=\"其他\" (selected)", Do("click 其他", "show ZhifaMain"));
        }

        [Fact]
        public void AdministratorLogsIn()
        {
            Do("click 数据管理");
            string shown = LogIn() + Do("show");
            // Logging in while the data-management view is open also enables its project buttons,
            // seen as lines with no IsEnabled suffix.
            Assert.Contains("MessageBox: 登陆成功，欢迎您admin", shown);
            Assert.Contains("TextBlock WelcometextBlock \"管理员,欢迎您登录！\"", shown);
            Assert.Contains("Button RoleManage \"用户管理\"", shown);
            Assert.DoesNotContain("textBox1", shown);
            Assert.Contains("Button btn_AddProject \"添加项目\"\n", shown);
            Assert.Contains("Button btn_ModifyProject \"修改项目\"\n", shown);
            Assert.Contains("Button btn_DeleteProject \"删除项目\"\n", shown);
            Assert.Contains("Button btn_Upload \"上载\"\n", shown);
            // The session holds name, password, role and privileges, the last as a
            // comma-terminated list.
            Assert.Equal("admin|admin123|1|遥感任务数据修改,遥感任务数据上传,遥感任务数据新增,遥感任务数据删除,遥感任务数据下载,", Session());
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAPendingUser()
        {
            // Both refusals give the reason twice, in a message box and in enterError, and leave
            // no welcome text.
            string shown = LogIn("admin", "wrong") + Do("show grdLeft");
            Assert.Contains("MessageBox: 用户名或密码错误", shown);
            Assert.Contains("TextBlock enterError \"用户名或密码错误\"", shown);
            Assert.DoesNotContain("WelcometextBlock", shown);

            shown = LogIn("zhangsan", "123456") + Do("show grdLeft");
            Assert.Contains("MessageBox: 用户名尚未通过审批", shown);
            Assert.Contains("TextBlock enterError \"用户名尚未通过审批\"", shown);
            Assert.DoesNotContain("WelcometextBlock", shown);
            // Neither refused login opened a session.
            Assert.Equal("", Session());
        }

        [Fact]
        public void LogOutBringsBackTheLoginPanel()
        {
            LogIn();
            Do("click 执法数据");
            // Logging out from another view clears the name box, returns to the map view and ends
            // the session.
            string shown = Do("click 注销", "show");
            Assert.Contains("MessageBox: 用户注销成功", shown);
            Assert.Contains("TextBox textBox1 Text=\"\"", shown);
            Assert.Contains("Button button6 \"登录\"", shown);
            Assert.DoesNotContain("WelcometextBlock", shown);
            Assert.Equal("MapDataMain", ViewsIn(shown));
            Assert.Equal("", Session());

            // Without a session the project buttons are disabled again.
            shown = Do("click 数据管理", "show");
            Assert.Contains("Button btn_AddProject \"添加项目\" IsEnabled=false", shown);
            Assert.Contains("Button btn_ModifyProject \"修改项目\" IsEnabled=false", shown);
            Assert.Contains("Button btn_DeleteProject \"删除项目\" IsEnabled=false", shown);
            Assert.Contains("Button btn_Upload \"上载\" IsEnabled=false", shown);
        }

        [Fact]
        public void DataManagementOpensWithItsProjectListsAndTheSessionsPrivileges()
        {
            string shown = Do("click 数据管理", "show");
            // Projects load with nothing selected even before a login, and the ResultData tab
            // shows the same list.
            Assert.Contains("ComboBox com_Project SelectedIndex=-1 Items=[exampleorg, 东海区海岛遥感调查]", shown);
            Assert.Contains("Button btn_AddProject \"添加项目\" IsEnabled=false", shown);
            Assert.Contains("ComboBox com_Project SelectedIndex=-1 Items=[exampleorg, 东海区海岛遥感调查]", Do("click 成果数据", "show ResultData"));

            LogIn();
            // The buttons follow the session's privileges when the view opens, so a page opened
            // after the login enables them.
            using (var second = OpenPage())
            {
                second.Run("click 数据管理");
                shown = second.Run("show");
                Assert.Contains("Button btn_AddProject \"添加项目\"\n", shown);
                Assert.Contains("Button btn_ModifyProject \"修改项目\"\n", shown);
                Assert.Contains("Button btn_DeleteProject \"删除项目\"\n", shown);
                Assert.Contains("Button btn_Upload \"上载\"\n", shown);
            }
        }
    }
}
