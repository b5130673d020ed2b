/*
 * Checks debug mode, which the fixture turns on by opening the main Form1 with an IMA250.dbg file
 * holding Debug:True. In that mode Form1 shows its debug labels and the btnDebug button, and the
 * button opens the Form3 information window with the gain and related values read from and sent to
 * the device. Fresh Form1 instances, opened with no file or with Debug:False, keep those controls
 * hidden and fall back to their file-split row count.
 */
using System.IO;
using System.Windows.Forms;
using D2xx_USB_Communication;
using Xunit;

namespace AEPROFESSOR.Tests
{
    // IMA250.dbg によるデバッグモードと情報ウィンドウ (Form3)
    public partial class Form1Tests
    {
        /// <summary>
        /// Field names on Form1 that are visible only in debug mode; both tests walk the same list.
        /// </summary>
        private static readonly string[] DebugControls = { "lblCount0", "lblCount1", "lblRecvCountTotal", "lblDebugFlag", "lblMeasOffCount",
            "lblMeasOnCount", "lblDontComSend", "lblDontComSendCnt", "lblThreshEventMode", "lblInputAeSaveCount", "btnDebug", "lblUSBPortConnect" };

        [Fact]
        public void Step04_DebugModeShowsTheDebugControlsAndTheSettingsWindow()
        {
            fx.Ui(() =>
            {
                foreach (string name in DebugControls) Assert.True(C<Control>(name).Visible, name);
            });
            Select("rbnGain_40dB");
            fx.Ui(() => C<Button>("btnQuestion").PerformClick());
            // The info window is only checked after the device has answered the query, so its read
            // values can match the selected gain.
            fx.Wait(() => C<TextBox>("txtRecvList").Text.Contains("G4H"), "device answer");

            Form3 info = C<Form3>("fInfo");
            // Each poll clicks btnDebug again, so the window text is rebuilt until it shows gain 4
            // as both read and set.
            fx.Wait(() =>
            {
                C<Button>("btnDebug").PerformClick();
                return info.txtInfoBox.Text.Contains("read_gain = 4\r\nset_gain = 4");
            }, "read values in the debug window");
            fx.Ui(() =>
            {
                Assert.Contains("read_dtim = 0\r\nset_dtim = 0", info.txtInfoBox.Text);
                Assert.True(info.Visible);
                info.Close();                               //閉じても隠すだけで再表示できる
                Assert.False(info.Visible);
                C<Button>("btnDebug").PerformClick();
                Assert.True(info.Visible);
                info.Close();
            });
        }

        [Fact]
        public void Step09_DebugControlsStayHiddenWithoutTheFileOrWithDebugFalse()
        {
            //ファイルなし: 分割は既定の 360 行, Count が範囲外: 36000 行
            foreach (var run in new[] { new { File = (string)null, Split = 360L }, new { File = "Debug:False\r\nCount:200000\r\n", Split = 36000L } })
            {
                // A null File writes nothing, and the fixture has already deleted its own debug
                // file, so that Form1 opens without one.
                if (run.File != null) File.WriteAllText(fx.DebugFile, run.File);
                Form1 form = fx.OpenForm1();
                // The file is deleted right after the constructor has read it, so later forms do
                // not see it.
                File.Delete(fx.DebugFile);
                fx.Ui(() =>
                {
                    foreach (string name in DebugControls) Assert.False(Form1Fixture.Get<Control>(form, name).Visible, name);
                    Assert.Equal(run.Split, Form1Fixture.Get<long>(form, "intFileSaveSampleSize"));
                    form.Close();
                });
            }
        }
    }
}
