namespace TEMPerNTC
{
    partial class TEMPer_Setting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEMPer_Setting));
            this.tbcSetting = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtSizeNum = new System.Windows.Forms.TextBox();
            this.lbCurveNum = new System.Windows.Forms.Label();
            this.lbTempTime = new System.Windows.Forms.Label();
            this.textBox_invalTime = new System.Windows.Forms.TextBox();
            this.btn_savefilenumber = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton_txt = new System.Windows.Forms.RadioButton();
            this.radioButton_cvs = new System.Windows.Forms.RadioButton();
            this.tbx_filesizenumber = new System.Windows.Forms.TextBox();
            this.lbFileNum = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tBx_fileName = new System.Windows.Forms.TextBox();
            this.btn_selectFileName = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnChoose = new System.Windows.Forms.Button();
            this.txtSound = new System.Windows.Forms.TextBox();
            this.gbStartAl = new System.Windows.Forms.GroupBox();
            this.radbtn1 = new System.Windows.Forms.RadioButton();
            this.radbtn2 = new System.Windows.Forms.RadioButton();
            this.btn_setting_OK = new System.Windows.Forms.Button();
            this.gbAlSet = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tBx_setMinAlart = new System.Windows.Forms.TextBox();
            this.tBx_setMaxAlart = new System.Windows.Forms.TextBox();
            this.lbmax = new System.Windows.Forms.Label();
            this.lbMin = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Max_1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Min_1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_Max_2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Min_2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbTempUnit = new System.Windows.Forms.GroupBox();
            this.radioButton_centigrade = new System.Windows.Forms.RadioButton();
            this.radioButton_Fahrenheit = new System.Windows.Forms.RadioButton();
            this.gbTempCli = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnchang = new System.Windows.Forms.Button();
            this.txtouter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnchange3 = new System.Windows.Forms.Button();
            this.txtouter1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.tbx_calibration = new System.Windows.Forms.TextBox();
            this.btn_applyCalibration = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbColor = new System.Windows.Forms.GroupBox();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.lbColor = new System.Windows.Forms.Label();
            this.btnColorS = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdlan2 = new System.Windows.Forms.RadioButton();
            this.rdlan1 = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txt_backcolor = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_backcolor = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tbcSetting.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbStartAl.SuspendLayout();
            this.gbAlSet.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbTempUnit.SuspendLayout();
            this.gbTempCli.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbColor.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcSetting
            // 
            resources.ApplyResources(this.tbcSetting, "tbcSetting");
            this.tbcSetting.Controls.Add(this.tabPage1);
            this.tbcSetting.Controls.Add(this.tabPage2);
            this.tbcSetting.Controls.Add(this.tabPage3);
            this.tbcSetting.Controls.Add(this.tabPage4);
            this.tbcSetting.Controls.Add(this.tabPage6);
            this.tbcSetting.Controls.Add(this.tabPage5);
            this.tbcSetting.Name = "tbcSetting";
            this.tbcSetting.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.btn_savefilenumber);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.loadSetting);
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.txtSizeNum);
            this.groupBox9.Controls.Add(this.lbCurveNum);
            this.groupBox9.Controls.Add(this.lbTempTime);
            this.groupBox9.Controls.Add(this.textBox_invalTime);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // txtSizeNum
            // 
            resources.ApplyResources(this.txtSizeNum, "txtSizeNum");
            this.txtSizeNum.Name = "txtSizeNum";
            // 
            // lbCurveNum
            // 
            resources.ApplyResources(this.lbCurveNum, "lbCurveNum");
            this.lbCurveNum.Name = "lbCurveNum";
            // 
            // lbTempTime
            // 
            resources.ApplyResources(this.lbTempTime, "lbTempTime");
            this.lbTempTime.Name = "lbTempTime";
            // 
            // textBox_invalTime
            // 
            resources.ApplyResources(this.textBox_invalTime, "textBox_invalTime");
            this.textBox_invalTime.Name = "textBox_invalTime";
            // 
            // btn_savefilenumber
            // 
            resources.ApplyResources(this.btn_savefilenumber, "btn_savefilenumber");
            this.btn_savefilenumber.Name = "btn_savefilenumber";
            this.btn_savefilenumber.UseVisualStyleBackColor = true;
            this.btn_savefilenumber.Click += new System.EventHandler(this.btn_savefilenumber_Click);
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.radioButton_txt);
            this.groupBox7.Controls.Add(this.radioButton_cvs);
            this.groupBox7.Controls.Add(this.tbx_filesizenumber);
            this.groupBox7.Controls.Add(this.lbFileNum);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // radioButton_txt
            // 
            resources.ApplyResources(this.radioButton_txt, "radioButton_txt");
            this.radioButton_txt.Name = "radioButton_txt";
            this.radioButton_txt.UseVisualStyleBackColor = true;
            this.radioButton_txt.CheckedChanged += new System.EventHandler(this.radioButton_txt_CheckedChanged);
            // 
            // radioButton_cvs
            // 
            resources.ApplyResources(this.radioButton_cvs, "radioButton_cvs");
            this.radioButton_cvs.Name = "radioButton_cvs";
            this.radioButton_cvs.UseVisualStyleBackColor = true;
            this.radioButton_cvs.CheckedChanged += new System.EventHandler(this.radioButton_cvs_CheckedChanged);
            // 
            // tbx_filesizenumber
            // 
            resources.ApplyResources(this.tbx_filesizenumber, "tbx_filesizenumber");
            this.tbx_filesizenumber.Name = "tbx_filesizenumber";
            // 
            // lbFileNum
            // 
            resources.ApplyResources(this.lbFileNum, "lbFileNum");
            this.lbFileNum.Name = "lbFileNum";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.tBx_fileName);
            this.groupBox3.Controls.Add(this.btn_selectFileName);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tBx_fileName
            // 
            resources.ApplyResources(this.tBx_fileName, "tBx_fileName");
            this.tBx_fileName.Name = "tBx_fileName";
            // 
            // btn_selectFileName
            // 
            resources.ApplyResources(this.btn_selectFileName, "btn_selectFileName");
            this.btn_selectFileName.Name = "btn_selectFileName";
            this.btn_selectFileName.UseVisualStyleBackColor = true;
            this.btn_selectFileName.Click += new System.EventHandler(this.btn_selectFileName_Click);
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.gbStartAl);
            this.tabPage2.Controls.Add(this.btn_setting_OK);
            this.tabPage2.Controls.Add(this.gbAlSet);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.loadSetting);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnChoose);
            this.groupBox1.Controls.Add(this.txtSound);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnChoose
            // 
            resources.ApplyResources(this.btnChoose, "btnChoose");
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // txtSound
            // 
            resources.ApplyResources(this.txtSound, "txtSound");
            this.txtSound.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtSound.Name = "txtSound";
            this.txtSound.ReadOnly = true;
            // 
            // gbStartAl
            // 
            resources.ApplyResources(this.gbStartAl, "gbStartAl");
            this.gbStartAl.Controls.Add(this.radbtn1);
            this.gbStartAl.Controls.Add(this.radbtn2);
            this.gbStartAl.Name = "gbStartAl";
            this.gbStartAl.TabStop = false;
            // 
            // radbtn1
            // 
            resources.ApplyResources(this.radbtn1, "radbtn1");
            this.radbtn1.Name = "radbtn1";
            this.radbtn1.TabStop = true;
            this.radbtn1.UseVisualStyleBackColor = true;
            // 
            // radbtn2
            // 
            resources.ApplyResources(this.radbtn2, "radbtn2");
            this.radbtn2.Name = "radbtn2";
            this.radbtn2.TabStop = true;
            this.radbtn2.UseVisualStyleBackColor = true;
            // 
            // btn_setting_OK
            // 
            resources.ApplyResources(this.btn_setting_OK, "btn_setting_OK");
            this.btn_setting_OK.Name = "btn_setting_OK";
            this.btn_setting_OK.UseVisualStyleBackColor = true;
            this.btn_setting_OK.Click += new System.EventHandler(this.btn_setting_OK_Click);
            // 
            // gbAlSet
            // 
            resources.ApplyResources(this.gbAlSet, "gbAlSet");
            this.gbAlSet.Controls.Add(this.groupBox5);
            this.gbAlSet.Controls.Add(this.groupBox4);
            this.gbAlSet.Controls.Add(this.groupBox2);
            this.gbAlSet.Name = "gbAlSet";
            this.gbAlSet.TabStop = false;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.tBx_setMinAlart);
            this.groupBox5.Controls.Add(this.tBx_setMaxAlart);
            this.groupBox5.Controls.Add(this.lbmax);
            this.groupBox5.Controls.Add(this.lbMin);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // tBx_setMinAlart
            // 
            resources.ApplyResources(this.tBx_setMinAlart, "tBx_setMinAlart");
            this.tBx_setMinAlart.Name = "tBx_setMinAlart";
            // 
            // tBx_setMaxAlart
            // 
            resources.ApplyResources(this.tBx_setMaxAlart, "tBx_setMaxAlart");
            this.tBx_setMaxAlart.Name = "tBx_setMaxAlart";
            // 
            // lbmax
            // 
            resources.ApplyResources(this.lbmax, "lbmax");
            this.lbmax.Name = "lbmax";
            // 
            // lbMin
            // 
            resources.ApplyResources(this.lbMin, "lbMin");
            this.lbMin.Name = "lbMin";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.txt_Max_1);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txt_Min_1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txt_Max_1
            // 
            resources.ApplyResources(this.txt_Max_1, "txt_Max_1");
            this.txt_Max_1.Name = "txt_Max_1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txt_Min_1
            // 
            resources.ApplyResources(this.txt_Min_1, "txt_Min_1");
            this.txt_Min_1.Name = "txt_Min_1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.txt_Max_2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txt_Min_2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txt_Max_2
            // 
            resources.ApplyResources(this.txt_Max_2, "txt_Max_2");
            this.txt_Max_2.Name = "txt_Max_2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txt_Min_2
            // 
            resources.ApplyResources(this.txt_Min_2, "txt_Min_2");
            this.txt_Min_2.Name = "txt_Min_2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.gbTempUnit);
            this.tabPage3.Controls.Add(this.gbTempCli);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbTempUnit
            // 
            resources.ApplyResources(this.gbTempUnit, "gbTempUnit");
            this.gbTempUnit.Controls.Add(this.radioButton_centigrade);
            this.gbTempUnit.Controls.Add(this.radioButton_Fahrenheit);
            this.gbTempUnit.Name = "gbTempUnit";
            this.gbTempUnit.TabStop = false;
            // 
            // radioButton_centigrade
            // 
            resources.ApplyResources(this.radioButton_centigrade, "radioButton_centigrade");
            this.radioButton_centigrade.Name = "radioButton_centigrade";
            this.radioButton_centigrade.TabStop = true;
            this.radioButton_centigrade.UseVisualStyleBackColor = true;
            this.radioButton_centigrade.CheckedChanged += new System.EventHandler(this.radioButton_centigrade_CheckedChanged);
            // 
            // radioButton_Fahrenheit
            // 
            resources.ApplyResources(this.radioButton_Fahrenheit, "radioButton_Fahrenheit");
            this.radioButton_Fahrenheit.Name = "radioButton_Fahrenheit";
            this.radioButton_Fahrenheit.TabStop = true;
            this.radioButton_Fahrenheit.UseVisualStyleBackColor = true;
            this.radioButton_Fahrenheit.CheckedChanged += new System.EventHandler(this.radioButton_Fahrenheit_CheckedChanged);
            // 
            // gbTempCli
            // 
            resources.ApplyResources(this.gbTempCli, "gbTempCli");
            this.gbTempCli.Controls.Add(this.label9);
            this.gbTempCli.Controls.Add(this.label8);
            this.gbTempCli.Controls.Add(this.label7);
            this.gbTempCli.Controls.Add(this.btnchang);
            this.gbTempCli.Controls.Add(this.txtouter);
            this.gbTempCli.Controls.Add(this.label1);
            this.gbTempCli.Controls.Add(this.btnchange3);
            this.gbTempCli.Controls.Add(this.txtouter1);
            this.gbTempCli.Controls.Add(this.label2);
            this.gbTempCli.Controls.Add(this.lbValue);
            this.gbTempCli.Controls.Add(this.tbx_calibration);
            this.gbTempCli.Controls.Add(this.btn_applyCalibration);
            this.gbTempCli.Name = "gbTempCli";
            this.gbTempCli.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // btnchang
            // 
            resources.ApplyResources(this.btnchang, "btnchang");
            this.btnchang.Name = "btnchang";
            this.btnchang.Tag = "2";
            this.btnchang.UseVisualStyleBackColor = true;
            this.btnchang.Click += new System.EventHandler(this.btn_applyCalibration_Click);
            // 
            // txtouter
            // 
            resources.ApplyResources(this.txtouter, "txtouter");
            this.txtouter.Name = "txtouter";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // btnchange3
            // 
            resources.ApplyResources(this.btnchange3, "btnchange3");
            this.btnchange3.Name = "btnchange3";
            this.btnchange3.Tag = "1";
            this.btnchange3.UseVisualStyleBackColor = true;
            this.btnchange3.Click += new System.EventHandler(this.btn_applyCalibration_Click);
            // 
            // txtouter1
            // 
            resources.ApplyResources(this.txtouter1, "txtouter1");
            this.txtouter1.Name = "txtouter1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // lbValue
            // 
            resources.ApplyResources(this.lbValue, "lbValue");
            this.lbValue.Name = "lbValue";
            // 
            // tbx_calibration
            // 
            resources.ApplyResources(this.tbx_calibration, "tbx_calibration");
            this.tbx_calibration.Name = "tbx_calibration";
            // 
            // btn_applyCalibration
            // 
            resources.ApplyResources(this.btn_applyCalibration, "btn_applyCalibration");
            this.btn_applyCalibration.Name = "btn_applyCalibration";
            this.btn_applyCalibration.Tag = "0";
            this.btn_applyCalibration.UseVisualStyleBackColor = true;
            this.btn_applyCalibration.Click += new System.EventHandler(this.btn_applyCalibration_Click);
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.gbColor);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbColor
            // 
            resources.ApplyResources(this.gbColor, "gbColor");
            this.gbColor.Controls.Add(this.txtColor);
            this.gbColor.Controls.Add(this.lbColor);
            this.gbColor.Controls.Add(this.btnColorS);
            this.gbColor.Name = "gbColor";
            this.gbColor.TabStop = false;
            // 
            // txtColor
            // 
            resources.ApplyResources(this.txtColor, "txtColor");
            this.txtColor.Name = "txtColor";
            this.txtColor.Click += new System.EventHandler(this.txtColor_Click);
            // 
            // lbColor
            // 
            resources.ApplyResources(this.lbColor, "lbColor");
            this.lbColor.Name = "lbColor";
            // 
            // btnColorS
            // 
            resources.ApplyResources(this.btnColorS, "btnColorS");
            this.btnColorS.Name = "btnColorS";
            this.btnColorS.UseVisualStyleBackColor = true;
            this.btnColorS.Click += new System.EventHandler(this.btnColorS_Click);
            // 
            // tabPage6
            // 
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.rdlan2);
            this.groupBox8.Controls.Add(this.rdlan1);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdlan2
            // 
            resources.ApplyResources(this.rdlan2, "rdlan2");
            this.rdlan2.Name = "rdlan2";
            this.rdlan2.TabStop = true;
            this.rdlan2.UseVisualStyleBackColor = true;
            this.rdlan2.CheckedChanged += new System.EventHandler(this.rdlan2_CheckedChanged);
            // 
            // rdlan1
            // 
            resources.ApplyResources(this.rdlan1, "rdlan1");
            this.rdlan1.Name = "rdlan1";
            this.rdlan1.TabStop = true;
            this.rdlan1.UseVisualStyleBackColor = true;
            this.rdlan1.CheckedChanged += new System.EventHandler(this.rdlan1_CheckedChanged);
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Controls.Add(this.checkBox1);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txt_backcolor
            // 
            resources.ApplyResources(this.txt_backcolor, "txt_backcolor");
            this.txt_backcolor.Name = "txt_backcolor";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // btn_backcolor
            // 
            resources.ApplyResources(this.btn_backcolor, "btn_backcolor");
            this.btn_backcolor.Name = "btn_backcolor";
            this.btn_backcolor.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // TEMPer_Setting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcSetting);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TEMPer_Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TEMPer_Setting_FormClosing);
            this.Load += new System.EventHandler(this.TEMPer_Setting_Load);
            this.tbcSetting.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbStartAl.ResumeLayout(false);
            this.gbStartAl.PerformLayout();
            this.gbAlSet.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.gbTempUnit.ResumeLayout(false);
            this.gbTempUnit.PerformLayout();
            this.gbTempCli.ResumeLayout(false);
            this.gbTempCli.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.gbColor.ResumeLayout(false);
            this.gbColor.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tbcSetting;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton_txt;
        private System.Windows.Forms.RadioButton radioButton_cvs;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tBx_fileName;
        private System.Windows.Forms.Button btn_selectFileName;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox gbColor;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.Button btnColorS;
        private System.Windows.Forms.TextBox txt_backcolor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_backcolor;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lbMin;
        private System.Windows.Forms.Label lbmax;
        private System.Windows.Forms.TextBox tBx_setMinAlart;
        private System.Windows.Forms.TextBox tBx_setMaxAlart;
        private System.Windows.Forms.Button btn_setting_OK;
        private System.Windows.Forms.TextBox tbx_calibration;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.Button btn_applyCalibration;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox gbAlSet;
        private System.Windows.Forms.GroupBox gbTempCli;
        private System.Windows.Forms.Button btn_savefilenumber;
        private System.Windows.Forms.TextBox tbx_filesizenumber;
        private System.Windows.Forms.Label lbFileNum;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdlan2;
        private System.Windows.Forms.RadioButton rdlan1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lbTempTime;
        private System.Windows.Forms.TextBox textBox_invalTime;
        private System.Windows.Forms.GroupBox gbTempUnit;
        private System.Windows.Forms.RadioButton radioButton_centigrade;
        private System.Windows.Forms.RadioButton radioButton_Fahrenheit;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtSizeNum;
        private System.Windows.Forms.Label lbCurveNum;
        private System.Windows.Forms.RadioButton radbtn2;
        private System.Windows.Forms.RadioButton radbtn1;
        private System.Windows.Forms.TextBox txtSound;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.GroupBox gbStartAl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnchange3;
        private System.Windows.Forms.TextBox txtouter1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Min_2;
        private System.Windows.Forms.TextBox txt_Max_2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Min_1;
        private System.Windows.Forms.TextBox txt_Max_1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnchang;
        private System.Windows.Forms.TextBox txtouter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
    }
}
