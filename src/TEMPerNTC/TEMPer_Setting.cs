/*
 * Settings window for the temperature logger. loadSetting copies values from
 * Properties.Settings.Default and from the main TEMPer window (temper2) into the controls. Button
 * clicks and radio or check changes check the edits and write them back with Settings.Save. Alarm
 * limits are stored in Celsius and shown in Fahrenheit when the isCF setting is false. Calibration
 * offsets are range-checked, packed into a report and sent to a USB HID device through RDing; the
 * saved values change only when the device replies as expected. temper2 must be set before the
 * form loads, and the languageLoading and isLoad flags separate events raised while loading from
 * changes made by the user.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Microsoft.Win32;
using System.Windows.Forms;
using TEMPerNTC.ClassModle;
using System.Diagnostics;

namespace TEMPerNTC
{
    public partial class TEMPer_Setting : Form
    {
        /// <summary>
        /// Each check compares judgeNumber's result with 0 to accept a field, and with 1 only to
        /// choose which error message to show.
        /// </summary>
        RDingHelp helps = new RDingHelp();
        /// <summary>
        /// Main window this form reads from and writes back to. The caller must assign it before
        /// Load, because loadSetting, calibration, ClearCurve and both language handlers use it
        /// without a null check.
        /// </summary>
        public TEMPer temper2 = null;
        private int languageLoading = 0;
        /// <summary>
        /// Read once, when the form is built; after that only btn_selectFileName_Click changes it.
        /// </summary>
        private String sFolder = Properties.Settings.Default.sPath;
        /// <summary>
        /// Overwritten by the file-type radio handlers, and written back to the filetype setting
        /// only when btn_savefilenumber_Click saves.
        /// </summary>
        private String fileTypes = Properties.Settings.Default.filetype;

        Curve curvedata;
        /// <summary>
        /// 1 for .txt and 0 for .csv; copied into the radioCheked setting, which initSetting reads
        /// to choose the radio button.
        /// </summary>
        int statusRadioChecked;
        /// <summary>
        /// Mirrors the isCF setting. true goes with the centigrade button, false with Fahrenheit.
        /// </summary>
        bool isCF = false;
        /// <summary>
        /// false until the first unit-radio event, which sets it instead of clearing the charts;
        /// every later unit event clears them.
        /// </summary>
        bool isLoad = false;
        // The unit the alarm limit boxes were filled in; a unit change in this form does not refill them.
        bool limitsCF = false;

        /// <summary>
        /// Only builds the controls. Values are filled in by the Load handler, so temper2 has to be
        /// assigned between construction and showing.
        /// </summary>
        public TEMPer_Setting()
        {
            InitializeComponent();
        }

        //加载设置信息
        public void loadSetting(object sender, EventArgs e)
        {
                // Setting languageLoading to 1 lets the language radio handlers skip the change
                // raised when checkedLanguage sets a button during loading, so loading does not
                // switch the language and close the form.
                languageLoading = 1;
                // Setting the file-type radio here raises its CheckedChanged handler, which saves
                // radioCheked again and sets fileTypes.
                initSetting(sFolder);    //绑定历史记录
                // The two outer calibration values come from the main window, not from settings,
                // so they show whatever the last successful calibration pushed into temper2.
                txtouter.Text = temper2.xiaozhuntemp.ToString();
                txtouter1.Text = temper2.xiaozhuntemp1.ToString();
                curvedata = new Curve();
                tbx_calibration.Text = Properties.Settings.Default.TCalibration.ToString();     //绑定温度校准数值

                
                txtColor.BackColor = Properties.Settings.Default.backcolor;
                // Example of the Fahrenheit branch: a stored maxAlart of 30 shows as 30*1.8+32 =
                // 86.
                limitsCF = Properties.Settings.Default.isCF;
                if (limitsCF)
                {
                    // Convert.ToInt32 rounds halves to the even integer, so a stored 24.5 shows as
                    // 24 and 25.5 as 26.
                    tBx_setMaxAlart.Text = Convert.ToInt32(Properties.Settings.Default.maxAlart).ToString(); 
                    tBx_setMinAlart.Text = Convert.ToInt32(Properties.Settings.Default.minAlart).ToString();
                    txt_Max_1.Text = Convert.ToInt32(Properties.Settings.Default.showMaxAlert1).ToString();
                    txt_Min_1.Text = Convert.ToInt32(Properties.Settings.Default.showMinAlert1).ToString();
                    txt_Max_2.Text = Convert.ToInt32(Properties.Settings.Default.showMaxAlert2).ToString();
                    txt_Min_2.Text = Convert.ToInt32(Properties.Settings.Default.showMinAlert2).ToString();

                }
                else
                {
                    // Fractions from the conversion are rounded too: 20.25 °C gives 68.45 and
                    // shows as 68.
                    tBx_setMaxAlart.Text = Convert.ToInt32(Properties.Settings.Default.maxAlart*1.8+32).ToString(); 
                    tBx_setMinAlart.Text = Convert.ToInt32(Properties.Settings.Default.minAlart*1.8+32).ToString();
                    txt_Max_1.Text = Convert.ToInt32(Properties.Settings.Default.showMaxAlert1 * 1.8 + 32).ToString();
                    txt_Min_1.Text = Convert.ToInt32(Properties.Settings.Default.showMinAlert1 * 1.8 + 32).ToString();
                    txt_Max_2.Text = Convert.ToInt32(Properties.Settings.Default.showMaxAlert2 * 1.8 + 32).ToString();
                    txt_Min_2.Text = Convert.ToInt32(Properties.Settings.Default.showMinAlert2 * 1.8 + 32).ToString();
                }
                

                tBx_fileName.Text = Properties.Settings.Default.sPath.ToString(); //绑定保存文件的路径
                txt_backcolor.BackColor = Properties.Settings.Default.backcolor;
                // The stored value is one more than what the user sees; a stored 11 shows as 10.
                tbx_filesizenumber.Text = (Properties.Settings.Default.filesizenumber-1).ToString();
                textBox_invalTime.Text = Properties.Settings.Default.invaulTime.ToString();  //绑定时间
                // If this changes the box's state, checkBox1_CheckedChanged runs and rewrites the
                // autorun registry entry as part of loading.
                checkBox1.Checked = Properties.Settings.Default.systemStar;
                txtSizeNum.Text = Properties.Settings.Default.CurveSizeNum.ToString(); //绑定曲线个数
                txtSound.Text = Properties.Settings.Default.MusicUrl;
                // radbtn1 stands for IsStartAlart true and radbtn2 for false; btn_setting_OK_Click
                // saves it the same way.
                if (Properties.Settings.Default.IsStartAlart)
                {
                    radbtn1.Checked = true;
                }
                else
                {
                    radbtn2.Checked = true;
                }
            
           
            // Must run after languageLoading was set to 1 at the top, so the event it raises does
            // not switch the language and close the form.
            checkedLanguage();
            // The unit radios set here raise their handlers, which save isCF again and, after the
            // first event, clear the charts.
            checkCF();
        }

        private void TEMPer_Setting_Load(object sender, EventArgs e)
        {

            loadSetting(null,null);
            // For this firmware version the second outer value's label, box and button, its
            // label9, and the second limit group groupBox2 are hidden. The hidden boxes are still
            // read and validated by the save and calibration handlers.
            if (Properties.Settings.Default.fversion.Contains("TEMPerNTCM12"))
            {
                label2.Visible = false;
                txtouter1.Visible = false;
                label9.Visible = false;
                btnchang.Visible = false;
                groupBox2.Visible = false;
            }
        }


        private void btn_selectFileName_Click(object sender, EventArgs e)
        {
          
            // The dialog result is not checked; any non-empty SelectedPath is taken as the new
            // folder and saved at once.
            folderBrowserDialog1.ShowDialog();
            if (folderBrowserDialog1.SelectedPath != "")
            {
                tBx_fileName.Text = folderBrowserDialog1.SelectedPath;
                sFolder = tBx_fileName.Text;
                Properties.Settings.Default.sPath = sFolder;
                Properties.Settings.Default.Save();

            }
        }

        /// <summary>
        /// Saves the file count, interval and curve count only if all three pass judgeNumber and
        /// are above zero. It then asks the main window to build a new file name with the current
        /// fileTypes. Example: entering 5 files stores 6.
        /// </summary>
        private void btn_savefilenumber_Click(object sender, EventArgs e)
        {
            // Trimmed text is validated here and converted below; untrimmed text is used only to
            // pick the error message.
            if (helps.judgeNumber(this.tbx_filesizenumber.Text.Trim()) == 0 && helps.judgeNumber(this.textBox_invalTime.Text.Trim())==0 && helps.judgeNumber(this.txtSizeNum.Text.Trim())==0)
            {
                if (Convert.ToInt32(this.tbx_filesizenumber.Text.Trim()) > 0 && Convert.ToInt32(this.textBox_invalTime.Text.Trim()) > 0 && Convert.ToInt32(this.txtSizeNum.Text.Trim()) > 0)
                {
                    // Stored as input + 1, matching the -1 applied when loadSetting loads the value.
                    Properties.Settings.Default.filesizenumber = Convert.ToInt32(this.tbx_filesizenumber.Text.Trim()) + 1;
                    Properties.Settings.Default.invaulTime = Convert.ToInt32(this.textBox_invalTime.Text.Trim());
                    Properties.Settings.Default.CurveSizeNum = Convert.ToInt32(this.txtSizeNum.Text.Trim());
                    Properties.Settings.Default.filetype = fileTypes;
                    Properties.Settings.Default.Save();
                    // Runs after Save, so the main window sees the new filetype and counts in
                    // settings when it builds the name.
                    temper2.createfilename(fileTypes);
                }
                else
                {
                    // utils 1 selects English messages and 0 Chinese, matching what rdlan2 and
                    // rdlan1 store.
                    if (Properties.Settings.Default.utils == 1)
                    {
                        MessageBox.Show("The number must be greater than 0 .");
                    }
                    else
                    {
                        MessageBox.Show("这个数字必须大于0。");
                    }
                    return;
                }

            }
            else
            {
                // "Please enter a number" appears only when both the file count and the interval
                // fail judgeNumber; every other failure gets the generic message.
                if (helps.judgeNumber(this.tbx_filesizenumber.Text) == 1 && helps.judgeNumber(this.textBox_invalTime.Text) == 1)
                {
                    if (Properties.Settings.Default.utils == 1)
                    {
                        MessageBox.Show("Please enter a number.");
                    }
                    else
                    {
                        MessageBox.Show("请输入一个合法的数字。");
                    }
                    return;
                }
                else
                {
                    if (Properties.Settings.Default.utils == 1)
                    {
                        MessageBox.Show("Please check your enter.");
                    }
                    else
                    {
                        MessageBox.Show("请检查您的输入内容。");
                    }
                    return;
                }
            }
          

            // Reached only after a successful save; every failing branch above returns first.
            if (Properties.Settings.Default.utils == 1)
            {
                MessageBox.Show("save success！");
            }
            else
            {
                MessageBox.Show("保存成功！");
            }
        }


        //显示文件路径信息

        public void initSetting(String sfilename)
        {
            // Shows the given path, which loadSetting passes from sFolder.
            tBx_fileName.Text = sfilename;
            // A radioCheked of 1 checks the .txt button; any other value checks .csv.
            if (Properties.Settings.Default.radioCheked == 1)
            {
                this.radioButton_txt.Checked = true;    
            }
            else
            {
                this.radioButton_cvs.Checked = true;   
            }
        }


        /// <summary>
        /// Runs on every change of this button's Checked, on or off, and does not read Checked.
        /// Whenever it runs it sets fileTypes to .csv and saves radioCheked 0;
        /// radioButton_txt_CheckedChanged does the same for .txt and 1.
        /// </summary>
        private void radioButton_cvs_CheckedChanged(object sender, EventArgs e)
        {
            fileTypes = ".csv";
            statusRadioChecked = 0;
            Properties.Settings.Default.radioCheked = statusRadioChecked;
            Properties.Settings.Default.Save();
        }

        private void radioButton_txt_CheckedChanged(object sender, EventArgs e)
        {
            fileTypes = ".txt";
            statusRadioChecked = 1;
            Properties.Settings.Default.radioCheked = statusRadioChecked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Converts the six limit boxes to Celsius and stores them. The main max must be strictly
        /// above the main min, while each extra pair may be equal. IsStartAlart is saved only on
        /// the same successful path.
        /// </summary>
        private void btn_setting_OK_Click(object sender, EventArgs e)
        {
            // Every one of the six boxes must pass judgeNumber before any value is converted.
            if (helps.judgeNumber(this.tBx_setMaxAlart.Text) == 0
                && helps.judgeNumber(this.tBx_setMinAlart.Text) == 0
                && helps.judgeNumber(this.txt_Max_1.Text) == 0
                && helps.judgeNumber(this.txt_Max_2.Text) == 0
                 && helps.judgeNumber(this.txt_Min_1.Text) == 0
                 && helps.judgeNumber(this.txt_Min_2.Text) == 0)
            {
                double maxAlert = 0;
                double minAlert = 0;
                double maxAlert1 = 0;
                double maxAlert2 = 0;
                double minAlert1 = 0;
                double minAlert2 = 0;
                // The limits are read in the unit they were shown in, even after the unit was changed here.
                if (limitsCF)
                {
                    maxAlert = Convert.ToInt32(this.tBx_setMaxAlart.Text);
                    minAlert = Convert.ToInt32(this.tBx_setMinAlart.Text);
                    maxAlert1 = Convert.ToInt32(this.txt_Max_1.Text);
                    maxAlert2 = Convert.ToInt32(this.txt_Max_2.Text);
                    minAlert1 = Convert.ToInt32(this.txt_Min_1.Text);
                    minAlert2 = Convert.ToInt32(this.txt_Min_2.Text);
                }
                else
                {
                    maxAlert = (Convert.ToInt32(this.tBx_setMaxAlart.Text) - 32) / 1.8;
                    minAlert = (Convert.ToInt32(this.tBx_setMinAlart.Text) - 32) / 1.8;
                    maxAlert1 = (Convert.ToInt32(this.txt_Max_1.Text) - 32) / 1.8;
                    maxAlert2 = (Convert.ToInt32(this.txt_Max_2.Text) - 32) / 1.8;
                    minAlert1 = (Convert.ToInt32(this.txt_Min_1.Text) - 32) / 1.8;
                    minAlert2 = (Convert.ToInt32(this.txt_Min_2.Text) - 32) / 1.8;
                }
                try
                {
                    if (tBx_setMaxAlart.Text.Trim() == ""
                        || tBx_setMinAlart.Text.Trim() == ""
                         || txt_Max_1.Text.Trim() == ""
                        || txt_Max_2.Text.Trim() == ""
                        || txt_Min_1.Text.Trim() == ""
                        || txt_Min_2.Text.Trim() == "")
                    {
                        if (Properties.Settings.Default.utils == 0)
                        {
                            MessageBox.Show("You are not fill anything.");
                        }
                        else
                        {
                            MessageBox.Show("内容不能为空。");
                        }
                    }
                    else if (maxAlert <= minAlert
                        || maxAlert1 < minAlert1
                        || maxAlert2 < minAlert2
                        )
                    {
                        if (Properties.Settings.Default.utils == 0)
                        {
                            MessageBox.Show("上限值必须大于下限值。");
                        }
                        else
                        {
                            MessageBox.Show("The TQS greater than HYST.");
                        }
                    }
                    else
                    {
                        if (radbtn1.Checked)
                        {
                            Properties.Settings.Default.IsStartAlart = true;
                        }
                        else
                        {
                            Properties.Settings.Default.IsStartAlart = false;
                        }
                        Properties.Settings.Default.maxAlart = maxAlert;
                        Properties.Settings.Default.minAlart = minAlert;
                        Properties.Settings.Default.showMaxAlert1 = maxAlert1;
                        Properties.Settings.Default.showMinAlert1 = minAlert1;
                        Properties.Settings.Default.showMaxAlert2 = maxAlert2;
                        Properties.Settings.Default.showMinAlert2 = minAlert2;
                        Properties.Settings.Default.Save();
                        if (Properties.Settings.Default.utils == 1)
                        {
                            MessageBox.Show("save success！");
                        }
                        else
                        {
                            MessageBox.Show("保存成功！");
                        }
                        
                    }

                }
                catch (Exception ey)
                {
                    ey.ToString();
                }
            }
            else if (helps.judgeNumber(this.tBx_setMaxAlart.Text) == 1
                && helps.judgeNumber(this.tBx_setMinAlart.Text) == 1)
            {
                // The number-only message appears only when both main limit boxes fail
                // judgeNumber; every other mix gets the generic message.
                if (Properties.Settings.Default.utils == 1)
                {
                    MessageBox.Show("Please enter a number.");
                }
                else
                {
                    MessageBox.Show("请输入一个合法的数字。");
                }
            }
            else 
            {
                if (Properties.Settings.Default.utils == 1)
                {
                    MessageBox.Show("Please check your enter.");
                }
                else
                {
                    MessageBox.Show("请检查您的输入内容。");
                }
            }


        }
        /// <summary>
        /// Shared by three buttons, told apart by Tag: 0 reads tbx_calibration, 1 reads txtouter, 2
        /// reads txtouter1. Only the clicked button's box is range-checked, as an integer from -8
        /// to 8. All three boxes are encoded into send1 in every case.
        /// </summary>
        private void btn_applyCalibration_Click(object sender, EventArgs e)
        {
            int temp;
            string str="";
                Button btn = (Button)sender;
                if (Convert.ToInt32(btn.Tag) == 0)
                {
                    str = tbx_calibration.Text;
                }
                else if (Convert.ToInt32(btn.Tag) == 1)
                {
                    str = txtouter.Text;
                }
                else if (Convert.ToInt32(btn.Tag) == 2)
                {
                    str = txtouter1.Text;
                }
            if (this.tbx_calibration.Text != null)
            {

                // A non-integer such as 1.5 fails TryParse here and gets the range message.
                if (int.TryParse(str, out temp))      //保存到配置文件里
                {
                    if (temp>8)
                    {
                        if (Properties.Settings.Default.utils == 1)
                        {
                            MessageBox.Show("The number must be from -8 to 8 between the integer");
                        }
                        else
                        {
                            MessageBox.Show("输入的数字必须在 -8<x< 8之间的整数");
                        }
                    }
                    else if (temp<-8)
                    {
                        if (Properties.Settings.Default.utils == 1)
                        {
                            MessageBox.Show("The number must be from -8 to 8 between the integer");
                        }
                        else
                        {
                            MessageBox.Show("输入的数字必须在 -8<x< 8之间的整数");
                        }
                    }
                    else
                    {

                        int vendorID;
                        int productID;  

                        // Device IDs passed to RDing.OpenUSBDevice; a handle of -1 means no device
                        // matched.
                        vendorID = 0x0C45;
                        productID = 0x7401;
                        IntPtr HidHandle = RDing.OpenUSBDevice(vendorID, productID);
                        if (HidHandle.ToInt32() == -1)
                        {
                            if (Properties.Settings.Default.utils == 1)
                            {
                                MessageBox.Show("No device!");
                            }
                            else
                            {
                                MessageBox.Show("没有设备！");
                            }

                        }
                        else
                        {
                            // One buffer holds both replies, so each buffer[4] test sees the
                            // latest read.
                            Byte[] buffer = new Byte[9]; 
                            Byte[] send = new Byte[9] { 0x00, 0x01, 0x85, 0xDD, 0x01, 0x01, 0x00, 0x00, 0x00 };
                            Byte[] send1 = new Byte[9] { 0x00, 0x01, 0x81, 0x55, 0x01, 0x00, 0x00, 0x00, 0x00 };
                            // The write and read lengths come from the device's own report sizes.
                            UInt16 outlen = RDing.GetOutputLength(HidHandle);
                            UInt16 inlen = RDing.GetInputLength(HidHandle);
                            UInt64 written = 0;
                            UInt64 readlen = 0;
                            if (Convert.ToInt32(btn.Tag) == 0)
                            {
                                // Byte 5 holds tbx_calibration*16 and bytes 6 and 7 hold the outer
                                // values *10, with negatives stored as 256 plus the signed result.
                                // Examples: 3 gives 48, -2 gives -32 and then 224, and an outer
                                // value of -1.5 gives -15 and then 241.
                                if (Convert.ToDouble(this.tbx_calibration.Text) < 0)
                                {
                                    send1[5] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.tbx_calibration.Text)*16)));
                                }
                                else
                                {
                                    send1[5] = Convert.ToByte((Convert.ToDouble(this.tbx_calibration.Text))*16);
                                }

                                if (Convert.ToDouble(this.txtouter.Text) < 0)
                                {
                                    send1[6] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.txtouter.Text)*10)));
                                }
                                else
                                {
                                    send1[6] = Convert.ToByte((Convert.ToDouble(this.txtouter.Text))*10);
                                }
                                if (Convert.ToDouble(this.txtouter1.Text) < 0)
                                {
                                    send1[7] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.txtouter1.Text)*10)));
                                }
                                else
                                {
                                    send1[7] = Convert.ToByte((Convert.ToDouble(this.txtouter1.Text))*10);
                                }
                            }
                            else if (Convert.ToInt32(btn.Tag) == 1)
                            {
                                if (Convert.ToDouble(this.tbx_calibration.Text) < 0)
                                {
                                    send1[5] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.tbx_calibration.Text) * 16)));
                                }
                                else
                                {
                                    send1[5] = Convert.ToByte((Convert.ToDouble(this.tbx_calibration.Text)) * 16);
                                }

                                if (Convert.ToDouble(this.txtouter.Text) < 0)
                                {
                                    send1[6] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.txtouter.Text) * 10)));
                                }
                                else
                                {
                                    send1[6] = Convert.ToByte((Convert.ToDouble(this.txtouter.Text)) * 10);
                                }
                                if (Convert.ToDouble(this.txtouter1.Text) < 0)
                                {
                                    send1[7] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.txtouter1.Text) * 10)));
                                }
                                else
                                {
                                    send1[7] = Convert.ToByte((Convert.ToDouble(this.txtouter1.Text)) * 10);
                                }
                            }
                            else if (Convert.ToInt32(btn.Tag) == 2)
                            {
                                if (Convert.ToDouble(this.tbx_calibration.Text) < 0)
                                {
                                    send1[5] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.tbx_calibration.Text) * 16)));
                                }
                                else
                                {
                                    send1[5] = Convert.ToByte((Convert.ToDouble(this.tbx_calibration.Text)) * 16);
                                }

                                if (Convert.ToDouble(this.txtouter.Text) < 0)
                                {
                                    send1[6] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.txtouter.Text) * 10)));
                                }
                                else
                                {
                                    send1[6] = Convert.ToByte((Convert.ToDouble(this.txtouter.Text)) * 10);
                                }
                                if (Convert.ToDouble(this.txtouter1.Text) < 0)
                                {
                                    send1[7] = Convert.ToByte(256 + (Convert.ToSByte(Convert.ToDouble(this.txtouter1.Text) * 10)));
                                }
                                else
                                {
                                    send1[7] = Convert.ToByte((Convert.ToDouble(this.txtouter1.Text)) * 10);
                                }
                            }

                            // Up to 10 tries, each writing send, waiting 100 ms and reading. The
                            // first reply with 0x55 at index 4 moves on to send1, and the loop
                            // stops after that whether send1 succeeds or fails. If no try gets
                            // that reply, no message is shown.
                            for (int i = 0; i < 10; i++)
                            {

                                RDing.WriteUSB(HidHandle, send, outlen, ref written);
                                Thread.Sleep(100);
                                RDing.ReadUSB(HidHandle, buffer, inlen, ref readlen);
                                if (buffer[4] == 0x55)
                                {
                                    RDing.WriteUSB(HidHandle, send1, outlen, ref written);//write
                                    Thread.Sleep(100);
                                    RDing.ReadUSB(HidHandle, buffer, inlen, ref readlen);
                                    if (buffer[4] == 0x55)
                                    {
                                        // Only a confirmed send1 sets TEMPer.Cal, saves
                                        // TCalibration and pushes both outer values into the main
                                        // window.
                                        TEMPer.Cal = true;
                                        Properties.Settings.Default.TCalibration = Convert.ToDouble(this.tbx_calibration.Text);
                                        Properties.Settings.Default.Save();
                                        temper2.xiaozhuntemp = Convert.ToDouble(txtouter.Text);
                                        temper2.xiaozhuntemp1 = Convert.ToDouble(txtouter1.Text);
                                        MessageBox.Show("Succeed");
                                    }
                                    else
                                    {
                                        MessageBox.Show("Fail");
                                    }
                                    break;
                                }
                            }

                        }
                    }
                }
                else
                {
                    if (Properties.Settings.Default.utils == 1)
                    {
                        MessageBox.Show("The number must be from -8 to 8 between the integer");
                    }
                    else
                    {
                        MessageBox.Show("输入的数字必须在 -8<x< 8之间的整数");
                    }
                }
            }
            else
            {
                // Chooses the message language from the folder button's caption.
                if (this.btn_selectFileName.Text == "file directory")
                {
                    MessageBox.Show("please enter something.");
                }
                else
                {
                    MessageBox.Show("内容不能为空。");
                }

            }
        
        }

        /// <summary>
        /// Saves the colour and sets TEMPer.color so the main window can pick it up; txtColor_Click
        /// does the same.
        /// </summary>
        private void btnColorS_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtColor.BackColor = colorDialog1.Color;
                Properties.Settings.Default.backcolor = colorDialog1.Color;
                Properties.Settings.Default.Save();
                TEMPer.color = true;
                this.BackColor = colorDialog1.Color;
            }

        }


        public void checkCF()
        {
            // Setting the radios raises the unit handlers, which save isCF again; errors from
            // those handlers are caught and dropped here.
            isCF = Properties.Settings.Default.isCF;
            try
            {
                if (isCF)
                {
                    radioButton_centigrade.Checked = true;
                    radioButton_Fahrenheit.Checked = false;
                }
                else
                {
                    radioButton_centigrade.Checked = false;
                    radioButton_Fahrenheit.Checked = true;
                }

            }
            catch (Exception se)
            {
                se.ToString();
            }
        }
        /// <summary>
        /// Clears every series on both charts of the main window's curve view. The loop count comes
        /// from axTChart1, so axTChart2 must have at least as many series.
        /// </summary>
        public  void ClearCurve()
        {
            int n = temper2.curvedata.axTChart1.SeriesCount;

            for (int i = 0; i < n;i++ )
            {
                temper2.curvedata.axTChart1.Series(i).Clear();
                temper2.curvedata.axTChart2.Series(i).Clear();
            }
        }
        /// <summary>
        /// Runs on any change of this button's Checked, on or off. After the first unit event it
        /// clears the charts; it always sets isCF and the saved setting to true.
        /// radioButton_Fahrenheit_CheckedChanged does the same with false.
        /// </summary>
        private void radioButton_centigrade_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
            {
                ClearCurve();
            }
            else
            {
                isLoad = true;
            }

            isCF = true;
            Properties.Settings.Default.isCF = true;
            Properties.Settings.Default.Save();
        }

        private void radioButton_Fahrenheit_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
            {
                ClearCurve();
            }
            else
            {
                isLoad = true;
            }
            isCF = false;
            Properties.Settings.Default.isCF = false;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Same steps as btnColorS_Click, started by clicking the colour box itself.
        /// </summary>
        private void txtColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtColor.BackColor = colorDialog1.Color;
                Properties.Settings.Default.backcolor = colorDialog1.Color;
                Properties.Settings.Default.Save();
                TEMPer.color = true;
                this.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Switching to Chinese closes the other MDI children and applies zh-CHS to this form. It
        /// sends the Chinese notice with code 103 if the linked process is running, saves utils 0
        /// and sets TEMPer.language. Then it closes this form and asks the main window to reload
        /// its text.
        /// </summary>
        private void rdlan1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdlan1.Checked)
            {
                // languageLoading is 1 only for the first change after loadSetting runs; that
                // change is treated as coming from loading, and it is reset so the next user click
                // goes through.
                if (languageLoading != 1)
                {
                    CloseForm();
                    Garvoria.LanguageLibrary.SetLanguage.SetLang("zh-CHS", this, typeof(TEMPer_Setting));
                    if (temper2.SkypeProcess != null&&temper2.SkypeProcess.HasExited==false)
                    {
                        ProcessMessage.SendMsg(temper2.SkypeHandle, "Chinese", 103);
                    }
                    Properties.Settings.Default.utils = 0;
                    Properties.Settings.Default.Save();
                    TEMPer.language = true;
                    Close();
                    temper2.SetText();
                }
                else
                {
                    languageLoading = 0;
                }

            }
        }

        /// <summary>
        /// 语言设置改变后处理其他窗体
        /// </summary>
        public void CloseForm()
        {
            // Needs an MDI parent, since MdiParent is used without a null check. Every other child
            // is closed and this form stays open for the caller to close.
            Form[] myforms = this.MdiParent.MdiChildren;
            foreach (Form f in myforms)
            {
                if (f != this && f != null)
                {
                    f.Close();
                }
            }
        }
        private void rdlan2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdlan2.Checked)
            {
                if (languageLoading != 1)
                {
                    CloseForm();
                    // Same steps as the Chinese handler with en-US and utils 1, but the main
                    // window's text is refreshed before this form closes.
                    Garvoria.LanguageLibrary.SetLanguage.SetLang("en-US", this, typeof(TEMPer_Setting));
                    if (temper2.SkypeProcess != null&&temper2.SkypeProcess.HasExited==false)
                    {
                        ProcessMessage.SendMsg(temper2.SkypeHandle, "English", 103);
                    }
                    Properties.Settings.Default.utils = 1;
                    Properties.Settings.Default.Save();
                    TEMPer.language = true;
                    temper2.SetText();
                    Close();
                }
                else
                {
                    languageLoading = 0;
                }
            }
        }

        public void checkedLanguage()
        {
            // utils 1 checks the English button rdlan2; any other value checks the Chinese button
            // rdlan1.
            if (Properties.Settings.Default.utils == 1)
            {
                rdlan1.Checked = false;
                rdlan2.Checked = true;
            }
            else
            {
                rdlan1.Checked = true;
                rdlan2.Checked = false;
            }
        }

        /// <summary>
        /// Clears TEMPer.set, then goes through every process. Reading the name or Modules throws for
        /// processes that have ended or cannot be opened, and the empty catch skips them.
        /// </summary>
        private void TEMPer_Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            TEMPer.set = false;
            var allprocess = Process.GetProcesses();
            foreach (var process in allprocess)
            {
                // Id 0 is skipped before any of the process's properties are read.
                if (process.Id != 0)
                {
                    try
                    {
                        string members = "TEMPerNTC.exe" + process.ProcessName + "  ID:" + process.Id;

                        if (process.Modules != null)
                            if (process.Modules.Count > 0)
                            {
                                var mo = process.Modules[0];
                                members += "\n Modules[0].FileName:" + mo.FileName;
                                members += "\n Modules[0].ModuleName:" + mo.ModuleName;
                                members += "\n Modules[0].FileVersionInfo:\n" + mo.FileVersionInfo.ToString();
                                if (mo.ModuleName.ToLower() == "TEMPerNTC.exe")
                                {
                                    process.Kill();
                                }
                            }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Saves systemStar first, then adds or removes the autorun entry. The setting is saved
        /// even if the registry write fails silently.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                Properties.Settings.Default.systemStar = true;
                Properties.Settings.Default.Save();
               SetAutoRun(Application.ExecutablePath, true);

            }
            else
            {
                Properties.Settings.Default.systemStar = false;
                Properties.Settings.Default.Save();
                SetAutoRun(Application.ExecutablePath, false);
            }
        }

        /// <summary>
        /// Writes to HKLM's Run key, with the text after the last backslash as the value name and
        /// the full path as data. For C:\Tools\app.exe the value app.exe holds C:\Tools\app.exe.
        /// Any error, such as a missing file or a refused key, is swallowed.
        /// </summary>
        public void SetAutoRun(string fileName, bool isAutoRun)
        {
            RegistryKey reg = null;
            try
            {
                // Thrown into the method's own catch, so a missing file leaves the registry
                // unchanged.
                if (!File.Exists(fileName))
                    throw new Exception("ERROR,NO the file!");

                String name = fileName.Substring(fileName.LastIndexOf(@"\") + 1);

                reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                // The Run key is created only when opening it for writing returns null.
                if (reg == null)
                    reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                // Turning autorun off deletes the entry.
                if (isAutoRun)
                    reg.SetValue(name,fileName);
                else
                    reg.DeleteValue(name, false);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the key on every path, including after a swallowed error.
                if (reg != null)
                    reg.Close();
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
           
            // InitialDirectory is set only after the dialog has shown, so it applies the next time
            // it opens. A cancelled dialog keeps the sound that was saved.
            DialogResult result = openFileDialog1.ShowDialog();
            openFileDialog1.InitialDirectory = Properties.Settings.Default.MusicUrl;
            if (result == DialogResult.OK && openFileDialog1.FileName != "")
            {
                txtSound.Text = openFileDialog1.FileName;
                Properties.Settings.Default.MusicUrl = openFileDialog1.FileName;
                Properties.Settings.Default.Save();

            }
        }
	}
}
