#pragma warning disable 1591 //warning CS1591: Missing XML comment

namespace MelriNix {
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel.Design;
	using LicenseManager;
	using DatabaseManager;
	using General;
	using Janus.Windows.ButtonBar;
	using LayoutDesigner;
	using PADeviceClient;

	partial class frmMain : IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, ILicenseData, IDatabaseConnection, IApplicationAccessLevel {
    private void InitializeComponentPart8()
    {
						this.optShowingTimeDirectionTopDown.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel61
						// 
						this.flowLayoutPanel61.AutoSize = true;
						this.flowLayoutPanel61.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel61.Controls.Add(this.btnSetShowingTimeDirection);
						this.flowLayoutPanel61.Controls.Add(this.btnGetShowingTimeDirection);
						this.flowLayoutPanel61.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel61.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel61.Location = new System.Drawing.Point(3, 131);
						this.flowLayoutPanel61.Name = "flowLayoutPanel61";
						this.flowLayoutPanel61.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel61.TabIndex = 5;
						// 
						// btnSetShowingTimeDirection
						// 
						this.btnSetShowingTimeDirection.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingTimeDirection.Name = "btnSetShowingTimeDirection";
						this.btnSetShowingTimeDirection.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingTimeDirection.TabIndex = 2;
						this.btnSetShowingTimeDirection.Text = "Set";
						this.btnSetShowingTimeDirection.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingTimeDirection
						// 
						this.btnGetShowingTimeDirection.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingTimeDirection.Name = "btnGetShowingTimeDirection";
						this.btnGetShowingTimeDirection.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingTimeDirection.TabIndex = 3;
						this.btnGetShowingTimeDirection.Text = "Get";
						this.btnGetShowingTimeDirection.UseVisualStyleBackColor = true;
						// 
						// buttonBarContainerControl17
						// 
						this.buttonBarContainerControl17.Controls.Add(this.tableLayoutPanel81);
						this.buttonBarContainerControl17.Location = new System.Drawing.Point(1, 67);
						this.buttonBarContainerControl17.Name = "buttonBarContainerControl17";
						this.buttonBarContainerControl17.Size = new System.Drawing.Size(266, 407);
						this.buttonBarContainerControl17.TabIndex = 4;
						// 
						// tableLayoutPanel81
						// 
						this.tableLayoutPanel81.AutoScroll = true;
						this.tableLayoutPanel81.AutoSize = true;
						this.tableLayoutPanel81.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel81.ColumnCount = 1;
						this.tableLayoutPanel81.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel81.Controls.Add(this.grpSLEDDBShowingDateSetting, 0, 0);
						this.tableLayoutPanel81.Controls.Add(this.grpSLEDDBShowingDateForegroundColor, 0, 4);
						this.tableLayoutPanel81.Controls.Add(this.grpSLEDDBShowingDateBackgroundColor, 0, 3);
						this.tableLayoutPanel81.Controls.Add(this.grpSLEDDBShowingDateFormat, 0, 1);
						this.tableLayoutPanel81.Controls.Add(this.grpSLEDDBShowingDateDirection, 0, 2);
						this.tableLayoutPanel81.Dock = System.Windows.Forms.DockStyle.Fill;
						this.tableLayoutPanel81.Location = new System.Drawing.Point(0, 0);
						this.tableLayoutPanel81.Name = "tableLayoutPanel81";
						this.tableLayoutPanel81.RowCount = 6;
						this.tableLayoutPanel81.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel81.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel81.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel81.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel81.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel81.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
						this.tableLayoutPanel81.Size = new System.Drawing.Size(266, 407);
						this.tableLayoutPanel81.TabIndex = 2;
						// 
						// grpSLEDDBShowingDateSetting
						// 
						this.grpSLEDDBShowingDateSetting.AutoSize = true;
						this.grpSLEDDBShowingDateSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingDateSetting.Controls.Add(this.tableLayoutPanel92);
						this.grpSLEDDBShowingDateSetting.Controls.Add(this.flowLayoutPanel72);
						this.grpSLEDDBShowingDateSetting.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingDateSetting.Location = new System.Drawing.Point(3, 3);
						this.grpSLEDDBShowingDateSetting.Name = "grpSLEDDBShowingDateSetting";
						this.grpSLEDDBShowingDateSetting.Size = new System.Drawing.Size(243, 75);
						this.grpSLEDDBShowingDateSetting.TabIndex = 1;
						this.grpSLEDDBShowingDateSetting.TabStop = false;
						this.grpSLEDDBShowingDateSetting.Text = "Setting";
						// 
						// tableLayoutPanel92
						// 
						this.tableLayoutPanel92.AutoSize = true;
						this.tableLayoutPanel92.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel92.ColumnCount = 1;
						this.tableLayoutPanel92.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel92.Controls.Add(this.chkShowingDateActivate, 0, 0);
						this.tableLayoutPanel92.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel92.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel92.Name = "tableLayoutPanel92";
						this.tableLayoutPanel92.RowCount = 1;
						this.tableLayoutPanel92.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel92.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
						this.tableLayoutPanel92.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
						this.tableLayoutPanel92.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
						this.tableLayoutPanel92.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
						this.tableLayoutPanel92.Size = new System.Drawing.Size(237, 23);
						this.tableLayoutPanel92.TabIndex = 6;
						// 
						// chkShowingDateActivate
						// 
						this.chkShowingDateActivate.AutoSize = true;
						this.chkShowingDateActivate.Location = new System.Drawing.Point(3, 3);
						this.chkShowingDateActivate.Name = "chkShowingDateActivate";
						this.chkShowingDateActivate.Size = new System.Drawing.Size(65, 17);
						this.chkShowingDateActivate.TabIndex = 3;
						this.chkShowingDateActivate.Text = "Activate";
						this.chkShowingDateActivate.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel72
						// 
						this.flowLayoutPanel72.AutoSize = true;
						this.flowLayoutPanel72.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel72.Controls.Add(this.btnSetShowingDateSetting);
						this.flowLayoutPanel72.Controls.Add(this.btnGetShowingDateSetting);
						this.flowLayoutPanel72.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel72.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel72.Location = new System.Drawing.Point(3, 39);
						this.flowLayoutPanel72.Name = "flowLayoutPanel72";
						this.flowLayoutPanel72.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel72.TabIndex = 5;
						// 
						// btnSetShowingDateSetting
						// 
						this.btnSetShowingDateSetting.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingDateSetting.Name = "btnSetShowingDateSetting";
						this.btnSetShowingDateSetting.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingDateSetting.TabIndex = 2;
						this.btnSetShowingDateSetting.Text = "Set";
						this.btnSetShowingDateSetting.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingDateSetting
						// 
						this.btnGetShowingDateSetting.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingDateSetting.Name = "btnGetShowingDateSetting";
						this.btnGetShowingDateSetting.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingDateSetting.TabIndex = 3;
						this.btnGetShowingDateSetting.Text = "Get";
						this.btnGetShowingDateSetting.UseVisualStyleBackColor = true;
						// 
						// grpSLEDDBShowingDateForegroundColor
						// 
						this.grpSLEDDBShowingDateForegroundColor.AutoSize = true;
						this.grpSLEDDBShowingDateForegroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingDateForegroundColor.Controls.Add(this.tableLayoutPanel93);
						this.grpSLEDDBShowingDateForegroundColor.Controls.Add(this.flowLayoutPanel73);
						this.grpSLEDDBShowingDateForegroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingDateForegroundColor.Location = new System.Drawing.Point(3, 488);
						this.grpSLEDDBShowingDateForegroundColor.Name = "grpSLEDDBShowingDateForegroundColor";
						this.grpSLEDDBShowingDateForegroundColor.Size = new System.Drawing.Size(243, 98);
						this.grpSLEDDBShowingDateForegroundColor.TabIndex = 3;
						this.grpSLEDDBShowingDateForegroundColor.TabStop = false;
						this.grpSLEDDBShowingDateForegroundColor.Text = "Foreground Color";
						// 
						// tableLayoutPanel93
						// 
						this.tableLayoutPanel93.AutoSize = true;
						this.tableLayoutPanel93.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel93.ColumnCount = 2;
						this.tableLayoutPanel93.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel93.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel93.Controls.Add(this.optShowingDateForegroundColorBlank, 0, 0);
						this.tableLayoutPanel93.Controls.Add(this.optShowingDateForegroundColorRed, 1, 0);
						this.tableLayoutPanel93.Controls.Add(this.optShowingDateForegroundColorGreen, 0, 1);
						this.tableLayoutPanel93.Controls.Add(this.optShowingDateForegroundColorYellow, 1, 1);
						this.tableLayoutPanel93.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel93.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel93.Name = "tableLayoutPanel93";
						this.tableLayoutPanel93.RowCount = 2;
						this.tableLayoutPanel93.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel93.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel93.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel93.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel93.Size = new System.Drawing.Size(237, 46);
						this.tableLayoutPanel93.TabIndex = 6;
						// 
						// optShowingDateForegroundColorBlank
						// 
						this.optShowingDateForegroundColorBlank.AutoSize = true;
						this.optShowingDateForegroundColorBlank.Location = new System.Drawing.Point(3, 3);
						this.optShowingDateForegroundColorBlank.Name = "optShowingDateForegroundColorBlank";
						this.optShowingDateForegroundColorBlank.Size = new System.Drawing.Size(52, 17);
						this.optShowingDateForegroundColorBlank.TabIndex = 2;
						this.optShowingDateForegroundColorBlank.TabStop = true;
						this.optShowingDateForegroundColorBlank.Text = "Blank";
						this.optShowingDateForegroundColorBlank.UseVisualStyleBackColor = true;
						// 
						// optShowingDateForegroundColorRed
						// 
						this.optShowingDateForegroundColorRed.AutoSize = true;
						this.optShowingDateForegroundColorRed.Location = new System.Drawing.Point(63, 3);
						this.optShowingDateForegroundColorRed.Name = "optShowingDateForegroundColorRed";
						this.optShowingDateForegroundColorRed.Size = new System.Drawing.Size(45, 17);
						this.optShowingDateForegroundColorRed.TabIndex = 8;
						this.optShowingDateForegroundColorRed.TabStop = true;
						this.optShowingDateForegroundColorRed.Text = "Red";
						this.optShowingDateForegroundColorRed.UseVisualStyleBackColor = true;
						// 
						// optShowingDateForegroundColorGreen
						// 
						this.optShowingDateForegroundColorGreen.AutoSize = true;
						this.optShowingDateForegroundColorGreen.Location = new System.Drawing.Point(3, 26);
						this.optShowingDateForegroundColorGreen.Name = "optShowingDateForegroundColorGreen";
						this.optShowingDateForegroundColorGreen.Size = new System.Drawing.Size(54, 17);
						this.optShowingDateForegroundColorGreen.TabIndex = 1;
						this.optShowingDateForegroundColorGreen.TabStop = true;
						this.optShowingDateForegroundColorGreen.Text = "Green";
						this.optShowingDateForegroundColorGreen.UseVisualStyleBackColor = true;
						// 
						// optShowingDateForegroundColorYellow
						// 
						this.optShowingDateForegroundColorYellow.AutoSize = true;
						this.optShowingDateForegroundColorYellow.Location = new System.Drawing.Point(63, 26);
						this.optShowingDateForegroundColorYellow.Name = "optShowingDateForegroundColorYellow";
						this.optShowingDateForegroundColorYellow.Size = new System.Drawing.Size(56, 17);
						this.optShowingDateForegroundColorYellow.TabIndex = 7;
						this.optShowingDateForegroundColorYellow.TabStop = true;
						this.optShowingDateForegroundColorYellow.Text = "Yellow";
						this.optShowingDateForegroundColorYellow.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel73
						// 
						this.flowLayoutPanel73.AutoSize = true;
						this.flowLayoutPanel73.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel73.Controls.Add(this.btnSetShowingDateForegroundColor);
						this.flowLayoutPanel73.Controls.Add(this.btnGetShowingDateForegroundColor);
						this.flowLayoutPanel73.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel73.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel73.Location = new System.Drawing.Point(3, 62);
						this.flowLayoutPanel73.Name = "flowLayoutPanel73";
						this.flowLayoutPanel73.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel73.TabIndex = 5;
						// 
						// btnSetShowingDateForegroundColor
						// 
						this.btnSetShowingDateForegroundColor.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingDateForegroundColor.Name = "btnSetShowingDateForegroundColor";
						this.btnSetShowingDateForegroundColor.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingDateForegroundColor.TabIndex = 2;
						this.btnSetShowingDateForegroundColor.Text = "Set";
						this.btnSetShowingDateForegroundColor.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingDateForegroundColor
						// 
						this.btnGetShowingDateForegroundColor.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingDateForegroundColor.Name = "btnGetShowingDateForegroundColor";
						this.btnGetShowingDateForegroundColor.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingDateForegroundColor.TabIndex = 3;
						this.btnGetShowingDateForegroundColor.Text = "Get";
						this.btnGetShowingDateForegroundColor.UseVisualStyleBackColor = true;
						// 
						// grpSLEDDBShowingDateBackgroundColor
						// 
						this.grpSLEDDBShowingDateBackgroundColor.AutoSize = true;
						this.grpSLEDDBShowingDateBackgroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingDateBackgroundColor.Controls.Add(this.tableLayoutPanel94);
						this.grpSLEDDBShowingDateBackgroundColor.Controls.Add(this.flowLayoutPanel74);
						this.grpSLEDDBShowingDateBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingDateBackgroundColor.Location = new System.Drawing.Point(3, 384);
						this.grpSLEDDBShowingDateBackgroundColor.Name = "grpSLEDDBShowingDateBackgroundColor";
						this.grpSLEDDBShowingDateBackgroundColor.Size = new System.Drawing.Size(243, 98);
						this.grpSLEDDBShowingDateBackgroundColor.TabIndex = 2;
						this.grpSLEDDBShowingDateBackgroundColor.TabStop = false;
						this.grpSLEDDBShowingDateBackgroundColor.Text = "Background Color";
						// 
						// tableLayoutPanel94
						// 
						this.tableLayoutPanel94.AutoSize = true;
						this.tableLayoutPanel94.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel94.ColumnCount = 2;
						this.tableLayoutPanel94.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel94.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel94.Controls.Add(this.optShowingDateBackgroundColorBlank, 0, 0);
						this.tableLayoutPanel94.Controls.Add(this.optShowingDateBackgroundColorRed, 1, 0);
						this.tableLayoutPanel94.Controls.Add(this.optShowingDateBackgroundColorGreen, 0, 1);
						this.tableLayoutPanel94.Controls.Add(this.optShowingDateBackgroundColorYellow, 1, 1);
						this.tableLayoutPanel94.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel94.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel94.Name = "tableLayoutPanel94";
						this.tableLayoutPanel94.RowCount = 2;
						this.tableLayoutPanel94.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel94.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel94.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel94.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel94.Size = new System.Drawing.Size(237, 46);
						this.tableLayoutPanel94.TabIndex = 6;
						// 
						// optShowingDateBackgroundColorBlank
						// 
						this.optShowingDateBackgroundColorBlank.AutoSize = true;
						this.optShowingDateBackgroundColorBlank.Location = new System.Drawing.Point(3, 3);
						this.optShowingDateBackgroundColorBlank.Name = "optShowingDateBackgroundColorBlank";
						this.optShowingDateBackgroundColorBlank.Size = new System.Drawing.Size(52, 17);
						this.optShowingDateBackgroundColorBlank.TabIndex = 2;
						this.optShowingDateBackgroundColorBlank.TabStop = true;
						this.optShowingDateBackgroundColorBlank.Text = "Blank";
						this.optShowingDateBackgroundColorBlank.UseVisualStyleBackColor = true;
						// 
						// optShowingDateBackgroundColorRed
						// 
						this.optShowingDateBackgroundColorRed.AutoSize = true;
						this.optShowingDateBackgroundColorRed.Location = new System.Drawing.Point(63, 3);
						this.optShowingDateBackgroundColorRed.Name = "optShowingDateBackgroundColorRed";
						this.optShowingDateBackgroundColorRed.Size = new System.Drawing.Size(45, 17);
						this.optShowingDateBackgroundColorRed.TabIndex = 8;
						this.optShowingDateBackgroundColorRed.TabStop = true;
						this.optShowingDateBackgroundColorRed.Text = "Red";
						this.optShowingDateBackgroundColorRed.UseVisualStyleBackColor = true;
						// 
						// optShowingDateBackgroundColorGreen
						// 
						this.optShowingDateBackgroundColorGreen.AutoSize = true;
						this.optShowingDateBackgroundColorGreen.Location = new System.Drawing.Point(3, 26);
						this.optShowingDateBackgroundColorGreen.Name = "optShowingDateBackgroundColorGreen";
						this.optShowingDateBackgroundColorGreen.Size = new System.Drawing.Size(54, 17);
						this.optShowingDateBackgroundColorGreen.TabIndex = 1;
						this.optShowingDateBackgroundColorGreen.TabStop = true;
						this.optShowingDateBackgroundColorGreen.Text = "Green";
						this.optShowingDateBackgroundColorGreen.UseVisualStyleBackColor = true;
						// 
						// optShowingDateBackgroundColorYellow
						// 
						this.optShowingDateBackgroundColorYellow.AutoSize = true;
						this.optShowingDateBackgroundColorYellow.Location = new System.Drawing.Point(63, 26);
						this.optShowingDateBackgroundColorYellow.Name = "optShowingDateBackgroundColorYellow";
						this.optShowingDateBackgroundColorYellow.Size = new System.Drawing.Size(56, 17);
						this.optShowingDateBackgroundColorYellow.TabIndex = 7;
						this.optShowingDateBackgroundColorYellow.TabStop = true;
						this.optShowingDateBackgroundColorYellow.Text = "Yellow";
						this.optShowingDateBackgroundColorYellow.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel74
						// 
						this.flowLayoutPanel74.AutoSize = true;
						this.flowLayoutPanel74.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel74.Controls.Add(this.btnSetShowingDateBackgroundColor);
						this.flowLayoutPanel74.Controls.Add(this.btnGetShowingDateBackgroundColor);
						this.flowLayoutPanel74.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel74.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel74.Location = new System.Drawing.Point(3, 62);
						this.flowLayoutPanel74.Name = "flowLayoutPanel74";
						this.flowLayoutPanel74.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel74.TabIndex = 5;
						// 
						// btnSetShowingDateBackgroundColor
						// 
						this.btnSetShowingDateBackgroundColor.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingDateBackgroundColor.Name = "btnSetShowingDateBackgroundColor";
						this.btnSetShowingDateBackgroundColor.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingDateBackgroundColor.TabIndex = 2;
						this.btnSetShowingDateBackgroundColor.Text = "Set";
						this.btnSetShowingDateBackgroundColor.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingDateBackgroundColor
						// 
						this.btnGetShowingDateBackgroundColor.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingDateBackgroundColor.Name = "btnGetShowingDateBackgroundColor";
						this.btnGetShowingDateBackgroundColor.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingDateBackgroundColor.TabIndex = 3;
						this.btnGetShowingDateBackgroundColor.Text = "Get";
						this.btnGetShowingDateBackgroundColor.UseVisualStyleBackColor = true;
						// 
						// grpSLEDDBShowingDateFormat
						// 
						this.grpSLEDDBShowingDateFormat.AutoSize = true;
						this.grpSLEDDBShowingDateFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingDateFormat.Controls.Add(this.tableLayoutPanel95);
						this.grpSLEDDBShowingDateFormat.Controls.Add(this.flowLayoutPanel75);
						this.grpSLEDDBShowingDateFormat.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingDateFormat.Location = new System.Drawing.Point(3, 84);
						this.grpSLEDDBShowingDateFormat.Name = "grpSLEDDBShowingDateFormat";
						this.grpSLEDDBShowingDateFormat.Size = new System.Drawing.Size(243, 121);
						this.grpSLEDDBShowingDateFormat.TabIndex = 4;
						this.grpSLEDDBShowingDateFormat.TabStop = false;
						this.grpSLEDDBShowingDateFormat.Text = "Date Format";
						// 
						// tableLayoutPanel95
						// 
						this.tableLayoutPanel95.AutoSize = true;
						this.tableLayoutPanel95.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel95.ColumnCount = 1;
						this.tableLayoutPanel95.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel95.Controls.Add(this.optShowingDateFormatShortNumeric, 0, 2);
						this.tableLayoutPanel95.Controls.Add(this.optShowingDateFormatLong, 0, 0);
						this.tableLayoutPanel95.Controls.Add(this.optShowingDateFormatShort, 0, 1);
						this.tableLayoutPanel95.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel95.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel95.Name = "tableLayoutPanel95";
						this.tableLayoutPanel95.RowCount = 3;
						this.tableLayoutPanel95.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel95.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel95.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel95.Size = new System.Drawing.Size(237, 69);
						this.tableLayoutPanel95.TabIndex = 6;
						// 
						// optShowingDateFormatShortNumeric
						// 
						this.optShowingDateFormatShortNumeric.AutoSize = true;
						this.optShowingDateFormatShortNumeric.Location = new System.Drawing.Point(3, 49);
						this.optShowingDateFormatShortNumeric.Name = "optShowingDateFormatShortNumeric";
						this.optShowingDateFormatShortNumeric.Size = new System.Drawing.Size(118, 17);
						this.optShowingDateFormatShortNumeric.TabIndex = 3;
						this.optShowingDateFormatShortNumeric.TabStop = true;
						this.optShowingDateFormatShortNumeric.Text = "Short Numeric Date";
						this.optShowingDateFormatShortNumeric.UseVisualStyleBackColor = true;
						// 
						// optShowingDateFormatLong
						// 
						this.optShowingDateFormatLong.AutoSize = true;
						this.optShowingDateFormatLong.Location = new System.Drawing.Point(3, 3);
						this.optShowingDateFormatLong.Name = "optShowingDateFormatLong";
						this.optShowingDateFormatLong.Size = new System.Drawing.Size(75, 17);
						this.optShowingDateFormatLong.TabIndex = 2;
						this.optShowingDateFormatLong.TabStop = true;
						this.optShowingDateFormatLong.Text = "Long Date";
						this.optShowingDateFormatLong.UseVisualStyleBackColor = true;
						// 
						// optShowingDateFormatShort
						// 
						this.optShowingDateFormatShort.AutoSize = true;
						this.optShowingDateFormatShort.Location = new System.Drawing.Point(3, 26);
						this.optShowingDateFormatShort.Name = "optShowingDateFormatShort";
						this.optShowingDateFormatShort.Size = new System.Drawing.Size(76, 17);
						this.optShowingDateFormatShort.TabIndex = 1;
						this.optShowingDateFormatShort.TabStop = true;
						this.optShowingDateFormatShort.Text = "Short Date";
						this.optShowingDateFormatShort.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel75
						// 
						this.flowLayoutPanel75.AutoSize = true;
						this.flowLayoutPanel75.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel75.Controls.Add(this.btnSetShowingDateDateFormat);
						this.flowLayoutPanel75.Controls.Add(this.btnGetShowingDateDateFormat);
						this.flowLayoutPanel75.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel75.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel75.Location = new System.Drawing.Point(3, 85);
						this.flowLayoutPanel75.Name = "flowLayoutPanel75";
						this.flowLayoutPanel75.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel75.TabIndex = 5;
						// 
						// btnSetShowingDateDateFormat
						// 
						this.btnSetShowingDateDateFormat.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingDateDateFormat.Name = "btnSetShowingDateDateFormat";
						this.btnSetShowingDateDateFormat.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingDateDateFormat.TabIndex = 2;
						this.btnSetShowingDateDateFormat.Text = "Set";
						this.btnSetShowingDateDateFormat.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingDateDateFormat
						// 
						this.btnGetShowingDateDateFormat.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingDateDateFormat.Name = "btnGetShowingDateDateFormat";
						this.btnGetShowingDateDateFormat.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingDateDateFormat.TabIndex = 3;
						this.btnGetShowingDateDateFormat.Text = "Get";
						this.btnGetShowingDateDateFormat.UseVisualStyleBackColor = true;
						// 
						// grpSLEDDBShowingDateDirection
						// 
						this.grpSLEDDBShowingDateDirection.AutoSize = true;
						this.grpSLEDDBShowingDateDirection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingDateDirection.Controls.Add(this.tableLayoutPanel96);
						this.grpSLEDDBShowingDateDirection.Controls.Add(this.flowLayoutPanel76);
						this.grpSLEDDBShowingDateDirection.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingDateDirection.Location = new System.Drawing.Point(3, 211);
						this.grpSLEDDBShowingDateDirection.Name = "grpSLEDDBShowingDateDirection";
						this.grpSLEDDBShowingDateDirection.Size = new System.Drawing.Size(243, 167);
						this.grpSLEDDBShowingDateDirection.TabIndex = 5;
						this.grpSLEDDBShowingDateDirection.TabStop = false;
						this.grpSLEDDBShowingDateDirection.Text = "Direction";
						// 
						// tableLayoutPanel96
						// 
						this.tableLayoutPanel96.AutoSize = true;
						this.tableLayoutPanel96.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel96.ColumnCount = 1;
						this.tableLayoutPanel96.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel96.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel96.Controls.Add(this.optShowingDateDirectionBottomUp, 0, 4);
						this.tableLayoutPanel96.Controls.Add(this.optShowingDateDirectionHorizontal, 0, 0);
						this.tableLayoutPanel96.Controls.Add(this.optShowingDateDirectionLeftToRight, 0, 1);
						this.tableLayoutPanel96.Controls.Add(this.optShowingDateDirectionRightToLeft, 0, 2);
						this.tableLayoutPanel96.Controls.Add(this.optShowingDateDirectionTopDown, 0, 3);
						this.tableLayoutPanel96.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel96.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel96.Name = "tableLayoutPanel96";
						this.tableLayoutPanel96.RowCount = 5;
						this.tableLayoutPanel96.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel96.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel96.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel96.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel96.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel96.Size = new System.Drawing.Size(237, 115);
						this.tableLayoutPanel96.TabIndex = 6;
						// 
						// optShowingDateDirectionBottomUp
						// 
						this.optShowingDateDirectionBottomUp.AutoSize = true;
						this.optShowingDateDirectionBottomUp.Location = new System.Drawing.Point(3, 95);
						this.optShowingDateDirectionBottomUp.Name = "optShowingDateDirectionBottomUp";
						this.optShowingDateDirectionBottomUp.Size = new System.Drawing.Size(75, 17);
						this.optShowingDateDirectionBottomUp.TabIndex = 9;
						this.optShowingDateDirectionBottomUp.TabStop = true;
						this.optShowingDateDirectionBottomUp.Text = "Bottom Up";
						this.optShowingDateDirectionBottomUp.UseVisualStyleBackColor = true;
						// 
						// optShowingDateDirectionHorizontal
						// 
						this.optShowingDateDirectionHorizontal.AutoSize = true;
						this.optShowingDateDirectionHorizontal.Location = new System.Drawing.Point(3, 3);
						this.optShowingDateDirectionHorizontal.Name = "optShowingDateDirectionHorizontal";
						this.optShowingDateDirectionHorizontal.Size = new System.Drawing.Size(72, 17);
						this.optShowingDateDirectionHorizontal.TabIndex = 2;
						this.optShowingDateDirectionHorizontal.TabStop = true;
						this.optShowingDateDirectionHorizontal.Text = "Horizontal";
						this.optShowingDateDirectionHorizontal.UseVisualStyleBackColor = true;
						// 
						// optShowingDateDirectionLeftToRight
						// 
						this.optShowingDateDirectionLeftToRight.AutoSize = true;
						this.optShowingDateDirectionLeftToRight.Location = new System.Drawing.Point(3, 26);
						this.optShowingDateDirectionLeftToRight.Name = "optShowingDateDirectionLeftToRight";
						this.optShowingDateDirectionLeftToRight.Size = new System.Drawing.Size(83, 17);
						this.optShowingDateDirectionLeftToRight.TabIndex = 1;
						this.optShowingDateDirectionLeftToRight.TabStop = true;
						this.optShowingDateDirectionLeftToRight.Text = "Left to Right";
						this.optShowingDateDirectionLeftToRight.UseVisualStyleBackColor = true;
						// 
						// optShowingDateDirectionRightToLeft
						// 
						this.optShowingDateDirectionRightToLeft.AutoSize = true;
						this.optShowingDateDirectionRightToLeft.Location = new System.Drawing.Point(3, 49);
						this.optShowingDateDirectionRightToLeft.Name = "optShowingDateDirectionRightToLeft";
						this.optShowingDateDirectionRightToLeft.Size = new System.Drawing.Size(83, 17);
						this.optShowingDateDirectionRightToLeft.TabIndex = 8;
						this.optShowingDateDirectionRightToLeft.TabStop = true;
						this.optShowingDateDirectionRightToLeft.Text = "Right to Left";
						this.optShowingDateDirectionRightToLeft.UseVisualStyleBackColor = true;
						// 
						// optShowingDateDirectionTopDown
						// 
						this.optShowingDateDirectionTopDown.AutoSize = true;
						this.optShowingDateDirectionTopDown.Location = new System.Drawing.Point(3, 72);
						this.optShowingDateDirectionTopDown.Name = "optShowingDateDirectionTopDown";
						this.optShowingDateDirectionTopDown.Size = new System.Drawing.Size(75, 17);
						this.optShowingDateDirectionTopDown.TabIndex = 7;
						this.optShowingDateDirectionTopDown.TabStop = true;
						this.optShowingDateDirectionTopDown.Text = "Top Down";
						this.optShowingDateDirectionTopDown.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel76
						// 
						this.flowLayoutPanel76.AutoSize = true;
						this.flowLayoutPanel76.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel76.Controls.Add(this.btnSetShowingDateDirection);
						this.flowLayoutPanel76.Controls.Add(this.btnGetShowingDateDirection);
						this.flowLayoutPanel76.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel76.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel76.Location = new System.Drawing.Point(3, 131);
						this.flowLayoutPanel76.Name = "flowLayoutPanel76";
						this.flowLayoutPanel76.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel76.TabIndex = 5;
						// 
						// btnSetShowingDateDirection
						// 
						this.btnSetShowingDateDirection.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingDateDirection.Name = "btnSetShowingDateDirection";
						this.btnSetShowingDateDirection.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingDateDirection.TabIndex = 2;
						this.btnSetShowingDateDirection.Text = "Set";
						this.btnSetShowingDateDirection.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingDateDirection
						// 
						this.btnGetShowingDateDirection.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingDateDirection.Name = "btnGetShowingDateDirection";
						this.btnGetShowingDateDirection.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingDateDirection.TabIndex = 3;
						this.btnGetShowingDateDirection.Text = "Get";
						this.btnGetShowingDateDirection.UseVisualStyleBackColor = true;
						// 
						// buttonBarContainerControl18
						// 
						this.buttonBarContainerControl18.Controls.Add(this.tableLayoutPanel97);
						this.buttonBarContainerControl18.Location = new System.Drawing.Point(1, 89);
						this.buttonBarContainerControl18.Name = "buttonBarContainerControl18";
						this.buttonBarContainerControl18.Size = new System.Drawing.Size(266, 407);
						this.buttonBarContainerControl18.TabIndex = 5;
						// 
						// tableLayoutPanel97
						// 
						this.tableLayoutPanel97.AutoScroll = true;
						this.tableLayoutPanel97.AutoSize = true;
						this.tableLayoutPanel97.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel97.ColumnCount = 1;
						this.tableLayoutPanel97.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel97.Controls.Add(this.grpSLEDDBShowingCardIDSetting, 0, 0);
						this.tableLayoutPanel97.Controls.Add(this.grpSLEDDBShowingCardIDForegroundColor, 0, 3);
						this.tableLayoutPanel97.Controls.Add(this.grpSLEDDBShowingCardIDBackgroundColor, 0, 2);
						this.tableLayoutPanel97.Controls.Add(this.grpSLEDDBShowingCardIDDirection, 0, 1);
						this.tableLayoutPanel97.Dock = System.Windows.Forms.DockStyle.Fill;
						this.tableLayoutPanel97.Location = new System.Drawing.Point(0, 0);
						this.tableLayoutPanel97.Name = "tableLayoutPanel97";
						this.tableLayoutPanel97.RowCount = 5;
						this.tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
						this.tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel97.Size = new System.Drawing.Size(266, 407);
						this.tableLayoutPanel97.TabIndex = 2;
						// 
						// grpSLEDDBShowingCardIDSetting
						// 
						this.grpSLEDDBShowingCardIDSetting.AutoSize = true;
						this.grpSLEDDBShowingCardIDSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingCardIDSetting.Controls.Add(this.tableLayoutPanel98);
						this.grpSLEDDBShowingCardIDSetting.Controls.Add(this.flowLayoutPanel77);
						this.grpSLEDDBShowingCardIDSetting.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingCardIDSetting.Location = new System.Drawing.Point(3, 3);
						this.grpSLEDDBShowingCardIDSetting.Name = "grpSLEDDBShowingCardIDSetting";
						this.grpSLEDDBShowingCardIDSetting.Size = new System.Drawing.Size(243, 98);
						this.grpSLEDDBShowingCardIDSetting.TabIndex = 1;
						this.grpSLEDDBShowingCardIDSetting.TabStop = false;
						this.grpSLEDDBShowingCardIDSetting.Text = "Setting";
						// 
						// tableLayoutPanel98
						// 
						this.tableLayoutPanel98.AutoSize = true;
						this.tableLayoutPanel98.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel98.ColumnCount = 1;
						this.tableLayoutPanel98.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel98.Controls.Add(this.chkShowingCardIDEvaluatePacketColor, 0, 1);
						this.tableLayoutPanel98.Controls.Add(this.chkShowingCardIDActivate, 0, 0);
						this.tableLayoutPanel98.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel98.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel98.Name = "tableLayoutPanel98";
						this.tableLayoutPanel98.RowCount = 2;
						this.tableLayoutPanel98.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel98.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel98.Size = new System.Drawing.Size(237, 46);
						this.tableLayoutPanel98.TabIndex = 6;
						// 
						// chkShowingCardIDEvaluatePacketColor
						// 
						this.chkShowingCardIDEvaluatePacketColor.AutoSize = true;
						this.chkShowingCardIDEvaluatePacketColor.Location = new System.Drawing.Point(3, 26);
						this.chkShowingCardIDEvaluatePacketColor.Name = "chkShowingCardIDEvaluatePacketColor";
						this.chkShowingCardIDEvaluatePacketColor.Size = new System.Drawing.Size(132, 17);
						this.chkShowingCardIDEvaluatePacketColor.TabIndex = 4;
						this.chkShowingCardIDEvaluatePacketColor.Text = "Evaluate Packet Color";
						this.chkShowingCardIDEvaluatePacketColor.UseVisualStyleBackColor = true;
						// 
						// chkShowingCardIDActivate
						// 
						this.chkShowingCardIDActivate.AutoSize = true;
						this.chkShowingCardIDActivate.Location = new System.Drawing.Point(3, 3);
						this.chkShowingCardIDActivate.Name = "chkShowingCardIDActivate";
						this.chkShowingCardIDActivate.Size = new System.Drawing.Size(65, 17);
						this.chkShowingCardIDActivate.TabIndex = 3;
						this.chkShowingCardIDActivate.Text = "Activate";
						this.chkShowingCardIDActivate.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel77
						// 
						this.flowLayoutPanel77.AutoSize = true;
						this.flowLayoutPanel77.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel77.Controls.Add(this.btnSetShowingCardIDSetting);
						this.flowLayoutPanel77.Controls.Add(this.btnGetShowingCardIDSetting);
						this.flowLayoutPanel77.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel77.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel77.Location = new System.Drawing.Point(3, 62);
						this.flowLayoutPanel77.Name = "flowLayoutPanel77";
						this.flowLayoutPanel77.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel77.TabIndex = 5;
						// 
						// btnSetShowingCardIDSetting
						// 
						this.btnSetShowingCardIDSetting.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingCardIDSetting.Name = "btnSetShowingCardIDSetting";
						this.btnSetShowingCardIDSetting.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingCardIDSetting.TabIndex = 2;
						this.btnSetShowingCardIDSetting.Text = "Set";
						this.btnSetShowingCardIDSetting.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingCardIDSetting
						// 
						this.btnGetShowingCardIDSetting.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingCardIDSetting.Name = "btnGetShowingCardIDSetting";
						this.btnGetShowingCardIDSetting.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingCardIDSetting.TabIndex = 3;
						this.btnGetShowingCardIDSetting.Text = "Get";
						this.btnGetShowingCardIDSetting.UseVisualStyleBackColor = true;
						// 
						// grpSLEDDBShowingCardIDForegroundColor
						// 
						this.grpSLEDDBShowingCardIDForegroundColor.AutoSize = true;
						this.grpSLEDDBShowingCardIDForegroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingCardIDForegroundColor.Controls.Add(this.tableLayoutPanel99);
						this.grpSLEDDBShowingCardIDForegroundColor.Controls.Add(this.flowLayoutPanel78);
						this.grpSLEDDBShowingCardIDForegroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingCardIDForegroundColor.Location = new System.Drawing.Point(3, 384);
						this.grpSLEDDBShowingCardIDForegroundColor.Name = "grpSLEDDBShowingCardIDForegroundColor";
						this.grpSLEDDBShowingCardIDForegroundColor.Size = new System.Drawing.Size(243, 98);
						this.grpSLEDDBShowingCardIDForegroundColor.TabIndex = 3;
						this.grpSLEDDBShowingCardIDForegroundColor.TabStop = false;
						this.grpSLEDDBShowingCardIDForegroundColor.Text = "Foreground Color";
						// 
						// tableLayoutPanel99
						// 
						this.tableLayoutPanel99.AutoSize = true;
						this.tableLayoutPanel99.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel99.ColumnCount = 2;
						this.tableLayoutPanel99.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel99.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel99.Controls.Add(this.optShowingCardIDForegroundColorBlank, 0, 0);
						this.tableLayoutPanel99.Controls.Add(this.optShowingCardIDForegroundColorRed, 1, 0);
						this.tableLayoutPanel99.Controls.Add(this.optShowingCardIDForegroundColorGreen, 0, 1);
						this.tableLayoutPanel99.Controls.Add(this.optShowingCardIDForegroundColorYellow, 1, 1);
						this.tableLayoutPanel99.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel99.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel99.Name = "tableLayoutPanel99";
						this.tableLayoutPanel99.RowCount = 2;
						this.tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel99.Size = new System.Drawing.Size(237, 46);
						this.tableLayoutPanel99.TabIndex = 6;
						// 
						// optShowingCardIDForegroundColorBlank
						// 
						this.optShowingCardIDForegroundColorBlank.AutoSize = true;
						this.optShowingCardIDForegroundColorBlank.Location = new System.Drawing.Point(3, 3);
						this.optShowingCardIDForegroundColorBlank.Name = "optShowingCardIDForegroundColorBlank";
						this.optShowingCardIDForegroundColorBlank.Size = new System.Drawing.Size(52, 17);
						this.optShowingCardIDForegroundColorBlank.TabIndex = 2;
						this.optShowingCardIDForegroundColorBlank.TabStop = true;
						this.optShowingCardIDForegroundColorBlank.Text = "Blank";
						this.optShowingCardIDForegroundColorBlank.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDForegroundColorRed
						// 
						this.optShowingCardIDForegroundColorRed.AutoSize = true;
						this.optShowingCardIDForegroundColorRed.Location = new System.Drawing.Point(63, 3);
						this.optShowingCardIDForegroundColorRed.Name = "optShowingCardIDForegroundColorRed";
						this.optShowingCardIDForegroundColorRed.Size = new System.Drawing.Size(45, 17);
						this.optShowingCardIDForegroundColorRed.TabIndex = 8;
						this.optShowingCardIDForegroundColorRed.TabStop = true;
						this.optShowingCardIDForegroundColorRed.Text = "Red";
						this.optShowingCardIDForegroundColorRed.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDForegroundColorGreen
						// 
						this.optShowingCardIDForegroundColorGreen.AutoSize = true;
						this.optShowingCardIDForegroundColorGreen.Location = new System.Drawing.Point(3, 26);
						this.optShowingCardIDForegroundColorGreen.Name = "optShowingCardIDForegroundColorGreen";
						this.optShowingCardIDForegroundColorGreen.Size = new System.Drawing.Size(54, 17);
						this.optShowingCardIDForegroundColorGreen.TabIndex = 1;
						this.optShowingCardIDForegroundColorGreen.TabStop = true;
						this.optShowingCardIDForegroundColorGreen.Text = "Green";
						this.optShowingCardIDForegroundColorGreen.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDForegroundColorYellow
						// 
						this.optShowingCardIDForegroundColorYellow.AutoSize = true;
						this.optShowingCardIDForegroundColorYellow.Location = new System.Drawing.Point(63, 26);
						this.optShowingCardIDForegroundColorYellow.Name = "optShowingCardIDForegroundColorYellow";
						this.optShowingCardIDForegroundColorYellow.Size = new System.Drawing.Size(56, 17);
						this.optShowingCardIDForegroundColorYellow.TabIndex = 7;
						this.optShowingCardIDForegroundColorYellow.TabStop = true;
						this.optShowingCardIDForegroundColorYellow.Text = "Yellow";
						this.optShowingCardIDForegroundColorYellow.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel78
						// 
						this.flowLayoutPanel78.AutoSize = true;
						this.flowLayoutPanel78.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel78.Controls.Add(this.btnSetShowingCardIDForegroundColor);
						this.flowLayoutPanel78.Controls.Add(this.btnGetShowingCardIDForegroundColor);
						this.flowLayoutPanel78.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel78.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel78.Location = new System.Drawing.Point(3, 62);
						this.flowLayoutPanel78.Name = "flowLayoutPanel78";
						this.flowLayoutPanel78.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel78.TabIndex = 5;
						// 
						// btnSetShowingCardIDForegroundColor
						// 
						this.btnSetShowingCardIDForegroundColor.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingCardIDForegroundColor.Name = "btnSetShowingCardIDForegroundColor";
						this.btnSetShowingCardIDForegroundColor.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingCardIDForegroundColor.TabIndex = 2;
						this.btnSetShowingCardIDForegroundColor.Text = "Set";
						this.btnSetShowingCardIDForegroundColor.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingCardIDForegroundColor
						// 
						this.btnGetShowingCardIDForegroundColor.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingCardIDForegroundColor.Name = "btnGetShowingCardIDForegroundColor";
						this.btnGetShowingCardIDForegroundColor.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingCardIDForegroundColor.TabIndex = 3;
						this.btnGetShowingCardIDForegroundColor.Text = "Get";
						this.btnGetShowingCardIDForegroundColor.UseVisualStyleBackColor = true;
						// 
						// grpSLEDDBShowingCardIDBackgroundColor
						// 
						this.grpSLEDDBShowingCardIDBackgroundColor.AutoSize = true;
						this.grpSLEDDBShowingCardIDBackgroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingCardIDBackgroundColor.Controls.Add(this.tableLayoutPanel100);
						this.grpSLEDDBShowingCardIDBackgroundColor.Controls.Add(this.flowLayoutPanel79);
						this.grpSLEDDBShowingCardIDBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingCardIDBackgroundColor.Location = new System.Drawing.Point(3, 280);
						this.grpSLEDDBShowingCardIDBackgroundColor.Name = "grpSLEDDBShowingCardIDBackgroundColor";
						this.grpSLEDDBShowingCardIDBackgroundColor.Size = new System.Drawing.Size(243, 98);
						this.grpSLEDDBShowingCardIDBackgroundColor.TabIndex = 2;
						this.grpSLEDDBShowingCardIDBackgroundColor.TabStop = false;
						this.grpSLEDDBShowingCardIDBackgroundColor.Text = "Background Color";
						// 
						// tableLayoutPanel100
						// 
						this.tableLayoutPanel100.AutoSize = true;
						this.tableLayoutPanel100.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel100.ColumnCount = 2;
						this.tableLayoutPanel100.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel100.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel100.Controls.Add(this.optShowingCardIDBackgroundColorBlank, 0, 0);
						this.tableLayoutPanel100.Controls.Add(this.optShowingCardIDBackgroundColorRed, 1, 0);
						this.tableLayoutPanel100.Controls.Add(this.optShowingCardIDBackgroundColorGreen, 0, 1);
						this.tableLayoutPanel100.Controls.Add(this.optShowingCardIDBackgroundColorYellow, 1, 1);
						this.tableLayoutPanel100.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel100.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel100.Name = "tableLayoutPanel100";
						this.tableLayoutPanel100.RowCount = 2;
						this.tableLayoutPanel100.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel100.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel100.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel100.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel100.Size = new System.Drawing.Size(237, 46);
						this.tableLayoutPanel100.TabIndex = 6;
						// 
						// optShowingCardIDBackgroundColorBlank
						// 
						this.optShowingCardIDBackgroundColorBlank.AutoSize = true;
						this.optShowingCardIDBackgroundColorBlank.Location = new System.Drawing.Point(3, 3);
						this.optShowingCardIDBackgroundColorBlank.Name = "optShowingCardIDBackgroundColorBlank";
						this.optShowingCardIDBackgroundColorBlank.Size = new System.Drawing.Size(52, 17);
						this.optShowingCardIDBackgroundColorBlank.TabIndex = 2;
						this.optShowingCardIDBackgroundColorBlank.TabStop = true;
						this.optShowingCardIDBackgroundColorBlank.Text = "Blank";
						this.optShowingCardIDBackgroundColorBlank.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDBackgroundColorRed
						// 
						this.optShowingCardIDBackgroundColorRed.AutoSize = true;
						this.optShowingCardIDBackgroundColorRed.Location = new System.Drawing.Point(63, 3);
						this.optShowingCardIDBackgroundColorRed.Name = "optShowingCardIDBackgroundColorRed";
						this.optShowingCardIDBackgroundColorRed.Size = new System.Drawing.Size(45, 17);
						this.optShowingCardIDBackgroundColorRed.TabIndex = 8;
						this.optShowingCardIDBackgroundColorRed.TabStop = true;
						this.optShowingCardIDBackgroundColorRed.Text = "Red";
						this.optShowingCardIDBackgroundColorRed.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDBackgroundColorGreen
						// 
						this.optShowingCardIDBackgroundColorGreen.AutoSize = true;
						this.optShowingCardIDBackgroundColorGreen.Location = new System.Drawing.Point(3, 26);
						this.optShowingCardIDBackgroundColorGreen.Name = "optShowingCardIDBackgroundColorGreen";
						this.optShowingCardIDBackgroundColorGreen.Size = new System.Drawing.Size(54, 17);
						this.optShowingCardIDBackgroundColorGreen.TabIndex = 1;
						this.optShowingCardIDBackgroundColorGreen.TabStop = true;
						this.optShowingCardIDBackgroundColorGreen.Text = "Green";
						this.optShowingCardIDBackgroundColorGreen.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDBackgroundColorYellow
						// 
						this.optShowingCardIDBackgroundColorYellow.AutoSize = true;
						this.optShowingCardIDBackgroundColorYellow.Location = new System.Drawing.Point(63, 26);
						this.optShowingCardIDBackgroundColorYellow.Name = "optShowingCardIDBackgroundColorYellow";
						this.optShowingCardIDBackgroundColorYellow.Size = new System.Drawing.Size(56, 17);
						this.optShowingCardIDBackgroundColorYellow.TabIndex = 7;
						this.optShowingCardIDBackgroundColorYellow.TabStop = true;
						this.optShowingCardIDBackgroundColorYellow.Text = "Yellow";
						this.optShowingCardIDBackgroundColorYellow.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel79
						// 
						this.flowLayoutPanel79.AutoSize = true;
						this.flowLayoutPanel79.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel79.Controls.Add(this.btnSetShowingCardIDBackgroundColor);
						this.flowLayoutPanel79.Controls.Add(this.btnGetShowingCardIDBackgroundColor);
						this.flowLayoutPanel79.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel79.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel79.Location = new System.Drawing.Point(3, 62);
						this.flowLayoutPanel79.Name = "flowLayoutPanel79";
						this.flowLayoutPanel79.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel79.TabIndex = 5;
						// 
						// btnSetShowingCardIDBackgroundColor
						// 
						this.btnSetShowingCardIDBackgroundColor.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingCardIDBackgroundColor.Name = "btnSetShowingCardIDBackgroundColor";
						this.btnSetShowingCardIDBackgroundColor.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingCardIDBackgroundColor.TabIndex = 2;
						this.btnSetShowingCardIDBackgroundColor.Text = "Set";
						this.btnSetShowingCardIDBackgroundColor.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingCardIDBackgroundColor
						// 
						this.btnGetShowingCardIDBackgroundColor.Location = new System.Drawing.Point(40, 3);
						this.btnGetShowingCardIDBackgroundColor.Name = "btnGetShowingCardIDBackgroundColor";
						this.btnGetShowingCardIDBackgroundColor.Size = new System.Drawing.Size(94, 27);
						this.btnGetShowingCardIDBackgroundColor.TabIndex = 3;
						this.btnGetShowingCardIDBackgroundColor.Text = "Get";
						this.btnGetShowingCardIDBackgroundColor.UseVisualStyleBackColor = true;
						// 
						// grpSLEDDBShowingCardIDDirection
						// 
						this.grpSLEDDBShowingCardIDDirection.AutoSize = true;
						this.grpSLEDDBShowingCardIDDirection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.grpSLEDDBShowingCardIDDirection.Controls.Add(this.tableLayoutPanel102);
						this.grpSLEDDBShowingCardIDDirection.Controls.Add(this.flowLayoutPanel81);
						this.grpSLEDDBShowingCardIDDirection.Dock = System.Windows.Forms.DockStyle.Fill;
						this.grpSLEDDBShowingCardIDDirection.Location = new System.Drawing.Point(3, 107);
						this.grpSLEDDBShowingCardIDDirection.Name = "grpSLEDDBShowingCardIDDirection";
						this.grpSLEDDBShowingCardIDDirection.Size = new System.Drawing.Size(243, 167);
						this.grpSLEDDBShowingCardIDDirection.TabIndex = 5;
						this.grpSLEDDBShowingCardIDDirection.TabStop = false;
						this.grpSLEDDBShowingCardIDDirection.Text = "Direction";
						// 
						// tableLayoutPanel102
						// 
						this.tableLayoutPanel102.AutoSize = true;
						this.tableLayoutPanel102.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.tableLayoutPanel102.ColumnCount = 1;
						this.tableLayoutPanel102.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
						this.tableLayoutPanel102.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
						this.tableLayoutPanel102.Controls.Add(this.optShowingCardIDDirectionBottomUp, 0, 4);
						this.tableLayoutPanel102.Controls.Add(this.optShowingCardIDDirectionHorizontal, 0, 0);
						this.tableLayoutPanel102.Controls.Add(this.optShowingCardIDDirectionLeftToRight, 0, 1);
						this.tableLayoutPanel102.Controls.Add(this.optShowingCardIDDirectionRightToLeft, 0, 2);
						this.tableLayoutPanel102.Controls.Add(this.optShowingCardIDDirectionTopDown, 0, 3);
						this.tableLayoutPanel102.Dock = System.Windows.Forms.DockStyle.Top;
						this.tableLayoutPanel102.Location = new System.Drawing.Point(3, 16);
						this.tableLayoutPanel102.Name = "tableLayoutPanel102";
						this.tableLayoutPanel102.RowCount = 5;
						this.tableLayoutPanel102.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel102.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel102.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel102.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel102.RowStyles.Add(new System.Windows.Forms.RowStyle());
						this.tableLayoutPanel102.Size = new System.Drawing.Size(237, 115);
						this.tableLayoutPanel102.TabIndex = 6;
						// 
						// optShowingCardIDDirectionBottomUp
						// 
						this.optShowingCardIDDirectionBottomUp.AutoSize = true;
						this.optShowingCardIDDirectionBottomUp.Location = new System.Drawing.Point(3, 95);
						this.optShowingCardIDDirectionBottomUp.Name = "optShowingCardIDDirectionBottomUp";
						this.optShowingCardIDDirectionBottomUp.Size = new System.Drawing.Size(75, 17);
						this.optShowingCardIDDirectionBottomUp.TabIndex = 9;
						this.optShowingCardIDDirectionBottomUp.TabStop = true;
						this.optShowingCardIDDirectionBottomUp.Text = "Bottom Up";
						this.optShowingCardIDDirectionBottomUp.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDDirectionHorizontal
						// 
						this.optShowingCardIDDirectionHorizontal.AutoSize = true;
						this.optShowingCardIDDirectionHorizontal.Location = new System.Drawing.Point(3, 3);
						this.optShowingCardIDDirectionHorizontal.Name = "optShowingCardIDDirectionHorizontal";
						this.optShowingCardIDDirectionHorizontal.Size = new System.Drawing.Size(72, 17);
						this.optShowingCardIDDirectionHorizontal.TabIndex = 2;
						this.optShowingCardIDDirectionHorizontal.TabStop = true;
						this.optShowingCardIDDirectionHorizontal.Text = "Horizontal";
						this.optShowingCardIDDirectionHorizontal.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDDirectionLeftToRight
						// 
						this.optShowingCardIDDirectionLeftToRight.AutoSize = true;
						this.optShowingCardIDDirectionLeftToRight.Location = new System.Drawing.Point(3, 26);
						this.optShowingCardIDDirectionLeftToRight.Name = "optShowingCardIDDirectionLeftToRight";
						this.optShowingCardIDDirectionLeftToRight.Size = new System.Drawing.Size(83, 17);
						this.optShowingCardIDDirectionLeftToRight.TabIndex = 1;
						this.optShowingCardIDDirectionLeftToRight.TabStop = true;
						this.optShowingCardIDDirectionLeftToRight.Text = "Left to Right";
						this.optShowingCardIDDirectionLeftToRight.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDDirectionRightToLeft
						// 
						this.optShowingCardIDDirectionRightToLeft.AutoSize = true;
						this.optShowingCardIDDirectionRightToLeft.Location = new System.Drawing.Point(3, 49);
						this.optShowingCardIDDirectionRightToLeft.Name = "optShowingCardIDDirectionRightToLeft";
						this.optShowingCardIDDirectionRightToLeft.Size = new System.Drawing.Size(83, 17);
						this.optShowingCardIDDirectionRightToLeft.TabIndex = 8;
						this.optShowingCardIDDirectionRightToLeft.TabStop = true;
						this.optShowingCardIDDirectionRightToLeft.Text = "Right to Left";
						this.optShowingCardIDDirectionRightToLeft.UseVisualStyleBackColor = true;
						// 
						// optShowingCardIDDirectionTopDown
						// 
						this.optShowingCardIDDirectionTopDown.AutoSize = true;
						this.optShowingCardIDDirectionTopDown.Location = new System.Drawing.Point(3, 72);
						this.optShowingCardIDDirectionTopDown.Name = "optShowingCardIDDirectionTopDown";
						this.optShowingCardIDDirectionTopDown.Size = new System.Drawing.Size(75, 17);
						this.optShowingCardIDDirectionTopDown.TabIndex = 7;
						this.optShowingCardIDDirectionTopDown.TabStop = true;
						this.optShowingCardIDDirectionTopDown.Text = "Top Down";
						this.optShowingCardIDDirectionTopDown.UseVisualStyleBackColor = true;
						// 
						// flowLayoutPanel81
						// 
						this.flowLayoutPanel81.AutoSize = true;
						this.flowLayoutPanel81.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
						this.flowLayoutPanel81.Controls.Add(this.btnSetShowingCardIDDirection);
						this.flowLayoutPanel81.Controls.Add(this.btnGetShowingCardIDDirection);
						this.flowLayoutPanel81.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.flowLayoutPanel81.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
						this.flowLayoutPanel81.Location = new System.Drawing.Point(3, 131);
						this.flowLayoutPanel81.Name = "flowLayoutPanel81";
						this.flowLayoutPanel81.Size = new System.Drawing.Size(237, 33);
						this.flowLayoutPanel81.TabIndex = 5;
						// 
						// btnSetShowingCardIDDirection
						// 
						this.btnSetShowingCardIDDirection.Location = new System.Drawing.Point(140, 3);
						this.btnSetShowingCardIDDirection.Name = "btnSetShowingCardIDDirection";
						this.btnSetShowingCardIDDirection.Size = new System.Drawing.Size(94, 27);
						this.btnSetShowingCardIDDirection.TabIndex = 2;
						this.btnSetShowingCardIDDirection.Text = "Set";
						this.btnSetShowingCardIDDirection.UseVisualStyleBackColor = true;
						// 
						// btnGetShowingCardIDDirection
						// 
						this.btnGetShowingCardIDDirection.Location = new System.Drawing.Point(40, 3);
    }
	}
}
#pragma warning restore 1591
