/*
 * Shows one captured waveform and holds the trigger settings that Form1 code reads and updates.
 * Form1 fills data_buff and intTrigCount, then calls drawGraph, which takes a snapshot into
 * draw_buff and repaints. picWave_Paint scales that snapshot to the picture box and overlays the
 * trigger level and position while triggering is on. The trigger controls only write public
 * fields, and some of them re-arm the trigger through subTriggerArm. Unless app_close is set,
 * closing only hides the window and raises ClosingRequested.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace D2xx_USB_Communication
{
    public partial class Form2 : Form
    {
        //-----------------------------------
        //  変数 (Form1 が参照する)
        //-----------------------------------
        public event EventHandler ClosingRequested;         //ウィンドウを閉じた時 Form1 は計測停止する

        public bool app_close = false;                      //アプリ終了時のみ本当に閉じる
        /// <summary>
        /// It holds 769 entries and all of them are drawn, so the last point lands at x = 768 *
        /// xScale, which is the right edge.
        /// </summary>
        public int[] data_buff = new int[769];              //表示する波形 (bgwWaveCalc_DoWork が格納)
        public uint iDataSetIndex = 0;
        public int intTrigCount = 0;                        //描画回数

        //トリガ設定 (bgwRecv_DoWork が参照・更新する)
        public bool fTrigger = false;                       //true:トリガ  false:フリーラン
        public int fTriggerLevel = 0;                       //bgwRecv_DoWork は -fTriggerLevel との交差を見るので符号を反転して持つ
        public int fTriggerDirect = 1;                      //1:立ち上がり  0:立ち下がり
        public int fTriggerPosision = 50;                   //画面上のトリガ位置 (%)
        /// <summary>
        /// This is kept equal to 768 * fTriggerPosision / 100 by nudTrigPosition_ValueChanged; for
        /// example, 50 gives 384.
        /// </summary>
        public int fTriggerPosisionPar = 384;               //トリガ前のサンプル数 (768 サンプル中)
        public int fTriggerMode = 1;                        //-1:停止  0:シングル  1:繰り返し
        public int fTriggerControl = 0;                     //トリガ状態
        public int fTriggerInterval = 1537;                 //トリガ待ち開始までのサンプル数

        /// <summary>
        /// This is a private snapshot that changes only in drawGraph, so repaints never see
        /// data_buff part-way through a refill.
        /// </summary>
        private int[] draw_buff = new int[769];

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While app_close is false the instance survives with all its fields, and the
            // subscriber is told through the event.
            if (!app_close)
            {
                //同じウィンドウを次の開始で再表示するので隠すだけ
                e.Cancel = true;
                this.Hide();
                if (ClosingRequested != null) ClosingRequested(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This re-arms the trigger with the same values the fields start with. Changing the level,
        /// direction or position does not call it.
        /// </summary>
        private void subTriggerArm()
        {
            fTriggerControl = 0;
            fTriggerInterval = 1537;
        }

        private void cbxTrigger_CheckedChanged(object sender, EventArgs e)
        {
            fTrigger = cbxTrigger.Checked;
            // Unchecking leaves fTriggerControl and fTriggerInterval untouched.
            if (fTrigger) subTriggerArm();
            picWave.Invalidate();
        }

        private void nudTrigLevel_ValueChanged(object sender, EventArgs e)
        {
            // For example, 1000 is stored as -1000, and picWave_Paint negates it back to draw the
            // line at subWaveY(1000).
            fTriggerLevel = -(int)nudTrigLevel.Value;
            picWave.Invalidate();
        }

        private void rbnTrigDirect_CheckedChanged(object sender, EventArgs e)
        {
            fTriggerDirect = rbnTrigRise.Checked ? 1 : 0;
        }

        private void nudTrigPosition_ValueChanged(object sender, EventArgs e)
        {
            fTriggerPosision = (int)nudTrigPosition.Value;
            // This uses integer division, so 33% gives 25344 / 100 = 253, and 100% gives 768.
            fTriggerPosisionPar = 768 * fTriggerPosision / 100;
            picWave.Invalidate();
        }

        private void rbnTrigMode_CheckedChanged(object sender, EventArgs e)
        {
            // When neither button is checked, as happens while single mode clears them,
            // fTriggerMode is left as it was.
            if (rbnTrigRun.Checked)
            {
                fTriggerMode = 1;
                subTriggerArm();
            }
            else if (rbnTrigStop.Checked)
            {
                fTriggerMode = -1;
            }
        }

        private void cbxTrigSelectSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTrigSelectSingle.Checked)
            {
                //1回だけ取り込む (描画後に Form1 がチェックを外す)
                rbnTrigRun.Checked = false;
                rbnTrigStop.Checked = false;
                // This is set after both radios are cleared, so their handlers, which see neither
                // checked, cannot overwrite it.
                fTriggerMode = 0;
                cbxTrigger.Checked = true;
                // Setting Checked may already have armed the trigger through its handler. This
                // call covers the case where the box was already checked.
                subTriggerArm();
            }
        }

        public void drawGraph()
        {
            Array.Copy(data_buff, draw_buff, draw_buff.Length);
            lblTrigCount.Text = "描画回数 : " + intTrigCount.ToString();
            picWave.Invalidate();
        }

        /// <summary>
        /// With height 301, the value 8191 maps to 0 (top), -8192 maps to 300 (bottom) and 0 maps
        /// to about 150.
        /// </summary>
        private float subWaveY(int value)
        {
            //14bit (-8192..8191) を画面の高さに合わせる
            return (8191 - value) * (picWave.ClientSize.Height - 1) / 16383f;
        }

        private void picWave_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            float xScale = (picWave.ClientSize.Width - 1) / 768f;

            g.Clear(Color.Black);
            g.DrawLine(Pens.DimGray, 0, subWaveY(0), picWave.ClientSize.Width, subWaveY(0));

            PointF[] points = new PointF[draw_buff.Length];
            for (int ix = 0; ix < draw_buff.Length; ix++)
            {
                points[ix] = new PointF(ix * xScale, subWaveY(draw_buff[ix]));
            }
            // DrawLines needs at least two points, and draw_buff always supplies 769.
            g.DrawLines(Pens.Lime, points);

            if (fTrigger)
            {
                //トリガレベルと位置
                g.DrawLine(Pens.Red, 0, subWaveY(-fTriggerLevel), picWave.ClientSize.Width, subWaveY(-fTriggerLevel));
                // The vertical marker is placed at sample fTriggerPosisionPar, using the same x
                // scale as the trace.
                g.DrawLine(Pens.Yellow, fTriggerPosisionPar * xScale, 0, fTriggerPosisionPar * xScale, picWave.ClientSize.Height);
            }
        }
    }
}
