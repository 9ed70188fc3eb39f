/*
 * Tests the MSN window opened from the main window's menu, signing in with an account file whose
 * line holds the account, its password and then its contacts. Environment variables point the MSN
 * code at that file and at a local port, so a TcpClient on that port can act as a contact and
 * exchange lines with the window. Tests drive handlers by name through Ui and pump the message
 * loop while contacts load.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using TEMPerNTC.ClassModle;
using TEMPerNTC.Properties;
using Xunit;

namespace TEMPerNTC.Tests
{
    /// <summary>
    /// The MSN window as the main window opens it, signing in to the DotMSN stand-in with an accounts file and a port
    /// of its own; a TcpClient plays the contact.
    /// </summary>
    public class MsnTests : IDisposable
    {
        readonly MainWindowTests window = new MainWindowTests();
        readonly MSN msn;

        public MsnTests()
        {
            // A new temp file per test; its first two words must match the name and password typed
            // later, and the remaining words become the contact list.
            string accounts = Path.GetTempFileName();
            File.WriteAllText(accounts, "me@example.com secret1 alice@example.com bob@example.com\n");
            Environment.SetEnvironmentVariable("MSN_ACCOUNTS", accounts);
            // The TcpClient in the chat test connects to this same port, 18631.
            Environment.SetEnvironmentVariable("MSN_PORT", "18631");
            Ui.Call(window.main, "menu_msn_Click", null, EventArgs.Empty);
            msn = Ui.Get<MSN>(window.main, "msn");
            Ui.Get<TextBox>(msn, "MSNname").Text = "me@example.com";
        }

        public void Dispose()
        {
            window.Dispose();
        }

        void LogIn(string password)
        {
            Ui.Get<TextBox>(msn, "MSNpassword").Text = password;
            Ui.Call(msn, "btnMSNLoad_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void LogInListsContactsAndAnswersChat()
        {
            LogIn("secret1");
            TreeNode root = Ui.Get<TreeView>(msn, "tVContactor").Nodes[0];
            // Contacts load asynchronously, so the loop is pumped until both appear under the root
            // node.
            Assert.True(Ui.Pump(() => root.Nodes.Count == 2));
            Assert.Equal(new[] { "alice@example.com", "bob@example.com" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));

            // These values fill the first block of the reply, and the main window's fields fill
            // the two outer blocks; each block is a title line and four readings with two
            // decimals, so 3 × 5 = 15 lines.
            TEMPer.vsensor = new Sensor { Temperature = 20, TempMax = 21, TempMin = 19, TempAvg = 20.5 };
            TEMPer t = window.main;
            t.temp = 30; t.maxtemp = 31; t.mintemp = 29; t.avgtemp = 30.5;
            t.temp1 = 40; t.maxtemp1 = 41; t.mintemp1 = 39; t.avgtemp1 = 40.5;
            using (TcpClient c = new TcpClient("127.0.0.1", 18631) { ReceiveTimeout = 5000 })
            {
                StreamReader r = new StreamReader(c.GetStream());
                StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true };
                // The first line names the contact and gets the window's prompt; sending 1 then
                // asks for the readings.
                w.WriteLine("alice@example.com");
                Assert.Equal("实时温度发送 1。", r.ReadLine());
                w.WriteLine("1");
                Assert.Equal("Inner TEMP|Temp:\t20.00|Max:\t21.00|Min:\t19.00|AVG:\t20.50"
                    + "|Outer TEMP A|temp:\t30.00|Max:\t31.00|Min:\t29.00|AVG:\t30.50"
                    + "|Outer TEMP B|Temp:\t40.00|Max:\t41.00|Min:\t39.00|AVG:\t40.50",
                    string.Join("|", Enumerable.Range(0, 15).Select(i => r.ReadLine())));
                w.WriteLine("hello");
                Assert.Equal("view realtime temperature please send  1 ", r.ReadLine());
            }

            // With utils set to 1, SetText on the main window makes the button named s visible.
            Settings.Default.utils = 1;
            window.main.SetText();
            Assert.True(Ui.Get<Button>(msn, "s").Visible);

            Ui.Call(msn, "btn_MSNlogout_Click", null, EventArgs.Empty);
            Assert.Empty(root.Nodes);
        }

        [Fact]
        public void AutoLoginKeepsThePasswordEncryptedAndSignsIn()
        {
            Ui.Get<TextBox>(msn, "MSNpassword").Text = "secret1";
            Ui.Get<CheckBox>(msn, "checkBox_msnAutoLogin").Checked = true;
            Ui.Call(msn, "checkBox_msnAutoLogin_Click", null, EventArgs.Empty);
            Assert.True(Settings.Default.MSNAutoLogin);
            Assert.DoesNotContain("secret1", Settings.Default.MSNpassword);
            Ui.Get<TextBox>(msn, "MSNpassword").Text = "";
            // The password box is empty here, so this sign-in can only use the password kept in
            // the settings.
            Ui.Call(msn, "msnautologin");
            TreeNode root = Ui.Get<TreeView>(msn, "tVContactor").Nodes[0];
            Assert.True(Ui.Pump(() => root.Nodes.Count == 2));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Assert.Equal(new[] { "登录失败，请重新登录。" }, Ui.Boxes(() =>
            {
                LogIn("secret2");
                // The condition never holds, so this only pumps for 2000 ms to let the refused
                // sign-in show its box.
                Ui.Pump(() => false, 2000);
            }));
        }
    }
}
