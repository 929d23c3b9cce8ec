/*
 * Builds the remaining settings panels of the main form. Each group box holds radio buttons or a
 * check box in a table, plus Set and Get buttons docked at the bottom. The code then sets
 * form-wide properties and hooks Load and FormClosing, and under Mono clears AutoSize on group and
 * up-down boxes before the suspended layouts resume.
 */
using System;
using System.Drawing;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using DotNetInstaller;
using Janus.Windows.UI.Dock;
using PARSACommunication;
using Automation;
using Automation.Files.Xml;
using CalviTroDevices;
using CalviTroDevices.Types.Standard;
using LayoutDesigner;

using ErrorDatabaseManager;
using CardDataAccess;
using DeviceDataAccess;
using LicenseManager;
using DBAccess;
using PADevice;
using PADCVerificationDisplay;

namespace MelriNix
{
    public partial class frmMain
        : System.Windows.Forms.Form,
        IFormLayoutContainer,
        IApplicationClass,
        IMainNavigatorTabContainer,
        IMainWorkspaceTabContainer,
        IMainMenuContainer,
        IMainToolBarContainer,
        IMainStatusBarContainer,
        ILicenseData, DatabaseManager.IDatabaseConnection, IApplicationAccessLevel
    {
        /// <summary>
        /// The flow panels run right to left, so Set, added first, sits rightmost: at x 140 its
        /// 94-pixel width ends at 234 in a 237-wide panel, and Get follows at 40.
        /// </summary>
        private void InitializeComponentPart12()
        {
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(3, 3);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(65, 17);
            this.checkBox5.TabIndex = 3;
            this.checkBox5.Text = "Activate";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel62
            // 
            this.flowLayoutPanel62.AutoSize = true;
            this.flowLayoutPanel62.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel62.Controls.Add(this.button25);
            this.flowLayoutPanel62.Controls.Add(this.button26);
            this.flowLayoutPanel62.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel62.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel62.Location = new System.Drawing.Point(3, 39);
            this.flowLayoutPanel62.Name = "flowLayoutPanel62";
            this.flowLayoutPanel62.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel62.TabIndex = 5;
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(140, 3);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(94, 27);
            this.button25.TabIndex = 2;
            this.button25.Text = "Set";
            this.button25.UseVisualStyleBackColor = true;
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(40, 3);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(94, 27);
            this.button26.TabIndex = 3;
            this.button26.Text = "Get";
            this.button26.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.AutoSize = true;
            this.groupBox14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox14.Controls.Add(this.tableLayoutPanel83);
            this.groupBox14.Controls.Add(this.flowLayoutPanel63);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Location = new System.Drawing.Point(3, 465);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(243, 98);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Foreground Color";
            // 
            // tableLayoutPanel83
            // 
            this.tableLayoutPanel83.AutoSize = true;
            this.tableLayoutPanel83.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel83.ColumnCount = 2;
            this.tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel83.Controls.Add(this.radioButton21, 0, 0);
            this.tableLayoutPanel83.Controls.Add(this.radioButton23, 1, 0);
            this.tableLayoutPanel83.Controls.Add(this.radioButton29, 0, 1);
            this.tableLayoutPanel83.Controls.Add(this.radioButton30, 1, 1);
            this.tableLayoutPanel83.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel83.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel83.Name = "tableLayoutPanel83";
            this.tableLayoutPanel83.RowCount = 2;
            this.tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel83.Size = new System.Drawing.Size(237, 46);
            this.tableLayoutPanel83.TabIndex = 6;
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(3, 3);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(52, 17);
            this.radioButton21.TabIndex = 2;
            this.radioButton21.TabStop = true;
            this.radioButton21.Text = "Blank";
            this.radioButton21.UseVisualStyleBackColor = true;
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(63, 3);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(45, 17);
            this.radioButton23.TabIndex = 8;
            this.radioButton23.TabStop = true;
            this.radioButton23.Text = "Red";
            this.radioButton23.UseVisualStyleBackColor = true;
            // 
            // radioButton29
            // 
            this.radioButton29.AutoSize = true;
            this.radioButton29.Location = new System.Drawing.Point(3, 26);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(54, 17);
            this.radioButton29.TabIndex = 1;
            this.radioButton29.TabStop = true;
            this.radioButton29.Text = "Green";
            this.radioButton29.UseVisualStyleBackColor = true;
            // 
            // radioButton30
            // 
            this.radioButton30.AutoSize = true;
            this.radioButton30.Location = new System.Drawing.Point(63, 26);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(56, 17);
            this.radioButton30.TabIndex = 7;
            this.radioButton30.TabStop = true;
            this.radioButton30.Text = "Yellow";
            this.radioButton30.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel63
            // 
            this.flowLayoutPanel63.AutoSize = true;
            this.flowLayoutPanel63.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel63.Controls.Add(this.button27);
            this.flowLayoutPanel63.Controls.Add(this.button28);
            this.flowLayoutPanel63.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel63.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel63.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel63.Name = "flowLayoutPanel63";
            this.flowLayoutPanel63.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel63.TabIndex = 5;
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(140, 3);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(94, 27);
            this.button27.TabIndex = 2;
            this.button27.Text = "Set";
            this.button27.UseVisualStyleBackColor = true;
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(40, 3);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(94, 27);
            this.button28.TabIndex = 3;
            this.button28.Text = "Get";
            this.button28.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.AutoSize = true;
            this.groupBox15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox15.Controls.Add(this.tableLayoutPanel84);
            this.groupBox15.Controls.Add(this.flowLayoutPanel64);
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox15.Location = new System.Drawing.Point(3, 361);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(243, 98);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Background Color";
            // 
            // tableLayoutPanel84
            // 
            this.tableLayoutPanel84.AutoSize = true;
            this.tableLayoutPanel84.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel84.ColumnCount = 2;
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel84.Controls.Add(this.radioButton31, 0, 0);
            this.tableLayoutPanel84.Controls.Add(this.radioButton32, 1, 0);
            this.tableLayoutPanel84.Controls.Add(this.radioButton33, 0, 1);
            this.tableLayoutPanel84.Controls.Add(this.radioButton34, 1, 1);
            this.tableLayoutPanel84.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel84.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel84.Name = "tableLayoutPanel84";
            this.tableLayoutPanel84.RowCount = 2;
            this.tableLayoutPanel84.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel84.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel84.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel84.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel84.Size = new System.Drawing.Size(237, 46);
            this.tableLayoutPanel84.TabIndex = 6;
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.Location = new System.Drawing.Point(3, 3);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(52, 17);
            this.radioButton31.TabIndex = 2;
            this.radioButton31.TabStop = true;
            this.radioButton31.Text = "Blank";
            this.radioButton31.UseVisualStyleBackColor = true;
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.Location = new System.Drawing.Point(63, 3);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(45, 17);
            this.radioButton32.TabIndex = 8;
            this.radioButton32.TabStop = true;
            this.radioButton32.Text = "Red";
            this.radioButton32.UseVisualStyleBackColor = true;
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(3, 26);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(54, 17);
            this.radioButton33.TabIndex = 1;
            this.radioButton33.TabStop = true;
            this.radioButton33.Text = "Green";
            this.radioButton33.UseVisualStyleBackColor = true;
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.Location = new System.Drawing.Point(63, 26);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(56, 17);
            this.radioButton34.TabIndex = 7;
            this.radioButton34.TabStop = true;
            this.radioButton34.Text = "Yellow";
            this.radioButton34.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel64
            // 
            this.flowLayoutPanel64.AutoSize = true;
            this.flowLayoutPanel64.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel64.Controls.Add(this.button29);
            this.flowLayoutPanel64.Controls.Add(this.button30);
            this.flowLayoutPanel64.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel64.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel64.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel64.Name = "flowLayoutPanel64";
            this.flowLayoutPanel64.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel64.TabIndex = 5;
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(140, 3);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(94, 27);
            this.button29.TabIndex = 2;
            this.button29.Text = "Set";
            this.button29.UseVisualStyleBackColor = true;
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(40, 3);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(94, 27);
            this.button30.TabIndex = 3;
            this.button30.Text = "Get";
            this.button30.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.AutoSize = true;
            this.groupBox16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox16.Controls.Add(this.tableLayoutPanel85);
            this.groupBox16.Controls.Add(this.flowLayoutPanel65);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox16.Location = new System.Drawing.Point(3, 84);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(243, 98);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Time Format";
            // 
            // tableLayoutPanel85
            // 
            this.tableLayoutPanel85.AutoSize = true;
            this.tableLayoutPanel85.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel85.ColumnCount = 1;
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel85.Controls.Add(this.radioButton35, 0, 0);
            this.tableLayoutPanel85.Controls.Add(this.radioButton36, 0, 1);
            this.tableLayoutPanel85.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel85.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel85.Name = "tableLayoutPanel85";
            this.tableLayoutPanel85.RowCount = 2;
            this.tableLayoutPanel85.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel85.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel85.Size = new System.Drawing.Size(237, 46);
            this.tableLayoutPanel85.TabIndex = 6;
            // 
            // radioButton35
            // 
            this.radioButton35.AutoSize = true;
            this.radioButton35.Location = new System.Drawing.Point(3, 3);
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Size = new System.Drawing.Size(75, 17);
            this.radioButton35.TabIndex = 2;
            this.radioButton35.TabStop = true;
            this.radioButton35.Text = "Long Time";
            this.radioButton35.UseVisualStyleBackColor = true;
            // 
            // radioButton36
            // 
            this.radioButton36.AutoSize = true;
            this.radioButton36.Location = new System.Drawing.Point(3, 26);
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.Size = new System.Drawing.Size(76, 17);
            this.radioButton36.TabIndex = 1;
            this.radioButton36.TabStop = true;
            this.radioButton36.Text = "Short Time";
            this.radioButton36.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel65
            // 
            this.flowLayoutPanel65.AutoSize = true;
            this.flowLayoutPanel65.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel65.Controls.Add(this.button31);
            this.flowLayoutPanel65.Controls.Add(this.button32);
            this.flowLayoutPanel65.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel65.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel65.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel65.Name = "flowLayoutPanel65";
            this.flowLayoutPanel65.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel65.TabIndex = 5;
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(140, 3);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(94, 27);
            this.button31.TabIndex = 2;
            this.button31.Text = "Set";
            this.button31.UseVisualStyleBackColor = true;
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(40, 3);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(94, 27);
            this.button32.TabIndex = 3;
            this.button32.Text = "Get";
            this.button32.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.AutoSize = true;
            this.groupBox17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox17.Controls.Add(this.tableLayoutPanel86);
            this.groupBox17.Controls.Add(this.flowLayoutPanel66);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Location = new System.Drawing.Point(3, 188);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(243, 167);
            this.groupBox17.TabIndex = 5;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Direction";
            // 
            // tableLayoutPanel86
            // 
            this.tableLayoutPanel86.AutoSize = true;
            this.tableLayoutPanel86.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel86.ColumnCount = 1;
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel86.Controls.Add(this.radioButton37, 0, 4);
            this.tableLayoutPanel86.Controls.Add(this.radioButton38, 0, 0);
            this.tableLayoutPanel86.Controls.Add(this.radioButton39, 0, 1);
            this.tableLayoutPanel86.Controls.Add(this.radioButton40, 0, 2);
            this.tableLayoutPanel86.Controls.Add(this.radioButton41, 0, 3);
            this.tableLayoutPanel86.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel86.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel86.Name = "tableLayoutPanel86";
            this.tableLayoutPanel86.RowCount = 5;
            this.tableLayoutPanel86.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel86.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel86.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel86.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel86.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel86.Size = new System.Drawing.Size(237, 115);
            this.tableLayoutPanel86.TabIndex = 6;
            // 
            // radioButton37
            // 
            this.radioButton37.AutoSize = true;
            this.radioButton37.Location = new System.Drawing.Point(3, 95);
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.Size = new System.Drawing.Size(75, 17);
            this.radioButton37.TabIndex = 9;
            this.radioButton37.TabStop = true;
            this.radioButton37.Text = "Bottom Up";
            this.radioButton37.UseVisualStyleBackColor = true;
            // 
            // radioButton38
            // 
            this.radioButton38.AutoSize = true;
            this.radioButton38.Location = new System.Drawing.Point(3, 3);
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.Size = new System.Drawing.Size(72, 17);
            this.radioButton38.TabIndex = 2;
            this.radioButton38.TabStop = true;
            this.radioButton38.Text = "Horizontal";
            this.radioButton38.UseVisualStyleBackColor = true;
            // 
            // radioButton39
            // 
            this.radioButton39.AutoSize = true;
            this.radioButton39.Location = new System.Drawing.Point(3, 26);
            this.radioButton39.Name = "radioButton39";
            this.radioButton39.Size = new System.Drawing.Size(83, 17);
            this.radioButton39.TabIndex = 1;
            this.radioButton39.TabStop = true;
            this.radioButton39.Text = "Left to Right";
            this.radioButton39.UseVisualStyleBackColor = true;
            // 
            // radioButton40
            // 
            this.radioButton40.AutoSize = true;
            this.radioButton40.Location = new System.Drawing.Point(3, 49);
            this.radioButton40.Name = "radioButton40";
            this.radioButton40.Size = new System.Drawing.Size(83, 17);
            this.radioButton40.TabIndex = 8;
            this.radioButton40.TabStop = true;
            this.radioButton40.Text = "Right to Left";
            this.radioButton40.UseVisualStyleBackColor = true;
            // 
            // radioButton41
            // 
            this.radioButton41.AutoSize = true;
            this.radioButton41.Location = new System.Drawing.Point(3, 72);
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.Size = new System.Drawing.Size(75, 17);
            this.radioButton41.TabIndex = 7;
            this.radioButton41.TabStop = true;
            this.radioButton41.Text = "Top Down";
            this.radioButton41.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel66
            // 
            this.flowLayoutPanel66.AutoSize = true;
            this.flowLayoutPanel66.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel66.Controls.Add(this.button33);
            this.flowLayoutPanel66.Controls.Add(this.button34);
            this.flowLayoutPanel66.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel66.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel66.Location = new System.Drawing.Point(3, 131);
            this.flowLayoutPanel66.Name = "flowLayoutPanel66";
            this.flowLayoutPanel66.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel66.TabIndex = 5;
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(140, 3);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(94, 27);
            this.button33.TabIndex = 2;
            this.button33.Text = "Set";
            this.button33.UseVisualStyleBackColor = true;
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(40, 3);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(94, 27);
            this.button34.TabIndex = 3;
            this.button34.Text = "Get";
            this.button34.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.AutoSize = true;
            this.groupBox18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox18.Controls.Add(this.tableLayoutPanel87);
            this.groupBox18.Controls.Add(this.flowLayoutPanel67);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox18.Location = new System.Drawing.Point(3, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(6, 75);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Setting";
            // 
            // tableLayoutPanel87
            // 
            this.tableLayoutPanel87.AutoSize = true;
            this.tableLayoutPanel87.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel87.ColumnCount = 1;
            this.tableLayoutPanel87.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel87.Controls.Add(this.checkBox6, 0, 0);
            this.tableLayoutPanel87.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel87.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel87.Name = "tableLayoutPanel87";
            this.tableLayoutPanel87.RowCount = 1;
            this.tableLayoutPanel87.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel87.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel87.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel87.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel87.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel87.Size = new System.Drawing.Size(0, 23);
            this.tableLayoutPanel87.TabIndex = 6;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(3, 3);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(65, 17);
            this.checkBox6.TabIndex = 3;
            this.checkBox6.Text = "Activate";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel67
            // 
            this.flowLayoutPanel67.AutoSize = true;
            this.flowLayoutPanel67.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel67.Controls.Add(this.button35);
            this.flowLayoutPanel67.Controls.Add(this.button36);
            this.flowLayoutPanel67.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel67.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel67.Location = new System.Drawing.Point(3, 39);
            this.flowLayoutPanel67.Name = "flowLayoutPanel67";
            this.flowLayoutPanel67.Size = new System.Drawing.Size(0, 33);
            this.flowLayoutPanel67.TabIndex = 5;
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(-97, 3);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(94, 27);
            this.button35.TabIndex = 2;
            this.button35.Text = "Set";
            this.button35.UseVisualStyleBackColor = true;
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(-97, 36);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(94, 27);
            this.button36.TabIndex = 3;
            this.button36.Text = "Get";
            this.button36.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.AutoSize = true;
            this.groupBox19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox19.Controls.Add(this.tableLayoutPanel88);
            this.groupBox19.Controls.Add(this.flowLayoutPanel68);
            this.groupBox19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox19.Location = new System.Drawing.Point(3, 465);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(6, 98);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Foreground Color";
            // 
            // tableLayoutPanel88
            // 
            this.tableLayoutPanel88.AutoSize = true;
            this.tableLayoutPanel88.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel88.ColumnCount = 2;
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel88.Controls.Add(this.radioButton42, 0, 0);
            this.tableLayoutPanel88.Controls.Add(this.radioButton43, 1, 0);
            this.tableLayoutPanel88.Controls.Add(this.radioButton44, 0, 1);
            this.tableLayoutPanel88.Controls.Add(this.radioButton45, 1, 1);
            this.tableLayoutPanel88.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel88.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel88.Name = "tableLayoutPanel88";
            this.tableLayoutPanel88.RowCount = 2;
            this.tableLayoutPanel88.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel88.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel88.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel88.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel88.Size = new System.Drawing.Size(0, 46);
            this.tableLayoutPanel88.TabIndex = 6;
            // 
            // radioButton42
            // 
            this.radioButton42.AutoSize = true;
            this.radioButton42.Location = new System.Drawing.Point(3, 3);
            this.radioButton42.Name = "radioButton42";
            this.radioButton42.Size = new System.Drawing.Size(52, 17);
            this.radioButton42.TabIndex = 2;
            this.radioButton42.TabStop = true;
            this.radioButton42.Text = "Blank";
            this.radioButton42.UseVisualStyleBackColor = true;
            // 
            // radioButton43
            // 
            this.radioButton43.AutoSize = true;
            this.radioButton43.Location = new System.Drawing.Point(63, 3);
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.Size = new System.Drawing.Size(45, 17);
            this.radioButton43.TabIndex = 8;
            this.radioButton43.TabStop = true;
            this.radioButton43.Text = "Red";
            this.radioButton43.UseVisualStyleBackColor = true;
            // 
            // radioButton44
            // 
            this.radioButton44.AutoSize = true;
            this.radioButton44.Location = new System.Drawing.Point(3, 26);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Size = new System.Drawing.Size(54, 17);
            this.radioButton44.TabIndex = 1;
            this.radioButton44.TabStop = true;
            this.radioButton44.Text = "Green";
            this.radioButton44.UseVisualStyleBackColor = true;
            // 
            // radioButton45
            // 
            this.radioButton45.AutoSize = true;
            this.radioButton45.Location = new System.Drawing.Point(63, 26);
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.Size = new System.Drawing.Size(56, 17);
            this.radioButton45.TabIndex = 7;
            this.radioButton45.TabStop = true;
            this.radioButton45.Text = "Yellow";
            this.radioButton45.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel68
            // 
            this.flowLayoutPanel68.AutoSize = true;
            this.flowLayoutPanel68.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel68.Controls.Add(this.button37);
            this.flowLayoutPanel68.Controls.Add(this.button38);
            this.flowLayoutPanel68.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel68.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel68.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel68.Name = "flowLayoutPanel68";
            this.flowLayoutPanel68.Size = new System.Drawing.Size(0, 33);
            this.flowLayoutPanel68.TabIndex = 5;
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(-97, 3);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(94, 27);
            this.button37.TabIndex = 2;
            this.button37.Text = "Set";
            this.button37.UseVisualStyleBackColor = true;
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(-97, 36);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(94, 27);
            this.button38.TabIndex = 3;
            this.button38.Text = "Get";
            this.button38.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.AutoSize = true;
            this.groupBox20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox20.Controls.Add(this.tableLayoutPanel89);
            this.groupBox20.Controls.Add(this.flowLayoutPanel69);
            this.groupBox20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox20.Location = new System.Drawing.Point(3, 361);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(6, 98);
            this.groupBox20.TabIndex = 2;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Background Color";
            // 
            // tableLayoutPanel89
            // 
            this.tableLayoutPanel89.AutoSize = true;
            this.tableLayoutPanel89.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel89.ColumnCount = 2;
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel89.Controls.Add(this.radioButton46, 0, 0);
            this.tableLayoutPanel89.Controls.Add(this.radioButton47, 1, 0);
            this.tableLayoutPanel89.Controls.Add(this.radioButton48, 0, 1);
            this.tableLayoutPanel89.Controls.Add(this.radioButton49, 1, 1);
            this.tableLayoutPanel89.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel89.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel89.Name = "tableLayoutPanel89";
            this.tableLayoutPanel89.RowCount = 2;
            this.tableLayoutPanel89.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel89.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel89.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel89.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel89.Size = new System.Drawing.Size(0, 46);
            this.tableLayoutPanel89.TabIndex = 6;
            // 
            // radioButton46
            // 
            this.radioButton46.AutoSize = true;
            this.radioButton46.Location = new System.Drawing.Point(3, 3);
            this.radioButton46.Name = "radioButton46";
            this.radioButton46.Size = new System.Drawing.Size(52, 17);
            this.radioButton46.TabIndex = 2;
            this.radioButton46.TabStop = true;
            this.radioButton46.Text = "Blank";
            this.radioButton46.UseVisualStyleBackColor = true;
            // 
            // radioButton47
            // 
            this.radioButton47.AutoSize = true;
            this.radioButton47.Location = new System.Drawing.Point(63, 3);
            this.radioButton47.Name = "radioButton47";
            this.radioButton47.Size = new System.Drawing.Size(45, 17);
            this.radioButton47.TabIndex = 8;
            this.radioButton47.TabStop = true;
            this.radioButton47.Text = "Red";
            this.radioButton47.UseVisualStyleBackColor = true;
            // 
            // radioButton48
            // 
            this.radioButton48.AutoSize = true;
            this.radioButton48.Location = new System.Drawing.Point(3, 26);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Size = new System.Drawing.Size(54, 17);
            this.radioButton48.TabIndex = 1;
            this.radioButton48.TabStop = true;
            this.radioButton48.Text = "Green";
            this.radioButton48.UseVisualStyleBackColor = true;
            // 
            // radioButton49
            // 
            this.radioButton49.AutoSize = true;
            this.radioButton49.Location = new System.Drawing.Point(63, 26);
            this.radioButton49.Name = "radioButton49";
            this.radioButton49.Size = new System.Drawing.Size(56, 17);
            this.radioButton49.TabIndex = 7;
            this.radioButton49.TabStop = true;
            this.radioButton49.Text = "Yellow";
            this.radioButton49.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel69
            // 
            this.flowLayoutPanel69.AutoSize = true;
            this.flowLayoutPanel69.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel69.Controls.Add(this.button39);
            this.flowLayoutPanel69.Controls.Add(this.button40);
            this.flowLayoutPanel69.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel69.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel69.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel69.Name = "flowLayoutPanel69";
            this.flowLayoutPanel69.Size = new System.Drawing.Size(0, 33);
            this.flowLayoutPanel69.TabIndex = 5;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(-97, 3);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(94, 27);
            this.button39.TabIndex = 2;
            this.button39.Text = "Set";
            this.button39.UseVisualStyleBackColor = true;
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(-97, 36);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(94, 27);
            this.button40.TabIndex = 3;
            this.button40.Text = "Get";
            this.button40.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.AutoSize = true;
            this.groupBox21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox21.Controls.Add(this.tableLayoutPanel90);
            this.groupBox21.Controls.Add(this.flowLayoutPanel70);
            this.groupBox21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox21.Location = new System.Drawing.Point(3, 84);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(6, 98);
            this.groupBox21.TabIndex = 4;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Time Format";
            // 
            // tableLayoutPanel90
            // 
            this.tableLayoutPanel90.AutoSize = true;
            this.tableLayoutPanel90.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel90.ColumnCount = 1;
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel90.Controls.Add(this.radioButton50, 0, 0);
            this.tableLayoutPanel90.Controls.Add(this.radioButton51, 0, 1);
            this.tableLayoutPanel90.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel90.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel90.Name = "tableLayoutPanel90";
            this.tableLayoutPanel90.RowCount = 2;
            this.tableLayoutPanel90.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel90.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel90.Size = new System.Drawing.Size(0, 46);
            this.tableLayoutPanel90.TabIndex = 6;
            // 
            // radioButton50
            // 
            this.radioButton50.AutoSize = true;
            this.radioButton50.Location = new System.Drawing.Point(3, 3);
            this.radioButton50.Name = "radioButton50";
            this.radioButton50.Size = new System.Drawing.Size(75, 17);
            this.radioButton50.TabIndex = 2;
            this.radioButton50.TabStop = true;
            this.radioButton50.Text = "Long Time";
            this.radioButton50.UseVisualStyleBackColor = true;
            // 
            // radioButton51
            // 
            this.radioButton51.AutoSize = true;
            this.radioButton51.Location = new System.Drawing.Point(3, 26);
            this.radioButton51.Name = "radioButton51";
            this.radioButton51.Size = new System.Drawing.Size(76, 17);
            this.radioButton51.TabIndex = 1;
            this.radioButton51.TabStop = true;
            this.radioButton51.Text = "Short Time";
            this.radioButton51.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel70
            // 
            this.flowLayoutPanel70.AutoSize = true;
            this.flowLayoutPanel70.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel70.Controls.Add(this.button41);
            this.flowLayoutPanel70.Controls.Add(this.button42);
            this.flowLayoutPanel70.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel70.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel70.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel70.Name = "flowLayoutPanel70";
            this.flowLayoutPanel70.Size = new System.Drawing.Size(0, 33);
            this.flowLayoutPanel70.TabIndex = 5;
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(-97, 3);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(94, 27);
            this.button41.TabIndex = 2;
            this.button41.Text = "Set";
            this.button41.UseVisualStyleBackColor = true;
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(-97, 36);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(94, 27);
            this.button42.TabIndex = 3;
            this.button42.Text = "Get";
            this.button42.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.AutoSize = true;
            this.groupBox22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox22.Controls.Add(this.tableLayoutPanel91);
            this.groupBox22.Controls.Add(this.flowLayoutPanel71);
            this.groupBox22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox22.Location = new System.Drawing.Point(3, 188);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(6, 167);
            this.groupBox22.TabIndex = 5;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Direction";
            // 
            // tableLayoutPanel91
            // 
            this.tableLayoutPanel91.AutoSize = true;
            this.tableLayoutPanel91.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel91.ColumnCount = 1;
            this.tableLayoutPanel91.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel91.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel91.Controls.Add(this.radioButton52, 0, 4);
            this.tableLayoutPanel91.Controls.Add(this.radioButton53, 0, 0);
            this.tableLayoutPanel91.Controls.Add(this.radioButton54, 0, 1);
            this.tableLayoutPanel91.Controls.Add(this.radioButton55, 0, 2);
            this.tableLayoutPanel91.Controls.Add(this.radioButton56, 0, 3);
            this.tableLayoutPanel91.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel91.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel91.Name = "tableLayoutPanel91";
            this.tableLayoutPanel91.RowCount = 5;
            this.tableLayoutPanel91.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel91.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel91.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel91.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel91.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel91.Size = new System.Drawing.Size(0, 115);
            this.tableLayoutPanel91.TabIndex = 6;
            // 
            // radioButton52
            // 
            this.radioButton52.AutoSize = true;
            this.radioButton52.Location = new System.Drawing.Point(3, 95);
            this.radioButton52.Name = "radioButton52";
            this.radioButton52.Size = new System.Drawing.Size(75, 17);
            this.radioButton52.TabIndex = 9;
            this.radioButton52.TabStop = true;
            this.radioButton52.Text = "Bottom Up";
            this.radioButton52.UseVisualStyleBackColor = true;
            // 
            // radioButton53
            // 
            this.radioButton53.AutoSize = true;
            this.radioButton53.Location = new System.Drawing.Point(3, 3);
            this.radioButton53.Name = "radioButton53";
            this.radioButton53.Size = new System.Drawing.Size(72, 17);
            this.radioButton53.TabIndex = 2;
            this.radioButton53.TabStop = true;
            this.radioButton53.Text = "Horizontal";
            this.radioButton53.UseVisualStyleBackColor = true;
            // 
            // radioButton54
            // 
            this.radioButton54.AutoSize = true;
            this.radioButton54.Location = new System.Drawing.Point(3, 26);
            this.radioButton54.Name = "radioButton54";
            this.radioButton54.Size = new System.Drawing.Size(83, 17);
            this.radioButton54.TabIndex = 1;
            this.radioButton54.TabStop = true;
            this.radioButton54.Text = "Left to Right";
            this.radioButton54.UseVisualStyleBackColor = true;
            // 
            // radioButton55
            // 
            this.radioButton55.AutoSize = true;
            this.radioButton55.Location = new System.Drawing.Point(3, 49);
            this.radioButton55.Name = "radioButton55";
            this.radioButton55.Size = new System.Drawing.Size(83, 17);
            this.radioButton55.TabIndex = 8;
            this.radioButton55.TabStop = true;
            this.radioButton55.Text = "Right to Left";
            this.radioButton55.UseVisualStyleBackColor = true;
            // 
            // radioButton56
            // 
            this.radioButton56.AutoSize = true;
            this.radioButton56.Location = new System.Drawing.Point(3, 72);
            this.radioButton56.Name = "radioButton56";
            this.radioButton56.Size = new System.Drawing.Size(75, 17);
            this.radioButton56.TabIndex = 7;
            this.radioButton56.TabStop = true;
            this.radioButton56.Text = "Top Down";
            this.radioButton56.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel71
            // 
            this.flowLayoutPanel71.AutoSize = true;
            this.flowLayoutPanel71.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel71.Controls.Add(this.button43);
            this.flowLayoutPanel71.Controls.Add(this.button44);
            this.flowLayoutPanel71.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel71.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel71.Location = new System.Drawing.Point(3, 131);
            this.flowLayoutPanel71.Name = "flowLayoutPanel71";
            this.flowLayoutPanel71.Size = new System.Drawing.Size(0, 33);
            this.flowLayoutPanel71.TabIndex = 5;
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(-97, 3);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(94, 27);
            this.button43.TabIndex = 2;
            this.button43.Text = "Set";
            this.button43.UseVisualStyleBackColor = true;
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(-97, 36);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(94, 27);
            this.button44.TabIndex = 3;
            this.button44.Text = "Get";
            this.button44.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(881, 714);
            this.Controls.Add(this.toolStripContainer1);
            MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.Text = "MelriNix";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            // Under Mono an AutoSize group box measures its height from where its lowest child
            // ends, so a box whose child is docked Bottom or Fill grows at every layout, and an
            // AutoSize up-down box collapses. Before layout resumes, both keep the size stored here.
            if (Type.GetType("Mono.Runtime") != null)
                KeepDesignerSizes(this);
            this.buttonBarContainerControl7.ResumeLayout(false);
            this.buttonBarContainerControl7.PerformLayout();
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            this.grpDeviceVersion.ResumeLayout(false);
            this.grpDeviceVersion.PerformLayout();
            this.flowLayoutPanel22.ResumeLayout(false);
            this.grpSpeaker.ResumeLayout(false);
            this.grpSpeaker.PerformLayout();
            this.tableLayoutPanel36.ResumeLayout(false);
            this.tableLayoutPanel36.PerformLayout();
            this.flowLayoutPanel30.ResumeLayout(false);
            this.buttonBarContainerControl1.ResumeLayout(false);
            this.buttonBarContainerControl1.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.grpDateType.ResumeLayout(false);
            this.grpDateType.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.grpTimeView.ResumeLayout(false);
            this.grpTimeView.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.grpSetDate.ResumeLayout(false);
            this.grpSetDate.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.grpSetTime.ResumeLayout(false);
            this.grpSetTime.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.buttonBarContainerControl2.ResumeLayout(false);
            this.buttonBarContainerControl2.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.grpRelay2.ResumeLayout(false);
            this.grpRelay2.PerformLayout();
            this.grpRelay2Setting.ResumeLayout(false);
            this.grpRelay2Setting.PerformLayout();
            this.tableLayoutPanel51.ResumeLayout(false);
            this.tableLayoutPanel51.PerformLayout();
            this.flowLayoutPanel44.ResumeLayout(false);
            this.grpRelay2ActiveTime.ResumeLayout(false);
            this.grpRelay2ActiveTime.PerformLayout();
            this.flowLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel38.ResumeLayout(false);
            this.tableLayoutPanel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelay2Timeout)).EndInit();
            this.grpLanguage.ResumeLayout(false);
            this.grpLanguage.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.grpDataCenter.ResumeLayout(false);
            this.grpDataCenterSetting.ResumeLayout(false);
            this.grpDataCenterSetting.PerformLayout();
            this.flowLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.grpDataCenterStaticID.ResumeLayout(false);
            this.grpDataCenterStaticID.PerformLayout();
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStaticID)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.grpRelay1.ResumeLayout(false);
            this.grpRelay1.PerformLayout();
            this.grpRelay1Setting.ResumeLayout(false);
            this.grpRelay1Setting.PerformLayout();
            this.tableLayoutPanel50.ResumeLayout(false);
            this.tableLayoutPanel50.PerformLayout();
            this.flowLayoutPanel43.ResumeLayout(false);
            this.grpRelay1ActiveTime.ResumeLayout(false);
            this.grpRelay1ActiveTime.PerformLayout();
            this.flowLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelay1Timeout)).EndInit();
            this.grpOptoCoupler1.ResumeLayout(false);
            this.grpOptoCoupler1.PerformLayout();
            this.tableLayoutPanel40.ResumeLayout(false);
            this.tableLayoutPanel40.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOptoCoupler1Timeout)).EndInit();
            this.flowLayoutPanel34.ResumeLayout(false);
            this.grpOptoCoupler2.ResumeLayout(false);
            this.grpOptoCoupler2.PerformLayout();
            this.tableLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOptoCoupler2Timeout)).EndInit();
            this.flowLayoutPanel33.ResumeLayout(false);
            this.buttonBarContainerControl6.ResumeLayout(false);
            this.buttonBarContainerControl6.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.grpSmartCardReader.ResumeLayout(false);
            this.grpSmartCardReader.PerformLayout();
            this.tableLayoutPanel48.ResumeLayout(false);
            this.tableLayoutPanel48.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.grpInternalCardReaders.ResumeLayout(false);
            this.grpInternalCardReaders.PerformLayout();
            this.tableLayoutPanel46.ResumeLayout(false);
            this.tableLayoutPanel46.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.grpFingerPrintReader.ResumeLayout(false);
            this.grpFingerPrintReader.PerformLayout();
            this.tableLayoutPanel47.ResumeLayout(false);
            this.tableLayoutPanel47.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.grpInternalReadersTimeTableProperties.ResumeLayout(false);
            this.grpInternalReadersTimeTableProperties.PerformLayout();
            this.flowLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel44.ResumeLayout(false);
            this.tableLayoutPanel44.PerformLayout();
            this.grpInternalReadersTimeTableRanges.ResumeLayout(false);
            this.grpInternalReadersTimeTableRanges.PerformLayout();
            this.flowLayoutPanel40.ResumeLayout(false);
            this.flowLayoutPanel41.ResumeLayout(false);
            this.tableLayoutPanel45.ResumeLayout(false);
            this.tableLayoutPanel45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInternalReadersTimeTableRangeNumber)).EndInit();
            this.flowLayoutPanel42.ResumeLayout(false);
            this.buttonBarContainerControl8.ResumeLayout(false);
            this.buttonBarContainerControl8.PerformLayout();
            this.tableLayoutPanel41.ResumeLayout(false);
            this.tableLayoutPanel41.PerformLayout();
            this.grpExternalReaderTimeTableRanges.ResumeLayout(false);
            this.grpExternalReaderTimeTableRanges.PerformLayout();
            this.flowLayoutPanel36.ResumeLayout(false);
            this.flowLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel43.ResumeLayout(false);
            this.tableLayoutPanel43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExternalReaderTimeTableRangeNumber)).EndInit();
            this.flowLayoutPanel38.ResumeLayout(false);
            this.grpExternalReaderTimeTableProperty.ResumeLayout(false);
            this.grpExternalReaderTimeTableProperty.PerformLayout();
            this.flowLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tableLayoutPanel42.PerformLayout();
            this.grpExternalCardReaderActivation.ResumeLayout(false);
            this.grpExternalCardReaderActivation.PerformLayout();
            this.tableLayoutPanel49.ResumeLayout(false);
            this.tableLayoutPanel49.PerformLayout();
            this.flowLayoutPanel20.ResumeLayout(false);
            this.grpExternalCardReaderType.ResumeLayout(false);
            this.grpExternalCardReaderType.PerformLayout();
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.buttonBarContainerControl4.ResumeLayout(false);
            this.buttonBarContainerControl4.PerformLayout();
            this.tableLayoutPanel28.ResumeLayout(false);
            this.grpSecuritySetting.ResumeLayout(false);
            this.grpSecuritySetting.PerformLayout();
            this.flowLayoutPanel23.ResumeLayout(false);
            this.grpSecurityMenuPassword.ResumeLayout(false);
            this.grpSecurityMenuPassword.PerformLayout();
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.flowLayoutPanel24.ResumeLayout(false);
            this.grpSecuritySecurityPassword.ResumeLayout(false);
            this.grpSecuritySecurityPassword.PerformLayout();
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            this.flowLayoutPanel25.ResumeLayout(false);
            this.grpSecurityMenuPasswordErrorDetection.ResumeLayout(false);
            this.grpSecurityMenuPasswordErrorDetection.PerformLayout();
            this.flowLayoutPanel27.ResumeLayout(false);
            this.flowLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tableLayoutPanel34.PerformLayout();
            this.grpSecuritySecurityPasswordErrorDetection.ResumeLayout(false);
            this.grpSecuritySecurityPasswordErrorDetection.PerformLayout();
            this.flowLayoutPanel28.ResumeLayout(false);
            this.flowLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel35.PerformLayout();
            this.buttonBarContainerControl3.ResumeLayout(false);
            this.buttonBarContainerControl3.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.grpSynchronizationStatus.ResumeLayout(false);
            this.grpSynchronizationStatus.PerformLayout();
            this.flowLayoutPanel48.ResumeLayout(false);
            this.grpGetCardData.ResumeLayout(false);
            this.grpGetCardData.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.grpGetCardDataDate.ResumeLayout(false);
            this.grpGetCardDataDate.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.grpGetCardDataTask.ResumeLayout(false);
            this.grpGetCardDataTask.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.grpGetCardDataTime.ResumeLayout(false);
            this.grpGetCardDataTime.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.grpGetCardDataCardType.ResumeLayout(false);
            this.grpGetCardDataCardType.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.buttonBarContainerControl5.ResumeLayout(false);
            this.buttonBarContainerControl5.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.grpSendCardData.ResumeLayout(false);
            this.grpSendCardData.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.grpSendCardDataCardID.ResumeLayout(false);
            this.grpSendCardDataCardID.PerformLayout();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardIDLength)).EndInit();
            this.flowLayoutPanel16.ResumeLayout(false);
            this.grpSendCardDataRanges.ResumeLayout(false);
            this.grpSendCardDataRanges.PerformLayout();
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeNumber)).EndInit();
            this.flowLayoutPanel15.ResumeLayout(false);
            this.grpSendCardDataIDValidation.ResumeLayout(false);
            this.grpSendCardDataIDValidation.PerformLayout();
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel33.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.buttonBarContainerControl22.ResumeLayout(false);
            this.buttonBarContainerControl22.PerformLayout();
            this.tableLayoutPanel123.ResumeLayout(false);
            this.tableLayoutPanel123.PerformLayout();
            this.grpGetFingerPrint.ResumeLayout(false);
            this.grpGetFingerPrint.PerformLayout();
            this.tableLayoutPanel124.ResumeLayout(false);
            this.tableLayoutPanel124.PerformLayout();
            this.grpGetFingerPrintTask.ResumeLayout(false);
            this.grpGetFingerPrintTask.PerformLayout();
            this.tableLayoutPanel125.ResumeLayout(false);
            this.tableLayoutPanel125.PerformLayout();
            this.flowLayoutPanel97.ResumeLayout(false);
            this.grpSendFingerPrint.ResumeLayout(false);
            this.grpSendFingerPrint.PerformLayout();
            this.tableLayoutPanel126.ResumeLayout(false);
            this.tableLayoutPanel126.PerformLayout();
            this.flowLayoutPanel99.ResumeLayout(false);
            this.grpSendFingerPrintTasks.ResumeLayout(false);
            this.grpSendFingerPrintTasks.PerformLayout();
            this.tableLayoutPanel129.ResumeLayout(false);
            this.tableLayoutPanel129.PerformLayout();
            this.flowLayoutPanel100.ResumeLayout(false);
            this.grpRemoveFingerPrint.ResumeLayout(false);
            this.grpRemoveFingerPrint.PerformLayout();
            this.tableLayoutPanel127.ResumeLayout(false);
            this.tableLayoutPanel127.PerformLayout();
            this.flowLayoutPanel98.ResumeLayout(false);
            this.grpRemoveFingerPrintTasks.ResumeLayout(false);
            this.grpRemoveFingerPrintTasks.PerformLayout();
            this.tableLayoutPanel128.ResumeLayout(false);
            this.tableLayoutPanel128.PerformLayout();
            this.grpMixedMode.ResumeLayout(false);
            this.grpMixedMode.PerformLayout();
            this.tableLayoutPanel130.ResumeLayout(false);
            this.tableLayoutPanel130.PerformLayout();
            this.grpSendExemptCards.ResumeLayout(false);
            this.grpSendExemptCards.PerformLayout();
            this.tableLayoutPanel133.ResumeLayout(false);
            this.tableLayoutPanel133.PerformLayout();
            this.flowLayoutPanel102.ResumeLayout(false);
            this.grpSendExemptCardsTasks.ResumeLayout(false);
            this.grpSendExemptCardsTasks.PerformLayout();
            this.tableLayoutPanel134.ResumeLayout(false);
            this.tableLayoutPanel134.PerformLayout();
            this.flowLayoutPanel104.ResumeLayout(false);
            this.grpMixedModeTasks.ResumeLayout(false);
            this.grpMixedModeTasks.PerformLayout();
            this.tableLayoutPanel132.ResumeLayout(false);
            this.tableLayoutPanel132.PerformLayout();
            this.flowLayoutPanel103.ResumeLayout(false);
            this.grpMixedModeSetting.ResumeLayout(false);
            this.grpMixedModeSetting.PerformLayout();
            this.flowLayoutPanel101.ResumeLayout(false);
            this.tableLayoutPanel131.ResumeLayout(false);
            this.tableLayoutPanel131.PerformLayout();
        }

        /// <summary>
        /// Turns AutoSize off for every group box and up-down box under the control, so each
        /// keeps its designer size (used under Mono, see InitializeComponentPart12, and by
        /// frmSelectFingerPrintData).
        /// </summary>
        internal static void KeepDesignerSizes(Control control)
        {
            // The walk is depth-first, so boxes nested inside tables, flow panels or other boxes
            // are reached too.
            foreach (Control child in control.Controls)
            {
                if (child is GroupBox || child is UpDownBase)
                    child.AutoSize = false;
                KeepDesignerSizes(child);
            }
        }
    }
}
