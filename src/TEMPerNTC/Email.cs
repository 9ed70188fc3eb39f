/*
 * Mails temperature readings over SMTP, either on a fixed interval or when a reading rises above
 * its alarm limit. Email_Load copies saved settings into the boxes and runs checkEmailInputInfo
 * before enabling any timer; that same check runs on every tick and, on failure, stops the timers
 * and unchecks the mode boxes. The scroll bar value from 1 to 180 maps to seconds, minutes or
 * hours and sets both send timers, while timer_1s counts the progress bar down between sends. Each
 * send runs SendMail on a new background thread, which reads the boxes and the temper window's
 * labels and posts the sent/failed counters back to the UI thread through Invoke. Closing only
 * hides the form, so its timers keep running.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace TEMPerNTC
{
    public partial class Email : Form
    {
        /// <summary>
        /// Holds the three timers created in InitializeComponent so that Dispose in the designer
        /// half releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Main window whose labels and log box this form reads; it must be assigned before Load,
        /// because checkEmailInputInfo writes to temper.richTextBox_log in both of its branches and
        /// catches only ThreadStateException.
        /// </summary>
        public TEMPer temper = null;

        /// <summary>
        /// Supplies judgeNumber and validAtSym, which checkEmailInputInfo uses to accept the port
        /// and the first recipient.
        /// </summary>
        TEMPerNTC.ClassModle.RDingHelp helps = new TEMPerNTC.ClassModle.RDingHelp();
        /// <summary>
        /// Holds only the most recently started send thread; a new tick replaces the reference
        /// while earlier sends keep running.
        /// </summary>
        Thread ThreadEmail = null;
        
        /// <summary>
        /// Shared by every send thread and the UI; lb_allmail shows them as sent over sent plus
        /// failed.
        /// </summary>
        int sent = 0;
        int failed = 0;

        TEMPer_Setting ts = new TEMPer_Setting();

        /// <summary>
        /// Only builds the controls; the boxes and timers are filled from settings later, in
        /// Email_Load.
        /// </summary>
        public Email()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches the ChangeText delegate that SendMail invokes on the UI thread; for example sent
        /// 3 and failed 1 gives "3/4".
        /// </summary>
        public void lblText(Label lbltext,int sent,int failed)
        {
            lbltext.Text = Convert.ToString(sent)+"/"+Convert.ToString(sent+failed);
        }

        /// <summary>
        /// Turns a scroll position into seconds: 1 to 60 counts seconds, 61 to 120 counts minutes
        /// from 60, 121 to 179 counts hours from 120. For example 75 gives 15 minutes, so 900, and
        /// 122 gives 2 hours, so 7200. Load uses it to size the countdown.
        /// </summary>
        private int returnIntervalAllSeconds(int i)
        {
            int k = 0;
            if (i <= 60)
            {
                k = i;
            }
            if (i>60&&i<=120)
            {
                k=(i - 60)*60;
            }
            if (i>120&&i<180)
            {
                k = (i - 120) * 60 * 60;
            }

            return k;
        }

        /// <summary>
        /// Builds and sends one mail from the current text-box contents. On success it increments
        /// sent, on any exception it increments failed, a port that is no number or out of range
        /// included, and the counter label is refreshed in either case. The counters are raised
        /// with Interlocked, since sends started by two ticks may overlap.
        /// </summary>
        public void SendMail()
        {
            System.Net.Mail.MailMessage Message = new System.Net.Mail.MailMessage();
            //连接邮箱发邮件
            try
            {
                string SMTPaddress = (tbx_sendEMailName.Text.Trim() + "@" + textBox5.Text.Trim());                  //MyEmailAddress是您要发件的地址
                string LoginPassword = tbx_sendEMailPassword.Text.Trim();  //MyEmailPassword邮件账号密码
                string RecipientsAddress = (tbx_receviceEmailName.Text.Trim());              //ToAddress是发送的目的地址
                // The second recipient is optional and is added only when its box is not blank
                // after trimming.
                string RecipientsAddress2 = tbx_receviceEmailName2.Text.Trim();              //ToAddress是发送的目的地址
                //发送者的用户名
                string EmailUserName = txtUserName.Text.Trim();
                //发送端口
                int SmtpPort = Convert.ToInt32(txtPort.Text.Trim());
                string SMTPMail = textBox4.Text;
                //设置发件人信息
                Message.From = new System.Net.Mail.MailAddress(SMTPaddress);
                //设置收件人信息
                Message.To.Add(RecipientsAddress);
                if (RecipientsAddress2 != null && RecipientsAddress2 != "")
                {
                    Message.To.Add(RecipientsAddress2);
                }
                //邮件标题
                string strSubject = "TEMPerNTC: " + Properties.Settings.Default.sendName;
                Message.Subject = strSubject;
                Message.Body = sendMessageToEmail();

                //发送邮件
                //实例化SMTP组件
                System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
                // Host and port come from the server and port boxes, which comboBox_emailType or
                // Load fill in.
                smtp.Host = SMTPMail;
                smtp.Port = SmtpPort;
                // For Gmail the typed port is overridden with 587 and SSL is switched on.
                if (smtp.Host == "smtp.gmail.com")
                {
                    smtp.Port = 587;
                    smtp.EnableSsl = true;
                }
                else if (smtp.Host == "smtp.msn.com" || smtp.Host == "smtp.live.cn" || smtp.Host == "smtp.163.com")
                {
                    smtp.EnableSsl = true;
                }

                // The mail goes out with this user name and password; UseDefaultCredentials stays
                // unset, since Mono throws on it.
                smtp.Credentials = new System.Net.NetworkCredential(EmailUserName, LoginPassword);
                // Send blocks this worker thread until the server accepts or rejects the mail,
                // which is why the timers start SendMail on its own thread.
                smtp.Send(Message);
                Interlocked.Increment(ref sent);
            }
            catch (System.Net.Mail.SmtpException)
            {
                Interlocked.Increment(ref failed);
            }
            catch (System.Exception)
            {
                Interlocked.Increment(ref failed);
            }
            finally
            {
                // SendMail runs on a worker thread, so the label update is marshalled to the UI
                // thread; Invoke waits until the UI thread has run lblText.
                ChangeText ct = new ChangeText(lblText);
                this.Invoke(ct,lb_allmail,sent,failed);
            }
        }


        /// <summary>
        /// Builds the plain-text body: the greeting from tbx_say, the sensor time, then current,
        /// max, min and average for the inner sensor and the outer sensors A and B, all copied as
        /// the text shown in the temper window's labels, and last the unit letter, C when isCF is
        /// set and F otherwise.
        /// </summary>
        public string sendMessageToEmail()
        {
            string strunit = "";

            if (Properties.Settings.Default.isCF)
            {
                strunit = "C";
            }
            else
            {
                strunit = "F";
            }
            string Body_str = tbx_say.Text + ":  \n"
                + TEMPer.vsensor.Time 
                + "\nInner TEMP\nTemp:\t" + temper.lb_currentTemper.Text
                + "\nMax:\t" + temper.lb_maxTemper.Text
                + "\nMin:\t" + temper.lb_minTemper.Text
                + "\nAVG:\t" + temper.lb_avgTemper.Text 
                + "\nOuter TEMP A\ntemp:\t" + temper.lbltemp.Text 
                + "\nMax:\t" + temper.lblmaxtemp.Text
                + "\nMin:\t" + temper.lblmintemp.Text
                + "\nAVG:\t" + temper.lblavgtemp.Text 
                + "\nOuter TEMP B\nTemp:\t" + temper.lbltemp1.Text
                + "\nMax:\t" + temper.lblmaxtemp1.Text
                + "\nMin:\t" + temper.lblmintemp1.Text
                + "\nAVG:\t" + temper.lblavgtemp1.Text
            + "\nUnit:"+strunit; 
            return Body_str;
        }


        /// <summary>
        /// Persists the settings only after validation succeeds, then reloads the boxes from the
        /// saved values.
        /// </summary>
        private void btn_applyemail_Click(object sender, EventArgs e)
        {
            bool result = checkEmailInputInfo();
            if (result)
            {
                Properties.Settings.Default.fromemail = tbx_sendEMailName.Text.Trim();
                Properties.Settings.Default.fromemailpassword = tbx_sendEMailPassword.Text.Trim();
                Properties.Settings.Default.toemail2 = tbx_receviceEmailName2.Text.Trim();
                Properties.Settings.Default.toemail = tbx_receviceEmailName.Text.Trim();
                Properties.Settings.Default.mailpop3smtp = (textBox5.Text.Trim());
                Properties.Settings.Default.receiverName = tbx_recvName.Text.Trim();
                Properties.Settings.Default.receiverName2 = tbx_recvName2.Text.Trim();
                Properties.Settings.Default.sendName = tBx_sendName.Text.Trim();
                Properties.Settings.Default.popsmtp = textBox4.Text.Trim();
                Properties.Settings.Default.Content = tbx_say.Text;
                // The port was already accepted by judgeNumber in checkEmailInputInfo, so the
                // conversion runs only after that check.
                Properties.Settings.Default.SmtpPort = Convert.ToInt32(txtPort.Text);
                Properties.Settings.Default.EmailUserName = txtUserName.Text;

                // The mode flags and scroll position are saved with the addresses so that
                // Email_Load can restore the mode and its timers.
                Properties.Settings.Default.Email_1by1Flag = checkBox_1by1.Checked;
                Properties.Settings.Default.Email_AlarmFlag = checkBox_AlarmSend.Checked;
                Properties.Settings.Default.Email_enableFlag = checkBox_Emailenable.Checked;
                Properties.Settings.Default.Email_hScrollBar = hScrollBar_EmailInterval.Value;

                Properties.Settings.Default.Save();//保存
                // A utils value of 1 selects the English message; any other value shows the
                // Chinese one.
                if (Properties.Settings.Default.utils == 1)
                {
                    MessageBox.Show("save success！");
                }
                else
                {
                    MessageBox.Show("保存成功！");
                }
                // Reloads only the address, server and name boxes; port, user name, content and
                // the check boxes keep what was typed.
                initemail();
            }
        }

        /// <summary>
        /// Copies nine saved settings into the address, password, server, suffix and name boxes; it
        /// leaves the port, user name, content and mode boxes alone.
        /// </summary>
        public void initemail()
        {
            tbx_sendEMailName.Text = Properties.Settings.Default.fromemail;
            tbx_sendEMailPassword.Text = Properties.Settings.Default.fromemailpassword;

            tbx_receviceEmailName.Text = Properties.Settings.Default.toemail;
            tbx_receviceEmailName2.Text = Properties.Settings.Default.toemail2;
            textBox5.Text = Properties.Settings.Default.mailpop3smtp;
            tbx_recvName.Text = Properties.Settings.Default.receiverName;
            tbx_recvName2.Text = Properties.Settings.Default.receiverName2;
            textBox4.Text = Properties.Settings.Default.popsmtp;
            tBx_sendName.Text = Properties.Settings.Default.sendName;
        }

        #region ...
        private void checkBox_startEMail_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEmailInputInfo())
            {
                GlobalV.EmailFlag.EmailAlarmSentFlag = true;
            }
            else
            {
                GlobalV.EmailFlag.EmailAlarmSentFlag = true;
            }
         }
        
        private void checkBox_TimeInterval_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEmailInputInfo())
            {
                GlobalV.EmailFlag.EmailIntervalSendFlag = true;
            }
            else
            {
                GlobalV.EmailFlag.EmailIntervalSendFlag = true;
            }
        }
        #endregion

        /// <summary>
        /// Fills the server host and the address suffix for the chosen provider, in the order of
        /// the five combo items; for example index 2 sets smtp.gmail.com and gmail.com, so SendMail
        /// then forces port 587 with SSL. With no selection, the index is -1 and neither box
        /// changes.
        /// </summary>
        private void comboBox_emailType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_emailType.SelectedIndex)
            {
                case 0:
                    textBox4.Text = "smtp.live.com";        //邮件服务器
                    textBox5.Text = "live.cn";              //邮件服务器后缀					                        
                    break;
                case 1:
                    textBox4.Text = "smtp.live.com";        //邮件服务器
                    textBox5.Text = "msn.com";              //邮件服务器后缀	
                    break;
                case 2:
                    textBox4.Text = "smtp.gmail.com";        //邮件服务器
                    textBox5.Text = "gmail.com";              //邮件服务器后缀	
                    break;
                case 3:
                    textBox4.Text = "mail.obtafen.com";        //邮件服务器
                    textBox5.Text = "obtafen.com";              //邮件服务器后缀	
                    break;
                case 4:
                    textBox4.Text = "smtp.163.com";        //邮件服务器
                    textBox5.Text = "163.com";              //邮件服务器后缀	
                    break;
            }
        }

        private void Email_Load(object sender, EventArgs e)
        {
            initemail();
            hScrollBar2EmailTimerInterval();
            
            tbx_sendEMailName.Text = Properties.Settings.Default.fromemail;
            tbx_sendEMailPassword.Text = Properties.Settings.Default.fromemailpassword;

            tbx_receviceEmailName.Text = Properties.Settings.Default.toemail;
            tbx_receviceEmailName2.Text = Properties.Settings.Default.toemail2;
            textBox5.Text = Properties.Settings.Default.mailpop3smtp;
            tbx_recvName.Text = Properties.Settings.Default.receiverName;
            tbx_recvName2.Text = Properties.Settings.Default.receiverName2;

            textBox4.Text = Properties.Settings.Default.popsmtp;
            tBx_sendName.Text = Properties.Settings.Default.sendName;
            txtUserName.Text = Properties.Settings.Default.EmailUserName;
            txtPort.Text = Properties.Settings.Default.SmtpPort.ToString();
            tbx_say.Text = Properties.Settings.Default.Content;
            
            checkBox_Emailenable.Checked = Properties.Settings.Default.Email_enableFlag;
            checkBox_1by1.Checked = Properties.Settings.Default.Email_1by1Flag;
            checkBox_AlarmSend.Checked = Properties.Settings.Default.Email_AlarmFlag;
            hScrollBar_EmailInterval.Value = Properties.Settings.Default.Email_hScrollBar;
            
            // Setting the scroll bar Value from code does not raise Scroll, so the timer intervals
            // must be recomputed here from the restored position.
            hScrollBar2EmailTimerInterval();
            // Maximum is set before Value because a ProgressBar value must lie between Minimum and
            // Maximum, and the designer leaves Maximum at 0.
            progressBar_emailRemain.Maximum = returnIntervalAllSeconds(Properties.Settings.Default.Email_hScrollBar);
            progressBar_emailRemain.Value = returnIntervalAllSeconds(Properties.Settings.Default.Email_hScrollBar);
            hScrollBar_EmailInterval.Value = Properties.Settings.Default.Email_hScrollBar;
            label_Remain.Text = returnIntervalAllSeconds(Properties.Settings.Default.Email_hScrollBar).ToString();

            // The final check decides the timers: with valid input each saved mode flag switches
            // its timer on or off, and with invalid input everything is stopped and unchecked.
            bool result = checkEmailInputInfo();
            if (result)
            {
                if (Properties.Settings.Default.Email_AlarmFlag)
                {
                    checkBox_AlarmSend.Checked = true;
                    timerAlarmEmail.Enabled = true;
                }
                else
                {
                    timerAlarmEmail.Enabled = false;
                }
                if(Properties.Settings.Default.Email_1by1Flag){
                    timer1by1Email.Enabled = true;              
                    checkBox_1by1.Checked = true;
                }
                else
                {
                    timer1by1Email.Enabled = false;
                }
            }
            else
            {
                timer1by1Email.Enabled = false;
                timerAlarmEmail.Enabled = false;
                checkBox_1by1.Checked = false;
                checkBox_AlarmSend.Checked = false;
                checkBox_Emailenable.Checked = false;
            }
        }
        /// <summary>
        /// Copies the sender name and suffix into the settings without calling Save, so they
        /// persist only if a later Save writes them.
        /// </summary>
        public void SaveEmailInfo()
        {
            Properties.Settings.Default.fromemail = tbx_sendEMailName.Text;
            Properties.Settings.Default.mailpop3smtp = textBox5.Text;
        }

        /// <summary>
        /// Checking starts interval mode: the send timer gets the scroll interval, the alarm box is
        /// disabled so the two modes cannot both be chosen, and the countdown starts. Unchecking
        /// stops the send timer and re-enables the alarm box only when IsStartAlart is set;
        /// otherwise a message box appears in English for utils 1 and in Chinese for other values.
        /// </summary>
        private void checkBox_1by1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_1by1.Checked)
            {
                timer1by1Email.Interval = intervalAllMs();
                checkBox_AlarmSend.Enabled = false;
                timer1by1Email.Enabled = true;
                timer_1s.Enabled = true;

                // The countdown is set in seconds; for example a scroll value of 75 gives 900000
                // ms, so 900.
                progressBar_emailRemain.Maximum = intervalAllMs()/1000;
                label_Remain.Text = Convert.ToString(intervalAllMs()/1000);
                progressBar_emailRemain.Value = intervalAllMs()/1000;
            }
            else
            {
                if (Properties.Settings.Default.IsStartAlart)
                {
                    checkBox_AlarmSend.Enabled = true;
                }
                else
                {
                    if (Properties.Settings.Default.utils == 1)
                    {
                        MessageBox.Show("Alarm isn't open", "Proport", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("警报没有开启", "提示", MessageBoxButtons.OK);
                    }
                }
                timer1by1Email.Stop();
                timer1by1Email.Enabled = false;
            }
        }

        /// <summary>
        /// Cancelling the close keeps this form instance and its timers alive, so mails keep going
        /// out while it is hidden and the same instance can be shown again.
        /// </summary>
        private void Email_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Returns true only when the sender, server, recipient, password and suffix boxes are
        /// filled in, the port is a whole number and the recipient passes validAtSym. An empty
        /// field, another port or a recipient that fails the check also stops all three timers and
        /// unchecks the mode boxes, so a later check may fire their CheckedChanged handlers.
        /// </summary>
        private bool checkEmailInputInfo()
        {
            try
            {
                if (tbx_sendEMailName.Text != "" &&
                    textBox4.Text != "" &&
                    tbx_receviceEmailName.Text != "" &&
                    tbx_sendEMailPassword.Text != "" &&
                    textBox5.Text != "" &&
                    helps.judgeNumber(txtPort.Text.Trim()) == 0 &&
                    helps.validAtSym(tbx_receviceEmailName.Text.Trim()))
                {
                    label_MSG.Text = "email running...";
                    // Every successful check appends a line here, so each timer tick adds one log
                    // line.
                    temper.richTextBox_log.AppendText("email running.. \n");
                    return true;
                }
                else
                {
                    // A utils value of 0 logs the Chinese text only and leaves label_MSG
                    // unchanged; any other value logs in English and sets label_MSG.
                    if (Properties.Settings.Default.utils == 0)
                    {
                        //记录日志
                        temper.richTextBox_log.AppendText("Email地址错误.. ");
                    }
                    else
                    {
                        temper.richTextBox_log.AppendText("email error.. \n");
                        label_MSG.Text = "Email error ^_^ ";
                    }
                    timer_1s.Enabled = false;
                    timer1by1Email.Enabled = false;
                    timerAlarmEmail.Enabled = false;
                    checkBox_1by1.Checked = false;
                    checkBox_AlarmSend.Checked = false;
                    checkBox_Emailenable.Checked = false;
                    return false;
                }
            }
            catch (System.Threading.ThreadStateException)
            {                
                return false;
            }
        }

 
        private void tbx_TimeInterval_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
 
        }

        /// <summary>
        /// The group of mode boxes changes only when the input is valid. If it is not,
        /// checkEmailInputInfo unchecks this box, which re-enters this handler once; the nested
        /// check fails again and raises no further event, since the box is already clear.
        /// Unchecking with valid input disables the mode boxes and stops all three timers.
        /// </summary>
        private void checkBox_Emailenable_CheckedChanged(object sender, EventArgs e)
        {
            bool result = checkEmailInputInfo();
            if (result)
            {
                if (checkBox_Emailenable.Checked)
                {
                    groupBox1.Enabled = true;
                }
                else
                {
                    groupBox1.Enabled = false;
                    timer_1s.Enabled = false;
                    timer1by1Email.Enabled = false;
                    timerAlarmEmail.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Scroll fires only when the user moves the bar, so code that sets Value calls
        /// hScrollBar2EmailTimerInterval itself.
        /// </summary>
        private void hScrollBar_EmailInterval_Scroll(object sender, ScrollEventArgs e)
        {
            hScrollBar2EmailTimerInterval();
        }
        /// <summary>
        /// Shows the interval as a number plus a unit and sets both send timers in milliseconds;
        /// for example 130 gives "10" hours and 36000000 ms, and 180 gives 60 hours, 216000000 ms,
        /// which still fits in an int. The countdown bar is not touched here and is reset only at
        /// the next send tick or when a mode box is checked.
        /// </summary>
        private void hScrollBar2EmailTimerInterval()
        {
            if (hScrollBar_EmailInterval.Value <= 60)
            {
                tbx_TimeInterval.Text = Convert.ToString(hScrollBar_EmailInterval.Value);
                textBox_S_M_H.Text = "seconds";
                timer1by1Email.Interval = hScrollBar_EmailInterval.Value * 1000;
                timerAlarmEmail.Interval = hScrollBar_EmailInterval.Value * 1000;
                label_timer1by1emailInterval.Text = Convert.ToString(timer1by1Email.Interval);
            }
            if (hScrollBar_EmailInterval.Value > 60 && hScrollBar_EmailInterval.Value <= 120)
            {
                tbx_TimeInterval.Text = Convert.ToString(hScrollBar_EmailInterval.Value - 60);
                textBox_S_M_H.Text = "minuts";
                timer1by1Email.Interval = (hScrollBar_EmailInterval.Value - 60) * 1000 * 60;
                timerAlarmEmail.Interval = (hScrollBar_EmailInterval.Value - 60) * 1000 * 60;
                label_timer1by1emailInterval.Text = Convert.ToString((hScrollBar_EmailInterval.Value - 60) * 1000 * 60);
            }
            if (hScrollBar_EmailInterval.Value > 120 && hScrollBar_EmailInterval.Value <= 180)
            {
                tbx_TimeInterval.Text = Convert.ToString(hScrollBar_EmailInterval.Value - 120);
                textBox_S_M_H.Text = "hours";
                timer1by1Email.Interval = (hScrollBar_EmailInterval.Value - 120) * 1000 * 3600;
                timerAlarmEmail.Interval = (hScrollBar_EmailInterval.Value - 120) * 1000 * 3600;
                label_timer1by1emailInterval.Text = Convert.ToString((hScrollBar_EmailInterval.Value - 120) *1000* 3600);
            }
        }

        /// <summary>
        /// Each tick checks the input again and, if it is valid, starts SendMail on a background
        /// thread, which does not keep the process alive at exit. Failure stops both send timers
        /// and unchecks the modes.
        /// </summary>
        private void timer1by1Email_Tick(object sender, EventArgs e)
        {
            bool result = checkEmailInputInfo();
            if (result)
            {
                ThreadEmail = new Thread(SendMail);     //使用线程以免卡界面
                ThreadEmail.IsBackground = true;
                ThreadEmail.Start();
            }
            else
            {
                timer1by1Email.Enabled = false;
                timerAlarmEmail.Enabled = false;
                checkBox_1by1.Checked = false;
                checkBox_AlarmSend.Checked = false;
                checkBox_Emailenable.Checked = false;
            }
             // The countdown restarts at the interval in seconds after every tick, valid or not;
             // for example 60000 ms gives 60, with Maximum set before Value to keep Value in
             // range.
             int maximum = timer1by1Email.Interval/ 1000;
             progressBar_emailRemain.Maximum = maximum;
             progressBar_emailRemain.Value = maximum;
             label_Remain.Text = Convert.ToString(maximum);
        }

        /// <summary>
        /// Mails only while a reading is strictly above its own limit: the sensor temperature
        /// against maxAlart, temp against showMaxAlert1, and temp1 against showMaxAlert2. A reading
        /// equal to its limit does not alarm. While a reading stays high, one mail goes out per
        /// tick.
        /// </summary>
        private void timerAlarmEmail_Tick(object sender, EventArgs e)
        {
            bool result = checkEmailInputInfo();
            if (result)
            {
                if ((TEMPer.vsensor.Temperature > Properties.Settings.Default.maxAlart) || 
                    (temper.temp > Properties.Settings.Default.showMaxAlert1) || 
                    (temper.temp1 > Properties.Settings.Default.showMaxAlert2))
                {
                    // Shows the counters before this send; SendMail refreshes them through Invoke
                    // when it finishes.
                    lb_allmail.Text = Convert.ToString(sent) + "/" + Convert.ToString(sent + failed);
                    ThreadEmail = new Thread(SendMail);     //使用线程以免卡界面
                    ThreadEmail.IsBackground = true;
                    ThreadEmail.Start();
                    if (Properties.Settings.Default.utils == 1)
                    {
                        label_MSG.Text = "give an alarm...";
                    }
                    else
                    {
                        label_MSG.Text = "已报警...";
                    }
                }
                else 
                {
                    if (Properties.Settings.Default.utils == 1)
                    {
                        label_MSG.Text = "not give an alarm...";
                    }
                    else
                    {
                        label_MSG.Text = "未报警...";
                    }
                }
                progressBar_emailRemain.Maximum = timerAlarmEmail.Interval/ 1000;
                progressBar_emailRemain.Value = timerAlarmEmail.Interval / 1000;
                label_Remain.Text = Convert.ToString(timerAlarmEmail.Interval / 1000);
            }
            else
            {
                timer1by1Email.Enabled = false;
                timerAlarmEmail.Enabled = false;
                checkBox_1by1.Checked = false;
                checkBox_AlarmSend.Checked = false;
                checkBox_Emailenable.Checked = false;
            }
        }

   
        /// <summary>
        /// The 2000 ms assignment is replaced by the scroll interval when the box is checked and
        /// remains as the stopped timer's interval when it is cleared. Checking disables the 1by1
        /// box and starts the alarm timer and the countdown; clearing re-enables the 1by1 box.
        /// </summary>
        private void checkBox_AlarmSend_CheckedChanged(object sender, EventArgs e)
        {
            timerAlarmEmail.Interval = 2000;
            if (checkBox_AlarmSend.Checked)
            {
                timerAlarmEmail.Interval = intervalAllMs();
                checkBox_1by1.Enabled = false;
                timerAlarmEmail.Enabled = true;
                timer_1s.Enabled = true;

                progressBar_emailRemain.Maximum = intervalAllMs()/1000;
                label_Remain.Text = Convert.ToString(intervalAllMs() / 1000);
                progressBar_emailRemain.Value = intervalAllMs()/1000;
            }
            else
            {
                checkBox_1by1.Enabled = true;
                timerAlarmEmail.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same mapping as hScrollBar2EmailTimerInterval but returns milliseconds; for
        /// example 61 gives 1 minute, so 60000. The final 0 is reached only for a value outside 1
        /// to 180, which the scroll bar's Minimum and Maximum exclude.
        /// </summary>
        private int intervalAllMs()
        {
            if (hScrollBar_EmailInterval.Value <= 60)
            {
                return hScrollBar_EmailInterval.Value * 1000;
            }
            else if (hScrollBar_EmailInterval.Value > 60 && hScrollBar_EmailInterval.Value <= 120)
            {
                return (hScrollBar_EmailInterval.Value - 60) * 1000 * 60;
            }
            else if (hScrollBar_EmailInterval.Value > 120 && hScrollBar_EmailInterval.Value <= 180)
            {
                return (hScrollBar_EmailInterval.Value - 120) * 1000 * 60 * 60;
            }
            return 0;
        }
        

        /// <summary>
        /// Once a second the countdown drops by one and stops at 0 until a send tick or a mode
        /// change resets it.
        /// </summary>
        private void timer_1s_Tick(object sender, EventArgs e)
        {

            if (progressBar_emailRemain.Value > 0)
            {
                progressBar_emailRemain.Value -= 1; 
            }
            label_Remain.Text = Convert.ToString(progressBar_emailRemain.Value);

            // Shows the send timer's interval in milliseconds, even when the alarm timer is the
            // one running.
            label_timer1by1emailInterval.Text = Convert.ToString(timer1by1Email.Interval);
        }
    }
}
