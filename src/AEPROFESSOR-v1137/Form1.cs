/*
 * Drives a USB measuring instrument through the FTD2XX_NET library. A background poller lists
 * attached FTDI converters, and the user opens one by serial number. From then on, radio buttons
 * become short text commands that a send worker writes from a 256-slot ring, while a receive
 * worker reads the replies. In the idle and measured-value modes the receiver cuts the byte stream
 * into lines and hands them through Invoke to OnUpdateRecvData, which either fills the settings
 * controls from a query reply or shows peak, RMS, energy and event values. In the detection-signal
 * mode it decodes two-byte signed samples into a 524288-entry ring, captures records of fixed
 * length and runs a trigger state machine that feeds the Form2 wave window. Threads share data
 * only through producer/consumer counter pairs (Flg/Fix, cnt/fix) that each side compares, and
 * through a UI timer that drains the log, finishes a stop ten ticks after it was asked for and
 * retries a lost connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FTD2XX_NET;
using System.IO;

using System.Runtime.InteropServices;

namespace D2xx_USB_Communication
{
    public partial class Form1 : Form
    {
        //-----------------------------------
        //  変数
        //-----------------------------------
        private string[] strFtdiList;
        /// <summary>
        /// Every device returned by GetDeviceList at the last count change. The select list keeps
        /// only those whose Description is "USB &lt;-&gt; Serial Converter", and OnUpdateFTDIList
        /// treats a null select list as meaning no usable device is attached.
        /// </summary>
        private FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList;              //見つかったデバイス
        private FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceSelectList;        //見つかったデバイス
        /// <summary>
        /// Device count from the poller. The Bak copy holds the count the lists were last built
        /// for, so the lists are rebuilt and the combo box refreshed only when the number of
        /// attached devices changes.
        /// </summary>
        private uint ftdiDeviceCount = 0;
        private uint ftdiDeviceCountBak = 0;
        /// <summary>
        /// Number of matching converters in the last rebuild. Its Bak copy keeps the poller from
        /// invoking OnUpdateFTDIList again on every pass while zero converters stay attached.
        /// </summary>
        private uint ftdiDeviceSelListCount = 0;
        private uint ftdiDeviceSelListCountBak = 0;

        //ftd2xx.net
        FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        /// <summary>
        /// A single FTDI handle shared by the UI thread, the poller and the send and receive
        /// workers. usbCom is set when OpenBySerialNumber succeeds and cleared when the connection
        /// is reset, and it switches the poller between listing devices and watching the open line.
        /// </summary>
        FTDI myFtdiDevice = new FTDI();
        private bool usbCom = false;

        /// <summary>
        /// Set when closing starts, so the poller stops calling Invoke on a form that is being torn
        /// down.
        /// </summary>
        private bool app_closing = false;
        /// <summary>
        /// 65536-byte transfer buffers. Each Read fills FT_In_Buffer from index 0 with at most the
        /// number of bytes GetRxBytesAvailable reported.
        /// </summary>
        private byte[] FT_In_Buffer;
        private byte[] FT_Out_Buffer;
        private byte[,] InputBuff;
        /// <summary>
        /// Ring of decoded signed samples with 524288 (2^19) entries. cnt0 is the write position,
        /// cnt1 the write position at the last successful draw, and cnt2 trails cnt0 by 1000
        /// entries so that the 1000 samples before an event can be copied into a record.
        /// </summary>
        private short[] InputData0;
        /// <summary>
        /// Capture record sized for the largest measure time, 250000 samples plus 1000 pre-event
        /// samples, and its byte image of twice that length, which is written to the .bin file with
        /// the high byte of each sample first.
        /// </summary>
        private short[] InputAeSaveData;
        private byte[] InputAeSaveByte;
        /// <summary>
        /// Length of one record in samples, set by the measure-time buttons as the table value plus
        /// 1000. Capture and the file write both key on InputAeSaveCount reaching this value.
        /// </summary>
        private int InputAeSaveDataSize = 0;
        private uint InputData0_cnt0 = 0;
        private uint InputData0_cnt1 = 0;
        /// <summary>
        /// Starting 1000 below the ring size puts cnt2 1000 entries behind a cnt0 of 0. Both
        /// advance once per decoded sample and wrap at the same size, so the gap stays 1000.
        /// </summary>
        private uint InputData0_cnt2 = 523288;
        /// <summary>
        /// Samples placed in the current record. InputAeSaveFlg is increased by the file worker
        /// after each record is written, and the timer compares it with InputAeSaveFix to stop a
        /// saving run.
        /// </summary>
        private uint InputAeSaveCount = 0;
        private uint InputAeSaveFlg = 0;
        private uint InputAeSaveFix = 0;
        /// <summary>
        /// Capture phase. 0 waits for a sample beyond the event threshold, 1 copies samples into
        /// the record, and 2 means the record is full and no more samples are stored.
        /// </summary>
        private short fThreshEventMode = 0;

        /// <summary>
        /// 256-entry command ring. intSendComFlg is the next slot SendCommandSet fills and
        /// intSendComFix the next slot bgwSend writes. Being bytes, both wrap from 255 to 0, and
        /// equal values mean nothing is pending.
        /// </summary>
        private string[] strSendCom;
        private int[] intSendComSize;

        private byte intSendComFlg = 0;
        private byte intSendComFix = 0;

        /// <summary>
        /// Received lines. Only slots 0 to 9 are used, because both counters wrap at 10.
        /// out_string_count is advanced by the receive worker and out_string_count_fix by
        /// OnUpdateRecvData on the UI thread.
        /// </summary>
        private string[] out_string;            // 受信

        private int out_string_count = 0;
        private int out_string_count_fix = 0;
        /// <summary>
        /// Total bytes reported available since the receive worker last started. It is shown only
        /// in debug mode.
        /// </summary>
        private ulong recv_count = 0;

        //計測機関
        private uint fMeasureOffFlg = 0;
        private uint fMeasureOffFix = 0;
        private uint fMeasureOffCnt = 0;

        private uint fMeasureOnFlg = 0;
        private uint fMeasureOnFix = 0;
        private uint fMeasureOnCnt = 0;
        //-----------------------------------
        private uint FTDI_Version = 0;      //バージョン

        //14bit を16bitに変換する用の変数
        int dt;
        int dh;
        int dl;
        int dd;

        /// <summary>
        /// 0 is idle, 1 reads measured-value text lines, and 2 reads binary detection-signal
        /// samples. Both the receive worker and the timer branch on this value.
        /// </summary>
        private short ExecuteMode = 0;    //2021/02/24    実行モード

        uint debug_cnt = 0;
        string[] strDebugValue;

        /// <summary>
        /// Running index put into .csv names by subMakeFileName. It is reset to 0 when a
        /// measurement finishes, so the first file of the next run gets index 1.
        /// </summary>
        long intIndexFileName = 0;

        bool flgModeSet = false;        //2021/01/16

        public short[,] iData = new short[256, 768];

        //追加ウィンドウ
        Form2 fWave = new Form2();
        Form3 fInfo = new Form3();

        //ラジオコントロールの配列
        private System.Windows.Forms.RadioButton[] rbnGain = new System.Windows.Forms.RadioButton[5];              //ゲイン切り替え
        private System.Windows.Forms.RadioButton[] rbnFilt = new System.Windows.Forms.RadioButton[4];              //フィルタ切り替え
        private System.Windows.Forms.RadioButton[] rbnMode = new System.Windows.Forms.RadioButton[2];              //モード設定
        private System.Windows.Forms.RadioButton[] rbnTime = new System.Windows.Forms.RadioButton[3];              //計測時間設定
        private System.Windows.Forms.RadioButton[] rbnIntv = new System.Windows.Forms.RadioButton[5];              //計測間隔時間設定
        private System.Windows.Forms.RadioButton[] rbnDtim = new System.Windows.Forms.RadioButton[3];              //データデッドタイム設定

        //各種設定値が重複しているコマンドを送信しない
        private bool flgDontComSend = false;                //送信抑制フラグ
        private int intDontComSend = 0;                     //送信抑制カウンタ
        private int intDontComSendThresh = 8;               //送信抑制カウンタ閾値
        private int fFileSaveMode = 0;                      //ファイル保存モード

        /// <summary>
        /// Indexed by the Tag of the line-end radio buttons: 1 is CR, 2 is LF, 3 is CR LF, and 0
        /// and 4 add nothing. LF is the checked default and its group is hidden, so every command
        /// ends in "\n".
        /// </summary>
        string[] strReturnCommand = { "", "\r", "\n", "\r\n", "" };
        string strReturnCode = "\n";
        string send_text = "";

        bool repeart_connect_act = false;

        /// <summary>
        /// Ring of 256 log lines. txtDebugAddText writes at InfoStringListCnt from any thread, and
        /// the timer appends lines from InfoStringListFix into the information box.
        /// </summary>
        ushort InfoStringListCnt = 0;
        ushort InfoStringListFix = 0;
        string[] InfoStringList = new string[256];

        /// <summary>
        /// Command tables indexed by the Tag of their radio buttons; for example, the 30 kHz filter
        /// with Tag "1" sends "H1".
        /// </summary>
        string[] strGainCommand = { "G0","G1","G2","G3","G4" };

        int intThreshEventLevelP = 0;
        int intThreshEventLevelM = 0;

        string[] strHPFCommand = { "H0", "H1", "H2", "H3"};

        string[] strMeasCommand = { "S0", "S1" };

        string[] strMeasIntCommand = { "P0", "P1", "P2", "P3", "P4" };
        /// <summary>
        /// Display decimation for each interval Tag. With Tag 2 only every 30th measured-value line
        /// updates the labels, with Tag 3 every third line, and otherwise every line.
        /// </summary>
        int[] intMeasValueDisplayInt = { 1, 1, 30, 3, 1 };

        /// <summary>
        /// Tag of the chosen data mode, -1 until one is picked. With 0 the file worker writes .csv
        /// lines, and with any other value it writes a binary record.
        /// </summary>
        int fDataSelect = -1;

        string[] strModeCommand = { "M0", "M1", "M2", "M9" };

        string[] strModeTittle = { "計測間隔", "計測トリガ" };
        string[] strMeasTimeCommand = { "T0", "T1", "T2" };
        /// <summary>
        /// Samples captured per record for measure-time Tags 0, 1 and 2, before the 1000 pre-event
        /// samples are added.
        /// </summary>
        int[] intMeasTimeSaveSize = {2500,25000,250000};
        string[] strDeadTimeCommand = { "D0", "D1", "D2" };

        /// <summary>
        /// Event threshold commands for combo indexes 0 to 15, each ending in one hexadecimal
        /// digit.
        /// </summary>
        string[] strEventThreshCommand = { "E0", "E1", "E2", "E3", "E4","E5","E6","E7","E8","E9","EA","EB","EC","ED","EE","EF" };

        /// <summary>
        /// debug_buff keeps the last 65536 bytes of text-mode input, and dbg_log keeps the sizes of
        /// the last 65536 binary reads. Both indexes wrap to 0.
        /// </summary>
        byte[] debug_buff = new byte[65536];
        uint[] dbg_log = new uint[65536];
        uint dbg_cnt = 0;

        bool fDataDataDiscard = false;

        int debug_flg = 0;

        /// <summary>
        /// The previous and current sample and their ring positions, compared by the trigger
        /// search. The Fix copies hold the pair at the moment the trigger fired, and the wave
        /// worker places its window from intTrgPosFix[1].
        /// </summary>
        short[] intTrgData = new short[2];
        uint[] intTrgPos = new uint[2];
        short[] intTrgDataFix = new short[2];
        uint[] intTrgPosFix = new uint[2];

        System.Diagnostics.Stopwatch RecvDataStopWatch = new System.Diagnostics.Stopwatch();
        System.Diagnostics.Stopwatch WaveUpdateStopWatch = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Counts received bytes between redraws. wave_update_flg is raised by the receive worker
        /// to ask for a draw, and wave_update_fix records the last request the wave worker handled.
        /// </summary>
        uint wave_update_cnt = 0;
        int wave_update_flg = 0;
        int wave_update_fix = 0;
        uint wave_data_set_count = 0;

        //受信データ解析用
        string meas_buff = "";
        string meas_peak = "";
        string meas_rms = "";
        string meas_engy = "";
        string meas_evnt = "";
        string read_prm = "";

        /// <summary>
        /// Values parsed from the latest query reply. Each is -1 when it has not been parsed yet or
        /// was rejected.
        /// </summary>
        int read_gain = -1;
        int read_filt = -1;
        int read_mode = -1;
        int read_time = -1;
        int read_intv = -1;
        int read_evnt = -1;
        int read_dtim = -1;
        int read_thrs = -1;
        int read_noise = -1;

        /// <summary>
        /// Values last sent by the settings handlers or adopted from a reply. They are compared
        /// with the read values to count matches and decide whether the controls need changing.
        /// </summary>
        int set_gain = -1;
        int set_filt = -1;
        int set_mode = -1;
        int set_time = -1;
        int set_intv = -1;
        int set_evnt = -1;
        int set_dtim = -1;
        int set_thrs = 0;
        int set_noise = 0;

        int meas_peak_value = 0;
        int meas_rms_value = 0;
        int meas_engy_value = 0;
        int meas_evnt_value = 0;
        int meas_peak_max = 0;
        int meas_rms_max = 0;
        int meas_engy_max = 0;
        int meas_evnt_max = 0;

        /// <summary>
        /// 256-entry ring of "peak,rms,energy,events" lines. OnUpdateRecvData writes at
        /// meas_data_buf_cnt, and the file worker writes lines out from meas_data_buf_fix.
        /// </summary>
        string[] meas_data_buf = new string[256];
        int meas_data_buf_cnt = 0;
        int meas_data_buf_fix = 0;

        int[] AE_Dummy = new int[]{     0, 3, -2, 1, -3, 0, 2, 4, -1, -3,
                                        15, 30, 15, 0, -20, -40, -20, 0,
                                        50, 100, 50, 0, -60, -120, -60, 0,
                                        35, 70, 105, 140, 105, 70, 35, 0,
                                        -40, -80, -120, -160, -120, -80, -40, 0,
                                        50, 100, 150, 200, 255, 200, 150, 100, 50, 0,
                                        -45, -90, -135, -180, -250, -180, -135, -90, -45, 0,
                                        50, 100, 150, 200, 210, 200, 150, 100, 50, 0,
                                        -45, -90, -135, -180, -205, -180, -135, -90, -45, 0,
                                        50, 100, 150, 200, 200, 200, 150, 100, 50, 0,
                                        -45, -90, -135, -180, -195, -180, -135, -90, -45, 0,
                                        20, 40, 60, 80, 100, 80, 60, 40, 20, 0,
                                        -15, -30, -45, -60, -75, -90, -75, -60, -45, -30, -15, 0,
                                        30, 60, 90, 120, 150, 120, 90, 60, 30, 0,
                                        -35, -70, -105, -140, -175, -140, -105, -70, -35, 0,
                                        50, 100, 50, 0,
                                        -60, -120, -60, 0,
                                        35, 70, 105, 140, 105, 70, 35, 0,
                                        -40, -80, -120, -160, -120, -80, -40, 0,
                                        50, 100, 120, 150, 200, 150, 130, 100, 50, 0,
                                        -45, -90, -135, -180, -225, -180, -135, -90, -45, 0,
                                        20, 40, 60, 80, 100, 80, 60, 40, 20, 0,
                                        -15, -30, -45, -60, -75, -90, -75, -60, -45, -30, -15, 0,
                                        30, 60, 90, 120, 150, 120, 90, 60, 30, 0,
                                        -35, -70, -105, -140, -175, -140, -105, -70, -35, 0,
                                        25, 50, 75, 100, 125, 100, 75, 50, 25, 0,
                                        -15, -30, -45, -60, -75, -60, -45, -30, -15, 0,
                                        30, 60, 90, 120, 150, 120, 90, 60, 30, 0,
                                        -25, -50, -75, -100, -125, -100, -75, -50, -25, 0,
                                        20, 40, 60, 80, 100, 80, 60, 40, 20, 0,
                                        -15, -30, -45, -60, -75, -90, -75, -60, -45, -30, -15, 0,
                                        30, 60, 90, 120, 150, 120, 90, 60, 30, 0,
                                        -35, -70, -105, -140, -175, -140, -105, -70, -35, 0,
                                        5, 10, 15,20, 40, 20, 15, 10, 5, 0,
                                        -9, -18, -27, -36, -45, -70, -45, -36, -27, -18, -9, 0,
                                        25, 50, 75, 85, 105,80, 75, 50, 25, 0,
                                        -15, -35, -55, -75, -95,-75, -55, -35, -15,
                                        5, 8, 16, 24, 32, 44, 16, 8, 0,
                                        -8, -16, -24,-52,-24, -16, -8, 0,
                                        8, 16,24,32, 24,16, 8, 0,
                                        -8, -16,-24,-32, -24,-16, -8, 0,
                                        8, 16,24,32, 24,16, 8, 0,
                                        -8, -16,-24,-32, -24,-16, -8, 0,
                                        5, 10, 15,20, 15, 10, 5, 0,
                                        -6, -12, -18,-24, -18,-12, -6, 0,
                                        6, 12, 18,24, 18,12, 6, 0,
                                        -6, -12, -18,-20, -18, -16, -14, -12, -10, -8, -6, -4, -2, 0,
                                        5, 10, 15,20, 15, 10, 5, 0,
                                        -6, -12, -18,-24, -18,-12, -6, 0,
                                        6, 12, 18,24, 18,12, 6, 0,
                                        -6, -12, -18,-20, -18, -16, -14, -12, -10, -8, -6, -4, -2, 0,
                                        2,4,6,8, 6,4, 2, 0, -2, -4, -6, -8, -6, -4, -2, 0,
                                        6, 12, 18,24, 18,12, 6, 0,
                                        -6, -12, -18,-12, -6, 0,
                                        6, 12, 18,24, 18,12, 6, 0,
                                        -6, -12, -18,-12, -6, 0,
                                        7, 14, 21,28, 21,14, 7, 0,
                                        -7, -14,-21,-28, -21,-14, -7, 0,
                                        3, 6, 9,12, 9,6, 3, 0,
                                        2,4,6,8, 6,4, 2, 0, -2, -4, -6, -8, -6, -4, -2, 0,
                                        6, 12, 18,24, 18,12, 6, 0,
                                        -6, -12, -18,-12, -6, 0,
                                        6, 12, 18,24, 18,12, 6, 0,
                                        -6, -12, -18,-12, -6, 0,
                                        7, 14, 21,28, 21,14, 7, 0,
                                        -7, -14,-21,-28, -21,-14, -7, 0,
                                        3, 6, 9,12, 9,6, 3, 0,
                                        3, 6, 9,12, 9,6, 3, 0,
                                        -3, -6,-9,-12, -9,-6, -3, 0,
                                        7, 14, 21,28, 21,14, 7, 0,
                                        -7, -14,-21,-28, -21,-14, -7, 0,
                                        5, 10, 15,20,25, 20,15, 10, 5, 0,
                                        -5, -10,-15,-20,-25, -20,-15, -10, -5, 0,
                                        4, 8, 12,16, 12,8, 4, 0,
                                        -4, -8,-12, -16, -12,-8, -4, 0,
                                        4, 8, 12,19, 12,8, 4, 0,
                                        -4, -8, -12,-19, -12, -8, -4, 0,
                                        2, 4, 6, 8, 6, 4, 2, 0,
                                        -2,-4,-6,-8, -6,-4, -2, 0,
                                        1,2,3,4, 3,2, 1, 0,
                                        2,4,6,8, 6,4, 2, 0,
                                        -2,-4,-6,-8, -6,-4, -2, 0,
                                        4, 6, 8,10, 8,6,4, 0,
                                        -4,-6,-8, -10, -12,-10,-8, -6, -4, 0,
                                        3, 5, 7,9, 7,5, 3, 1,
                                        -1, -3, -5,-7, -5, -3, -1,
                                        0};
        int[] AeDataBuff = new int[1536];

        //計測間隔に関する
        private int display_interval = 1;
        private int display_count = 0;

        /// <summary>
        /// Frame counter of the connecting animation. Its value modulo 8 decides where the '&gt;'
        /// sits among the dots.
        /// </summary>
        private int PortConnectInterval = 0;

        //画面表示/ファイル保存選択
        private int fDataDispSaveSelect = 0;

        //デバッグファイル
        string[] strDebugHeader = { "Debug:", "Count:" };

        //ファイル保存
        long intFileSaveSampleSize = 360;
        long intFileWriteLines = 0;
        bool flgErrorSave = false;
        /// <summary>
        /// The timer raises intSaveStopFlg when a measurement finishes. The file worker closes its
        /// file and exits when it sees the flag differ from intSaveStopFix, then copies it.
        /// </summary>
        int intSaveStopFlg = 0;
        int intSaveStopFix = 0;

        /// <summary>
        /// Elapsed time of a measured-value run. It restarts at each start and is shown as days,
        /// hours, minutes and seconds.
        /// </summary>
        System.Diagnostics.Stopwatch swMeasureTime = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// The last threshold text accepted with Enter. Leaving the box or typing invalid input
        /// restores the box to this text.
        /// </summary>
        string strThreshLevel = "0";

        bool flgFolderSelect = false;
        bool flgFileNameSelect = false;
        /// <summary>
        /// flgSaveFileNameEnable becomes true once a file name is confirmed and no clashing file is
        /// found. In save mode it decides whether start/stop can be used.
        /// </summary>
        bool flgSaveFileNameEnable = false;
        bool flgSaveDerectryEnable = false;
        bool flgTimeAddFileName = false;

        /// <summary>
        /// strSaveFileName is the full path the file worker opens, and strDispSaveFileName is the
        /// bare name shown on screen. The Fix copy lets the timer rewrite the label only when the
        /// name changes.
        /// </summary>
        string strSaveFileNamePath = "";
        string strSaveFileName = "";
        string strBaseFileName = "";
        string strDispSaveFileName = "";
        string strDispSaveFileNameFix = "";
        string strFileNameupdate = "";
        int intFileNameupdateFlg = 0;
        int intFileNameupdateFix = 0;

        /// <summary>
        /// Turned on by a "Debug:True" first line in IMA250.dbg. It shows the counter labels and
        /// the Debug button, and it allows the time suffix in file names.
        /// </summary>
        bool flgDebugMode = false;
        string strDebugFile = "IMA250.dbg";

        /// <summary>
        /// Delegate types passed to Invoke so that worker threads run these methods on the UI
        /// thread.
        /// </summary>
        public delegate void DelegateFTDIListInitialize();
        public delegate void DelegateUpdateFTDIList();
        public delegate void DelegateUpdateRecvData();
        public delegate void DelegateUpdateSendData(string data);
        public delegate void InvokeDispWave();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form. It reads the debug file first, allocates the rings and buffers, maps
        /// the setting buttons into index arrays, and starts the device poller, which runs until
        /// the form closes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // A close request from the wave window clicks Stop, so a running measurement ends
            // through the same path as a user click.
            fWave.ClosingRequested += new System.EventHandler(this.Form2_ClosingRequested);

            // The title shows the file version of the running assembly. The status field stays
            // blank until the device answers the "V" command.
            System.Diagnostics.FileVersionInfo ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            this.Text = "IMA250 AE PROFESSOR - (ver" + ver.FileVersion + ")";
            sttVersion.Text = "ver----";

            // Must run before the label visibility below, because that visibility depends on
            // flgDebugMode.
            subDebugFileRead();

            // The connection controls stay disabled until a connect method is chosen. The setting
            // and receive groups stay disabled until a port is open.
            txtFTDISerialNumber.Enabled = false;
            cbxFTDIPortList.Enabled = false;
            btnFTDIConnect.Enabled = false;
            grpCommSetting.Enabled = false;
            grpCommRecv.Enabled = false;

            strSendCom = new string[256];
            intSendComSize = new int[256];

            FT_In_Buffer = new byte[65536];
            FT_Out_Buffer = new byte[65536];

            // The ring size 524288 must match the wrap checks in bgwRecv_DoWork and
            // bgwWaveCalc_DoWork.
            InputData0 = new short[524288];
            // 251000 samples covers the largest measure time, 250000, plus the 1000 pre-event
            // samples.
            InputAeSaveData = new short[250000 + 1000];
            InputAeSaveByte = new byte[(250000 + 1000) * 2];

            InputAeSaveCount = 0;
            InputAeSaveFlg = 0;
            InputAeSaveFix = 0;

            out_string = new string[65536];
            out_string_count = 0;
            out_string_count_fix = 0;

            lblCount0.Visible = flgDebugMode;
            lblCount1.Visible = flgDebugMode;

            lblRecvCountTotal.Visible = flgDebugMode;

            lblDebugFlag.Visible = flgDebugMode;
            lblMeasOffCount.Visible = flgDebugMode;
            lblMeasOnCount.Visible = flgDebugMode;
            lblDontComSend.Visible = flgDebugMode;
            lblDontComSendCnt.Visible = flgDebugMode;
            lblThreshEventMode.Visible = flgDebugMode;
            lblInputAeSaveCount.Visible = flgDebugMode;
            btnDebug.Visible = flgDebugMode;

            lblUSBPortConnect.Visible = flgDebugMode;

            //2020/11/02 設定ウィンドウのオブジェクトをアクセスしやすいように配列に格納
            rbnGain[0] = rbnGain_0dB;
            rbnGain[1] = rbnGain_10dB;
            rbnGain[2] = rbnGain_20dB;
            rbnGain[3] = rbnGain_30dB;
            rbnGain[4] = rbnGain_40dB;
            rbnFilt[0] = rbnHPF_Thru;
            rbnFilt[1] = rbnHPF_30k;
            rbnFilt[2] = rbnHPF_100k;
            rbnFilt[3] = rbnHPF_200k;
            rbnMode[0] = rbnMode_0;
            rbnMode[1] = rbnMode_1;
            rbnTime[0] = rbnMeasTime_100msec;
            rbnTime[1] = rbnMeasTime_1sec;
            rbnTime[2] = rbnMeasTime_10sec;
            rbnIntv[0] = rbnMeasInt_conti;
            rbnIntv[1] = rbnMeasInt_event;
            rbnIntv[2] = rbnMeasInt_100msec;
            rbnIntv[3] = rbnMeasInt_1sec;
            rbnIntv[4] = rbnMeasInt_10sec;
            rbnDtim[0] = rbnDeadTime_10u;
            rbnDtim[1] = rbnDeadTime_100u;
            rbnDtim[2] = rbnDeadTime_1m;

            // Only fills the initial count. The poller started next clears it and rebuilds the
            // list itself.
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
            bgwFtdiListFind.RunWorkerAsync();

            // Centers the connecting message in the window.
            lblConnectingMessage.Location = new System.Drawing.Point((this.Size.Width - lblConnectingMessage.Width) / 2, (this.Size.Height - lblConnectingMessage.Height) / 2);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
        }

        private void Form2_ClosingRequested(object sender, EventArgs e)
        {
            rbnMeasStop.PerformClick();
        }

        /// <summary>
        /// Closing is refused while ExecuteMode is not 0, so a run must be stopped first. Otherwise
        /// the workers are asked to cancel, the wave window is closed, and the device handle is
        /// closed.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ExecuteMode != 0)
            {
                MessageBox.Show("計測中です。停止してから終了してください", "警告",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else
            {
                // Set before the workers are cancelled, so the poller no longer invokes into the
                // closing form.
                app_closing = true;

                if (bgwWaveCalc.IsBusy)
                {
                    bgwWaveCalc.CancelAsync();             //バッググラウンド停止
                }
                // app_close is set before Close so that Form2 can tell a shutdown apart from a
                // user closing the window.
                fWave.app_close = true;
                fWave.Close();

                if (bgwFtdiListFind.IsBusy)
                {
                    bgwFtdiListFind.CancelAsync();             //バッググラウンド停止
                }
                if (bgwSend.IsBusy)
                {
                    bgwSend.CancelAsync();                 //バッググラウンド停止
                }
                if (bgwRecv.IsBusy)
                {
                    bgwRecv.CancelAsync();                 //バッググラウンド停止
                }

                if (myFtdiDevice.IsOpen)
                {
                    myFtdiDevice.Close();                  //通信終了
                    // Waits in a loop until the handle reports closed before the form finishes
                    // closing.
                    while (true)
                    {
                        if (!(myFtdiDevice.IsOpen)) break;
                    }
                }
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Index 0 means a serial number is typed by hand, and index 1 means one is picked from the
        /// list the poller built. Both reset the serial box to its placeholder.
        /// </summary>
        private void cbxFTDISelectConnect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxFTDISelectConnect.SelectedIndex == 0)
            {
                txtFTDISerialNumber.Enabled = true;
                txtFTDISerialNumber_Clear();
                cbxFTDIPortList.Enabled = false;
                tssLastControl.Text = "Port Connect Select";
            }
            else if (cbxFTDISelectConnect.SelectedIndex == 1)
            {
                txtFTDISerialNumber.Enabled = false;
                txtFTDISerialNumber_Clear();
                cbxFTDIPortList.Enabled = true;
                tssLastControl.Text = "Port Connect Select";
            }
            else
            {
            }

        }

        /// <summary>
        /// When the box is enabled, puts the grey placeholder text in it and marks it with Tag -1;
        /// a disabled box is just emptied. The Enter handler uses the Tag to tell the placeholder
        /// apart from typed text.
        /// </summary>
        private void txtFTDISerialNumber_Clear()
        {
            //ボックスのクリア
            txtFTDISerialNumber.Text = "";
            if (txtFTDISerialNumber.Enabled)
            {
                txtFTDISerialNumber.Text = "SerialNumber を指定してください";
            }
            txtFTDISerialNumber.ForeColor = System.Drawing.Color.Gray;
            txtFTDISerialNumber.Tag = -1;
        }

        private void txtFTDISerialNumber_Enter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // The Tag is set by txtFTDISerialNumber_Clear, which the connect-method choice calls
            // before the box can get focus, so it is not null here.
            string sendTag = txt.Tag.ToString();
            int tdtag = Convert.ToInt32(sendTag);
            if (tdtag == -1)
            {
                txt.Text = "";
                txtFTDISerialNumber.Tag = 0;
                txtFTDISerialNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            }

        }

        private void txtFTDISerialNumber_Leave(object sender, EventArgs e)
        {
            if (txtFTDISerialNumber.TextLength == 0)
            {
                txtFTDISerialNumber_Clear();
            }

        }

        /// <summary>
        /// Enter only enables or disables the connect button depending on whether text is present.
        /// The port is opened when that button is clicked.
        /// </summary>
        private void txtFTDISerialNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (txtFTDISerialNumber.Text.Length > 0)
                {
                    btnFTDIConnect.Enabled = true;
                }
                else
                {
                    btnFTDIConnect.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Device poller that never returns while the form lives. While a port is open it watches
        /// that port's line status. Otherwise it rebuilds the converter list whenever the device
        /// count changes, and pushes the result to the UI with Invoke.
        /// </summary>
        private void bgwFtdiListFind_DoWork(object sender, DoWorkEventArgs e)
        {
            bool[] ftdiValid;
            byte R_Pins = 0;

            ftdiDeviceCount = 0;
            while (true)
            {
                // While connected, only a failing GetLineStatus is taken as the device being gone.
                // That resets the UI to the unconnected state through OnFTDIListInitialize.
                if (usbCom)
                {
                    //通信中はポートがまだ存在していることを確認する。
                    ftStatus = myFtdiDevice.GetLineStatus(ref R_Pins);
                    if (ftStatus != FTDI.FT_STATUS.FT_OK)
                    {
                        ftdiDeviceCount = 0;
                        if (!(app_closing))
                        {
                            this.Invoke(new DelegateFTDIListInitialize(OnFTDIListInitialize));
                        }
                    }
                }
                else
                {
                    // Not connected: the lists are rebuilt only when the count differs from the
                    // count the last build used.
                    ftdiDeviceCount = 0;
                    ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
                    if (ftStatus == FTDI.FT_STATUS.FT_OK)
                    {
                        if (ftdiDeviceCountBak != ftdiDeviceCount)
                        {
                            //変化した時のみ更新
                            ftdiDeviceList = null;
                            ftdiDeviceSelectList = null;
                            ftdiValid = null;
                            ftdiDeviceSelListCount = 0;

                            ftdiDeviceCountBak = ftdiDeviceCount;
                            if (ftdiDeviceCount > 0)
                            {
                                strFtdiList = new String[ftdiDeviceCount];
                                ftdiValid = new bool[ftdiDeviceCount];

                                ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];

                                ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
                                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                                {
                                    // The first pass counts matching converters so that the select
                                    // list can be sized exactly. The second pass copies them
                                    // across in device order.
                                    for (uint ix = 0; ix < ftdiDeviceCount; ix++)
                                    {
                                        ftdiValid[ix] = false;
                                        if (ftdiDeviceList[ix].Description == "USB <-> Serial Converter")
                                        {
                                            ftdiDeviceSelListCount++;
                                            ftdiValid[ix] = true;
                                        }
                                    }

                                    //新規port追加
                                    if (ftdiDeviceSelListCount > 0)
                                    {
                                        uint ix2 = 0;
                                        ftdiDeviceSelectList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceSelListCount];
                                        ftdiDeviceSelListCountBak = ftdiDeviceSelListCount;
                                        for (uint ix = 0; ix < ftdiDeviceCount; ix++)
                                        {
                                            if (ftdiDeviceList[ix].Description == "USB <-> Serial Converter")
                                            {
                                                ftdiDeviceSelectList[ix2] = ftdiDeviceList[ix];
                                                ix2++;
                                            }
                                        }
                                        // Controls may only be changed on the UI thread, so the
                                        // list update goes through Invoke.
                                        this.Invoke(new DelegateUpdateFTDIList(OnUpdateFTDIList));
                                    }
                                    else
                                    {
                                        //一個もUSB <-> Serial Converter機器がない場合はリストを消去する
                                        if (ftdiDeviceSelListCountBak != ftdiDeviceSelListCount)
                                        {
                                            ftdiDeviceSelListCountBak = ftdiDeviceSelListCount;
                                            ftdiDeviceSelectList = null;
                                            ftdiValid = null;
                                            this.Invoke(new DelegateUpdateFTDIList(OnUpdateFTDIList));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //0の場合はリストを消去する
                                ftdiDeviceSelListCountBak = ftdiDeviceSelListCount;
                                ftdiDeviceSelectList = null;
                                ftdiValid = null;
                                this.Invoke(new DelegateUpdateFTDIList(OnUpdateFTDIList));
                            }
                        }
                    }
                    else
                    {
                        if (usbCom)
                        {
                            repeart_connect_act = false;
                            this.Invoke(new DelegateUpdateFTDIList(OnUpdateFTDIList));
                            usbCom = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the poller's select list to the UI. A null list empties the combo box, and if a
        /// port was open it also stops the run, disables the measuring groups and sets
        /// repeart_connect_act. The timer then keeps clicking connect with the serial number still
        /// in the box.
        /// </summary>
        private void OnUpdateFTDIList()
        {
            //コントロールの更新が必要な時はInvoke内でdelegateが必要
            if (ftdiDeviceSelectList is null)
            {
                if (usbCom)
                {

                    // A running measurement is stopped through the stop button before ExecuteMode
                    // is forced to 0, so the stop command and its countdown still run.
                    if (ExecuteMode > 0)
                    {
                        rbnMeasStop.Checked = true;
                    }

                    ExecuteMode = 0;

                    repeart_connect_act = true;
                    grpCommSetting.Enabled = false;
                    grpCommSend.Enabled = false;
                    grpCommRecv.Enabled = false;
                    grpMeasDataSelect.Enabled = false;
                    grpMeasurement.Enabled = false;
                    grpFileSaveControl.Enabled = false;

                    grpFTDIConnect.Enabled = true;
                }
                if (fWave.Visible) fWave.Close();
                cbxFTDIPortList.Items.Clear();
                txtFTDISerialNumber_Clear();
                btnFTDIConnect.Enabled = false;

                lblFTDIPortCount.Text = "FTDI Port = 0";
            }
            else
            {
                // The combo box is refilled only when its item count differs from the list length,
                // so a selection survives updates of the same size.
                if (!(ftdiDeviceSelectList.Length == cbxFTDIPortList.Items.Count))
                {
                    //ListDropDownにセットしているのと数が違っていたら
                    if (ftdiDeviceSelectList.Length == 0)
                    {
                        cbxFTDIPortList.Items.Clear();
                        txtFTDISerialNumber_Clear();
                        btnFTDIConnect.Enabled = false;
                        lblFTDIPortCount.Text = "FTDI Port = 0";
                    }
                    else
                    {
                        //ポートリストを更新
                        lblFTDIPortCount.Text = "FTDI Port = " + ftdiDeviceSelectList.Length.ToString();
                        cbxFTDIPortList.Items.Clear();
                        for (uint ix = 0; ix < ftdiDeviceSelectList.Length; ix++)
                        {
                            cbxFTDIPortList.Items.Add(ftdiDeviceSelectList[ix].SerialNumber);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets to the unconnected state after the open port's line status fails. It disables the
        /// measuring groups, clears both start and stop, and cancels the workers. Unlike the list
        /// path, it leaves repeart_connect_act false, so the timer does not retry and connect must
        /// be clicked again.
        /// </summary>
        private void OnFTDIListInitialize()
        {
            usbCom = false;
            grpCommSetting.Enabled = false;
            grpCommSend.Enabled = false;
            grpCommRecv.Enabled = false;
            grpMeasDataSelect.Enabled = false;
            grpMeasurement.Enabled = false;
            grpFileSaveControl.Enabled = false;

            repeart_connect_act = false;
            grpFTDIConnect.Enabled = true;
            btnFTDIConnect.Enabled = true;
            lblFTDIPortCount.Text = "FTDI Port = 0";
            rbnMeasStop.Checked = false;
            rbnMeasStart.Checked = false;
            ExecuteMode = 0;

            if (bgwRecv.IsBusy)
            {
                bgwRecv.CancelAsync();                 //バッググラウンド停止
            }
            if (bgwFileSave.IsBusy)
            {
                bgwFileSave.CancelAsync();             //バッググラウンド停止
            }
            if (bgwSend.IsBusy)
            {
                bgwSend.CancelAsync();                 //バッググラウンド停止
            }

            if (bgwWaveCalc.IsBusy)
            {
                bgwWaveCalc.CancelAsync();             //バッググラウンド停止
            }


        }

        /// <summary>
        /// The chosen serial number goes into the serial box, which is what btnFTDIConnect_Click
        /// opens.
        /// </summary>
        private void cbxFTDIPortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtFTDISerialNumber.Text = (string)cbxFTDIPortList.SelectedItem;
            btnFTDIConnect.Enabled = true;
            tssLastControl.Text = "Port Connect List Select";
        }

        /// <summary>
        /// Opens the device named in the serial box. The timer also runs this click on every tick
        /// while repeart_connect_act is set, showing the connecting message during the attempts.
        /// </summary>
        private void btnFTDIConnect_Click(object sender, EventArgs e)
        {
            lblConnectingMessage.Visible = true;

            ftStatus = myFtdiDevice.OpenBySerialNumber(txtFTDISerialNumber.Text);
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                repeart_connect_act = false;
                // usbCom keeps the receive worker looping and switches the poller to checking the
                // line status.
                usbCom = true;      //2021/01/05 ポート接続完了で通信開始可能を表示
                grpCommSetting.Enabled = true;
                grpCommSend.Enabled = true;
                grpCommRecv.Enabled = true;
                grpMeasDataSelect.Enabled = true;
                grpMeasurement.Enabled = true;
                grpFileSaveControl.Enabled = true;

                grpFTDIConnect.Enabled = false; //2020/12/20 ポート接続後処理
                // Re-enables the setting groups, in case an earlier run disabled them.
                grpGainSelect.Enabled = true;
                grpHPFSelect.Enabled = true;
                grpMeasInterval.Enabled = true;
                grpMeastime.Enabled = true;
                grpMode.Enabled = true;
                grpThreshLevel.Enabled = true;
                grpThreshNoise.Enabled = true;
                grpDeadTime.Enabled = true;
                grpQuestion.Enabled = true;
                grpEvenThresh.Enabled = true;
                grpVersion.Enabled = true;

                lblMeasureTime.Visible = false;
                lblSamplingCount.Visible = false;




                btnFTDIConnect.Enabled = false;             //2021/06/28

                // The DLL version goes into both the log and the status bar.
                ftStatus = myFtdiDevice.GetLibraryVersion(ref FTDI_Version);
                txtDebugAddText("FTDI port : Connected to " + txtFTDISerialNumber.Text);
                txtDebugAddText("FTDI dll ver :  " + FTDI_Version.ToString());

                tssPortName.Text = "SerialNumber:" + txtFTDISerialNumber.Text;
                tssPortDllVersion.Text = "FTDI dll ver : (" + FTDI_Version.ToString() + ")";

                tssPortConnectPhase.Text = "Port Connected.";
                tssLastControl.Text = "ポート接続実行";
                lblConnectingMessage.Visible = false;

                // The query reply fills the setting controls with the device's current state, and
                // the version reply fills the status bar. Both commands go through SendCommandSet,
                // which also starts the workers.
                btnQuestion.PerformClick();
                btnVersion.PerformClick();
            }
            else
            {
                // A failed open leaves repeart_connect_act set, so the timer tries again on its
                // next tick.
                repeart_connect_act = true;
                tssLastControl.Text = "ポート接続実行トライ";
            }
        }

        /// <summary>
        /// Adds a log line from any thread. The lock keeps two writers from taking the same slot.
        /// Writes wrap at 256 without comparing with the reader's position, and the timer shows the
        /// lines later.
        /// </summary>
        private void txtDebugAddText(String buf)
        {
            lock (InfoStringList)
            {
                InfoStringList[InfoStringListCnt++] = buf;
                if (InfoStringListCnt > 255) InfoStringListCnt = 0;
            }
        }


        /// <summary>
        /// Runs on the timer. It appends each pending line with CR LF, advancing the reader with
        /// the same 256 wrap until it reaches the writer.
        /// </summary>
        private void txtDebugDispText()
        {
            if(!(InfoStringListFix==InfoStringListCnt))
            {
                while (true)
                {
                    txtInfomationList.AppendText(InfoStringList[InfoStringListFix]+"\r\n");
                    InfoStringListFix++;
                    if (InfoStringListFix > 255) InfoStringListFix = 0;
                    if (InfoStringListFix == InfoStringListCnt) break;
                }
            }

        }

        /// <summary>
        /// CheckedChanged also fires for the button losing its check, so only the newly checked
        /// button changes the line end.
        /// </summary>
        private void rbnReturn_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);

            if (rb.Checked)
            {
                //改行コードを変更
                strReturnCode = strReturnCommand[tdtag];
            }
        }

        /// <summary>
        /// Sends "G" plus the Tag, for example Tag "3" sends "G3\n", and records it in set_gain.
        /// While flgDontComSend is set, the send is replaced by counting, because the change came
        /// from a device reply rather than the user.
        /// </summary>
        private void rbnGainSet_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);


            if (rb.Checked)
            {
                if (!flgDontComSend)
                {
                    //Gコマンドを送る
                    send_text = strGainCommand[tdtag] + strReturnCode;
                    SendCommandSet(send_text);
                    tssLastControl.Text = "ゲイン選択 " + sendTag;
                    set_gain = tdtag;
                }
                else
                {
                    intDontComSend++;
                    // After intDontComSendThresh suppressed changes (8), sending is allowed again.
                    if (intDontComSend > intDontComSendThresh - 1)
                    {
                        flgDontComSend = false;
                    }
                }

            }

        }

        /// <summary>
        /// Start (Tag 1) and Stop (Tag 0) share this handler. Start resets the capture state, picks
        /// ExecuteMode from the data mode, starts the needed workers, sends S1 and locks the
        /// settings. Stop sends S0 and leaves the cleanup to the timer's countdown.
        /// </summary>
        private void rbnMeas_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);

            if (rb.Checked)
            {
                // With neither data mode selected the press is rejected and unchecked. That
                // re-enters this handler with Checked false, which only resets the colour.
                if (!rbnMode_0.Checked && !rbnMode_1.Checked)
                {
                    MessageBox.Show("モード選択をしてください",
                                          "状態エラー",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Error);
                    rb.Checked = false;
                }
                else
                {

                    if (tdtag == 1)
                    {
                        //計測開始


                        intSaveStopFlg = 0;
                        intSaveStopFix = 0;
                        intFileWriteLines = 0;


                        if (rbnMode_1.Checked)
                        {
                            //2021/01/15 検出信号モード発生レベル取得
                            intThreshEventLevelP = (int)nudThreshEvent.Value;   //2021/04/12  発生レベルをイベント閾値とする。
                            intThreshEventLevelM = intThreshEventLevelP * -1;

                            lblMeasureTime.Visible = false;
                            lblSamplingCount.Visible = false;

                            // Detection signal runs as ExecuteMode 2, with binary samples.
                            // Measured values run as ExecuteMode 1, with text lines, and also
                            // start the elapsed-time stopwatch.
                            ExecuteMode = 2;
                            fMeasureOffCnt = 0;    //2021/06/22
                            fMeasureOnCnt = 0;    //2021/06/22
                        }
                        else if (rbnMode_0.Checked)
                        {
                            lblMeasPeak.Text = "0000";      //2021/02/24
                            lblMeasRMS.Text = "0000";
                            lblMeasEnergy.Text = "0000e0";
                            lblMeasEvent.Text = "000000";

                            lblMeasureTime.Visible =true;
                            lblSamplingCount.Visible = true;


                            grpFileSaveControl.Enabled = false;

                            ExecuteMode = 1;

                            fMeasureOffCnt = 0;    //2021/06/22
                            fMeasureOnCnt = 0;    //2021/06/22

                            swMeasureTime.Restart();
                        }


                        // Only save mode needs a file name before the workers start. This first
                        // call sets the index to 1.
                        if (rbnDataSaveSel.Checked) subMakeFileName();          //2021/09/29
                        InputAeSaveCount = 0;

                        // Empty ring state: the write and draw positions are both 0 and the
                        // pre-event pointer is 1000 behind.
                        InputData0_cnt0 = 0;
                        InputData0_cnt1 = 0;

                        InputData0_cnt2 = 523288;


                        // Interval Tag 1, the event setting, waits for the threshold before
                        // capturing. Any other interval captures from the first sample.
                        if (set_intv == 1)
                        {
                            fThreshEventMode = 0;
                        }
                        else
                        {
                            fThreshEventMode = 1;
                        }


                        rb.BackColor = System.Drawing.Color.GreenYellow;

                        if (ExecuteMode == 2)
                        {

                            // With discard set, no wave window is opened and no worker other than
                            // receive is started.
                            if (!fDataDataDiscard)
                            {
                                if (fWave == null)
                                {
                                    fWave = new Form2();
                                    fWave.ClosingRequested += new System.EventHandler(this.Form2_ClosingRequested);
                                }
                                if (!fWave.Visible)
                                {
                                    fWave.Visible = true;
                                }
                                if (fWave.fTriggerMode!=-1)
                                {

                                }
                            }
                        }
                        else
                        {

                        }

                        // The file worker is started before S1 is sent, so it is already waiting
                        // when the first data comes back.
                        if (!fDataDataDiscard)
                        {
                            if (rbnDataSaveSel.Checked)
                            {
                                if (!bgwFileSave.IsBusy) bgwFileSave.RunWorkerAsync();
                            }
                            if (!bgwWaveCalc.IsBusy) bgwWaveCalc.RunWorkerAsync();
                        }

                        //Sコマンドを送る
                        send_text = strMeasCommand[tdtag] + strReturnCode;
                        SendCommandSet(send_text);
                        tssLastControl.Text = "計測開始 " + sendTag;

                        // The settings stay locked for the whole run. The timer unlocks them when
                        // the stop countdown ends.
                        grpMeasDataSelect.Enabled = false;
                        grpGainSelect.Enabled = false;          //2020/12/20 測定中は設定を行えない
                        grpHPFSelect.Enabled = false;
                        grpMeasInterval.Enabled = false;
                        grpMeastime.Enabled = false;
                        grpMode.Enabled = false;
                        grpThreshLevel.Enabled = false;
                        grpThreshNoise.Enabled = false;
                        grpDeadTime.Enabled = false;
                        grpQuestion.Enabled = false;
                        grpEvenThresh.Enabled = false;
                        grpMeasDataSelect.Enabled = false;

                        grpVersion.Enabled = false;

                        // Stop stays disabled until the timer has counted 10 ticks after
                        // fMeasureOnFlg changed.
                        rbnMeasStop.Enabled = false;

                        fMeasureOnFlg++;    //2021/06/22
                        fMeasureOffCnt = 0;    //2021/06/22
                        fMeasureOnCnt = 0;    //2021/06/22
                    }
                    else
                    {
                        //計測停止
                        fMeasureOffFlg++;    //2021/06/22

                        rb.BackColor = System.Drawing.Color.LightPink;

                        //Sコマンドを送る
                        send_text = strMeasCommand[tdtag] + strReturnCode;
                        SendCommandSet(send_text);
                        tssLastControl.Text = "計測停止 " + sendTag;

                        // The wave worker is cancelled at once. The file worker is stopped later
                        // by the timer through intSaveStopFlg.
                        if (bgwWaveCalc.IsBusy)
                        {
                            bgwWaveCalc.CancelAsync();             //バッググラウンド停止
                        }
                    }
                }
            }
            else
            {
                // The button being released goes back to the neutral colour.
                rb.BackColor = System.Drawing.SystemColors.ControlLight;
            }

        }

        private void rbnHPF_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);

            if (rb.Checked)
            {
                if (!flgDontComSend)
                {
                    //Hコマンドを送る
                    send_text = strHPFCommand[tdtag] + strReturnCode;
                    SendCommandSet(send_text);
                    tssLastControl.Text = "フィルタ選択 " + sendTag;
                    set_filt = tdtag;
                }
                else
                {
                    intDontComSend++;
                    if (intDontComSend > intDontComSendThresh - 1)
                    {
                        flgDontComSend = false;
                    }
                }

            }

        }

        /// <summary>
        /// Sends a "P" command for the interval. It also sets the label decimation from
        /// intMeasValueDisplayInt whether or not the send was suppressed.
        /// </summary>
        private void rbnMeasInt_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);

            if (rb.Checked)
            {
                if (!flgDontComSend)
                {
                    //Pコマンドを送る
                    send_text = strMeasIntCommand[tdtag] + strReturnCode;
                    SendCommandSet(send_text);
                    tssLastControl.Text = "計測間隔選択 " + sendTag;
                    set_intv = tdtag;
                }
                else
                {
                    intDontComSend++;
                    if (intDontComSend > intDontComSendThresh - 1)
                    {
                        flgDontComSend = false;
                    }
                }

                display_interval = intMeasValueDisplayInt[tdtag];
            }
        }

        /// <summary>
        /// Sends an "M" command. Whichever path is taken, it also records fDataSelect and sets the
        /// interval group's title from strModeTittle.
        /// </summary>
        private void rbnMode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);

            if (rb.Checked)
            {
                if (!flgDontComSend)
                {
                    //Mコマンドを送る
                    send_text = strModeCommand[tdtag] + strReturnCode;
                    SendCommandSet(send_text);
                    tssLastControl.Text = "データ選択 " + sendTag;
                    set_mode = tdtag;
                }
                else
                {
                    intDontComSend++;
                    if (intDontComSend > intDontComSendThresh - 1)
                    {
                        flgDontComSend = false;
                    }
                }

                fDataSelect = tdtag;
                flgModeSet = true;              //2021/01/16 モード設定が完了していることを示すフラグ

                grpMeasInterval.Text = strModeTittle[tdtag];

            }
        }

        /// <summary>
        /// Sends a "T" command. The record length is the table value plus 1000 pre-event samples;
        /// for example, Tag 1 gives 26000.
        /// </summary>
        private void rbnMeasTime_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);

            if (rb.Checked)
            {
                if (!flgDontComSend)
                {
                    //Tコマンドを送る
                    send_text = strMeasTimeCommand[tdtag] + strReturnCode;
                    SendCommandSet(send_text);
                    tssLastControl.Text = "計測時間選択 " + sendTag;
                    set_time = tdtag;
                }
                else
                {
                    intDontComSend++;
                    if (intDontComSend > intDontComSendThresh - 1)
                    {
                        flgDontComSend = false;
                    }
                }

                InputAeSaveDataSize = intMeasTimeSaveSize[tdtag] + 1000;
            }
        }

        /// <summary>
        /// Sends a "D" command and also shows it in the manual send box.
        /// </summary>
        private void rbnDeadTime_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);

            if (rb.Checked)
            {
                if (!flgDontComSend)
                {
                    //Dコマンドを送る
                    send_text = strDeadTimeCommand[tdtag] + strReturnCode;
                    SendCommandSet(send_text);
                    txtSendString.Text = strDeadTimeCommand[tdtag];
                    tssLastControl.Text = "デッドタイム選択 " + sendTag;
                    set_dtim = tdtag;
                }
                else
                {
                    intDontComSend++;
                    if (intDontComSend > intDontComSendThresh - 1)
                    {
                        flgDontComSend = false;
                    }
                }

            }
        }

        /// <summary>
        /// The index of the 16-step combo box becomes "E0" to "EF".
        /// </summary>
        private void cbxEventThresh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flgDontComSend)
            {
                //Eコマンドを送る
                send_text = strEventThreshCommand[cbxEventThresh.SelectedIndex] + strReturnCode;
                SendCommandSet(send_text);
                tssLastControl.Text = "イベント閾値選択 " + cbxEventThresh.SelectedIndex.ToString();
                set_evnt = cbxEventThresh.SelectedIndex;
            }
            else
            {
                intDontComSend++;
                if (intDontComSend > intDontComSendThresh - 1)
                {
                    flgDontComSend = false;
                }
            }
        }

        /// <summary>
        /// Writes the send box text directly, outside the command ring, after making sure the
        /// receive worker runs to catch the reply.
        /// </summary>
        private void btnSendString_Click(object sender, EventArgs e)
        {
            uint count = 0;
            if(!bgwRecv.IsBusy) bgwRecv.RunWorkerAsync();
            
            string send_text = txtSendString.Text + strReturnCode;
            ftStatus = myFtdiDevice.Write(send_text, send_text.Length, ref count);
            txtDebugAddText("Send data >" + send_text + " (" + count+"byte)");

        }

        private void btnInfomationClear_Click(object sender, EventArgs e)
        {
            txtInfomationList.Clear();
        }

        /// <summary>
        /// With auto send on, the string is queued and both workers are started if idle. With it
        /// off, the string only lands in the send box for a manual click. It returns false only
        /// when the ring is full.
        /// </summary>
        private bool SendCommandSet(string strBuff)
        {
            if (cbxAutoSend.Checked)
            {
                // Full when one more step would reach the reader, so one slot stays unused and 255
                // commands can wait. Because + binds before &, this computes (flg + 1) & 0xff.
                if ((intSendComFlg + 1 & 0xff) == intSendComFix) return false;
                strSendCom[intSendComFlg] = strBuff;
                intSendComFlg = (byte)(intSendComFlg + 1 & 0xff);
                if (!bgwRecv.IsBusy) bgwRecv.RunWorkerAsync();
                if (!bgwSend.IsBusy) bgwSend.RunWorkerAsync();
            }
            else
            {
                txtSendString.Text = strBuff;
            }

            return true;
        }


        /// <summary>
        /// Polls the ring without pause and writes each pending command in order. A log line is
        /// added through Invoke. The reader advances only after the write, so the producer cannot
        /// reuse the slot being written.
        /// </summary>
        private void bgwSend_DoWork(object sender, DoWorkEventArgs e)
        {
            uint send_size = 0;

            while(true)
            {
                if(!(intSendComFix==intSendComFlg))
                {
                    ftStatus = myFtdiDevice.Write(strSendCom[intSendComFix], strSendCom[intSendComFix].Length, ref send_size);
                    this.Invoke(new DelegateUpdateSendData(OnUpdateSendData), strSendCom[intSendComFix]);
                    intSendComFix = (byte)(intSendComFix + 1 & 0xff);
                }
            }
        }

        private void OnUpdateSendData(string data)
        {
            txtDebugAddText("Send data >" + data + " (" + data.Length + "byte)");
        }



        /// <summary>
        /// Receive loop. Each pass reads whatever is available. In modes 0 and 1 it builds CR LF
        /// lines for OnUpdateRecvData. In mode 2 it decodes samples, fills the capture record and
        /// advances the trigger state shared with Form2. It ends when the handle closes or usbCom
        /// turns false.
        /// </summary>
        private void bgwRecv_DoWork(object sender, DoWorkEventArgs e)
        {
            //受信
            //パケット解析のため取扱い注意

            byte ui8_buff;
            var enc = Encoding.ASCII;

            int chk0 = 0;
            int dummy_cnt = 0;

            uint recv_size = 0;


            recv_count = 0;


            //Measure値 
            byte[] meas_buff = new byte[256];

            //Debug用のメモリ
            debug_buff[0] = 0;

            debug_cnt = 0;
            debug_flg = 0;
            while (true)
            {
                try
                {
                    // Ends once the handle is closed. The loop also ends at the bottom when usbCom
                    // turns false.
                    if (myFtdiDevice.IsOpen == false) return;

                    ftStatus = myFtdiDevice.GetRxBytesAvailable(ref recv_size);

                    if (ftStatus == FTDI.FT_STATUS.FT_OK)
                    {
                        recv_count = recv_count + recv_size;        //TotalCNT更新
                        if (recv_size > 0)
                        {
                            ftStatus = myFtdiDevice.Read(FT_In_Buffer, recv_size, ref recv_size);

                            //UART
                            if((ExecuteMode==0)||(ExecuteMode==1))
                            {
                                // debug_flg only records which branch ran last, for the debug
                                // label.
                                debug_flg = 1;
                                //通信で指定したCRLFをここで選別

                                for (int i=0; i<recv_size;i++)
                                {
                                    debug_buff[debug_cnt++] = FT_In_Buffer[i];
                                    if (debug_cnt > 0xffff) debug_cnt = 0;

                                    // LF ends a line. chk0 marks that a CR was already seen in
                                    // this line; without one, a CR is inserted, so every line
                                    // handed on ends in CR LF followed by a 0 byte.
                                    if(FT_In_Buffer[i]==0x0a)
                                    {
                                        if(chk0==1)
                                        {
                                            meas_buff[dummy_cnt] = FT_In_Buffer[i];
                                            meas_buff[dummy_cnt+1] = 0x00;
                                        }
                                        else
                                        {
                                            meas_buff[dummy_cnt] = 0x0d;               //0x0aから先行する0rを挿入
                                            meas_buff[dummy_cnt + 1] = FT_In_Buffer[i];
                                            meas_buff[dummy_cnt + 2] = 0x00;
                                        }

                                        dummy_cnt = 0;
                                        chk0 = 0;

                                        // GetString decodes all 256 bytes of meas_buff, so the
                                        // zeros after the terminator are part of the string.
                                        // Clearing the buffer after each line keeps those bytes
                                        // zero for the next line.
                                        out_string[out_string_count] = enc.GetString(meas_buff);

                                        out_string_count++;
                                        // After the write position advances, the slot it now
                                        // points to is emptied. Invoke then waits until
                                        // OnUpdateRecvData has consumed the lines.
                                        if ((out_string_count < 10) == false) out_string_count = 0;
                                        out_string[out_string_count] = "";
                                        this.Invoke(new DelegateUpdateRecvData(OnUpdateRecvData));

                                        Array.Clear(meas_buff, 0, meas_buff.Length);    //前の行の残りを次の行に持ち越さない
                                    }
                                    else if (dummy_cnt < meas_buff.Length - 3)      //<CR><LF>と終端の分を残し，あふれた分は捨てる
                                    {
                                        if( FT_In_Buffer[i]==0x0d )chk0 = 1;

                                        meas_buff[dummy_cnt] = FT_In_Buffer[i];
                                        dummy_cnt++;                //ダミーカウンタはカウンタ変数とは別に，<CR>と<LF>を省く
                                    }
                                }
                            }

                            //RAWBIN取得
                            else
                            {
                                int tmp_data;

                                //RAWBIN取得
                                if(ExecuteMode==3)
                                {
                                    System.Text.Encoding enc2 = System.Text.Encoding.GetEncoding("utf-8");
                                    out_string[out_string_count] = enc2.GetString(FT_In_Buffer, 0, (int)recv_size);
                                    out_string_count++;
                                    if ((out_string_count < 10) == false) out_string_count = 0;

                                    this.Invoke(new DelegateUpdateRecvData(OnUpdateRecvData));
                                }
                                else if(ExecuteMode==2)
                                {
                                    dbg_log[dbg_cnt++] = recv_size; 
                                    if (dbg_cnt > 0xffff) dbg_cnt = 0;

                                    //RAWBIN取得


                                    if (!fDataDataDiscard)
                                    {
                                        //2021/02/24 計測値取得

                                        for (int i = 0; i < recv_size; i++)
                                        {
                                            ui8_buff = FT_In_Buffer[i];

                                            // A byte with bit 7 set carries the high 7 bits of a
                                            // sample. The next byte, with bit 7 clear, carries the
                                            // low 7 bits and completes the sample.
                                            if ((ui8_buff & 0x80) == 0x80)
                                            {
                                                //上位
                                                dt = 0;
                                                dh = (short)((ui8_buff & 0x7f) << 1);      //2021/02/24 3BYTEセットで動作
                                            }
                                            else
                                            {
                                                //下位
                                                dl = (short)((ui8_buff & 0x7f) << 1);

                                                // Example: high byte 0x81 and low byte 0x05 give dh
                                                // 2, dd 0x200, dl 0x0A and dt 0x200 | 0x14 = 0x214,
                                                // and 0x214 >> 2 is 133, which is 1*128 + 5. The
                                                // short casts make the top high bit the sign: 0xFF
                                                // then 0x7F give dt = (short)0xFFFC = -4, and -4 >>
                                                // 2 = -1.
                                                dd = (short)(dh << 8);

                                                dt = (short)((dd & 0xfe00) | ((dl << 1)));

                                                //trigger Level check
                                                intTrgData[0] = intTrgData[1];
                                                intTrgPos[0] = intTrgPos[1];

                                                InputData0[InputData0_cnt0] = (short)(dt >> 2);
                                                intTrgData[1] = InputData0[InputData0_cnt0];
                                                intTrgPos[1] = InputData0_cnt0;

                                                tmp_data = InputData0[InputData0_cnt0];      //2021/06/18   

                                                InputData0_cnt0++;
                                                // Both pointers wrap at 524288, so cnt2 stays
                                                // exactly 1000 behind cnt0.
                                                if ((InputData0_cnt0 < 524288) == false)
                                                {
                                                    InputData0_cnt0 = 0;
                                                }



                                                InputData0_cnt2++;
                                                if ((InputData0_cnt2 < 524288) == false)
                                                {
                                                    InputData0_cnt2 = 0;
                                                }

                                                //2021/06/27
                                                if (set_intv == 1)
                                                {
                                                    //イベント間隔の場合は発生レベル以下はダミー取り込み

                                                    if (fThreshEventMode == 0)
                                                    {
                                                        //発生レベルまでダミー取り込み
                                                        InputAeSaveCount = 0;


                                                        if ((intThreshEventLevelP < tmp_data) || (intThreshEventLevelM > tmp_data))
                                                        {
                                                            fThreshEventMode++;


                                                            // In save mode the record begins with the last 1000
                                                            // samples, from cnt2 up to just before cnt0, which
                                                            // includes the sample that crossed the threshold.
                                                            if (fDataDispSaveSelect == 1)
                                                            {
                                                                uint fix = InputData0_cnt2;

                                                                while (fix != InputData0_cnt0)
                                                                {
                                                                    InputAeSaveData[InputAeSaveCount++] = InputData0[fix];

                                                                    fix++;
                                                                    if ((fix < 524288) == false)
                                                                    {
                                                                        fix = 0;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            //発生レベル未満は波形表示処理を行わない
                                                            continue;
                                                        }
                                                    }
                                                    else if (fThreshEventMode == 1)
                                                    {
                                                        // Fills until the record holds InputAeSaveDataSize
                                                        // samples. The file worker waits for that count, and
                                                        // phase 2 then stops further filling.
                                                        if (InputAeSaveCount < InputAeSaveDataSize)     //2021/02/24 25000バイト取り込み 
                                                        {
                                                            InputAeSaveData[InputAeSaveCount++] = (short)tmp_data;

                                                            if ((InputAeSaveCount < InputAeSaveDataSize) == false)
                                                            {
                                                                fThreshEventMode = 2;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Other intervals capture from the first sample,
                                                    // since fThreshEventMode was set to 1 at start.
                                                    if (InputAeSaveCount < InputAeSaveDataSize)     //2021/02/24 25000バイト取り込み 
                                                    {
                                                        InputAeSaveData[InputAeSaveCount++] = (short)tmp_data;

                                                        if ((InputAeSaveCount < InputAeSaveDataSize) == false)
                                                        {
                                                            fThreshEventMode = 2;
                                                        }

                                                    }
                                                }

                                            }





                                            // The trigger logic runs for every received byte, so
                                            // its counters count bytes, not samples. In free-run
                                            // mode a redraw is requested every 50001 bytes.
                                            if (fWave.fTrigger == false)
                                            {
                                                wave_update_cnt++;
                                                if (wave_update_cnt > 50000)
                                                {
                                                    wave_update_flg++;

                                                    wave_update_cnt = 0;
                                                }


                                                debug_flg = 2;
                                            }
                                            else
                                            {
                                                //trigger 待ち
                                                if (fWave.fTriggerControl == 0)
                                                {
                                                    if (fWave.fTriggerInterval > 0)
                                                    {
                                                        fWave.fTriggerInterval--;

                                                        if (fWave.fTriggerInterval == 0)
                                                        {
                                                            fWave.fTriggerControl++;

                                                            debug_flg = 3;
                                                        }
                                                    }
                                                }
                                                else if (fWave.fTriggerControl == 1)
                                                {
                                                    // Direction 1 fires when the signal rises from below
                                                    // -fTriggerLevel to at or above it. The other
                                                    // direction fires when it falls from above it to at
                                                    // or below it. For example, level 100 with samples
                                                    // -120 then -90 fires in direction 1.
                                                    if (fWave.fTriggerDirect == 1)
                                                    {
                                                        debug_flg = 4;
                                                        if ((intTrgData[0] < (fWave.fTriggerLevel * -1)) && ((intTrgData[1] >= (fWave.fTriggerLevel * -1))))
                                                        {
                                                            fWave.fTriggerControl++;
                                                            intTrgDataFix[0] = intTrgData[0];
                                                            intTrgDataFix[1] = intTrgData[1];
                                                            intTrgPosFix[0] = intTrgPos[0];
                                                            intTrgPosFix[1] = intTrgPos[1];

                                                            debug_flg = 5;
                                                            wave_update_cnt = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        debug_flg = 6;

                                                        if ((intTrgData[0] > (fWave.fTriggerLevel * -1)) && ((intTrgData[1] <= (fWave.fTriggerLevel * -1))))
                                                        {
                                                            fWave.fTriggerControl++;
                                                            intTrgDataFix[0] = intTrgData[0];
                                                            intTrgDataFix[1] = intTrgData[1];
                                                            intTrgPosFix[0] = intTrgPos[0];
                                                            intTrgPosFix[1] = intTrgPos[1];

                                                            debug_flg = 7;
                                                            wave_update_cnt = 0;
                                                        }
                                                    }
                                                }
                                                else if (fWave.fTriggerControl == 2)
                                                {
                                                    wave_update_cnt++;
                                                    if (wave_update_cnt > 1538)
                                                    {
                                                        fWave.fTriggerControl++;
                                                        wave_update_flg++;

                                                        debug_flg = 8;
                                                    }
                                                }
                                                else if (fWave.fTriggerControl == 3)
                                                {
                                                    wave_update_cnt++;
                                                    if (wave_update_cnt > 50000)
                                                    {
                                                        fWave.fTriggerControl++;
                                                        wave_update_cnt = 0;
                                                        debug_flg = 9;
                                                    }
                                                }
                                                else
                                                {
                                                    //Single trigger　動作
                                                    if (fWave.fTriggerMode == 1)
                                                    {
                                                        fWave.fTriggerControl = 0;
                                                        fWave.fTriggerInterval = 1537;
                                                    }
                                                    debug_flg = 10;
                                                }
                                            }
                                        }
                                    }

                                }

                            }
                        }
                        else
                        {

                            //2021/02/24 UART時はパケット解析
                            if((ExecuteMode==0)||(ExecuteMode==1))
                            {
                                if (chk0 > 0)
                                {
                                    meas_buff[dummy_cnt] = 0x0a;       //<LF>を末部に挿入する<CR>のみ候補があるので。
                                    meas_buff[dummy_cnt + 1] = 0x00;
                                    chk0 = 0;

                                    out_string[out_string_count] = enc.GetString(meas_buff);

                                    out_string_count++;
                                    if ((out_string_count < 10) == false) out_string_count = 0;
                                    out_string[out_string_count] = "";
                                    this.Invoke(new DelegateUpdateRecvData(OnUpdateRecvData));



                                    Array.Clear(meas_buff, 0, meas_buff.Length);
                                    dummy_cnt = 0;
                                }
                            }
                        }
                    }

                    // Exceptions are logged and the loop continues. It ends only through the
                    // returns on a closed handle or usbCom turning false.
                    if (usbCom == false) return;
                } catch (Exception ex) {//受信処理内での例外
                    txtDebugAddText("データ受信に関する例外が発生しました。" + ex.Message);
                }
            }
        }


        /// <summary>
        /// Runs during a measurement. For each new draw request, if samples were written since the
        /// last draw, it copies a 769-sample window from the ring into Form2's data_buff and has
        /// the UI thread draw it.
        /// </summary>
        private void bgwWaveCalc_DoWork(object sender, DoWorkEventArgs e)
        {
            while(true)
            {
                if (bgwWaveCalc.CancellationPending) return;        //計測停止
                if(!(wave_update_fix==wave_update_flg))
                {
                    if (!(InputData0_cnt1 == InputData0_cnt0))
                    {
                        uint fIndex;
                        // The free-run window ends at the newest sample. When cnt0 is 0 the uint
                        // subtraction wraps, and the result is clamped to 524287.
                        uint fPosXy = InputData0_cnt0 -1;
                        if (fPosXy > 524287)
                        {
                            fPosXy = 524287;
                        }
                        // The window starts 1537 samples before its end, wrapping through the
                        // ring. For example, cnt0 = 1000 gives end 999 and start 999 + 524288 -
                        // 1537 = 523750.
                        uint fIndex3 = fPosXy - 1537;

                        if (fIndex3 > 524287)
                        {
                            fIndex3 = fPosXy + 524288 - 1537;
                        }

                        if (fWave.fTrigger)
                        {
                            //2021/06/18 スクローリングした結果が表示されないので，修正
                            if (intTrgPosFix[1] < fWave.fTriggerPosisionPar)
                            {
                                fIndex3 = (uint)(524288 - fWave.fTriggerPosisionPar) + intTrgPosFix[1];
                            }
                            else
                            {
                                fIndex3 = intTrgPosFix[1] - (uint)fWave.fTriggerPosisionPar;
                            }

                            fPosXy = fIndex3 + 768;
                            if (fPosXy > 524287)
                            {
                                fPosXy = fPosXy - 524287;
                            }

                        }

                        fIndex = fIndex3;
                        // ix runs from 0 to 768, which is 769 samples, and each index wraps to 0
                        // after 524287.
                        for (uint ix = 0; ix <= 768; ix++)
                        {
                            fWave.data_buff[ix] = InputData0[fIndex++];
                            if (fIndex > 524287) fIndex = 0;
                        }

                        fWave.iDataSetIndex++;
                        if (fWave.iDataSetIndex >= 768) fWave.iDataSetIndex = 0;

                        // cnt1 advances only after a successful Invoke. If Invoke throws, the same
                        // data still counts as new on the next request.
                        try
                        {
                            this.Invoke(new InvokeDispWave(subDispWave));
                            InputData0_cnt1 = InputData0_cnt0;
                        }
                        catch
                        {
                        }
                    }
                    // The request is marked handled even when no new samples had arrived.
                    wave_update_fix = wave_update_flg;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread for each copied window. It draws only when Form2 has a trigger
        /// mode set, clears a checked single-trigger box after the draw, and shows both ring
        /// counters.
        /// </summary>
        private void subDispWave()
        {
            if (fWave.fTriggerMode != -1)
            {
                fWave.intTrigCount++;
                fWave.drawGraph();
            }

            if (fWave.cbxTrigSelectSingle.Checked)
            {
                fWave.cbxTrigSelectSingle.Checked = false;
            }

            lblCount0.Text = InputData0_cnt0.ToString();
            lblCount1.Text = InputData0_cnt1.ToString();
        }




        private void copyDispDummyData()    //2021/02/24 デバッグ用  INPUT DelayCHECK
        {
            uint fIndex = InputData0_cnt0;

            for (uint i = 0; i < 768; i++)
            {
                fWave.data_buff[i] = AE_Dummy[fIndex++];
                if (fIndex >= 768) fIndex = 0;
            }
        }

        private void copyDispData()    //2021/02/24 波形取出し用
        {
            uint fIndex0 = fWave.iDataSetIndex - 1;
            if (fIndex0 > 524288) fIndex0 = 524288 - 1;

            for (uint i=0; i < 768; i++)
            {
                fWave.data_buff[i] = InputData0[fIndex0--];
                if ((fIndex0 > 524288) || (fIndex0 == 0)) fIndex0 = 524288 - 1;
            }
        }

        //文字列受信
        private void OnUpdateRecvData( )
        {
            //コントロールの更新が必要な時はInvoke内でdelegateが必要

            int start_pos;

            while (true)
            {

                if (ExecuteMode==1)
                {
                    meas_buff = out_string[out_string_count_fix]; 

                    // A measured-value line contains P, R, E and N. Each field is fixed width
                    // after the first occurrence of its letter: 4, 4, 6 and 6 characters. For
                    // example, "P0123R0045E001234N000010" gives peak "0123", RMS "0045", energy
                    // "001234" and events "000010".
                    if ((meas_buff.IndexOf("P") != -1) && (meas_buff.IndexOf("R") != -1) && (meas_buff.IndexOf("E") != -1) && (meas_buff.IndexOf("N") != -1))
                    {
                        //計測値コマンドをパース

                        start_pos = meas_buff.IndexOf("P");
                        meas_peak = meas_buff.Substring(start_pos + 1, 4);

                        start_pos = meas_buff.IndexOf("R");
                        meas_rms = meas_buff.Substring(start_pos + 1, 4);

                        start_pos = meas_buff.IndexOf("E");
                        meas_engy = meas_buff.Substring(start_pos + 1, 6);

                        start_pos = meas_buff.IndexOf("N");
                        meas_evnt = meas_buff.Substring(start_pos + 1, 6);

                        // Screen mode updates the labels every display_interval lines. Save mode
                        // adds a CSV line to the ring the file worker drains, wrapping at 256.
                        if (fDataDispSaveSelect == 0)
                        {
                            display_count++;
                            if (display_count >= display_interval)
                            {
                                display_count = 0;
                                //ファイルに保存しない場合は画面表示に計測値を表示
                                lblMeasPeak.Text = meas_peak;
                                lblMeasRMS.Text = meas_rms;
                                lblMeasEnergy.Text = meas_engy;
                                lblMeasEvent.Text = meas_evnt;
                            }
                        }
                        else
                        {
                            //ファイル保存が選択されている場合はファイルにシーケンシャルで保存したい
                            meas_data_buf[meas_data_buf_cnt] = meas_peak + "," + meas_rms + "," + meas_engy + "," + meas_evnt;
                            meas_data_buf_cnt++;
                            if (meas_data_buf_cnt >= 256) meas_data_buf_cnt = 0;
                        }
                    }

                }
                else if (ExecuteMode == 0)
                {

                    // Mode 0 echoes every received line into the receive box.
                    txtRecvList.AppendText(out_string[out_string_count_fix]);

                    meas_buff = out_string[out_string_count_fix];            // 2021/06/21 前のコマンドのレスポンスに影響を受けないように変更しました。

                    //2021/04/12    コマンドのパケットが複数来ても良いように， コマンド中にG,H,M,T,P,E,D 文字が含まれているか
                    //              チェックして，含まれているならレスポンスを解析する
                    if ((meas_buff.IndexOf("G") != -1) && (meas_buff.IndexOf("H") != -1) && (meas_buff.IndexOf("M") != -1) && (meas_buff.IndexOf("T") != -1) && (meas_buff.IndexOf("P") != -1) && (meas_buff.IndexOf("E") != -1) && (meas_buff.IndexOf("D") != -1))
                    {

                        // Clears the read values so that a rejected or missing field shows as -1.
                        read_gain = -1;
                        read_filt = -1;
                        read_mode = -1;
                        read_time = -1;
                        read_intv = -1;
                        read_evnt = -1;
                        read_dtim = -1;
                        read_thrs = -1;
                        set_noise = -1;

                            try
                            {
                                // Each range check that fails logs the value, clears suppression,
                                // moves past this entry and returns. Later queued entries then
                                // wait for the next Invoke.
                                start_pos = meas_buff.IndexOf("G");
                                read_prm = meas_buff.Substring(start_pos + 1, 1);
                                read_gain = Convert.ToInt32(read_prm);

                                if ((read_gain < 0) || (read_gain > 4))
                                {
                                    txtDebugAddText("Gain bad format :" + read_gain.ToString());
                                    read_gain = -1;

                                    flgDontComSend = false;
                                    out_string_count_fix++;
                                    if ((out_string_count_fix < 10) == false) out_string_count_fix = 0;

                                    return;
                                }

                                start_pos = meas_buff.IndexOf("H");
                                read_prm = meas_buff.Substring(start_pos + 1, 1);
                                read_filt = Convert.ToInt32(read_prm);

                                if ((read_filt < 0) || (read_filt > 3))
                                {
                                    txtDebugAddText("Gain bad format :" + read_filt.ToString());
                                    read_filt = -1;

                                    flgDontComSend = false;
                                    out_string_count_fix++;
                                    if ((out_string_count_fix < 10) == false) out_string_count_fix = 0;

                                    return;
                                }

                                start_pos = meas_buff.IndexOf("M");
                                read_prm = meas_buff.Substring(start_pos + 1, 1);
                                read_mode = Convert.ToInt32(read_prm);

                                if ((read_mode < 0) || (read_mode > 1))
                                {
                                    txtDebugAddText("Mode bad format :" + read_mode.ToString());
                                    read_mode = -1;

                                    flgDontComSend = false; //2021/06/28 解析失敗した場合は送信可能を示すようにした。
                                    out_string_count_fix++; //2021/06/28
                                    if ((out_string_count_fix < 10) == false) out_string_count_fix = 0; //2021/06/28

                                    return;
                                }

                                start_pos = meas_buff.IndexOf("T");
                                read_prm = meas_buff.Substring(start_pos + 1, 1);
                                read_time = Convert.ToInt32(read_prm);

                                if ((read_time < 0) || (read_time > 2))
                                {
                                    txtDebugAddText("Meas time bad format :" + read_time.ToString());
                                    read_time = -1;

                                    flgDontComSend = false; //2021/06/28 解析失敗した場合は送信可能を示すようにした。
                                    out_string_count_fix++; //2021/06/28
                                    if ((out_string_count_fix < 10) == false) out_string_count_fix = 0; //2021/06/28

                                    return;
                                }


                                start_pos = meas_buff.IndexOf("P");
                                read_prm = meas_buff.Substring(start_pos + 1, 1);
                                read_intv = Convert.ToInt32(read_prm);

                                if ((read_intv < 0) || (read_intv > 4))
                                {
                                    txtDebugAddText("Meas interval bad format :" + read_intv.ToString());
                                    read_intv = -1;

                                    flgDontComSend = false; //2021/06/28 解析失敗した場合は送信可能を示すようにした。
                                    out_string_count_fix++; //2021/06/28
                                    if ((out_string_count_fix < 10) == false) out_string_count_fix = 0; //2021/06/28

                                    return;
                                }

                                // The hidden checkbox selects how E is read. Unchecked, E is one
                                // hex digit, 0-9, A-F or a-f, mapped to 0-15; for example 'B' is
                                // 0x42 - 0x37 = 11. Checked, which is its starting state, E is
                                // four decimal digits from 0 to 4095.
                                if (cbxThreshEventKeta.Checked==false)
                                {
                                    //event number の場合
                                    start_pos = meas_buff.IndexOf("E");
                                    read_prm = meas_buff.Substring(start_pos + 1, 1);
                                    read_evnt = Convert.ToChar(read_prm);
                                    if ((read_evnt >= 0x30) && (read_evnt <= 0x39)) read_evnt -= 0x30;
                                    else if ((read_evnt >= 0x41) && (read_evnt <= 0x46)) read_evnt -= 0x37;
                                    else if ((read_evnt >= 0x61) && (read_evnt <= 0x66)) read_evnt -= 0x57;
                                    else
                                    {
                                        txtDebugAddText("Event bad format :" + read_evnt.ToString());
                                        read_evnt = -1;

                                        flgDontComSend = false; //2021/06/28 解析失敗した場合は送信可能を示すようにした。
                                        out_string_count_fix++; //2021/06/28
                                        if ((out_string_count_fix < 10) == false) out_string_count_fix = 0; //2021/06/28

                                        return;
                                    }

                                }
                                else
                                {
                                    //event noise thresh の場合
                                    start_pos = meas_buff.IndexOf("E");
                                    read_prm = meas_buff.Substring(start_pos + 1, 4);


                                    read_evnt = Convert.ToInt32(read_prm);
                                    if ((read_evnt < 0) || (read_evnt > 4095))
                                    {
                                        txtDebugAddText("Data thres bad format :" + read_evnt.ToString());
                                        read_evnt = -1;

                                        flgDontComSend = false; //2021/06/28 解析失敗した場合は送信可能を示すようにした。
                                        out_string_count_fix++; //2021/06/28
                                        if ((out_string_count_fix < 10) == false) out_string_count_fix = 0; //2021/06/28

                                        return;
                                    }
                                }


                                start_pos = meas_buff.IndexOf("D");
                                read_prm = meas_buff.Substring(start_pos + 1, 1);
                                read_dtim = Convert.ToInt32(read_prm);

                                if ((read_dtim < 0) || (read_dtim > 2))
                                {
                                    txtDebugAddText("Dead time bad format :" + read_dtim.ToString());
                                    read_dtim = -1;

                                    flgDontComSend = false; //2021/06/28 解析失敗した場合は送信可能を示すようにした。
                                    out_string_count_fix++; //2021/06/28
                                    if ((out_string_count_fix < 10) == false) out_string_count_fix = 0; //2021/06/28

                                    return;
                                }


                                // F with three digits from 0 to 511 is optional. Without it, the
                                // last sent threshold stands in and so always counts as a match.
                                start_pos = meas_buff.IndexOf("F");
                                if (start_pos>=0)
                                {
                                    read_prm = meas_buff.Substring(start_pos + 1, 3);
                                    read_thrs = Convert.ToInt32(read_prm);

                                    if ((read_thrs < 0) || (read_thrs > 511))
                                    {
                                        txtDebugAddText("Data thres bad format :" + read_dtim.ToString());
                                        read_thrs = -1;

                                        flgDontComSend = false; //2021/06/28 解析失敗した場合は送信可能を示すようにした。
                                        out_string_count_fix++; //2021/06/28
                                        if ((out_string_count_fix < 10) == false) out_string_count_fix = 0; //2021/06/28

                                        return;
                                    }
                                }
                                else
                                {
                                    //2021/05/19 Fの返答が無い場合は設定値を使う
                                    read_thrs = set_thrs;
                                }


                                //設定値と読み込み値の一致数から送信抑止を判断する
                                flgDontComSend = true;
                                intDontComSend = 0;
                                if (set_gain == read_gain) intDontComSend++;
                                else set_gain = read_gain;

                                if (set_filt == read_filt) intDontComSend++;
                                else set_filt = read_filt;

                                if (set_mode == read_mode) intDontComSend++;
                                else set_mode = read_mode;

                                if (set_time == read_time) intDontComSend++;
                                else set_time = read_time;

                                if (set_intv == read_intv) intDontComSend++;
                                else set_intv = read_intv;

                                if (set_dtim == read_dtim) intDontComSend++;
                                else set_dtim = read_dtim;

                                if (set_evnt == read_evnt) intDontComSend++;
                                else set_evnt = read_evnt;

                                if (cbxThreshEventKeta.Checked==false)
                                {
                                    if (set_evnt == read_evnt) intDontComSend++;
                                    else set_evnt = read_evnt;
                                }

                                if (set_thrs == read_thrs) intDontComSend++;
                                else set_thrs = read_thrs;


                                // More than 8 matches means nothing needs copying, and sending is
                                // allowed again.
                                if (intDontComSend > intDontComSendThresh)                  //連続で設定値が一致段数
                                {
                                    flgDontComSend = false;
                                }
                                else
                                {


                                    // Checking these controls fires their handlers, which see the
                                    // flag and count instead of sending the value back. The
                                    // counter starts at the number of matches. For example, 5
                                    // matches with 3 changed buttons counts 6, 7, 8, and at 8 the
                                    // flag clears.
                                    rbnGain[read_gain].Checked = true;
                                    rbnFilt[read_filt].Checked = true;
                                    rbnMode[read_mode].Checked = true;
                                    rbnTime[read_time].Checked = true;
                                    rbnIntv[read_intv].Checked = true;
                                    rbnDtim[read_dtim].Checked = true;

                                    //↓初期化時のSendに対応するためにまで 2021/04/26
                                    if(cbxThreshEventKeta.Checked==false)
                                    {
                                        cbxEventThresh.SelectedIndex = read_evnt;
                                    }
                                    else
                                    {
                                        nudThreshEvent.Value = read_evnt;
                                    }
                                    txtThreshLevel.Text = read_thrs.ToString();
                                    strThreshLevel = txtThreshLevel.Text;
                                    // This final increment clears the flag even when no handler
                                    // fired; for example, 8 matches become 9.
                                    intDontComSend++;

                                    if (intDontComSend > (intDontComSendThresh-1))                  //連続で設定値が一致段数
                                    {
                                        flgDontComSend = false;
                                    }
                                }

                            }

                            catch (Exception ex)
                            {
                                txtDebugAddText("bad format :" + ex.Message);

                            }
                    }
                    else
                    {
                        //2021/06/28  バージョン情報
                        if (meas_buff.IndexOf("V") != -1)
                        {
                            //パース
                            start_pos = meas_buff.IndexOf("V");
                            read_prm = meas_buff.Substring(start_pos + 1, 4);
                            sttVersion.Text = "ver"+read_prm;
                        }

                    }
                }

                // Advances the reader with the wrap at 10, and stops once it reaches the writer.
                out_string_count_fix++;
                if((out_string_count_fix<10)==false) out_string_count_fix = 0;

                if(out_string_count_fix==out_string_count)
                {
                    break;
                }

            }
        }

        private void btnRecvListClear_Click(object sender, EventArgs e)
        {
            txtRecvList.Clear();
        }

        private void cbxAutoSend_CheckedChanged(object sender, EventArgs e)
        {
            
        }

  

        /// <summary>
        /// With discard on, mode 2 skips sample decoding and does not start the wave or file
        /// workers.
        /// </summary>
        private void cbxDataDiscard_CheckedChanged(object sender, EventArgs e)
        {
            fDataDataDiscard = cbxDataDiscard.Checked;

        }

        /// <summary>
        /// UI heartbeat at the Timer's default 100 ms interval. It is stopped while the tick runs
        /// and restarted at the end. It drains the log, shows the mode, elapsed time and line
        /// count, runs the start and stop countdowns, retries the connection, and refreshes the
        /// debug labels.
        /// </summary>
        private void timTimer_Tick(object sender, EventArgs e)
        {
            timTimer.Enabled = false;

            txtDebugDispText();
            lblRecvCountTotal.Text = "Recv Count = " + recv_count.ToString("N0");

            if (ExecuteMode == 0)
            {
                lblExecuteMode.Text = ExecuteMode.ToString() + " : 停止中";       //停止してからファイル書き込み　し終わるまでの間

                lblExecuteMode.ForeColor = System.Drawing.Color.LightPink;
            }
            else if (ExecuteMode == 1)
            {
                TimeSpan ts = swMeasureTime.Elapsed;

                lblExecuteMode.Text = ExecuteMode.ToString() + " : 計測中";
                lblExecuteMode.ForeColor = System.Drawing.Color.Blue;

                // Measured-value mode shows the elapsed time, such as "0d01h05m09s", and the
                // number of lines written since the last file split.
                if (ts.Days >=0)
                {
                    lblMeasureTime.Text = ts.Days.ToString() + "d" + ts.Hours.ToString("00") + "h" + ts.Minutes.ToString("00") + "m" + ts.Seconds.ToString("00")+"s";
                }
                else
                {
                    lblMeasureTime.Text = ts.Hours.ToString("00") + "h" + ts.Minutes.ToString("00") + "m" + ts.Seconds.ToString("00")+"s";
                }


                if (intFileWriteLines < Int64.MaxValue) lblSamplingCount.Text = string.Format("{0:#,0} samples", intFileWriteLines);
                else lblSamplingCount.Text = string.Format("{0:#,0} samples over", Int64.MaxValue);


            }
            else if (ExecuteMode == 2)
            {
                lblExecuteMode.Text = ExecuteMode.ToString() + " : 検出信号取得中";
                lblExecuteMode.ForeColor = System.Drawing.Color.DarkGreen;

                // In save mode each record the file worker writes checks Stop, so every start
                // captures exactly one record.
                if (fDataDispSaveSelect == 1)
                {
                    //保存モードの時は停止を監視する
                    if (InputAeSaveFlg != InputAeSaveFix)
                    {
                        InputAeSaveFix = InputAeSaveFlg;

                        rbnMeasStop.Checked = true;
                    }
                }
            }
            else
            {
                //他の動作で不明
                lblExecuteMode.Text = ExecuteMode.ToString() + " : 不明な動作";
            }



            if (ExecuteMode > 0)
            {
                //計測中のみファイル名を表示する
                if (strDispSaveFileNameFix != strDispSaveFileName) {
                    // The file name label is rewritten only while measuring and only when the name
                    // changed.
                    lblSaveFileName.Text = strDispSaveFileName;
                    strDispSaveFileNameFix = strDispSaveFileName;
                }
            }




            // Start handshake: a change of fMeasureOnFlg loads 10 ticks, and when the count
            // reaches 0 the stop button is enabled, about one second later.
            if (fMeasureOnFlg != fMeasureOnFix)
            {
                fMeasureOnCnt = 10;
                fMeasureOnFix = fMeasureOnFlg;
            }

            if (fMeasureOnCnt != 0)
            {
                fMeasureOnCnt--;
                if (fMeasureOnCnt == 0)
                {
                    rbnMeasStop.Enabled = true;
                }
            }

            // The stop request is taken only while ExecuteMode is above 0. Fix is updated only
            // then.
            if (fMeasureOffFlg != fMeasureOffFix)
            {
                if (ExecuteMode > 0)
                {
                    fMeasureOffFix = fMeasureOffFlg;
                    fMeasureOffCnt = 10;                        //2021/09/27 
                }

            }

            // When the countdown ends, the run finishes. The file worker is told to stop, the mode
            // returns to 0, the file index and name are cleared so a new name must be given, and
            // the settings are unlocked.
            if (fMeasureOffCnt != 0)
            {
                fMeasureOffCnt--;
                if (fMeasureOffCnt == 0)
                {

                    intSaveStopFlg++;

                    ExecuteMode = 0;

                    intIndexFileName = 0;
                    txtFileName.Text = "";
                    strSaveFileName = "";
                    flgSaveFileNameEnable = false;

                    if (rbnDataSaveSel.Checked)
                    {
                        // In save mode, start/stop stays disabled until a new file name is
                        // confirmed.
                        grpMeasCont.Enabled = false;
                        grpFileSaveControl.Enabled = true;
                    }



                    if (usbCom == true)
                    {
                        grpMeasDataSelect.Enabled = true;

                        grpGainSelect.Enabled = true;
                        grpHPFSelect.Enabled = true;
                        grpMeasInterval.Enabled = true;
                        grpMeastime.Enabled = true;
                        grpMode.Enabled = true;
                        grpThreshLevel.Enabled = true;
                        grpThreshNoise.Enabled = true;
                        grpDeadTime.Enabled = true;
                        grpQuestion.Enabled = true;
                        grpEvenThresh.Enabled = true;
                        grpMeasDataSelect.Enabled = true;
                        grpVersion.Enabled = true;
                    }
                    else
                    {
                        grpGainSelect.Enabled = true;
                        grpHPFSelect.Enabled = true;
                        grpMeasInterval.Enabled = true;
                        grpMeastime.Enabled = true;
                        grpMode.Enabled = true;
                        grpThreshLevel.Enabled = true;
                        grpThreshNoise.Enabled = true;
                        grpDeadTime.Enabled = true;
                        grpQuestion.Enabled = true;
                        grpEvenThresh.Enabled = true;
                        grpVersion.Enabled = true;
                    }
                }
            }

            // While reconnecting, each tick advances the animation and clicks connect again. For
            // example, frame 13 gives 13 % 8 = 5, shown as ".....>..".
            if (repeart_connect_act == true)
            {
                if (lblConnectingMessage.Visible)
                {
                    PortConnectInterval++;
                    if (PortConnectInterval % 8 == 0) lblConnectingMessage.Text = "ポート接続中 >.......";
                    else if (PortConnectInterval % 8 == 1) lblConnectingMessage.Text = "ポート接続中 .>......";
                    else if (PortConnectInterval % 8 == 2) lblConnectingMessage.Text = "ポート接続中 ..>.....";
                    else if (PortConnectInterval % 8 == 3) lblConnectingMessage.Text = "ポート接続中 ...>....";
                    else if (PortConnectInterval % 8 == 4) lblConnectingMessage.Text = "ポート接続中 ....>...";
                    else if (PortConnectInterval % 8 == 5) lblConnectingMessage.Text = "ポート接続中 .....>..";
                    else if (PortConnectInterval % 8 == 6) lblConnectingMessage.Text = "ポート接続中 ......>.";
                    else if (PortConnectInterval % 8 == 7) lblConnectingMessage.Text = "ポート接続中 .......>";

                }
                btnFTDIConnect.PerformClick();
            }

            // Debug labels show the ring counters, handshake counters, suppression state and
            // capture progress.
            if (flgDebugMode)
            {
                lblCount0.Text = InputData0_cnt0.ToString();
                lblCount1.Text = InputData0_cnt1.ToString();

                lblDebugFlag.Text = "Debug Flag = " + debug_flg.ToString();
                lblMeasOffCount.Text = "Meas Off Count = " + fMeasureOffCnt.ToString();
                lblMeasOnCount.Text = "Meas ON  Count = " + fMeasureOnCnt.ToString();
                lblDontComSend.Text = "DNS = " + flgDontComSend.ToString();
                lblDontComSendCnt.Text = "CNT = " + intDontComSend.ToString();
                fWave.lblTrigPosition.Text = fWave.fTriggerPosisionPar.ToString() + " / " + fWave.fTriggerPosision.ToString();

                lblThreshEventMode.Text = fThreshEventMode.ToString();
                lblInputAeSaveCount.Text = InputAeSaveCount.ToString();
                lblUSBPortConnect.Text = myFtdiDevice.IsOpen.ToString();
            }

            timTimer.Enabled = true;
        }

        /// <summary>
        /// The display and save buttons share this handler through their Tag. Display shows the
        /// measured values and always allows start/stop. Save puts the file settings in the same
        /// place and allows start/stop only after a name is confirmed.
        /// </summary>
        private void rbnDataDisplaySel_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string sendTag = (string)rb.Tag;
            int tdtag = Convert.ToInt32(sendTag);

            if (rb.Checked)
            {
                if (tdtag == 0)
                {
                    grpMeasurement.Visible = true;
                    grpMeasurement.Location = new System.Drawing.Point(12, 173);
                    grpFileSaveControl.Visible = false;

                    grpMeasCont.Enabled = true;         //2021/03/23  画面表示の場合は開始・停止は常に選択可能
                }
                else
                {
                    grpMeasurement.Visible = false;

                    grpFileSaveControl.Visible = true;
                    grpFileSaveControl.Enabled = true;
                    grpFileSaveControl.Location = new System.Drawing.Point(12, 173);

                    grpMeasCont.Enabled = flgSaveFileNameEnable;    //2021/03/23  ファイル保存の場合はファイル名指定済の場合選択可能　ファイル保存終了後は停止できる必要はある。
                }
                fDataDispSaveSelect = tdtag;
            }
        }

        /// <summary>
        /// "Q" asks the device for its settings. OnUpdateRecvData parses the reply into the
        /// controls.
        /// </summary>
        private void btnQuestion_Click(object sender, EventArgs e)
        {
            send_text = "Q"+ strReturnCode;
            SendCommandSet(send_text);
            tssLastControl.Text = "問い合わせ実行";
        }

        /// <summary>
        /// File writer started for save runs. In measured-value mode it appends ring lines to
        /// numbered .csv files, splitting them every intFileSaveSampleSize lines. Otherwise it
        /// waits for one full capture record and writes it as big-endian 16-bit samples to a new
        /// .bin file. In both modes it stops when the timer raises intSaveStopFlg.
        /// </summary>
        private void bgwFileSave_DoWork(object sender, DoWorkEventArgs e)
        {

            if (fDataSelect == 0)
            {
                //バッググラウンドでファイル出力する。
                //2021/02/24 サンプリング数でファイルを自動分割
                while(true)
                {
                    try
                    {
                        // Appends in Shift_JIS to the current .csv name. The file is reopened
                        // after each split under the name subMakeFileName just produced.
                        StreamWriter sw = new StreamWriter(strSaveFileName, true, Encoding.GetEncoding("shift_jis"));
                        while (true)
                        {
                            if(!(meas_data_buf_fix==meas_data_buf_cnt))
                            {
                                if (intFileWriteLines >= intFileSaveSampleSize)
                                {
                                    intFileWriteLines = 0;
                                    subMakeFileName();
                                    break;    //2021/02/24 サンプリング数で自動分割　分割数付与
                                }

                                string p = meas_data_buf[meas_data_buf_fix++];
                                if (meas_data_buf_fix >= 256) meas_data_buf_fix = 0;

                                try
                                {
                                    sw.WriteLine(p);
                                }
                                catch (Exception ex)
                                {
                                    flgErrorSave = true;                        //2021/05/19    fileが読めなかった時は保存を止める
                                    txtDebugAddText("ファイル保存に関する例外が発生しました。");
                                    txtDebugAddText(ex.Message);
                                    sw.Close();
                                    return;
                                }

                                intFileWriteLines++;
                            }

                            // A stop request from the timer closes the file and ends the worker.
                            if(!(intSaveStopFix==intSaveStopFlg))
                            {
                                sw.Close();
                                intSaveStopFix = intSaveStopFlg;
                                return;
                            }
                        }
                        sw.Close();
                    }
                    catch (Exception ex)
                    {
                        flgErrorSave = true;
                        txtDebugAddText("ファイル操作に関するまたはその他の例外が発生しました。");
                        txtDebugAddText(ex.Message);
                        return;
                    }
                }
            }
            else
            {
                FileStream fs = null;
                try
                {
                    //ファイル出力第２次バージョン
                    fs = new FileStream(strSaveFileName, FileMode.CreateNew, FileAccess.Write);

                    //バッググラウンドでファイル出力する。
                    while(true)
                    {
                        // Waits until the receive worker has filled the record, then writes each
                        // sample high byte first. For example, 133 becomes 0x00 0x85 and -1
                        // becomes 0xFF 0xFF, and a 26000-sample record is 52000 bytes.
                        if(!( InputAeSaveCount<InputAeSaveDataSize))
                        {
                            int wx = 0;
                            for(int ix=0; ix < InputAeSaveDataSize; ix++)
                            {
                                InputAeSaveByte[wx++] = (byte)(InputAeSaveData[ix] >> 8);
                                InputAeSaveByte[wx++] = (byte)(InputAeSaveData[ix]);
                            }
                            fs.Write(InputAeSaveByte, 0, InputAeSaveDataSize*2);
                            // Tells the timer one record is done, which stops the run.
                            InputAeSaveFlg++;

                            break;
                        }

                        if(!(intSaveStopFix==intSaveStopFlg))
                        {
                            fs.Close();
                            intSaveStopFix = intSaveStopFlg;
                            return;
                        }
                    }

                    fs.Close();
                }
                catch (Exception ex)
                {
                    flgErrorSave = true;
                    txtDebugAddText("ファイル操作に関するまたはその他の例外が発生しました。");//2021/06/27
                    txtDebugAddText(ex.Message);
                    if (fs != null) fs.Close();
                }
            }
        }

        /// <summary>
        /// Digits and backspace pass through, and other keys except Enter are swallowed by setting
        /// KeyChar to '\0'. Enter accepts 1 to 3 digits in the range 0 to 511 and otherwise
        /// restores the last accepted text. An accepted value is sent as F plus three digits; for
        /// example, 42 sends "F042\n".
        /// </summary>
        private void txtThreshLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                if ((txt.TextLength > 3) || (txt.TextLength == 0))
                {
                    txt.Text = strThreshLevel;
                    txt.SelectAll();
                }
                else if ((Convert.ToInt32(txt.Text) > 511) || (Convert.ToInt32(txt.Text) < 0))
                {
                    txt.Text = strThreshLevel;
                    txt.SelectAll();
                }
                else
                {
                    strThreshLevel = txt.Text;
                    txt.SelectAll();

                    txtDebugAddText("入力: " + strThreshLevel);

                    if (!flgDontComSend)
                    {
                        //Fコマンドを送る
                        send_text = "F" + (Convert.ToInt32(txt.Text)).ToString("000") + strReturnCode;
                        SendCommandSet(send_text);
                        tssLastControl.Text = "データ閾値入力設定";
                        set_thrs = Convert.ToInt32(txt.Text);
                    }
                    else
                    {
                        intDontComSend++;
                        if (intDontComSend > intDontComSendThresh - 1)
                        {
                            flgDontComSend = false;
                        }
                    }
                }
            }
            else if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b') return;
            else { e.KeyChar = '\0'; }
        }

        /// <summary>
        /// Leaving the box without pressing Enter discards the edit.
        /// </summary>
        private void txtThreshLevel_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.Text = strThreshLevel;
        }

        /// <summary>
        /// "V" asks for the firmware version, and the reply sets the status text.
        /// </summary>
        private void btnVersion_Click(object sender, EventArgs e)
        {
            send_text = "V" + strReturnCode;
            SendCommandSet(send_text);
            tssLastControl.Text = "バージョン情報";
        }

        private void btnDirRef_Click(object sender, EventArgs e)
        {
            BrowseFolder();
        }

        /// <summary>
        /// A file dialog with a placeholder name and CheckFileExists off lets the user confirm
        /// inside any folder. Only the directory part of the returned path is kept.
        /// </summary>
        private void BrowseFolder()
        {
            using (OpenFileDialog ofd = new OpenFileDialog()
            {
                FileName = "SelectFolder",
                Filter = "Folder|.",
                CheckFileExists = false,
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtSaveDir.Text = Path.GetDirectoryName(ofd.FileName);
                    flgFolderSelect = true;

                    // The first character of the path is taken as the drive letter for the
                    // free-space log.
                    string ch = txtSaveDir.Text.Substring(0, 1);
                    HDD_Info(ch);

                    flgSaveDerectryEnable = true;

                    // Checks the new folder for a clash with the current file name.
                    if (chkFileNameFind()) return;
                }
            }
        }

        /// <summary>
        /// Logs the available, total free and total size of the drive when it is ready.
        /// </summary>
        private void HDD_Info(string drive_chr)
        {
            System.IO.DriveInfo drive = new System.IO.DriveInfo(drive_chr);


            if (drive.IsReady)
            {
                string freeSystem = string.Format("{0:#,0} bytes", drive.AvailableFreeSpace);
                string freeTotal = string.Format("{0:#,0} bytes", drive.TotalFreeSpace);
                string amount = string.Format("{0:#,0} bytes", drive.TotalSize);

                txtDebugAddText("ドライブ = " + drive_chr);
                txtDebugAddText("呼び出し側が利用できるバイト数:{" + freeSystem + "}");
                txtDebugAddText("ドライブ全体のバイト数:{" + amount + "}");
                txtDebugAddText("ドライブ全体の空きバイト数:{" + freeTotal + "}");
                flgFolderSelect = true;
            }
        }

        /// <summary>
        /// Returns true, shows the error and locks start/stop when a file with the name about to be
        /// used already exists. For .csv it tries indexes 1 to n+1, where n is the file count of
        /// the folder, so 3 files means _0000001 to _0000004. For .bin it checks the same name on
        /// each pass. An empty folder path or an exception returns false.
        /// </summary>
        private bool chkFileNameFind()
        {
            try
            {
                string fn;
                int f_count;
                if (txtSaveDir.Text != "")
                {
                    f_count = System.IO.Directory.GetFiles(txtSaveDir.Text).Length;             //2022/01/26
                }
                else
                {
                    lblFileNameError.Visible = false;
                    return false;
                }

                for (int i = 0; i <= f_count; i++)
                {
                    if (fDataSelect == 0)
                    {
                        fn = txtSaveDir.Text + @"\" + txtFileName.Text + "_" + (i + 1).ToString("0000000") + ".csv";
                    }
                    else
                    {
                        fn = txtSaveDir.Text + @"\" + txtFileName.Text + ".bin";
                    }

                    if (File.Exists(fn) == true)
                    {
                        txtDebugAddText("\r\n" + txtFileName.Text + ":同名ファイル名が存在します。ファイル名指定が無効です。");
                        lblFileNameError.Visible = true;
                        flgSaveFileNameEnable = false;
                        grpMeasCont.Enabled = false;

                        return true;
                    }
                }
                lblFileNameError.Visible = false;

            }
            catch (Exception)
            { }
            return false;
        }

        /// <summary>
        /// Each call advances the index, which starts at 1. Names take the form base_0000001.csv,
        /// or base_0000001_HHmmss.csv with the time suffix; binary files are base.bin or
        /// base_HHmmss.bin. The full path joins the folder and name with a backslash. It is called
        /// at start and at each .csv split.
        /// </summary>
        private void subMakeFileName()                   //2021/02/24 
        {
            //交差計測を行う場合はインデックスを0クリアしない。
            //頭は1からにする
            try
            {
                if (intIndexFileName < Int64.MaxValue) intIndexFileName++;
                else intIndexFileName = 1;

                strSaveFileNamePath = txtSaveDir.Text;
                strBaseFileName = txtFileName.Text;

                if (flgTimeAddFileName)
                {
                    DateTime dateTimeNow = DateTime.Now;

                    if (fDataSelect == 0)
                    {
                        strDispSaveFileName = strBaseFileName + "_" + intIndexFileName.ToString("0000000") + "_" + dateTimeNow.ToString("HHmmss") + ".csv";
                    }
                    else
                    {
                        strDispSaveFileName = strBaseFileName + "_" + dateTimeNow.ToString("HHmmss") + ".bin";
                    }
                    strFileNameupdate = dateTimeNow.ToString("HHmmss:") + strDispSaveFileName;
                    intFileNameupdateFlg++;
                    if (intFileNameupdateFlg > 2000000000) intFileNameupdateFlg = 0;
                }
                else
                {
                    if (fDataSelect == 0)
                    {
                        strDispSaveFileName = strBaseFileName + "_" + intIndexFileName.ToString("0000000") + ".csv";
                    }
                    else
                    {
                        strDispSaveFileName = strBaseFileName + ".bin";
                    }
                }
                strSaveFileName = strSaveFileNamePath + @"\" + strDispSaveFileName;
            }
            catch (Exception ex)
            {
                txtDebugAddText("ファイル作成時に関する例外が発生しました。");
                txtDebugAddText(ex.Message);
            }
        }

        private void txtFileName_Enter(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Only Enter acts. When no clashing file exists, the text is selected and the name is
        /// marked confirmed, which enables start/stop.
        /// </summary>
        private void txtFileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            int fn_count;
            if (txtSaveDir.Text != "")
            {
                fn_count = System.IO.Directory.GetFiles(txtSaveDir.Text).Length;        //2022/01/26
            }
            else
            {
                fn_count = -1;
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                if (chkFileNameFind()) return;
            }
            else return;

            txt.SelectAll();

            flgSaveFileNameEnable = true;

            grpMeasCont.Enabled = true;     //2021/03/23 ファイル名が指定済の場合は計測開始・停止は選択可能
        }

        /// <summary>
        /// Leaving the box also confirms a non-empty name that has no clash.
        /// </summary>
        private void txtFileName_Leave(object sender, EventArgs e)
        {

            if (chkFileNameFind())
            {

            }
            else if (txtFileName.Text.Length > 0)
            {
                flgSaveFileNameEnable = true;

                grpMeasCont.Enabled = true;     //2021/03/23  ファイル名が指定済の場合は計測開始・停止は選択可能
            }
        }

        /// <summary>
        /// The time-suffix flag is copied only in debug mode; otherwise it stays false.
        /// </summary>
        private void cbxTimeAddFileName_TextChanged(object sender, EventArgs e)
        {
            if (flgDebugMode)
            {
                flgTimeAddFileName = cbxTimeAddFileName.Checked;
            }
        }

        /// <summary>
        /// A value change sends E plus four digits; for example, 150 sends "E0150\n".
        /// </summary>
        private void nudThreshNoise_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown ud = (NumericUpDown)sender;

            if (!flgDontComSend)
            {
                //Eコマンドを送る
                send_text = "E" + ((Convert.ToInt32(ud.Value)).ToString("0000")) + strReturnCode;
                SendCommandSet(send_text);
                tssLastControl.Text = "イベント閾値入力設定";
                set_evnt = Convert.ToInt32(ud.Text);
            }
            else
            {
                intDontComSend++;
                if (intDontComSend > intDontComSendThresh - 1)
                {
                    flgDontComSend = false;
                }
            }
        }

        /// <summary>
        /// Shows the suppression state, file settings, event levels and every read/set pair in the
        /// Form3 text box.
        /// </summary>
        private void btnDebug_Click(object sender, EventArgs e)
        {

            string setText = "";

            setText = setText + "fDebugMode = " + flgDebugMode.ToString() + "\r\n";
            setText = setText + "flgDontComSend = " + flgDontComSend.ToString() + "\r\n";
            setText = setText + "intDontComSend = " + intDontComSend.ToString() + "\r\n";


            setText = setText + "intFileSaveSampleSize = " + intFileSaveSampleSize.ToString() + "\r\n";
            setText = setText + "flgSaveFileNameEnable = " + flgSaveFileNameEnable.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "intThreshEventLevelP = " + intThreshEventLevelP.ToString() + "\r\n";
            setText = setText + "intThreshEventLevelM = " + intThreshEventLevelM.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_gain = " + read_gain.ToString() + "\r\n";
            setText = setText + "set_gain = " + set_gain.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_filt = " + read_filt.ToString() + "\r\n";
            setText = setText + "set_filt = " + set_filt.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_mode = " + read_mode.ToString() + "\r\n";
            setText = setText + "set_mode = " + set_mode.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_time = " + read_time.ToString() + "\r\n";
            setText = setText + "set_time = " + set_time.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_intv = " + read_intv.ToString() + "\r\n";
            setText = setText + "set_intv = " + set_intv.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_evnt = " + read_evnt.ToString() + "\r\n";
            setText = setText + "set_evnt = " + set_evnt.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_dtim = " + read_dtim.ToString() + "\r\n";
            setText = setText + "set_dtim = " + set_dtim.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_thrs = " + read_thrs.ToString() + "\r\n";
            setText = setText + "set_thrs = " + set_thrs.ToString() + "\r\n";
            setText += "\r\n";

            setText = setText + "read_noise = " + read_noise.ToString() + "\r\n";
            setText = setText + "set_noise = " + set_noise.ToString() + "\r\n";
            setText += "\r\n";


            fInfo.txtInfoBox.Text = "";
            fInfo.txtInfoBox.AppendText(setText);
            fInfo.Show();
        }

        /// <summary>
        /// Enter in the box sends the same E command and records the value in set_noise.
        /// </summary>
        private void nudThreshEvent_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericUpDown ud = (NumericUpDown)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {

                if (!flgDontComSend)
                {
                    //Eコマンドを送る
                    send_text = "E" + ((Convert.ToInt32(ud.Value)).ToString("0000")) + strReturnCode;
                    SendCommandSet(send_text);
                    tssLastControl.Text = "イベント閾値入力設定";
                    set_noise = Convert.ToInt32(ud.Text);
                }
                else
                {
                    intDontComSend++;
                    if (intDontComSend > intDontComSendThresh - 1)
                    {
                        flgDontComSend = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reads IMA250.dbg from the working directory. A line containing "Debug:" or "Count:"
        /// stores the text after the header's length at its own line index, so the first line sets
        /// the debug flag and the second the lines per file. For example, "Debug:True" and
        /// "Count:3600" give debug mode and 3600 lines. A count outside 0 to 100000 becomes 36000,
        /// and parse errors keep the defaults.
        /// </summary>
        public void subDebugFileRead()
        {
            int ix, iy;

            if (File.Exists(strDebugFile) == true)
            {
                //デバッグファイルを同ディレクトリに置くと設定を読み込む
                string[] lines = System.IO.File.ReadAllLines(strDebugFile);

                int line_count = lines.Length;

                strDebugValue = new string[line_count+1];

                for (ix = 0; ix <= line_count - 1; ix++)
                {
                    for (iy = 0; iy < strDebugHeader.Length; iy++)
                    {
                        if (lines[ix].Contains(strDebugHeader[iy])) strDebugValue[ix] = lines[ix].Substring(strDebugHeader[iy].Length);
                    }
                }

                try
                {
                    if ((strDebugValue[0] == "True") || (strDebugValue[0] == "False")) flgDebugMode = Convert.ToBoolean(strDebugValue[0]);            //2021/08/04

                    int tmpSize = (int)Convert.ToDecimal(strDebugValue[1]);

                    if (tmpSize >= 0 & tmpSize <= 100000)
                    {
                        intFileSaveSampleSize = tmpSize;       //2021/08/04
                    }
                    else
                    {
                        intFileSaveSampleSize = 36000;       //2021/08/04
                    }
                }
                catch
                {
                }
            }
        }
    }
}
