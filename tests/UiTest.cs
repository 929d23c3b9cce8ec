// What the test classes share: reflection on the program's private members, pumping the Windows
// Forms message loop, waiting for a condition while it runs, a test body on an STA thread, the
// driver of modal windows and a console (frmMain standalone) beside a stand-in device server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using DeviceServer;
using Xunit;

namespace MelriNix.Tests
{
    internal static class UiTest
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The instance field of this name, on the object's type or a base type.</summary>
        public static FieldInfo FieldInfo(object target, string sName)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(sName, Members);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(target.GetType().Name, sName);
        }

        public static object Field(object target, string sName)
        {
            return FieldInfo(target, sName).GetValue(target);
        }

        /// <summary>Calls the instance method of this name, on the object's type or a base type.</summary>
        public static object Call(object target, string sMethod, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(sMethod, Members);
                if (m != null)
                    return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, sMethod);
        }

        /// <summary>Runs the message loop for this long.</summary>
        public static void Pump(int nMilliseconds)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs the message loop until the condition holds (true) or the time is up (false).</summary>
        public static bool WaitFor(Func<bool> fnDone, int nMilliseconds)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                if (fnDone())
                    return true;
                Thread.Sleep(10);
            }
            return fnDone();
        }

        /// <summary>As WaitFor, but a condition that does not come throws, saying what was awaited.</summary>
        public static void WaitFor(Func<bool> fnDone, int nMilliseconds, string sWhat)
        {
            if (!WaitFor(fnDone, nMilliseconds))
                throw new TimeoutException("Waited " + nMilliseconds / 1000.0 + " s for " + sWhat);
        }

        /// <summary>
        /// Runs a test body on its own STA thread, as a WinForms program runs, on what
        /// <paramref name="create"/> makes there (disposed after it); what they throw is thrown here.
        /// </summary>
        public static void Sta<T>(Func<T> create, Action<T> body, int nTimeout) where T : IDisposable
        {
            Exception exception = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (T t = create())
                        body(t);
                }
                catch (Exception e) { exception = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            // A modal box left open must not keep the test process alive.
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(nTimeout))
                throw new TimeoutException("the test did not end");
            if (exception != null)
                throw new Exception(exception.ToString(), exception);
        }

        private static readonly ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", typeof(MelriNix.frmMain).Assembly);

        /// <summary>The program's text of a resource key; in a text, each {key} replaced by it.</summary>
        public static string Text(string sKey) { return rm.GetString(sKey); }

        public static string Expand(string s) { return Regex.Replace(s, "{(\\w+)}", m => Text(m.Groups[1].Value)); }

        /// <summary>What a device's Message cell shows for a finished command, with its answer (its {key}s expanded).</summary>
        public static string Done(PADeviceClient.CCalviTroPacket.CalviTroCommand enCommand, string sAnswer = "")
        {
            return Text("message_" + enCommand) + " - " + Text("message_task_done") + (sAnswer == "" ? "" : " [" + Expand(sAnswer) + "]");
        }

        public static T Find<T>(Control parent, string sName) where T : Control
        {
            Control[] found = parent.Controls.Find(sName, true);
            Assert.True(found.Length > 0, sName + " not found");
            return (T)found[0];
        }
    }

    /// <summary>
    /// Answers the modal windows a job opens, as a user would, from a timer on the UI thread; it
    /// acts only on its thread's topmost window: a message box is closed with Yes/OK (its texts kept in
    /// lstSeen), a file dialog is given sNextPath (kept as "file:PATH"), and a window of a type in
    /// dcOnModal is handed, once, to its action.
    /// </summary>
    internal sealed class CModalDriver : IDisposable
    {
        public string sNextPath;
        public readonly List<string> lstSeen = new List<string>();
        public readonly Dictionary<Type, Action<Form>> dcOnModal = new Dictionary<Type, Action<Form>>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly HashSet<Form> hsHandled = new HashSet<Form>();
        private readonly System.Collections.Concurrent.ConcurrentDictionary<Form, DateTime> dcSeen = new System.Collections.Concurrent.ConcurrentDictionary<Form, DateTime>();
        private readonly Dictionary<Form, int> dcFileDialogTries = new Dictionary<Form, int>();
        private DateTime dtFileDialogTried;

        public CModalDriver()
        {
            // Application.OpenForms holds the windows of every thread: this thread's only.
            timer.Tick += (sender, e) => Drive(Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !x.InvokeRequired));
            timer.Start();
        }

        private void Drive(Form f)
        {
            // A window shows before its Load has run to the end (Load may pump messages): it is
            // answered once it has been open for 300 ms.
            if (f == null || hsHandled.Contains(f) || DateTime.Now - dcSeen.GetOrAdd(f, DateTime.Now) < TimeSpan.FromMilliseconds(300))
                return;
            if (f.GetType().Name == "MessageBoxForm")
            {
                hsHandled.Add(f);
                lstSeen.Add(string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => Convert.ToString(x.GetValue(f)))));
                f.DialogResult = DialogResult.Yes;
            }
            else if (f.GetType().FullName.Contains("DialogForm"))
            {
                List<Control> all = new List<Control>();
                Walk(f, all);
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(x => x.DropDownStyle == ComboBoxStyle.DropDown);
                Button ok = all.OfType<Button>().FirstOrDefault(x => x.Text == "Save" || x.Text == "Open");
                // Mono's dialog starts in a folder it remembers, or in a Desktop folder that need
                // not exist; then it refuses the file with a message box and stays open. So each
                // second it is given, in turn, the file and the file's folder (which it goes to).
                if (name == null || ok == null || DateTime.Now - dtFileDialogTried < TimeSpan.FromSeconds(1))
                    return;
                int nTries;
                dcFileDialogTries.TryGetValue(f, out nTries);
                dcFileDialogTries[f] = nTries + 1;
                dtFileDialogTried = DateTime.Now;
                if (nTries % 2 == 0)
                    lstSeen.Add("file:" + sNextPath);
                name.Text = (nTries % 2 == 0) ? sNextPath : Path.GetDirectoryName(sNextPath);
                f.BeginInvoke((Action)(() => ok.PerformClick()));
            }
            else if (dcOnModal.ContainsKey(f.GetType()))
            {
                hsHandled.Add(f);
                Action<Form> action = dcOnModal[f.GetType()];
                f.BeginInvoke((Action)(() =>
                {
                    try { action(f); }
                    catch (Exception ex) { lstSeen.Add("failed: " + ex); f.Close(); }
                }));
            }
        }

        private static void Walk(Control c, List<Control> all)
        {
            all.Add(c);
            foreach (Control k in c.Controls) Walk(k, all);
        }

        /// <summary>Presses a dialog's button by its Name, as a click does.</summary>
        public static void Press(Form f, string sButton)
        {
            UiTest.Find<Button>(f, sButton).PerformClick();
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>
    /// The console as a user starts it standalone (frmMain, its device manager and commands)
    /// beside a stand-in device server on a loopback port with these devices; Connect joins them
    /// through the connection box. The connection properties file beside the program is put back
    /// as it was.
    /// </summary>
    internal sealed class CConsole : IDisposable
    {
        public readonly CDeviceServer server;
        public readonly MelriNix.frmMain form = new MelriNix.frmMain();
        public readonly MelriNix.CDeviceClientManagement cManagement;
        public readonly MelriNix.CDeviceCommands cCommands;
        public readonly CModalDriver modal = new CModalDriver();
        public readonly string sPropertiesFile = Path.Combine(Application.StartupPath, "ConsoleDeviceManagerConnectionProperties.dat");
        private readonly byte[] bySavedProperties;

        public CConsole(params StandInDevice[] devices)
        {
            bySavedProperties = File.Exists(sPropertiesFile) ? File.ReadAllBytes(sPropertiesFile) : null;
            server = new CDeviceServer(0, devices);
            server.Start();
            form.Show();
            UiTest.Pump(300);
            cManagement = (MelriNix.CDeviceClientManagement)UiTest.Field(form, "cDeviceClientManagement");
            cCommands = (MelriNix.CDeviceCommands)UiTest.Field(cManagement, "cCommands");
        }

        /// <summary>Change, the server's address and port, (beforeSave,) Save: the console connects; then it lists the devices.</summary>
        public CConsole Connect(Action beforeSave = null, bool bRefresh = true)
        {
            Click("btnChangeServerConnectionProperties");
            Find<MaskedTextBox>("mtxServerIP").Text = "127.000.000.001";
            Find<MaskedTextBox>("mtxServerPortNumber").Text = server.Port.ToString().PadLeft(5, '0');
            if (beforeSave != null)
                beforeSave();
            Click("btnChangeServerConnectionPropertiesSave");
            Label status = Find<Label>("lblConnectionStatusValue");
            UiTest.WaitFor(() => status.Text == UiTest.Text("message_connected") && server.ClientIDs.Length == 1, 15000, "the console to connect, got \"" + status.Text + "\"");
            if (bRefresh)
            {
                Menu("cmnDeviceListRefresh");
                UiTest.WaitFor(() => Grid.Rows.Count == server.Devices.Count, 15000, "the device list");
            }
            return this;
        }

        public DataGridView Grid { get { return Find<DataGridView>("grdDeviceList"); } }

        public T Find<T>(string sName) where T : Control { return UiTest.Find<T>(form, sName); }

        /// <summary>Clicks an item of the device manager's menus.</summary>
        public void Menu(string sName)
        {
            ((ToolStripMenuItem)UiTest.Field(cManagement, sName)).PerformClick();
            UiTest.Pump(50);
        }

        /// <summary>Clicks a button as a user does: its page is opened first (PerformClick does nothing on a button that cannot be seen).</summary>
        public void Click(string sName)
        {
            Button button = Find<Button>(sName);
            for (Control c = button.Parent; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            button.PerformClick();
            UiTest.Pump(50);
        }

        public bool Busy { get { return (bool)UiTest.Field(cManagement, "bBusy"); } }

        /// <summary>Clicks a command button and waits until the command has ended.</summary>
        public void Run(string sButton, int nTimeout = 20000)
        {
            UiTest.WaitFor(() => !Busy, nTimeout, "the console to be free before " + sButton);
            Click(sButton);
            UiTest.WaitFor(() => !Busy, nTimeout, sButton + " to end");
            UiTest.Pump(100);
        }

        /// <summary>Ticks these devices only (not "send to all").</summary>
        public void Select(params ushort[] usDevices)
        {
            Find<CheckBox>("chkSendToAllDevice").Checked = false;
            foreach (DataGridViewRow row in Grid.Rows)
                row.Cells["Selection"].Value = usDevices.Contains(ushort.Parse(row.Cells["DeviceID"].Value.ToString()));
            UiTest.Pump(50);
        }

        public DataGridViewRow Row(ushort usDevice)
        {
            return Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["DeviceID"].Value.ToString().Trim() == usDevice.ToString());
        }

        /// <summary>What a device's Message cell shows.</summary>
        public string Message(ushort usDevice) { return Convert.ToString(Row(usDevice).Cells["Message"].Value); }

        /// <summary>
        /// Sets the controls ("name=value;...": a box's value or text; a radio button or a check box
        /// by its name alone is ticked, "=0" unticks a check box).
        /// </summary>
        public void Set(string sControls)
        {
            foreach (string s in sControls.Split(';'))
            {
                string[] a = s.Split('=');
                Control control = Find<Control>(a[0]);
                if (control is NumericUpDown)
                    ((NumericUpDown)control).Value = decimal.Parse(a[1]);
                else if (control is CheckBox)
                    ((CheckBox)control).Checked = a.Length == 1;
                else if (control is RadioButton)
                    ((RadioButton)control).Checked = true;
                else
                    control.Text = a[1];
            }
        }

        /// <summary>Clicks a command button; each of these devices' Message cells then shows it done.</summary>
        public void RunOn(string sButton, params ushort[] usDevices)
        {
            foreach (ushort us in usDevices)
                Row(us).Cells["Message"].Value = null;
            Run(sButton);
            foreach (ushort us in usDevices)
                Assert.True(UiTest.WaitFor(() => Message(us).Contains(" - " + UiTest.Text("message_task_done")), 10000), sButton + ": " + Message(us));
        }

        /// <summary>Each of these devices' Message cells shows the command done with this answer (a '*' in it stands for any character).</summary>
        public void AssertAnswer(PADeviceClient.CCalviTroPacket.CalviTroCommand enCommand, string sAnswer, params ushort[] usDevices)
        {
            foreach (ushort us in usDevices)
                Assert.Matches("^" + Regex.Escape(UiTest.Done(enCommand, sAnswer)).Replace("\\*", ".") + "$", Message(us));
        }

        /// <summary>Sends a command through the console's own CDeviceCommands; answers the device's Message cell once it shows the command done.</summary>
        public string Send(ushort usDevice, PADeviceClient.CCalviTroPacket.CalviTroCommand enCommand, Action send, int nTimeout = 20000)
        {
            Row(usDevice).Cells["Message"].Value = null;
            send();
            Assert.True(UiTest.WaitFor(() => Message(usDevice).StartsWith(UiTest.Done(enCommand)), nTimeout), enCommand + " did not end: " + Message(usDevice));
            return Message(usDevice);
        }

        public void Dispose()
        {
            modal.Dispose();
            try { form.Close(); form.Dispose(); } catch { }
            server.Stop();
            if (bySavedProperties != null)
                File.WriteAllBytes(sPropertiesFile, bySavedProperties);
            else if (File.Exists(sPropertiesFile))
                File.Delete(sPropertiesFile);
        }
    }
}
