/*
 * Lays out the main form's split view: five navigator tabs of keyed Janus button-bar command
 * groups, and a devices tab with read-only server settings and a device grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LayoutDesigner;
using DatabaseManager;
using General;

using Janus.Windows.ButtonBar;
using LicenseManager;

using General.Classes;

using System.Drawing.Drawing2D;


namespace MelriNix
{
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainToolBarContainer, IMainMenuContainer, IMainStatusBarContainer, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, ILicenseData, IDatabaseConnection, IApplicationAccessLevel
    {
        /// <summary>
        /// Only the button-bar groups and the resource manager are created here, so every control
        /// field it sets must already be non-null when it runs.
        /// </summary>
        private void InitializeComponentPart11()
        {
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup1 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup2 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup3 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup4 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup5 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup6 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup7 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup8 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup9 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup10 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup11 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup12 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup13 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup14 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup15 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup16 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup17 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup18 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup19 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup20 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup21 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup22 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(881, 714);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mnuMain);
            // 
            // stsMain
            // 
            this.stsMain.Dock = System.Windows.Forms.DockStyle.None;
            this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stsMainConnectionStatusMessage});
            this.stsMain.Location = new System.Drawing.Point(0, 0);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(881, 22);
            this.stsMain.TabIndex = 0;
            // 
            // stsMainConnectionStatusMessage
            // 
            this.stsMainConnectionStatusMessage.Name = "stsMainConnectionStatusMessage";
            this.stsMainConnectionStatusMessage.Size = new System.Drawing.Size(95, 17);
            this.stsMainConnectionStatusMessage.Text = "Connection Status";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer1.Size = new System.Drawing.Size(881, 668);
            this.splitContainer1.SplitterDistance = 294;
            this.splitContainer1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.pagNavigatorCommands);
            this.tabControl1.Controls.Add(this.pagNavigatorCommandsEP);
            this.tabControl1.Controls.Add(this.pagNavigatorCommandsPK);
            this.tabControl1.Controls.Add(this.pagNavigatorCommandsIOC);
            this.tabControl1.Controls.Add(this.pagNavigatorCommandsSLEDDB);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(294, 668);
            this.tabControl1.TabIndex = 0;
            // 
            // pagNavigatorCommands
            // 
            this.pagNavigatorCommands.ContextMenuStrip = this.cmnEmbeddedMelriNixTab;
            this.pagNavigatorCommands.Controls.Add(this.tableLayoutPanel4);
            this.pagNavigatorCommands.Location = new System.Drawing.Point(4, 4);
            this.pagNavigatorCommands.Name = "pagNavigatorCommands";
            this.pagNavigatorCommands.Padding = new System.Windows.Forms.Padding(3);
            this.pagNavigatorCommands.Size = new System.Drawing.Size(286, 642);
            this.pagNavigatorCommands.TabIndex = 0;
            this.pagNavigatorCommands.Tag = "Devices";
            this.pagNavigatorCommands.Text = "General Commands";
            this.pagNavigatorCommands.UseVisualStyleBackColor = true;
            // 
            // cmnEmbeddedMelriNixTab
            // 
            this.cmnEmbeddedMelriNixTab.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnEmbeddedMelriNixTabClose});
            this.cmnEmbeddedMelriNixTab.Name = "cmnEmbeddedMelriNixTab";
            this.cmnEmbeddedMelriNixTab.Size = new System.Drawing.Size(101, 26);
            // 
            // cmnEmbeddedMelriNixTabClose
            // 
            this.cmnEmbeddedMelriNixTabClose.Name = "cmnEmbeddedMelriNixTabClose";
            this.cmnEmbeddedMelriNixTabClose.Size = new System.Drawing.Size(100, 22);
            this.cmnEmbeddedMelriNixTabClose.Text = "&Close";
            this.cmnEmbeddedMelriNixTabClose.Click += new System.EventHandler(this.cmnEmbeddedMelriNixTabClose_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.grpDeviceCommands, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.grpDeviceOptions, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(280, 636);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // grpDeviceCommands
            // 
            this.grpDeviceCommands.AutoSize = true;
            this.grpDeviceCommands.Controls.Add(this.bbrCommands);
            this.grpDeviceCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceCommands.Location = new System.Drawing.Point(3, 51);
            this.grpDeviceCommands.Name = "grpDeviceCommands";
            this.grpDeviceCommands.Size = new System.Drawing.Size(274, 582);
            this.grpDeviceCommands.TabIndex = 0;
            this.grpDeviceCommands.TabStop = false;
            this.grpDeviceCommands.Text = "Command List";
            // 
            // bbrCommands
            // 
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl1);
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl2);
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl3);
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl4);
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl5);
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl6);
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl7);
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl8);
            this.bbrCommands.Controls.Add(this.buttonBarContainerControl22);
            this.bbrCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonBarGroup1.Container = true;
            buttonBarGroup1.ContainerControl = this.buttonBarContainerControl7;
            buttonBarGroup1.Key = "bbrCommandGeneral";
            buttonBarGroup1.Text = "General";
            buttonBarGroup2.Container = true;
            buttonBarGroup2.ContainerControl = this.buttonBarContainerControl1;
            buttonBarGroup2.Key = "bbrCommandClock";
            buttonBarGroup2.Text = "Clock";
            buttonBarGroup3.Container = true;
            buttonBarGroup3.ContainerControl = this.buttonBarContainerControl2;
            buttonBarGroup3.Key = "bbrCommandSetting";
            buttonBarGroup3.Text = "Setting";
            buttonBarGroup4.Container = true;
            buttonBarGroup4.ContainerControl = this.buttonBarContainerControl6;
            buttonBarGroup4.Key = "bbrCommandInternalCardReaders";
            buttonBarGroup4.Text = "Internal Card Readers";
            buttonBarGroup5.Container = true;
            buttonBarGroup5.ContainerControl = this.buttonBarContainerControl8;
            buttonBarGroup5.Key = "bbrCommandExternalCardReader";
            buttonBarGroup5.Text = "External Card Reader";
            buttonBarGroup6.Container = true;
            buttonBarGroup6.ContainerControl = this.buttonBarContainerControl4;
            buttonBarGroup6.Key = "bbrCommandSecurity";
            buttonBarGroup6.Text = "Security";
            buttonBarGroup7.Container = true;
            buttonBarGroup7.ContainerControl = this.buttonBarContainerControl3;
            buttonBarGroup7.Key = "bbrCommandCardDataGet";
            buttonBarGroup7.Text = "Get Card Data";
            buttonBarGroup8.Container = true;
            buttonBarGroup8.ContainerControl = this.buttonBarContainerControl5;
            buttonBarGroup8.Key = "bbrCommandCardDataSend";
            buttonBarGroup8.Text = "Send Card Data";
            buttonBarGroup9.Container = true;
            buttonBarGroup9.ContainerControl = this.buttonBarContainerControl22;
            buttonBarGroup9.Key = "bbrCommandFingerPrint";
            buttonBarGroup9.Text = "Finger Print";
            this.bbrCommands.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup1,
            buttonBarGroup2,
            buttonBarGroup3,
            buttonBarGroup4,
            buttonBarGroup5,
            buttonBarGroup6,
            buttonBarGroup7,
            buttonBarGroup8,
            buttonBarGroup9});
            this.bbrCommands.Location = new System.Drawing.Point(3, 16);
            this.bbrCommands.Name = "bbrCommands";
            this.bbrCommands.Size = new System.Drawing.Size(268, 563);
            this.bbrCommands.TabIndex = 0;
            this.bbrCommands.Text = "buttonBar1";
            // 
            // grpDeviceOptions
            // 
            this.grpDeviceOptions.AutoSize = true;
            this.grpDeviceOptions.Controls.Add(this.tableLayoutPanel19);
            this.grpDeviceOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceOptions.Location = new System.Drawing.Point(3, 3);
            this.grpDeviceOptions.Name = "grpDeviceOptions";
            this.grpDeviceOptions.Size = new System.Drawing.Size(274, 42);
            this.grpDeviceOptions.TabIndex = 1;
            this.grpDeviceOptions.TabStop = false;
            this.grpDeviceOptions.Text = "Options";
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.AutoSize = true;
            this.tableLayoutPanel19.ColumnCount = 1;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.Controls.Add(this.chkSendToAllDevice, 0, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 2;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel19.Size = new System.Drawing.Size(268, 23);
            this.tableLayoutPanel19.TabIndex = 0;
            // 
            // chkSendToAllDevice
            // 
            this.chkSendToAllDevice.AutoSize = true;
            this.chkSendToAllDevice.Location = new System.Drawing.Point(3, 3);
            this.chkSendToAllDevice.Name = "chkSendToAllDevice";
            this.chkSendToAllDevice.Size = new System.Drawing.Size(118, 17);
            this.chkSendToAllDevice.TabIndex = 0;
            this.chkSendToAllDevice.Text = "Send To All Device";
            this.chkSendToAllDevice.UseVisualStyleBackColor = true;
            // 
            // pagNavigatorCommandsEP
            // 
            this.pagNavigatorCommandsEP.ContextMenuStrip = this.cmnEmbeddedMelriNixTab;
            this.pagNavigatorCommandsEP.Controls.Add(this.tableLayoutPanel52);
            this.pagNavigatorCommandsEP.Location = new System.Drawing.Point(4, 4);
            this.pagNavigatorCommandsEP.Name = "pagNavigatorCommandsEP";
            this.pagNavigatorCommandsEP.Padding = new System.Windows.Forms.Padding(3);
            this.pagNavigatorCommandsEP.Size = new System.Drawing.Size(286, 642);
            this.pagNavigatorCommandsEP.TabIndex = 1;
            this.pagNavigatorCommandsEP.Tag = "Devices";
            this.pagNavigatorCommandsEP.Text = "Electronic Purse Commands";
            this.pagNavigatorCommandsEP.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel52
            // 
            this.tableLayoutPanel52.ColumnCount = 1;
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel52.Controls.Add(this.grpDeviceOptionsEP, 0, 0);
            this.tableLayoutPanel52.Controls.Add(this.grpDeviceCommandsEP, 0, 1);
            this.tableLayoutPanel52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel52.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel52.Name = "tableLayoutPanel52";
            this.tableLayoutPanel52.RowCount = 2;
            this.tableLayoutPanel52.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel52.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel52.Size = new System.Drawing.Size(280, 636);
            this.tableLayoutPanel52.TabIndex = 0;
            // 
            // grpDeviceOptionsEP
            // 
            this.grpDeviceOptionsEP.AutoSize = true;
            this.grpDeviceOptionsEP.Controls.Add(this.tableLayoutPanel53);
            this.grpDeviceOptionsEP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceOptionsEP.Location = new System.Drawing.Point(3, 3);
            this.grpDeviceOptionsEP.Name = "grpDeviceOptionsEP";
            this.grpDeviceOptionsEP.Size = new System.Drawing.Size(274, 42);
            this.grpDeviceOptionsEP.TabIndex = 2;
            this.grpDeviceOptionsEP.TabStop = false;
            this.grpDeviceOptionsEP.Text = "Options";
            // 
            // tableLayoutPanel53
            // 
            this.tableLayoutPanel53.AutoSize = true;
            this.tableLayoutPanel53.ColumnCount = 1;
            this.tableLayoutPanel53.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel53.Controls.Add(this.chkSendToAllDeviceEP, 0, 0);
            this.tableLayoutPanel53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel53.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel53.Name = "tableLayoutPanel53";
            this.tableLayoutPanel53.RowCount = 2;
            this.tableLayoutPanel53.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel53.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel53.Size = new System.Drawing.Size(268, 23);
            this.tableLayoutPanel53.TabIndex = 0;
            // 
            // chkSendToAllDeviceEP
            // 
            this.chkSendToAllDeviceEP.AutoSize = true;
            this.chkSendToAllDeviceEP.Location = new System.Drawing.Point(3, 3);
            this.chkSendToAllDeviceEP.Name = "chkSendToAllDeviceEP";
            this.chkSendToAllDeviceEP.Size = new System.Drawing.Size(118, 17);
            this.chkSendToAllDeviceEP.TabIndex = 0;
            this.chkSendToAllDeviceEP.Text = "Send To All Device";
            this.chkSendToAllDeviceEP.UseVisualStyleBackColor = true;
            // 
            // grpDeviceCommandsEP
            // 
            this.grpDeviceCommandsEP.AutoSize = true;
            this.grpDeviceCommandsEP.Controls.Add(this.bbrCommandsEP);
            this.grpDeviceCommandsEP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceCommandsEP.Location = new System.Drawing.Point(3, 51);
            this.grpDeviceCommandsEP.Name = "grpDeviceCommandsEP";
            this.grpDeviceCommandsEP.Size = new System.Drawing.Size(274, 582);
            this.grpDeviceCommandsEP.TabIndex = 3;
            this.grpDeviceCommandsEP.TabStop = false;
            this.grpDeviceCommandsEP.Text = "Electronic Purse Command List";
            // 
            // bbrCommandsEP
            // 
            this.bbrCommandsEP.Controls.Add(this.buttonBarContainerControl9);
            this.bbrCommandsEP.Controls.Add(this.buttonBarContainerControl10);
            this.bbrCommandsEP.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonBarGroup10.Container = true;
            buttonBarGroup10.ContainerControl = this.buttonBarContainerControl9;
            buttonBarGroup10.Key = "bbrCommandEPGeneral";
            buttonBarGroup10.Text = "General";
            buttonBarGroup11.Container = true;
            buttonBarGroup11.ContainerControl = this.buttonBarContainerControl10;
            buttonBarGroup11.Key = "bbrCommandEPSecuritySetting";
            buttonBarGroup11.Text = "Security Setting";
            this.bbrCommandsEP.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup10,
            buttonBarGroup11});
            this.bbrCommandsEP.Location = new System.Drawing.Point(3, 16);
            this.bbrCommandsEP.Name = "bbrCommandsEP";
            this.bbrCommandsEP.Size = new System.Drawing.Size(268, 563);
            this.bbrCommandsEP.TabIndex = 0;
            this.bbrCommandsEP.Text = "buttonBar1";
            // 
            // pagNavigatorCommandsPK
            // 
            this.pagNavigatorCommandsPK.ContextMenuStrip = this.cmnEmbeddedMelriNixTab;
            this.pagNavigatorCommandsPK.Controls.Add(this.tableLayoutPanel58);
            this.pagNavigatorCommandsPK.Location = new System.Drawing.Point(4, 4);
            this.pagNavigatorCommandsPK.Name = "pagNavigatorCommandsPK";
            this.pagNavigatorCommandsPK.Padding = new System.Windows.Forms.Padding(3);
            this.pagNavigatorCommandsPK.Size = new System.Drawing.Size(286, 642);
            this.pagNavigatorCommandsPK.TabIndex = 2;
            this.pagNavigatorCommandsPK.Tag = "Devices";
            this.pagNavigatorCommandsPK.Text = "Parking Commands";
            this.pagNavigatorCommandsPK.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel58
            // 
            this.tableLayoutPanel58.ColumnCount = 1;
            this.tableLayoutPanel58.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel58.Controls.Add(this.grpDeviceOptionsPK, 0, 0);
            this.tableLayoutPanel58.Controls.Add(this.grpDeviceCommandsPK, 0, 1);
            this.tableLayoutPanel58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel58.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel58.Name = "tableLayoutPanel58";
            this.tableLayoutPanel58.RowCount = 2;
            this.tableLayoutPanel58.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel58.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel58.Size = new System.Drawing.Size(280, 636);
            this.tableLayoutPanel58.TabIndex = 1;
            // 
            // grpDeviceOptionsPK
            // 
            this.grpDeviceOptionsPK.AutoSize = true;
            this.grpDeviceOptionsPK.Controls.Add(this.tableLayoutPanel59);
            this.grpDeviceOptionsPK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceOptionsPK.Location = new System.Drawing.Point(3, 3);
            this.grpDeviceOptionsPK.Name = "grpDeviceOptionsPK";
            this.grpDeviceOptionsPK.Size = new System.Drawing.Size(274, 42);
            this.grpDeviceOptionsPK.TabIndex = 2;
            this.grpDeviceOptionsPK.TabStop = false;
            this.grpDeviceOptionsPK.Text = "Options";
            // 
            // tableLayoutPanel59
            // 
            this.tableLayoutPanel59.AutoSize = true;
            this.tableLayoutPanel59.ColumnCount = 1;
            this.tableLayoutPanel59.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel59.Controls.Add(this.chkSendToAllDevicePK, 0, 0);
            this.tableLayoutPanel59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel59.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel59.Name = "tableLayoutPanel59";
            this.tableLayoutPanel59.RowCount = 2;
            this.tableLayoutPanel59.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel59.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel59.Size = new System.Drawing.Size(268, 23);
            this.tableLayoutPanel59.TabIndex = 0;
            // 
            // chkSendToAllDevicePK
            // 
            this.chkSendToAllDevicePK.AutoSize = true;
            this.chkSendToAllDevicePK.Location = new System.Drawing.Point(3, 3);
            this.chkSendToAllDevicePK.Name = "chkSendToAllDevicePK";
            this.chkSendToAllDevicePK.Size = new System.Drawing.Size(118, 17);
            this.chkSendToAllDevicePK.TabIndex = 0;
            this.chkSendToAllDevicePK.Text = "Send To All Device";
            this.chkSendToAllDevicePK.UseVisualStyleBackColor = true;
            // 
            // grpDeviceCommandsPK
            // 
            this.grpDeviceCommandsPK.AutoSize = true;
            this.grpDeviceCommandsPK.Controls.Add(this.bbrCommandsPK);
            this.grpDeviceCommandsPK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceCommandsPK.Location = new System.Drawing.Point(3, 51);
            this.grpDeviceCommandsPK.Name = "grpDeviceCommandsPK";
            this.grpDeviceCommandsPK.Size = new System.Drawing.Size(274, 582);
            this.grpDeviceCommandsPK.TabIndex = 3;
            this.grpDeviceCommandsPK.TabStop = false;
            this.grpDeviceCommandsPK.Text = "Parking Command List";
            // 
            // bbrCommandsPK
            // 
            this.bbrCommandsPK.Controls.Add(this.buttonBarContainerControl11);
            this.bbrCommandsPK.Controls.Add(this.buttonBarContainerControl12);
            this.bbrCommandsPK.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonBarGroup12.Container = true;
            buttonBarGroup12.ContainerControl = this.buttonBarContainerControl11;
            buttonBarGroup12.Key = "bbrCommandPKGeneral";
            buttonBarGroup12.Text = "General";
            buttonBarGroup13.Container = true;
            buttonBarGroup13.ContainerControl = this.buttonBarContainerControl12;
            buttonBarGroup13.Key = "bbrCommandPKSecuritySetting";
            buttonBarGroup13.Text = "Security Setting";
            this.bbrCommandsPK.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup12,
            buttonBarGroup13});
            this.bbrCommandsPK.Location = new System.Drawing.Point(3, 16);
            this.bbrCommandsPK.Name = "bbrCommandsPK";
            this.bbrCommandsPK.Size = new System.Drawing.Size(268, 563);
            this.bbrCommandsPK.TabIndex = 0;
            this.bbrCommandsPK.Text = "buttonBar1";
            // 
            // pagNavigatorCommandsIOC
            // 
            this.pagNavigatorCommandsIOC.ContextMenuStrip = this.cmnEmbeddedMelriNixTab;
            this.pagNavigatorCommandsIOC.Controls.Add(this.tableLayoutPanel64);
            this.pagNavigatorCommandsIOC.Location = new System.Drawing.Point(4, 4);
            this.pagNavigatorCommandsIOC.Name = "pagNavigatorCommandsIOC";
            this.pagNavigatorCommandsIOC.Padding = new System.Windows.Forms.Padding(3);
            this.pagNavigatorCommandsIOC.Size = new System.Drawing.Size(286, 642);
            this.pagNavigatorCommandsIOC.TabIndex = 3;
            this.pagNavigatorCommandsIOC.Tag = "Devices";
            this.pagNavigatorCommandsIOC.Text = "In Out Control Commands";
            this.pagNavigatorCommandsIOC.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel64
            // 
            this.tableLayoutPanel64.ColumnCount = 1;
            this.tableLayoutPanel64.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel64.Controls.Add(this.grpDeviceOptionsIOC, 0, 0);
            this.tableLayoutPanel64.Controls.Add(this.grpDeviceCommandsIOC, 0, 1);
            this.tableLayoutPanel64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel64.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel64.Name = "tableLayoutPanel64";
            this.tableLayoutPanel64.RowCount = 2;
            this.tableLayoutPanel64.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel64.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel64.Size = new System.Drawing.Size(280, 636);
            this.tableLayoutPanel64.TabIndex = 1;
            // 
            // grpDeviceOptionsIOC
            // 
            this.grpDeviceOptionsIOC.AutoSize = true;
            this.grpDeviceOptionsIOC.Controls.Add(this.tableLayoutPanel65);
            this.grpDeviceOptionsIOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceOptionsIOC.Location = new System.Drawing.Point(3, 3);
            this.grpDeviceOptionsIOC.Name = "grpDeviceOptionsIOC";
            this.grpDeviceOptionsIOC.Size = new System.Drawing.Size(274, 42);
            this.grpDeviceOptionsIOC.TabIndex = 2;
            this.grpDeviceOptionsIOC.TabStop = false;
            this.grpDeviceOptionsIOC.Text = "Options";
            // 
            // tableLayoutPanel65
            // 
            this.tableLayoutPanel65.AutoSize = true;
            this.tableLayoutPanel65.ColumnCount = 1;
            this.tableLayoutPanel65.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel65.Controls.Add(this.chkSendToAllDeviceIOC, 0, 0);
            this.tableLayoutPanel65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel65.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel65.Name = "tableLayoutPanel65";
            this.tableLayoutPanel65.RowCount = 2;
            this.tableLayoutPanel65.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel65.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel65.Size = new System.Drawing.Size(268, 23);
            this.tableLayoutPanel65.TabIndex = 0;
            // 
            // chkSendToAllDeviceIOC
            // 
            this.chkSendToAllDeviceIOC.AutoSize = true;
            this.chkSendToAllDeviceIOC.Location = new System.Drawing.Point(3, 3);
            this.chkSendToAllDeviceIOC.Name = "chkSendToAllDeviceIOC";
            this.chkSendToAllDeviceIOC.Size = new System.Drawing.Size(118, 17);
            this.chkSendToAllDeviceIOC.TabIndex = 0;
            this.chkSendToAllDeviceIOC.Text = "Send To All Device";
            this.chkSendToAllDeviceIOC.UseVisualStyleBackColor = true;
            // 
            // grpDeviceCommandsIOC
            // 
            this.grpDeviceCommandsIOC.AutoSize = true;
            this.grpDeviceCommandsIOC.Controls.Add(this.bbrCommandsIOC);
            this.grpDeviceCommandsIOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceCommandsIOC.Location = new System.Drawing.Point(3, 51);
            this.grpDeviceCommandsIOC.Name = "grpDeviceCommandsIOC";
            this.grpDeviceCommandsIOC.Size = new System.Drawing.Size(274, 582);
            this.grpDeviceCommandsIOC.TabIndex = 3;
            this.grpDeviceCommandsIOC.TabStop = false;
            this.grpDeviceCommandsIOC.Text = "In Out Control Command List";
            // 
            // bbrCommandsIOC
            // 
            this.bbrCommandsIOC.Controls.Add(this.buttonBarContainerControl13);
            this.bbrCommandsIOC.Controls.Add(this.buttonBarContainerControl14);
            this.bbrCommandsIOC.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonBarGroup14.Container = true;
            buttonBarGroup14.ContainerControl = this.buttonBarContainerControl13;
            buttonBarGroup14.Key = "bbrCommandIOCGeneral";
            buttonBarGroup14.Text = "General";
            buttonBarGroup15.Container = true;
            buttonBarGroup15.ContainerControl = this.buttonBarContainerControl14;
            buttonBarGroup15.Key = "bbrCommandIOCSecuritySetting";
            buttonBarGroup15.Text = "Security Setting";
            this.bbrCommandsIOC.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup14,
            buttonBarGroup15});
            this.bbrCommandsIOC.Location = new System.Drawing.Point(3, 16);
            this.bbrCommandsIOC.Name = "bbrCommandsIOC";
            this.bbrCommandsIOC.Size = new System.Drawing.Size(268, 563);
            this.bbrCommandsIOC.TabIndex = 0;
            this.bbrCommandsIOC.Text = "buttonBar1";
            // 
            // pagNavigatorCommandsSLEDDB
            // 
            this.pagNavigatorCommandsSLEDDB.ContextMenuStrip = this.cmnEmbeddedMelriNixTab;
            this.pagNavigatorCommandsSLEDDB.Controls.Add(this.tableLayoutPanel70);
            this.pagNavigatorCommandsSLEDDB.Location = new System.Drawing.Point(4, 4);
            this.pagNavigatorCommandsSLEDDB.Name = "pagNavigatorCommandsSLEDDB";
            this.pagNavigatorCommandsSLEDDB.Padding = new System.Windows.Forms.Padding(3);
            this.pagNavigatorCommandsSLEDDB.Size = new System.Drawing.Size(286, 642);
            this.pagNavigatorCommandsSLEDDB.TabIndex = 4;
            this.pagNavigatorCommandsSLEDDB.Tag = "Devices";
            this.pagNavigatorCommandsSLEDDB.Text = "Small LED Display Board Commands";
            this.pagNavigatorCommandsSLEDDB.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel70
            // 
            this.tableLayoutPanel70.ColumnCount = 1;
            this.tableLayoutPanel70.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel70.Controls.Add(this.grpDeviceOptionsSLEDDB, 0, 0);
            this.tableLayoutPanel70.Controls.Add(this.grpDeviceCommandsSLEDDB, 0, 1);
            this.tableLayoutPanel70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel70.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel70.Name = "tableLayoutPanel70";
            this.tableLayoutPanel70.RowCount = 2;
            this.tableLayoutPanel70.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel70.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel70.Size = new System.Drawing.Size(280, 636);
            this.tableLayoutPanel70.TabIndex = 2;
            // 
            // grpDeviceOptionsSLEDDB
            // 
            this.grpDeviceOptionsSLEDDB.AutoSize = true;
            this.grpDeviceOptionsSLEDDB.Controls.Add(this.tableLayoutPanel71);
            this.grpDeviceOptionsSLEDDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceOptionsSLEDDB.Location = new System.Drawing.Point(3, 3);
            this.grpDeviceOptionsSLEDDB.Name = "grpDeviceOptionsSLEDDB";
            this.grpDeviceOptionsSLEDDB.Size = new System.Drawing.Size(274, 42);
            this.grpDeviceOptionsSLEDDB.TabIndex = 2;
            this.grpDeviceOptionsSLEDDB.TabStop = false;
            this.grpDeviceOptionsSLEDDB.Text = "Options";
            // 
            // tableLayoutPanel71
            // 
            this.tableLayoutPanel71.AutoSize = true;
            this.tableLayoutPanel71.ColumnCount = 1;
            this.tableLayoutPanel71.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel71.Controls.Add(this.chkSendToAllDeviceSLEDDB, 0, 0);
            this.tableLayoutPanel71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel71.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel71.Name = "tableLayoutPanel71";
            this.tableLayoutPanel71.RowCount = 2;
            this.tableLayoutPanel71.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel71.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel71.Size = new System.Drawing.Size(268, 23);
            this.tableLayoutPanel71.TabIndex = 0;
            // 
            // chkSendToAllDeviceSLEDDB
            // 
            this.chkSendToAllDeviceSLEDDB.AutoSize = true;
            this.chkSendToAllDeviceSLEDDB.Location = new System.Drawing.Point(3, 3);
            this.chkSendToAllDeviceSLEDDB.Name = "chkSendToAllDeviceSLEDDB";
            this.chkSendToAllDeviceSLEDDB.Size = new System.Drawing.Size(118, 17);
            this.chkSendToAllDeviceSLEDDB.TabIndex = 0;
            this.chkSendToAllDeviceSLEDDB.Text = "Send To All Device";
            this.chkSendToAllDeviceSLEDDB.UseVisualStyleBackColor = true;
            // 
            // grpDeviceCommandsSLEDDB
            // 
            this.grpDeviceCommandsSLEDDB.AutoSize = true;
            this.grpDeviceCommandsSLEDDB.Controls.Add(this.bbrCommandsSLEDDB);
            this.grpDeviceCommandsSLEDDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceCommandsSLEDDB.Location = new System.Drawing.Point(3, 51);
            this.grpDeviceCommandsSLEDDB.Name = "grpDeviceCommandsSLEDDB";
            this.grpDeviceCommandsSLEDDB.Size = new System.Drawing.Size(274, 582);
            this.grpDeviceCommandsSLEDDB.TabIndex = 3;
            this.grpDeviceCommandsSLEDDB.TabStop = false;
            this.grpDeviceCommandsSLEDDB.Text = "Small LED Display Command List";
            // 
            // bbrCommandsSLEDDB
            // 
            this.bbrCommandsSLEDDB.Controls.Add(this.buttonBarContainerControl15);
            this.bbrCommandsSLEDDB.Controls.Add(this.buttonBarContainerControl16);
            this.bbrCommandsSLEDDB.Controls.Add(this.buttonBarContainerControl17);
            this.bbrCommandsSLEDDB.Controls.Add(this.buttonBarContainerControl18);
            this.bbrCommandsSLEDDB.Controls.Add(this.buttonBarContainerControl19);
            this.bbrCommandsSLEDDB.Controls.Add(this.buttonBarContainerControl20);
            this.bbrCommandsSLEDDB.Controls.Add(this.buttonBarContainerControl21);
            this.bbrCommandsSLEDDB.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonBarGroup16.Container = true;
            buttonBarGroup16.ContainerControl = this.buttonBarContainerControl15;
            buttonBarGroup16.Key = "bbrCommandSLEDDBGeneral";
            buttonBarGroup16.Text = "General";
            buttonBarGroup17.Container = true;
            buttonBarGroup17.ContainerControl = this.buttonBarContainerControl16;
            buttonBarGroup17.Key = "bbrCommandSLEDDBShowingTime";
            buttonBarGroup17.Text = "Showing Time";
            buttonBarGroup18.Container = true;
            buttonBarGroup18.ContainerControl = this.buttonBarContainerControl17;
            buttonBarGroup18.Key = "bbrCommandSLEDDBShowingDate";
            buttonBarGroup18.Text = "Showing Date";
            buttonBarGroup19.Container = true;
            buttonBarGroup19.ContainerControl = this.buttonBarContainerControl18;
            buttonBarGroup19.Key = "bbrCommandSLEDDBShowingCardID";
            buttonBarGroup19.Text = "Showing Card ID";
            buttonBarGroup20.Container = true;
            buttonBarGroup20.ContainerControl = this.buttonBarContainerControl19;
            buttonBarGroup20.Key = "bbrCommandSLEDDBShowingMessage";
            buttonBarGroup20.Text = "Showing Message";
            buttonBarGroup21.Container = true;
            buttonBarGroup21.ContainerControl = this.buttonBarContainerControl20;
            buttonBarGroup21.Key = "bbrCommandSLEDDBShowingParkingCapacity";
            buttonBarGroup21.Text = "Showing Parking Capacity";
            buttonBarGroup22.Container = true;
            buttonBarGroup22.ContainerControl = this.buttonBarContainerControl21;
            buttonBarGroup22.Key = "bbrCommandSLEDDBShowingPrice";
            buttonBarGroup22.Text = "Showing Price";
            this.bbrCommandsSLEDDB.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup16,
            buttonBarGroup17,
            buttonBarGroup18,
            buttonBarGroup19,
            buttonBarGroup20,
            buttonBarGroup21,
            buttonBarGroup22});
            this.bbrCommandsSLEDDB.Location = new System.Drawing.Point(3, 16);
            this.bbrCommandsSLEDDB.Name = "bbrCommandsSLEDDB";
            this.bbrCommandsSLEDDB.Size = new System.Drawing.Size(268, 563);
            this.bbrCommandsSLEDDB.TabIndex = 0;
            this.bbrCommandsSLEDDB.Text = "buttonBar1";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.pagWorkspaceDevices);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(583, 668);
            this.tabControl2.TabIndex = 0;
            // 
            // pagWorkspaceDevices
            // 
            this.pagWorkspaceDevices.ContextMenuStrip = this.cmnEmbeddedMelriNixTab;
            this.pagWorkspaceDevices.Controls.Add(this.tableLayoutPanel3);
            this.pagWorkspaceDevices.Location = new System.Drawing.Point(4, 22);
            this.pagWorkspaceDevices.Name = "pagWorkspaceDevices";
            this.pagWorkspaceDevices.Padding = new System.Windows.Forms.Padding(3);
            this.pagWorkspaceDevices.Size = new System.Drawing.Size(575, 642);
            this.pagWorkspaceDevices.TabIndex = 0;
            this.pagWorkspaceDevices.Tag = "Devices";
            this.pagWorkspaceDevices.Text = "Devices";
            this.pagWorkspaceDevices.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.grpExistDeviceList, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.grpCalviTroDeviceConsoleProperties, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(569, 636);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // grpExistDeviceList
            // 
            this.grpExistDeviceList.AutoSize = true;
            this.grpExistDeviceList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpExistDeviceList.Controls.Add(this.grdDeviceList);
            this.grpExistDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpExistDeviceList.Location = new System.Drawing.Point(3, 101);
            this.grpExistDeviceList.Name = "grpExistDeviceList";
            this.grpExistDeviceList.Size = new System.Drawing.Size(563, 532);
            this.grpExistDeviceList.TabIndex = 1;
            this.grpExistDeviceList.TabStop = false;
            this.grpExistDeviceList.Text = "Exist Device List";
            // 
            // cmnDeviceList
            // 
            this.cmnDeviceList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnDeviceListRefresh,
            this.cmnDeviceListClear,
            this.toolStripMenuItem1,
            this.cmnDeviceListClientLoopTest,
            this.toolStripMenuItem2,
            this.cmnDeviceListSelectAll,
            this.cmnDeviceListDeselectAll});
            this.cmnDeviceList.Name = "cmnDeviceList";
            this.cmnDeviceList.Size = new System.Drawing.Size(152, 126);
            // 
            // cmnDeviceListRefresh
            // 
            this.cmnDeviceListRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cmnDeviceListRefresh.Image")));
            this.cmnDeviceListRefresh.Name = "cmnDeviceListRefresh";
            this.cmnDeviceListRefresh.Size = new System.Drawing.Size(151, 22);
            this.cmnDeviceListRefresh.Text = "&Refresh";
            // 
            // cmnDeviceListClear
            // 
            this.cmnDeviceListClear.Image = ((System.Drawing.Image)(resources.GetObject("cmnDeviceListClear.Image")));
            this.cmnDeviceListClear.Name = "cmnDeviceListClear";
            this.cmnDeviceListClear.Size = new System.Drawing.Size(151, 22);
            this.cmnDeviceListClear.Text = "&Clear";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 6);
            // 
            // cmnDeviceListClientLoopTest
            // 
            this.cmnDeviceListClientLoopTest.Name = "cmnDeviceListClientLoopTest";
            this.cmnDeviceListClientLoopTest.Size = new System.Drawing.Size(151, 22);
            this.cmnDeviceListClientLoopTest.Text = "Client &Loop Test";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 6);
            // 
            // cmnDeviceListSelectAll
            // 
            this.cmnDeviceListSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("cmnDeviceListSelectAll.Image")));
            this.cmnDeviceListSelectAll.Name = "cmnDeviceListSelectAll";
            this.cmnDeviceListSelectAll.Size = new System.Drawing.Size(151, 22);
            this.cmnDeviceListSelectAll.Text = "&Select All";
            // 
            // cmnDeviceListDeselectAll
            // 
            this.cmnDeviceListDeselectAll.Image = ((System.Drawing.Image)(resources.GetObject("cmnDeviceListDeselectAll.Image")));
            this.cmnDeviceListDeselectAll.Name = "cmnDeviceListDeselectAll";
            this.cmnDeviceListDeselectAll.Size = new System.Drawing.Size(151, 22);
            this.cmnDeviceListDeselectAll.Text = "&Deselect All";
            // 
            // grdDeviceList
            // 
            this.grdDeviceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDeviceList.ContextMenuStrip = this.cmnDeviceList;
            this.grdDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDeviceList.Location = new System.Drawing.Point(3, 16);
            this.grdDeviceList.Name = "grdDeviceList";
            this.grdDeviceList.Size = new System.Drawing.Size(557, 513);
            this.grdDeviceList.TabIndex = 1;
            // 
            // grpCalviTroDeviceConsoleProperties
            // 
            this.grpCalviTroDeviceConsoleProperties.AutoSize = true;
            this.grpCalviTroDeviceConsoleProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpCalviTroDeviceConsoleProperties.Controls.Add(this.flowLayoutPanel1);
            this.grpCalviTroDeviceConsoleProperties.Controls.Add(this.tableLayoutPanel2);
            this.grpCalviTroDeviceConsoleProperties.Controls.Add(this.tableLayoutPanel1);
            this.grpCalviTroDeviceConsoleProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCalviTroDeviceConsoleProperties.Location = new System.Drawing.Point(3, 3);
            this.grpCalviTroDeviceConsoleProperties.Name = "grpCalviTroDeviceConsoleProperties";
            this.grpCalviTroDeviceConsoleProperties.Size = new System.Drawing.Size(563, 92);
            this.grpCalviTroDeviceConsoleProperties.TabIndex = 0;
            this.grpCalviTroDeviceConsoleProperties.TabStop = false;
            this.grpCalviTroDeviceConsoleProperties.Text = "CalviTro Device Console Properties";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.btnChangeServerConnectionProperties);
            this.flowLayoutPanel1.Controls.Add(this.btnChangeServerConnectionPropertiesSave);
            this.flowLayoutPanel1.Controls.Add(this.btnChangeServerConnectionPropertiesCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnAdvancedServerConnectionProperties);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 57);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(557, 32);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnChangeServerConnectionProperties
            // 
            this.btnChangeServerConnectionProperties.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnChangeServerConnectionProperties.Location = new System.Drawing.Point(453, 3);
            this.btnChangeServerConnectionProperties.Name = "btnChangeServerConnectionProperties";
            this.btnChangeServerConnectionProperties.Size = new System.Drawing.Size(101, 26);
            this.btnChangeServerConnectionProperties.TabIndex = 2;
            this.btnChangeServerConnectionProperties.Text = "&Change";
            this.btnChangeServerConnectionProperties.UseVisualStyleBackColor = true;
            // 
            // btnChangeServerConnectionPropertiesSave
            // 
            this.btnChangeServerConnectionPropertiesSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnChangeServerConnectionPropertiesSave.Location = new System.Drawing.Point(381, 3);
            this.btnChangeServerConnectionPropertiesSave.Name = "btnChangeServerConnectionPropertiesSave";
            this.btnChangeServerConnectionPropertiesSave.Size = new System.Drawing.Size(66, 26);
            this.btnChangeServerConnectionPropertiesSave.TabIndex = 3;
            this.btnChangeServerConnectionPropertiesSave.Text = "&Save";
            this.btnChangeServerConnectionPropertiesSave.UseVisualStyleBackColor = true;
            this.btnChangeServerConnectionPropertiesSave.Visible = false;
            // 
            // btnChangeServerConnectionPropertiesCancel
            // 
            this.btnChangeServerConnectionPropertiesCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnChangeServerConnectionPropertiesCancel.Location = new System.Drawing.Point(309, 3);
            this.btnChangeServerConnectionPropertiesCancel.Name = "btnChangeServerConnectionPropertiesCancel";
            this.btnChangeServerConnectionPropertiesCancel.Size = new System.Drawing.Size(66, 26);
            this.btnChangeServerConnectionPropertiesCancel.TabIndex = 4;
            this.btnChangeServerConnectionPropertiesCancel.Text = "&Cancel";
            this.btnChangeServerConnectionPropertiesCancel.UseVisualStyleBackColor = true;
            this.btnChangeServerConnectionPropertiesCancel.Visible = false;
            // 
            // btnAdvancedServerConnectionProperties
            // 
            this.btnAdvancedServerConnectionProperties.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdvancedServerConnectionProperties.Location = new System.Drawing.Point(202, 3);
            this.btnAdvancedServerConnectionProperties.Name = "btnAdvancedServerConnectionProperties";
            this.btnAdvancedServerConnectionProperties.Size = new System.Drawing.Size(101, 26);
            this.btnAdvancedServerConnectionProperties.TabIndex = 5;
            this.btnAdvancedServerConnectionProperties.Text = "&Advanced";
            this.btnAdvancedServerConnectionProperties.UseVisualStyleBackColor = true;
            this.btnAdvancedServerConnectionProperties.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblConnectionStatus, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblConnectionStatusValue, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 42);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(557, 15);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.AutoSize = true;
            this.lblConnectionStatus.Location = new System.Drawing.Point(3, 0);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(103, 13);
            this.lblConnectionStatus.TabIndex = 0;
            this.lblConnectionStatus.Text = "Connection Status : ";
            // 
            // lblConnectionStatusValue
            // 
            this.lblConnectionStatusValue.AutoSize = true;
            this.lblConnectionStatusValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConnectionStatusValue.Location = new System.Drawing.Point(112, 0);
            this.lblConnectionStatusValue.Name = "lblConnectionStatusValue";
            this.lblConnectionStatusValue.Size = new System.Drawing.Size(2, 15);
            this.lblConnectionStatusValue.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.mtxServerPortNumber, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblServerPortNumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.mtxServerIP, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblServerIP, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(557, 26);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // mtxServerPortNumber
            // 
            this.mtxServerPortNumber.Location = new System.Drawing.Point(109, 3);
            this.mtxServerPortNumber.Mask = "00000";
            this.mtxServerPortNumber.Name = "mtxServerPortNumber";
            this.mtxServerPortNumber.ReadOnly = true;
            this.mtxServerPortNumber.Size = new System.Drawing.Size(65, 20);
            this.mtxServerPortNumber.TabIndex = 3;
            // 
            // lblServerPortNumber
            // 
            this.lblServerPortNumber.AutoSize = true;
            this.lblServerPortNumber.Location = new System.Drawing.Point(3, 0);
            this.lblServerPortNumber.Name = "lblServerPortNumber";
            this.lblServerPortNumber.Size = new System.Drawing.Size(100, 13);
            this.lblServerPortNumber.TabIndex = 1;
            this.lblServerPortNumber.Text = "Server Port Number";
            // 
            // mtxServerIP
            // 
            this.mtxServerIP.Location = new System.Drawing.Point(237, 3);
            this.mtxServerIP.Mask = "000.000.000.000";
            this.mtxServerIP.Name = "mtxServerIP";
            this.mtxServerIP.ReadOnly = true;
            this.mtxServerIP.Size = new System.Drawing.Size(115, 20);
            this.mtxServerIP.TabIndex = 4;
            // 
            // lblServerIP
            // 
            this.lblServerIP.AutoSize = true;
            this.lblServerIP.Location = new System.Drawing.Point(180, 0);
            this.lblServerIP.Name = "lblServerIP";
            this.lblServerIP.Size = new System.Drawing.Size(51, 13);
            this.lblServerIP.TabIndex = 2;
            this.lblServerIP.Text = "Server IP";
            // 
            // mnuMain
            // 
            this.mnuMain.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.devicesConsoleToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(881, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "menuStrip1";
            // 
            // devicesConsoleToolStripMenuItem
            // 
            this.devicesConsoleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEmbeddedMelriNix});
            this.devicesConsoleToolStripMenuItem.Name = "devicesConsoleToolStripMenuItem";
            this.devicesConsoleToolStripMenuItem.Size = new System.Drawing.Size(150, 20);
            this.devicesConsoleToolStripMenuItem.Text = "Devices Console Embedded";
            // 
            // mnuEmbeddedMelriNix
            // 
            this.mnuEmbeddedMelriNix.Name = "mnuEmbeddedMelriNix";
            this.mnuEmbeddedMelriNix.Size = new System.Drawing.Size(205, 22);
            this.mnuEmbeddedMelriNix.Text = "CalviTro Devices &Console";
            this.mnuEmbeddedMelriNix.Click += new System.EventHandler(this.mnuEmbeddedMelriNix_Click);
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.AutoSize = true;
            this.flowLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel13.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(3, 31);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(194, 66);
            this.flowLayoutPanel13.TabIndex = 2;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 1;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 3;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel20.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.flowLayoutPanel10);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel10.Controls.Add(this.button1);
            this.flowLayoutPanel10.Controls.Add(this.button2);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel10.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 31);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(194, 66);
            this.flowLayoutPanel10.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(97, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 27);
            this.button1.TabIndex = 3;
            this.button1.Text = "Set";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(97, 36);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(94, 27);
            this.button2.TabIndex = 4;
            this.button2.Text = "Get";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 1;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel26.Controls.Add(this.radioButton1, 0, 2);
            this.tableLayoutPanel26.Controls.Add(this.radioButton2, 0, 1);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 3;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel26.TabIndex = 0;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 43);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Contactless";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(3, 23);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(69, 14);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Magnetic";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(3, 3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(75, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Bara Code";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.AutoSize = true;
            this.groupBox13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox13.Controls.Add(this.tableLayoutPanel82);
            this.groupBox13.Controls.Add(this.flowLayoutPanel62);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Location = new System.Drawing.Point(3, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(243, 75);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Setting";
            // 
            // tableLayoutPanel82
            // 
            this.tableLayoutPanel82.AutoSize = true;
            this.tableLayoutPanel82.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel82.ColumnCount = 1;
            this.tableLayoutPanel82.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel82.Controls.Add(this.checkBox5, 0, 0);
            this.tableLayoutPanel82.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel82.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel82.Name = "tableLayoutPanel82";
            this.tableLayoutPanel82.RowCount = 1;
            this.tableLayoutPanel82.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel82.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel82.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel82.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel82.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel82.Size = new System.Drawing.Size(237, 23);
            this.tableLayoutPanel82.TabIndex = 6;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
        }
    }
}
