/*
 * Registers a new user through a dialog that checks each field as the user leaves it. It mails a
 * four-character code to the entered address and adds the user only when every check has passed.
 * Each Checked method sets one public bool flag and colours its message label red or green, and
 * button2_Click calls UserInfoBLL.AddUser only when all five flags are true. The login-name check
 * and the mail send each run on a background thread and reach controls through Invoke. Sent codes
 * live in the static SMail.EmailCodes dictionary, keyed by trimmed address, until timer1 empties
 * it.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ServerTestModel;
using ServerTestBLL;
using System.Text.RegularExpressions;
using ServerTest.ADL;
using Properties = TEMPerNTC.Properties;

namespace TEMPerHUM
{
    public partial class RegisterForm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// A name must start with a CJK ideograph (U+4E00 to U+9FA5) or a Latin letter, followed by
        /// 3 to 18 letters, digits, underscores or ideographs. CheckedLoginId also demands 4 to 16
        /// characters, so the effective range is 4-16. For example "ab_1" passes, while "1abc"
        /// fails on its first character.
        /// </summary>
        private string regexid = "^[\u4E00-\u9FA5A-Za-z][a-zA-Z0-9_\u4E00-\u9FA5]{3,18}$";
        /// <summary>
        /// Accepts a local part of word characters, hyphens and dots, then either a dotted domain
        /// ending in a 2-4 letter suffix or a bracketed dotted numeric form ending in 1-3 digits.
        /// </summary>
        private string strRegexEmail = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
        private int i = 0;
        private bool bl = false;
        /// <summary>
        /// These are the validity flags, one per checked field. Each Checked method first sets its
        /// flag to false and sets it to true only on success, and button2_Click registers only when
        /// all five are true.
        /// </summary>
        public bool blLoginId;
        public bool blLoginPwd;
        public bool blLoginPwds;
        public bool blEmail;
        public bool blEmailCode;
        /// <summary>
        /// Passed on as UserInfo.Gender. It is false while rdoMan is checked, which the designer
        /// makes the default, and true while rdoWman is checked.
        /// </summary>
        public bool sexbl = false;
        public RegisterForm()
        {
            InitializeComponent();
        }

        #region 验证登录名

        /// <summary>
        /// Holds the login-name checking thread, which txtRegisterID_Leave inspects to refuse a
        /// second check while one is still running.
        /// </summary>
        Thread thread;

        //验证登录名
        public void ShowLoginIdText(string msg, Color color)
        {
            // Touches lblIDMsg, so it must run on the form's thread; CheckedLoginId calls it only
            // through Invoke with a SelectLoginId delegate.
            this.lblIDMsg.Text = msg;
            this.lblIDMsg.ForeColor = color;
        }

        public delegate void SelectLoginId(string msg, Color color);//更新提示信息的委托类型

        /// <summary>
        /// Checks in this order: empty, length 4-16, the regexid pattern, then whether UserInfoBLL
        /// already knows the name. Only a name that passes every step and is not found sets
        /// blLoginId, and every outcome is shown through Invoke. The utils setting equal to 0 picks
        /// the Chinese messages and any other value the English ones, as elsewhere in this form.
        /// </summary>
        public void CheckedLoginId()
        {
            // Cleared before the 300 ms wait, so the flag reads false for the whole time a check
            // is in progress.
            blLoginId = false;
            Thread.Sleep(300);
            //检查线程是否可用
            SelectLoginId ld = new SelectLoginId(ShowLoginIdText);//实例化委托实例

            // If the box has no window handle, the thread ends itself before reading the box or
            // invoking onto the form.
            if (!this.txtRegisterID.IsHandleCreated)
            {
                this.thread.Abort();//如果线程不可用则结束线程
            }
            string loginname = "";
            try
            {
                // The text is trimmed, so "  abcd " is judged as the 4-character name "abcd".
                loginname= this.txtRegisterID.Text.Trim();
            }
            catch (Exception)
            {
                this.thread.Abort();
            }

            if (loginname == null || loginname == "")//为空
            {
                if (Properties.Settings.Default.utils == 0)
                {
                    this.Invoke(ld, new object[] { "*请输入用户名!", Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                }
                else
                {
                    this.Invoke(ld, new object[] { "*Please enter your login id!", Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                }

            }
            else if (loginname.Length >= 4 && loginname.Length <= 16)
            {
                bool bl = Regex.IsMatch(loginname, regexid);
                if (bl)
                {
                    try
                    {
                        // A non-null result means the name is already registered. Any exception
                        // from the lookup goes to the catch below and leaves blLoginId false.
                        UserInfo user = UserInfoBLL.GetUserByLoginID(loginname);
                        if (user != null)
                        {
                            if (Properties.Settings.Default.utils == 0)
                            {
                                this.Invoke(ld, new object[] { "*用户名已存在!", Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                            }
                            else
                            {
                                this.Invoke(ld, new object[] { "*Login id already exists", Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                            }

                        }
                        else
                        {
                            // Only this branch, a well-formed name that the lookup did not find,
                            // marks the login name valid.
                            blLoginId = true;
                            this.Invoke(ld, new object[] { "✔",Color.Green});//在委托对应的线程上执行委托实例实现的逻辑
                        }
                    }
                    catch (Exception)
                    {
                        string errormsgs="";
                        if (Properties.Settings.Default.utils == 0)
                        {
                            errormsgs="*检测用户名是否存在失败,\n请检查网络!";
                        }
                        else
                        {
                            errormsgs="*Detect whether the user name exists failed,\n" +
                                      "Please check your network!";
                        }
                        this.Invoke(ld, new object[] { errormsgs, Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                    }

                }
                else
                {
                    if (Properties.Settings.Default.utils == 0)
                    {
                        this.Invoke(ld, new object[] { "*只能由字母、数字、下划线和中文组成\n以中文或字母开头", Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                    }
                    else
                    {
                        this.Invoke(ld, new object[] { "*Only by letters, numbers, underline and\n Chinese composition In Chinese or Letters Lyric ", Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                    }

                }

            }
            else
            {
                if (Properties.Settings.Default.utils == 0)
                {
                    this.Invoke(ld, new object[] { "*请输入长度为4-16的字符", Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                }
                else
                {
                    this.Invoke(ld, new object[] { "*Please input the length 4-16 of the login name", Color.Red });//在委托对应的线程上执行委托实例实现的逻辑
                }

            }


        }
        #endregion

        #region 验证密码
        /// <summary>
        /// Length is checked on the untrimmed text, 6 to 12 characters inclusive, so 5 characters
        /// fail and 12 pass. A valid password also re-runs CheckedLoginPwds, so a confirmation
        /// typed earlier is judged again against the new password.
        /// </summary>
        public bool CheckedLoginPwd()
        {
            blLoginPwd = false;
            string loginpwd = this.txtRegisterPwd.Text;
            if (loginpwd == null || loginpwd == "")
            {
                if (Properties.Settings.Default.utils == 0)
                    this.lblPwdMsg.Text = "*请输入密码";
                else
                    this.lblPwdMsg.Text = "*Please enter a password";
                this.lblPwdMsg.ForeColor = Color.Red;
            }
            else if (loginpwd.Length >= 6 && loginpwd.Length <= 12)
            {
                this.lblPwdMsg.Text = "✔";
                this.lblPwdMsg.ForeColor = Color.Green;
                blLoginPwd = true;
                CheckedLoginPwds();
            }
            else
            {
                if (Properties.Settings.Default.utils == 0)
                    this.lblPwdMsg.Text = "*密码长度为6-12";
                else
                    this.lblPwdMsg.Text = "*Password length of 6-12 characters";
                this.lblPwdMsg.ForeColor = Color.Red;
            }
            return blLoginPwd;
        }
        #endregion

        #region 验证确认密码
        /// <summary>
        /// Both boxes are trimmed before comparing, so "abc123 " confirms "abc123". No length rule
        /// applies here; only equality with the password box matters.
        /// </summary>
        public bool CheckedLoginPwds()
        {
            blLoginPwds = false;
            string loginpwds = this.txtRegisterPwds.Text.Trim();
            if (loginpwds == null || loginpwds == "")
            {
                if (Properties.Settings.Default.utils == 0)
                    this.lblPwdsMsg.Text = "*请输入确认密码";
                else
                    this.lblPwdsMsg.Text = "*Please enter the confirmation password";
                this.lblPwdsMsg.ForeColor = Color.Red;
            }
            else if (loginpwds.Equals(this.txtRegisterPwd.Text.Trim()))
            {
                this.lblPwdsMsg.Text = "✔";
                this.lblPwdsMsg.ForeColor = Color.Green;
                blLoginPwds = true;
            }
            else
            {
                if (Properties.Settings.Default.utils == 0)
                    this.lblPwdsMsg.Text = "*两次密码输入不一致";
                else
                    this.lblPwdsMsg.Text = "*Inconsistent with the original password input";
                this.lblPwdsMsg.ForeColor = Color.Red;
            }
            return blLoginPwds;
        }
        #endregion

        #region 验证邮箱
        /// <summary>
        /// Checks the trimmed address against strRegexEmail. Only a true blEmail lets button1_Click
        /// start a send.
        /// </summary>
        public bool CheckedEmail()
        {
            blEmail = false;
            string RegisterEmail = this.txtRegisterEmail.Text.Trim();
            if (RegisterEmail == null || RegisterEmail == "")
            {
                if (Properties.Settings.Default.utils == 0)
                    this.lblEmialMsg.Text = "*请输入邮箱";
                else
                    this.lblEmialMsg.Text = "*Please enter the mailbox";
                this.lblEmialMsg.ForeColor = Color.Red;
            }
            else if (Regex.IsMatch(RegisterEmail, strRegexEmail))
            {
                this.lblEmialMsg.Text = "✔";
                this.lblEmialMsg.ForeColor = Color.Green;
                blEmail = true;
                // A code already typed is checked again, against the address as it is now.
                if (this.txtRegisterEmailCode.Text.Trim() != "")
                    CheckedEmailCode();
            }
            else
            {
                if (Properties.Settings.Default.utils == 0)
                    this.lblEmialMsg.Text = "*请输入合法的邮箱地址";
                else
                    this.lblEmialMsg.Text = "*Please enter a valid\n E-mail address";
                this.lblEmialMsg.ForeColor = Color.Red;
            }
            return blEmail;
        }
        #endregion

        #region 验证邮箱代码
        /// <summary>
        /// Compares the trimmed code with the code stored under the current trimmed address in
        /// SMail.EmailCodes. If that address has no entry, the code is rejected as unsent or
        /// expired. That happens when no code was sent, the address was edited after sending, or
        /// the dictionary was cleared by timer1_Tick, a successful registration or closing the
        /// form.
        /// </summary>
        public bool CheckedEmailCode()
        {
            blEmailCode = false;
            string RegisterEmailCode = this.txtRegisterEmailCode.Text.Trim();
            if (RegisterEmailCode == "" || RegisterEmailCode == null)
            {
                if (Properties.Settings.Default.utils == 0)
                    this.lblEmailCodeMsg.Text = "*请输入邮箱注册代码";
                else
                    this.lblEmailCodeMsg.Text = "*Please enter the mailbox registration code";
                this.lblEmailCodeMsg.ForeColor = Color.Red;
            }
            else
            {
                if (SMail.EmailCodes.ContainsKey(this.txtRegisterEmail.Text.Trim()))
                {
                    string emailcode = SMail.EmailCodes[this.txtRegisterEmail.Text.Trim()];  
                    // string.Equals is ordinal and case-sensitive, so "ab7G" does not match a
                    // stored "AB7G".
                    if (RegisterEmailCode.Equals(emailcode))
                    {
                        this.lblEmailCodeMsg.Text = "✔";
                        this.lblEmailCodeMsg.ForeColor = Color.Green;
                        blEmailCode = true;
                    }
                    else
                    {
                        if (Properties.Settings.Default.utils == 0)
                            this.lblEmailCodeMsg.Text = "*邮箱验证码错误！";
                        else
                            this.lblEmailCodeMsg.Text = "*E-mail verification code error";
                        this.lblEmailCodeMsg.ForeColor = Color.Red;
                    }
                }
                else
                {
                    if (Properties.Settings.Default.utils == 0)
                        this.lblEmailCodeMsg.Text = "*填写的邮箱未发送注册代码或已过期！";
                    else
                        this.lblEmailCodeMsg.Text = "*The mailbox filled unsent registered code or has expired";
                    this.lblEmailCodeMsg.ForeColor = Color.Red;
                }
                
            }
            return blEmailCode;
        }
        #endregion

    
        /// <summary>
        /// Only one login-name check runs at a time. Leaving the box while a check is still running
        /// starts no new check, so that edit is checked only on the next Leave. A finished
        /// background thread may report Background as well as Stopped, so only the Stopped bit is
        /// tested.
        /// </summary>
        private void txtRegisterID_Leave(object sender, EventArgs e)//验证登录名
        {
            //新线程异步检测登录名
            if (thread == null || (thread.ThreadState & ThreadState.Stopped) == ThreadState.Stopped)//如果线程为空或停止了
            {
                thread = new Thread(CheckedLoginId);
                thread.IsBackground = true;
                thread.Start();//创建一个线程
            }
        }

        private void txtRegisterPwd_Leave(object sender, EventArgs e)//验证密码
        {
            CheckedLoginPwd();
        }

        private void txtRegisterPwds_Leave(object sender, EventArgs e)//验证确认密码
        {
            CheckedLoginPwds();//是否相同判断
        }

        private void txtRegisterEmail_Leave(object sender, EventArgs e)//验证邮箱
        {
            CheckedEmail();
        }

        #region 更改控件的属性
        /// <summary>
        /// SendEmailCode runs off the UI thread and uses this delegate and its target to re-enable
        /// button1 through Invoke.
        /// </summary>
        public delegate void ChangeBtnEnable(Control control,bool bl);
        public void ChangeEnable(Control control, bool bl)
        {
            control.Enabled = bl;
        }

        #endregion

        #region 更改Timer的状态
        /// <summary>
        /// Enables timer1 on the form's thread; SendEmailCode reaches it through Invoke because it
        /// runs on a background thread.
        /// </summary>
        public delegate void StartTimer();
        public void ChangeTimerEnabled()
        {
            //启动计时
            timer1.Enabled = true;
        }

        #endregion

        #region 发送邮箱代码

        /// <summary>
        /// A new instance is created and stored here on each send.
        /// </summary>
        SMail smail;
        /// <summary>
        /// Runs on the thread started by button1_Click. It makes a code, builds an HTML body in the
        /// language chosen by the utils setting and sends it. Only when SendMails reports success
        /// is the code stored under the trimmed address, replacing any earlier code for that
        /// address. Whatever the outcome of SendMails, button1 is re-enabled through Invoke at the
        /// end.
        /// </summary>
        public void SendEmailCode()
        {
            // The account's password is the RegisterMailPassword setting of the program's config file.
            smail = new SMail("mail.obtafen.example", "test11@obtafen.example", ConfigurationManager.AppSettings["RegisterMailPassword"]);
            string title = "";
            if (Properties.Settings.Default.utils == 0)
                title = "欢迎注册ObtaFen温度采集系列系统";
            else
                title = "The Welcome Registration ObtaFen temperature acquisition Series";
            string msgcontain = "";
            // The code is made before sending but stored only after a successful send, so a failed
            // send leaves any earlier code for this address in place.
            string emailcode = GetEmailCode();
            if (Properties.Settings.Default.utils == 0)
            {
                msgcontain = msgcontain + "<div align='center'>尊敬的用户：<br/>您的邮箱注册代码为：" + emailcode;
                msgcontain += "<br/>本邮件由ObtaFen温度采集系列系统自动发出，请勿直接回复！";
                msgcontain += "<br/>公司网站:http://www.obtafen.example</div>";
            }
            else
            {
                msgcontain = msgcontain + "<div align='center'>Dear user:<br/> your mailbox registration code:" + emailcode;
                msgcontain += "<br/>The the Mail Series system temperature acquisition by ObtaFen automatically issued, do not reply directly!";
                msgcontain += "<br/>Company Website:http://www.obtafen.example</div>";
            }
            // Passed to SetmsgUn in this order: sender account, recipient from the email box,
            // subject, a fixed name string, an empty field and the HTML body.
            string[] strValue = {"test11@obtafen.example", this.txtRegisterEmail.Text.Trim(),
                              title, "ObtaFen",
                              "",
                               msgcontain};
            smail.SetmsgUn(strValue);
            smail.Login();
            bool blSend = smail.SendMails();
            if (blSend)
            {
                bool blContain = SMail.EmailCodes.ContainsKey(this.txtRegisterEmail.Text.Trim());

                if (blContain)
                {
                    SMail.EmailCodes[this.txtRegisterEmail.Text.Trim()] = emailcode;
                }
                else
                {
                   SMail.EmailCodes.Add(this.txtRegisterEmail.Text.Trim(), emailcode);
                }

                // The timer is enabled only if it is not already running, so a later send does not
                // restart the countdown. With the designer's 600000 ms interval, all stored codes
                // are cleared 10 minutes after the first send, including codes sent later.
                if (!this.timer1.Enabled)
                {
                    StartTimer ldstart = new StartTimer(ChangeTimerEnabled);
                    // Skipped when the form has no handle, since Invoke needs one; the timer then
                    // stays off.
                    if (this.IsHandleCreated) this.Invoke(ldstart);
                }

                if (Properties.Settings.Default.utils == 0)
                    MessageBox.Show("邮件已发出，注意及时查收!过期时间10分钟");
                else
                    MessageBox.Show("The message has been sent, pay attention to timely check the expiration time of 10 minutes");

            }
            else
            {
                if (Properties.Settings.Default.utils == 0)
                    MessageBox.Show("邮件发送失败，请检查邮箱是否正确");
                else
                    MessageBox.Show("Send an e-mail, check the mailbox is correct");
            }

            ChangeBtnEnable ld = new ChangeBtnEnable(ChangeEnable);
            if (this.IsHandleCreated)
                this.Invoke(ld, new object[] {button1,true});
            
        }

        #endregion

        #region 查询邮箱代码
        /// <summary>
        /// Builds a four-character code from a 40-entry character table, using a cryptographic
        /// random source for each pick.
        /// </summary>
        public string GetEmailCode()
        {
            string str = "";
            string[] contain ={ "a", "7", "8", "9", "1", "b", "c", "d", "f", "G", "E", "H", "I", "j", "k", "l", "m", "n","o","p","Q","R","s","Y","Z","U",
                                "1","2","3","4","5","6","A","B","O","0","F","F","0","O"};
            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < 4; i++)//选择4次逻辑
                {
                    random.GetBytes(buffer);
                    // The 4 bytes are read as a uint and reduced modulo 40. For example, a value
                    // of 85 gives 85 % 40 = 5, which picks the entry "b".
                    int j = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)contain.Length);//任意获取0-39的数据返回给j
                    str = str + contain[j];//将数组中反回的东西和str创建新字符串
                }
            }
            return str;

        }
        #endregion


        #region 清除文本框的值
        /// <summary>
        /// Empties the seven text boxes only. The message labels keep their last text and the flags
        /// are left as they are; button3_Click resets the flags itself.
        /// </summary>
        public void ClearText()
        {
            this.txtRegisterCompanyName.Clear();
            this.txtRegisterEmail.Clear();
            this.txtRegisterEmailCode.Clear();
            this.txtRegisterID.Clear();
            this.txtRegisterName.Clear();
            this.txtRegisterPwd.Clear();
            this.txtRegisterPwds.Clear();
        }

        #endregion
        private void RegisterForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A send needs a valid address. button1 stays disabled until SendEmailCode re-enables it,
        /// which prevents a second send thread from starting while one is running.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (blEmail)
            {
                this.button1.Enabled = false;
                Thread thread = new Thread(SendEmailCode);
                thread.IsBackground = true;
                thread.Start();
            }
            else
            {
                if (Properties.Settings.Default.utils == 0)
                    MessageBox.Show("请输入合法的邮箱！");
                else
                    MessageBox.Show("Please enter a valid E-mail!");
            }
           
        }

        private void txtRegisterEmailCode_Leave(object sender, EventArgs e)//验证邮箱代码
        {
            CheckedEmailCode();
        }

        /// <summary>
        /// Clears every stored code, not just one address's, and then stops itself. It also forces
        /// blEmailCode to false, so registering needs a newly sent code.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)//邮箱验证代码过期
        {
            SMail.EmailCodes.Clear();
            timer1.Enabled = false;
            if (Properties.Settings.Default.utils == 0)
                this.lblEmailCodeMsg.Text = "*发送的邮箱验证代码已过期！";
            else
                this.lblEmailCodeMsg.Text = "*The send mailbox authentication code has expired!";
            this.lblEmailCodeMsg.ForeColor = Color.Red;
            this.blEmailCode = false;
            if (Properties.Settings.Default.utils == 0)
                MessageBox.Show("发送的邮箱验证代码已过期,请重新发送！");
            else
                MessageBox.Show("The send mailbox validation code has expired, please re-send");
        }

        private void button2_Click(object sender, EventArgs e)//确认注册
        {
            // The flags record the outcome of each field's last check, and all five must be true.
            if (this.blLoginId && this.blLoginPwd && this.blLoginPwds && this.blEmail && this.blEmailCode)
            {
                UserInfo user = new UserInfo();
                user.LoginID=this.txtRegisterID.Text.Trim();
                user.LoginPwd=this.txtRegisterPwd.Text.Trim();
                user.UserName=this.txtRegisterName.Text.Trim();
                user.Gender=this.sexbl;
                user.Email=this.txtRegisterEmail.Text.Trim();
                user.CompanyName=this.txtRegisterCompanyName.Text.Trim();
                try
                {
                    // The new user gets the role found by this fixed role name. The role lookup
                    // and AddUser share the catch below, which reports any exception as a
                    // connection failure.
                    RoleInfo role = RoleInfoBLL.GetRoleInfoByRoleName("会员");
                    user.UserRole = role;
                    int num = UserInfoBLL.AddUser(user);
                    // The return value is treated as a count: above zero means success, and zero
                    // or less shows the failure message.
                    if (num > 0)
                    {
                        SMail.EmailCodes.Clear();
                        this.timer1.Enabled = false;
                        // Reuses the reset handler to clear the boxes and all five flags; it is
                        // passed a null sender, which the handler does not use.
                        button3_Click(null, EventArgs.Empty);//清空信息
                        if (Properties.Settings.Default.utils == 0)
                            MessageBox.Show("注册成功！");
                        else
                            MessageBox.Show("Registration is successful!");
                    }
                    else
                    {
                        if (Properties.Settings.Default.utils == 0)
                            MessageBox.Show("系统繁忙注册失败！");
                        else
                            MessageBox.Show("System is busy registration failed！");
                    }
                }
                catch (Exception)
                {
                    if (Properties.Settings.Default.utils == 0)
                    {
                        MessageBox.Show("连接服务器失败，请检查网络!");
                    }
                    else
                    {
                        MessageBox.Show("Failed to connect to the server, check the network!");
                    }

                }

            }
            else
            {
                // Failed fields are re-checked from last to first in form order, and each takes
                // focus in turn, so focus ends on the earliest failing field. For example, if both
                // the password and the email fail, the email box is focused first and the password
                // box last.
                if (!blEmailCode)
                {
                    CheckedEmailCode();
                    this.txtRegisterEmailCode.Focus();
                    this.txtRegisterEmailCode.SelectAll();
                }
                if (!blEmail)
                {
                    CheckedEmail();
                    this.txtRegisterEmail.Focus();
                    this.txtRegisterEmail.SelectAll();
                }
                if (!blLoginPwds)
                {
                    CheckedLoginPwds();
                    this.txtRegisterPwds.Focus();
                    this.txtRegisterPwds.SelectAll();
                }
                if (!blLoginPwd)
                {
                    CheckedLoginPwd();
                    this.txtRegisterPwd.Focus();
                    this.txtRegisterPwd.SelectAll();
                }
                if (!blLoginId)
                {
                    // Called here on the UI thread, so its 300 ms wait blocks the form and its
                    // Invoke calls run the delegate directly.
                    CheckedLoginId();
                    this.txtRegisterID.Focus();
                    this.txtRegisterID.SelectAll();
                }
                
            }
        }

        private void rdoMan_CheckedChanged(object sender, EventArgs e)//男
        {
            if (this.rdoMan.Checked)
            {
                this.sexbl = false;
            }
        }

        private void rdoWman_CheckedChanged(object sender, EventArgs e)//女
        {
            if (this.rdoWman.Checked)
            {
                this.sexbl = true;
            }
        }

        /// <summary>
        /// The flags are cleared with the boxes, so the emptied fields have to be checked again
        /// before a registration.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)//重置
        {
            ClearText();
            this.blLoginId = false;
            this.blLoginPwd = false;
            this.blLoginPwds = false;
            this.blEmail = false;
            this.blEmailCode = false;
        }

        /// <summary>
        /// The stored codes are held in the static SMail.EmailCodes, not per form, so they are
        /// cleared on closing to keep them from outliving this dialog.
        /// </summary>
        private void RegisterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SMail.EmailCodes.Clear();
        }
    }
}
