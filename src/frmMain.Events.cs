using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using LayoutDesigner;
using DatabaseManager;
using PADeviceClient;

using General;

namespace MelriNix
{
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, LayoutDesigner.IApplicationAccessLevel
    {
        private void frmMain_Load(object sender, EventArgs e)
        {
            cDeviceClientManagement.Start();
        }

        /// <summary>
        /// The client is stopped before it is disposed.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            cDeviceClientManagement.Stop();
            cDeviceClientManagement.Dispose();
        }

        /// <summary>
        /// Opens fingerprint management. When the app domain name contains "MelriNix" it shows a
        /// separate owned window; otherwise the form's panel is handed to the host as a workspace
        /// tab.
        /// </summary>
        private void cDeviceClientManagement_FingerPrintManagementEvent(object sender, EventArgs e)
        {
            // The page caption comes from the resource entry keyed by the button's Name. Lookup is
            // case-sensitive, and any failure (including a missing entry, where GetObject returns
            // null) keeps the default caption.
            ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            rm.IgnoreCase = false;
            string sName = "Finger Print Management";
            try
            {
                sName = rm.GetObject(btnMixedModeFingerPrintManagement.Name).ToString();
            }
            catch
            {
            }

            frmFingerPrintManagement frmFingerPrintManagement = new frmFingerPrintManagement(this.sConnectionString);
            frmFingerPrintManagement.FingerPrintManagementViewCloseEvent += new EventHandler(_frmFingerPrintManagement_FingerPrintManagementViewCloseEvent);
            // The app domain name decides standalone versus hosted mode. This check must stay the
            // same here and in the received-data handler.
            if (AppDomain.CurrentDomain.FriendlyName.IndexOf("MelriNix") >= 0)
            {
                frmFingerPrintManagement.PageName = sName;
                frmFingerPrintManagement.PrepareFingerPrintManagement();
                frmFingerPrintManagement.Text = sName;
                // The Tag, handed back as sender on Close, is the window itself here.
                frmFingerPrintManagement.FingerPrintManagementPanel.Tag = frmFingerPrintManagement;
                frmFingerPrintManagement.Show(this);
            }
            else
            {
                // Appending the caption makes the panel name unique per page, so a lookup of an
                // existing tab matches only this page.
                frmFingerPrintManagement.FingerPrintManagementPanel.Name += sName;

                CApplicationTabPageEventArgs eArgs = new CApplicationTabPageEventArgs();
                eArgs.TabControl = frmFingerPrintManagement.FingerPrintManagementPanel;
                // The GetWorkspaceControl handler gets a chance to set TabControl. If it comes back null, no page is
                // open yet, and AddWorkspaceControl adds the panel as a new tab. Otherwise the page already exists
                // and is only prepared again.
                GetWorkspaceControl(this, eArgs);
                if (eArgs.TabControl == null)
                {
                    frmFingerPrintManagement.FingerPrintManagementPanel.Tag = sName;
                    eArgs.TabControl = frmFingerPrintManagement.FingerPrintManagementPanel;
                    eArgs.ControlText = sName;
                    AddWorkspaceControl(this, eArgs);
                }
                frmFingerPrintManagement.PageName = sName;
                frmFingerPrintManagement.PrepareFingerPrintManagement();
            }
        }

        /// <summary>
        /// In standalone mode the sender is the window, which is closed. Hosted, a new form is
        /// built only to rebuild the panel name: the base name plus the trimmed sender text.
        /// DeleteWorkspaceControl then works on the host's tab with that name. The name must be built the same way as
        /// when the tab was opened.
        /// </summary>
        private void _frmFingerPrintManagement_FingerPrintManagementViewCloseEvent(object sender, EventArgs e)
        {
            if (sender is Form) { ((Form)sender).Close(); return; }
            frmFingerPrintManagement frmFingerPrintManagement = new frmFingerPrintManagement(this.sConnectionString);
            frmFingerPrintManagement.FingerPrintManagementPanel.Name += sender.ToString().Trim();
            CApplicationTabPageEventArgs eArgs = new CApplicationTabPageEventArgs();
            eArgs.TabControl = frmFingerPrintManagement.FingerPrintManagementPanel;
            DeleteWorkspaceControl(this, eArgs);
        }

