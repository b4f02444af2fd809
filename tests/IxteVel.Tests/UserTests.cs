/*
 * These xUnit tests drive the registration, profile, password and administration screens through
 * text commands passed to Do. Each test then checks the returned screen text and the USERMANAGE
 * tables read back through Db.Query. The assertions assume a seeded database: admin (ID 1,
 * active), zhangsan (ID 2, pending) and lisi (ID 3, active), the roles 管理员, 普通用户 and 审核员 (审核员 is
 * RoleID 4), and five privileges. Within a test, the order of Do calls matters, because an open
 * child window and its typed fields carry over from one call to the next.
 */
using System.Collections.Generic;
using Xunit;

namespace IxteVel.Tests
{
    /// <summary>L2, L4-L10: register, my profile and password, and the administrator's users, roles and privileges.</summary>
    public class UserTests : PageTest
    {
        public UserTests(Backend backend) : base(backend) { }

        /// <summary>
        /// Returns the whole tab_User row as one tab-separated string in the order ID, name,
        /// password, status, role ID, description, real name, position, the column holding 女, and
        /// phone; tests expect "" once the user is gone.
        /// </summary>
        private string User(string name)
        {
            return Db.Query("SELECT * FROM USERMANAGE.\"tab_User\" WHERE \"UserName\"='" + name + "'");
        }

        /// <summary>Logs in as admin and opens 用户管理.</summary>
        private void OpenUserManagement()
        {
            LogIn();
            Do("click 用户管理");
        }

        [Fact]
        public void RegisterAddsAPendingUser()
        {
            // At registration the role box offers only 普通用户 and 审核员, starting at index 0.
            Assert.Contains("ComboBox comboBox2 SelectedIndex=0 Items=[普通用户, 审核员]", Do("click 注册", "show comboBox2"));
            // pick comboBox2 1 selects 审核员, so the stored row gets RoleID 4, and pick comboBox1 1
            // stores 女.
            string shown = Do("type tex_UserName wangwu", "type tex_Password 654321", "type tex_PasswoedAgain 654321",
                "type tex_RealName 王五", "type tex_Postion 巡查员", "pick comboBox1 1", "type tex_Tel 13700000000",
                "type tex_UserDescription 新人", "pick comboBox2 1", "click OKButton", "show");
            // The new user takes ID 4, after the three seeded users, and status banned, which
            // keeps it off the active grid until an administrator approves it.
            Assert.Contains("MessageBox: 用户注册成功，请等待管理员审批通过后使用", shown);
            Assert.DoesNotContain("ChildWindow Register", shown);
            Assert.Equal("4\twangwu\t654321\tbanned\t4\t新人\t王五\t巡查员\t女\t13700000000", User("wangwu"));
        }

        [Fact]
        public void RegisterRefusesEmptyNameEmptyPasswordMismatchAndAnExistingName()
        {
            // Typing "a" and then an empty value clears the box, which makes the field show its
            // inline validation text.
            Do("click 注册", "type tex_UserName a", "type tex_UserName");
            Assert.Contains("ValidationError=\"用户名不能为空，请重新输入！\"", Do("show tex_UserName"));
            // Each later step keeps the fields typed before it, so every click fails on exactly
            // one remaining check.
            Assert.Equal("MessageBox: 用户名不能为空", Do("click OKButton").Trim());
            Assert.Equal("MessageBox: 密码不能为空", Do("type tex_UserName wangwu", "click OKButton").Trim());
            Assert.Equal("MessageBox: 两次密码不一致", Do("type tex_Password 654321", "type tex_PasswoedAgain 65432", "click OKButton").Trim());
            // The confirmation is retyped to match, so the only remaining failure is the name
            // zhangsan, which already exists.
            Assert.Equal("MessageBox: 用户名已存在", Do("type tex_UserName zhangsan", "type tex_PasswoedAgain 654321", "click OKButton").Trim());
            Assert.Contains("ChildWindow Register", Do("show"));
            // Still three users: none of the refused attempts inserted a row, and the Register
            // window stays open.
            Assert.Equal("3", Db.Query("SELECT COUNT(*) FROM USERMANAGE.\"tab_User\""));
        }

