/*
 * Runs the main temperature window against a device read from a text file named by TEMPER_DEVICE.
 * The tests use its space-separated fields as the inner, outer A and outer B readings, plus an
 * optional firmware name. Each test gets reset settings, a history folder of its own and a shown
 * window that has already taken one reading. Tick then calls the read timer's handler directly, so
 * each further reading happens exactly when the test asks. EmailTests builds this class as its
 * fixture and shares its Device path and Tick.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TEMPerNTC.Properties;
using Xunit;

namespace TEMPerNTC.Tests
{
    /// <summary>
    /// The main window with the device stand-in: readings, units, history, curves and alarm.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// One path for every test and for EmailTests. They rewrite it to change what the next
        /// reading sees.
        /// </summary>
        public static readonly string Device = Path.Combine(Path.GetTempPath(), "temper-tests-device.txt");
        /// <summary>
        /// Unique per instance so the history files of different tests never mix; Dispose deletes
        /// it with its contents.
        /// </summary>
        public readonly string History = Path.Combine(Path.GetTempPath(), "temper-tests-" + Guid.NewGuid().ToString("N"));
        public readonly TEMPer main;

        public MainWindowTests()
        {
            // Settings.Default is shared by all tests, and vsensor and set are static on TEMPer.
            // Each is reset before a window is built, or values would leak from an earlier test.
            Settings.Default.Reset();
            Settings.Default.sPath = History;
            TEMPer.vsensor = null;
            TEMPer.set = false;
            Environment.SetEnvironmentVariable("TEMPER_DEVICE", Device);
            // The inner, outer A and outer B readings, then the firmware name the log is expected
            // to show.
            File.WriteAllText(Device, "23.5 21.25 -3.5 TEMPerNTC");
            main = new TEMPer();
            // By the time the constructor returns, the window already shows the first reading, as
            // the first test checks before any Tick.
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(History, true);
        }

        public void Tick()
        {
            // Invokes the private read timer handler by name, so readings don't depend on timer
            // intervals.
            Ui.Call(main, "timer_read_Tick", null, EventArgs.Empty);
        }

        string Log
        {
            get { return main.richTextBox_log.Text; }
        }

        [Fact]
        public void ShowsTheDeviceReadingsInCelsiusThenFahrenheit()
        {
            Assert.Equal("23.50", main.lb_currentTemper.Text);
            Assert.Equal("21.25", main.lbltemp.Text);
            Assert.Equal("-3.50", main.lbltemp1.Text);
            Assert.Contains("TEMPerNTC", Log);
            // isCF false is expected to switch the display to Fahrenheit. After the start reading
            // 23.5 and this one of 25.5, current and max are 25.5×1.8+32 = 77.90. The min of 23.5
            // gives 74.30, and the average of 24.5 gives 76.10.
            Settings.Default.isCF = false;
            File.WriteAllText(Device, "25.5 20.25 -4.5");
            Tick();
            Assert.Equal(25.5, TEMPer.vsensor.Temperature);
            Assert.Equal("77.90", main.lb_currentTemper.Text);
            Assert.Equal("77.90", main.lb_maxTemper.Text);
            Assert.Equal("74.30", main.lb_minTemper.Text);
            Assert.Equal("76.10", main.lb_avgTemper.Text);
            // mintemp and avgtemp1 stay in Celsius. Outer A's minimum of 21.25 and 20.25 is 20.25,
            // and outer B's average of -3.5 and -4.5 is -4.00.
            Assert.Equal("20.25", main.mintemp.ToString("F2"));
            Assert.Equal("-4.00", main.avgtemp1.ToString("F2"));
        }

        [Fact]
        public void WithoutDeviceItSaysSoOnceAndKeepsTrying()
        {
            // Two ticks without the file must log 没有设备！ only once. Writing the file back must
            // bring readings again without a restart.
            File.Delete(Device);
            Tick();
            Tick();
            Assert.Single(Log.Split('\n'), l => l.Contains("没有设备！"));
            File.WriteAllText(Device, "30 31 32");
            Tick();
            Assert.Equal("30.00", main.lb_currentTemper.Text);
        }

        [Fact]
        public void HistoryFileTakesFileSizeNumberLessOneReadings()
        {
            // With 3, a file takes two readings. The start-up reading and the first tick fill the
            // first file, whose three lines have the start-up values on the second line, and the
            // second tick opens a second file.
            Settings.Default.filesizenumber = 3;
            Tick();
            Tick();
            string[] files = Directory.GetFiles(History);
            Assert.Equal(2, files.Length);
            string first = files.OrderBy(f => f).First();
            Assert.Equal(3, File.ReadAllLines(first).Length);
            Assert.EndsWith(",23.50,21.25,-3.50", File.ReadAllLines(first)[1]);
        }

        [Fact]
        public void CurvesKeepCurveSizeNumPointsAndCalRestartsTheStatistics()
        {
            // Start-up plus two ticks give three readings, but each curve series keeps only the
            // last two. The minimum still counts the start value 23.5 until Cal is set; after
            // that, the next reading of 40 restarts both minimum and average.
            Settings.Default.CurveSizeNum = 2;
            File.WriteAllText(Device, "40 41 42");
            Tick();
            Tick();
            Assert.Equal(2, main.curvedata.axTChart1.Series(0).Count);
            Assert.Equal(2, main.curvedata.axTChart2.Series(1).Count);
            Assert.Equal(23.5, TEMPer.vsensor.TempMin);
            TEMPer.Cal = true;
            Tick();
            Assert.Equal(40, TEMPer.vsensor.TempMin);
            Assert.Equal(40, TEMPer.vsensor.TempAvg);
        }

        [Fact]
        public void AlarmIsLoggedOnlyWhenSwitchedOnAndPastALimit()
        {
            // Passing maxAlart alone logs nothing. Only with IsStartAlart on is 温度报警 written, and
            // a sound file that doesn't exist gives a log line instead of an error.
            Settings.Default.maxAlart = 30;
            File.WriteAllText(Device, "36 21 22");
            Tick();
            Assert.DoesNotContain("温度报警", Log);
            Settings.Default.IsStartAlart = true;
            Settings.Default.MusicUrl = "/nowhere/alarm.wav";
            Tick();
            Assert.Contains("温度报警: Inner 36.00", Log);
            Assert.Contains("报警声音无法播放", Log);
            // Falling back under the limit must add no second alarm line.
            File.WriteAllText(Device, "20 21 22");
            Tick();
            Assert.Equal("20.00", main.lb_currentTemper.Text);
            Assert.Single(Log.Split('\n'), l => l.Contains("温度报警"));
        }

        [Fact]
        public void ClosingEndsTheProgramWhileTheChildWindowsOnlyHide()
        {
            // Opens the curve, e-mail and MSN windows as MDI children. Closing them must only hide
            // them, while closing the main window disposes it.
            foreach (string menu in new[] { "menu_curve_Click", "menu_email_Click", "menu_msn_Click" })
            {
                Ui.Call(main, menu, null, EventArgs.Empty);
            }
            Form[] children = main.MdiChildren;
            Array.ForEach(children, child => child.Close());
            Assert.All(children, child => Assert.False(child.Visible || child.IsDisposed));
            main.Close();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void SavedMailSendingAndMsnAutoLoginResumeAtTheStart()
        {
            // An accounts file in the stub's format (name, password, then contacts), and a port
            // other than the stub's default of 1863.
            string accounts = Path.GetTempFileName();
            File.WriteAllText(accounts, "me@example.com secret1 alice@example.com\n");
            Environment.SetEnvironmentVariable("MSN_ACCOUNTS", accounts);
            Environment.SetEnvironmentVariable("MSN_PORT", "18632");
            string mark = Guid.NewGuid().ToString("N");
            Settings s = Settings.Default;
            s.fromemail = s.EmailUserName = "reporter";
            s.fromemailpassword = "secret";
            s.mailpop3smtp = "example.com";
            s.popsmtp = "localhost";
            s.SmtpPort = 25;
            s.toemail = "boss@example.com";
            s.Content = mark;
            // The send-at-interval flag and MSN auto-login are saved here. A second TEMPer built
            // with them is expected, at start-up and without any handler being called, to send one
            // mail carrying the mark and to sign in and list the single contact.
            s.Email_1by1Flag = true;
            s.Email_hScrollBar = 2;
            s.MSNAutoLogin = true;
            s.MSNname = "me@example.com";
            s.MSNpassword = "secret1";
            using (TEMPer started = new TEMPer())
            {
                started.Show();
                Email email = Ui.Get<Email>(started, "email");
                Assert.True(Ui.Pump(() => Ui.Get<Label>(email, "lb_allmail").Text == "1/1"));
                Assert.Contains(mark, File.ReadAllText(Environment.GetEnvironmentVariable("SMTP_LOG") ?? "/tmp/aiosmtpd.log"));
                TreeNode root = Ui.Get<TreeView>(Ui.Get<MSN>(started, "msn"), "tVContactor").Nodes[0];
                Assert.True(Ui.Pump(() => root.Nodes.Count == 1 && root.Nodes[0].Text == "alice@example.com"));
            }
        }

        [Fact]
        public void FirmwareM12HidesProbeB()
        {
            // The file gets the M12 firmware name. The test passes through one tick with
            // TEMPER_DEVICE at a missing file before pointing it back, so that the device is met
            // anew with that name; probe B's label must then be hidden.
            File.WriteAllText(Device, "20 21 22 TEMPerNTCM12");
            Environment.SetEnvironmentVariable("TEMPER_DEVICE", Device + ".none");
            Tick();
            Environment.SetEnvironmentVariable("TEMPER_DEVICE", Device);
            Tick();
            Assert.Equal("TEMPerNTCM12", Settings.Default.fversion);
            Assert.False(main.lbltemp1.Visible);
        }
    }
}
