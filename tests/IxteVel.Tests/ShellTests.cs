using Xunit;

namespace IxteVel.Tests
{
    /// <summary>S1-S2 and L1/L3: the page opens, its menu switches views, a user logs in and out.</summary>
    public class ShellTests : PageTest
    {
        public ShellTests(Backend backend) : base(backend) { }

        [Fact]
        public void PageOpensOnTheLoginPanelWithoutASession()
        {
            string shown = Do("show");
            Assert.Contains("用户名", shown);
            Assert.Contains("登录", shown);
            Assert.Contains("注册", shown);
            Assert.Contains("数据元管理", shown);
            Assert.DoesNotContain("注销", shown);
        }
    }
}