        /// <summary>
        /// Shows records received from one device. The device name serves as window caption, tab
        /// text and tab-name suffix, so each device gets its own page.
        /// </summary>
        private void cDeviceClientManagement_ShowReceivedDataEvent(string sDeviceName, CARRAYLIST records)
        {
            frmShowReceivedData frmShowReceivedData = new frmShowReceivedData();
            frmShowReceivedData.ReceivedDataViewCloseEvent += new EventHandler(_frmShowReceivedData_ReceivedDataViewCloseEvent);
            if (AppDomain.CurrentDomain.FriendlyName.IndexOf("MelriNix") >= 0)
            {
                frmShowReceivedData.DeviceName = sDeviceName;
                frmShowReceivedData.ShowReceivedData(records);
                frmShowReceivedData.Text = sDeviceName;
                // The grid's Tag, handed back as sender on Close, is the window itself here.
                frmShowReceivedData.ReceivedDataGrid.Tag = frmShowReceivedData;
                frmShowReceivedData.Show(this);
            }
            else
            {
                frmShowReceivedData.ReceivedDataPanel.Name += sDeviceName;

                CApplicationTabPageEventArgs eArgs = new CApplicationTabPageEventArgs();
                eArgs.TabControl = frmShowReceivedData.ReceivedDataPanel;
                GetWorkspaceControl(this, eArgs);
                if (eArgs.TabControl == null)
                {
                    // The Tag on the grid holds the device name for a newly created page.
                    frmShowReceivedData.ReceivedDataGrid.Tag = sDeviceName;
                    eArgs.TabControl = frmShowReceivedData.ReceivedDataPanel;
                    eArgs.ControlText = sDeviceName;
                    AddWorkspaceControl(this, eArgs);
                }
                else
                {
                    // The page already exists in the host. The form's grid and label references
                    // are pointed at the controls inside that tab, so ShowReceivedData fills the
                    // visible page and not the unused new panel.
                    frmShowReceivedData.ReceivedDataGrid = (DataGridView)CLayout.FindControl(eArgs.TabControl, frmShowReceivedData.ReceivedDataGrid.Name);
                    frmShowReceivedData.ReceivedDataDeviceType = (Label)CLayout.FindControl(eArgs.TabControl, frmShowReceivedData.ReceivedDataDeviceType.Name);
                }
                frmShowReceivedData.DeviceName = sDeviceName;
                frmShowReceivedData.ShowReceivedData(records);
            }
        }

        /// <summary>
        /// Same scheme as the fingerprint close handler: a window sender (standalone) is closed;
        /// otherwise the panel name rebuilt from the sender text must equal the name given when
        /// the tab was opened.
        /// </summary>
        private void _frmShowReceivedData_ReceivedDataViewCloseEvent(object sender, EventArgs e)
        {
            if (sender is Form) { ((Form)sender).Close(); return; }
            frmShowReceivedData frmShowReceivedData = new frmShowReceivedData();
            frmShowReceivedData.ReceivedDataPanel.Name += sender.ToString().Trim();
            CApplicationTabPageEventArgs eArgs = new CApplicationTabPageEventArgs();
            eArgs.TabControl = frmShowReceivedData.ReceivedDataPanel;
            DeleteWorkspaceControl(this, eArgs);
        }

