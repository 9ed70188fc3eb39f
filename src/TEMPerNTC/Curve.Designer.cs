namespace TEMPerNTC
{
    partial class Curve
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
            this.axTChart1 = new AxTeeChart.AxTChart();
            this.axTChart2 = new AxTeeChart.AxTChart();
            this.SuspendLayout();
            // 
            // axTChart1
            // 
            this.axTChart1.Location = new System.Drawing.Point(12, 12);
            this.axTChart1.Name = "axTChart1";
            this.axTChart1.Size = new System.Drawing.Size(560, 200);
            this.axTChart1.TabIndex = 0;
            // 
            // axTChart2
            // 
            this.axTChart2.Location = new System.Drawing.Point(12, 224);
            this.axTChart2.Name = "axTChart2";
            this.axTChart2.Size = new System.Drawing.Size(560, 200);
            this.axTChart2.TabIndex = 1;
            // 
            // Curve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 436);
            this.Controls.Add(this.axTChart1);
            this.Controls.Add(this.axTChart2);
            this.Name = "Curve";
            this.Text = "Curve";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Curve_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public AxTeeChart.AxTChart axTChart1;
        public AxTeeChart.AxTChart axTChart2;
    }
}
