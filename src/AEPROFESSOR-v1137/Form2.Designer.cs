namespace D2xx_USB_Communication
{
    partial class Form2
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
            this.grpTrigger = new System.Windows.Forms.GroupBox();
            this.cbxTrigger = new System.Windows.Forms.CheckBox();
            this.lblTrigLevel = new System.Windows.Forms.Label();
            this.nudTrigLevel = new System.Windows.Forms.NumericUpDown();
            this.grpTrigDirect = new System.Windows.Forms.GroupBox();
            this.rbnTrigRise = new System.Windows.Forms.RadioButton();
            this.rbnTrigFall = new System.Windows.Forms.RadioButton();
            this.grpTrigPosition = new System.Windows.Forms.GroupBox();
            this.nudTrigPosition = new System.Windows.Forms.NumericUpDown();
            this.lblTrigPositionUnit = new System.Windows.Forms.Label();
            this.grpTrigMode = new System.Windows.Forms.GroupBox();
            this.rbnTrigRun = new System.Windows.Forms.RadioButton();
            this.rbnTrigStop = new System.Windows.Forms.RadioButton();
            this.cbxTrigSelectSingle = new System.Windows.Forms.CheckBox();
            this.lblTrigCount = new System.Windows.Forms.Label();
            this.lblTrigPosition = new System.Windows.Forms.Label();
            this.picWave = new System.Windows.Forms.PictureBox();
            this.grpTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigLevel)).BeginInit();
            this.grpTrigDirect.SuspendLayout();
            this.grpTrigPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigPosition)).BeginInit();
            this.grpTrigMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWave)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTrigger
            // 
            this.grpTrigger.Controls.Add(this.cbxTrigger);
            this.grpTrigger.Controls.Add(this.lblTrigLevel);
            this.grpTrigger.Controls.Add(this.nudTrigLevel);
            this.grpTrigger.Location = new System.Drawing.Point(12, 12);
            this.grpTrigger.Name = "grpTrigger";
            this.grpTrigger.Size = new System.Drawing.Size(170, 76);
            this.grpTrigger.TabIndex = 0;
            this.grpTrigger.TabStop = false;
            this.grpTrigger.Text = "トリガ";
            // 
            // cbxTrigger
            // 
            this.cbxTrigger.AutoSize = true;
            this.cbxTrigger.Location = new System.Drawing.Point(16, 20);
            this.cbxTrigger.Name = "cbxTrigger";
            this.cbxTrigger.Size = new System.Drawing.Size(72, 16);
            this.cbxTrigger.TabIndex = 0;
            this.cbxTrigger.Text = "トリガ有効";
            this.cbxTrigger.UseVisualStyleBackColor = true;
            this.cbxTrigger.CheckedChanged += new System.EventHandler(this.cbxTrigger_CheckedChanged);
            // 
            // lblTrigLevel
            // 
            this.lblTrigLevel.AutoSize = true;
            this.lblTrigLevel.Location = new System.Drawing.Point(14, 48);
            this.lblTrigLevel.Name = "lblTrigLevel";
            this.lblTrigLevel.Size = new System.Drawing.Size(62, 12);
            this.lblTrigLevel.TabIndex = 1;
            this.lblTrigLevel.Text = "レベル(mV)";
            // 
            // nudTrigLevel
            // 
            this.nudTrigLevel.Location = new System.Drawing.Point(86, 45);
            this.nudTrigLevel.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
            this.nudTrigLevel.Minimum = new decimal(new int[] {
            8192,
            0,
            0,
            -2147483648});
            this.nudTrigLevel.Name = "nudTrigLevel";
            this.nudTrigLevel.Size = new System.Drawing.Size(66, 19);
            this.nudTrigLevel.TabIndex = 2;
            this.nudTrigLevel.ValueChanged += new System.EventHandler(this.nudTrigLevel_ValueChanged);
            // 
            // grpTrigDirect
            // 
            this.grpTrigDirect.Controls.Add(this.rbnTrigRise);
            this.grpTrigDirect.Controls.Add(this.rbnTrigFall);
            this.grpTrigDirect.Location = new System.Drawing.Point(188, 12);
            this.grpTrigDirect.Name = "grpTrigDirect";
            this.grpTrigDirect.Size = new System.Drawing.Size(100, 76);
            this.grpTrigDirect.TabIndex = 1;
            this.grpTrigDirect.TabStop = false;
            this.grpTrigDirect.Text = "方向";
            // 
            // rbnTrigRise
            // 
            this.rbnTrigRise.AutoSize = true;
            this.rbnTrigRise.Checked = true;
            this.rbnTrigRise.Location = new System.Drawing.Point(16, 20);
            this.rbnTrigRise.Name = "rbnTrigRise";
            this.rbnTrigRise.Size = new System.Drawing.Size(71, 16);
            this.rbnTrigRise.TabIndex = 0;
            this.rbnTrigRise.TabStop = true;
            this.rbnTrigRise.Text = "立ち上がり";
            this.rbnTrigRise.UseVisualStyleBackColor = true;
            this.rbnTrigRise.CheckedChanged += new System.EventHandler(this.rbnTrigDirect_CheckedChanged);
            // 
            // rbnTrigFall
            // 
            this.rbnTrigFall.AutoSize = true;
            this.rbnTrigFall.Location = new System.Drawing.Point(16, 44);
            this.rbnTrigFall.Name = "rbnTrigFall";
            this.rbnTrigFall.Size = new System.Drawing.Size(71, 16);
            this.rbnTrigFall.TabIndex = 1;
            this.rbnTrigFall.Text = "立ち下がり";
            this.rbnTrigFall.UseVisualStyleBackColor = true;
            this.rbnTrigFall.CheckedChanged += new System.EventHandler(this.rbnTrigDirect_CheckedChanged);
            // 
            // grpTrigPosition
            // 
            this.grpTrigPosition.Controls.Add(this.nudTrigPosition);
            this.grpTrigPosition.Controls.Add(this.lblTrigPositionUnit);
            this.grpTrigPosition.Location = new System.Drawing.Point(294, 12);
            this.grpTrigPosition.Name = "grpTrigPosition";
            this.grpTrigPosition.Size = new System.Drawing.Size(100, 76);
            this.grpTrigPosition.TabIndex = 2;
            this.grpTrigPosition.TabStop = false;
            this.grpTrigPosition.Text = "トリガ位置";
            // 
            // nudTrigPosition
            // 
            this.nudTrigPosition.Location = new System.Drawing.Point(16, 30);
            this.nudTrigPosition.Name = "nudTrigPosition";
            this.nudTrigPosition.Size = new System.Drawing.Size(51, 19);
            this.nudTrigPosition.TabIndex = 0;
            this.nudTrigPosition.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudTrigPosition.ValueChanged += new System.EventHandler(this.nudTrigPosition_ValueChanged);
            // 
            // lblTrigPositionUnit
            // 
            this.lblTrigPositionUnit.AutoSize = true;
            this.lblTrigPositionUnit.Location = new System.Drawing.Point(73, 33);
            this.lblTrigPositionUnit.Name = "lblTrigPositionUnit";
            this.lblTrigPositionUnit.Size = new System.Drawing.Size(11, 12);
            this.lblTrigPositionUnit.TabIndex = 1;
            this.lblTrigPositionUnit.Text = "%";
            // 
            // grpTrigMode
            // 
            this.grpTrigMode.Controls.Add(this.rbnTrigRun);
            this.grpTrigMode.Controls.Add(this.rbnTrigStop);
            this.grpTrigMode.Controls.Add(this.cbxTrigSelectSingle);
            this.grpTrigMode.Location = new System.Drawing.Point(400, 12);
            this.grpTrigMode.Name = "grpTrigMode";
            this.grpTrigMode.Size = new System.Drawing.Size(200, 76);
            this.grpTrigMode.TabIndex = 3;
            this.grpTrigMode.TabStop = false;
            this.grpTrigMode.Text = "動作";
            // 
            // rbnTrigRun
            // 
            this.rbnTrigRun.AutoSize = true;
            this.rbnTrigRun.Checked = true;
            this.rbnTrigRun.Location = new System.Drawing.Point(16, 20);
            this.rbnTrigRun.Name = "rbnTrigRun";
            this.rbnTrigRun.Size = new System.Drawing.Size(71, 16);
            this.rbnTrigRun.TabIndex = 0;
            this.rbnTrigRun.TabStop = true;
            this.rbnTrigRun.Text = "繰り返し";
            this.rbnTrigRun.UseVisualStyleBackColor = true;
            this.rbnTrigRun.CheckedChanged += new System.EventHandler(this.rbnTrigMode_CheckedChanged);
            // 
            // rbnTrigStop
            // 
            this.rbnTrigStop.AutoSize = true;
            this.rbnTrigStop.Location = new System.Drawing.Point(16, 44);
            this.rbnTrigStop.Name = "rbnTrigStop";
            this.rbnTrigStop.Size = new System.Drawing.Size(47, 16);
            this.rbnTrigStop.TabIndex = 1;
            this.rbnTrigStop.Text = "停止";
            this.rbnTrigStop.UseVisualStyleBackColor = true;
            this.rbnTrigStop.CheckedChanged += new System.EventHandler(this.rbnTrigMode_CheckedChanged);
            // 
            // cbxTrigSelectSingle
            // 
            this.cbxTrigSelectSingle.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxTrigSelectSingle.Location = new System.Drawing.Point(104, 20);
            this.cbxTrigSelectSingle.Name = "cbxTrigSelectSingle";
            this.cbxTrigSelectSingle.Size = new System.Drawing.Size(80, 40);
            this.cbxTrigSelectSingle.TabIndex = 2;
            this.cbxTrigSelectSingle.Text = "シングル";
            this.cbxTrigSelectSingle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxTrigSelectSingle.UseVisualStyleBackColor = true;
            this.cbxTrigSelectSingle.CheckedChanged += new System.EventHandler(this.cbxTrigSelectSingle_CheckedChanged);
            // 
            // lblTrigCount
            // 
            this.lblTrigCount.AutoSize = true;
            this.lblTrigCount.Location = new System.Drawing.Point(616, 32);
            this.lblTrigCount.Name = "lblTrigCount";
            this.lblTrigCount.Size = new System.Drawing.Size(71, 12);
            this.lblTrigCount.TabIndex = 4;
            this.lblTrigCount.Text = "描画回数 : 0";
            // 
            // lblTrigPosition
            // 
            this.lblTrigPosition.AutoSize = true;
            this.lblTrigPosition.Location = new System.Drawing.Point(616, 56);
            this.lblTrigPosition.Name = "lblTrigPosition";
            this.lblTrigPosition.Size = new System.Drawing.Size(0, 12);
            this.lblTrigPosition.TabIndex = 5;
            // 
            // picWave
            // 
            this.picWave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picWave.BackColor = System.Drawing.Color.Black;
            this.picWave.Location = new System.Drawing.Point(12, 96);
            this.picWave.Name = "picWave";
            this.picWave.Size = new System.Drawing.Size(776, 412);
            this.picWave.TabIndex = 6;
            this.picWave.TabStop = false;
            this.picWave.Paint += new System.Windows.Forms.PaintEventHandler(this.picWave_Paint);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.grpTrigger);
            this.Controls.Add(this.grpTrigDirect);
            this.Controls.Add(this.grpTrigPosition);
            this.Controls.Add(this.grpTrigMode);
            this.Controls.Add(this.lblTrigCount);
            this.Controls.Add(this.lblTrigPosition);
            this.Controls.Add(this.picWave);
            this.Name = "Form2";
            this.Text = "検出信号";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.grpTrigger.ResumeLayout(false);
            this.grpTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigLevel)).EndInit();
            this.grpTrigDirect.ResumeLayout(false);
            this.grpTrigDirect.PerformLayout();
            this.grpTrigPosition.ResumeLayout(false);
            this.grpTrigPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigPosition)).EndInit();
            this.grpTrigMode.ResumeLayout(false);
            this.grpTrigMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpTrigger;
        private System.Windows.Forms.CheckBox cbxTrigger;
        private System.Windows.Forms.Label lblTrigLevel;
        private System.Windows.Forms.NumericUpDown nudTrigLevel;
        private System.Windows.Forms.GroupBox grpTrigDirect;
        private System.Windows.Forms.RadioButton rbnTrigRise;
        private System.Windows.Forms.RadioButton rbnTrigFall;
        private System.Windows.Forms.GroupBox grpTrigPosition;
        private System.Windows.Forms.NumericUpDown nudTrigPosition;
        private System.Windows.Forms.Label lblTrigPositionUnit;
        private System.Windows.Forms.GroupBox grpTrigMode;
        private System.Windows.Forms.RadioButton rbnTrigRun;
        private System.Windows.Forms.RadioButton rbnTrigStop;
        public System.Windows.Forms.CheckBox cbxTrigSelectSingle;
        private System.Windows.Forms.Label lblTrigCount;
        public System.Windows.Forms.Label lblTrigPosition;
        private System.Windows.Forms.PictureBox picWave;
    }
}
