/*
 * Tests the settings window opened from the main window's menu; each test gets a new main window
 * from MainWindowTests, disposed afterwards. Click runs a handler by name while Ui.Boxes collects
 * the message boxes it raises, and values typed with Ui.Type are checked in Settings.Default after
 * saving. Some tests go on into the main window's labels and curves, the device file and the
 * registry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TEMPerNTC.Properties;
using Xunit;

namespace TEMPerNTC.Tests
{
    /// <summary>
    /// The settings window as the main window opens it, with the device stand-in.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        readonly MainWindowTests window = new MainWindowTests();
        readonly TEMPer_Setting setting;

        public SettingsTests()
        {
            Ui.Call(window.main, "menu_setting_Click", null, EventArgs.Empty);
            // The menu handler adds the settings window as an MDI child; Single fails if it opened
            // none or several.
            setting = window.main.MdiChildren.OfType<TEMPer_Setting>().Single();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        T Control<T>(string name)
        {
            return Ui.Get<T>(setting, name);
        }

        /// <summary>
        /// Passes the named button as sender when one is given, and returns the texts of all boxes
        /// shown.
        /// </summary>
        List<string> Click(string handler, string button = null)
        {
            return Ui.Boxes(() => Ui.Call(setting, handler, button == null ? null : Control<Button>(button), EventArgs.Empty));
        }

        [Fact]
        public void FileTypeCountsAndIntervalAreSavedAndStartANewFile()
        {
            Control<RadioButton>("radioButton_txt").Checked = true;
            Ui.Type(setting, "tbx_filesizenumber", "5", "textBox_invalTime", "3", "txtSizeNum", "50");
            Assert.Equal(new[] { "保存成功！" }, Click("btn_savefilenumber_Click"));
            // The saved count is one more than the typed number: 5 becomes 6.
            Assert.Equal(6, Settings.Default.filesizenumber);
            Assert.Equal(3, Settings.Default.invaulTime);
            Assert.Equal(50, Settings.Default.CurveSizeNum);
            Assert.Equal(".txt", Settings.Default.filetype);
            // Saving starts a new history file of the chosen type, so exactly one .txt file
            // exists.
            Assert.Single(Directory.GetFiles(window.History, "*.txt"));
            Settings.Default.invaulTime = 7;
            // loadSetting refills the boxes from the settings, so a value changed behind the
            // window shows up.
            Ui.Call(setting, "loadSetting", null, EventArgs.Empty);
            Assert.Equal("7", Control<TextBox>("textBox_invalTime").Text);
        }

        [Fact]
        public void FileCountInputErrors()
        {
            Ui.Type(setting, "tbx_filesizenumber", "a", "textBox_invalTime", "b");
            // Non-numbers fail first, then 1 as the file count, then 0 as the interval, then an
            // eleven-digit interval, each with its own box.
            Assert.Equal(new[] { "请输入一个合法的数字。" }, Click("btn_savefilenumber_Click"));
            Ui.Type(setting, "tbx_filesizenumber", "1");
            Assert.Equal(new[] { "请检查您的输入内容。" }, Click("btn_savefilenumber_Click"));
            Ui.Type(setting, "textBox_invalTime", "0");
            Assert.Equal(new[] { "这个数字必须大于0。" }, Click("btn_savefilenumber_Click"));
            Ui.Type(setting, "textBox_invalTime", "99999999999");
            Assert.Equal(new[] { "请检查您的输入内容。" }, Click("btn_savefilenumber_Click"));
            // None of the refused saves touched the stored count.
            Assert.Equal(1001, Settings.Default.filesizenumber);
        }

        [Fact]
        public void AlarmLimitsAreSavedInCelsiusOrFahrenheit()
        {
            Control<RadioButton>("radbtn1").Checked = true;
            Ui.Type(setting, "tBx_setMaxAlart", "40", "tBx_setMinAlart", "10", "txt_Max_1", "50", "txt_Min_1", "0", "txt_Max_2", "60", "txt_Min_2", "-10");
            Assert.Equal(new[] { "保存成功！" }, Click("btn_setting_OK_Click"));
            Assert.True(Settings.Default.IsStartAlart);
            Assert.Equal(new[] { 40.0, 10, 50, 0, 60, -10 }, new[] { Settings.Default.maxAlart, Settings.Default.minAlart,
                Settings.Default.showMaxAlert1, Settings.Default.showMinAlert1, Settings.Default.showMaxAlert2, Settings.Default.showMinAlert2 });
            Control<RadioButton>("radioButton_Fahrenheit").Checked = true;
            Click("btn_setting_OK_Click");
            // Limits are stored in Celsius: saving with Fahrenheit chosen keeps 40.
            Assert.Equal(40, Settings.Default.maxAlart);
            Ui.Call(setting, "loadSetting", null, EventArgs.Empty);
            // Reloading in Fahrenheit shows 40 °C as 40 × 9 / 5 + 32 = 104.
            Assert.Equal("104", Control<TextBox>("tBx_setMaxAlart").Text);
            Ui.Type(setting, "tBx_setMaxAlart", "100");
            Click("btn_setting_OK_Click");
            // 100 °F is saved as (100 − 32) × 5 / 9 = 37.777…, compared to two decimals.
            Assert.Equal(37.78, Settings.Default.maxAlart, 2);
        }

        [Fact]
        public void CancelledSoundDialogKeepsTheSound()
        {
            Settings.Default.MusicUrl = "/sounds/alarm.wav";
            // Ui.Boxes closes the file dialog, so the sound path must stay as it was.
            Click("btnChoose_Click");
            Assert.Equal("/sounds/alarm.wav", Settings.Default.MusicUrl);
        }

        [Fact]
        public void AlarmLimitInputErrors()
        {
            Ui.Type(setting, "tBx_setMaxAlart", "x", "tBx_setMinAlart", "y");
            Assert.Equal(new[] { "请输入一个合法的数字。" }, Click("btn_setting_OK_Click"));
            Ui.Type(setting, "tBx_setMinAlart", "1");
            Assert.Equal(new[] { "请检查您的输入内容。" }, Click("btn_setting_OK_Click"));
            Ui.Type(setting, "tBx_setMaxAlart", "1");
            Assert.Equal(new[] { "上限值必须大于下限值。" }, Click("btn_setting_OK_Click"));
            // The stored upper limit is still 35 after every refused save.
            Assert.Equal(35, Settings.Default.maxAlart);
        }

        [Fact]
        public void CalibrationIsWrittenToTheDeviceAndShowsInTheReadings()
        {
            // The finally block writes zero offsets back so the calibration does not outlast this
            // test.
            try
            {
                Ui.Type(setting, "tbx_calibration", "1", "txtouter", "0.5", "txtouter1", "-0.5");
                Assert.Equal(new[] { "Succeed" }, Click("btn_applyCalibration_Click", "btn_applyCalibration"));
                Assert.Equal(1, Settings.Default.TCalibration);
                Assert.Equal(-0.5, window.main.xiaozhuntemp1);
                Assert.True(TEMPer.Cal);
                // One tick makes the main window read the device and refresh its labels with the
                // offsets applied.
                window.Tick();
                Assert.Equal("24.50", window.main.lb_currentTemper.Text);
                Assert.Equal("24.50", window.main.lb_maxTemper.Text);
                Assert.Equal("21.75", window.main.lbltemp.Text);
                Assert.Equal("-4.00", window.main.lbltemp1.Text);
            }
            finally
            {
                Ui.Type(setting, "tbx_calibration", "0", "txtouter", "0", "txtouter1", "0");
                Click("btn_applyCalibration_Click", "btn_applyCalibration");
            }
        }

        [Fact]
        public void CalibrationErrors()
        {
            Ui.Type(setting, "txtouter", "9");
            // 9 lies outside the range the box states.
            Assert.Equal(new[] { "输入的数字必须在 -8<x< 8之间的整数" }, Click("btn_applyCalibration_Click", "btnchange3"));
            Ui.Type(setting, "txtouter", "1");
            // With the device file deleted, the valid input 1 now fails at the device instead.
            File.Delete(MainWindowTests.Device);
            Assert.Equal(new[] { "没有设备！" }, Click("btn_applyCalibration_Click", "btnchange3"));
        }

        [Fact]
        public void UnitChangeClearsTheCurves()
        {
            Assert.Equal(1, window.main.curvedata.axTChart1.Series(0).Count);
            // Checking the Fahrenheit button alone, without saving, sets isCF false and empties
            // the series of both charts.
            Control<RadioButton>("radioButton_Fahrenheit").Checked = true;
            Assert.False(Settings.Default.isCF);
            Assert.Equal(0, window.main.curvedata.axTChart1.Series(0).Count);
            Assert.Equal(0, window.main.curvedata.axTChart2.Series(1).Count);
        }

        [Fact]
        public void LanguageSwitchesEveryWindowAndClosesTheSettings()
        {
            Ui.Call(window.main, "menu_email_Click", null, EventArgs.Empty);
            Email email = Ui.Get<Email>(window.main, "email");
            string chinese = email.Text;
            // Choosing rdlan2 sets utils to 1 at once, disposes the settings window, hides the
            // email window and retitles both it and the main window.
            Control<RadioButton>("rdlan2").Checked = true;
            Assert.Equal(1, Settings.Default.utils);
            Assert.True(setting.IsDisposed);
            Assert.False(TEMPer.set);
            Assert.False(email.Visible);
            Assert.Equal("TEMPerNTC thermometer", window.main.Text);
            Assert.NotEqual(chinese, email.Text);
        }

        [Fact]
        public void ColourAndStartWithTheSystem()
        {
            Settings.Default.backcolor = System.Drawing.Color.Khaki;
            TEMPer.color = true;
            // A tick applies the chosen back colour to the main window while TEMPer.color is set.
            window.Tick();
            Assert.Equal(System.Drawing.Color.Khaki, window.main.BackColor);
            Control<CheckBox>("checkBox1").Checked = true;
            // The key is reopened after each change so the value is read fresh; the entry's name
            // and data are both the executable path.
            RegistryKey run = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            Assert.Equal(Application.ExecutablePath, run.GetValue(Application.ExecutablePath));
            Control<CheckBox>("checkBox1").Checked = false;
            run = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            Assert.Null(run.GetValue(Application.ExecutablePath));
            Assert.False(Settings.Default.systemStar);
        }
    }
}
