using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using D2xx_USB_Communication;
using Xunit;

namespace AEPROFESSOR.Tests
{
    // 代用品の IMA250 を通した接続・設定・計測値・ファイル保存・終了
    public partial class Form1Tests
    {
        //1 周期 10 サンプル: 計測時間 1ms (2500 サンプル) ごとに
        //peak 200, rms √(2500×100000/10/2500) = 100, energy 25,000,000 = 2500e4, イベント閾値 150 を超える回数 250
        private static readonly int[] MeasSignal = { 0, 200, -200, 0, 100, -100, 0, 0, 0, 0 };

        [Fact]
        public void Step02_ConnectFromListEnablesTheSettingsAndShowsTheDevice()
        {
            // Index 1 picks connecting from the port list; Step11 uses index 0 to connect by
            // serial number instead.
            fx.Ui(() => C<ComboBox>("cbxFTDISelectConnect").SelectedIndex = 1);
            fx.Ui(() => C<ComboBox>("cbxFTDIPortList").SelectedItem = "IMA25001");
            fx.Ui(() => C<Button>("btnFTDIConnect").PerformClick());
            // Connecting runs in the background, so the test waits in turn for the version answer,
            // for the mode read from the settings answer, and for the sent commands in the
            // information list.
            fx.Wait(() => C<ToolStripStatusLabel>("sttVersion").Text == "ver1.00", "version answer");
            fx.Wait(() => C<RadioButton>("rbnMode_0").Checked, "settings answer");
            fx.Wait(() => Info().Contains("Send data >V"), "sent commands shown");

            fx.Ui(() =>
            {
                Assert.True(C<GroupBox>("grpCommSetting").Enabled);
                Assert.True(C<GroupBox>("grpMeasurement").Enabled);
                Assert.False(C<GroupBox>("grpFTDIConnect").Enabled);
                Assert.Contains("FTDI port : Connected to IMA25001", Info());
                Assert.Contains("Send data >Q", Info());
                // These radio buttons show the device's initial settings as read back after
                // connecting.
                foreach (string name in new[] { "rbnGain_0dB", "rbnHPF_Thru", "rbnMode_0", "rbnMeasTime_100msec", "rbnMeasInt_conti" })
                {
                    Assert.True(C<RadioButton>(name).Checked, name);
                }
            });
        }

        [Fact]
        public void Step03_SettingsAreSentAndHeldByTheDevice()
        {
            // The test expects these selections, together with the event threshold of 100, to send
            // G2, H2, M1, T1, P2 and E0100.
            Select("rbnGain_20dB", "rbnHPF_100k", "rbnMode_1", "rbnMeasTime_1sec", "rbnMeasInt_100msec");
            fx.Ui(() =>
            {
                C<NumericUpDown>("nudThreshEvent").Value = 100;
                TextBox thresh = C<TextBox>("txtThreshLevel");
                // Type ends with a carriage-return key press; a value above 511 is reverted on
                // that key press instead of being sent.
                Form1Fixture.Type(thresh, "600");
                Assert.Equal("0", thresh.Text);             //511 を超える値は受け付けず元の値に戻る
                Form1Fixture.Type(thresh, "300");
            });
            fx.Wait(() => Info().Contains("Send data >F300"), "F300 sent");
            foreach (string command in new[] { "G2", "H2", "M1", "T1", "P2", "E0100" })
            {
                Assert.Contains("Send data >" + command, fx.Ui(() => Info()));
            }
            // The rejected 600 must never have reached the device.
            Assert.DoesNotContain("F600", fx.Ui(() => Info()));

            fx.Ui(() => C<Button>("btnQuestion").PerformClick());
            // The device answers the query with all its settings joined in one string; D0 is part
            // of it even though it was not set here.
            fx.Wait(() => C<TextBox>("txtRecvList").Text.Contains("G2H2M1T1P2E0100D0F300"), "device holds the settings");
        }

        [Fact]
        public void Step05_MeasuredValuesAreShownOnScreenUntilStop()
        {
            Signal(MeasSignal);
            // rbnDataDisplaySel shows the values on screen rather than saving them.
            Select("rbnDataDisplaySel", "rbnMode_0", "rbnMeasTime_100msec", "rbnMeasInt_100msec");
            fx.Ui(() => C<NumericUpDown>("nudThreshEvent").Value = 150);
            Start();

            // The labels are zero-padded: four digits for peak and RMS, and six for the event
            // count.
            fx.Wait(() => C<Label>("lblMeasPeak").Text == "0200", "measured values");
            fx.Ui(() =>
            {
                Assert.Equal("0100", C<Label>("lblMeasRMS").Text);
                Assert.Equal("2500e4", C<Label>("lblMeasEnergy").Text);
                Assert.Equal("000250", C<Label>("lblMeasEvent").Text);
            });
            // The elapsed time is shown as days, hours, minutes and seconds; the wait lasts until
            // one second has passed.
            fx.Wait(() => C<Label>("lblMeasureTime").Text == "0d00h00m01s", "elapsed time");

            Stop();
            fx.Wait(() => C<Label>("lblExecuteMode").Text == "0 : 停止中", "stopped shown");
        }