        [Fact]
        public void MyProfileIsLoadedAndSaved()
        {
            LogIn();
            string shown = Do("click 个人信息", "show");
            Assert.Contains("TextBox tex_UserName Text=\"admin\"", shown);
            Assert.Contains("TextBox tex_RealName Text=\"管理员\"", shown);
            Assert.Contains("TextBox tex_Role Text=\"管理员\"", shown);
            // The description is typed as 值班 followed by one backslash; the row read back by
            // Db.Query shows 值班 followed by two backslashes.
            shown = Do("type tex_RealName 王管理", "type tex_Postion 执法支队", "pick comboBox1 1", "type tex_Tel 110",
                "type tex_UserDescription 值班\\", "click OKButton", "show");
            Assert.Contains("MessageBox: 个人信息修改成功", shown);
            Assert.DoesNotContain("ChildWindow ModifyUser", shown);
            // ID, password, status and role keep their seeded values; only the editable profile
            // fields change.
            Assert.Equal("1\tadmin\tadmin123\taction\t1\t值班\\\\\t王管理\t执法支队\t女\t110", User("admin"));
        }

        [Fact]
        public void ChangePasswordChecksTheOldOneAndUpdatesDatabaseAndSession()
        {
            LogIn();
            Do("click 修改密码");
            // This CHECK constraint makes the database reject the password 'bad', so the next step
            // reaches the save-failure message instead of a form check.
            Db.Query("ALTER TABLE USERMANAGE.\"tab_User\" ADD CONSTRAINT pw CHECK (\"Password\" <> 'bad')");
            // The old password is correct here, so the failure comes only from the refused update.
            Assert.Equal("MessageBox: 个人密码修改失败", Do("type tex_Oldpassword admin123", "type tex_Newpassword bad", "type tex_ANewpassword bad", "click OKButton").Trim());
            Assert.Equal("MessageBox: 旧密码错误", Do("type tex_Oldpassword admin", "type tex_Newpassword n1", "type tex_ANewpassword n1", "click OKButton").Trim());
            // A type command with no text clears the new-password box.
            Assert.Equal("MessageBox: 新密码不能为空", Do("type tex_Oldpassword admin123", "type tex_Newpassword", "click OKButton").Trim());
            Assert.Equal("MessageBox: 两次密码不一致", Do("type tex_Newpassword n1", "type tex_ANewpassword n2", "click OKButton").Trim());
            string shown = Do("type tex_ANewpassword n1", "click OKButton", "show");
            Assert.Contains("MessageBox: 个人密码修改成功", shown);
            Assert.DoesNotContain("ChildWindow ChangePassword", shown);
            Assert.Equal("n1", Db.Query("SELECT \"Password\" FROM USERMANAGE.\"tab_User\" WHERE \"UserName\"='admin'"));
            // Reads UserName and Password from the session, in that order; "admin n1" shows the
            // session was updated along with the table.
            List<string> session = new IxteVel.Web.NHSessionService().getsessions(new List<string> { "UserName", "Password" });
            Assert.Equal("admin n1", string.Join(" ", session));
        }

        [Fact]
        public void UserManagementShowsUsersRolesPrivilegesAndARolesPrivileges()
        {
            OpenUserManagement();
            // dataGrid1 lists only active users as ID | user name | real name | role name, so the
            // pending zhangsan is absent.
            string active = Do("show dataGrid1");
            Assert.Contains("row 0: 1 | admin | 管理员 | 管理员 |", active);
            Assert.Contains("row 1: 3 | lisi | 李四 | 普通用户 |", active);
            Assert.DoesNotContain("zhangsan", active);
            string pending = Do("show StatusDataGrid");
            Assert.Contains("row 0: 2 | zhangsan | 张三 | 普通用户 |", pending);
            Assert.DoesNotContain("row 1", pending);
            // The role box starts with nothing selected (-1) and lists the roles in seeded order.
            Assert.Contains("ComboBox comRole SelectedIndex=-1 Items=[管理员, 普通用户, 审核员]", Do("show comRole"));
            string privs = Do("show PrivGrid");
            Assert.Contains("row 0: 1 | 遥感任务数据修改 | 修改遥感任务项目及更新任务数据 |", privs);
            Assert.Contains("row 4: 5 | 遥感任务数据下载 |", privs);

            // 审核员 is RoleID 4 in the third place of the list
            string rolePrivs = Do("pick comRole 2", "show RolePrivGrid");
            // 审核员 holds only privilege 1, and index 1 (普通用户) holds privilege 5.
            Assert.Contains("row 0: 1 | 遥感任务数据修改 |", rolePrivs);
            Assert.DoesNotContain("row 1", rolePrivs);
            Assert.Contains("row 0: 5 | 遥感任务数据下载 |", Do("pick comRole 1", "show RolePrivGrid"));
        }

