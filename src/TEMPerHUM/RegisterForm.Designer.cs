namespace TEMPerHUM
{
    partial class RegisterForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRegisterID = new System.Windows.Forms.TextBox();
            this.txtRegisterPwd = new System.Windows.Forms.TextBox();
            this.txtRegisterPwds = new System.Windows.Forms.TextBox();
            this.txtRegisterEmail = new System.Windows.Forms.TextBox();
            this.txtRegisterName = new System.Windows.Forms.TextBox();
            this.txtRegisterCompanyName = new System.Windows.Forms.TextBox();
            this.txtRegisterEmailCode = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lblIDMsg = new System.Windows.Forms.Label();
            this.lblPwdMsg = new System.Windows.Forms.Label();
            this.lblPwdsMsg = new System.Windows.Forms.Label();
            this.lblEmialMsg = new System.Windows.Forms.Label();
            this.lblEmailCodeMsg = new System.Windows.Forms.Label();
            this.rdoMan = new System.Windows.Forms.RadioButton();
            this.rdoWman = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtRegisterID
            // 
            resources.ApplyResources(this.txtRegisterID, "txtRegisterID");
            this.txtRegisterID.Name = "txtRegisterID";
            this.txtRegisterID.Leave += new System.EventHandler(this.txtRegisterID_Leave);
            // 
            // txtRegisterPwd
            // 
            resources.ApplyResources(this.txtRegisterPwd, "txtRegisterPwd");
            this.txtRegisterPwd.Name = "txtRegisterPwd";
            this.txtRegisterPwd.Leave += new System.EventHandler(this.txtRegisterPwd_Leave);
            // 
            // txtRegisterPwds
            // 
            resources.ApplyResources(this.txtRegisterPwds, "txtRegisterPwds");
            this.txtRegisterPwds.Name = "txtRegisterPwds";
            this.txtRegisterPwds.Leave += new System.EventHandler(this.txtRegisterPwds_Leave);
            // 
            // txtRegisterEmail
            // 
            resources.ApplyResources(this.txtRegisterEmail, "txtRegisterEmail");
            this.txtRegisterEmail.Name = "txtRegisterEmail";
            this.txtRegisterEmail.Leave += new System.EventHandler(this.txtRegisterEmail_Leave);
            // 
            // txtRegisterName
            // 
            resources.ApplyResources(this.txtRegisterName, "txtRegisterName");
            this.txtRegisterName.Name = "txtRegisterName";
            // 
            // txtRegisterCompanyName
            // 
            resources.ApplyResources(this.txtRegisterCompanyName, "txtRegisterCompanyName");
            this.txtRegisterCompanyName.Name = "txtRegisterCompanyName";
            // 
            // txtRegisterEmailCode
            // 
            resources.ApplyResources(this.txtRegisterEmailCode, "txtRegisterEmailCode");
            this.txtRegisterEmailCode.Name = "txtRegisterEmailCode";
            this.txtRegisterEmailCode.Leave += new System.EventHandler(this.txtRegisterEmailCode_Leave);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblIDMsg
            // 
            resources.ApplyResources(this.lblIDMsg, "lblIDMsg");
            this.lblIDMsg.ForeColor = System.Drawing.Color.Red;
            this.lblIDMsg.Name = "lblIDMsg";
            // 
            // lblPwdMsg
            // 
            resources.ApplyResources(this.lblPwdMsg, "lblPwdMsg");
            this.lblPwdMsg.ForeColor = System.Drawing.Color.Red;
            this.lblPwdMsg.Name = "lblPwdMsg";
            // 
            // lblPwdsMsg
            // 
            resources.ApplyResources(this.lblPwdsMsg, "lblPwdsMsg");
            this.lblPwdsMsg.ForeColor = System.Drawing.Color.Red;
            this.lblPwdsMsg.Name = "lblPwdsMsg";
            // 
            // lblEmialMsg
            // 
            resources.ApplyResources(this.lblEmialMsg, "lblEmialMsg");
            this.lblEmialMsg.ForeColor = System.Drawing.Color.Red;
            this.lblEmialMsg.Name = "lblEmialMsg";
            // 
            // lblEmailCodeMsg
            // 
            resources.ApplyResources(this.lblEmailCodeMsg, "lblEmailCodeMsg");
            this.lblEmailCodeMsg.ForeColor = System.Drawing.Color.Red;
            this.lblEmailCodeMsg.Name = "lblEmailCodeMsg";
            // 
            // rdoMan
            // 
            resources.ApplyResources(this.rdoMan, "rdoMan");
            this.rdoMan.Checked = true;
            this.rdoMan.Name = "rdoMan";
            this.rdoMan.TabStop = true;
            this.rdoMan.UseVisualStyleBackColor = true;
            this.rdoMan.CheckedChanged += new System.EventHandler(this.rdoMan_CheckedChanged);
            // 
            // rdoWman
            // 
            resources.ApplyResources(this.rdoWman, "rdoWman");
            this.rdoWman.Name = "rdoWman";
            this.rdoWman.TabStop = true;
            this.rdoWman.UseVisualStyleBackColor = true;
            this.rdoWman.CheckedChanged += new System.EventHandler(this.rdoWman_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rdoWman);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.rdoMan);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblEmailCodeMsg);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblEmialMsg);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblPwdsMsg);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lblPwdMsg);
            this.panel1.Controls.Add(this.txtRegisterID);
            this.panel1.Controls.Add(this.lblIDMsg);
            this.panel1.Controls.Add(this.txtRegisterPwd);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.txtRegisterPwds);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.txtRegisterEmail);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.txtRegisterName);
            this.panel1.Controls.Add(this.txtRegisterEmailCode);
            this.panel1.Controls.Add(this.txtRegisterCompanyName);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // timer1
            // 
            this.timer1.Interval = 600000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RegisterForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RegisterForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterForm_FormClosing);
            this.Load += new System.EventHandler(this.RegisterForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRegisterID;
        private System.Windows.Forms.TextBox txtRegisterPwd;
        private System.Windows.Forms.TextBox txtRegisterPwds;
        private System.Windows.Forms.TextBox txtRegisterEmail;
        private System.Windows.Forms.TextBox txtRegisterName;
        private System.Windows.Forms.TextBox txtRegisterCompanyName;
        private System.Windows.Forms.TextBox txtRegisterEmailCode;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblIDMsg;
        private System.Windows.Forms.Label lblPwdMsg;
        private System.Windows.Forms.Label lblPwdsMsg;
        private System.Windows.Forms.Label lblEmialMsg;
        private System.Windows.Forms.Label lblEmailCodeMsg;
        private System.Windows.Forms.RadioButton rdoMan;
        private System.Windows.Forms.RadioButton rdoWman;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
    }
}
