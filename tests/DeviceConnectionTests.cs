// The console's connection to the device server: the console (CConsole, tests/UiTest.cs) beside
// the stand-in device server with its default devices. Results reach the UI through
// BackgroundWorkers and BeginInvoke, so each wait pumps Application.DoEvents until a deadline.
using System;
using System.Linq;
using System.Windows.Forms;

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
        private readonly CConsole c = new CConsole(DeviceServer.Program.DefaultDevices().ToArray());

        public void Dispose()
        {
            c.Dispose();
        }

        private T Field<T>(string sName)
        {
            return (T)UiTest.Field(c.cManagement, sName);
        }

        [Fact]
        public void SaveConnectsToTheServerAndRefreshListsItsDevices()
        {
            Assert.Contains("MelriNix", AppDomain.CurrentDomain.FriendlyName);
            c.Connect(null, false);
            Assert.Equal(0, c.Grid.Rows.Count);
            ToolStripStatusLabel status = Field<ToolStripStatusLabel>("stsMainConnectionStatusMessage");
            c.Menu("cmnDeviceListRefresh");
            WaitFor(() => status.Text == Text("message_getting_device_list_succeed"), nWait, "the device list");

            Assert.Equal(c.server.Devices.Select(d => d.usDeviceID + " " + d.sName).OrderBy(s => s),
                         c.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DeviceID"].Value + " " + r.Cells["DeviceName"].Value).OrderBy(s => s));

            c.Menu("cmnDeviceListSelectAll");
            Assert.All(c.Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["Selection"].Value));
            c.Menu("cmnDeviceListDeselectAll");
            Assert.All(c.Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(false, r.Cells["Selection"].Value));
        }

        [Fact]
        public void ClientLoopTestShowsTheClientIDTheServerGave()
        {
            c.Connect(null, false);
            c.Menu("cmnDeviceListClientLoopTest");
            ToolStripStatusLabel status = Field<ToolStripStatusLabel>("stsMainConnectionStatusMessage");
            string sExpected = Text("message_client_id_is") + c.server.ClientIDs.Single();
            WaitFor(() => status.Text == sExpected, nWait, "the client id in the status strip");
        }

        [Fact]
        public void ServerMessage1022DisconnectsTheConsole()
        {
            c.Connect(null, false);
            c.server.DisconnectClients();
            Label status = c.Find<Label>("lblConnectionStatusValue");
            WaitFor(() => status.Text == Text("message_disconnected"), nWait, "the disconnected state");
            // Stopped, not reconnecting: no client comes back within the reconnect time-out.
            Pump(1500);
            Assert.Empty(c.server.ClientIDs);
        }

        [Fact]
        public void CancelLeavesTheSavedServerAndConnectsAgain()
        {
            c.Connect(null, false);
            c.Click("btnChangeServerConnectionProperties");
            WaitFor(() => c.server.ClientIDs.Length == 0, nWait, "the console to stop while the box is changed");
            c.Find<MaskedTextBox>("mtxServerPortNumber").Text = "00001";
            c.Click("btnChangeServerConnectionPropertiesCancel");
            Assert.Equal(c.server.Port, int.Parse(c.Find<MaskedTextBox>("mtxServerPortNumber").Text.Trim()));
            WaitFor(() => c.server.ClientIDs.Length == 1, nWait, "the console to connect again");
        }

        [Fact]
        public void SaveWritesTheConnectionPropertiesBesideTheProgram()
        {
            // Advanced is a modal dialog: it is filled in and OK pressed.
            c.modal.dcOnModal[typeof(frmServerConnectionAdvanced)] = f =>
            {
                ((frmServerConnectionAdvanced)f).ReconnectingTimeout = 7;
                ((frmServerConnectionAdvanced)f).ResolveConnectionMigraine = true;
                f.DialogResult = DialogResult.OK;
            };
            c.Connect(() => c.Click("btnAdvancedServerConnectionProperties"), false);

            CClientConnectionProperties read = new CClientConnectionProperties();
            Assert.True(new CConnectionProperty().ReadClientConnectionPropertyFile(Application.StartupPath, read), c.sPropertiesFile + " unread (under Mono run with MONO_IOMAP=all)");
            Assert.Equal(c.server.Port, read.usServerPort);
            Assert.Equal("127.000.000.001", read.sServerIP);
            Assert.Equal(7, read.nReconnectingTimeout);
            Assert.True(read.bResolveConnectionMigraine);
            PADeviceClient.PADeviceClient client = Field<PADeviceClient.PADeviceClient>("_PADeviceClient");
            Assert.Equal(7, client.ReconnectingTimeout);
            Assert.True(client.ResolveConnectionMigraine);
        }
    }
}