        [Fact]
        public void PendingUserIsApprovedOrDeleted()
        {
            // A second pending user, so the Activation window has another entry to open after
            // zhangsan is approved.
            Db.Query("INSERT INTO USERMANAGE.\"tab_User\" VALUES (4, 'wangwu', '654321', 'banned', 4, '', '王五', '', '女', '')");
            OpenUserManagement();
            // 激活 opens the first pending user, zhangsan; the Department box shows the role name.
            string shown = Do("click 激活", "show");
            Assert.Contains("TextBox tex_UserName Text=\"zhangsan\"", shown);
            Assert.Contains("TextBox Department Text=\"普通用户\"", shown);
            shown = Do("click OKButton", "show");
            Assert.Contains("MessageBox: 用户激活成功", shown);
            Assert.DoesNotContain("ChildWindow Activation", shown);
            // The approved zhangsan (ID 2) appears on the active grid as row 1, after admin.
            Assert.Contains("row 1: 2 | zhangsan | 张三 | 普通用户 |", Do("show dataGrid1"));
            string pending = Do("show StatusDataGrid");
            Assert.Contains("row 0: 4 | wangwu |", pending);
            Assert.DoesNotContain("zhangsan", pending);
            Assert.Contains("\taction\t", User("zhangsan"));

            // The Activation window's button1 deletes the pending user outright, so no row is
            // left.
            Assert.Contains("TextBox tex_UserName Text=\"wangwu\"", Do("click 激活", "show"));
            Assert.Contains("MessageBox: 用户删除成功", Do("click button1"));
            Assert.DoesNotContain("row 0", Do("show StatusDataGrid"));
            Assert.Equal("", User("wangwu"));
        }

        [Fact]
        public void ActiveUserIsEditedWithoutBanningItAndDeleted()
        {
            OpenUserManagement();
            // Row 1 is lisi; the password is masked as ******, status index 0 is active, and role
            // index 1 is 普通用户.
            string shown = Do("pick dataGrid1 1", "click 修改", "show");
            Assert.Contains("TextBox tex_UserName Text=\"lisi\"", shown);
            Assert.Contains("TextBox tex_Password Text=\"******\"", shown);
            Assert.Contains("ComboBox com_Status SelectedIndex=0", shown);
            Assert.Contains("ComboBox comboBox2 SelectedIndex=1", shown);
            // Role index 2 in this form is 审核员.
            shown = Do("type tex_RealName 李思", "type tex_Tel 110", "pick comboBox2 2", "click OKButton", "show dataGrid1");
            Assert.Contains("MessageBox: 用户修改成功", shown);
            Assert.Contains("row 1: 3 | lisi | 李思 | 审核员 |", shown);
            // The stored password stays 123456 even though the form showed a mask, and the status
            // stays action while the role becomes 4.
            Assert.Equal("3\tlisi\t123456\taction\t4\t数据下载用户\t李思\t监测科\t女\t110", User("lisi"));

            // button1 in the edit window deletes the user selected in the grid.
            Assert.Contains("MessageBox: 用户删除成功", Do("pick dataGrid1 1", "click 修改", "click button1"));
            Assert.DoesNotContain("lisi", Do("show dataGrid1"));
            Assert.Equal("", User("lisi"));
        }

