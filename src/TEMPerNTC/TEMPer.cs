/*
 * Runs the thermometer's main window and its reading loop. Load applies the saved language and
 * colour, starts a history file and the timer, and runs one tick at once. Each tick opens the HID
 * device if needed and reads the three temperatures. It then updates the running maximum, minimum
 * and average, shows them, appends a history line, adds curve points and checks the alarm limits.
 * Cal and color are static flags that the next tick applies and clears.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using TEMPerNTC.ClassModle;
using TEMPerHUM;

namespace TEMPerNTC
{
    /// <summary>
    /// The main window: reads the thermometer every invaulTime seconds, shows the inner sensor and the outer probes A and
    /// B, writes the history file, feeds the curves and raises the alarm. The fields hold °C; °F is only for showing.
    /// </summary>
    public partial class TEMPer : Form
    {
        /// <summary>
        /// Replaced by a new object on the first reading after start or calibration, so a reference
        /// kept from before then stops updating.
        /// </summary>
        public static Sensor vsensor = null;     //内部传感器最新数据,读到之前为 null
        /// <summary>
        /// The next tick clears it and zeroes count, so the reading after that restarts the
        /// statistics.
        /// </summary>
        public static bool Cal = false;          //校准后重新统计最高、最低、平均
        /// <summary>
        /// The next tick applies the saved backcolor and clears it.
        /// </summary>
        public static bool color = false;        //背景颜色已修改
        public static bool set = false;          //设置窗口已打开
        public static bool language = false;     //语言已修改

        /// <summary>
        /// These statistics cover the readings since start or the last calibration, seeded by the
        /// first of them.
        /// </summary>
        public double temp, maxtemp, mintemp, avgtemp;       //外部探头A
        public double temp1, maxtemp1, mintemp1, avgtemp1;   //外部探头B
        public double xiaozhuntemp = 0;                      //探头A校准值
        public double xiaozhuntemp1 = 0;                     //探头B校准值
        /// <summary>
        /// Created with the window, so points gather even while the curve window has never been
        /// shown.
        /// </summary>
        public Curve curvedata = new Curve();
        public Process SkypeProcess = null;
        public IntPtr SkypeHandle = IntPtr.Zero;

        /// <summary>
        /// -1 means no open device: ReadDevice opens one when it sees -1, and sets the handle back
        /// to -1 after a failed query.
        /// </summary>
        private IntPtr HidHandle = new IntPtr(-1);
        /// <summary>
        /// Keeps the "No device!" line to one per outage; a good read clears it.
        /// </summary>
        private bool noDevice = false;
        /// <summary>
        /// Readings since start or calibration; this is the divisor of all three averages.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// Running sums of the inner, probe A and probe B readings.
        /// </summary>
        private double sum, sum1, sum2;
        private string fileName;
        private string separator;
        /// <summary>
        /// Readings written to the current history file, reset by createfilename.
        /// </summary>
        private int records;
        /// <summary>
        /// Created on first use and then reused, since closing them only hides them.
        /// </summary>
        private Email email = null;
        private MSN msn = null;

        public TEMPer()
        {
            InitializeComponent();
        }

        private void TEMPer_Load(object sender, EventArgs e)
        {
            SetText();
            BackColor = Properties.Settings.Default.backcolor;
            curvedata.MdiParent = this;
            createfilename(Properties.Settings.Default.filetype);
            // invaulTime is in seconds; e.g. 5 gives 5000 ms.
            timer_read.Interval = Properties.Settings.Default.invaulTime * 1000;
            timer_read.Start();
            // One tick now, so readings show without waiting a full interval.
            timer_read_Tick(null, null);
            // Saved e-mail sending and MSN auto-login resume from their windows' Load.
            if (Properties.Settings.Default.Email_1by1Flag || Properties.Settings.Default.Email_AlarmFlag)
            {
                menu_email_Click(null, EventArgs.Empty);
            }
            if (Properties.Settings.Default.MSNAutoLogin)
            {
                menu_msn_Click(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The curve, e-mail and MSN windows cancel every close to only hide; the main window's own close goes on and
        /// ends the program.
        /// </summary>
        private void TEMPer_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Starts a new history file in sPath, named by the time, with the extension given (".csv" or ".txt").
        /// </summary>
        public void createfilename(string fileType)
        {
            Directory.CreateDirectory(Properties.Settings.Default.sPath);
            // Milliseconds in the name keep apart two files started in the same second.
            fileName = Path.Combine(Properties.Settings.Default.sPath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + fileType);
            // Any type other than ".txt" gets commas.
            separator = fileType == ".txt" ? "\t" : ",";
            // Reset so WriteHistory counts the new file from zero.
            records = 0;
            // The header line starts the file and overwrites any file of that name.
            File.WriteAllText(fileName, string.Join(separator, "Time", "Inner(C)", "Outer A(C)", "Outer B(C)") + Environment.NewLine);
        }

        /// <summary>
        /// The window's own texts in the language of utils (0 Chinese, 1 English); the open E-mail and MSN windows
        /// take the same language.
        /// </summary>
        public void SetText()
        {
            // Any value but 1 falls back to Chinese.
            bool en = Properties.Settings.Default.utils == 1;
            string culture = en ? "en-US" : "zh-CHS";
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            Text = en ? "TEMPerNTC thermometer" : "TEMPerNTC 温度计";
            menu_setting.Text = en ? "Settings" : "设置";
            menu_email.Text = en ? "E-mail" : "邮件";
            menu_curve.Text = en ? "Curve" : "曲线";
            menu_register.Text = en ? "Register" : "注册";
            lb_caption.Text = en ? "Current" : "当前温度";
            lb_captionMax.Text = en ? "Max" : "最高温度";
            lb_captionMin.Text = en ? "Min" : "最低温度";
            lb_captionAvg.Text = en ? "Average" : "平均温度";
            lb_inner.Text = en ? "Inner" : "内部温度";
            lb_outerA.Text = en ? "Outer A" : "外部温度A";
            lb_outerB.Text = en ? "Outer B" : "外部温度B";
            curvedata.Text = en ? "Curves: readings, averages (red inner, blue A, green B)" : "曲线: 温度, 平均温度 (红 内部, 蓝 A, 绿 B)";
            if (email != null)
            {
                Garvoria.LanguageLibrary.SetLanguage.SetLang(culture, email, typeof(Email));
            }
            if (msn != null)
            {
                Garvoria.LanguageLibrary.SetLanguage.SetLang(culture, msn, typeof(MSN));
            }
        }

        private void Log(string chinese, string english)
        {
            // Each line takes the language current when it is logged; earlier lines stay as
            // written.
            richTextBox_log.AppendText(DateTime.Now.ToString("HH:mm:ss ") + (Properties.Settings.Default.utils == 1 ? english : chinese) + "\n");
        }

        /// <summary>
        /// Reads the three temperatures in °C; false when there is no device or it does not answer. A new device's
        /// firmware name is kept in fversion.
        /// </summary>
        private bool ReadDevice(out double inner, out double outerA, out double outerB)
        {
            // Out parameters must be set before the early returns.
            inner = outerA = outerB = 0;
            // While a handle is open no reopen is tried, and the version is read only on a fresh
            // open.
            if (HidHandle.ToInt32() == -1)
            {
                HidHandle = RDing.OpenUSBDevice(0x0C45, 0x7401);
                if (HidHandle.ToInt32() == -1)
                {
                    return false;
                }
                Byte[] version = new Byte[9];
                UInt64 readlen = 0;
                // The firmware name comes in two answers: the first arrives with this query and
                // the second from the extra read below, each as bytes 1 to 8 after the report id.
                Query(new Byte[9] { 0x00, 0x01, 0x86, 0xFF, 0x01, 0x00, 0x00, 0x00, 0x00 }, version);
                string firmware = System.Text.Encoding.ASCII.GetString(version, 1, 8);
                RDing.ReadUSB(HidHandle, version, RDing.GetInputLength(HidHandle), ref readlen);
                // Null padding is removed; ShowReadings checks this name to decide on the probe B
                // column.
                Properties.Settings.Default.fversion = (firmware + System.Text.Encoding.ASCII.GetString(version, 1, 8)).Replace("\0", "");
                Properties.Settings.Default.Save();
                Log("找到设备: " + Properties.Settings.Default.fversion, "Device found: " + Properties.Settings.Default.fversion);
            }
            Byte[] buffer = new Byte[9];
            // A failed write or read drops the handle, so the next tick opens the device again.
            if (!Query(new Byte[9] { 0x00, 0x01, 0x80, 0x33, 0x01, 0x00, 0x00, 0x00, 0x00 }, buffer))
            {
                HidHandle = new IntPtr(-1);
                return false;
            }
            // Each reading is a big-endian signed 16-bit value in hundredths of a degree; e.g.
            // 0x09 0xC4 gives 2500, or 25.00, and 0xFF 0x38 gives -200, or -2.00.
            inner = (short)(buffer[3] << 8 | buffer[4]) / 100.0;
            outerA = (short)(buffer[5] << 8 | buffer[6]) / 100.0;
            outerB = (short)(buffer[7] << 8 | buffer[8]) / 100.0;
            return true;
        }

        private bool Query(Byte[] send, Byte[] answer)
        {
            UInt64 written = 0;
            UInt64 readlen = 0;
            // && skips the read when the write fails.
            return RDing.WriteUSB(HidHandle, send, RDing.GetOutputLength(HidHandle), ref written)
                && RDing.ReadUSB(HidHandle, answer, RDing.GetInputLength(HidHandle), ref readlen);
        }

        private void timer_read_Tick(object sender, EventArgs e)
        {
            // Read on every tick, so a changed invaulTime applies from the next interval without
            // restarting the timer.
            timer_read.Interval = Properties.Settings.Default.invaulTime * 1000;
            if (color)
            {
                BackColor = Properties.Settings.Default.backcolor;
                color = false;
            }
            if (Cal)
            {
                count = 0;
                Cal = false;
            }
            double inner, outerA, outerB;
            if (!ReadDevice(out inner, out outerA, out outerB))
            {
                if (!noDevice)
                {
                    Log("没有设备！", "No device!");
                    noDevice = true;
                }
                // Labels, history, curves and alarm stay as they were until a read succeeds.
                return;
            }
            noDevice = false;
            count++;
            // The first reading seeds each maximum and minimum with itself and clears the sums.
            if (count == 1)
            {
                vsensor = new Sensor();
                vsensor.TempMax = vsensor.TempMin = inner;
                maxtemp = mintemp = outerA;
                maxtemp1 = mintemp1 = outerB;
                sum = sum1 = sum2 = 0;
            }
            sum += inner;
            sum1 += outerA;
            sum2 += outerB;
            vsensor.Temperature = inner;
            vsensor.TempMax = Math.Max(vsensor.TempMax, inner);
            vsensor.TempMin = Math.Min(vsensor.TempMin, inner);
            // E.g. readings of 20, 22 and 24 give a sum of 66 over a count of 3, an average of 22.
            vsensor.TempAvg = sum / count;
            vsensor.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            temp = outerA;
            maxtemp = Math.Max(maxtemp, outerA);
            mintemp = Math.Min(mintemp, outerA);
            avgtemp = sum1 / count;
            temp1 = outerB;
            maxtemp1 = Math.Max(maxtemp1, outerB);
            mintemp1 = Math.Min(mintemp1, outerB);
            avgtemp1 = sum2 / count;
            // vsensor is filled before WriteHistory, which takes its Time, and before CheckAlarm,
            // which compares it.
            ShowReadings();
            WriteHistory();
            curvedata.AddReading(new[] { inner, outerA, outerB }, new[] { vsensor.TempAvg, avgtemp, avgtemp1 });
            CheckAlarm();
        }

        private void ShowReadings()
        {
            // A firmware name containing TEMPerNTCM12 hides every probe B label; B is still
            // written to the history and the curves.
            bool showB = !Properties.Settings.Default.fversion.Contains("TEMPerNTCM12");
            lb_outerB.Visible = lbltemp1.Visible = lblmaxtemp1.Visible = lblmintemp1.Visible = lblavgtemp1.Visible = showB;
            // isCF true means Celsius.
            lb_unit.Text = Properties.Settings.Default.isCF ? "℃" : "℉";
            Label[] labels = { lb_currentTemper, lb_maxTemper, lb_minTemper, lb_avgTemper, lbltemp, lblmaxtemp, lblmintemp, lblavgtemp, lbltemp1, lblmaxtemp1, lblmintemp1, lblavgtemp1 };
            double[] values = { vsensor.Temperature, vsensor.TempMax, vsensor.TempMin, vsensor.TempAvg, temp, maxtemp, mintemp, avgtemp, temp1, maxtemp1, mintemp1, avgtemp1 };
            for (int i = 0; i < labels.Length; i++)
            {
                // The conversion is only for display: e.g. 25.00 °C shows as 77.00 °F, while the
                // fields stay in °C.
                labels[i].Text = (Properties.Settings.Default.isCF ? values[i] : values[i] * 1.8 + 32).ToString("F2");
            }
        }

        /// <summary>
        /// One line a reading in the current file; a file holds filesizenumber - 1 readings, then a new one starts.
        /// </summary>
        private void WriteHistory()
        {
            // E.g. a filesizenumber of 100 starts a new file after 99 readings, which makes 100
            // lines with the header; at 1 or less every reading gets its own file.
            if (records >= Properties.Settings.Default.filesizenumber - 1)
            {
                createfilename(Properties.Settings.Default.filetype);
            }
            // Uses the same time stamp as the shown reading, and the values are written in °C
            // whatever the display unit.
            File.AppendAllText(fileName, string.Join(separator, vsensor.Time, vsensor.Temperature.ToString("F2"), temp.ToString("F2"), temp1.ToString("F2")) + Environment.NewLine);
            records++;
        }

        /// <summary>
        /// With IsStartAlart on, a reading past its limits (°C) is logged and the sound MusicUrl plays.
        /// </summary>
        private void CheckAlarm()
        {
            if (!Properties.Settings.Default.IsStartAlart)
            {
                return;
            }
            // Collects each probe past its limits, and empty means no alarm; the limits are
            // compared in °C regardless of isCF.
            string message = "";
            if (vsensor.Temperature > Properties.Settings.Default.maxAlart || vsensor.Temperature < Properties.Settings.Default.minAlart)
            {
                message += " Inner " + vsensor.Temperature.ToString("F2");
            }
            if (temp > Properties.Settings.Default.showMaxAlert1 || temp < Properties.Settings.Default.showMinAlert1)
            {
                message += " Outer A " + temp.ToString("F2");
            }
            // Probe B counts only while its labels are shown; see ShowReadings.
            if (lbltemp1.Visible && (temp1 > Properties.Settings.Default.showMaxAlert2 || temp1 < Properties.Settings.Default.showMinAlert2))
            {
                message += " Outer B " + temp1.ToString("F2");
            }
            if (message == "")
            {
                return;
            }
            Log("温度报警:" + message, "Alarm:" + message);
            try
            {
                // Loaded first: Mono's Play loads on a worker thread, where a missing file ends the program.
                SoundPlayer player = new SoundPlayer(Properties.Settings.Default.MusicUrl);
                player.Load();
                player.Play();
            }
            catch (Exception ex)
            {
                // A missing or unplayable file only logs; the check repeats on every tick while a
                // reading stays out of range.
                Log("报警声音无法播放: " + ex.Message, "Alarm sound can't play: " + ex.Message);
            }
        }

        private void menu_setting_Click(object sender, EventArgs e)
        {
            // One settings window at a time; its FormClosing clears set.
            if (!set)
            {
                // Set before Show, so a second click while the window opens does nothing.
                set = true;
                TEMPer_Setting setting = new TEMPer_Setting();
                setting.temper2 = this;
                setting.MdiParent = this;
                setting.Show();
            }
        }

        private void menu_email_Click(object sender, EventArgs e)
        {
            // A single Email window is reused; Show and Activate bring back a hidden one.
            if (email == null)
            {
                email = new Email();
                email.temper = this;
                email.MdiParent = this;
            }
            email.Show();
            email.Activate();
        }

        private void menu_msn_Click(object sender, EventArgs e)
        {
            if (msn == null)
            {
                msn = new MSN();
                msn.temper = this;
                msn.MdiParent = this;
            }
            msn.Show();
            msn.Activate();
        }

        private void menu_curve_Click(object sender, EventArgs e)
        {
            // The curve window always exists and may only be hidden.
            curvedata.Show();
            curvedata.Activate();
        }

        private void menu_register_Click(object sender, EventArgs e)
        {
            // Each click opens a new registration window.
            RegisterForm register = new RegisterForm();
            register.MdiParent = this;
            register.Show();
        }
    }
}