        /// <summary>
        /// Embeds the console in the host. It adds the workspace and base command pages, then one
        /// command page for each profile key that is enabled, then the status item, and only after
        /// all of that starts device communication.
        /// </summary>
        private void mnuEmbeddedMelriNix_Click(object sender, EventArgs e)
        {
            CNavigatorWorkspacePropertiesEventArgs NavigatorWorkspacePropertiesEventArgs = new CNavigatorWorkspacePropertiesEventArgs(true);
            SetNavigatorWorkspaceProperties(this, NavigatorWorkspacePropertiesEventArgs);

            CApplicationTabPageEventArgs eArgs = new CApplicationTabPageEventArgs();
            eArgs.TabPage = pagWorkspaceDevices;
            AddWorkspaceTabPage(this, eArgs);
            // DoEvents after each host call lets the host's UI update before the next page is
            // added.
            Application.DoEvents();
            eArgs.TabPage = pagNavigatorCommands;
            AddNavigatorTabPage(this, eArgs);
            Application.DoEvents();

            if (CProfileProccessing.IsKeyEnable(this.sProfile, "In Out Control Management") == true)
            {
                eArgs.TabPage = pagNavigatorCommandsIOC;
                AddNavigatorTabPage(this, eArgs);
                Application.DoEvents();
                // These flags record which optional pages were added, so the close handler removes
                // exactly those pages. They are never reset to false here.
                bInOutControlManagementIsEnable = true;
            }
            if (CProfileProccessing.IsKeyEnable(this.sProfile, "Electronic Purse Management") == true)
            {
                eArgs.TabPage = pagNavigatorCommandsEP;
                AddNavigatorTabPage(this, eArgs);
                Application.DoEvents();
                bElectronicPurseManagementIsEnable = true;
            }
            if (CProfileProccessing.IsKeyEnable(this.sProfile, "Parking Management") == true)
            {
                eArgs.TabPage = pagNavigatorCommandsPK;
                AddNavigatorTabPage(this, eArgs);
                Application.DoEvents();
                bParkingManagementIsEnable = true;
            }
            if (CProfileProccessing.IsKeyEnable(this.sProfile, "Small LED Display Board") == true)
            {
                eArgs.TabPage = pagNavigatorCommandsSLEDDB;
                AddNavigatorTabPage(this, eArgs);
                Application.DoEvents();
                bSmallLEDDisplayBoardIsEnable = true;
            }


            CApplicationStatusBarEventArgs eStsArgs = new CApplicationStatusBarEventArgs();
            eStsArgs.ToolStripObject = stsMainConnectionStatusMessage;
            AddMainStatusBarPad(this, eStsArgs);
            Application.DoEvents();

            cDeviceClientManagement.Start();
            Application.DoEvents();
        }

        /// <summary>
        /// Reverses the embed steps: it removes the pages and status item, then stops
        /// communication. The device client is not disposed here, so it can be started again when
        /// the console is re-embedded. In standalone mode, with no host to take the pages back,
        /// the window is closed.
        /// </summary>
        private void cmnEmbeddedMelriNixTabClose_Click(object sender, EventArgs e)
        {
            if (AppDomain.CurrentDomain.FriendlyName.IndexOf("MelriNix") >= 0) { Close(); return; }
            CApplicationTabPageEventArgs eArgs = new CApplicationTabPageEventArgs();
            eArgs.TabPage = pagWorkspaceDevices;
            DeleteWorkspaceTabPage(this, eArgs);
            Application.DoEvents();
            eArgs.TabPage = pagNavigatorCommands;
            DeleteNavigatorTabPage(this, eArgs);
            Application.DoEvents();

            if (bInOutControlManagementIsEnable == true)
            {
                eArgs.TabPage = pagNavigatorCommandsIOC;
                DeleteNavigatorTabPage(this, eArgs);
                Application.DoEvents();
            }
            if (bElectronicPurseManagementIsEnable == true)
            {
                eArgs.TabPage = pagNavigatorCommandsEP;
                DeleteNavigatorTabPage(this, eArgs);
                Application.DoEvents();
            }
            if (bParkingManagementIsEnable == true)
            {
                eArgs.TabPage = pagNavigatorCommandsPK;
                DeleteNavigatorTabPage(this, eArgs);
                Application.DoEvents();
            }
            if (bSmallLEDDisplayBoardIsEnable == true)
            {
                eArgs.TabPage = pagNavigatorCommandsSLEDDB;
                DeleteNavigatorTabPage(this, eArgs);
                Application.DoEvents();
            }

            CApplicationStatusBarEventArgs eStsArgs = new CApplicationStatusBarEventArgs();
            eStsArgs.ToolStripObject = stsMainConnectionStatusMessage;
            DeleteMainStatusBarPad(this, eStsArgs);
            Application.DoEvents();

            cDeviceClientManagement.Stop();
            Application.DoEvents();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
