// The console's device manager, as frmMain builds it standalone, against the stand-in device
// server on a loopback port. Results reach the UI through BackgroundWorkers and BeginInvoke, so
// each wait pumps Application.DoEvents until a deadline.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using Timer = System.Windows.Forms.Timer;

using DeviceServer;
using MelriNix;
using Xunit;
using static MelriNix.Tests.UiTest;

// Every test class drives Windows Forms, which Mono's driver does not bear from several threads at
// once: the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelriNix.Tests
{
    public class DeviceConnectionTests : IDisposable
    {
        private const int nWait = 10000;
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
            Pump(100);
            manager = (CDeviceClientManagement)UiTest.Field(form, "cDeviceClientManagement");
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

            DataGridView grid = Field<DataGridView>("grdDeviceList");
            ToolStripStatusLabel status = Field<ToolStripStatusLabel>("stsMainConnectionStatusMessage");
            Assert.Equal(0, grid.Rows.Count);
            Field<ToolStripMenuItem>("cmnDeviceListRefresh").PerformClick();
            WaitFor(() => status.Text == Text("message_getting_device_list_succeed"), nWait, "the device list");

            Assert.Equal(server.Devices.Select(d => d.usDeviceID + " " + d.sName).OrderBy(s => s),
                         grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DeviceID"].Value + " " + r.Cells["DeviceName"].Value).OrderBy(s => s));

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
            WaitFor(() => status.Text == sExpected, nWait, "the client id in the status strip, got \"" + status.Text + "\"");
        }

        [Fact]
        public void ServerMessage1022DisconnectsTheConsole()
        {
            ConnectThroughConnectionBox();

            server.DisconnectClients();

            Label status = Field<Label>("lblConnectionStatusValue");
            WaitFor(() => status.Text == Text("message_disconnected"), nWait, "the disconnected state");
            // Stopped, not reconnecting: no client comes back within the reconnect time-out.
            Pump(1500);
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
            Pump(100);
            Field<MaskedTextBox>("mtxServerIP").Text = "127.000.000.001";
            Field<MaskedTextBox>("mtxServerPortNumber").Text = server.Port.ToString();
            if (beforeSave != null)
                beforeSave();
            Button(form, "btnChangeServerConnectionPropertiesSave").PerformClick();
            WaitFor(() => server.ClientIDs.Length == 1, nWait, "the console to connect");
            Label status = Field<Label>("lblConnectionStatusValue");
            WaitFor(() => status.Text == Text("message_connected"), nWait, "the connected state, got \"" + status.Text + "\"");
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
    }
}