        [Fact]
        public void RoleIsAddedAndModifiedWithItsNameChecked()
        {
            OpenUserManagement();
            Do("click 添加角色");
            Assert.Equal("MessageBox: 角色名不能为空", Do("click OKButton").Trim());
            Assert.Equal("MessageBox: 角色名已存在", Do("type tbxRoleName 普通用户", "click OKButton").Trim());
            // The new role takes RoleID 5 and is appended as the fourth item in the role box.
            string shown = Do("type tbxRoleName 巡查员", "type tbxRoleDescription 海域巡查", "click OKButton", "show comRole");
            Assert.Contains("MessageBox: 角色添加成功", shown);
            Assert.Contains("Items=[管理员, 普通用户, 审核员, 巡查员]", shown);
            // tab_Role columns come back as name, description, ID.
            Assert.Equal("巡查员\t海域巡查\t5", Db.Query("SELECT * FROM USERMANAGE.\"tab_Role\" WHERE \"RoleID\"=5"));

            // Index 3 is the role just added; the modify window edits the role name through
            // tbxPrivName and tbxPrivDescription.
            Assert.Contains("TextBox tbxPrivName Text=\"巡查员\"", Do("pick comRole 3", "click 修改角色", "show"));
            // Renaming the role to another existing role name is refused.
            Assert.Equal("MessageBox: 角色名已存在，请重新修改", Do("type tbxPrivName 审核员", "click OKButton").Trim());
            Assert.Equal("MessageBox: 角色名不能为空", Do("type tbxPrivName", "click OKButton").Trim());
            shown = Do("type tbxPrivName 巡查队", "type tbxPrivDescription 海岛巡查", "click OKButton", "show comRole");
            Assert.Contains("MessageBox: 角色修改成功", shown);
            Assert.Contains("Items=[管理员, 普通用户, 审核员, 巡查队]", shown);
            Assert.Equal("巡查队\t海岛巡查\t5", Db.Query("SELECT * FROM USERMANAGE.\"tab_Role\" WHERE \"RoleID\"=5"));
        }

        [Fact]
        public void RoleDeleteIsRefusedWhileUsersHoldItAndConfirmed()
        {
            OpenUserManagement();
            Assert.Equal("MessageBox: 请先选择角色", Do("click 删除角色").Trim());
            // 普通用户 is still held by users, so its delete is refused.
            Assert.Equal("MessageBox: 请先移除该角色下所有用户，再删除角色", Do("pick comRole 1", "click 删除角色").Trim());
            // answer cancel sets the reply to the confirmation before the click that raises it;
            // 审核员 has no users, so the click asks for confirmation.
            string shown = Do("pick comRole 2", "answer cancel", "click 删除角色", "show comRole");
            Assert.Contains("MessageBox: 确认删除审核员吗?", shown);
            Assert.Contains("Items=[管理员, 普通用户, 审核员]", shown);
            Assert.Equal("1", Db.Query("SELECT COUNT(*) FROM USERMANAGE.\"tab_Role\" WHERE \"RoleID\"=4"));

            Assert.Contains("Items=[管理员, 普通用户]", Do("answer ok", "click 删除角色", "show comRole"));
            Assert.Equal("0", Db.Query("SELECT COUNT(*) FROM USERMANAGE.\"tab_Role\" WHERE \"RoleID\"=4"));
            // Deleting a role also removes its tab_RolePrivlege rows.
            Assert.Equal("0", Db.Query("SELECT COUNT(*) FROM USERMANAGE.\"tab_RolePrivlege\" WHERE \"RoleID\"=4"));
        }

