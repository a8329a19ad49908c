/*
 * Signs in to the test account and checks what the session holds, what Main2 shows from it, and
 * that passwords are checked and changed.
 */
using System;
using System.Windows.Forms;
using Com.Utilities.Exceptions;
using WELTELIO.ChinaUnicomInventory.Service;
using WELTELIO.ChinaUnicomInventory.UI;
using Xunit;

namespace WELTELIO.ChinaUnicomInventory.Tests
{
    public class AccountTests : IClassFixture<AccountServer>
    {
        [Fact]
        public void SignInFillsTheAccountThatMain2Shows()
        {
            TestSupport.NewDatabase();
            // The account comes back as type 2 and expired, but it still gets an access token.
            UserService.Login("trial", "trial123");
            Assert.Equal(2, UserService.UserTypeID);
            Assert.Equal((int)UserStatus.Expired, UserService.UserStatus);
            Assert.NotEmpty(UserService.AccessToken);
            using (Main2 main = new Main2())
            {
                Assert.Equal(Config.programName, main.Text);
                Assert.Equal("trial[试用用户]   到期时间：2026-06-30", TestSupport.Field<Label>(main, "lblUserInfo").Text);
                Assert.Equal("合计：￥0.00元", TestSupport.Field<Label>(main, "lblScheme0").Text);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            // A wrong password fails with a MsgException rather than a return value.
            MsgException e = Assert.Throws<MsgException>(() => UserService.Login("trial", "wrong"));
            Assert.Equal("用户名或密码错误", e.Message);
        }

        [Fact]
        public void ChangedPasswordIsTheOneThatSignsIn()
        {
            UserService.Login("trial", "trial123");
            Assert.Throws<MsgException>(() => UserService.ChangePassword("wrong", "new456"));
            // The refused change left the password alone, as this call with the old one succeeds.
            UserService.ChangePassword("trial123", "new456");
            Assert.Throws<MsgException>(() => UserService.Login("trial", "trial123"));
            UserService.Login("trial", "new456");
            // Puts the first password back, since the other tests here sign in with it.
            UserService.ChangePassword("new456", "trial123");
        }
    }
}
