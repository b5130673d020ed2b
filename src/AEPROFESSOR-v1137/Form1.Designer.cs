namespace D2xx_USB_Communication
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txtSendString = new System.Windows.Forms.TextBox();
            this.grpCommSetting = new System.Windows.Forms.GroupBox();
            this.cbxThreshEventKeta = new System.Windows.Forms.CheckBox();
            this.grpVersion = new System.Windows.Forms.GroupBox();
            this.btnVersion = new System.Windows.Forms.Button();
            this.grpThreshNoise = new System.Windows.Forms.GroupBox();
            this.nudThreshEvent = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.grpThreshLevel = new System.Windows.Forms.GroupBox();
            this.txtThreshLevel = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbxDataDiscard = new System.Windows.Forms.CheckBox();
            this.grpQuestion = new System.Windows.Forms.GroupBox();
            this.btnQuestion = new System.Windows.Forms.Button();
            this.grpMeasCont = new System.Windows.Forms.GroupBox();
            this.rbnMeasStart = new System.Windows.Forms.RadioButton();
            this.rbnMeasStop = new System.Windows.Forms.RadioButton();
            this.grpMeasInterval = new System.Windows.Forms.GroupBox();
            this.rbnMeasInt_10sec = new System.Windows.Forms.RadioButton();
            this.rbnMeasInt_1sec = new System.Windows.Forms.RadioButton();
            this.rbnMeasInt_100msec = new System.Windows.Forms.RadioButton();
            this.rbnMeasInt_event = new System.Windows.Forms.RadioButton();
            this.rbnMeasInt_conti = new System.Windows.Forms.RadioButton();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.rbnMode_1 = new System.Windows.Forms.RadioButton();
            this.rbnMode_0 = new System.Windows.Forms.RadioButton();
            this.grpEvenThresh = new System.Windows.Forms.GroupBox();
            this.cbxEventThresh = new System.Windows.Forms.ComboBox();
            this.grpDeadTime = new System.Windows.Forms.GroupBox();
            this.rbnDeadTime_1m = new System.Windows.Forms.RadioButton();
            this.rbnDeadTime_100u = new System.Windows.Forms.RadioButton();
            this.rbnDeadTime_10u = new System.Windows.Forms.RadioButton();
            this.grpMeastime = new System.Windows.Forms.GroupBox();
            this.rbnMeasTime_10sec = new System.Windows.Forms.RadioButton();
            this.rbnMeasTime_1sec = new System.Windows.Forms.RadioButton();
            this.rbnMeasTime_100msec = new System.Windows.Forms.RadioButton();
            this.grpHPFSelect = new System.Windows.Forms.GroupBox();
            this.rbnHPF_200k = new System.Windows.Forms.RadioButton();
            this.rbnHPF_100k = new System.Windows.Forms.RadioButton();
            this.rbnHPF_30k = new System.Windows.Forms.RadioButton();
            this.rbnHPF_Thru = new System.Windows.Forms.RadioButton();
            this.grpGainSelect = new System.Windows.Forms.GroupBox();
            this.rbnGain_40dB = new System.Windows.Forms.RadioButton();
            this.rbnGain_30dB = new System.Windows.Forms.RadioButton();
            this.rbnGain_20dB = new System.Windows.Forms.RadioButton();
            this.rbnGain_10dB = new System.Windows.Forms.RadioButton();
            this.rbnGain_0dB = new System.Windows.Forms.RadioButton();
            this.grpReturnCode = new System.Windows.Forms.GroupBox();
            this.rbnReturn_CRLF = new System.Windows.Forms.RadioButton();
            this.rbnReturn_LF = new System.Windows.Forms.RadioButton();
            this.rbnReturn_non = new System.Windows.Forms.RadioButton();
            this.rbnReturn_CR = new System.Windows.Forms.RadioButton();
            this.cbxAutoSend = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSendString = new System.Windows.Forms.Button();
            this.grpFTDIConnect = new System.Windows.Forms.GroupBox();
            this.lblUSBPortConnect = new System.Windows.Forms.Label();
            this.lblFTDIPortCount = new System.Windows.Forms.Label();
            this.cbxFTDIPortList = new System.Windows.Forms.ComboBox();
            this.cbxFTDISelectConnect = new System.Windows.Forms.ComboBox();
            this.btnFTDIConnect = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFTDISerialNumber = new System.Windows.Forms.TextBox();
            this.grpCommRecv = new System.Windows.Forms.GroupBox();
            this.btnDebug = new System.Windows.Forms.Button();
            this.lblInputAeSaveCount = new System.Windows.Forms.Label();
            this.lblThreshEventMode = new System.Windows.Forms.Label();
            this.lblRecvCountTotal = new System.Windows.Forms.Label();
            this.btnRecvListClear = new System.Windows.Forms.Button();
            this.txtRecvList = new System.Windows.Forms.TextBox();
            this.grpInfomations = new System.Windows.Forms.GroupBox();
            this.lblSamplingCount = new System.Windows.Forms.Label();
            this.lblMeasureTime = new System.Windows.Forms.Label();
            this.lblExecuteMode = new System.Windows.Forms.Label();
            this.btnInfomationClear = new System.Windows.Forms.Button();
            this.txtInfomationList = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssPortConnectPhase = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssPortName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssPortDllVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssHWVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLastControl = new System.Windows.Forms.ToolStripStatusLabel();
            this.sttVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.bgwFtdiListFind = new System.ComponentModel.BackgroundWorker();
            this.bgwSend = new System.ComponentModel.BackgroundWorker();
            this.bgwRecv = new System.ComponentModel.BackgroundWorker();
            this.timTimer = new System.Windows.Forms.Timer(this.components);
            this.lblMeasPeak = new System.Windows.Forms.Label();
            this.lblMeasRMS = new System.Windows.Forms.Label();
            this.lblMeasEnergy = new System.Windows.Forms.Label();
            this.lblMeasEvent = new System.Windows.Forms.Label();
            this.grpMeasPeak = new System.Windows.Forms.GroupBox();
            this.grpMeasRms = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grpMeasDataSelect = new System.Windows.Forms.GroupBox();
            this.rbnDataSaveSel = new System.Windows.Forms.RadioButton();
            this.rbnDataDisplaySel = new System.Windows.Forms.RadioButton();
            this.grpFileSaveControl = new System.Windows.Forms.GroupBox();
            this.lblFileNameError = new System.Windows.Forms.Label();
            this.txtSaveDir = new System.Windows.Forms.TextBox();
            this.cbxTimeAddFileName = new System.Windows.Forms.CheckBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnDirRef = new System.Windows.Forms.Button();
            this.lblSaveFileName = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.grpMeasurement = new System.Windows.Forms.GroupBox();
            this.grpCommSend = new System.Windows.Forms.GroupBox();
            this.bgwWaveCalc = new System.ComponentModel.BackgroundWorker();
            this.lblCount0 = new System.Windows.Forms.Label();
            this.lblCount1 = new System.Windows.Forms.Label();
            this.bgwFileSave = new System.ComponentModel.BackgroundWorker();
            this.lblDebugFlag = new System.Windows.Forms.Label();
            this.lblMeasOffCount = new System.Windows.Forms.Label();
            this.lblDontComSend = new System.Windows.Forms.Label();
            this.lblDontComSendCnt = new System.Windows.Forms.Label();
            this.lblConnectingMessage = new System.Windows.Forms.Label();
            this.lblMeasOnCount = new System.Windows.Forms.Label();
            this.grpCommSetting.SuspendLayout();
            this.grpVersion.SuspendLayout();
            this.grpThreshNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudThreshEvent)).BeginInit();
            this.grpThreshLevel.SuspendLayout();
            this.grpQuestion.SuspendLayout();
            this.grpMeasCont.SuspendLayout();
            this.grpMeasInterval.SuspendLayout();
            this.grpMode.SuspendLayout();
            this.grpEvenThresh.SuspendLayout();
            this.grpDeadTime.SuspendLayout();
            this.grpMeastime.SuspendLayout();
            this.grpHPFSelect.SuspendLayout();
            this.grpGainSelect.SuspendLayout();
            this.grpReturnCode.SuspendLayout();
            this.grpFTDIConnect.SuspendLayout();
            this.grpCommRecv.SuspendLayout();
            this.grpInfomations.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grpMeasPeak.SuspendLayout();
            this.grpMeasRms.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpMeasDataSelect.SuspendLayout();
            this.grpFileSaveControl.SuspendLayout();
            this.grpMeasurement.SuspendLayout();
            this.grpCommSend.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSendString
            // 
            this.txtSendString.Location = new System.Drawing.Point(93, 27);
            this.txtSendString.Name = "txtSendString";
            this.txtSendString.Size = new System.Drawing.Size(165, 19);
            this.txtSendString.TabIndex = 0;
            // 
            // grpCommSetting
            // 
            this.grpCommSetting.Controls.Add(this.cbxThreshEventKeta);
            this.grpCommSetting.Controls.Add(this.grpVersion);
            this.grpCommSetting.Controls.Add(this.grpThreshNoise);
            this.grpCommSetting.Controls.Add(this.grpThreshLevel);
            this.grpCommSetting.Controls.Add(this.cbxDataDiscard);
            this.grpCommSetting.Controls.Add(this.grpQuestion);
            this.grpCommSetting.Controls.Add(this.grpMeasCont);
            this.grpCommSetting.Controls.Add(this.grpMeasInterval);
            this.grpCommSetting.Controls.Add(this.grpMode);
            this.grpCommSetting.Controls.Add(this.grpEvenThresh);
            this.grpCommSetting.Controls.Add(this.grpDeadTime);
            this.grpCommSetting.Controls.Add(this.grpMeastime);
            this.grpCommSetting.Controls.Add(this.grpHPFSelect);
            this.grpCommSetting.Controls.Add(this.grpGainSelect);
            this.grpCommSetting.Location = new System.Drawing.Point(12, 275);
            this.grpCommSetting.Name = "grpCommSetting";
            this.grpCommSetting.Size = new System.Drawing.Size(439, 348);
            this.grpCommSetting.TabIndex = 1;
            this.grpCommSetting.TabStop = false;
            this.grpCommSetting.Text = "設定・制御";
            // 
            // cbxThreshEventKeta
            // 
            this.cbxThreshEventKeta.AutoSize = true;
            this.cbxThreshEventKeta.Checked = true;
            this.cbxThreshEventKeta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxThreshEventKeta.Location = new System.Drawing.Point(215, 209);
            this.cbxThreshEventKeta.Name = "cbxThreshEventKeta";
            this.cbxThreshEventKeta.Size = new System.Drawing.Size(104, 16);
            this.cbxThreshEventKeta.TabIndex = 12;
            this.cbxThreshEventKeta.Text = "イベント閾値４桁";
            this.cbxThreshEventKeta.UseVisualStyleBackColor = true;
            this.cbxThreshEventKeta.Visible = false;
            // 
            // grpVersion
            // 
            this.grpVersion.Controls.Add(this.btnVersion);
            this.grpVersion.Location = new System.Drawing.Point(323, 269);
            this.grpVersion.Name = "grpVersion";
            this.grpVersion.Size = new System.Drawing.Size(108, 56);
            this.grpVersion.TabIndex = 11;
            this.grpVersion.TabStop = false;
            this.grpVersion.Text = "バージョン";
            // 
            // btnVersion
            // 
            this.btnVersion.Location = new System.Drawing.Point(17, 18);
            this.btnVersion.Name = "btnVersion";
            this.btnVersion.Size = new System.Drawing.Size(75, 23);
            this.btnVersion.TabIndex = 0;
            this.btnVersion.Text = "情報";
            this.btnVersion.UseVisualStyleBackColor = true;
            this.btnVersion.Click += new System.EventHandler(this.btnVersion_Click);
            // 
            // grpThreshNoise
            // 
            this.grpThreshNoise.Controls.Add(this.nudThreshEvent);
            this.grpThreshNoise.Controls.Add(this.label6);
            this.grpThreshNoise.Location = new System.Drawing.Point(215, 156);
            this.grpThreshNoise.Name = "grpThreshNoise";
            this.grpThreshNoise.Size = new System.Drawing.Size(103, 49);
            this.grpThreshNoise.TabIndex = 10;
            this.grpThreshNoise.TabStop = false;
            this.grpThreshNoise.Text = "イベント閾値";
            // 
            // nudThreshEvent
            // 
            this.nudThreshEvent.Location = new System.Drawing.Point(16, 17);
            this.nudThreshEvent.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.nudThreshEvent.Name = "nudThreshEvent";
            this.nudThreshEvent.Size = new System.Drawing.Size(51, 19);
            this.nudThreshEvent.TabIndex = 12;
            this.nudThreshEvent.ValueChanged += new System.EventHandler(this.nudThreshNoise_ValueChanged);
            this.nudThreshEvent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudThreshEvent_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(73, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "mV";
            // 
            // grpThreshLevel
            // 
            this.grpThreshLevel.Controls.Add(this.txtThreshLevel);
            this.grpThreshLevel.Controls.Add(this.label10);
            this.grpThreshLevel.Location = new System.Drawing.Point(110, 231);
            this.grpThreshLevel.Name = "grpThreshLevel";
            this.grpThreshLevel.Size = new System.Drawing.Size(103, 49);
            this.grpThreshLevel.TabIndex = 10;
            this.grpThreshLevel.TabStop = false;
            this.grpThreshLevel.Text = "データ閾値";
            // 
            // txtThreshLevel
            // 
            this.txtThreshLevel.Location = new System.Drawing.Point(16, 17);
            this.txtThreshLevel.Name = "txtThreshLevel";
            this.txtThreshLevel.Size = new System.Drawing.Size(51, 19);
            this.txtThreshLevel.TabIndex = 11;
            this.txtThreshLevel.Text = "0";
            this.txtThreshLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThreshLevel_KeyPress);
            this.txtThreshLevel.Leave += new System.EventHandler(this.txtThreshLevel_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(73, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "mV";
            // 
            // cbxDataDiscard
            // 
            this.cbxDataDiscard.AutoSize = true;
            this.cbxDataDiscard.Location = new System.Drawing.Point(336, 247);
            this.cbxDataDiscard.Name = "cbxDataDiscard";
            this.cbxDataDiscard.Size = new System.Drawing.Size(96, 16);
            this.cbxDataDiscard.TabIndex = 9;
            this.cbxDataDiscard.Text = "データ読み捨て";
            this.cbxDataDiscard.UseVisualStyleBackColor = true;
            this.cbxDataDiscard.Visible = false;
            this.cbxDataDiscard.CheckedChanged += new System.EventHandler(this.cbxDataDiscard_CheckedChanged);
            // 
            // grpQuestion
            // 
            this.grpQuestion.Controls.Add(this.btnQuestion);
            this.grpQuestion.Location = new System.Drawing.Point(324, 166);
            this.grpQuestion.Name = "grpQuestion";
            this.grpQuestion.Size = new System.Drawing.Size(107, 75);
            this.grpQuestion.TabIndex = 8;
            this.grpQuestion.TabStop = false;
            this.grpQuestion.Text = "問い合わせ";
            // 
            // btnQuestion
            // 
            this.btnQuestion.Location = new System.Drawing.Point(16, 18);
            this.btnQuestion.Name = "btnQuestion";
            this.btnQuestion.Size = new System.Drawing.Size(80, 44);
            this.btnQuestion.TabIndex = 0;
            this.btnQuestion.Text = "実行";
            this.btnQuestion.UseVisualStyleBackColor = true;
            this.btnQuestion.Click += new System.EventHandler(this.btnQuestion_Click);
            // 
            // grpMeasCont
            // 
            this.grpMeasCont.Controls.Add(this.rbnMeasStart);
            this.grpMeasCont.Controls.Add(this.rbnMeasStop);
            this.grpMeasCont.Location = new System.Drawing.Point(323, 18);
            this.grpMeasCont.Name = "grpMeasCont";
            this.grpMeasCont.Size = new System.Drawing.Size(109, 142);
            this.grpMeasCont.TabIndex = 5;
            this.grpMeasCont.TabStop = false;
            this.grpMeasCont.Text = "計測/通信制御";
            // 
            // rbnMeasStart
            // 
            this.rbnMeasStart.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbnMeasStart.Location = new System.Drawing.Point(16, 78);
            this.rbnMeasStart.Name = "rbnMeasStart";
            this.rbnMeasStart.Size = new System.Drawing.Size(80, 50);
            this.rbnMeasStart.TabIndex = 5;
            this.rbnMeasStart.Tag = "1";
            this.rbnMeasStart.Text = "開始";
            this.rbnMeasStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnMeasStart.UseVisualStyleBackColor = true;
            this.rbnMeasStart.CheckedChanged += new System.EventHandler(this.rbnMeas_CheckedChanged);
            // 
            // rbnMeasStop
            // 
            this.rbnMeasStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbnMeasStop.Location = new System.Drawing.Point(16, 20);
            this.rbnMeasStop.Name = "rbnMeasStop";
            this.rbnMeasStop.Size = new System.Drawing.Size(80, 50);
            this.rbnMeasStop.TabIndex = 6;
            this.rbnMeasStop.Tag = "0";
            this.rbnMeasStop.Text = "停止";
            this.rbnMeasStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnMeasStop.UseVisualStyleBackColor = true;
            this.rbnMeasStop.CheckedChanged += new System.EventHandler(this.rbnMeas_CheckedChanged);
            // 
            // grpMeasInterval
            // 
            this.grpMeasInterval.Controls.Add(this.rbnMeasInt_10sec);
            this.grpMeasInterval.Controls.Add(this.rbnMeasInt_1sec);
            this.grpMeasInterval.Controls.Add(this.rbnMeasInt_100msec);
            this.grpMeasInterval.Controls.Add(this.rbnMeasInt_event);
            this.grpMeasInterval.Controls.Add(this.rbnMeasInt_conti);
            this.grpMeasInterval.Location = new System.Drawing.Point(190, 18);
            this.grpMeasInterval.Name = "grpMeasInterval";
            this.grpMeasInterval.Size = new System.Drawing.Size(127, 132);
            this.grpMeasInterval.TabIndex = 4;
            this.grpMeasInterval.TabStop = false;
            this.grpMeasInterval.Text = "計測間隔／トリガ";
            // 
            // rbnMeasInt_10sec
            // 
            this.rbnMeasInt_10sec.AutoSize = true;
            this.rbnMeasInt_10sec.Location = new System.Drawing.Point(16, 106);
            this.rbnMeasInt_10sec.Name = "rbnMeasInt_10sec";
            this.rbnMeasInt_10sec.Size = new System.Drawing.Size(51, 16);
            this.rbnMeasInt_10sec.TabIndex = 4;
            this.rbnMeasInt_10sec.Tag = "4";
            this.rbnMeasInt_10sec.Text = "1 sec";
            this.rbnMeasInt_10sec.UseVisualStyleBackColor = true;
            this.rbnMeasInt_10sec.CheckedChanged += new System.EventHandler(this.rbnMeasInt_CheckedChanged);
            // 
            // rbnMeasInt_1sec
            // 
            this.rbnMeasInt_1sec.AutoSize = true;
            this.rbnMeasInt_1sec.Location = new System.Drawing.Point(16, 84);
            this.rbnMeasInt_1sec.Name = "rbnMeasInt_1sec";
            this.rbnMeasInt_1sec.Size = new System.Drawing.Size(72, 16);
            this.rbnMeasInt_1sec.TabIndex = 4;
            this.rbnMeasInt_1sec.Tag = "3";
            this.rbnMeasInt_1sec.Text = "100 msec";
            this.rbnMeasInt_1sec.UseVisualStyleBackColor = true;
            this.rbnMeasInt_1sec.CheckedChanged += new System.EventHandler(this.rbnMeasInt_CheckedChanged);
            // 
            // rbnMeasInt_100msec
            // 
            this.rbnMeasInt_100msec.AutoSize = true;
            this.rbnMeasInt_100msec.Location = new System.Drawing.Point(16, 62);
            this.rbnMeasInt_100msec.Name = "rbnMeasInt_100msec";
            this.rbnMeasInt_100msec.Size = new System.Drawing.Size(66, 16);
            this.rbnMeasInt_100msec.TabIndex = 4;
            this.rbnMeasInt_100msec.Tag = "2";
            this.rbnMeasInt_100msec.Text = "10 msec";
            this.rbnMeasInt_100msec.UseVisualStyleBackColor = true;
            this.rbnMeasInt_100msec.CheckedChanged += new System.EventHandler(this.rbnMeasInt_CheckedChanged);
            // 
            // rbnMeasInt_event
            // 
            this.rbnMeasInt_event.AutoSize = true;
            this.rbnMeasInt_event.Location = new System.Drawing.Point(16, 40);
            this.rbnMeasInt_event.Name = "rbnMeasInt_event";
            this.rbnMeasInt_event.Size = new System.Drawing.Size(95, 16);
            this.rbnMeasInt_event.TabIndex = 4;
            this.rbnMeasInt_event.Tag = "1";
            this.rbnMeasInt_event.Text = "イベント発生時";
            this.rbnMeasInt_event.UseVisualStyleBackColor = true;
            this.rbnMeasInt_event.CheckedChanged += new System.EventHandler(this.rbnMeasInt_CheckedChanged);
            // 
            // rbnMeasInt_conti
            // 
            this.rbnMeasInt_conti.AutoSize = true;
            this.rbnMeasInt_conti.Location = new System.Drawing.Point(16, 18);
            this.rbnMeasInt_conti.Name = "rbnMeasInt_conti";
            this.rbnMeasInt_conti.Size = new System.Drawing.Size(77, 16);
            this.rbnMeasInt_conti.TabIndex = 4;
            this.rbnMeasInt_conti.Tag = "0";
            this.rbnMeasInt_conti.Text = "外部SYNC";
            this.rbnMeasInt_conti.UseVisualStyleBackColor = true;
            this.rbnMeasInt_conti.CheckedChanged += new System.EventHandler(this.rbnMeasInt_CheckedChanged);
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.rbnMode_1);
            this.grpMode.Controls.Add(this.rbnMode_0);
            this.grpMode.Location = new System.Drawing.Point(109, 156);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(100, 69);
            this.grpMode.TabIndex = 3;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "データ";
            // 
            // rbnMode_1
            // 
            this.rbnMode_1.AutoSize = true;
            this.rbnMode_1.Location = new System.Drawing.Point(16, 40);
            this.rbnMode_1.Name = "rbnMode_1";
            this.rbnMode_1.Size = new System.Drawing.Size(71, 16);
            this.rbnMode_1.TabIndex = 4;
            this.rbnMode_1.Tag = "1";
            this.rbnMode_1.Text = "検出信号";
            this.rbnMode_1.UseVisualStyleBackColor = true;
            this.rbnMode_1.CheckedChanged += new System.EventHandler(this.rbnMode_CheckedChanged);
            // 
            // rbnMode_0
            // 
            this.rbnMode_0.AutoSize = true;
            this.rbnMode_0.Location = new System.Drawing.Point(16, 18);
            this.rbnMode_0.Name = "rbnMode_0";
            this.rbnMode_0.Size = new System.Drawing.Size(59, 16);
            this.rbnMode_0.TabIndex = 4;
            this.rbnMode_0.Tag = "0";
            this.rbnMode_0.Text = "計測値";
            this.rbnMode_0.UseVisualStyleBackColor = true;
            this.rbnMode_0.CheckedChanged += new System.EventHandler(this.rbnMode_CheckedChanged);
            // 
            // grpEvenThresh
            // 
            this.grpEvenThresh.Controls.Add(this.cbxEventThresh);
            this.grpEvenThresh.Location = new System.Drawing.Point(110, 286);
            this.grpEvenThresh.Name = "grpEvenThresh";
            this.grpEvenThresh.Size = new System.Drawing.Size(127, 56);
            this.grpEvenThresh.TabIndex = 3;
            this.grpEvenThresh.TabStop = false;
            this.grpEvenThresh.Text = "イベント閾値選択";
            this.grpEvenThresh.Visible = false;
            // 
            // cbxEventThresh
            // 
            this.cbxEventThresh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEventThresh.FormattingEnabled = true;
            this.cbxEventThresh.Items.AddRange(new object[] {
            "300mV",
            "300mV×2",
            "300mV×3",
            "300mV×4",
            "300mV×5",
            "300mV×6",
            "300mV×7",
            "300mV×8",
            "300mV×9",
            "300mV×10",
            "300mV×11",
            "300mV×12",
            "300mV×13",
            "300mV×14",
            "300mV×15",
            "300mV×16"});
            this.cbxEventThresh.Location = new System.Drawing.Point(19, 22);
            this.cbxEventThresh.Name = "cbxEventThresh";
            this.cbxEventThresh.Size = new System.Drawing.Size(88, 20);
            this.cbxEventThresh.TabIndex = 5;
            this.cbxEventThresh.SelectedIndexChanged += new System.EventHandler(this.cbxEventThresh_SelectedIndexChanged);
            // 
            // grpDeadTime
            // 
            this.grpDeadTime.Controls.Add(this.rbnDeadTime_1m);
            this.grpDeadTime.Controls.Add(this.rbnDeadTime_100u);
            this.grpDeadTime.Controls.Add(this.rbnDeadTime_10u);
            this.grpDeadTime.Location = new System.Drawing.Point(6, 251);
            this.grpDeadTime.Name = "grpDeadTime";
            this.grpDeadTime.Size = new System.Drawing.Size(97, 87);
            this.grpDeadTime.TabIndex = 3;
            this.grpDeadTime.TabStop = false;
            this.grpDeadTime.Text = "デッドタイム";
            this.grpDeadTime.Visible = false;
            // 
            // rbnDeadTime_1m
            // 
            this.rbnDeadTime_1m.AutoSize = true;
            this.rbnDeadTime_1m.Location = new System.Drawing.Point(16, 62);
            this.rbnDeadTime_1m.Name = "rbnDeadTime_1m";
            this.rbnDeadTime_1m.Size = new System.Drawing.Size(60, 16);
            this.rbnDeadTime_1m.TabIndex = 4;
            this.rbnDeadTime_1m.Tag = "2";
            this.rbnDeadTime_1m.Text = "1m sec";
            this.rbnDeadTime_1m.UseVisualStyleBackColor = true;
            this.rbnDeadTime_1m.CheckedChanged += new System.EventHandler(this.rbnDeadTime_CheckedChanged);
            // 
            // rbnDeadTime_100u
            // 
            this.rbnDeadTime_100u.AutoSize = true;
            this.rbnDeadTime_100u.Location = new System.Drawing.Point(16, 40);
            this.rbnDeadTime_100u.Name = "rbnDeadTime_100u";
            this.rbnDeadTime_100u.Size = new System.Drawing.Size(75, 16);
            this.rbnDeadTime_100u.TabIndex = 4;
            this.rbnDeadTime_100u.Tag = "1";
            this.rbnDeadTime_100u.Text = "100μ sec";
            this.rbnDeadTime_100u.UseVisualStyleBackColor = true;
            this.rbnDeadTime_100u.CheckedChanged += new System.EventHandler(this.rbnDeadTime_CheckedChanged);
            // 
            // rbnDeadTime_10u
            // 
            this.rbnDeadTime_10u.AutoSize = true;
            this.rbnDeadTime_10u.Location = new System.Drawing.Point(16, 18);
            this.rbnDeadTime_10u.Name = "rbnDeadTime_10u";
            this.rbnDeadTime_10u.Size = new System.Drawing.Size(69, 16);
            this.rbnDeadTime_10u.TabIndex = 4;
            this.rbnDeadTime_10u.Tag = "0";
            this.rbnDeadTime_10u.Text = "10μ sec";
            this.rbnDeadTime_10u.UseVisualStyleBackColor = true;
            this.rbnDeadTime_10u.CheckedChanged += new System.EventHandler(this.rbnDeadTime_CheckedChanged);
            // 
            // grpMeastime
            // 
            this.grpMeastime.Controls.Add(this.rbnMeasTime_10sec);
            this.grpMeastime.Controls.Add(this.rbnMeasTime_1sec);
            this.grpMeastime.Controls.Add(this.rbnMeasTime_100msec);
            this.grpMeastime.Location = new System.Drawing.Point(6, 158);
            this.grpMeastime.Name = "grpMeastime";
            this.grpMeastime.Size = new System.Drawing.Size(97, 87);
            this.grpMeastime.TabIndex = 3;
            this.grpMeastime.TabStop = false;
            this.grpMeastime.Text = "計測時間";
            // 
            // rbnMeasTime_10sec
            // 
            this.rbnMeasTime_10sec.AutoSize = true;
            this.rbnMeasTime_10sec.Location = new System.Drawing.Point(16, 62);
            this.rbnMeasTime_10sec.Name = "rbnMeasTime_10sec";
            this.rbnMeasTime_10sec.Size = new System.Drawing.Size(72, 16);
            this.rbnMeasTime_10sec.TabIndex = 4;
            this.rbnMeasTime_10sec.Tag = "2";
            this.rbnMeasTime_10sec.Text = "100m sec";
            this.rbnMeasTime_10sec.UseVisualStyleBackColor = true;
            this.rbnMeasTime_10sec.CheckedChanged += new System.EventHandler(this.rbnMeasTime_CheckedChanged);
            // 
            // rbnMeasTime_1sec
            // 
            this.rbnMeasTime_1sec.AutoSize = true;
            this.rbnMeasTime_1sec.Location = new System.Drawing.Point(16, 40);
            this.rbnMeasTime_1sec.Name = "rbnMeasTime_1sec";
            this.rbnMeasTime_1sec.Size = new System.Drawing.Size(66, 16);
            this.rbnMeasTime_1sec.TabIndex = 4;
            this.rbnMeasTime_1sec.Tag = "1";
            this.rbnMeasTime_1sec.Text = "10m sec";
            this.rbnMeasTime_1sec.UseVisualStyleBackColor = true;
            this.rbnMeasTime_1sec.CheckedChanged += new System.EventHandler(this.rbnMeasTime_CheckedChanged);
            // 
            // rbnMeasTime_100msec
            // 
            this.rbnMeasTime_100msec.AutoSize = true;
            this.rbnMeasTime_100msec.Location = new System.Drawing.Point(16, 18);
            this.rbnMeasTime_100msec.Name = "rbnMeasTime_100msec";
            this.rbnMeasTime_100msec.Size = new System.Drawing.Size(60, 16);
            this.rbnMeasTime_100msec.TabIndex = 4;
            this.rbnMeasTime_100msec.Tag = "0";
            this.rbnMeasTime_100msec.Text = "1m sec";
            this.rbnMeasTime_100msec.UseVisualStyleBackColor = true;
            this.rbnMeasTime_100msec.CheckedChanged += new System.EventHandler(this.rbnMeasTime_CheckedChanged);
            // 
            // grpHPFSelect
            // 
            this.grpHPFSelect.Controls.Add(this.rbnHPF_200k);
            this.grpHPFSelect.Controls.Add(this.rbnHPF_100k);
            this.grpHPFSelect.Controls.Add(this.rbnHPF_30k);
            this.grpHPFSelect.Controls.Add(this.rbnHPF_Thru);
            this.grpHPFSelect.Location = new System.Drawing.Point(98, 18);
            this.grpHPFSelect.Name = "grpHPFSelect";
            this.grpHPFSelect.Size = new System.Drawing.Size(86, 111);
            this.grpHPFSelect.TabIndex = 3;
            this.grpHPFSelect.TabStop = false;
            this.grpHPFSelect.Text = "HPF";
            // 
            // rbnHPF_200k
            // 
            this.rbnHPF_200k.AutoSize = true;
            this.rbnHPF_200k.Location = new System.Drawing.Point(16, 84);
            this.rbnHPF_200k.Name = "rbnHPF_200k";
            this.rbnHPF_200k.Size = new System.Drawing.Size(60, 16);
            this.rbnHPF_200k.TabIndex = 4;
            this.rbnHPF_200k.Tag = "3";
            this.rbnHPF_200k.Text = "200kHz";
            this.rbnHPF_200k.UseVisualStyleBackColor = true;
            this.rbnHPF_200k.CheckedChanged += new System.EventHandler(this.rbnHPF_CheckedChanged);
            // 
            // rbnHPF_100k
            // 
            this.rbnHPF_100k.AutoSize = true;
            this.rbnHPF_100k.Location = new System.Drawing.Point(16, 62);
            this.rbnHPF_100k.Name = "rbnHPF_100k";
            this.rbnHPF_100k.Size = new System.Drawing.Size(60, 16);
            this.rbnHPF_100k.TabIndex = 4;
            this.rbnHPF_100k.Tag = "2";
            this.rbnHPF_100k.Text = "100kHz";
            this.rbnHPF_100k.UseVisualStyleBackColor = true;
            this.rbnHPF_100k.CheckedChanged += new System.EventHandler(this.rbnHPF_CheckedChanged);
            // 
            // rbnHPF_30k
            // 
            this.rbnHPF_30k.AutoSize = true;
            this.rbnHPF_30k.Location = new System.Drawing.Point(16, 40);
            this.rbnHPF_30k.Name = "rbnHPF_30k";
            this.rbnHPF_30k.Size = new System.Drawing.Size(54, 16);
            this.rbnHPF_30k.TabIndex = 4;
            this.rbnHPF_30k.Tag = "1";
            this.rbnHPF_30k.Text = "30kHz";
            this.rbnHPF_30k.UseVisualStyleBackColor = true;
            this.rbnHPF_30k.CheckedChanged += new System.EventHandler(this.rbnHPF_CheckedChanged);
            // 
            // rbnHPF_Thru
            // 
            this.rbnHPF_Thru.AutoSize = true;
            this.rbnHPF_Thru.Location = new System.Drawing.Point(16, 18);
            this.rbnHPF_Thru.Name = "rbnHPF_Thru";
            this.rbnHPF_Thru.Size = new System.Drawing.Size(54, 16);
            this.rbnHPF_Thru.TabIndex = 4;
            this.rbnHPF_Thru.Tag = "0";
            this.rbnHPF_Thru.Text = "THRU";
            this.rbnHPF_Thru.UseVisualStyleBackColor = true;
            this.rbnHPF_Thru.CheckedChanged += new System.EventHandler(this.rbnHPF_CheckedChanged);
            // 
            // grpGainSelect
            // 
            this.grpGainSelect.Controls.Add(this.rbnGain_40dB);
            this.grpGainSelect.Controls.Add(this.rbnGain_30dB);
            this.grpGainSelect.Controls.Add(this.rbnGain_20dB);
            this.grpGainSelect.Controls.Add(this.rbnGain_10dB);
            this.grpGainSelect.Controls.Add(this.rbnGain_0dB);
            this.grpGainSelect.Location = new System.Drawing.Point(6, 18);
            this.grpGainSelect.Name = "grpGainSelect";
            this.grpGainSelect.Size = new System.Drawing.Size(86, 133);
            this.grpGainSelect.TabIndex = 3;
            this.grpGainSelect.TabStop = false;
            this.grpGainSelect.Text = "ゲイン";
            // 
            // rbnGain_40dB
            // 
            this.rbnGain_40dB.AutoSize = true;
            this.rbnGain_40dB.Location = new System.Drawing.Point(16, 106);
            this.rbnGain_40dB.Name = "rbnGain_40dB";
            this.rbnGain_40dB.Size = new System.Drawing.Size(53, 16);
            this.rbnGain_40dB.TabIndex = 4;
            this.rbnGain_40dB.Tag = "4";
            this.rbnGain_40dB.Text = "40 dB";
            this.rbnGain_40dB.UseVisualStyleBackColor = true;
            this.rbnGain_40dB.CheckedChanged += new System.EventHandler(this.rbnGainSet_CheckedChanged);
            // 
            // rbnGain_30dB
            // 
            this.rbnGain_30dB.AutoSize = true;
            this.rbnGain_30dB.Location = new System.Drawing.Point(16, 84);
            this.rbnGain_30dB.Name = "rbnGain_30dB";
            this.rbnGain_30dB.Size = new System.Drawing.Size(53, 16);
            this.rbnGain_30dB.TabIndex = 4;
            this.rbnGain_30dB.Tag = "3";
            this.rbnGain_30dB.Text = "30 dB";
            this.rbnGain_30dB.UseVisualStyleBackColor = true;
            this.rbnGain_30dB.CheckedChanged += new System.EventHandler(this.rbnGainSet_CheckedChanged);
            // 
            // rbnGain_20dB
            // 
            this.rbnGain_20dB.AutoSize = true;
            this.rbnGain_20dB.Location = new System.Drawing.Point(16, 62);
            this.rbnGain_20dB.Name = "rbnGain_20dB";
            this.rbnGain_20dB.Size = new System.Drawing.Size(53, 16);
            this.rbnGain_20dB.TabIndex = 4;
            this.rbnGain_20dB.Tag = "2";
            this.rbnGain_20dB.Text = "20 dB";
            this.rbnGain_20dB.UseVisualStyleBackColor = true;
            this.rbnGain_20dB.CheckedChanged += new System.EventHandler(this.rbnGainSet_CheckedChanged);
            // 
            // rbnGain_10dB
            // 
            this.rbnGain_10dB.AutoSize = true;
            this.rbnGain_10dB.Location = new System.Drawing.Point(16, 40);
            this.rbnGain_10dB.Name = "rbnGain_10dB";
            this.rbnGain_10dB.Size = new System.Drawing.Size(53, 16);
            this.rbnGain_10dB.TabIndex = 4;
            this.rbnGain_10dB.Tag = "1";
            this.rbnGain_10dB.Text = "10 dB";
            this.rbnGain_10dB.UseVisualStyleBackColor = true;
            this.rbnGain_10dB.CheckedChanged += new System.EventHandler(this.rbnGainSet_CheckedChanged);
            // 
            // rbnGain_0dB
            // 
            this.rbnGain_0dB.AutoSize = true;
            this.rbnGain_0dB.Location = new System.Drawing.Point(16, 18);
            this.rbnGain_0dB.Name = "rbnGain_0dB";
            this.rbnGain_0dB.Size = new System.Drawing.Size(51, 16);
            this.rbnGain_0dB.TabIndex = 4;
            this.rbnGain_0dB.Tag = "0";
            this.rbnGain_0dB.Text = " 0 dB";
            this.rbnGain_0dB.UseVisualStyleBackColor = true;
            this.rbnGain_0dB.CheckedChanged += new System.EventHandler(this.rbnGainSet_CheckedChanged);
            // 
            // grpReturnCode
            // 
            this.grpReturnCode.Controls.Add(this.rbnReturn_CRLF);
            this.grpReturnCode.Controls.Add(this.rbnReturn_LF);
            this.grpReturnCode.Controls.Add(this.rbnReturn_non);
            this.grpReturnCode.Controls.Add(this.rbnReturn_CR);
            this.grpReturnCode.Location = new System.Drawing.Point(179, 52);
            this.grpReturnCode.Name = "grpReturnCode";
            this.grpReturnCode.Size = new System.Drawing.Size(245, 46);
            this.grpReturnCode.TabIndex = 6;
            this.grpReturnCode.TabStop = false;
            this.grpReturnCode.Text = "改行コード";
            this.grpReturnCode.Visible = false;
            // 
            // rbnReturn_CRLF
            // 
            this.rbnReturn_CRLF.AutoSize = true;
            this.rbnReturn_CRLF.Location = new System.Drawing.Point(123, 18);
            this.rbnReturn_CRLF.Name = "rbnReturn_CRLF";
            this.rbnReturn_CRLF.Size = new System.Drawing.Size(58, 16);
            this.rbnReturn_CRLF.TabIndex = 5;
            this.rbnReturn_CRLF.Tag = "3";
            this.rbnReturn_CRLF.Text = "CR+LF";
            this.rbnReturn_CRLF.UseVisualStyleBackColor = true;
            this.rbnReturn_CRLF.CheckedChanged += new System.EventHandler(this.rbnReturn_CheckedChanged);
            // 
            // rbnReturn_LF
            // 
            this.rbnReturn_LF.AutoSize = true;
            this.rbnReturn_LF.Checked = true;
            this.rbnReturn_LF.Location = new System.Drawing.Point(75, 18);
            this.rbnReturn_LF.Name = "rbnReturn_LF";
            this.rbnReturn_LF.Size = new System.Drawing.Size(36, 16);
            this.rbnReturn_LF.TabIndex = 5;
            this.rbnReturn_LF.TabStop = true;
            this.rbnReturn_LF.Tag = "2";
            this.rbnReturn_LF.Text = "LF";
            this.rbnReturn_LF.UseVisualStyleBackColor = true;
            this.rbnReturn_LF.CheckedChanged += new System.EventHandler(this.rbnReturn_CheckedChanged);
            // 
            // rbnReturn_non
            // 
            this.rbnReturn_non.AutoSize = true;
            this.rbnReturn_non.Location = new System.Drawing.Point(187, 18);
            this.rbnReturn_non.Name = "rbnReturn_non";
            this.rbnReturn_non.Size = new System.Drawing.Size(44, 16);
            this.rbnReturn_non.TabIndex = 5;
            this.rbnReturn_non.Tag = "0";
            this.rbnReturn_non.Text = "無し";
            this.rbnReturn_non.UseVisualStyleBackColor = true;
            this.rbnReturn_non.CheckedChanged += new System.EventHandler(this.rbnReturn_CheckedChanged);
            // 
            // rbnReturn_CR
            // 
            this.rbnReturn_CR.AutoSize = true;
            this.rbnReturn_CR.Location = new System.Drawing.Point(18, 18);
            this.rbnReturn_CR.Name = "rbnReturn_CR";
            this.rbnReturn_CR.Size = new System.Drawing.Size(39, 16);
            this.rbnReturn_CR.TabIndex = 5;
            this.rbnReturn_CR.Tag = "1";
            this.rbnReturn_CR.Text = "CR";
            this.rbnReturn_CR.UseVisualStyleBackColor = true;
            this.rbnReturn_CR.CheckedChanged += new System.EventHandler(this.rbnReturn_CheckedChanged);
            // 
            // cbxAutoSend
            // 
            this.cbxAutoSend.AutoSize = true;
            this.cbxAutoSend.Checked = true;
            this.cbxAutoSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAutoSend.Location = new System.Drawing.Point(352, 29);
            this.cbxAutoSend.Name = "cbxAutoSend";
            this.cbxAutoSend.Size = new System.Drawing.Size(72, 16);
            this.cbxAutoSend.TabIndex = 7;
            this.cbxAutoSend.Text = "自動送信";
            this.cbxAutoSend.UseVisualStyleBackColor = true;
            this.cbxAutoSend.CheckedChanged += new System.EventHandler(this.cbxAutoSend_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "送信文字列：";
            // 
            // btnSendString
            // 
            this.btnSendString.Location = new System.Drawing.Point(264, 25);
            this.btnSendString.Name = "btnSendString";
            this.btnSendString.Size = new System.Drawing.Size(75, 21);
            this.btnSendString.TabIndex = 1;
            this.btnSendString.Text = "送信";
            this.btnSendString.UseVisualStyleBackColor = true;
            this.btnSendString.Click += new System.EventHandler(this.btnSendString_Click);
            // 
            // grpFTDIConnect
            // 
            this.grpFTDIConnect.Controls.Add(this.lblUSBPortConnect);
            this.grpFTDIConnect.Controls.Add(this.lblFTDIPortCount);
            this.grpFTDIConnect.Controls.Add(this.cbxFTDIPortList);
            this.grpFTDIConnect.Controls.Add(this.cbxFTDISelectConnect);
            this.grpFTDIConnect.Controls.Add(this.btnFTDIConnect);
            this.grpFTDIConnect.Controls.Add(this.label3);
            this.grpFTDIConnect.Controls.Add(this.label4);
            this.grpFTDIConnect.Controls.Add(this.label2);
            this.grpFTDIConnect.Controls.Add(this.txtFTDISerialNumber);
            this.grpFTDIConnect.Location = new System.Drawing.Point(12, 12);
            this.grpFTDIConnect.Name = "grpFTDIConnect";
            this.grpFTDIConnect.Size = new System.Drawing.Size(439, 109);
            this.grpFTDIConnect.TabIndex = 2;
            this.grpFTDIConnect.TabStop = false;
            this.grpFTDIConnect.Text = "接続";
            // 
            // lblUSBPortConnect
            // 
            this.lblUSBPortConnect.AutoSize = true;
            this.lblUSBPortConnect.Location = new System.Drawing.Point(323, 91);
            this.lblUSBPortConnect.Name = "lblUSBPortConnect";
            this.lblUSBPortConnect.Size = new System.Drawing.Size(69, 12);
            this.lblUSBPortConnect.TabIndex = 14;
            this.lblUSBPortConnect.Text = "COM = false";
            // 
            // lblFTDIPortCount
            // 
            this.lblFTDIPortCount.AutoSize = true;
            this.lblFTDIPortCount.Location = new System.Drawing.Point(321, 73);
            this.lblFTDIPortCount.Name = "lblFTDIPortCount";
            this.lblFTDIPortCount.Size = new System.Drawing.Size(75, 12);
            this.lblFTDIPortCount.TabIndex = 4;
            this.lblFTDIPortCount.Text = "FTDI Port = 0";
            // 
            // cbxFTDIPortList
            // 
            this.cbxFTDIPortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFTDIPortList.FormattingEnabled = true;
            this.cbxFTDIPortList.Location = new System.Drawing.Point(126, 73);
            this.cbxFTDIPortList.Name = "cbxFTDIPortList";
            this.cbxFTDIPortList.Size = new System.Drawing.Size(179, 20);
            this.cbxFTDIPortList.TabIndex = 3;
            this.cbxFTDIPortList.SelectedIndexChanged += new System.EventHandler(this.cbxFTDIPortList_SelectedIndexChanged);
            // 
            // cbxFTDISelectConnect
            // 
            this.cbxFTDISelectConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFTDISelectConnect.FormattingEnabled = true;
            this.cbxFTDISelectConnect.Items.AddRange(new object[] {
            "Serial numberから指定する",
            "リストから指定する"});
            this.cbxFTDISelectConnect.Location = new System.Drawing.Point(126, 22);
            this.cbxFTDISelectConnect.Name = "cbxFTDISelectConnect";
            this.cbxFTDISelectConnect.Size = new System.Drawing.Size(179, 20);
            this.cbxFTDISelectConnect.TabIndex = 4;
            this.cbxFTDISelectConnect.SelectedIndexChanged += new System.EventHandler(this.cbxFTDISelectConnect_SelectedIndexChanged);
            // 
            // btnFTDIConnect
            // 
            this.btnFTDIConnect.Location = new System.Drawing.Point(323, 22);
            this.btnFTDIConnect.Name = "btnFTDIConnect";
            this.btnFTDIConnect.Size = new System.Drawing.Size(97, 45);
            this.btnFTDIConnect.TabIndex = 3;
            this.btnFTDIConnect.Text = "接続";
            this.btnFTDIConnect.UseVisualStyleBackColor = true;
            this.btnFTDIConnect.Click += new System.EventHandler(this.btnFTDIConnect_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "接続方法：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "FTDI Search List：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Serial number：";
            // 
            // txtFTDISerialNumber
            // 
            this.txtFTDISerialNumber.Location = new System.Drawing.Point(126, 48);
            this.txtFTDISerialNumber.Name = "txtFTDISerialNumber";
            this.txtFTDISerialNumber.Size = new System.Drawing.Size(179, 19);
            this.txtFTDISerialNumber.TabIndex = 0;
            this.txtFTDISerialNumber.Enter += new System.EventHandler(this.txtFTDISerialNumber_Enter);
            this.txtFTDISerialNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFTDISerialNumber_KeyPress);
            this.txtFTDISerialNumber.Leave += new System.EventHandler(this.txtFTDISerialNumber_Leave);
            // 
            // grpCommRecv
            // 
            this.grpCommRecv.Controls.Add(this.btnDebug);
            this.grpCommRecv.Controls.Add(this.lblInputAeSaveCount);
            this.grpCommRecv.Controls.Add(this.lblThreshEventMode);
            this.grpCommRecv.Controls.Add(this.lblRecvCountTotal);
            this.grpCommRecv.Controls.Add(this.btnRecvListClear);
            this.grpCommRecv.Controls.Add(this.txtRecvList);
            this.grpCommRecv.Location = new System.Drawing.Point(461, 284);
            this.grpCommRecv.Name = "grpCommRecv";
            this.grpCommRecv.Size = new System.Drawing.Size(443, 370);
            this.grpCommRecv.TabIndex = 3;
            this.grpCommRecv.TabStop = false;
            this.grpCommRecv.Text = "受信";
            // 
            // btnDebug
            // 
            this.btnDebug.Location = new System.Drawing.Point(200, 331);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(75, 23);
            this.btnDebug.TabIndex = 13;
            this.btnDebug.Text = "Debug";
            this.btnDebug.UseVisualStyleBackColor = true;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // lblInputAeSaveCount
            // 
            this.lblInputAeSaveCount.AutoSize = true;
            this.lblInputAeSaveCount.Location = new System.Drawing.Point(113, 353);
            this.lblInputAeSaveCount.Name = "lblInputAeSaveCount";
            this.lblInputAeSaveCount.Size = new System.Drawing.Size(70, 12);
            this.lblInputAeSaveCount.TabIndex = 3;
            this.lblInputAeSaveCount.Text = "AECount = 0";
            // 
            // lblThreshEventMode
            // 
            this.lblThreshEventMode.AutoSize = true;
            this.lblThreshEventMode.Location = new System.Drawing.Point(20, 353);
            this.lblThreshEventMode.Name = "lblThreshEventMode";
            this.lblThreshEventMode.Size = new System.Drawing.Size(81, 12);
            this.lblThreshEventMode.TabIndex = 3;
            this.lblThreshEventMode.Text = "EventMode = 0";
            // 
            // lblRecvCountTotal
            // 
            this.lblRecvCountTotal.AutoSize = true;
            this.lblRecvCountTotal.Location = new System.Drawing.Point(20, 336);
            this.lblRecvCountTotal.Name = "lblRecvCountTotal";
            this.lblRecvCountTotal.Size = new System.Drawing.Size(85, 12);
            this.lblRecvCountTotal.TabIndex = 3;
            this.lblRecvCountTotal.Text = "Recv Count = 0";
            // 
            // btnRecvListClear
            // 
            this.btnRecvListClear.Location = new System.Drawing.Point(284, 331);
            this.btnRecvListClear.Name = "btnRecvListClear";
            this.btnRecvListClear.Size = new System.Drawing.Size(144, 23);
            this.btnRecvListClear.TabIndex = 2;
            this.btnRecvListClear.Text = "Clear";
            this.btnRecvListClear.UseVisualStyleBackColor = true;
            this.btnRecvListClear.Click += new System.EventHandler(this.btnRecvListClear_Click);
            // 
            // txtRecvList
            // 
            this.txtRecvList.Location = new System.Drawing.Point(19, 18);
            this.txtRecvList.Multiline = true;
            this.txtRecvList.Name = "txtRecvList";
            this.txtRecvList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRecvList.Size = new System.Drawing.Size(406, 307);
            this.txtRecvList.TabIndex = 1;
            // 
            // grpInfomations
            // 
            this.grpInfomations.Controls.Add(this.lblSamplingCount);
            this.grpInfomations.Controls.Add(this.lblMeasureTime);
            this.grpInfomations.Controls.Add(this.lblExecuteMode);
            this.grpInfomations.Controls.Add(this.btnInfomationClear);
            this.grpInfomations.Controls.Add(this.txtInfomationList);
            this.grpInfomations.Location = new System.Drawing.Point(461, 12);
            this.grpInfomations.Name = "grpInfomations";
            this.grpInfomations.Size = new System.Drawing.Size(439, 266);
            this.grpInfomations.TabIndex = 4;
            this.grpInfomations.TabStop = false;
            this.grpInfomations.Text = "情報";
            // 
            // lblSamplingCount
            // 
            this.lblSamplingCount.AutoSize = true;
            this.lblSamplingCount.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSamplingCount.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSamplingCount.Location = new System.Drawing.Point(148, 241);
            this.lblSamplingCount.Name = "lblSamplingCount";
            this.lblSamplingCount.Size = new System.Drawing.Size(75, 16);
            this.lblSamplingCount.TabIndex = 14;
            this.lblSamplingCount.Text = "0 sample";
            this.lblSamplingCount.Visible = false;
            // 
            // lblMeasureTime
            // 
            this.lblMeasureTime.AutoSize = true;
            this.lblMeasureTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMeasureTime.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblMeasureTime.Location = new System.Drawing.Point(16, 241);
            this.lblMeasureTime.Name = "lblMeasureTime";
            this.lblMeasureTime.Size = new System.Drawing.Size(110, 16);
            this.lblMeasureTime.TabIndex = 14;
            this.lblMeasureTime.Text = "0d00h00m00s";
            this.lblMeasureTime.Visible = false;
            // 
            // lblExecuteMode
            // 
            this.lblExecuteMode.AutoSize = true;
            this.lblExecuteMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExecuteMode.Location = new System.Drawing.Point(16, 220);
            this.lblExecuteMode.Name = "lblExecuteMode";
            this.lblExecuteMode.Size = new System.Drawing.Size(139, 16);
            this.lblExecuteMode.TabIndex = 14;
            this.lblExecuteMode.Text = "ExecuteMode = 0";
            // 
            // btnInfomationClear
            // 
            this.btnInfomationClear.Location = new System.Drawing.Point(281, 219);
            this.btnInfomationClear.Name = "btnInfomationClear";
            this.btnInfomationClear.Size = new System.Drawing.Size(144, 23);
            this.btnInfomationClear.TabIndex = 3;
            this.btnInfomationClear.Text = "Clear";
            this.btnInfomationClear.UseVisualStyleBackColor = true;
            this.btnInfomationClear.Click += new System.EventHandler(this.btnInfomationClear_Click);
            // 
            // txtInfomationList
            // 
            this.txtInfomationList.Location = new System.Drawing.Point(19, 18);
            this.txtInfomationList.Multiline = true;
            this.txtInfomationList.Name = "txtInfomationList";
            this.txtInfomationList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfomationList.Size = new System.Drawing.Size(406, 195);
            this.txtInfomationList.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssPortConnectPhase,
            this.tssPortName,
            this.tssPortDllVersion,
            this.tssHWVersion,
            this.tssLastControl,
            this.sttVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 662);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(914, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssPortConnectPhase
            // 
            this.tssPortConnectPhase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssPortConnectPhase.Name = "tssPortConnectPhase";
            this.tssPortConnectPhase.Size = new System.Drawing.Size(81, 17);
            this.tssPortConnectPhase.Text = "Port Select .....";
            // 
            // tssPortName
            // 
            this.tssPortName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssPortName.Name = "tssPortName";
            this.tssPortName.Size = new System.Drawing.Size(60, 17);
            this.tssPortName.Text = "PortName";
            // 
            // tssPortDllVersion
            // 
            this.tssPortDllVersion.Name = "tssPortDllVersion";
            this.tssPortDllVersion.Size = new System.Drawing.Size(40, 17);
            this.tssPortDllVersion.Text = "...........";
            // 
            // tssHWVersion
            // 
            this.tssHWVersion.Name = "tssHWVersion";
            this.tssHWVersion.Size = new System.Drawing.Size(10, 17);
            this.tssHWVersion.Text = " ";
            // 
            // tssLastControl
            // 
            this.tssLastControl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssLastControl.Name = "tssLastControl";
            this.tssLastControl.Size = new System.Drawing.Size(82, 17);
            this.tssLastControl.Text = "Last operation";
            // 
            // sttVersion
            // 
            this.sttVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sttVersion.Name = "sttVersion";
            this.sttVersion.Size = new System.Drawing.Size(626, 17);
            this.sttVersion.Spring = true;
            this.sttVersion.Text = "ver00.00.00.00";
            this.sttVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bgwFtdiListFind
            // 
            this.bgwFtdiListFind.WorkerSupportsCancellation = true;
            this.bgwFtdiListFind.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFtdiListFind_DoWork);
            // 
            // bgwSend
            // 
            this.bgwSend.WorkerReportsProgress = true;
            this.bgwSend.WorkerSupportsCancellation = true;
            this.bgwSend.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSend_DoWork);
            // 
            // bgwRecv
            // 
            this.bgwRecv.WorkerReportsProgress = true;
            this.bgwRecv.WorkerSupportsCancellation = true;
            this.bgwRecv.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRecv_DoWork);
            // 
            // timTimer
            // 
            this.timTimer.Enabled = true;
            this.timTimer.Tick += new System.EventHandler(this.timTimer_Tick);
            // 
            // lblMeasPeak
            // 
            this.lblMeasPeak.BackColor = System.Drawing.SystemColors.Window;
            this.lblMeasPeak.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMeasPeak.Location = new System.Drawing.Point(12, 18);
            this.lblMeasPeak.Name = "lblMeasPeak";
            this.lblMeasPeak.Size = new System.Drawing.Size(66, 21);
            this.lblMeasPeak.TabIndex = 4;
            this.lblMeasPeak.Text = "0";
            this.lblMeasPeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMeasRMS
            // 
            this.lblMeasRMS.BackColor = System.Drawing.SystemColors.Window;
            this.lblMeasRMS.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMeasRMS.Location = new System.Drawing.Point(12, 18);
            this.lblMeasRMS.Name = "lblMeasRMS";
            this.lblMeasRMS.Size = new System.Drawing.Size(66, 21);
            this.lblMeasRMS.TabIndex = 4;
            this.lblMeasRMS.Text = "0";
            this.lblMeasRMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMeasEnergy
            // 
            this.lblMeasEnergy.BackColor = System.Drawing.SystemColors.Window;
            this.lblMeasEnergy.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMeasEnergy.Location = new System.Drawing.Point(11, 20);
            this.lblMeasEnergy.Name = "lblMeasEnergy";
            this.lblMeasEnergy.Size = new System.Drawing.Size(94, 21);
            this.lblMeasEnergy.TabIndex = 4;
            this.lblMeasEnergy.Text = "0e+0";
            this.lblMeasEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMeasEvent
            // 
            this.lblMeasEvent.BackColor = System.Drawing.SystemColors.Window;
            this.lblMeasEvent.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMeasEvent.Location = new System.Drawing.Point(10, 20);
            this.lblMeasEvent.Name = "lblMeasEvent";
            this.lblMeasEvent.Size = new System.Drawing.Size(79, 21);
            this.lblMeasEvent.TabIndex = 4;
            this.lblMeasEvent.Text = "0";
            this.lblMeasEvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpMeasPeak
            // 
            this.grpMeasPeak.Controls.Add(this.lblMeasPeak);
            this.grpMeasPeak.Location = new System.Drawing.Point(16, 27);
            this.grpMeasPeak.Name = "grpMeasPeak";
            this.grpMeasPeak.Size = new System.Drawing.Size(88, 50);
            this.grpMeasPeak.TabIndex = 5;
            this.grpMeasPeak.TabStop = false;
            this.grpMeasPeak.Text = "ピーク値(mV)";
            // 
            // grpMeasRms
            // 
            this.grpMeasRms.Controls.Add(this.lblMeasRMS);
            this.grpMeasRms.Location = new System.Drawing.Point(110, 27);
            this.grpMeasRms.Name = "grpMeasRms";
            this.grpMeasRms.Size = new System.Drawing.Size(88, 50);
            this.grpMeasRms.TabIndex = 6;
            this.grpMeasRms.TabStop = false;
            this.grpMeasRms.Text = "実効値(mV)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMeasEnergy);
            this.groupBox1.Location = new System.Drawing.Point(204, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(115, 50);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "エネルギー値(mV)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblMeasEvent);
            this.groupBox2.Location = new System.Drawing.Point(325, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(101, 50);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "イベント回数(回)";
            // 
            // grpMeasDataSelect
            // 
            this.grpMeasDataSelect.Controls.Add(this.rbnDataSaveSel);
            this.grpMeasDataSelect.Controls.Add(this.rbnDataDisplaySel);
            this.grpMeasDataSelect.Enabled = false;
            this.grpMeasDataSelect.Location = new System.Drawing.Point(12, 127);
            this.grpMeasDataSelect.Name = "grpMeasDataSelect";
            this.grpMeasDataSelect.Size = new System.Drawing.Size(216, 40);
            this.grpMeasDataSelect.TabIndex = 9;
            this.grpMeasDataSelect.TabStop = false;
            this.grpMeasDataSelect.Text = "モード";
            // 
            // rbnDataSaveSel
            // 
            this.rbnDataSaveSel.AutoSize = true;
            this.rbnDataSaveSel.Location = new System.Drawing.Point(114, 16);
            this.rbnDataSaveSel.Name = "rbnDataSaveSel";
            this.rbnDataSaveSel.Size = new System.Drawing.Size(81, 16);
            this.rbnDataSaveSel.TabIndex = 0;
            this.rbnDataSaveSel.Tag = "1";
            this.rbnDataSaveSel.Text = "ファイル保存";
            this.rbnDataSaveSel.UseVisualStyleBackColor = true;
            this.rbnDataSaveSel.CheckedChanged += new System.EventHandler(this.rbnDataDisplaySel_CheckedChanged);
            // 
            // rbnDataDisplaySel
            // 
            this.rbnDataDisplaySel.AutoSize = true;
            this.rbnDataDisplaySel.Checked = true;
            this.rbnDataDisplaySel.Location = new System.Drawing.Point(31, 16);
            this.rbnDataDisplaySel.Name = "rbnDataDisplaySel";
            this.rbnDataDisplaySel.Size = new System.Drawing.Size(71, 16);
            this.rbnDataDisplaySel.TabIndex = 0;
            this.rbnDataDisplaySel.TabStop = true;
            this.rbnDataDisplaySel.Tag = "0";
            this.rbnDataDisplaySel.Text = "画面表示";
            this.rbnDataDisplaySel.UseVisualStyleBackColor = true;
            this.rbnDataDisplaySel.CheckedChanged += new System.EventHandler(this.rbnDataDisplaySel_CheckedChanged);
            // 
            // grpFileSaveControl
            // 
            this.grpFileSaveControl.Controls.Add(this.lblFileNameError);
            this.grpFileSaveControl.Controls.Add(this.txtSaveDir);
            this.grpFileSaveControl.Controls.Add(this.cbxTimeAddFileName);
            this.grpFileSaveControl.Controls.Add(this.txtFileName);
            this.grpFileSaveControl.Controls.Add(this.btnDirRef);
            this.grpFileSaveControl.Controls.Add(this.lblSaveFileName);
            this.grpFileSaveControl.Controls.Add(this.label9);
            this.grpFileSaveControl.Controls.Add(this.label7);
            this.grpFileSaveControl.Controls.Add(this.label5);
            this.grpFileSaveControl.Enabled = false;
            this.grpFileSaveControl.Location = new System.Drawing.Point(906, 12);
            this.grpFileSaveControl.Name = "grpFileSaveControl";
            this.grpFileSaveControl.Size = new System.Drawing.Size(439, 96);
            this.grpFileSaveControl.TabIndex = 10;
            this.grpFileSaveControl.TabStop = false;
            this.grpFileSaveControl.Text = "ファイル保存設定";
            this.grpFileSaveControl.Visible = false;
            // 
            // lblFileNameError
            // 
            this.lblFileNameError.AutoSize = true;
            this.lblFileNameError.ForeColor = System.Drawing.Color.Red;
            this.lblFileNameError.Location = new System.Drawing.Point(96, 67);
            this.lblFileNameError.Name = "lblFileNameError";
            this.lblFileNameError.Size = new System.Drawing.Size(277, 12);
            this.lblFileNameError.TabIndex = 14;
            this.lblFileNameError.Text = "同名ファイル名が存在します。ファイル名指定が無効です。";
            this.lblFileNameError.Visible = false;
            // 
            // txtSaveDir
            // 
            this.txtSaveDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaveDir.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSaveDir.Location = new System.Drawing.Point(66, 18);
            this.txtSaveDir.Name = "txtSaveDir";
            this.txtSaveDir.ReadOnly = true;
            this.txtSaveDir.Size = new System.Drawing.Size(318, 19);
            this.txtSaveDir.TabIndex = 13;
            this.txtSaveDir.TabStop = false;
            // 
            // cbxTimeAddFileName
            // 
            this.cbxTimeAddFileName.AutoSize = true;
            this.cbxTimeAddFileName.Location = new System.Drawing.Point(225, 43);
            this.cbxTimeAddFileName.Name = "cbxTimeAddFileName";
            this.cbxTimeAddFileName.Size = new System.Drawing.Size(96, 16);
            this.cbxTimeAddFileName.TabIndex = 12;
            this.cbxTimeAddFileName.Text = "時間情報付加";
            this.cbxTimeAddFileName.UseVisualStyleBackColor = true;
            this.cbxTimeAddFileName.TextChanged += new System.EventHandler(this.cbxTimeAddFileName_TextChanged);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(66, 41);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(150, 19);
            this.txtFileName.TabIndex = 11;
            this.txtFileName.Enter += new System.EventHandler(this.txtFileName_Enter);
            this.txtFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFileName_KeyPress);
            this.txtFileName.Leave += new System.EventHandler(this.txtFileName_Leave);
            // 
            // btnDirRef
            // 
            this.btnDirRef.Location = new System.Drawing.Point(390, 15);
            this.btnDirRef.Name = "btnDirRef";
            this.btnDirRef.Size = new System.Drawing.Size(37, 23);
            this.btnDirRef.TabIndex = 11;
            this.btnDirRef.Text = "参照";
            this.btnDirRef.UseVisualStyleBackColor = true;
            this.btnDirRef.Click += new System.EventHandler(this.btnDirRef_Click);
            // 
            // lblSaveFileName
            // 
            this.lblSaveFileName.BackColor = System.Drawing.SystemColors.Info;
            this.lblSaveFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSaveFileName.Location = new System.Drawing.Point(66, 64);
            this.lblSaveFileName.Name = "lblSaveFileName";
            this.lblSaveFileName.Size = new System.Drawing.Size(361, 18);
            this.lblSaveFileName.TabIndex = 1;
            this.lblSaveFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "ﾌﾙﾊﾟｽ::";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "ﾌｧｲﾙ名:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "保存ﾌｫﾙﾀﾞ:";
            // 
            // grpMeasurement
            // 
            this.grpMeasurement.Controls.Add(this.grpMeasPeak);
            this.grpMeasurement.Controls.Add(this.grpMeasRms);
            this.grpMeasurement.Controls.Add(this.groupBox1);
            this.grpMeasurement.Controls.Add(this.groupBox2);
            this.grpMeasurement.Enabled = false;
            this.grpMeasurement.Location = new System.Drawing.Point(12, 173);
            this.grpMeasurement.Name = "grpMeasurement";
            this.grpMeasurement.Size = new System.Drawing.Size(439, 96);
            this.grpMeasurement.TabIndex = 11;
            this.grpMeasurement.TabStop = false;
            this.grpMeasurement.Text = "計測値";
            // 
            // grpCommSend
            // 
            this.grpCommSend.Controls.Add(this.txtSendString);
            this.grpCommSend.Controls.Add(this.label1);
            this.grpCommSend.Controls.Add(this.cbxAutoSend);
            this.grpCommSend.Controls.Add(this.btnSendString);
            this.grpCommSend.Controls.Add(this.grpReturnCode);
            this.grpCommSend.Enabled = false;
            this.grpCommSend.Location = new System.Drawing.Point(807, 236);
            this.grpCommSend.Name = "grpCommSend";
            this.grpCommSend.Size = new System.Drawing.Size(439, 91);
            this.grpCommSend.TabIndex = 12;
            this.grpCommSend.TabStop = false;
            this.grpCommSend.Text = "送信";
            this.grpCommSend.Visible = false;
            // 
            // bgwWaveCalc
            // 
            this.bgwWaveCalc.WorkerSupportsCancellation = true;
            this.bgwWaveCalc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwWaveCalc_DoWork);
            // 
            // lblCount0
            // 
            this.lblCount0.AutoSize = true;
            this.lblCount0.Location = new System.Drawing.Point(16, 630);
            this.lblCount0.Name = "lblCount0";
            this.lblCount0.Size = new System.Drawing.Size(41, 12);
            this.lblCount0.TabIndex = 13;
            this.lblCount0.Text = "label10";
            // 
            // lblCount1
            // 
            this.lblCount1.AutoSize = true;
            this.lblCount1.Location = new System.Drawing.Point(16, 644);
            this.lblCount1.Name = "lblCount1";
            this.lblCount1.Size = new System.Drawing.Size(41, 12);
            this.lblCount1.TabIndex = 13;
            this.lblCount1.Text = "label10";
            // 
            // bgwFileSave
            // 
            this.bgwFileSave.WorkerSupportsCancellation = true;
            this.bgwFileSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFileSave_DoWork);
            // 
            // lblDebugFlag
            // 
            this.lblDebugFlag.AutoSize = true;
            this.lblDebugFlag.Location = new System.Drawing.Point(249, 626);
            this.lblDebugFlag.Name = "lblDebugFlag";
            this.lblDebugFlag.Size = new System.Drawing.Size(41, 12);
            this.lblDebugFlag.TabIndex = 13;
            this.lblDebugFlag.Text = "label10";
            // 
            // lblMeasOffCount
            // 
            this.lblMeasOffCount.AutoSize = true;
            this.lblMeasOffCount.Location = new System.Drawing.Point(249, 638);
            this.lblMeasOffCount.Name = "lblMeasOffCount";
            this.lblMeasOffCount.Size = new System.Drawing.Size(41, 12);
            this.lblMeasOffCount.TabIndex = 13;
            this.lblMeasOffCount.Text = "label10";
            // 
            // lblDontComSend
            // 
            this.lblDontComSend.AutoSize = true;
            this.lblDontComSend.Location = new System.Drawing.Point(370, 626);
            this.lblDontComSend.Name = "lblDontComSend";
            this.lblDontComSend.Size = new System.Drawing.Size(41, 12);
            this.lblDontComSend.TabIndex = 13;
            this.lblDontComSend.Text = "label10";
            // 
            // lblDontComSendCnt
            // 
            this.lblDontComSendCnt.AutoSize = true;
            this.lblDontComSendCnt.Location = new System.Drawing.Point(370, 642);
            this.lblDontComSendCnt.Name = "lblDontComSendCnt";
            this.lblDontComSendCnt.Size = new System.Drawing.Size(41, 12);
            this.lblDontComSendCnt.TabIndex = 13;
            this.lblDontComSendCnt.Text = "label10";
            // 
            // lblConnectingMessage
            // 
            this.lblConnectingMessage.BackColor = System.Drawing.SystemColors.Info;
            this.lblConnectingMessage.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblConnectingMessage.Location = new System.Drawing.Point(857, 233);
            this.lblConnectingMessage.Name = "lblConnectingMessage";
            this.lblConnectingMessage.Size = new System.Drawing.Size(405, 130);
            this.lblConnectingMessage.TabIndex = 14;
            this.lblConnectingMessage.Text = "ポート接続中>..........";
            this.lblConnectingMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConnectingMessage.Visible = false;
            // 
            // lblMeasOnCount
            // 
            this.lblMeasOnCount.AutoSize = true;
            this.lblMeasOnCount.Location = new System.Drawing.Point(249, 650);
            this.lblMeasOnCount.Name = "lblMeasOnCount";
            this.lblMeasOnCount.Size = new System.Drawing.Size(41, 12);
            this.lblMeasOnCount.TabIndex = 13;
            this.lblMeasOnCount.Text = "label10";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 684);
            this.Controls.Add(this.lblConnectingMessage);
            this.Controls.Add(this.grpFileSaveControl);
            this.Controls.Add(this.lblDontComSendCnt);
            this.Controls.Add(this.lblDontComSend);
            this.Controls.Add(this.lblMeasOnCount);
            this.Controls.Add(this.lblMeasOffCount);
            this.Controls.Add(this.lblDebugFlag);
            this.Controls.Add(this.lblCount1);
            this.Controls.Add(this.lblCount0);
            this.Controls.Add(this.grpCommSend);
            this.Controls.Add(this.grpCommRecv);
            this.Controls.Add(this.grpMeasDataSelect);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grpInfomations);
            this.Controls.Add(this.grpFTDIConnect);
            this.Controls.Add(this.grpCommSetting);
            this.Controls.Add(this.grpMeasurement);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "IMA250 AE PROFESSOR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.grpCommSetting.ResumeLayout(false);
            this.grpCommSetting.PerformLayout();
            this.grpVersion.ResumeLayout(false);
            this.grpThreshNoise.ResumeLayout(false);
            this.grpThreshNoise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudThreshEvent)).EndInit();
            this.grpThreshLevel.ResumeLayout(false);
            this.grpThreshLevel.PerformLayout();
            this.grpQuestion.ResumeLayout(false);
            this.grpMeasCont.ResumeLayout(false);
            this.grpMeasInterval.ResumeLayout(false);
            this.grpMeasInterval.PerformLayout();
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.grpEvenThresh.ResumeLayout(false);
            this.grpDeadTime.ResumeLayout(false);
            this.grpDeadTime.PerformLayout();
            this.grpMeastime.ResumeLayout(false);
            this.grpMeastime.PerformLayout();
            this.grpHPFSelect.ResumeLayout(false);
            this.grpHPFSelect.PerformLayout();
            this.grpGainSelect.ResumeLayout(false);
            this.grpGainSelect.PerformLayout();
            this.grpReturnCode.ResumeLayout(false);
            this.grpReturnCode.PerformLayout();
            this.grpFTDIConnect.ResumeLayout(false);
            this.grpFTDIConnect.PerformLayout();
            this.grpCommRecv.ResumeLayout(false);
            this.grpCommRecv.PerformLayout();
            this.grpInfomations.ResumeLayout(false);
            this.grpInfomations.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpMeasPeak.ResumeLayout(false);
            this.grpMeasRms.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.grpMeasDataSelect.ResumeLayout(false);
            this.grpMeasDataSelect.PerformLayout();
            this.grpFileSaveControl.ResumeLayout(false);
            this.grpFileSaveControl.PerformLayout();
            this.grpMeasurement.ResumeLayout(false);
            this.grpCommSend.ResumeLayout(false);
            this.grpCommSend.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtSendString;
        private System.Windows.Forms.GroupBox grpCommSetting;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSendString;
        private System.Windows.Forms.GroupBox grpFTDIConnect;
        private System.Windows.Forms.ComboBox cbxFTDIPortList;
        private System.Windows.Forms.ComboBox cbxFTDISelectConnect;
        private System.Windows.Forms.Button btnFTDIConnect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFTDISerialNumber;
        private System.Windows.Forms.GroupBox grpCommRecv;
        private System.Windows.Forms.TextBox txtRecvList;
        private System.Windows.Forms.GroupBox grpInfomations;
        private System.Windows.Forms.TextBox txtInfomationList;
        private System.Windows.Forms.GroupBox grpGainSelect;
        private System.Windows.Forms.RadioButton rbnGain_20dB;
        private System.Windows.Forms.RadioButton rbnGain_10dB;
        private System.Windows.Forms.RadioButton rbnGain_0dB;
        private System.Windows.Forms.GroupBox grpEvenThresh;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.RadioButton rbnMode_1;
        private System.Windows.Forms.RadioButton rbnMode_0;
        private System.Windows.Forms.GroupBox grpMeastime;
        private System.Windows.Forms.RadioButton rbnMeasTime_10sec;
        private System.Windows.Forms.RadioButton rbnMeasTime_1sec;
        private System.Windows.Forms.RadioButton rbnMeasTime_100msec;
        private System.Windows.Forms.GroupBox grpHPFSelect;
        private System.Windows.Forms.RadioButton rbnHPF_200k;
        private System.Windows.Forms.RadioButton rbnHPF_100k;
        private System.Windows.Forms.RadioButton rbnHPF_30k;
        private System.Windows.Forms.RadioButton rbnHPF_Thru;
        private System.Windows.Forms.RadioButton rbnGain_40dB;
        private System.Windows.Forms.RadioButton rbnGain_30dB;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox grpMeasInterval;
        private System.Windows.Forms.ComboBox cbxEventThresh;
        private System.Windows.Forms.Button btnRecvListClear;
        private System.Windows.Forms.GroupBox grpMeasCont;
        private System.Windows.Forms.RadioButton rbnMeasStart;
        private System.Windows.Forms.RadioButton rbnMeasStop;
        private System.Windows.Forms.RadioButton rbnMeasInt_1sec;
        private System.Windows.Forms.RadioButton rbnMeasInt_100msec;
        private System.Windows.Forms.RadioButton rbnMeasInt_event;
        private System.Windows.Forms.RadioButton rbnMeasInt_conti;
        private System.Windows.Forms.Button btnInfomationClear;
        private System.Windows.Forms.ToolStripStatusLabel tssPortConnectPhase;
        private System.Windows.Forms.ToolStripStatusLabel tssPortName;
        private System.Windows.Forms.ToolStripStatusLabel tssLastControl;
        private System.Windows.Forms.ToolStripStatusLabel sttVersion;
        private System.ComponentModel.BackgroundWorker bgwFtdiListFind;
        private System.Windows.Forms.Label lblFTDIPortCount;
        private System.Windows.Forms.GroupBox grpReturnCode;
        private System.Windows.Forms.RadioButton rbnReturn_CRLF;
        private System.Windows.Forms.RadioButton rbnReturn_LF;
        private System.Windows.Forms.RadioButton rbnReturn_CR;
        private System.Windows.Forms.RadioButton rbnReturn_non;
        private System.ComponentModel.BackgroundWorker bgwSend;
        private System.ComponentModel.BackgroundWorker bgwRecv;
        private System.Windows.Forms.CheckBox cbxAutoSend;
        private System.Windows.Forms.Label lblRecvCountTotal;
        private System.Windows.Forms.Timer timTimer;
        private System.Windows.Forms.RadioButton rbnMeasInt_10sec;
        private System.Windows.Forms.GroupBox grpDeadTime;
        private System.Windows.Forms.RadioButton rbnDeadTime_1m;
        private System.Windows.Forms.RadioButton rbnDeadTime_100u;
        private System.Windows.Forms.RadioButton rbnDeadTime_10u;
        private System.Windows.Forms.Label lblMeasEvent;
        private System.Windows.Forms.Label lblMeasEnergy;
        private System.Windows.Forms.GroupBox grpMeasRms;
        private System.Windows.Forms.Label lblMeasRMS;
        private System.Windows.Forms.GroupBox grpMeasPeak;
        private System.Windows.Forms.Label lblMeasPeak;
        private System.Windows.Forms.GroupBox grpQuestion;
        private System.Windows.Forms.Button btnQuestion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grpMeasDataSelect;
        private System.Windows.Forms.RadioButton rbnDataSaveSel;
        private System.Windows.Forms.RadioButton rbnDataDisplaySel;
        private System.Windows.Forms.GroupBox grpFileSaveControl;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnDirRef;
        private System.Windows.Forms.Label lblSaveFileName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grpMeasurement;
        private System.Windows.Forms.CheckBox cbxTimeAddFileName;
        private System.Windows.Forms.GroupBox grpCommSend;
        private System.ComponentModel.BackgroundWorker bgwWaveCalc;
        private System.Windows.Forms.Label lblCount0;
        private System.Windows.Forms.Label lblCount1;
        private System.Windows.Forms.Label lblExecuteMode;
        private System.Windows.Forms.CheckBox cbxDataDiscard;
        private System.Windows.Forms.ToolStripStatusLabel tssPortDllVersion;
        private System.ComponentModel.BackgroundWorker bgwFileSave;
        private System.Windows.Forms.Label lblDebugFlag;
        private System.Windows.Forms.Label lblMeasOffCount;
        private System.Windows.Forms.Label lblDontComSend;
        private System.Windows.Forms.Label lblDontComSendCnt;
        private System.Windows.Forms.GroupBox grpThreshLevel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtThreshLevel;
        private System.Windows.Forms.GroupBox grpVersion;
        private System.Windows.Forms.Button btnVersion;
        private System.Windows.Forms.ToolStripStatusLabel tssHWVersion;
        internal System.Windows.Forms.TextBox txtSaveDir;
        private System.Windows.Forms.Label lblFileNameError;
        private System.Windows.Forms.Label lblMeasureTime;
        private System.Windows.Forms.Label lblSamplingCount;
        private System.Windows.Forms.GroupBox grpThreshNoise;
        private System.Windows.Forms.NumericUpDown nudThreshEvent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbxThreshEventKeta;
        private System.Windows.Forms.Label lblConnectingMessage;
        private System.Windows.Forms.Button btnDebug;
        private System.Windows.Forms.Label lblThreshEventMode;
        private System.Windows.Forms.Label lblInputAeSaveCount;
        private System.Windows.Forms.Label lblUSBPortConnect;
        private System.Windows.Forms.Label lblMeasOnCount;
    }
}
