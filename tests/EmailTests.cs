/*
 * Checks the e-mail window end to end. A fresh main window per test, built by MainWindowTests,
 * which resets the settings and writes the device file, opens the e-mail window through its menu
 * handler. The test then fills the window's text boxes and calls its private handlers by name.
 * Each test puts a unique mark into the mail text, so the SMTP log can be searched for that test's
 * mail alone. Sends are awaited by pumping until the lb_allmail counter, shown as successes over
 * attempts, reaches the expected value.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TEMPerNTC.Properties;
using Xunit;

namespace TEMPerNTC.Tests
{
    /// <summary>
    /// The e-mail window as the main window opens it, sending through the SMTP server the test command starts on
    /// localhost:25, which writes each mail to $SMTP_LOG.
    /// </summary>
    public class EmailTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the main window is built and
        /// showing before the e-mail window is opened from it. Dispose passes on to this object,
        /// which also removes that window's history folder.
        /// </summary>
        readonly MainWindowTests window = new MainWindowTests();
        readonly Email email;
        /// <summary>
        /// A new GUID without dashes for each test, so a mail that an earlier test left in the
        /// shared log never satisfies Received.
        /// </summary>
        readonly string mark = Guid.NewGuid().ToString("N");

        public EmailTests()
        {
            Ui.Call(window.main, "menu_email_Click", null, EventArgs.Empty);
            email = Ui.Get<Email>(window.main, "email");
            // Ui.Type takes name and value pairs. Server and port point at the SMTP server on
            // localhost:25, and the mark goes in as the mail text.
            Ui.Type(email, "tbx_sendEMailName", "reporter", "textBox5", "example.com", "textBox4", "localhost", "txtPort", "25",
                "txtUserName", "reporter", "tbx_sendEMailPassword", "secret", "tbx_receviceEmailName", "boss@example.com", "tbx_say", mark);
        }

        public void Dispose()
        {
            window.Dispose();
        }

        /// <summary>
        /// Reads like "1/1" or "0/2": the tests expect successful sends before the slash and
        /// attempts after it.
        /// </summary>
        string Counter
        {
            get { return Ui.Get<Label>(email, "lb_allmail").Text; }
        }

        bool Received()
        {
            return File.ReadAllText(Environment.GetEnvironmentVariable("SMTP_LOG") ?? "/tmp/aiosmtpd.log").Contains(mark);
        }

        [Fact]
        public void ReportCarriesTheMainWindowReadings()
        {
            // The device file holds 23.5, 21.25 and -3.5. The body is expected to show them with
            // two decimals under the three probe headings, after the mark and the reading time,
            // and to end with the unit.
            string body = email.sendMessageToEmail();
            Assert.StartsWith(mark + ":  \n" + TEMPer.vsensor.Time, body);
            Assert.Contains("Inner TEMP\nTemp:\t23.50\nMax:\t23.50", body);
            Assert.Contains("Outer TEMP A\ntemp:\t21.25", body);
            Assert.Contains("Outer TEMP B\nTemp:\t-3.50", body);
            Assert.EndsWith("Unit:C", body);
        }

        [Fact]
        public void SavingKeepsTheSettingsAndRefusesAnEmptyFieldOrAReceiverWithoutAt()
        {
            // A full form saves with one message box and stores server and port in the settings.
            Assert.Equal(new[] { "保存成功！" }, Ui.Boxes(() => Ui.Call(email, "btn_applyemail_Click", null, EventArgs.Empty)));
            Assert.Equal("localhost", Settings.Default.popsmtp);
            Assert.Equal(25, Settings.Default.SmtpPort);
            // An empty password must stop the save silently, with no box shown.
            Ui.Type(email, "tbx_sendEMailPassword", "", "tbx_sendEMailName", "other");
            Assert.Empty(Ui.Boxes(() => Ui.Call(email, "btn_applyemail_Click", null, EventArgs.Empty)));
            // A receiver with no @ is refused too. fromemail staying "reporter" rather than
            // "other" shows that neither refused save wrote the settings.
            Ui.Type(email, "tbx_sendEMailPassword", "secret", "tbx_receviceEmailName", "r1.mailtest.example");
            Assert.Empty(Ui.Boxes(() => Ui.Call(email, "btn_applyemail_Click", null, EventArgs.Empty)));
            Assert.Equal("reporter", Settings.Default.fromemail);
            Assert.Contains("Email地址错误", window.main.richTextBox_log.Text);
        }

        [Fact]
        public void IntervalSendArrivesAndIsCounted()
        {
            // The interval timer's handler is called directly. One successful send should read
            // 1/1, and its mail should carry the mark in the server log.
            Ui.Call(email, "timer1by1Email_Tick", null, EventArgs.Empty);
            Assert.True(Ui.Pump(() => Counter == "1/1"));
            Assert.True(Ui.Pump(Received));
        }

        [Fact]
        public void AlarmTickSendsOnlyPastALimit()
        {
            // With the start-up readings no limit is passed, so the label reads 未报警....
            Ui.Call(email, "timerAlarmEmail_Tick", null, EventArgs.Empty);
            Assert.Equal("未报警...", Ui.Get<Label>(email, "label_MSG").Text);
            // New readings reach the window only on its next read tick. Of 20, 41 and 22, only 41
            // is above the limit of 40 set next.
            File.WriteAllText(MainWindowTests.Device, "20 41 22");
            window.Tick();
            Settings.Default.showMaxAlert1 = 40;
            Ui.Call(email, "timerAlarmEmail_Tick", null, EventArgs.Empty);
            Assert.Equal("已报警...", Ui.Get<Label>(email, "label_MSG").Text);
            Assert.True(Ui.Pump(() => Counter == "1/1"));
            Assert.True(Ui.Pump(Received));
        }

        [Fact]
        public void FailedSendIsCountedNotFatal()
        {
            // Port 1 and then port 0 reach no server. Each attempt still counts, giving 0/1 then
            // 0/2, and the window stays usable.
            Ui.Type(email, "txtPort", "1");
            Ui.Call(email, "timer1by1Email_Tick", null, EventArgs.Empty);
            Assert.True(Ui.Pump(() => Counter == "0/1"));
            Ui.Type(email, "txtPort", "0");
            Ui.Call(email, "timer1by1Email_Tick", null, EventArgs.Empty);
            Assert.True(Ui.Pump(() => Counter == "0/2"));
            // A port that is not a number is refused on save with no box. The next tick is
            // expected to attempt nothing, so the counter must stay 0/2 for the whole wait given
            // to Ui.Pump here.
            Ui.Type(email, "txtPort", "abc");
            Assert.Empty(Ui.Boxes(() => Ui.Call(email, "btn_applyemail_Click", null, EventArgs.Empty)));
            Ui.Call(email, "timer1by1Email_Tick", null, EventArgs.Empty);
            Assert.False(Ui.Pump(() => Counter != "0/2", 2000));
        }
    }
}
