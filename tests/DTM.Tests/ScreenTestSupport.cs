using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using HartDevice;
using Jigfdt.Fdt100;
using QUADAZO.Src;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// A screen as the frame opens it: the DTM over the HART device stand-in, given its
    /// environment, language, user level and lock and connected; the screen's control created
    /// from the DTM's function table, hosted in a shown window and initialised with Init.
    /// </summary>
    public class ScreenOpened : IDisposable
    {
        public const string SYSTEM_TAG = "FT-101";
        private const int TIMEOUT_MS = 10000;

        public readonly HartDeviceStandIn Device = new HartDeviceStandIn();
        public readonly AlwaysViewTestFrame Frame = new AlwaysViewTestFrame();
        public readonly AppletItemManager Server;
        public readonly FlowMeterDtm Dtm;
        public readonly Form Window = new Form();
        public readonly Control Screen;
        private readonly string _datasetFile = Path.Combine(Path.GetTempPath(), "Screen" + Guid.NewGuid().ToString("N") + ".xml");

        /// <param name="function">The function whose screen the frame opens</param>
        /// <param name="invokeId">The invoke it is opened with</param>
        /// <param name="prepareDevice">What the device holds before the DTM connects, or null</param>
        /// <param name="connect">false: the screen is opened without connecting first</param>
        public ScreenOpened(string function, string invokeId, SV4USER userLevel = SV4USER.USER_LEVEL_MAINTENANCE, bool locked = false, Action<ScreenOpened> prepareDevice = null, bool connect = true)
        {
            if (prepareDevice != null)
                prepareDevice(this);
            string description = Path.Combine(Path.Combine(FlowMeterDtm.InstallationFolder, "Data"), "DeviceDescription.xml");
            // The item server is created on the window's thread, as the frame creates it on its UI
            // thread, and posts there what changes on other threads.
            Assert.True(Window.Handle != IntPtr.Zero);
            SynchronizationContext.SetSynchronizationContext(new WindowContext(Window));
            Server = new AppletItemManager(new DDManager(description), Device, _datasetFile);
            Dtm = new FlowMeterDtm(Server);
            IDtm dtm = Dtm;
            dtm.Environment(SYSTEM_TAG, Frame);
            dtm.SetLanguage(1033);
            dtm.Config((int)userLevel);
            dtm.SetLocked(locked);
            if (connect)
            {
                Assert.True(dtm.InvokeFunctionRequest(Guid.NewGuid().ToString(), "Connect"));
                // As the frame does, the screen is opened once the DTM has finished connecting.
                WaitFor(() => Dtm.ObjAlwaysView.IsConnected && !Dtm.ObjAlwaysView.CommunicationActive, "connected");
            }

            Type screenType = Type.GetType(dtm.GetActiveXProgId(function));
            Screen = (Control)Activator.CreateInstance(screenType);
            Screen.Dock = DockStyle.Fill;
            Window.Size = new System.Drawing.Size(800, 700);
            Window.Controls.Add(Screen);
            Window.Show();
            Assert.True(((IDtmActiveXControl)Screen).Init(invokeId, function, dtm));
        }

        public T Find<T>(string name) where T : Control
        {
            Control[] found = Screen.Controls.Find(name, true);
            Assert.True(found.Length == 1, "one control " + name);
            return (T)found[0];
        }

        /// <summary>A button of the screen's button row: 1 OK, 2 Cancel/Close, 3 Apply.</summary>
        public Button RowButton(int number)
        {
            return Find<Button>("btnButton" + number);
        }

        public float GetFloat(string itemName)
        {
            float value = 0;
            Server.fncGetFloatValue(Handle(itemName), ref value);
            return value;
        }

        public int GetUInt(string itemName)
        {
            int value = 0;
            Server.GetUInt(Handle(itemName), ref value, false);
            return value;
        }

        public int Handle(string itemName)
        {
            int handle;
            Server.GetItemHandle(itemName, out handle);
            return handle;
        }

        /// <summary>The float the device stand-in last received with the write command.</summary>
        public float? Written(int command)
        {
            int[] data = Device.LastWrite(command);
            if (data == null || data.Length < 4)
                return null;
            return FloatOf(data, 0);
        }

        /// <summary>A big-endian float of the device's data, as HART sends it.</summary>
        public static float FloatOf(int[] data, int offset)
        {
            byte[] bytes = { (byte)data[offset + 3], (byte)data[offset + 2], (byte)data[offset + 1], (byte)data[offset] };
            return BitConverter.ToSingle(bytes, 0);
        }

        /// <summary>Sends a command to the device stand-in, as the DTM would.</summary>
        public int[] Transact(int command, int[] request)
        {
            int responseCode, deviceStatus;
            int[] data;
            Device.Transact(command, request, out responseCode, out deviceStatus, out data);
            Assert.Equal(0, responseCode);
            return data;
        }

        /// <summary>The float the device stand-in answers its read command with, at the offset.</summary>
        public float DeviceFloat(int readCommand, int offset)
        {
            return FloatOf(Transact(readCommand, new int[0]), offset);
        }

        public static string Number(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Has the control's questions and messages answered with the answer, not by a message box.
        /// </summary>
        public static AnsweringDlg Answer(Control control, DialogResult answer)
        {
            AnsweringDlg dlg = new AnsweringDlg(answer);
            control.GetType().GetField("_objDlg", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, dlg);
            return dlg;
        }

        /// <summary>
        /// Waits for the condition, letting the window handle what the screen posted to it.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > TIMEOUT_MS)
                    throw new TimeoutException("Timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Screen.IsDisposed)
                ((IDtmActiveXControl)Screen).PrepareToRelease();
            Window.Close();
            Window.Dispose();
            ((IDtm)Dtm).PrepareToRelease();
            File.Delete(_datasetFile);
        }
    }

    /// <summary>
    /// Answers a screen's questions and messages with one answer and records them ("caption: text").
    /// </summary>
    public sealed class AnsweringDlg : IDlg
    {
        private readonly DialogResult _answer;
        public readonly System.Collections.Generic.List<string> Questions = new System.Collections.Generic.List<string>();

        public AnsweringDlg(DialogResult answer)
        {
            _answer = answer;
        }

        public IAppletItemManager AppletItemMngRef { get; set; }

        public string GetInstallationRoot { get { return string.Empty; } }

        public void DTGErrorMsg(string source, SeverityLevel severity, string message) { }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpId)
        {
            Questions.Add(caption + ": " + text);
            return _answer;
        }

        public void CleanUp() { }
    }

    /// <summary>
    /// The synchronization context of a UI thread: posts onto the thread of the window. (Mono's
    /// WindowsFormsSynchronizationContext posts onto the first thread that made one, which in a
    /// test run need not be this one.)
    /// </summary>
    public sealed class WindowContext : SynchronizationContext
    {
        private readonly Control _window;

        public WindowContext(Control window)
        {
            _window = window;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            _window.BeginInvoke(d, state);
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            _window.Invoke(d, state);
        }

        public override SynchronizationContext CreateCopy()
        {
            return new WindowContext(_window);
        }
    }

    /// <summary>
    /// The Calibration screen as the frame opens it, once the calibration upload has shown.
    /// </summary>
    public sealed class CalibrationOpened : ScreenOpened
    {
        public const string INVOKE_ID = "calibration-1";

        public CalibrationOpened(SV4USER userLevel = SV4USER.USER_LEVEL_MAINTENANCE, bool locked = false, int[] sensorData = null)
            : base("Calibration", INVOKE_ID, userLevel, locked, sensorData == null ? null : (Action<ScreenOpened>)(opened => opened.Transact(152, sensorData)))
        {
            // The calibration upload ends with the loop current the device reports.
            WaitFor(() => Math.Abs(GetFloat("actualOutputValue") - 12f) < 1e-6, "the calibration upload");
            WaitFor(() => Find<DTGLabelTextUnit>("txtCurrOutput").DigitalText.StartsWith("12"), "the calibration upload shown: " + Find<DTGLabelTextUnit>("txtCurrOutput").DigitalText);
        }
    }

    [CollectionDefinition("Screens", DisableParallelization = true)]
    public class ScreensCollection
    {
    }
}
