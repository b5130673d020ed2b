using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using D2xx_USB_Communication;
using Xunit;

namespace AEPROFESSOR.Tests
{
    // 検出信号 (M1) の波形ウィンドウとバイナリ保存
    public partial class Form1Tests
    {
        //-500..499 を繰り返すランプ
        private static readonly int[] Ramp = Enumerable.Range(0, 1000).Select(i => i - 500).ToArray();

        /// <summary>
        /// The form clears the single checkbox once it has drawn a capture; intTrigCount is then
        /// read every 1.5 s until it stops changing.
        /// </summary>
        private int[] SingleCapture(Form2 wave)
        {
            fx.Wait(() => !wave.cbxTrigSelectSingle.Checked, "single capture drawn");
            int count;
            do
            {
                count = fx.Ui(() => wave.intTrigCount);
                Thread.Sleep(1500);
            }
            while (fx.Ui(() => wave.intTrigCount) != count);    //1 回取り込んだ後は再描画しない
            int[] drawn = fx.Ui(() => (int[])wave.data_buff.Clone());
            // Checks 769 drawn samples in a row against the ramp, each one more than the last,
            // with 499 wrapping to -500. This shows the buffer holds contiguous samples.
            for (int ix = 0; ix < 768; ix++)
            {
                Assert.Equal(drawn[ix] == 499 ? -500 : drawn[ix] + 1, drawn[ix + 1]);
            }
            return drawn;
        }

        [Fact]
        public void Step07_WaveformWindowDrawsTheSignalAroundTheTriggerAndClosingItStops()
        {
            Signal(Ramp);
            Select("rbnDataDisplaySel", "rbnMode_1", "rbnMeasTime_100msec", "rbnMeasInt_100msec");
            Start();
            // fWave is the Form2 that Form1 shows when a measurement starts in M1.
            Form2 wave = C<Form2>("fWave");
            fx.Wait(() => wave.Visible && wave.intTrigCount > 3, "free-run drawing");

            int freeRun = fx.Ui(() =>
            {
                Form1Fixture.Get<NumericUpDown>(wave, "nudTrigLevel").Value = 100;
                Form1Fixture.Get<NumericUpDown>(wave, "nudTrigPosition").Value = 25;     //768 × 25% = 192 サンプル前から
                Form1Fixture.Get<CheckBox>(wave, "cbxTrigger").Checked = true;
                return wave.intTrigCount;
            });
            fx.Wait(() => wave.intTrigCount > freeRun + 3, "repeated trigger drawing");
            fx.Ui(() => wave.cbxTrigSelectSingle.Checked = true);
            int[] rising = SingleCapture(wave);
            // With level 100 and position 25%, the sample at 192 is the first to reach 100 on the
            // rising ramp, and 99 comes just before it.
            Assert.Equal(99, rising[191]);
            Assert.Equal(100, rising[192]);

            fx.Ui(() =>
            {
                Form1Fixture.Get<RadioButton>(wave, "rbnTrigFall").Checked = true;
                wave.cbxTrigSelectSingle.Checked = true;
            });
            int[] falling = SingleCapture(wave);
            // On the ramp the only falling edge through 100 is the wrap from 499 to -500, so the
            // wrap lands at 192.
            Assert.Equal(499, falling[191]);
            Assert.Equal(-500, falling[192]);

            fx.Wait(() => C<RadioButton>("rbnMeasStop").Enabled, "停止 enabled");
            fx.Ui(() => wave.Close());
            fx.Wait(() => C<short>("ExecuteMode") == 0, "measurement stopped by closing");
            // The window is hidden but not disposed, so it can be shown again.
            Assert.False(fx.Ui(() => wave.Visible || wave.IsDisposed));
        }

        private int[] SavedSamples(string file)
        {
            fx.Wait(() => C<short>("ExecuteMode") == 0 && File.Exists(file), "measurement stops by itself");
            byte[] bytes = File.ReadAllBytes(file);
            // Each pair of bytes is read high byte first as a signed 16-bit value; for example, FE
            // 0C gives 0xFE0C, which is -500.
            return Enumerable.Range(0, bytes.Length / 2).Select(i => (int)(short)(bytes[2 * i] << 8 | bytes[2 * i + 1])).ToArray();
        }

        [Fact]
        public void Step08_WaveformIsSavedAsBigEndianSamplesFromTheStartOrTheFirstEvent()
        {
            string folder = Path.Combine(fx.WorkDir, "bin");
            Signal(Ramp);
            Select("rbnMode_1", "rbnMeasTime_100msec", "rbnMeasInt_100msec");
            SaveTo(folder, "wave");
            Start();
            int[] saved = SavedSamples(Path.Combine(folder, "wave.bin"));
            // With saving from the start, the file holds 3500 samples of the repeating ramp from
            // index 0.
            Assert.Equal(Enumerable.Range(0, 3500).Select(i => Ramp[i % 1000]), saved);

            //イベント発生時: 閾値 1000 を最初に超えたサンプル (5000 番目) で終わる 1000 サンプルから
            int[] events = Enumerable.Range(0, 8000).Select(i => i < 5000 ? (i % 7) * 100 : i == 5000 ? -2000 : i % 100 - 50).ToArray();
            Signal(events);
            // rbnMeasInt_event makes saving start from the first sample above the event threshold
            // instead of from the start.
            Select("rbnMeasInt_event");
            fx.Ui(() => C<NumericUpDown>("nudThreshEvent").Value = 1000);
            SaveTo(folder, "event");
            Start();
            saved = SavedSamples(Path.Combine(folder, "event.bin"));
            // Before index 5000 no sample goes beyond 600, so -2000 at 5000 is the first event.
            // The 1000 samples ending there start at 4001 (4001 + 999 = 5000), and 3500 samples
            // are saved from that point.
            Assert.Equal(events.Skip(4001).Take(3500), saved);
        }
    }
}
