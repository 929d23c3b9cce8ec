/*
 * Tests frmMain standalone, without a host. One test builds the form, finds its pages and checks
 * that a button is wired. The other shows it on an STA thread and closes it through the page's
 * Close item.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Xunit;
using static MelriNix.Tests.UiTest;

using MelriNix;

namespace MelriNix.Tests
{
    public class MainWindowTests
    {
        private static bool HasClickHandler(Control control)
        {
            // Either name of Control's private static click key is accepted; First throws if
            // neither exists.
            FieldInfo key = typeof(Control).GetFields(BindingFlags.Static | BindingFlags.NonPublic)
                .First(f => f.Name == "EventClick" || f.Name == "ClickEvent");
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control, null);
            // A non-null entry under that key means at least one Click handler is attached.
            return events[key.GetValue(null)] != null;
        }

        [Fact]
        public void StandaloneWindowHasItsPagesAndWiresAButtonOnlyPart7Places()
        {
            // Not shown and not pumped: construction alone must build the pages and wire the
            // button.
            frmMain form = new frmMain();
            try
            {
                foreach (string sPage in new[] { "pagNavigatorCommands", "pagNavigatorCommandsEP", "pagNavigatorCommandsPK",
                                                 "pagNavigatorCommandsIOC", "pagNavigatorCommandsSLEDDB", "pagWorkspaceDevices" })
                    Assert.IsType<TabPage>(form.Controls.Find(sPage, true).Single());

                Control group = (Control)Field(form, "grpDeviceCommandsSLEDDB");
                Control button = group.Controls.Find("btnSLEDDBSetColorScheme", true).Single();
                Assert.True(HasClickHandler(button));
            }
            finally
            {
                form.FrameworkUnload();
                form.Dispose();
            }
        }

        [Fact]
        public void StandalonePageCloseClosesTheWindow()
        {
            // Showing the form and pumping messages need an STA thread, run for at most 60 s.
            Sta(() => new frmMain(), form =>
            {
                form.Show();
                Pump(300);
                ((ToolStripMenuItem)Field(form, "cmnEmbeddedMelriNixTabClose")).PerformClick();
                Pump(300);
                // A window that was only hidden counts as closed, as well as a disposed one.
                Assert.True(form.IsDisposed || !form.Visible);
            }, 60000);
        }
    }
}
