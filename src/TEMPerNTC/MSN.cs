/*
 * Logs a DotMSN account in from a worker thread, shows login progress, fills a contact tree and
 * answers chat messages with temperature readings. A login starts from btnMSNLoad_Click, or from
 * msnautologin when the form loads. Either one checks that the machine is online, swaps the input
 * boxes for a loading picture and runs StartMSN asynchronously. StartMSN connects while a ticker
 * thread posts elapsed seconds, then asks for the contact list. Worker threads change the UI only
 * through BeginInvoke. The messenger field is shared by all handlers, and temper must be assigned
 * before chat requests arrive.
 */
using System;
using System.Windows.Forms;
using DotMSN;
using System.Threading;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace TEMPerNTC
{
    public partial class MSN : Form
    {

        public MSN()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used with Delegate.BeginInvoke so StartMSN runs on a thread-pool thread and the blocking
        /// Connect call does not freeze the UI thread.
        /// </summary>
        private delegate void MSNLoad();
        /// <summary>
        /// Supplies the outer sensor values for chat replies; it is read without a null check.
        /// </summary>
        public TEMPer temper;
        /// <summary>
        /// The wininet call returns true when a network connection is reported; the flag argument
        /// receives connection-type bits that this code ignores.
        /// </summary>
        [DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);

        /// <summary>
        /// These delegate types let worker threads marshal UI updates onto the form's thread
        /// through BeginInvoke.
        /// </summary>
        delegate void ShowLoadString(string Svalue);
        delegate void ShowLoadString2(string Svalue);
        delegate void ShowOnlinepic();
        delegate void ShowOffline();
        delegate void addtree(string Sroot, string SdelChild, string SaddChild);
        //登录MSN
        private void StartMSN()
        {
            // Declared outside the try so the catch block can stop the ticker if Connect throws.
            Thread thr1 = null;
            messenger = new Messenger();
            try
            {

                if (!messenger.Connected)
                {
                    // The handlers are attached before Connect so the list synchronization and any
                    // incoming conversations are not missed.
                    messenger.SynchronizationCompleted += new Messenger.SynchronizationCompletedHandler(messenger_SynchronizationCompleted);
                    messenger.ConversationCreated += new Messenger.ConversationCreatedHandler(messenger_ConversationCreated);
                    //登录等待提示
                    thr1 = new Thread(new ThreadStart(LoadTimeTipsFun));
                    // The ticker posts "n     Loading......" once a second until it is aborted
                    // below.
                    thr1.Start();
                    // Blocks this worker thread until the login finishes; a failed login throws
                    // and control jumps to the catch.
                    messenger.Connect(this.MSNname.Text, this.MSNpassword.Text);
                    // Stops the ticker once the connection has succeeded.
                    thr1.Abort();
                    //登錄成功，顯示在線狀態
                    ShowLoadString p1 = new ShowLoadString(ShowLoadingStringTips);
                    this.BeginInvoke(p1, new object[] { MSNname.Text + " is OnLine." });
                    // Requests the contact list; when it finishes,
                    // messenger_SynchronizationCompleted runs.
                    messenger.SynchronizeList();
                }
            }
            catch (Exception e)
            {
                //登錄失敗！用戶名或密碼錯誤
                ShowLoadString p = new ShowLoadString(ShowLoadingStringTips);
                // Clears the status text and then restores the offline pictures and input boxes,
                // in that order, on the UI thread.
                this.BeginInvoke(p, new object[] { "" });
                this.BeginInvoke(new ShowOffline(this.ShowOfflinepic));
                // A utils setting of 1 selects English text and any other value selects Chinese,
                // as in every message in this form.
                if (Properties.Settings.Default.utils == 1)
                {
                    MessageBox.Show("Login failed. Please login again.");
                }
                else
                {
                    MessageBox.Show("登录失败，请重新登录。");
                }
                // thr1 is still null when the exception came before the ticker was created.
                if (thr1 != null)
                {
                    thr1.Abort();
                }
            }
        }
        //联系人
        void messenger_ConversationCreated(Messenger sender, ConversationEventArgs e)
        {
            // Every new conversation gets its own join and message handlers.
            e.Conversation.ContactJoin += new Conversation.ContactJoinHandler(Conversation_ContactJoin);
            e.Conversation.MessageReceived += new Conversation.MessageReceivedHandler(Conversation_MessageReceived);
        }
        void Conversation_MessageReceived(Conversation sender, MessageEventArgs e)
        {
            // Only the exact text "1" is a request; "1 " or " 1" gets the usage hint.
            if (e.Message.Text != "1")
            {
                sender.SendMessage("view realtime temperature please send  1 ");
            }
            else
            {
                // TEMPer.vsensor is static; null means no device is reading yet.
                if (TEMPer.vsensor == null)
                {
                    if (Properties.Settings.Default.utils == 1)
                    {
                        sender.SendMessage("Can't find divice or not begin to read temperature,please check device.");
                    }
                    else
                    {
                        sender.SendMessage("获取不到数据，请检查设备。");
                    }
                }
                else
                {
                    // Every value is formatted with "F2", so 23.456 becomes "23.46".
                    string stemptext = "Inner TEMP" + "\nTemp:\t" + TEMPer.vsensor.Temperature.ToString("F2")
                    + "\nMax:\t" + TEMPer.vsensor.TempMax.ToString("F2") + "\nMin:\t" + TEMPer.vsensor.TempMin.ToString("F2")
                    + "\nAVG:\t" + TEMPer.vsensor.TempAvg.ToString("F2");
                    stemptext += "\nOuter TEMP A" + "\ntemp:\t" + temper.temp.ToString("F2")
                    + "\nMax:\t" + temper.maxtemp.ToString("F2") + "\nMin:\t" + temper.mintemp.ToString("F2")
                    + "\nAVG:\t" + temper.avgtemp.ToString("F2");
                    // The second outer sensor block is left out when fversion contains
                    // "TEMPerNTCM12".
                    if (!Properties.Settings.Default.fversion.Contains("TEMPerNTCM12"))
                    {
                        stemptext += "\nOuter TEMP B" + "\nTemp:\t" + temper.temp1.ToString("F2")
                        + "\nMax:\t" + temper.maxtemp1.ToString("F2") + "\nMin:\t" + temper.mintemp1.ToString("F2")
                        + "\nAVG:\t" + temper.avgtemp1.ToString("F2");
                    }
                    sender.SendMessage(stemptext);
                }
            }
        }
        void Conversation_ContactJoin(Conversation sender, ContactEventArgs e)
        {
            if (Properties.Settings.Default.utils == 1)
            {
                sender.SendMessage("Real-time temperature, send \"1\" .");
            }
            else
            {
                sender.SendMessage("实时温度发送 1。");
            }
        }

        //////登录完成
        void messenger_SynchronizationCompleted(Messenger sender, EventArgs e)
        {
            // The account goes online only after the contact list is synchronized.
            messenger.Owner.Status = MSNStatus.Online;
            this.BeginInvoke(new ShowOnlinepic(this.OnlinePicShow));
            // Posts one UI call per contact; addAllContactor ignores the first two arguments and
            // appends the name under the root node.
            foreach (Contact user in messenger.AllList)
            {
                addtree owntree = new addtree(addAllContactor);
                this.BeginInvoke(owntree, new object[] { "allcontactor", "null", user.Name });
            }
        }

        ////МSN登陆事件
        private void btnMSNLoad_Click(object sender, EventArgs e)
        {
            try
            {
                //保存到配置文件
                Properties.Settings.Default.MSNname = MSNname.Text;
                Properties.Settings.Default.Save();
                int flag = 0;

                if (InternetGetConnectedState(ref flag, 0) == true)
                {
                    // The name must contain "@" and the password needs at least 6 characters, so a
                    // 5-character password is refused.
                    if (MSNname.Text.Contains("@") && MSNpassword.Text.Length > 5)
                    {
                        messenger = new Messenger();
                        MSNname.Hide();
                        MSNpassword.Hide();
                        picMSNOffline.Hide();
                        picMSNOnline.Hide();
                        picMSNLoading.Show();
                        MSNLoad msnloader = new MSNLoad(StartMSN);
                        // The click returns immediately; EndInvoke is never called, so StartMSN
                        // reports its own failures.
                        msnloader.BeginInvoke(null, null);
                    }
                    else
                    {
                        if (Properties.Settings.Default.utils == 1)
                        {
                            MessageBox.Show("User name or password is invalid, please enter again.");
                        }
                        else
                        {
                            MessageBox.Show("用户名或者密码无效，请重新输入");
                        }
                    }
                }
                else
                {
                    if (Properties.Settings.Default.utils == 1)
                    {
                        MessageBox.Show("Network connection abnormalities, please check.");
                    }
                    else
                    {
                        MessageBox.Show("网络连接异常，请检查。");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        ///MSN注销
        private void btn_MSNlogout_Click(object sender, EventArgs e)
        {
            // Only a live connection is set offline and closed, the inputs are restored and the
            // contacts are removed.
            if (messenger.Connected == true)
            {
                messenger.Owner.Status = DotMSN.MSNStatus.Offline;
                messenger.CloseConnection();
                picMSNOnline.Hide();
                picMSNOffline.Show();
                MSNname.Show();
                MSNpassword.Show();
                // Clears only the children of the root node, which stays in place for the next
                // login.
                if (tVContactor.Nodes[0].Nodes.Count != 0)
                {
                    tVContactor.Nodes[0].Nodes.Clear(); //删除所有列表
                }
            }
            // These run whether or not a connection existed, bringing back the login panel.
            this.panel_login.Visible = true;
            this.lb_hellomsnloading.Visible = false;
            this.s.Visible = false;
        }
        /// <summary>
        /// 登陆成功在线图片显示
        /// </summary>
        private void OnlinePicShow()
        {
            picMSNLoading.Hide();
            picMSNOnline.Show();
        }
        /// <summary>
        /// 联系人
        /// </summary>
        /// <param name="Sroot">根节点名</param>
        /// <param name="SdelChild">删节点</param>
        /// <param name="SaddChild">增加节点</param>
        private void addAllContactor(string Sroot, string SdelChild, string SaddChild)
        {
            //隐藏MSN在线提示标志
            if (tVContactor.Nodes[0].Nodes.Count != 0)
            {
                // Removes the placeholder child, "null" or "空", before the first real contact;
                // later calls find a real name first and keep it.
                if (tVContactor.Nodes[0].Nodes[0].Text == "null" || tVContactor.Nodes[0].Nodes[0].Text == "空")
                {
                    tVContactor.Nodes[0].Nodes.RemoveAt(0);
                }
            }
            // Names are appended without a duplicate check.
            tVContactor.Nodes[0].Nodes.Add(SaddChild);
        }
        //登录失败显示离线状态
        private void ShowOfflinepic()
        {
            picMSNLoading.Hide();
            picMSNOnline.Hide();
            picMSNOffline.Show();
            MSNname.Show();
            MSNpassword.Show();
            lloadTimeTips.Hide();
        }

        //登录等待时间显示刷新
        private void LoadTimeTipsFun()
        {
            string stipstring = "";
            int count = 1;
            // Loops until StartMSN aborts the thread; count shows the seconds elapsed: 1, 2, 3 and
            // so on.
            while (true)
            {
                stipstring = count + "     Loading......";
                ShowLoadString2 p = new ShowLoadString2(ShowLoadingStringTips);
                this.BeginInvoke(p, new object[] { stipstring });
                count++;
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Each call hides the login panel and shows the status label, so loading ticks and the
        /// online message share one label.
        /// </summary>
        private void ShowLoadingStringTips(string Svalue)
        {
            this.panel_login.Visible = false;
            this.lb_hellomsnloading.Visible = true;
            this.s.Visible = true;
            this.lb_hellomsnloading.Text = Svalue;
        }
        private void ShowLoadingStringTips2(string Svalue)
        {
            btnMSNLoad.Enabled = false;
            lloadTimeTips.Text = Svalue;
        }

        //自动登录
        private void checkBox_msnAutoLogin_Click(object sender, EventArgs e)
        {
            if (checkBox_msnAutoLogin.Checked)
            {
                // Checking the box stores the name and the password, encrypted for the current
                // user; unchecking clears only the password.
                TEMPerNTC.Properties.Settings.Default.MSNAutoLogin = true;
                TEMPerNTC.Properties.Settings.Default.MSNname = MSNname.Text;
                // Base64 turns the encrypted bytes into a string the setting can hold; only the
                // same Windows user can decrypt them.
                TEMPerNTC.Properties.Settings.Default.MSNpassword = Convert.ToBase64String(ProtectedData.Protect(
                    Encoding.UTF8.GetBytes(MSNpassword.Text), null, DataProtectionScope.CurrentUser));
                TEMPerNTC.Properties.Settings.Default.Save();
            }
            else
            {
                TEMPerNTC.Properties.Settings.Default.MSNAutoLogin = false;
                // Unchecking keeps the saved MSNname.
                TEMPerNTC.Properties.Settings.Default.MSNpassword = "";
                TEMPerNTC.Properties.Settings.Default.Save();
            }
        }
        private void msnautologin()
        {
            MSNname.Text = Properties.Settings.Default.MSNname;
            MSNpassword.Text = Properties.Settings.Default.MSNpassword;
            try
            {
                // Decryption fails for empty, unencrypted or other-user data, and the raw text is
                // then kept.
                MSNpassword.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(
                    Convert.FromBase64String(MSNpassword.Text), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                // An empty password, or one saved unencrypted before, stays as it is.
            }
            checkBox_msnAutoLogin.Checked = Properties.Settings.Default.MSNAutoLogin;
            if (Properties.Settings.Default.MSNAutoLogin)
            {
                try
                {
                    int flag = 0;
                    // Unlike the button path, auto-login skips the name and password checks, and
                    // it quietly stays on the login form when offline.
                    if (InternetGetConnectedState(ref flag, 0) == true)
                    {
                        messenger = new Messenger();
                        MSNname.Hide();
                        MSNpassword.Hide();
                        picMSNOffline.Hide();
                        picMSNOnline.Hide();
                        picMSNLoading.Show();
                        MSNLoad msnloader = new MSNLoad(StartMSN);
                        msnloader.BeginInvoke(null, null);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions here are swallowed and no message is shown.
                    ex.Message.ToString();
                }
            }
        }
        /// <summary>
        /// Shared between UI handlers and the worker thread and replaced at each login attempt.
        /// </summary>
        private Messenger messenger = null;

        private void MSN_Load(object sender, EventArgs e)
        {
            // The logout button, status label and the online and loading pictures stay hidden until a
            // login attempt starts.
            this.s.Visible = false;
            this.lb_hellomsnloading.Visible = false;
            this.picMSNOnline.Visible = false;
            this.picMSNLoading.Visible = false;
            // Auto-login runs only after the status controls are hidden.
            this.msnautologin();
        }

        private void MSN_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close only hides the form, so the instance and any live connection
            // stay in use.
            Hide();
            e.Cancel = true;
        }
    }
}