        [Fact]
        public void PrivilegeIsGrantedToARoleOnceAndRevoked()
        {
            OpenUserManagement();
            // The assign window shows the selected role's name in textBox1.
            Assert.Contains("TextBox textBox1 Text=\"审核员\"", Do("pick comRole 2", "click 分配权限", "show"));
            // Privilege index 0 is privilege 1, which 审核员 already holds.
            Assert.Equal("MessageBox: 该角色已拥有此权限", Do("pick comboBox1 0", "click OKButton").Trim());
            // Index 2 is privilege 3, 遥感任务数据新增, which becomes the role's second row.
            string shown = Do("pick comboBox1 2", "click OKButton", "show RolePrivGrid");
            Assert.Contains("MessageBox: 添加权限成功", shown);
            Assert.Contains("row 1: 3 | 遥感任务数据新增 |", shown);
            Assert.Equal("8\t3\t4", Db.Query("SELECT * FROM USERMANAGE.\"tab_RolePrivlege\" WHERE \"RoleID\"=4 AND \"PrivID\"=3"));

            shown = Do("pick RolePrivGrid 1", "click 移除", "show RolePrivGrid");
            Assert.Contains("MessageBox: 移除权限成功", shown);
            Assert.Contains("row 0: 1 | 遥感任务数据修改 |", shown);
            Assert.DoesNotContain("遥感任务数据新增", shown);
            // After removal, GROUP_CONCAT returns only "1", so exactly the original link is left
            // for RoleID 4.
            Assert.Equal("1", Db.Query("SELECT GROUP_CONCAT(\"PrivID\") FROM USERMANAGE.\"tab_RolePrivlege\" WHERE \"RoleID\"=4"));
        }

        [Fact]
        public void PrivilegeIsAddedAndModifiedWithItsNameChecked()
        {
            OpenUserManagement();
            Do("click 添加权限");
            Assert.Equal("MessageBox: 权限名不能为空", Do("click OKButton").Trim());
            Assert.Equal("MessageBox: 权限名已存在", Do("type tbxPrivName 遥感任务数据下载", "click OKButton").Trim());
            // The new privilege takes PrivID 6 and appears as the sixth grid row (row 5).
            string shown = Do("type tbxPrivName 数据审核", "type tbxPrivDescription 审核遥感数据", "click OKButton", "show PrivGrid");
            Assert.Contains("MessageBox: 添加权限成功", shown);
            Assert.Contains("row 5: 6 | 数据审核 | 审核遥感数据 |", shown);

            Assert.Contains("TextBox tbxPrivName Text=\"数据审核\"", Do("pick PrivGrid 5", "click 修改", "show"));
            // Renaming the privilege to an existing name is refused.
            Assert.Equal("MessageBox: 权限名已存在，请重新修改", Do("type tbxPrivName 遥感任务数据下载", "click OKButton").Trim());
            Assert.Equal("MessageBox: 权限名不能为空", Do("type tbxPrivName", "click OKButton").Trim());
            shown = Do("type tbxPrivName 数据复核", "type tbxPrivDescription 复核遥感数据", "click OKButton", "show PrivGrid");
            Assert.Contains("MessageBox: 权限修改成功", shown);
            Assert.Contains("row 5: 6 | 数据复核 | 复核遥感数据 |", shown);
            // tab_Privlege columns come back as name, description, ID.
            Assert.Equal("数据复核\t复核遥感数据\t6", Db.Query("SELECT * FROM USERMANAGE.\"tab_Privlege\" WHERE \"PrivID\"=6"));
        }

        [Fact]
        public void PrivilegeDeleteIsConfirmed()
        {
            OpenUserManagement();
            string shown = Do("pick PrivGrid 0", "answer cancel", "click 删除", "show PrivGrid");
            Assert.Contains("MessageBox: 确认删除权限遥感任务数据修改吗?", shown);
            Assert.Contains("row 0: 1 | 遥感任务数据修改 |", shown);
            // Cancelling leaves all five privileges.
            Assert.Equal("5", Db.Query("SELECT COUNT(*) FROM USERMANAGE.\"tab_Privlege\""));

            Do("answer ok", "click 删除");
            shown = Do("show PrivGrid");
            // With privilege 1 gone, privilege 2 moves up to row 0.
            Assert.Contains("row 0: 2 | 遥感任务数据上传 |", shown);
            Assert.DoesNotContain("遥感任务数据修改", shown);
            Assert.Equal("0", Db.Query("SELECT COUNT(*) FROM USERMANAGE.\"tab_Privlege\" WHERE \"PrivID\"=1"));
            // Deleting a privilege also removes every tab_RolePrivlege row that grants it.
            Assert.Equal("0", Db.Query("SELECT COUNT(*) FROM USERMANAGE.\"tab_RolePrivlege\" WHERE \"PrivID\"=1"));
        }
    }
}
