using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using D2xx_USB_Communication;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace AEPROFESSOR.Tests
{
    // Form1 の作業ループは終わらないので、全テストで 1 つの Form1 を使う。
    // フォームは専用の UI スレッドのメッセージループで動き、テストは Invoke で操作する。
    public class Form1Fixture : IDisposable
    {
        /// <summary>
        /// A new GUID folder for each run keeps files left by an earlier run from clashing with
        /// file names; Dispose deletes the folder.
        /// </summary>
        public readonly string WorkDir = Path.Combine(Path.GetTempPath(), "ima250-tests-" + Guid.NewGuid().ToString("N"));
        public readonly Form1 Main;
        private Control marshal;
        private readonly ApplicationContext context = new ApplicationContext();

        public string SignalFile { get { return Path.Combine(WorkDir, "signal.txt"); } }
        public string DebugFile { get { return Path.Combine(WorkDir, "IMA250.dbg"); } }

        public Form1Fixture()
        {
            Directory.CreateDirectory(WorkDir);
            Environment.CurrentDirectory = WorkDir;             //IMA250.dbg は作業フォルダから読まれる
            Environment.SetEnvironmentVariable("FTD2XX_STUB_SIGNAL", SignalFile);
            File.WriteAllText(SignalFile, "0\n");

            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                // Reading Handle creates the window handle of this bare Control on the UI thread,
                // so Invoke and BeginInvoke on it run there. ready is set only afterwards, so the
                // constructor never uses marshal before it exists.
                marshal = new Control();
                IntPtr handle = marshal.Handle;
                ready.Set();
                // The ApplicationContext has no main form, so the loop keeps running while forms
                // open and close, until Dispose calls ExitThread.
                Application.Run(context);
            });
            // As a background thread it does not keep the test process alive.
            ui.IsBackground = true;
            // Windows Forms needs a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();

            // Debug mode and Count:5 apply to Main only; Step04 and Step06 depend on them.
            File.WriteAllText(DebugFile, "Debug:True\r\nCount:5\r\n");
            Main = OpenForm1();
            // Deleting the file means later OpenForm1 calls see no debug file unless a test writes
            // one.
            File.Delete(DebugFile);
        }

        public Form1 OpenForm1()
        {
            Form1 form = Ui(() =>
            {
                Form1 f = new Form1();
                f.Show();
                return f;
            });
            Wait(() => Get<Label>(form, "lblFTDIPortCount").Text == "FTDI Port = 1", "device list worker");
            return form;
        }

        public T Ui<T>(Func<T> func)
        {
            // Invoke blocks until func has run on the UI thread, then the result is cast back.
            return (T)marshal.Invoke(func);
        }

        public void Ui(Action action)
        {
            marshal.Invoke(action);
        }

        public void Later(Action action)
        {
            // BeginInvoke queues the action and returns at once, for actions that must not hold
            // the test thread.
            marshal.BeginInvoke(action);
        }

        public void Wait(Func<bool> condition, string what, int seconds = 120)
        {
            // The condition is evaluated on the UI thread every 50 ms, so it may read controls.
            // Once the limit passes, the Assert fails with the given description; the default
            // limit is 120 seconds.
            DateTime limit = DateTime.Now.AddSeconds(seconds);
            while (!Ui(condition))
            {
                Assert.True(DateTime.Now < limit, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        public static T Get<T>(object target, string name)
        {
            // GetField returns null for an unknown name, so a misspelled field name ends in a
            // NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        // ユーザーのキー入力・フォーカス移動と同じイベントを起こす
        public static void Raise(Control control, string method, EventArgs e)
        {
            // Calls Control's protected On method by name, so any handlers attached to that event
            // run.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static void Type(TextBox box, string text)
        {
            // Enter first, then the text, then a carriage return: the same order as a user who
            // clicks in, types and presses Enter.
            Raise(box, "OnEnter", EventArgs.Empty);
            box.Text = text;
            Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        public void Dispose()
        {
            // ExitThread ends the message loop, and the working folder is then deleted with its
            // contents.
            Ui(() => context.ExitThread());
            Directory.Delete(WorkDir, true);
        }
    }

    // テストは名前順 (Step01..) に実行する: 接続は一度だけで、最後に主ウィンドウを閉じる
    public class StepOrderer : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            // Ordinal order works only while step numbers keep two digits; for example, Step09
            // sorts before Step10.
            return testCases.OrderBy(testCase => testCase.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    [TestCaseOrderer("AEPROFESSOR.Tests.StepOrderer", "AEPROFESSOR.Tests")]
    public partial class Form1Tests : IClassFixture<Form1Fixture>
    {
        private readonly Form1Fixture fx;

        public Form1Tests(Form1Fixture fixture)
        {
            fx = fixture;
        }

        private T C<T>(string name)
        {
            // C reads fields of Main only; steps on other forms call Form1Fixture.Get directly.
            return Form1Fixture.Get<T>(fx.Main, name);
        }

        private short ExecuteMode()
        {
            return fx.Ui(() => C<short>("ExecuteMode"));
        }

        private string Info()
        {
            return C<TextBox>("txtInfomationList").Text;
        }

        private void Signal(IEnumerable<int> samples)
        {
            // Writes one sample per line, replacing whatever signal was there before.
            File.WriteAllLines(fx.SignalFile, samples.Select(x => x.ToString()));
        }

        private void Select(params string[] radioButtons)
        {
            fx.Ui(() =>
            {
                // Setting Checked raises CheckedChanged, as a click on the button would.
                foreach (string name in radioButtons) C<RadioButton>(name).Checked = true;
            });
        }

        private void SaveTo(string folder, string fileName)
        {
            Directory.CreateDirectory(folder);
            fx.Ui(() =>
            {
                C<RadioButton>("rbnDataSaveSel").Checked = true;
                C<TextBox>("txtSaveDir").Text = folder;         //参照ボタンのフォルダ選択の結果
                Form1Fixture.Type(C<TextBox>("txtFileName"), fileName);
            });
        }

        private void Start()
        {
            fx.Ui(() =>
            {
                // Failing here shows at once that an earlier step left the measurement controls
                // disabled.
                Assert.True(C<RadioButton>("rbnMeasStart").Enabled);
                C<RadioButton>("rbnMeasStart").Checked = true;
            });
        }

        private void Stop()
        {
            // Waits until the stop button is enabled before checking it, then until the form's
            // ExecuteMode field is back to 0.
            fx.Wait(() => C<RadioButton>("rbnMeasStop").Enabled, "停止 enabled");
            fx.Ui(() => C<RadioButton>("rbnMeasStop").Checked = true);
            fx.Wait(() => C<short>("ExecuteMode") == 0, "measurement stopped");
        }
    }
}
