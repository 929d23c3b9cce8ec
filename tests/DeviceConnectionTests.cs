// The console's device manager, as frmMain builds it standalone, against the stand-in device
// server on a loopback port. Results reach the UI through BackgroundWorkers and BeginInvoke, so
// each wait pumps Application.DoEvents until a deadline.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using Timer = System.Windows.Forms.Timer;

using DeviceServer;
using MelriNix;
using Xunit;

namespace MelriNix.Tests
{
    public class DeviceConnectionTests : IDisposable
    {
        private static readonly TimeSpan tsWait = TimeSpan.FromSeconds(10);
        private const string sPropertiesFileName = "ConsoleDeviceManagerConnectionProperties.dat";

        private readonly CDeviceServer server;
        private readonly frmMain form;
        private readonly CDeviceClientManagement manager;
        private readonly string sPropertiesFile;
        private readonly byte[] bySavedProperties;

        public DeviceConnectionTests()
        {
            Assert.Contains("MelriNix", AppDomain.CurrentDomain.FriendlyName);

            // The console keeps its connection properties beside the program; keep what is there.
            sPropertiesFile = Path.Combine(Application.StartupPath, sPropertiesFileName);
            bySavedProperties = File.Exists(sPropertiesFile) ? File.ReadAllBytes(sPropertiesFile) : null;

            server = new CDeviceServer(0, DeviceServer.Program.DefaultDevices());
            server.Start();

            form = new frmMain();
            form.Show();
            Pump();
            manager = (CDeviceClientManagement)typeof(frmMain)
                .GetField("cDeviceClientManagement", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            server.Stop();
            if (bySavedProperties != null)
                File.WriteAllBytes(sPropertiesFile, bySavedProperties);
            else if (File.Exists(sPropertiesFile))
                File.Delete(sPropertiesFile);
        }

        [Fact]
        public void SaveConnectsToTheServerAndRefreshListsItsDevices()
        {
            ConnectThroughConnectionBox();
            Assert.Equal(Text("message_connected"), Field<Label>("lblConnectionStatusValue").Text);

            Field<ToolStripMenuItem>("cmnDeviceListRefresh").PerformClick();
            DataGridView grid = Field<DataGridView>("grdDeviceList");
            WaitFor(() => grid.Rows.Count == server.Devices.Count, "the device list");

            Assert.Equal(server.Devices.Select(d => d.usDeviceID + " " + d.sName).OrderBy(s => s),
                         grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DeviceID"].Value + " " + r.Cells["DeviceName"].Value).OrderBy(s => s));
            Assert.Equal(Text("message_getting_device_list_succeed"), Field<ToolStripStatusLabel>("stsMainConnectionStatusMessage").Text);

            Field<ToolStripMenuItem>("cmnDeviceListSelectAll").PerformClick();
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["Selection"].Value));
            Field<ToolStripMenuItem>("cmnDeviceListDeselectAll").PerformClick();
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(false, r.Cells["Selection"].Value));
        }

        [Fact]
        public void ClientLoopTestShowsTheClientIDTheServerGave()
        {
            ConnectThroughConnectionBox();
            ushort usClientID = server.ClientIDs.Single();

            Field<ToolStripMenuItem>("cmnDeviceListClientLoopTest").PerformClick();

            ToolStripStatusLabel status = Field<ToolStripStatusLabel>("stsMainConnectionStatusMessage");
            string sExpected = Text("message_client_id_is") + usClientID;
            WaitFor(() => status.Text == sExpected, "the client id in the status strip, got \"" + status.Text + "\"");
        }

        [Fact]
        public void ServerMessage1022DisconnectsTheConsole()
        {
            ConnectThroughConnectionBox();

            server.DisconnectClients();

            Label status = Field<Label>("lblConnectionStatusValue");
            WaitFor(() => status.Text == Text("message_disconnected"), "the disconnected state");
            // Stopped, not reconnecting: no client comes back within the reconnect time-out.
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.Elapsed < TimeSpan.FromSeconds(1.5))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Empty(server.ClientIDs);
        }

        [Fact]
        public void SaveWritesTheConnectionPropertiesBesideTheProgram()
        {
            ConnectThroughConnectionBox(() =>
            {
                // Advanced is a modal dialog: a UI timer fills it in and presses OK.
                Timer timer = new Timer();
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    frmServerConnectionAdvanced advanced = Application.OpenForms.OfType<frmServerConnectionAdvanced>().FirstOrDefault();
                    if (advanced == null)
                        return;
                    timer.Stop();
                    advanced.ReconnectingTimeout = 7;
                    advanced.ResolveConnectionMigraine = true;
                    advanced.DialogResult = DialogResult.OK;
                };
                timer.Start();
                Button(form, "btnAdvancedServerConnectionProperties").PerformClick();
                timer.Dispose();
            });

            Assert.True(File.Exists(sPropertiesFile), sPropertiesFile + " missing (under Mono run with MONO_IOMAP=all)");
            CClientConnectionProperties read = new CClientConnectionProperties();
            Assert.True(new CConnectionProperty().ReadClientConnectionPropertyFile(Application.StartupPath, read));
            Assert.Equal(server.Port, read.usServerPort);
            Assert.Equal("127.000.000.001", read.sServerIP);
            Assert.Equal(7, read.nReconnectingTimeout);
            Assert.True(read.bResolveConnectionMigraine);
            PADeviceClient.PADeviceClient client = Field<PADeviceClient.PADeviceClient>("_PADeviceClient");
            Assert.Equal(7, client.ReconnectingTimeout);
            Assert.True(client.ResolveConnectionMigraine);
        }

        /// <summary>Change, type the server's address and port, (beforeSave,) Save: the console connects.</summary>
        private void ConnectThroughConnectionBox(Action beforeSave = null)
        {
            Button(form, "btnChangeServerConnectionProperties").PerformClick();
            Pump();
            Field<MaskedTextBox>("mtxServerIP").Text = "127.000.000.001";
            Field<MaskedTextBox>("mtxServerPortNumber").Text = server.Port.ToString();
            if (beforeSave != null)
                beforeSave();
            Button(form, "btnChangeServerConnectionPropertiesSave").PerformClick();
            WaitFor(() => server.ClientIDs.Length == 1, "the console to connect");
            Label status = Field<Label>("lblConnectionStatusValue");
            WaitFor(() => status.Text == Text("message_connected"), "the connected state, got \"" + status.Text + "\"");
        }

        private static Button Button(Control parent, string sName)
        {
            Control[] found = parent.Controls.Find(sName, true);
            Assert.True(found.Length == 1, sName + " not found");
            return (Button)found[0];
        }

        private T Field<T>(string sName)
        {
            FieldInfo field = typeof(CDeviceClientManagement).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(field != null, sName + " is not a field of CDeviceClientManagement");
            return (T)field.GetValue(manager);
        }

        private static string Text(string sKey)
        {
            ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", typeof(CDeviceClientManagement).Assembly);
            return rm.GetObject(sKey).ToString();
        }

        private static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void WaitFor(Func<bool> condition, string sWhat)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.Elapsed > tsWait)
                    throw new TimeoutException("Waited " + tsWait.TotalSeconds + " s for " + sWhat);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
