namespace TEMPerNTC
{
    partial class TEMPer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_email = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_msn = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_curve = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_register = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_readings = new System.Windows.Forms.Panel();
            this.lb_caption = new System.Windows.Forms.Label();
            this.lb_captionMax = new System.Windows.Forms.Label();
            this.lb_captionMin = new System.Windows.Forms.Label();
            this.lb_captionAvg = new System.Windows.Forms.Label();
            this.lb_inner = new System.Windows.Forms.Label();
            this.lb_outerA = new System.Windows.Forms.Label();
            this.lb_outerB = new System.Windows.Forms.Label();
            this.lb_currentTemper = new System.Windows.Forms.Label();
            this.lb_maxTemper = new System.Windows.Forms.Label();
            this.lb_minTemper = new System.Windows.Forms.Label();
            this.lb_avgTemper = new System.Windows.Forms.Label();
            this.lbltemp = new System.Windows.Forms.Label();
            this.lblmaxtemp = new System.Windows.Forms.Label();
            this.lblmintemp = new System.Windows.Forms.Label();
            this.lblavgtemp = new System.Windows.Forms.Label();
            this.lbltemp1 = new System.Windows.Forms.Label();
            this.lblmaxtemp1 = new System.Windows.Forms.Label();
            this.lblmintemp1 = new System.Windows.Forms.Label();
            this.lblavgtemp1 = new System.Windows.Forms.Label();
            this.lb_unit = new System.Windows.Forms.Label();
            this.richTextBox_log = new System.Windows.Forms.RichTextBox();
            this.timer_read = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panel_readings.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_setting,
            this.menu_email,
            this.menu_msn,
            this.menu_curve,
            this.menu_register});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // menu_setting
            // 
            this.menu_setting.Name = "menu_setting";
            this.menu_setting.Size = new System.Drawing.Size(60, 21);
            this.menu_setting.Text = "设置";
            this.menu_setting.Click += new System.EventHandler(this.menu_setting_Click);
            // 
            // menu_email
            // 
            this.menu_email.Name = "menu_email";
            this.menu_email.Size = new System.Drawing.Size(60, 21);
            this.menu_email.Text = "邮件";
            this.menu_email.Click += new System.EventHandler(this.menu_email_Click);
            // 
            // menu_msn
            // 
            this.menu_msn.Name = "menu_msn";
            this.menu_msn.Size = new System.Drawing.Size(60, 21);
            this.menu_msn.Text = "MSN";
            this.menu_msn.Click += new System.EventHandler(this.menu_msn_Click);
            // 
            // menu_curve
            // 
            this.menu_curve.Name = "menu_curve";
            this.menu_curve.Size = new System.Drawing.Size(60, 21);
            this.menu_curve.Text = "曲线";
            this.menu_curve.Click += new System.EventHandler(this.menu_curve_Click);
            // 
            // menu_register
            // 
            this.menu_register.Name = "menu_register";
            this.menu_register.Size = new System.Drawing.Size(60, 21);
            this.menu_register.Text = "注册";
            this.menu_register.Click += new System.EventHandler(this.menu_register_Click);
            // 
            // panel_readings
            // 
            this.panel_readings.Controls.Add(this.lb_caption);
            this.panel_readings.Controls.Add(this.lb_captionMax);
            this.panel_readings.Controls.Add(this.lb_captionMin);
            this.panel_readings.Controls.Add(this.lb_captionAvg);
            this.panel_readings.Controls.Add(this.lb_inner);
            this.panel_readings.Controls.Add(this.lb_outerA);
            this.panel_readings.Controls.Add(this.lb_outerB);
            this.panel_readings.Controls.Add(this.lb_currentTemper);
            this.panel_readings.Controls.Add(this.lb_maxTemper);
            this.panel_readings.Controls.Add(this.lb_minTemper);
            this.panel_readings.Controls.Add(this.lb_avgTemper);
            this.panel_readings.Controls.Add(this.lbltemp);
            this.panel_readings.Controls.Add(this.lblmaxtemp);
            this.panel_readings.Controls.Add(this.lblmintemp);
            this.panel_readings.Controls.Add(this.lblavgtemp);
            this.panel_readings.Controls.Add(this.lbltemp1);
            this.panel_readings.Controls.Add(this.lblmaxtemp1);
            this.panel_readings.Controls.Add(this.lblmintemp1);
            this.panel_readings.Controls.Add(this.lblavgtemp1);
            this.panel_readings.Controls.Add(this.lb_unit);
            this.panel_readings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_readings.Location = new System.Drawing.Point(0, 25);
            this.panel_readings.Name = "panel_readings";
            this.panel_readings.Size = new System.Drawing.Size(900, 140);
            this.panel_readings.TabIndex = 1;
            // 
            // lb_caption
            // 
            this.lb_caption.AutoSize = true;
            this.lb_caption.Location = new System.Drawing.Point(12, 36);
            this.lb_caption.Name = "lb_caption";
            this.lb_caption.Text = "当前温度";
            // 
            // lb_captionMax
            // 
            this.lb_captionMax.AutoSize = true;
            this.lb_captionMax.Location = new System.Drawing.Point(12, 62);
            this.lb_captionMax.Name = "lb_captionMax";
            this.lb_captionMax.Text = "最高温度";
            // 
            // lb_captionMin
            // 
            this.lb_captionMin.AutoSize = true;
            this.lb_captionMin.Location = new System.Drawing.Point(12, 88);
            this.lb_captionMin.Name = "lb_captionMin";
            this.lb_captionMin.Text = "最低温度";
            // 
            // lb_captionAvg
            // 
            this.lb_captionAvg.AutoSize = true;
            this.lb_captionAvg.Location = new System.Drawing.Point(12, 114);
            this.lb_captionAvg.Name = "lb_captionAvg";
            this.lb_captionAvg.Text = "平均温度";
            // 
            // lb_inner
            // 
            this.lb_inner.AutoSize = true;
            this.lb_inner.Location = new System.Drawing.Point(130, 8);
            this.lb_inner.Name = "lb_inner";
            this.lb_inner.Text = "内部温度";
            // 
            // lb_outerA
            // 
            this.lb_outerA.AutoSize = true;
            this.lb_outerA.Location = new System.Drawing.Point(280, 8);
            this.lb_outerA.Name = "lb_outerA";
            this.lb_outerA.Text = "外部温度A";
            // 
            // lb_outerB
            // 
            this.lb_outerB.AutoSize = true;
            this.lb_outerB.Location = new System.Drawing.Point(430, 8);
            this.lb_outerB.Name = "lb_outerB";
            this.lb_outerB.Text = "外部温度B";
            // 
            // lb_currentTemper
            // 
            this.lb_currentTemper.AutoSize = true;
            this.lb_currentTemper.Location = new System.Drawing.Point(130, 36);
            this.lb_currentTemper.Name = "lb_currentTemper";
            this.lb_currentTemper.Text = "--";
            // 
            // lb_maxTemper
            // 
            this.lb_maxTemper.AutoSize = true;
            this.lb_maxTemper.Location = new System.Drawing.Point(130, 62);
            this.lb_maxTemper.Name = "lb_maxTemper";
            this.lb_maxTemper.Text = "--";
            // 
            // lb_minTemper
            // 
            this.lb_minTemper.AutoSize = true;
            this.lb_minTemper.Location = new System.Drawing.Point(130, 88);
            this.lb_minTemper.Name = "lb_minTemper";
            this.lb_minTemper.Text = "--";
            // 
            // lb_avgTemper
            // 
            this.lb_avgTemper.AutoSize = true;
            this.lb_avgTemper.Location = new System.Drawing.Point(130, 114);
            this.lb_avgTemper.Name = "lb_avgTemper";
            this.lb_avgTemper.Text = "--";
            // 
            // lbltemp
            // 
            this.lbltemp.AutoSize = true;
            this.lbltemp.Location = new System.Drawing.Point(280, 36);
            this.lbltemp.Name = "lbltemp";
            this.lbltemp.Text = "--";
            // 
            // lblmaxtemp
            // 
            this.lblmaxtemp.AutoSize = true;
            this.lblmaxtemp.Location = new System.Drawing.Point(280, 62);
            this.lblmaxtemp.Name = "lblmaxtemp";
            this.lblmaxtemp.Text = "--";
            // 
            // lblmintemp
            // 
            this.lblmintemp.AutoSize = true;
            this.lblmintemp.Location = new System.Drawing.Point(280, 88);
            this.lblmintemp.Name = "lblmintemp";
            this.lblmintemp.Text = "--";
            // 
            // lblavgtemp
            // 
            this.lblavgtemp.AutoSize = true;
            this.lblavgtemp.Location = new System.Drawing.Point(280, 114);
            this.lblavgtemp.Name = "lblavgtemp";
            this.lblavgtemp.Text = "--";
            // 
            // lbltemp1
            // 
            this.lbltemp1.AutoSize = true;
            this.lbltemp1.Location = new System.Drawing.Point(430, 36);
            this.lbltemp1.Name = "lbltemp1";
            this.lbltemp1.Text = "--";
            // 
            // lblmaxtemp1
            // 
            this.lblmaxtemp1.AutoSize = true;
            this.lblmaxtemp1.Location = new System.Drawing.Point(430, 62);
            this.lblmaxtemp1.Name = "lblmaxtemp1";
            this.lblmaxtemp1.Text = "--";
            // 
            // lblmintemp1
            // 
            this.lblmintemp1.AutoSize = true;
            this.lblmintemp1.Location = new System.Drawing.Point(430, 88);
            this.lblmintemp1.Name = "lblmintemp1";
            this.lblmintemp1.Text = "--";
            // 
            // lblavgtemp1
            // 
            this.lblavgtemp1.AutoSize = true;
            this.lblavgtemp1.Location = new System.Drawing.Point(430, 114);
            this.lblavgtemp1.Name = "lblavgtemp1";
            this.lblavgtemp1.Text = "--";
            // 
            // lb_unit
            // 
            this.lb_unit.AutoSize = true;
            this.lb_unit.Location = new System.Drawing.Point(580, 8);
            this.lb_unit.Name = "lb_unit";
            this.lb_unit.Text = "℃";
            // 
            // richTextBox_log
            // 
            this.richTextBox_log.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox_log.Location = new System.Drawing.Point(0, 640);
            this.richTextBox_log.Name = "richTextBox_log";
            this.richTextBox_log.ReadOnly = true;
            this.richTextBox_log.Size = new System.Drawing.Size(900, 120);
            this.richTextBox_log.TabIndex = 2;
            this.richTextBox_log.Text = "";
            // 
            // timer_read
            // 
            this.timer_read.Tick += new System.EventHandler(this.timer_read_Tick);
            // 
            // TEMPer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 760);
            this.Controls.Add(this.richTextBox_log);
            this.Controls.Add(this.panel_readings);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TEMPer";
            this.Text = "TEMPerNTC";
            this.Load += new System.EventHandler(this.TEMPer_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TEMPer_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_readings.ResumeLayout(false);
            this.panel_readings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_setting;
        private System.Windows.Forms.ToolStripMenuItem menu_email;
        private System.Windows.Forms.ToolStripMenuItem menu_msn;
        private System.Windows.Forms.ToolStripMenuItem menu_curve;
        private System.Windows.Forms.ToolStripMenuItem menu_register;
        private System.Windows.Forms.Panel panel_readings;
        private System.Windows.Forms.Label lb_caption;
        private System.Windows.Forms.Label lb_captionMax;
        private System.Windows.Forms.Label lb_captionMin;
        private System.Windows.Forms.Label lb_captionAvg;
        private System.Windows.Forms.Label lb_inner;
        private System.Windows.Forms.Label lb_outerA;
        private System.Windows.Forms.Label lb_outerB;
        public System.Windows.Forms.Label lb_currentTemper;
        public System.Windows.Forms.Label lb_maxTemper;
        public System.Windows.Forms.Label lb_minTemper;
        public System.Windows.Forms.Label lb_avgTemper;
        public System.Windows.Forms.Label lbltemp;
        public System.Windows.Forms.Label lblmaxtemp;
        public System.Windows.Forms.Label lblmintemp;
        public System.Windows.Forms.Label lblavgtemp;
        public System.Windows.Forms.Label lbltemp1;
        public System.Windows.Forms.Label lblmaxtemp1;
        public System.Windows.Forms.Label lblmintemp1;
        public System.Windows.Forms.Label lblavgtemp1;
        private System.Windows.Forms.Label lb_unit;
        public System.Windows.Forms.RichTextBox richTextBox_log;
        private System.Windows.Forms.Timer timer_read;
    }
}
