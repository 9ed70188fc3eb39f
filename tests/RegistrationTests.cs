/*
 * Tests the registration form against a live database and mail server. Open resets the settings,
 * deletes any user with the test name, then types into each box and calls its Leave handler the
 * way leaving the field would, so the form's flags are set before any button is pressed. The
 * database check of the name runs asynchronously, so Open pumps until its flag turns true. Results
 * are checked through message boxes, labels and direct queries.
 */
using System;
using System.Windows.Forms;
using ServerTest.ADL;
using ServerTestBLL;
using TEMPerHUM;
using TEMPerNTC.Properties;
using Xunit;

namespace TEMPerNTC.Tests
{
    /// <summary>
    /// Registration through the form against the MariaDB (db/start.sh) and the SMTP server on
    /// mail.obtafen.example (db/mail.sh) that the test command starts.
    /// </summary>
    public class RegistrationTests
    {
        // Opens the form and fills the login name (checked against the database), password and e-mail, leaving each box.
        static RegisterForm Open(string id, string email)
        {
            Settings.Default.Reset();
            // Deleting first keeps the name free whether or not an earlier run registered it.
            Db.Run(c => c.ExecuteNonQuery(), "DELETE FROM users WHERE LoginID = @p0", id);
            RegisterForm f = new RegisterForm();
            f.Show();
            Leave(f, "txtRegisterID", id);
            Assert.True(Ui.Pump(() => f.blLoginId));
            Leave(f, "txtRegisterPwd", "secret1");
            Leave(f, "txtRegisterPwds", "secret1");
            Leave(f, "txtRegisterEmail", email);
            return f;
        }

        static void Leave(RegisterForm f, string box, string text)
        {
            Ui.Get<TextBox>(f, box).Text = text;
            Ui.Call(f, box + "_Leave", null, EventArgs.Empty);
        }

        [Fact]
        public void MemberRegistersWithMailedCodeAndTheNameIsThenTaken()
        {
            using (RegisterForm f = Open("测试会员1", "member@example.com"))
            {
                var boxes = Ui.Boxes(() =>
                {
                    Ui.Call(f, "button1_Click", null, EventArgs.Empty);
                    // The button is enabled again once the mail has gone out, and the code it
                    // carried is then read from SMail.EmailCodes by address.
                    Ui.Pump(() => Ui.Get<Button>(f, "button1").Enabled);
                    Leave(f, "txtRegisterEmailCode", SMail.EmailCodes["member@example.com"]);
                    Ui.Call(f, "button2_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "邮件已发出，注意及时查收!过期时间10分钟", "注册成功！" }, boxes);
                Assert.Equal("会员", Db.Run(c => c.ExecuteScalar(),
                    "SELECT RoleName FROM users JOIN roles USING (RoleID) WHERE LoginID = @p0 AND LoginPwd = @p1", "测试会员1", "secret1"));
                // A successful registration clears the form's name box.
                Assert.Equal("", Ui.Get<TextBox>(f, "txtRegisterID").Text);

                Leave(f, "txtRegisterID", "测试会员1");
                Assert.True(Ui.Pump(() => Ui.Get<Label>(f, "lblIDMsg").Text == "*用户名已存在!"));
                // The same name is now refused, both in the label and in the flag.
                Assert.False(f.blLoginId);
            }
        }

        [Fact]
        public void WrongCodeChangedMailOrResetFormRegistersNobody()
        {
            using (RegisterForm f = Open("wrongcode", "wrong@example.com"))
            {
                SMail.EmailCodes["wrong@example.com"] = "AB12";
                // The stored code differs from the typed one only in letter case, and it is
                // refused.
                Leave(f, "txtRegisterEmailCode", "ab12");
                Ui.Call(f, "button2_Click", null, EventArgs.Empty);
                Assert.Equal("*邮箱验证码错误！", Ui.Get<Label>(f, "lblEmailCodeMsg").Text);
                Assert.Null(UserInfoBLL.GetUserByLoginID("wrongcode"));

                Leave(f, "txtRegisterEmailCode", "AB12");
                // Changing the address after the code was entered leaves the register button
                // without any box and registers nobody.
                Leave(f, "txtRegisterEmail", "second@example.com");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "button2_Click", null, EventArgs.Empty)));
                Assert.Null(UserInfoBLL.GetUserByLoginID("wrongcode"));

                Leave(f, "txtRegisterEmail", "wrong@example.com");
                Assert.True(f.blEmailCode);
                // button3 clears the form, so the next press has an empty name, which the
                // empty-string lookup then checks.
                Ui.Call(f, "button3_Click", null, EventArgs.Empty);
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "button2_Click", null, EventArgs.Empty)));
                Assert.Null(UserInfoBLL.GetUserByLoginID(""));
            }
        }

        [Fact]
        public void LostServerIsReportedNotFatal()
        {
            using (RegisterForm f = Open("断线会员", "lost@example.com"))
            {
                SMail.EmailCodes["lost@example.com"] = "AB12";
                Leave(f, "txtRegisterEmailCode", "AB12");
                // Renaming the roles table makes the server's queries fail; the finally block
                // renames it back so later tests still find it.
                Db.Run(c => c.ExecuteNonQuery(), "RENAME TABLE roles TO roles_away");
                try
                {
                    Assert.Equal(new[] { "连接服务器失败，请检查网络!" }, Ui.Boxes(() => Ui.Call(f, "button2_Click", null, EventArgs.Empty)));
                }
                finally
                {
                    Db.Run(c => c.ExecuteNonQuery(), "RENAME TABLE roles_away TO roles");
                }
            }
        }
    }
}
