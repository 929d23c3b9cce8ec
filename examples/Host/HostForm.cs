// Example host: loads the devices console as a plug-in, the way a host program does. Its name
// lacks "MelriNix", so frmMain leaves the connection string, access levels and page handling
// to it. It holds no licence, so it sets no product edition and no profile.
using System;
using System.Data;
using System.Windows.Forms;

using MelriNix;

namespace ConsoleHost
{
    public class HostForm : Form
    {
        public readonly TabControl tabNavigator = new TabControl();
        public readonly TabControl tabWorkspace = new TabControl();
        public readonly ToolStripMenuItem mnuTools = new ToolStripMenuItem("&Tools");
        public readonly StatusStrip stsHost = new StatusStrip();
        public readonly frmMain frmConsole = new frmMain();

        public HostForm(string sConnectionString)
        {
            Text = "Console host";
            Width = 1000;
            Height = 700;
            tabNavigator.Dock = DockStyle.Left;
            tabNavigator.Width = 300;
            tabWorkspace.Dock = DockStyle.Fill;
            MenuStrip mnuHost = new MenuStrip();
            mnuHost.Items.Add(mnuTools);
            Controls.Add(tabWorkspace);
            Controls.Add(tabNavigator);
            Controls.Add(mnuHost);
            Controls.Add(stsHost);
            MainMenuStrip = mnuHost;

            frmConsole.AddNavigatorTabPage += (sender, e) => tabNavigator.TabPages.Add(e.TabPage);
            frmConsole.DeleteNavigatorTabPage += (sender, e) => RemovePage(tabNavigator, e.TabPage);
            frmConsole.AddWorkspaceTabPage += (sender, e) => tabWorkspace.TabPages.Add(e.TabPage);
            frmConsole.DeleteWorkspaceTabPage += (sender, e) => RemovePage(tabWorkspace, e.TabPage);
            frmConsole.AddWorkspaceControl += (sender, e) => AddWorkspaceControl(e.TabControl, e.ControlText);
            frmConsole.GetWorkspaceControl += (sender, e) => e.TabControl = FindWorkspaceControl(e.TabControl.Name);
            frmConsole.DeleteWorkspaceControl += (sender, e) => RemoveWorkspaceControl(e.TabControl.Name);
            frmConsole.SetNavigatorWorkspaceProperties += (sender, e) => { };
            frmConsole.AddToToolsMenuPad += (sender, e) => TakeItem(mnuTools.DropDownItems, e.MenuItem);
            frmConsole.AddMainStatusBarPad += (sender, e) => TakeItem(stsHost.Items, e.ToolStripObject);
            frmConsole.DeleteMainStatusBarPad += (sender, e) => stsHost.Items.Remove(e.ToolStripObject);

            // The host's user is the administrator: an access-level table with no identity columns.
            DataSet dsAccessLevel = new DataSet();
            dsAccessLevel.Tables.Add("ProductDataTable").Columns.Add("UserName");
            dsAccessLevel.Tables[0].Rows.Add(Environment.UserName);

            frmConsole.SetDatabaseConnectionString(sConnectionString);
            frmConsole.SetProductAccessLevel(dsAccessLevel);
            frmConsole.FrameworkInitialized();
            frmConsole.FrameworkLoad();
            FormClosed += (sender, e) => frmConsole.FrameworkUnload();
        }

        private static void TakeItem(ToolStripItemCollection items, ToolStripItem item)
        {
            // The item still belongs to the console's menu or status strip; Mono does not move it by itself.
            if (item.Owner != null)
                item.Owner.Items.Remove(item);
            items.Add(item);
        }

        private void AddWorkspaceControl(Control control, string sText)
        {
            TabPage page = new TabPage(sText);
            page.Name = control.Name;
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabWorkspace.TabPages.Add(page);
            tabWorkspace.SelectedTab = page;
        }

        private Control FindWorkspaceControl(string sName)
        {
            TabPage page = tabWorkspace.TabPages[sName];
            return page == null ? null : page.Controls[0];
        }

        private void RemoveWorkspaceControl(string sName)
        {
            TabPage page = tabWorkspace.TabPages[sName];
            if (page != null)
                RemovePage(tabWorkspace, page);
        }

        private void RemovePage(TabControl tabs, TabPage page)
        {
            // Mono moves the focus off a removed page to the TabControl, whose selected index still
            // points at the page, and throws: the focus leaves the page first.
            ActiveControl = tabs;
            tabs.TabPages.Remove(page);
            // Mono keeps selecting a removed last page, and throws when the control is entered.
            if (tabs.TabCount == 0)
                tabs.SelectedIndex = -1;
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(new HostForm("Server=localhost;Database=master;Integrated Security=False;"));
        }
    }
}
