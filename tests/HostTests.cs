/*
 * Tests the example host embedding the console form frmConsole. Each test builds and shows a fresh
 * host, then unloads it in a finally block. Tests start the embedding from the host's Tools menu
 * and close through the context menus of the embedded controls. They check which pages and status
 * items move into the host's tab controls and status strip. The device client's Running flag is
 * read through private fields.
 */
using System.Linq;
using System.Windows.Forms;

using Xunit;
using static MelriNix.Tests.UiTest;

using ConsoleHost;
using PADeviceClient;

namespace MelriNix.Tests
{
    /// <summary>
    /// frmMain hosted by the example host. These run in an AppDomain whose name lacks "MelriNix"
    /// (tests/run runs them apart, without xunit's own AppDomain).
    /// </summary>
    [Trait("Mode", "Hosted")]
    public class HostTests
    {
        private static HostForm NewHost()
        {
            // Fails at once when the test runs in the wrong AppDomain, before any window is made.
            Assert.DoesNotContain("MelriNix", System.AppDomain.CurrentDomain.FriendlyName);
            HostForm host = new HostForm("Server=localhost;Database=master;Integrated Security=False;");
            host.Show();
            return host;
        }

        private static void Unload(HostForm host)
        {
            // The console is unloaded while its host still exists; only then is the host disposed.
            host.frmConsole.FrameworkUnload();
            host.Dispose();
        }

        private static bool ClientRunning(HostForm host)
        {
            // Field searches base types as well. Running is read on the client's runtime type, so
            // this helper needs no compile-time reference to that type.
            object client = Field(Field(host.frmConsole, "cDeviceClientManagement"), "_PADeviceClient");
            return (bool)client.GetType().GetProperty("Running").GetValue(client, null);
        }

        private static void Embed(HostForm host)
        {
            host.mnuTools.DropDownItems["mnuEmbeddedMelriNix"].PerformClick();
        }

        private static ToolStripItem MenuItem(Control control, string sName)
        {
            // The name indexer gives null for an unknown item, so a wrong name fails as a
            // NullReferenceException at PerformClick.
            return control.ContextMenuStrip.Items[sName];
        }

        [Fact]
        public void EmbeddingHandsDevicesAndGeneralPagesAndStatusToTheHostThenConnects()
        {
            HostForm host = NewHost();
            try
            {
                // Checking the empty, stopped state first shows that the embedding itself adds the
                // pages and starts the client.
                Assert.Empty(host.tabWorkspace.TabPages);
                Assert.False(ClientRunning(host));

                Embed(host);

                // Single also asserts that exactly one page, page and status item arrived.
                Assert.Equal("pagWorkspaceDevices", host.tabWorkspace.TabPages.Cast<TabPage>().Single().Name);
                Assert.Equal("pagNavigatorCommands", host.tabNavigator.TabPages.Cast<TabPage>().Single().Name);
                Assert.Equal("stsMainConnectionStatusMessage", host.stsHost.Items.Cast<ToolStripItem>().Single().Name);
                Assert.True(host.stsHost.Items[0].Visible);
                Assert.True(ClientRunning(host));
            }
            finally
            {
                Unload(host);
            }
        }

        [Fact]
        public void TheCloseItemTakesThePagesAndStatusBackAndStopsTheConnection()
        {
            HostForm host = NewHost();
            try
            {
                Embed(host);
                // Focus is put on a box inside the devices page before the page's Close item is
                // clicked.
                host.tabWorkspace.TabPages[0].Controls.Find("mtxServerPortNumber", true).Single().Select();
                MenuItem(host.tabWorkspace.TabPages[0], "cmnEmbeddedMelriNixTabClose").PerformClick();

                // Closing empties the navigator and status strip too, not only the workspace page
                // that owned the menu.
                Assert.Empty(host.tabWorkspace.TabPages);
                Assert.Empty(host.tabNavigator.TabPages);
                Assert.Empty(host.stsHost.Items);
                Assert.False(ClientRunning(host));
            }
            finally
            {
                Unload(host);
            }
        }

        [Fact]
        public void FingerPrintManagementOpensAsAHostTabAndClosesFromIt()
        {
            HostForm host = NewHost();
            try
            {
                Embed(host);
                Button button = (Button)host.tabNavigator.Controls.Find("btnFingerPrintTaskFingerPrintManagement", true).Single();
                button.PerformClick();

                // The devices page comes first, so the page opened by the button is the last one.
                // Only the name's prefix is checked.
                TabPage page = host.tabWorkspace.TabPages.Cast<TabPage>().Last();
                Assert.StartsWith("pnlFingerPrintManagement", page.Name);

                Control pagFingerPrintData = page.Controls.Find("pagFingerPrintData", true).Single();
                pagFingerPrintData.Controls.Find("grdFingerPrintData", true).Single().Select();
                MenuItem(pagFingerPrintData, "cmnFingerPrintManagementViewClose").PerformClick();
                Assert.DoesNotContain(page, host.tabWorkspace.TabPages.Cast<TabPage>());
            }
            finally
            {
                Unload(host);
            }
        }

        [Fact]
        public void ReceivedDataOpensAsAHostTabAndClosesFromIt()
        {
            HostForm host = NewHost();
            try
            {
                // The manager's ShowReceivedData event is raised by invoking its private backing
                // delegate. This needs no device or connection. If nothing has subscribed, the
                // field is null and the call throws.
                object manager = Field(host.frmConsole, "cDeviceClientManagement");
                var raise = (CDeviceClientManagement.ShowReceivedDataDelegate)Field(manager, "ShowReceivedDataEvent");
                raise("Reader 1", new CARRAYLIST());

                // No Embed ran, so this one page comes from the event alone, titled with its first
                // argument.
                TabPage page = host.tabWorkspace.TabPages.Cast<TabPage>().Single();
                Assert.Equal("Reader 1", page.Text);

                Control grid = page.Controls.Find("grdReceivedData", true).Single();
                grid.Select();
                MenuItem(grid, "cmnReceivedDataViewClose").PerformClick();
                Assert.Empty(host.tabWorkspace.TabPages);
            }
            finally
            {
                Unload(host);
            }
        }
    }
}
