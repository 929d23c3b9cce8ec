/*
 * Lays out the main form's device setting groups (relays, language, data center, inputs, card and
 * fingerprint readers), each with its value controls above a right-to-left row of Get and Set
 * buttons.
 */
namespace MelriNix
{
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;
    using System.Xml.XPath;
    using General.Messages;
    using General.Utilities;
    using LicenseManager;
    using LayoutDesigner;
    using PADeviceClient;

    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer,
        IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer,
        ILicenseData, DatabaseManager.IDatabaseConnection, IApplicationAccessLevel
    {
        /// <summary>
        /// Timeout boxes accept 0 to 255, and the Static ID box is held between 1024 and 65532,
        /// starting at 1024.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(266, 363);
            this.tableLayoutPanel11.TabIndex = 1;
            // 
            // grpRelay2
            // 
            this.grpRelay2.AutoSize = true;
            this.grpRelay2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRelay2.Controls.Add(this.grpRelay2Setting);
            this.grpRelay2.Controls.Add(this.grpRelay2ActiveTime);
            this.grpRelay2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRelay2.Location = new System.Drawing.Point(3, 508);
            this.grpRelay2.Name = "grpRelay2";
            this.grpRelay2.Size = new System.Drawing.Size(261, 195);
            this.grpRelay2.TabIndex = 4;
            this.grpRelay2.TabStop = false;
            this.grpRelay2.Text = "Relay 2";
            // 
            // grpRelay2Setting
            // 
            this.grpRelay2Setting.AutoSize = true;
            this.grpRelay2Setting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRelay2Setting.Controls.Add(this.tableLayoutPanel51);
            this.grpRelay2Setting.Controls.Add(this.flowLayoutPanel44);
            this.grpRelay2Setting.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRelay2Setting.Location = new System.Drawing.Point(3, 16);
            this.grpRelay2Setting.Name = "grpRelay2Setting";
            this.grpRelay2Setting.Size = new System.Drawing.Size(255, 98);
            this.grpRelay2Setting.TabIndex = 7;
            this.grpRelay2Setting.TabStop = false;
            this.grpRelay2Setting.Visible = false;
            // 
            // tableLayoutPanel51
            // 
            this.tableLayoutPanel51.AutoSize = true;
            this.tableLayoutPanel51.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel51.ColumnCount = 1;
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel51.Controls.Add(this.optRelay2StateClose, 0, 1);
            this.tableLayoutPanel51.Controls.Add(this.optRelay2StateOpen, 0, 0);
            this.tableLayoutPanel51.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel51.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel51.Name = "tableLayoutPanel51";
            this.tableLayoutPanel51.RowCount = 2;
            this.tableLayoutPanel51.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel51.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel51.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel51.Size = new System.Drawing.Size(249, 46);
            this.tableLayoutPanel51.TabIndex = 5;
            // 
            // optRelay2StateClose
            // 
            this.optRelay2StateClose.AutoSize = true;
            this.optRelay2StateClose.Location = new System.Drawing.Point(3, 26);
            this.optRelay2StateClose.Name = "optRelay2StateClose";
            this.optRelay2StateClose.Size = new System.Drawing.Size(94, 17);
            this.optRelay2StateClose.TabIndex = 1;
            this.optRelay2StateClose.TabStop = true;
            this.optRelay2StateClose.Text = "Normally Close";
            this.optRelay2StateClose.UseVisualStyleBackColor = true;
            // 
            // optRelay2StateOpen
            // 
            this.optRelay2StateOpen.AutoSize = true;
            this.optRelay2StateOpen.Location = new System.Drawing.Point(3, 3);
            this.optRelay2StateOpen.Name = "optRelay2StateOpen";
            this.optRelay2StateOpen.Size = new System.Drawing.Size(94, 17);
            this.optRelay2StateOpen.TabIndex = 2;
            this.optRelay2StateOpen.TabStop = true;
            this.optRelay2StateOpen.Text = "Normally Open";
            this.optRelay2StateOpen.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel44
            // 
            this.flowLayoutPanel44.AutoSize = true;
            this.flowLayoutPanel44.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel44.Controls.Add(this.btnSetRelay2Setting);
            this.flowLayoutPanel44.Controls.Add(this.btnGetRelay2Setting);
            this.flowLayoutPanel44.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel44.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel44.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel44.Name = "flowLayoutPanel44";
            this.flowLayoutPanel44.Size = new System.Drawing.Size(249, 33);
            this.flowLayoutPanel44.TabIndex = 4;
            // 
            // btnSetRelay2Setting
            // 
            this.btnSetRelay2Setting.Location = new System.Drawing.Point(152, 3);
            this.btnSetRelay2Setting.Name = "btnSetRelay2Setting";
            this.btnSetRelay2Setting.Size = new System.Drawing.Size(94, 27);
            this.btnSetRelay2Setting.TabIndex = 2;
            this.btnSetRelay2Setting.Text = "Set";
            this.btnSetRelay2Setting.UseVisualStyleBackColor = true;
            // 
            // btnGetRelay2Setting
            // 
            this.btnGetRelay2Setting.Location = new System.Drawing.Point(52, 3);
            this.btnGetRelay2Setting.Name = "btnGetRelay2Setting";
            this.btnGetRelay2Setting.Size = new System.Drawing.Size(94, 27);
            this.btnGetRelay2Setting.TabIndex = 3;
            this.btnGetRelay2Setting.Text = "Get";
            this.btnGetRelay2Setting.UseVisualStyleBackColor = true;
            // 
            // grpRelay2ActiveTime
            // 
            this.grpRelay2ActiveTime.AutoSize = true;
            this.grpRelay2ActiveTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRelay2ActiveTime.Controls.Add(this.flowLayoutPanel32);
            this.grpRelay2ActiveTime.Controls.Add(this.tableLayoutPanel38);
            this.grpRelay2ActiveTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpRelay2ActiveTime.Location = new System.Drawing.Point(3, 114);
            this.grpRelay2ActiveTime.Name = "grpRelay2ActiveTime";
            this.grpRelay2ActiveTime.Size = new System.Drawing.Size(255, 78);
            this.grpRelay2ActiveTime.TabIndex = 5;
            this.grpRelay2ActiveTime.TabStop = false;
            // 
            // flowLayoutPanel32
            // 
            this.flowLayoutPanel32.AutoSize = true;
            this.flowLayoutPanel32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel32.Controls.Add(this.btnSetRelay2ActiveTime);
            this.flowLayoutPanel32.Controls.Add(this.btnGetRelay2ActiveTime);
            this.flowLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel32.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel32.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel32.Name = "flowLayoutPanel32";
            this.flowLayoutPanel32.Size = new System.Drawing.Size(249, 33);
            this.flowLayoutPanel32.TabIndex = 3;
            // 
            // btnSetRelay2ActiveTime
            // 
            this.btnSetRelay2ActiveTime.Location = new System.Drawing.Point(152, 3);
            this.btnSetRelay2ActiveTime.Name = "btnSetRelay2ActiveTime";
            this.btnSetRelay2ActiveTime.Size = new System.Drawing.Size(94, 27);
            this.btnSetRelay2ActiveTime.TabIndex = 2;
            this.btnSetRelay2ActiveTime.Text = "Set";
            this.btnSetRelay2ActiveTime.UseVisualStyleBackColor = true;
            // 
            // btnGetRelay2ActiveTime
            // 
            this.btnGetRelay2ActiveTime.Location = new System.Drawing.Point(52, 3);
            this.btnGetRelay2ActiveTime.Name = "btnGetRelay2ActiveTime";
            this.btnGetRelay2ActiveTime.Size = new System.Drawing.Size(94, 27);
            this.btnGetRelay2ActiveTime.TabIndex = 3;
            this.btnGetRelay2ActiveTime.Text = "Get";
            this.btnGetRelay2ActiveTime.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel38
            // 
            this.tableLayoutPanel38.AutoSize = true;
            this.tableLayoutPanel38.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel38.ColumnCount = 3;
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel38.Controls.Add(this.nudRelay2Timeout, 1, 0);
            this.tableLayoutPanel38.Controls.Add(this.lblRelay2Second, 2, 0);
            this.tableLayoutPanel38.Controls.Add(this.lblRelay2Timeout, 0, 0);
            this.tableLayoutPanel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel38.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            this.tableLayoutPanel38.RowCount = 1;
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.Size = new System.Drawing.Size(249, 26);
            this.tableLayoutPanel38.TabIndex = 4;
            // 
            // nudRelay2Timeout
            // 
            this.nudRelay2Timeout.Location = new System.Drawing.Point(54, 3);
            this.nudRelay2Timeout.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudRelay2Timeout.Name = "nudRelay2Timeout";
            this.nudRelay2Timeout.Size = new System.Drawing.Size(58, 20);
            this.nudRelay2Timeout.TabIndex = 0;
            // 
            // lblRelay2Second
            // 
            this.lblRelay2Second.AutoSize = true;
            this.lblRelay2Second.Location = new System.Drawing.Point(118, 0);
            this.lblRelay2Second.Name = "lblRelay2Second";
            this.lblRelay2Second.Size = new System.Drawing.Size(44, 13);
            this.lblRelay2Second.TabIndex = 1;
            this.lblRelay2Second.Text = "Second";
            // 
            // lblRelay2Timeout
            // 
            this.lblRelay2Timeout.AutoSize = true;
            this.lblRelay2Timeout.Location = new System.Drawing.Point(3, 0);
            this.lblRelay2Timeout.Name = "lblRelay2Timeout";
            this.lblRelay2Timeout.Size = new System.Drawing.Size(45, 13);
            this.lblRelay2Timeout.TabIndex = 2;
            this.lblRelay2Timeout.Text = "Timeout";
            // 
            // grpLanguage
            // 
            this.grpLanguage.Controls.Add(this.flowLayoutPanel7);
            this.grpLanguage.Controls.Add(this.tableLayoutPanel9);
            this.grpLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLanguage.Location = new System.Drawing.Point(3, 3);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(261, 97);
            this.grpLanguage.TabIndex = 0;
            this.grpLanguage.TabStop = false;
            this.grpLanguage.Text = "Language";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel7.Controls.Add(this.btnSetLanguage);
            this.flowLayoutPanel7.Controls.Add(this.btnGetLanguage);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(3, 61);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel7.TabIndex = 1;
            // 
            // btnSetLanguage
            // 
            this.btnSetLanguage.Location = new System.Drawing.Point(158, 3);
            this.btnSetLanguage.Name = "btnSetLanguage";
            this.btnSetLanguage.Size = new System.Drawing.Size(94, 27);
            this.btnSetLanguage.TabIndex = 1;
            this.btnSetLanguage.Text = "Set";
            this.btnSetLanguage.UseVisualStyleBackColor = true;
            // 
            // btnGetLanguage
            // 
            this.btnGetLanguage.Location = new System.Drawing.Point(58, 3);
            this.btnGetLanguage.Name = "btnGetLanguage";
            this.btnGetLanguage.Size = new System.Drawing.Size(94, 27);
            this.btnGetLanguage.TabIndex = 2;
            this.btnGetLanguage.Text = "Get";
            this.btnGetLanguage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.optLanguageEnglish, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.optLanguagePersian, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(255, 46);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // optLanguageEnglish
            // 
            this.optLanguageEnglish.AutoSize = true;
            this.optLanguageEnglish.Location = new System.Drawing.Point(3, 3);
            this.optLanguageEnglish.Name = "optLanguageEnglish";
            this.optLanguageEnglish.Size = new System.Drawing.Size(59, 17);
            this.optLanguageEnglish.TabIndex = 0;
            this.optLanguageEnglish.TabStop = true;
            this.optLanguageEnglish.Text = "English";
            this.optLanguageEnglish.UseVisualStyleBackColor = true;
            // 
            // optLanguagePersian
            // 
            this.optLanguagePersian.AutoSize = true;
            this.optLanguagePersian.Location = new System.Drawing.Point(3, 26);
            this.optLanguagePersian.Name = "optLanguagePersian";
            this.optLanguagePersian.Size = new System.Drawing.Size(60, 17);
            this.optLanguagePersian.TabIndex = 1;
            this.optLanguagePersian.TabStop = true;
            this.optLanguagePersian.Text = "Persian";
            this.optLanguagePersian.UseVisualStyleBackColor = true;
            // 
            // grpDataCenter
            // 
            this.grpDataCenter.AutoSize = true;
            this.grpDataCenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDataCenter.Controls.Add(this.grpDataCenterSetting);
            this.grpDataCenter.Controls.Add(this.grpDataCenterStaticID);
            this.grpDataCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDataCenter.Location = new System.Drawing.Point(3, 106);
            this.grpDataCenter.Name = "grpDataCenter";
            this.grpDataCenter.Size = new System.Drawing.Size(261, 195);
            this.grpDataCenter.TabIndex = 1;
            this.grpDataCenter.TabStop = false;
            this.grpDataCenter.Text = "Data Center";
            // 
            // grpDataCenterSetting
            // 
            this.grpDataCenterSetting.Controls.Add(this.flowLayoutPanel21);
            this.grpDataCenterSetting.Controls.Add(this.tableLayoutPanel12);
            this.grpDataCenterSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDataCenterSetting.Location = new System.Drawing.Point(3, 16);
            this.grpDataCenterSetting.Name = "grpDataCenterSetting";
            this.grpDataCenterSetting.Size = new System.Drawing.Size(255, 98);
            this.grpDataCenterSetting.TabIndex = 3;
            this.grpDataCenterSetting.TabStop = false;
            // 
            // flowLayoutPanel21
            // 
            this.flowLayoutPanel21.AutoSize = true;
            this.flowLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel21.Controls.Add(this.btnSetDataCenterSetting);
            this.flowLayoutPanel21.Controls.Add(this.btnGetDataCenterSetting);
            this.flowLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel21.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel21.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel21.Name = "flowLayoutPanel21";
            this.flowLayoutPanel21.Size = new System.Drawing.Size(249, 33);
            this.flowLayoutPanel21.TabIndex = 2;
            // 
            // btnSetDataCenterSetting
            // 
            this.btnSetDataCenterSetting.Location = new System.Drawing.Point(152, 3);
            this.btnSetDataCenterSetting.Name = "btnSetDataCenterSetting";
            this.btnSetDataCenterSetting.Size = new System.Drawing.Size(94, 27);
            this.btnSetDataCenterSetting.TabIndex = 2;
            this.btnSetDataCenterSetting.Text = "Set";
            this.btnSetDataCenterSetting.UseVisualStyleBackColor = true;
            // 
            // btnGetDataCenterSetting
            // 
            this.btnGetDataCenterSetting.Location = new System.Drawing.Point(52, 3);
            this.btnGetDataCenterSetting.Name = "btnGetDataCenterSetting";
            this.btnGetDataCenterSetting.Size = new System.Drawing.Size(94, 27);
            this.btnGetDataCenterSetting.TabIndex = 3;
            this.btnGetDataCenterSetting.Text = "Get";
            this.btnGetDataCenterSetting.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.chkAutoSendCardData, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.chkMonitoring, 0, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 3;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.Size = new System.Drawing.Size(249, 46);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // chkAutoSendCardData
            // 
            this.chkAutoSendCardData.AutoSize = true;
            this.chkAutoSendCardData.Location = new System.Drawing.Point(3, 3);
            this.chkAutoSendCardData.Name = "chkAutoSendCardData";
            this.chkAutoSendCardData.Size = new System.Drawing.Size(127, 17);
            this.chkAutoSendCardData.TabIndex = 0;
            this.chkAutoSendCardData.Text = "Auto Send Card Data";
            this.chkAutoSendCardData.UseVisualStyleBackColor = true;
            // 
            // chkMonitoring
            // 
            this.chkMonitoring.AutoSize = true;
            this.chkMonitoring.Location = new System.Drawing.Point(3, 26);
            this.chkMonitoring.Name = "chkMonitoring";
            this.chkMonitoring.Size = new System.Drawing.Size(75, 17);
            this.chkMonitoring.TabIndex = 3;
            this.chkMonitoring.Text = "Monitoring";
            this.chkMonitoring.UseVisualStyleBackColor = true;
            // 
            // grpDataCenterStaticID
            // 
            this.grpDataCenterStaticID.Controls.Add(this.tableLayoutPanel29);
            this.grpDataCenterStaticID.Controls.Add(this.flowLayoutPanel6);
            this.grpDataCenterStaticID.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDataCenterStaticID.Location = new System.Drawing.Point(3, 114);
            this.grpDataCenterStaticID.Name = "grpDataCenterStaticID";
            this.grpDataCenterStaticID.Size = new System.Drawing.Size(255, 78);
            this.grpDataCenterStaticID.TabIndex = 2;
            this.grpDataCenterStaticID.TabStop = false;
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.AutoSize = true;
            this.tableLayoutPanel29.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel29.ColumnCount = 2;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel29.Controls.Add(this.lblStaticID, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.nudStaticID, 1, 0);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel29.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel29.Size = new System.Drawing.Size(249, 26);
            this.tableLayoutPanel29.TabIndex = 2;
            // 
            // lblStaticID
            // 
            this.lblStaticID.AutoSize = true;
            this.lblStaticID.Location = new System.Drawing.Point(3, 0);
            this.lblStaticID.Name = "lblStaticID";
            this.lblStaticID.Size = new System.Drawing.Size(48, 13);
            this.lblStaticID.TabIndex = 1;
            this.lblStaticID.Text = "Static ID";
            // 
            // nudStaticID
            // 
            this.nudStaticID.Location = new System.Drawing.Point(57, 3);
            this.nudStaticID.Maximum = new decimal(new int[] {
            65532,
            0,
            0,
            0});
            this.nudStaticID.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.nudStaticID.Name = "nudStaticID";
            this.nudStaticID.Size = new System.Drawing.Size(65, 20);
            this.nudStaticID.TabIndex = 2;
            this.nudStaticID.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel6.Controls.Add(this.btnSetDataCenterStaticID);
            this.flowLayoutPanel6.Controls.Add(this.btnGetDataCenterStaticID);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(249, 33);
            this.flowLayoutPanel6.TabIndex = 1;
            // 
            // btnSetDataCenterStaticID
            // 
            this.btnSetDataCenterStaticID.Location = new System.Drawing.Point(152, 3);
            this.btnSetDataCenterStaticID.Name = "btnSetDataCenterStaticID";
            this.btnSetDataCenterStaticID.Size = new System.Drawing.Size(94, 27);
            this.btnSetDataCenterStaticID.TabIndex = 2;
            this.btnSetDataCenterStaticID.Text = "Set";
            this.btnSetDataCenterStaticID.UseVisualStyleBackColor = true;
            // 
            // btnGetDataCenterStaticID
            // 
            this.btnGetDataCenterStaticID.Location = new System.Drawing.Point(52, 3);
            this.btnGetDataCenterStaticID.Name = "btnGetDataCenterStaticID";
            this.btnGetDataCenterStaticID.Size = new System.Drawing.Size(94, 27);
            this.btnGetDataCenterStaticID.TabIndex = 3;
            this.btnGetDataCenterStaticID.Text = "Get";
            this.btnGetDataCenterStaticID.UseVisualStyleBackColor = true;
            // 
            // grpRelay1
            // 
            this.grpRelay1.AutoSize = true;
            this.grpRelay1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRelay1.Controls.Add(this.grpRelay1Setting);
            this.grpRelay1.Controls.Add(this.grpRelay1ActiveTime);
            this.grpRelay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRelay1.Location = new System.Drawing.Point(3, 307);
            this.grpRelay1.Name = "grpRelay1";
            this.grpRelay1.Size = new System.Drawing.Size(261, 195);
            this.grpRelay1.TabIndex = 3;
            this.grpRelay1.TabStop = false;
            this.grpRelay1.Text = "Relay 1";
            // 
            // grpRelay1Setting
            // 
            this.grpRelay1Setting.AutoSize = true;
            this.grpRelay1Setting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRelay1Setting.Controls.Add(this.tableLayoutPanel50);
            this.grpRelay1Setting.Controls.Add(this.flowLayoutPanel43);
            this.grpRelay1Setting.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRelay1Setting.Location = new System.Drawing.Point(3, 16);
            this.grpRelay1Setting.Name = "grpRelay1Setting";
            this.grpRelay1Setting.Size = new System.Drawing.Size(255, 98);
            this.grpRelay1Setting.TabIndex = 6;
            this.grpRelay1Setting.TabStop = false;
            this.grpRelay1Setting.Visible = false;
            // 
            // tableLayoutPanel50
            // 
            this.tableLayoutPanel50.AutoSize = true;
            this.tableLayoutPanel50.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel50.ColumnCount = 1;
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel50.Controls.Add(this.optRelay1StateClose, 0, 1);
            this.tableLayoutPanel50.Controls.Add(this.optRelay1StateOpen, 0, 0);
            this.tableLayoutPanel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel50.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel50.Name = "tableLayoutPanel50";
            this.tableLayoutPanel50.RowCount = 2;
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel50.Size = new System.Drawing.Size(249, 46);
            this.tableLayoutPanel50.TabIndex = 5;
            // 
            // optRelay1StateClose
            // 
            this.optRelay1StateClose.AutoSize = true;
            this.optRelay1StateClose.Location = new System.Drawing.Point(3, 26);
            this.optRelay1StateClose.Name = "optRelay1StateClose";
            this.optRelay1StateClose.Size = new System.Drawing.Size(94, 17);
            this.optRelay1StateClose.TabIndex = 1;
            this.optRelay1StateClose.TabStop = true;
            this.optRelay1StateClose.Text = "Normally Close";
            this.optRelay1StateClose.UseVisualStyleBackColor = true;
            // 
            // optRelay1StateOpen
            // 
            this.optRelay1StateOpen.AutoSize = true;
            this.optRelay1StateOpen.Location = new System.Drawing.Point(3, 3);
            this.optRelay1StateOpen.Name = "optRelay1StateOpen";
            this.optRelay1StateOpen.Size = new System.Drawing.Size(94, 17);
            this.optRelay1StateOpen.TabIndex = 2;
            this.optRelay1StateOpen.TabStop = true;
            this.optRelay1StateOpen.Text = "Normally Open";
            this.optRelay1StateOpen.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel43
            // 
            this.flowLayoutPanel43.AutoSize = true;
            this.flowLayoutPanel43.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel43.Controls.Add(this.btnSetRelay1Setting);
            this.flowLayoutPanel43.Controls.Add(this.btnGetRelay1Setting);
            this.flowLayoutPanel43.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel43.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel43.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel43.Name = "flowLayoutPanel43";
            this.flowLayoutPanel43.Size = new System.Drawing.Size(249, 33);
            this.flowLayoutPanel43.TabIndex = 4;
            // 
            // btnSetRelay1Setting
            // 
            this.btnSetRelay1Setting.Location = new System.Drawing.Point(152, 3);
            this.btnSetRelay1Setting.Name = "btnSetRelay1Setting";
            this.btnSetRelay1Setting.Size = new System.Drawing.Size(94, 27);
            this.btnSetRelay1Setting.TabIndex = 2;
            this.btnSetRelay1Setting.Text = "Set";
            this.btnSetRelay1Setting.UseVisualStyleBackColor = true;
            // 
            // btnGetRelay1Setting
            // 
            this.btnGetRelay1Setting.Location = new System.Drawing.Point(52, 3);
            this.btnGetRelay1Setting.Name = "btnGetRelay1Setting";
            this.btnGetRelay1Setting.Size = new System.Drawing.Size(94, 27);
            this.btnGetRelay1Setting.TabIndex = 3;
            this.btnGetRelay1Setting.Text = "Get";
            this.btnGetRelay1Setting.UseVisualStyleBackColor = true;
            // 
            // grpRelay1ActiveTime
            // 
            this.grpRelay1ActiveTime.AutoSize = true;
            this.grpRelay1ActiveTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRelay1ActiveTime.Controls.Add(this.flowLayoutPanel31);
            this.grpRelay1ActiveTime.Controls.Add(this.tableLayoutPanel37);
            this.grpRelay1ActiveTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpRelay1ActiveTime.Location = new System.Drawing.Point(3, 114);
            this.grpRelay1ActiveTime.Name = "grpRelay1ActiveTime";
            this.grpRelay1ActiveTime.Size = new System.Drawing.Size(255, 78);
            this.grpRelay1ActiveTime.TabIndex = 5;
            this.grpRelay1ActiveTime.TabStop = false;
            // 
            // flowLayoutPanel31
            // 
            this.flowLayoutPanel31.AutoSize = true;
            this.flowLayoutPanel31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel31.Controls.Add(this.btnSetRelay1ActiveTime);
            this.flowLayoutPanel31.Controls.Add(this.btnGetRelay1ActiveTime);
            this.flowLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel31.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel31.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel31.Name = "flowLayoutPanel31";
            this.flowLayoutPanel31.Size = new System.Drawing.Size(249, 33);
            this.flowLayoutPanel31.TabIndex = 3;
            // 
            // btnSetRelay1ActiveTime
            // 
            this.btnSetRelay1ActiveTime.Location = new System.Drawing.Point(152, 3);
            this.btnSetRelay1ActiveTime.Name = "btnSetRelay1ActiveTime";
            this.btnSetRelay1ActiveTime.Size = new System.Drawing.Size(94, 27);
            this.btnSetRelay1ActiveTime.TabIndex = 2;
            this.btnSetRelay1ActiveTime.Text = "Set";
            this.btnSetRelay1ActiveTime.UseVisualStyleBackColor = true;
            // 
            // btnGetRelay1ActiveTime
            // 
            this.btnGetRelay1ActiveTime.Location = new System.Drawing.Point(52, 3);
            this.btnGetRelay1ActiveTime.Name = "btnGetRelay1ActiveTime";
            this.btnGetRelay1ActiveTime.Size = new System.Drawing.Size(94, 27);
            this.btnGetRelay1ActiveTime.TabIndex = 3;
            this.btnGetRelay1ActiveTime.Text = "Get";
            this.btnGetRelay1ActiveTime.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel37
            // 
            this.tableLayoutPanel37.AutoSize = true;
            this.tableLayoutPanel37.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel37.ColumnCount = 3;
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel37.Controls.Add(this.nudRelay1Timeout, 1, 0);
            this.tableLayoutPanel37.Controls.Add(this.lblRelay1Second, 2, 0);
            this.tableLayoutPanel37.Controls.Add(this.lblRelay1Timeout, 0, 0);
            this.tableLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel37.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 1;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel37.Size = new System.Drawing.Size(249, 26);
            this.tableLayoutPanel37.TabIndex = 4;
            // 
            // nudRelay1Timeout
            // 
            this.nudRelay1Timeout.Location = new System.Drawing.Point(54, 3);
            this.nudRelay1Timeout.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudRelay1Timeout.Name = "nudRelay1Timeout";
            this.nudRelay1Timeout.Size = new System.Drawing.Size(58, 20);
            this.nudRelay1Timeout.TabIndex = 0;
            // 
            // lblRelay1Second
            // 
            this.lblRelay1Second.AutoSize = true;
            this.lblRelay1Second.Location = new System.Drawing.Point(118, 0);
            this.lblRelay1Second.Name = "lblRelay1Second";
            this.lblRelay1Second.Size = new System.Drawing.Size(44, 13);
            this.lblRelay1Second.TabIndex = 1;
            this.lblRelay1Second.Text = "Second";
            // 
            // lblRelay1Timeout
            // 
            this.lblRelay1Timeout.AutoSize = true;
            this.lblRelay1Timeout.Location = new System.Drawing.Point(3, 0);
            this.lblRelay1Timeout.Name = "lblRelay1Timeout";
            this.lblRelay1Timeout.Size = new System.Drawing.Size(45, 13);
            this.lblRelay1Timeout.TabIndex = 2;
            this.lblRelay1Timeout.Text = "Timeout";
            // 
            // grpOptoCoupler1
            // 
            this.grpOptoCoupler1.AutoSize = true;
            this.grpOptoCoupler1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpOptoCoupler1.Controls.Add(this.tableLayoutPanel40);
            this.grpOptoCoupler1.Controls.Add(this.flowLayoutPanel34);
            this.grpOptoCoupler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOptoCoupler1.Location = new System.Drawing.Point(3, 709);
            this.grpOptoCoupler1.Name = "grpOptoCoupler1";
            this.grpOptoCoupler1.Size = new System.Drawing.Size(261, 78);
            this.grpOptoCoupler1.TabIndex = 6;
            this.grpOptoCoupler1.TabStop = false;
            this.grpOptoCoupler1.Text = "Input 1";
            // 
            // tableLayoutPanel40
            // 
            this.tableLayoutPanel40.AutoSize = true;
            this.tableLayoutPanel40.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel40.ColumnCount = 3;
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel40.Controls.Add(this.nudOptoCoupler1Timeout, 1, 0);
            this.tableLayoutPanel40.Controls.Add(this.lblOptoCoupler1Second, 2, 0);
            this.tableLayoutPanel40.Controls.Add(this.lblOptoCoupler1Timeout, 0, 0);
            this.tableLayoutPanel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel40.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 1;
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel40.Size = new System.Drawing.Size(255, 26);
            this.tableLayoutPanel40.TabIndex = 4;
            // 
            // nudOptoCoupler1Timeout
            // 
            this.nudOptoCoupler1Timeout.Location = new System.Drawing.Point(54, 3);
            this.nudOptoCoupler1Timeout.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudOptoCoupler1Timeout.Name = "nudOptoCoupler1Timeout";
            this.nudOptoCoupler1Timeout.Size = new System.Drawing.Size(58, 20);
            this.nudOptoCoupler1Timeout.TabIndex = 0;
            // 
            // lblOptoCoupler1Second
            // 
            this.lblOptoCoupler1Second.AutoSize = true;
            this.lblOptoCoupler1Second.Location = new System.Drawing.Point(118, 0);
            this.lblOptoCoupler1Second.Name = "lblOptoCoupler1Second";
            this.lblOptoCoupler1Second.Size = new System.Drawing.Size(44, 13);
            this.lblOptoCoupler1Second.TabIndex = 1;
            this.lblOptoCoupler1Second.Text = "Second";
            // 
            // lblOptoCoupler1Timeout
            // 
            this.lblOptoCoupler1Timeout.AutoSize = true;
            this.lblOptoCoupler1Timeout.Location = new System.Drawing.Point(3, 0);
            this.lblOptoCoupler1Timeout.Name = "lblOptoCoupler1Timeout";
            this.lblOptoCoupler1Timeout.Size = new System.Drawing.Size(45, 13);
            this.lblOptoCoupler1Timeout.TabIndex = 2;
            this.lblOptoCoupler1Timeout.Text = "Timeout";
            // 
            // flowLayoutPanel34
            // 
            this.flowLayoutPanel34.AutoSize = true;
            this.flowLayoutPanel34.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel34.Controls.Add(this.btnSetOptoCoupler1ActiveTime);
            this.flowLayoutPanel34.Controls.Add(this.btnGetOptoCoupler1ActiveTime);
            this.flowLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel34.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel34.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel34.Name = "flowLayoutPanel34";
            this.flowLayoutPanel34.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel34.TabIndex = 3;
            // 
            // btnSetOptoCoupler1ActiveTime
            // 
            this.btnSetOptoCoupler1ActiveTime.Location = new System.Drawing.Point(158, 3);
            this.btnSetOptoCoupler1ActiveTime.Name = "btnSetOptoCoupler1ActiveTime";
            this.btnSetOptoCoupler1ActiveTime.Size = new System.Drawing.Size(94, 27);
            this.btnSetOptoCoupler1ActiveTime.TabIndex = 2;
            this.btnSetOptoCoupler1ActiveTime.Text = "Set";
            this.btnSetOptoCoupler1ActiveTime.UseVisualStyleBackColor = true;
            // 
            // btnGetOptoCoupler1ActiveTime
            // 
            this.btnGetOptoCoupler1ActiveTime.Location = new System.Drawing.Point(58, 3);
            this.btnGetOptoCoupler1ActiveTime.Name = "btnGetOptoCoupler1ActiveTime";
            this.btnGetOptoCoupler1ActiveTime.Size = new System.Drawing.Size(94, 27);
            this.btnGetOptoCoupler1ActiveTime.TabIndex = 3;
            this.btnGetOptoCoupler1ActiveTime.Text = "Get";
            this.btnGetOptoCoupler1ActiveTime.UseVisualStyleBackColor = true;
            // 
            // grpOptoCoupler2
            // 
            this.grpOptoCoupler2.AutoSize = true;
            this.grpOptoCoupler2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpOptoCoupler2.Controls.Add(this.tableLayoutPanel39);
            this.grpOptoCoupler2.Controls.Add(this.flowLayoutPanel33);
            this.grpOptoCoupler2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOptoCoupler2.Location = new System.Drawing.Point(3, 793);
            this.grpOptoCoupler2.Name = "grpOptoCoupler2";
            this.grpOptoCoupler2.Size = new System.Drawing.Size(261, 78);
            this.grpOptoCoupler2.TabIndex = 7;
            this.grpOptoCoupler2.TabStop = false;
            this.grpOptoCoupler2.Text = "Input 2";
            // 
            // tableLayoutPanel39
            // 
            this.tableLayoutPanel39.AutoSize = true;
            this.tableLayoutPanel39.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel39.ColumnCount = 3;
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.Controls.Add(this.nudOptoCoupler2Timeout, 1, 0);
            this.tableLayoutPanel39.Controls.Add(this.lblOptoCoupler2Second, 2, 0);
            this.tableLayoutPanel39.Controls.Add(this.lblOptoCoupler2Timeout, 0, 0);
            this.tableLayoutPanel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel39.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 1;
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel39.Size = new System.Drawing.Size(255, 26);
            this.tableLayoutPanel39.TabIndex = 4;
            // 
            // nudOptoCoupler2Timeout
            // 
            this.nudOptoCoupler2Timeout.Location = new System.Drawing.Point(54, 3);
            this.nudOptoCoupler2Timeout.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudOptoCoupler2Timeout.Name = "nudOptoCoupler2Timeout";
            this.nudOptoCoupler2Timeout.Size = new System.Drawing.Size(58, 20);
            this.nudOptoCoupler2Timeout.TabIndex = 0;
            // 
            // lblOptoCoupler2Second
            // 
            this.lblOptoCoupler2Second.AutoSize = true;
            this.lblOptoCoupler2Second.Location = new System.Drawing.Point(118, 0);
            this.lblOptoCoupler2Second.Name = "lblOptoCoupler2Second";
            this.lblOptoCoupler2Second.Size = new System.Drawing.Size(44, 13);
            this.lblOptoCoupler2Second.TabIndex = 1;
            this.lblOptoCoupler2Second.Text = "Second";
            // 
            // lblOptoCoupler2Timeout
            // 
            this.lblOptoCoupler2Timeout.AutoSize = true;
            this.lblOptoCoupler2Timeout.Location = new System.Drawing.Point(3, 0);
            this.lblOptoCoupler2Timeout.Name = "lblOptoCoupler2Timeout";
            this.lblOptoCoupler2Timeout.Size = new System.Drawing.Size(45, 13);
            this.lblOptoCoupler2Timeout.TabIndex = 2;
            this.lblOptoCoupler2Timeout.Text = "Timeout";
            // 
            // flowLayoutPanel33
            // 
            this.flowLayoutPanel33.AutoSize = true;
            this.flowLayoutPanel33.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel33.Controls.Add(this.btnSetOptoCoupler2ActiveTime);
            this.flowLayoutPanel33.Controls.Add(this.btnGetOptoCoupler2ActiveTime);
            this.flowLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel33.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel33.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel33.Name = "flowLayoutPanel33";
            this.flowLayoutPanel33.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel33.TabIndex = 3;
            // 
            // btnSetOptoCoupler2ActiveTime
            // 
            this.btnSetOptoCoupler2ActiveTime.Location = new System.Drawing.Point(158, 3);
            this.btnSetOptoCoupler2ActiveTime.Name = "btnSetOptoCoupler2ActiveTime";
            this.btnSetOptoCoupler2ActiveTime.Size = new System.Drawing.Size(94, 27);
            this.btnSetOptoCoupler2ActiveTime.TabIndex = 2;
            this.btnSetOptoCoupler2ActiveTime.Text = "Set";
            this.btnSetOptoCoupler2ActiveTime.UseVisualStyleBackColor = true;
            // 
            // btnGetOptoCoupler2ActiveTime
            // 
            this.btnGetOptoCoupler2ActiveTime.Location = new System.Drawing.Point(58, 3);
            this.btnGetOptoCoupler2ActiveTime.Name = "btnGetOptoCoupler2ActiveTime";
            this.btnGetOptoCoupler2ActiveTime.Size = new System.Drawing.Size(94, 27);
            this.btnGetOptoCoupler2ActiveTime.TabIndex = 3;
            this.btnGetOptoCoupler2ActiveTime.Text = "Get";
            this.btnGetOptoCoupler2ActiveTime.UseVisualStyleBackColor = true;
            // 
            // buttonBarContainerControl6
            // 
            this.buttonBarContainerControl6.AutoScroll = true;
            this.buttonBarContainerControl6.Controls.Add(this.tableLayoutPanel25);
            this.buttonBarContainerControl6.Location = new System.Drawing.Point(1, 89);
            this.buttonBarContainerControl6.Name = "buttonBarContainerControl6";
            this.buttonBarContainerControl6.Size = new System.Drawing.Size(266, 363);
            this.buttonBarContainerControl6.TabIndex = 7;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.AutoScroll = true;
            this.tableLayoutPanel25.AutoSize = true;
            this.tableLayoutPanel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.Controls.Add(this.grpSmartCardReader, 0, 2);
            this.tableLayoutPanel25.Controls.Add(this.grpInternalCardReaders, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.grpFingerPrintReader, 0, 1);
            this.tableLayoutPanel25.Controls.Add(this.grpInternalReadersTimeTableProperties, 0, 3);
            this.tableLayoutPanel25.Controls.Add(this.grpInternalReadersTimeTableRanges, 0, 4);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 6;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(266, 363);
            this.tableLayoutPanel25.TabIndex = 0;
            // 
            // grpSmartCardReader
            // 
            this.grpSmartCardReader.AutoSize = true;
            this.grpSmartCardReader.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSmartCardReader.Controls.Add(this.tableLayoutPanel48);
            this.grpSmartCardReader.Controls.Add(this.flowLayoutPanel12);
            this.grpSmartCardReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSmartCardReader.Location = new System.Drawing.Point(3, 211);
            this.grpSmartCardReader.Name = "grpSmartCardReader";
            this.grpSmartCardReader.Size = new System.Drawing.Size(261, 98);
            this.grpSmartCardReader.TabIndex = 6;
            this.grpSmartCardReader.TabStop = false;
            this.grpSmartCardReader.Text = "Smart Card Reader";
            // 
            // tableLayoutPanel48
            // 
            this.tableLayoutPanel48.AutoSize = true;
            this.tableLayoutPanel48.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel48.ColumnCount = 1;
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel48.Controls.Add(this.optSmartCardReaderInactive, 0, 1);
            this.tableLayoutPanel48.Controls.Add(this.optSmartCardReaderActive, 0, 0);
            this.tableLayoutPanel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel48.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel48.Name = "tableLayoutPanel48";
            this.tableLayoutPanel48.RowCount = 2;
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel48.Size = new System.Drawing.Size(255, 46);
            this.tableLayoutPanel48.TabIndex = 3;
            // 
            // optSmartCardReaderInactive
            // 
            this.optSmartCardReaderInactive.AutoSize = true;
            this.optSmartCardReaderInactive.Location = new System.Drawing.Point(3, 26);
            this.optSmartCardReaderInactive.Name = "optSmartCardReaderInactive";
            this.optSmartCardReaderInactive.Size = new System.Drawing.Size(63, 17);
            this.optSmartCardReaderInactive.TabIndex = 1;
            this.optSmartCardReaderInactive.TabStop = true;
            this.optSmartCardReaderInactive.Text = "Inactive";
            this.optSmartCardReaderInactive.UseVisualStyleBackColor = true;
            // 
            // optSmartCardReaderActive
            // 
            this.optSmartCardReaderActive.AutoSize = true;
            this.optSmartCardReaderActive.Location = new System.Drawing.Point(3, 3);
            this.optSmartCardReaderActive.Name = "optSmartCardReaderActive";
            this.optSmartCardReaderActive.Size = new System.Drawing.Size(55, 17);
            this.optSmartCardReaderActive.TabIndex = 2;
            this.optSmartCardReaderActive.TabStop = true;
            this.optSmartCardReaderActive.Text = "Active";
            this.optSmartCardReaderActive.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.AutoSize = true;
            this.flowLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel12.Controls.Add(this.btnSmartCardReaderActivationSet);
            this.flowLayoutPanel12.Controls.Add(this.btnSmartCardReaderActivationGet);
            this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel12.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel12.TabIndex = 0;
            // 
            // btnSmartCardReaderActivationSet
            // 
            this.btnSmartCardReaderActivationSet.Location = new System.Drawing.Point(158, 3);
            this.btnSmartCardReaderActivationSet.Name = "btnSmartCardReaderActivationSet";
            this.btnSmartCardReaderActivationSet.Size = new System.Drawing.Size(94, 27);
            this.btnSmartCardReaderActivationSet.TabIndex = 3;
            this.btnSmartCardReaderActivationSet.Text = "Set";
            this.btnSmartCardReaderActivationSet.UseVisualStyleBackColor = true;
            // 
            // btnSmartCardReaderActivationGet
            // 
            this.btnSmartCardReaderActivationGet.Location = new System.Drawing.Point(58, 3);
            this.btnSmartCardReaderActivationGet.Name = "btnSmartCardReaderActivationGet";
            this.btnSmartCardReaderActivationGet.Size = new System.Drawing.Size(94, 27);
            this.btnSmartCardReaderActivationGet.TabIndex = 4;
            this.btnSmartCardReaderActivationGet.Text = "Get";
            this.btnSmartCardReaderActivationGet.UseVisualStyleBackColor = true;
            // 
            // grpInternalCardReaders
            // 
            this.grpInternalCardReaders.AutoSize = true;
            this.grpInternalCardReaders.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpInternalCardReaders.Controls.Add(this.tableLayoutPanel46);
            this.grpInternalCardReaders.Controls.Add(this.flowLayoutPanel9);
            this.grpInternalCardReaders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpInternalCardReaders.Location = new System.Drawing.Point(3, 3);
            this.grpInternalCardReaders.Name = "grpInternalCardReaders";
            this.grpInternalCardReaders.Size = new System.Drawing.Size(261, 98);
            this.grpInternalCardReaders.TabIndex = 3;
            this.grpInternalCardReaders.TabStop = false;
            this.grpInternalCardReaders.Text = "Internal Card Readers";
            // 
            // tableLayoutPanel46
            // 
            this.tableLayoutPanel46.AutoSize = true;
            this.tableLayoutPanel46.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel46.ColumnCount = 1;
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel46.Controls.Add(this.optInternalCardReadersInactive, 0, 1);
            this.tableLayoutPanel46.Controls.Add(this.optInternalCardReadersActive, 0, 0);
            this.tableLayoutPanel46.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel46.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel46.Name = "tableLayoutPanel46";
            this.tableLayoutPanel46.RowCount = 2;
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel46.Size = new System.Drawing.Size(255, 46);
            this.tableLayoutPanel46.TabIndex = 2;
            // 
            // optInternalCardReadersInactive
            // 
            this.optInternalCardReadersInactive.AutoSize = true;
            this.optInternalCardReadersInactive.Location = new System.Drawing.Point(3, 26);
            this.optInternalCardReadersInactive.Name = "optInternalCardReadersInactive";
            this.optInternalCardReadersInactive.Size = new System.Drawing.Size(63, 17);
            this.optInternalCardReadersInactive.TabIndex = 1;
            this.optInternalCardReadersInactive.TabStop = true;
            this.optInternalCardReadersInactive.Text = "Inactive";
            this.optInternalCardReadersInactive.UseVisualStyleBackColor = true;
            // 
            // optInternalCardReadersActive
            // 
            this.optInternalCardReadersActive.AutoSize = true;
            this.optInternalCardReadersActive.Location = new System.Drawing.Point(3, 3);
            this.optInternalCardReadersActive.Name = "optInternalCardReadersActive";
            this.optInternalCardReadersActive.Size = new System.Drawing.Size(55, 17);
            this.optInternalCardReadersActive.TabIndex = 2;
            this.optInternalCardReadersActive.TabStop = true;
            this.optInternalCardReadersActive.Text = "Active";
            this.optInternalCardReadersActive.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel9.Controls.Add(this.btnInternalCardReaderActivationSet);
            this.flowLayoutPanel9.Controls.Add(this.btnInternalCardReaderActivationGet);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel9.TabIndex = 0;
            // 
            // btnInternalCardReaderActivationSet
            // 
            this.btnInternalCardReaderActivationSet.Location = new System.Drawing.Point(158, 3);
            this.btnInternalCardReaderActivationSet.Name = "btnInternalCardReaderActivationSet";
            this.btnInternalCardReaderActivationSet.Size = new System.Drawing.Size(94, 27);
            this.btnInternalCardReaderActivationSet.TabIndex = 3;
            this.btnInternalCardReaderActivationSet.Text = "Set";
            this.btnInternalCardReaderActivationSet.UseVisualStyleBackColor = true;
            // 
            // btnInternalCardReaderActivationGet
            // 
            this.btnInternalCardReaderActivationGet.Location = new System.Drawing.Point(58, 3);
            this.btnInternalCardReaderActivationGet.Name = "btnInternalCardReaderActivationGet";
            this.btnInternalCardReaderActivationGet.Size = new System.Drawing.Size(94, 27);
            this.btnInternalCardReaderActivationGet.TabIndex = 4;
            this.btnInternalCardReaderActivationGet.Text = "Get";
            this.btnInternalCardReaderActivationGet.UseVisualStyleBackColor = true;
            // 
            // grpFingerPrintReader
            // 
            this.grpFingerPrintReader.AutoSize = true;
            this.grpFingerPrintReader.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFingerPrintReader.Controls.Add(this.tableLayoutPanel47);
            this.grpFingerPrintReader.Controls.Add(this.flowLayoutPanel11);
            this.grpFingerPrintReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFingerPrintReader.Location = new System.Drawing.Point(3, 107);
            this.grpFingerPrintReader.Name = "grpFingerPrintReader";
            this.grpFingerPrintReader.Size = new System.Drawing.Size(261, 98);
            this.grpFingerPrintReader.TabIndex = 5;
            this.grpFingerPrintReader.TabStop = false;
            this.grpFingerPrintReader.Text = "Finger Print Reader";
            // 
            // tableLayoutPanel47
            // 
            this.tableLayoutPanel47.AutoSize = true;
            this.tableLayoutPanel47.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel47.ColumnCount = 1;
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel47.Controls.Add(this.optFingerPrintReaderInactive, 0, 1);
            this.tableLayoutPanel47.Controls.Add(this.optFingerPrintReaderActive, 0, 0);
            this.tableLayoutPanel47.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel47.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            this.tableLayoutPanel47.RowCount = 2;
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel47.Size = new System.Drawing.Size(255, 46);
            this.tableLayoutPanel47.TabIndex = 3;
            // 
            // optFingerPrintReaderInactive
            // 
            this.optFingerPrintReaderInactive.AutoSize = true;
            this.optFingerPrintReaderInactive.Location = new System.Drawing.Point(3, 26);
            this.optFingerPrintReaderInactive.Name = "optFingerPrintReaderInactive";
            this.optFingerPrintReaderInactive.Size = new System.Drawing.Size(63, 17);
            this.optFingerPrintReaderInactive.TabIndex = 1;
            this.optFingerPrintReaderInactive.TabStop = true;
            this.optFingerPrintReaderInactive.Text = "Inactive";
            this.optFingerPrintReaderInactive.UseVisualStyleBackColor = true;
            // 
            // optFingerPrintReaderActive
            // 
            this.optFingerPrintReaderActive.AutoSize = true;
            this.optFingerPrintReaderActive.Location = new System.Drawing.Point(3, 3);
            this.optFingerPrintReaderActive.Name = "optFingerPrintReaderActive";
            this.optFingerPrintReaderActive.Size = new System.Drawing.Size(55, 17);
            this.optFingerPrintReaderActive.TabIndex = 2;
            this.optFingerPrintReaderActive.TabStop = true;
            this.optFingerPrintReaderActive.Text = "Active";
            this.optFingerPrintReaderActive.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel11.Controls.Add(this.btnFingerPrintReaderActivationSet);
            this.flowLayoutPanel11.Controls.Add(this.btnFingerPrintReaderActivationGet);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel11.TabIndex = 0;
            // 
            // btnFingerPrintReaderActivationSet
            // 
            this.btnFingerPrintReaderActivationSet.Location = new System.Drawing.Point(158, 3);
            this.btnFingerPrintReaderActivationSet.Name = "btnFingerPrintReaderActivationSet";
            this.btnFingerPrintReaderActivationSet.Size = new System.Drawing.Size(94, 27);
            this.btnFingerPrintReaderActivationSet.TabIndex = 3;
            this.btnFingerPrintReaderActivationSet.Text = "Set";
            this.btnFingerPrintReaderActivationSet.UseVisualStyleBackColor = true;
            // 
            // btnFingerPrintReaderActivationGet
            // 
            this.btnFingerPrintReaderActivationGet.Location = new System.Drawing.Point(58, 3);
            this.btnFingerPrintReaderActivationGet.Name = "btnFingerPrintReaderActivationGet";
            this.btnFingerPrintReaderActivationGet.Size = new System.Drawing.Size(94, 27);
            this.btnFingerPrintReaderActivationGet.TabIndex = 4;
            this.btnFingerPrintReaderActivationGet.Text = "Get";
            this.btnFingerPrintReaderActivationGet.UseVisualStyleBackColor = true;
            // 
            // grpInternalReadersTimeTableProperties
            // 
            this.grpInternalReadersTimeTableProperties.AutoSize = true;
            this.grpInternalReadersTimeTableProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpInternalReadersTimeTableProperties.Controls.Add(this.flowLayoutPanel39);
            this.grpInternalReadersTimeTableProperties.Controls.Add(this.tableLayoutPanel44);
            this.grpInternalReadersTimeTableProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpInternalReadersTimeTableProperties.Location = new System.Drawing.Point(3, 315);
            this.grpInternalReadersTimeTableProperties.Name = "grpInternalReadersTimeTableProperties";
            this.grpInternalReadersTimeTableProperties.Size = new System.Drawing.Size(261, 98);
            this.grpInternalReadersTimeTableProperties.TabIndex = 8;
            this.grpInternalReadersTimeTableProperties.TabStop = false;
            this.grpInternalReadersTimeTableProperties.Text = "Time Table Property";
            // 
            // flowLayoutPanel39
            // 
            this.flowLayoutPanel39.AutoSize = true;
            this.flowLayoutPanel39.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel39.Controls.Add(this.btnInternalReadersTimeTablePropertiesSet);
            this.flowLayoutPanel39.Controls.Add(this.btnInternalReadersTimeTablePropertiesGet);
            this.flowLayoutPanel39.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel39.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel39.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel39.Name = "flowLayoutPanel39";
            this.flowLayoutPanel39.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel39.TabIndex = 2;
            // 
            // btnInternalReadersTimeTablePropertiesSet
            // 
            this.btnInternalReadersTimeTablePropertiesSet.Location = new System.Drawing.Point(158, 3);
            this.btnInternalReadersTimeTablePropertiesSet.Name = "btnInternalReadersTimeTablePropertiesSet";
            this.btnInternalReadersTimeTablePropertiesSet.Size = new System.Drawing.Size(94, 27);
            this.btnInternalReadersTimeTablePropertiesSet.TabIndex = 2;
            this.btnInternalReadersTimeTablePropertiesSet.Text = "Set";
            this.btnInternalReadersTimeTablePropertiesSet.UseVisualStyleBackColor = true;
            // 
            // btnInternalReadersTimeTablePropertiesGet
            // 
            this.btnInternalReadersTimeTablePropertiesGet.Location = new System.Drawing.Point(58, 3);
            this.btnInternalReadersTimeTablePropertiesGet.Name = "btnInternalReadersTimeTablePropertiesGet";
            this.btnInternalReadersTimeTablePropertiesGet.Size = new System.Drawing.Size(94, 27);
            this.btnInternalReadersTimeTablePropertiesGet.TabIndex = 3;
            this.btnInternalReadersTimeTablePropertiesGet.Text = "Get";
            this.btnInternalReadersTimeTablePropertiesGet.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel44
            // 
            this.tableLayoutPanel44.AutoSize = true;
            this.tableLayoutPanel44.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel44.ColumnCount = 2;
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel44.Controls.Add(this.chkInternalReadersTimeTableActivate, 0, 0);
            this.tableLayoutPanel44.Controls.Add(this.chkInternalReadersTimeTableCheckWeekday, 0, 1);
            this.tableLayoutPanel44.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel44.Location = new System.Drawing.Point(3, 16);
        }
    }
}