        [Fact]
        public void Step06_MeasuredValuesAreSavedInCsvFilesSplitByCountAndNamesAreNotReused()
        {
            string folder = Path.Combine(fx.WorkDir, "csv");
            Signal(MeasSignal);
            Select("rbnMode_0", "rbnMeasTime_100msec", "rbnMeasInt_100msec");
            fx.Ui(() => C<NumericUpDown>("nudThreshEvent").Value = 150);
            // SaveTo switches to file saving and sets the folder and base name, so the files
            // become meas_0000001.csv and onward.
            SaveTo(folder, "meas");
            Start();
            // Waiting for the third file means the first two have reached their five rows.
            fx.Wait(() => File.Exists(Path.Combine(folder, "meas_0000003.csv")), "third file");
            Stop();

            //IMA250.dbg の Count:5 で 5 行ごとに次のファイル
            foreach (string name in new[] { "meas_0000001.csv", "meas_0000002.csv" })
            {
                // Each row holds peak, RMS, energy and event count, in the same format as the
                // screen labels.
                Assert.Equal(Enumerable.Repeat("0200,0100,2500e4,000250", 5), File.ReadAllLines(Path.Combine(folder, name)));
            }

            // Reusing the base name while meas_0000001.csv still exists is refused. The error
            // label shows, and the measurement controls are disabled.
            SaveTo(folder, "meas");
            fx.Ui(() =>
            {
                Assert.True(C<Label>("lblFileNameError").Visible);
                Assert.False(C<GroupBox>("grpMeasCont").Enabled);
                // Returning to display mode leaves the form able to start again in later steps.
                C<RadioButton>("rbnDataDisplaySel").Checked = true;
            });
        }

        [Fact]
        public void Step10_ClosingWhileMeasuringIsRefusedAndAllowedAfterStop()
        {
            // The measurement time is left at the 100msec set by Step06.
            Select("rbnDataDisplaySel", "rbnMode_0", "rbnMeasInt_100msec");
            Start();
            // Later queues Close with BeginInvoke and returns at once, so the test can go on and
            // find the warning window that the close attempt opens.
            fx.Later(() => fx.Main.Close());
            fx.Wait(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "警告"), "warning");
            fx.Ui(() => Application.OpenForms.Cast<Form>().First(f => f.Text == "警告").Close());
            fx.Ui(() =>
            {
                // The main window is neither disposed nor hidden after the refused close.
                Assert.False(fx.Main.IsDisposed);
                Assert.True(fx.Main.Visible);
            });

            Stop();
            // Once stopped, the close goes through. The fixture's Main cannot be used after this
            // step.
            fx.Later(() => fx.Main.Close());
            fx.Wait(() => fx.Main.IsDisposed, "main window closed");
        }

        [Fact]
        public void Step11_ConnectBySerialNumberNeedsAnEntryAndRetriesAWrongOne()
        {
            // A Form1 of its own, since Main was closed in Step10.
            Form1 form = fx.OpenForm1();
            TextBox serial = Form1Fixture.Get<TextBox>(form, "txtFTDISerialNumber");
            Button connect = Form1Fixture.Get<Button>(form, "btnFTDIConnect");
            fx.Ui(() =>
            {
                Form1Fixture.Get<ComboBox>(form, "cbxFTDISelectConnect").SelectedIndex = 0;
                Form1Fixture.Type(serial, "IMA99999");
                Assert.True(connect.Enabled);
                // The connect button follows the serial box: it is enabled only while the box is
                // not empty.
                Form1Fixture.Type(serial, "");
                Assert.False(connect.Enabled);
                Form1Fixture.Type(serial, "IMA99999");
                connect.PerformClick();
            });
            // No device has serial IMA99999, so after two seconds the form is still trying to
            // connect, and the settings stay disabled.
            Thread.Sleep(2000);
            fx.Ui(() =>
            {
                Assert.StartsWith("ポート接続中", Form1Fixture.Get<Label>(form, "lblConnectingMessage").Text);
                Assert.False(Form1Fixture.Get<GroupBox>(form, "grpCommSetting").Enabled);
            });

            fx.Ui(() => Form1Fixture.Type(serial, "IMA25001"));
            fx.Wait(() => Form1Fixture.Get<GroupBox>(form, "grpCommSetting").Enabled, "connection");
            fx.Wait(() => Form1Fixture.Get<TextBox>(form, "txtInfomationList").Text.Contains("FTDI port : Connected to IMA25001"), "connected message");
        }
    }
}
