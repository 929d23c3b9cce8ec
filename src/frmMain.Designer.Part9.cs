/*
 * Lays out the message and parking-capacity settings groups, most with Set and Get buttons.
 */
namespace MelriNix
{
    public partial class frmMain
    {
        /// <summary>
        /// Only sets properties, so every control must already be constructed.
        /// </summary>
        private void InitializeComponentPart9()
        {
            // 
            // btnGetShowingCardIDDirection
            // 
            this.btnGetShowingCardIDDirection.Name = "btnGetShowingCardIDDirection";
            this.btnGetShowingCardIDDirection.Size = new System.Drawing.Size(94, 27);
            this.btnGetShowingCardIDDirection.TabIndex = 3;
            this.btnGetShowingCardIDDirection.Text = "Get";
            this.btnGetShowingCardIDDirection.UseVisualStyleBackColor = true;
            // 
            // buttonBarContainerControl19
            // 
            this.buttonBarContainerControl19.Controls.Add(this.tableLayoutPanel101);
            this.buttonBarContainerControl19.Location = new System.Drawing.Point(1, 111);
            this.buttonBarContainerControl19.Name = "buttonBarContainerControl19";
            this.buttonBarContainerControl19.Size = new System.Drawing.Size(266, 407);
            this.buttonBarContainerControl19.TabIndex = 6;
            // 
            // tableLayoutPanel101
            // 
            this.tableLayoutPanel101.AutoScroll = true;
            this.tableLayoutPanel101.AutoSize = true;
            this.tableLayoutPanel101.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel101.ColumnCount = 1;
            this.tableLayoutPanel101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel101.Controls.Add(this.grpSLEDDBShowingMessageSetting, 0, 0);
            this.tableLayoutPanel101.Controls.Add(this.grpSLEDDBShowingMessageForegroundColor, 0, 3);
            this.tableLayoutPanel101.Controls.Add(this.grpSLEDDBShowingMessageBackgroundColor, 0, 2);
            this.tableLayoutPanel101.Controls.Add(this.grpSLEDDBShowingMessageDirection, 0, 1);
            this.tableLayoutPanel101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel101.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel101.Name = "tableLayoutPanel101";
            this.tableLayoutPanel101.RowCount = 5;
            this.tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel101.Size = new System.Drawing.Size(266, 407);
            this.tableLayoutPanel101.TabIndex = 3;
            // 
            // grpSLEDDBShowingMessageSetting
            // 
            this.grpSLEDDBShowingMessageSetting.AutoSize = true;
            this.grpSLEDDBShowingMessageSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingMessageSetting.Controls.Add(this.tableLayoutPanel103);
            this.grpSLEDDBShowingMessageSetting.Controls.Add(this.flowLayoutPanel80);
            this.grpSLEDDBShowingMessageSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingMessageSetting.Location = new System.Drawing.Point(3, 3);
            this.grpSLEDDBShowingMessageSetting.Name = "grpSLEDDBShowingMessageSetting";
            this.grpSLEDDBShowingMessageSetting.Size = new System.Drawing.Size(243, 98);
            this.grpSLEDDBShowingMessageSetting.TabIndex = 1;
            this.grpSLEDDBShowingMessageSetting.TabStop = false;
            this.grpSLEDDBShowingMessageSetting.Text = "Setting";
            // 
            // tableLayoutPanel103
            // 
            this.tableLayoutPanel103.AutoSize = true;
            this.tableLayoutPanel103.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel103.ColumnCount = 1;
            this.tableLayoutPanel103.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel103.Controls.Add(this.chkShowingMessageEvaluatePacketColor, 0, 1);
            this.tableLayoutPanel103.Controls.Add(this.chkShowingMessageActivate, 0, 0);
            this.tableLayoutPanel103.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel103.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel103.Name = "tableLayoutPanel103";
            this.tableLayoutPanel103.RowCount = 2;
            this.tableLayoutPanel103.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel103.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel103.Size = new System.Drawing.Size(237, 46);
            this.tableLayoutPanel103.TabIndex = 6;
            // 
            // chkShowingMessageEvaluatePacketColor
            // 
            this.chkShowingMessageEvaluatePacketColor.AutoSize = true;
            this.chkShowingMessageEvaluatePacketColor.Location = new System.Drawing.Point(3, 26);
            this.chkShowingMessageEvaluatePacketColor.Name = "chkShowingMessageEvaluatePacketColor";
            this.chkShowingMessageEvaluatePacketColor.Size = new System.Drawing.Size(132, 17);
            this.chkShowingMessageEvaluatePacketColor.TabIndex = 4;
            this.chkShowingMessageEvaluatePacketColor.Text = "Evaluate Packet Color";
            this.chkShowingMessageEvaluatePacketColor.UseVisualStyleBackColor = true;
            // 
            // chkShowingMessageActivate
            // 
            this.chkShowingMessageActivate.AutoSize = true;
            this.chkShowingMessageActivate.Location = new System.Drawing.Point(3, 3);
            this.chkShowingMessageActivate.Name = "chkShowingMessageActivate";
            this.chkShowingMessageActivate.Size = new System.Drawing.Size(65, 17);
            this.chkShowingMessageActivate.TabIndex = 3;
            this.chkShowingMessageActivate.Text = "Activate";
            this.chkShowingMessageActivate.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel80
            // 
            this.flowLayoutPanel80.AutoSize = true;
            this.flowLayoutPanel80.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel80.Controls.Add(this.btnSetShowingMessageSetting);
            this.flowLayoutPanel80.Controls.Add(this.btnGetShowingMessageSetting);
            this.flowLayoutPanel80.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel80.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel80.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel80.Name = "flowLayoutPanel80";
            this.flowLayoutPanel80.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel80.TabIndex = 5;
            // 
            // btnSetShowingMessageSetting
            // 
            this.btnSetShowingMessageSetting.Location = new System.Drawing.Point(140, 3);
            this.btnSetShowingMessageSetting.Name = "btnSetShowingMessageSetting";
            this.btnSetShowingMessageSetting.Size = new System.Drawing.Size(94, 27);
            this.btnSetShowingMessageSetting.TabIndex = 2;
            this.btnSetShowingMessageSetting.Text = "Set";
            this.btnSetShowingMessageSetting.UseVisualStyleBackColor = true;
            // 
            // btnGetShowingMessageSetting
            // 
            this.btnGetShowingMessageSetting.Location = new System.Drawing.Point(40, 3);
            this.btnGetShowingMessageSetting.Name = "btnGetShowingMessageSetting";
            this.btnGetShowingMessageSetting.Size = new System.Drawing.Size(94, 27);
            this.btnGetShowingMessageSetting.TabIndex = 3;
            this.btnGetShowingMessageSetting.Text = "Get";
            this.btnGetShowingMessageSetting.UseVisualStyleBackColor = true;
            // 
            // grpSLEDDBShowingMessageForegroundColor
            // 
            this.grpSLEDDBShowingMessageForegroundColor.AutoSize = true;
            this.grpSLEDDBShowingMessageForegroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingMessageForegroundColor.Controls.Add(this.tableLayoutPanel104);
            this.grpSLEDDBShowingMessageForegroundColor.Controls.Add(this.flowLayoutPanel82);
            this.grpSLEDDBShowingMessageForegroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingMessageForegroundColor.Location = new System.Drawing.Point(3, 384);
            this.grpSLEDDBShowingMessageForegroundColor.Name = "grpSLEDDBShowingMessageForegroundColor";
            this.grpSLEDDBShowingMessageForegroundColor.Size = new System.Drawing.Size(243, 98);
            this.grpSLEDDBShowingMessageForegroundColor.TabIndex = 3;
            this.grpSLEDDBShowingMessageForegroundColor.TabStop = false;
            this.grpSLEDDBShowingMessageForegroundColor.Text = "Foreground Color";
            // 
            // tableLayoutPanel104
            // 
            this.tableLayoutPanel104.AutoSize = true;
            this.tableLayoutPanel104.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel104.ColumnCount = 2;
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel104.Controls.Add(this.optShowingMessageForegroundColorBlank, 0, 0);
            this.tableLayoutPanel104.Controls.Add(this.optShowingMessageForegroundColorRed, 1, 0);
            this.tableLayoutPanel104.Controls.Add(this.optShowingMessageForegroundColorGreen, 0, 1);
            this.tableLayoutPanel104.Controls.Add(this.optShowingMessageForegroundColorYellow, 1, 1);
            this.tableLayoutPanel104.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel104.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel104.Name = "tableLayoutPanel104";
            this.tableLayoutPanel104.RowCount = 2;
            this.tableLayoutPanel104.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel104.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel104.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel104.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel104.Size = new System.Drawing.Size(237, 46);
            this.tableLayoutPanel104.TabIndex = 6;
            // 
            // optShowingMessageForegroundColorBlank
            // 
            this.optShowingMessageForegroundColorBlank.AutoSize = true;
            this.optShowingMessageForegroundColorBlank.Location = new System.Drawing.Point(3, 3);
            this.optShowingMessageForegroundColorBlank.Name = "optShowingMessageForegroundColorBlank";
            this.optShowingMessageForegroundColorBlank.Size = new System.Drawing.Size(52, 17);
            this.optShowingMessageForegroundColorBlank.TabIndex = 2;
            this.optShowingMessageForegroundColorBlank.TabStop = true;
            this.optShowingMessageForegroundColorBlank.Text = "Blank";
            this.optShowingMessageForegroundColorBlank.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageForegroundColorRed
            // 
            this.optShowingMessageForegroundColorRed.AutoSize = true;
            this.optShowingMessageForegroundColorRed.Location = new System.Drawing.Point(63, 3);
            this.optShowingMessageForegroundColorRed.Name = "optShowingMessageForegroundColorRed";
            this.optShowingMessageForegroundColorRed.Size = new System.Drawing.Size(45, 17);
            this.optShowingMessageForegroundColorRed.TabIndex = 8;
            this.optShowingMessageForegroundColorRed.TabStop = true;
            this.optShowingMessageForegroundColorRed.Text = "Red";
            this.optShowingMessageForegroundColorRed.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageForegroundColorGreen
            // 
            this.optShowingMessageForegroundColorGreen.AutoSize = true;
            this.optShowingMessageForegroundColorGreen.Location = new System.Drawing.Point(3, 26);
            this.optShowingMessageForegroundColorGreen.Name = "optShowingMessageForegroundColorGreen";
            this.optShowingMessageForegroundColorGreen.Size = new System.Drawing.Size(54, 17);
            this.optShowingMessageForegroundColorGreen.TabIndex = 1;
            this.optShowingMessageForegroundColorGreen.TabStop = true;
            this.optShowingMessageForegroundColorGreen.Text = "Green";
            this.optShowingMessageForegroundColorGreen.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageForegroundColorYellow
            // 
            this.optShowingMessageForegroundColorYellow.AutoSize = true;
            this.optShowingMessageForegroundColorYellow.Location = new System.Drawing.Point(63, 26);
            this.optShowingMessageForegroundColorYellow.Name = "optShowingMessageForegroundColorYellow";
            this.optShowingMessageForegroundColorYellow.Size = new System.Drawing.Size(56, 17);
            this.optShowingMessageForegroundColorYellow.TabIndex = 7;
            this.optShowingMessageForegroundColorYellow.TabStop = true;
            this.optShowingMessageForegroundColorYellow.Text = "Yellow";
            this.optShowingMessageForegroundColorYellow.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel82
            // 
            this.flowLayoutPanel82.AutoSize = true;
            this.flowLayoutPanel82.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel82.Controls.Add(this.btnSetShowingMessageForegroundColor);
            this.flowLayoutPanel82.Controls.Add(this.btnGetShowingMessageForegroundColor);
            this.flowLayoutPanel82.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel82.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel82.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel82.Name = "flowLayoutPanel82";
            this.flowLayoutPanel82.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel82.TabIndex = 5;
            // 
            // btnSetShowingMessageForegroundColor
            // 
            this.btnSetShowingMessageForegroundColor.Location = new System.Drawing.Point(140, 3);
            this.btnSetShowingMessageForegroundColor.Name = "btnSetShowingMessageForegroundColor";
            this.btnSetShowingMessageForegroundColor.Size = new System.Drawing.Size(94, 27);
            this.btnSetShowingMessageForegroundColor.TabIndex = 2;
            this.btnSetShowingMessageForegroundColor.Text = "Set";
            this.btnSetShowingMessageForegroundColor.UseVisualStyleBackColor = true;
            // 
            // btnGetShowingMessageForegroundColor
            // 
            this.btnGetShowingMessageForegroundColor.Location = new System.Drawing.Point(40, 3);
            this.btnGetShowingMessageForegroundColor.Name = "btnGetShowingMessageForegroundColor";
            this.btnGetShowingMessageForegroundColor.Size = new System.Drawing.Size(94, 27);
            this.btnGetShowingMessageForegroundColor.TabIndex = 3;
            this.btnGetShowingMessageForegroundColor.Text = "Get";
            this.btnGetShowingMessageForegroundColor.UseVisualStyleBackColor = true;
            // 
            // grpSLEDDBShowingMessageBackgroundColor
            // 
            this.grpSLEDDBShowingMessageBackgroundColor.AutoSize = true;
            this.grpSLEDDBShowingMessageBackgroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingMessageBackgroundColor.Controls.Add(this.tableLayoutPanel105);
            this.grpSLEDDBShowingMessageBackgroundColor.Controls.Add(this.flowLayoutPanel83);
            this.grpSLEDDBShowingMessageBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingMessageBackgroundColor.Location = new System.Drawing.Point(3, 280);
            this.grpSLEDDBShowingMessageBackgroundColor.Name = "grpSLEDDBShowingMessageBackgroundColor";
            this.grpSLEDDBShowingMessageBackgroundColor.Size = new System.Drawing.Size(243, 98);
            this.grpSLEDDBShowingMessageBackgroundColor.TabIndex = 2;
            this.grpSLEDDBShowingMessageBackgroundColor.TabStop = false;
            this.grpSLEDDBShowingMessageBackgroundColor.Text = "Background Color";
            // 
            // tableLayoutPanel105
            // 
            this.tableLayoutPanel105.AutoSize = true;
            this.tableLayoutPanel105.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel105.ColumnCount = 2;
            this.tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel105.Controls.Add(this.optShowingMessageBackgroundColorBlank, 0, 0);
            this.tableLayoutPanel105.Controls.Add(this.optShowingMessageBackgroundColorRed, 1, 0);
            this.tableLayoutPanel105.Controls.Add(this.optShowingMessageBackgroundColorGreen, 0, 1);
            this.tableLayoutPanel105.Controls.Add(this.optShowingMessageBackgroundColorYellow, 1, 1);
            this.tableLayoutPanel105.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel105.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel105.Name = "tableLayoutPanel105";
            this.tableLayoutPanel105.RowCount = 2;
            this.tableLayoutPanel105.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel105.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel105.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel105.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel105.Size = new System.Drawing.Size(237, 46);
            this.tableLayoutPanel105.TabIndex = 6;
            // 
            // optShowingMessageBackgroundColorBlank
            // 
            this.optShowingMessageBackgroundColorBlank.AutoSize = true;
            this.optShowingMessageBackgroundColorBlank.Location = new System.Drawing.Point(3, 3);
            this.optShowingMessageBackgroundColorBlank.Name = "optShowingMessageBackgroundColorBlank";
            this.optShowingMessageBackgroundColorBlank.Size = new System.Drawing.Size(52, 17);
            this.optShowingMessageBackgroundColorBlank.TabIndex = 2;
            this.optShowingMessageBackgroundColorBlank.TabStop = true;
            this.optShowingMessageBackgroundColorBlank.Text = "Blank";
            this.optShowingMessageBackgroundColorBlank.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageBackgroundColorRed
            // 
            this.optShowingMessageBackgroundColorRed.AutoSize = true;
            this.optShowingMessageBackgroundColorRed.Location = new System.Drawing.Point(63, 3);
            this.optShowingMessageBackgroundColorRed.Name = "optShowingMessageBackgroundColorRed";
            this.optShowingMessageBackgroundColorRed.Size = new System.Drawing.Size(45, 17);
            this.optShowingMessageBackgroundColorRed.TabIndex = 8;
            this.optShowingMessageBackgroundColorRed.TabStop = true;
            this.optShowingMessageBackgroundColorRed.Text = "Red";
            this.optShowingMessageBackgroundColorRed.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageBackgroundColorGreen
            // 
            this.optShowingMessageBackgroundColorGreen.AutoSize = true;
            this.optShowingMessageBackgroundColorGreen.Location = new System.Drawing.Point(3, 26);
            this.optShowingMessageBackgroundColorGreen.Name = "optShowingMessageBackgroundColorGreen";
            this.optShowingMessageBackgroundColorGreen.Size = new System.Drawing.Size(54, 17);
            this.optShowingMessageBackgroundColorGreen.TabIndex = 1;
            this.optShowingMessageBackgroundColorGreen.TabStop = true;
            this.optShowingMessageBackgroundColorGreen.Text = "Green";
            this.optShowingMessageBackgroundColorGreen.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageBackgroundColorYellow
            // 
            this.optShowingMessageBackgroundColorYellow.AutoSize = true;
            this.optShowingMessageBackgroundColorYellow.Location = new System.Drawing.Point(63, 26);
            this.optShowingMessageBackgroundColorYellow.Name = "optShowingMessageBackgroundColorYellow";
            this.optShowingMessageBackgroundColorYellow.Size = new System.Drawing.Size(56, 17);
            this.optShowingMessageBackgroundColorYellow.TabIndex = 7;
            this.optShowingMessageBackgroundColorYellow.TabStop = true;
            this.optShowingMessageBackgroundColorYellow.Text = "Yellow";
            this.optShowingMessageBackgroundColorYellow.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel83
            // 
            this.flowLayoutPanel83.AutoSize = true;
            this.flowLayoutPanel83.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel83.Controls.Add(this.btnSetShowingMessageBackgroundColor);
            this.flowLayoutPanel83.Controls.Add(this.btnGetShowingMessageBackgroundColor);
            this.flowLayoutPanel83.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel83.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel83.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel83.Name = "flowLayoutPanel83";
            this.flowLayoutPanel83.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel83.TabIndex = 5;
            // 
            // btnSetShowingMessageBackgroundColor
            // 
            this.btnSetShowingMessageBackgroundColor.Location = new System.Drawing.Point(140, 3);
            this.btnSetShowingMessageBackgroundColor.Name = "btnSetShowingMessageBackgroundColor";
            this.btnSetShowingMessageBackgroundColor.Size = new System.Drawing.Size(94, 27);
            this.btnSetShowingMessageBackgroundColor.TabIndex = 2;
            this.btnSetShowingMessageBackgroundColor.Text = "Set";
            this.btnSetShowingMessageBackgroundColor.UseVisualStyleBackColor = true;
            // 
            // btnGetShowingMessageBackgroundColor
            // 
            this.btnGetShowingMessageBackgroundColor.Location = new System.Drawing.Point(40, 3);
            this.btnGetShowingMessageBackgroundColor.Name = "btnGetShowingMessageBackgroundColor";
            this.btnGetShowingMessageBackgroundColor.Size = new System.Drawing.Size(94, 27);
            this.btnGetShowingMessageBackgroundColor.TabIndex = 3;
            this.btnGetShowingMessageBackgroundColor.Text = "Get";
            this.btnGetShowingMessageBackgroundColor.UseVisualStyleBackColor = true;
            // 
            // grpSLEDDBShowingMessageDirection
            // 
            this.grpSLEDDBShowingMessageDirection.AutoSize = true;
            this.grpSLEDDBShowingMessageDirection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingMessageDirection.Controls.Add(this.tableLayoutPanel106);
            this.grpSLEDDBShowingMessageDirection.Controls.Add(this.flowLayoutPanel84);
            this.grpSLEDDBShowingMessageDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingMessageDirection.Location = new System.Drawing.Point(3, 107);
            this.grpSLEDDBShowingMessageDirection.Name = "grpSLEDDBShowingMessageDirection";
            this.grpSLEDDBShowingMessageDirection.Size = new System.Drawing.Size(243, 167);
            this.grpSLEDDBShowingMessageDirection.TabIndex = 5;
            this.grpSLEDDBShowingMessageDirection.TabStop = false;
            this.grpSLEDDBShowingMessageDirection.Text = "Direction";
            // 
            // tableLayoutPanel106
            // 
            this.tableLayoutPanel106.AutoSize = true;
            this.tableLayoutPanel106.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel106.ColumnCount = 1;
            this.tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel106.Controls.Add(this.optShowingMessageDirectionBottomUp, 0, 4);
            this.tableLayoutPanel106.Controls.Add(this.optShowingMessageDirectionHorizontal, 0, 0);
            this.tableLayoutPanel106.Controls.Add(this.optShowingMessageDirectionLeftToRight, 0, 1);
            this.tableLayoutPanel106.Controls.Add(this.optShowingMessageDirectionRightToLeft, 0, 2);
            this.tableLayoutPanel106.Controls.Add(this.optShowingMessageDirectionTopDown, 0, 3);
            this.tableLayoutPanel106.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel106.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel106.Name = "tableLayoutPanel106";
            this.tableLayoutPanel106.RowCount = 5;
            this.tableLayoutPanel106.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel106.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel106.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel106.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel106.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel106.Size = new System.Drawing.Size(237, 115);
            this.tableLayoutPanel106.TabIndex = 6;
            // 
            // optShowingMessageDirectionBottomUp
            // 
            this.optShowingMessageDirectionBottomUp.AutoSize = true;
            this.optShowingMessageDirectionBottomUp.Location = new System.Drawing.Point(3, 95);
            this.optShowingMessageDirectionBottomUp.Name = "optShowingMessageDirectionBottomUp";
            this.optShowingMessageDirectionBottomUp.Size = new System.Drawing.Size(75, 17);
            this.optShowingMessageDirectionBottomUp.TabIndex = 9;
            this.optShowingMessageDirectionBottomUp.TabStop = true;
            this.optShowingMessageDirectionBottomUp.Text = "Bottom Up";
            this.optShowingMessageDirectionBottomUp.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageDirectionHorizontal
            // 
            this.optShowingMessageDirectionHorizontal.AutoSize = true;
            this.optShowingMessageDirectionHorizontal.Location = new System.Drawing.Point(3, 3);
            this.optShowingMessageDirectionHorizontal.Name = "optShowingMessageDirectionHorizontal";
            this.optShowingMessageDirectionHorizontal.Size = new System.Drawing.Size(72, 17);
            this.optShowingMessageDirectionHorizontal.TabIndex = 2;
            this.optShowingMessageDirectionHorizontal.TabStop = true;
            this.optShowingMessageDirectionHorizontal.Text = "Horizontal";
            this.optShowingMessageDirectionHorizontal.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageDirectionLeftToRight
            // 
            this.optShowingMessageDirectionLeftToRight.AutoSize = true;
            this.optShowingMessageDirectionLeftToRight.Location = new System.Drawing.Point(3, 26);
            this.optShowingMessageDirectionLeftToRight.Name = "optShowingMessageDirectionLeftToRight";
            this.optShowingMessageDirectionLeftToRight.Size = new System.Drawing.Size(83, 17);
            this.optShowingMessageDirectionLeftToRight.TabIndex = 1;
            this.optShowingMessageDirectionLeftToRight.TabStop = true;
            this.optShowingMessageDirectionLeftToRight.Text = "Left to Right";
            this.optShowingMessageDirectionLeftToRight.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageDirectionRightToLeft
            // 
            this.optShowingMessageDirectionRightToLeft.AutoSize = true;
            this.optShowingMessageDirectionRightToLeft.Location = new System.Drawing.Point(3, 49);
            this.optShowingMessageDirectionRightToLeft.Name = "optShowingMessageDirectionRightToLeft";
            this.optShowingMessageDirectionRightToLeft.Size = new System.Drawing.Size(83, 17);
            this.optShowingMessageDirectionRightToLeft.TabIndex = 8;
            this.optShowingMessageDirectionRightToLeft.TabStop = true;
            this.optShowingMessageDirectionRightToLeft.Text = "Right to Left";
            this.optShowingMessageDirectionRightToLeft.UseVisualStyleBackColor = true;
            // 
            // optShowingMessageDirectionTopDown
            // 
            this.optShowingMessageDirectionTopDown.AutoSize = true;
            this.optShowingMessageDirectionTopDown.Location = new System.Drawing.Point(3, 72);
            this.optShowingMessageDirectionTopDown.Name = "optShowingMessageDirectionTopDown";
            this.optShowingMessageDirectionTopDown.Size = new System.Drawing.Size(75, 17);
            this.optShowingMessageDirectionTopDown.TabIndex = 7;
            this.optShowingMessageDirectionTopDown.TabStop = true;
            this.optShowingMessageDirectionTopDown.Text = "Top Down";
            this.optShowingMessageDirectionTopDown.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel84
            // 
            this.flowLayoutPanel84.AutoSize = true;
            this.flowLayoutPanel84.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel84.Controls.Add(this.btnSetShowingMessageDirection);
            this.flowLayoutPanel84.Controls.Add(this.btnGetShowingMessageDirection);
            this.flowLayoutPanel84.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel84.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel84.Location = new System.Drawing.Point(3, 131);
            this.flowLayoutPanel84.Name = "flowLayoutPanel84";
            this.flowLayoutPanel84.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel84.TabIndex = 5;
            // 
            // btnSetShowingMessageDirection
            // 
            this.btnSetShowingMessageDirection.Location = new System.Drawing.Point(140, 3);
            this.btnSetShowingMessageDirection.Name = "btnSetShowingMessageDirection";
            this.btnSetShowingMessageDirection.Size = new System.Drawing.Size(94, 27);
            this.btnSetShowingMessageDirection.TabIndex = 2;
            this.btnSetShowingMessageDirection.Text = "Set";
            this.btnSetShowingMessageDirection.UseVisualStyleBackColor = true;
            // 
            // btnGetShowingMessageDirection
            // 
            this.btnGetShowingMessageDirection.Location = new System.Drawing.Point(40, 3);
            this.btnGetShowingMessageDirection.Name = "btnGetShowingMessageDirection";
            this.btnGetShowingMessageDirection.Size = new System.Drawing.Size(94, 27);
            this.btnGetShowingMessageDirection.TabIndex = 3;
            this.btnGetShowingMessageDirection.Text = "Get";
            this.btnGetShowingMessageDirection.UseVisualStyleBackColor = true;
            // 
            // buttonBarContainerControl20
            // 
            this.buttonBarContainerControl20.Controls.Add(this.tableLayoutPanel121);
            this.buttonBarContainerControl20.Location = new System.Drawing.Point(1, 133);
            this.buttonBarContainerControl20.Name = "buttonBarContainerControl20";
            this.buttonBarContainerControl20.Size = new System.Drawing.Size(266, 407);
            this.buttonBarContainerControl20.TabIndex = 7;
            // 
            // tableLayoutPanel121
            // 
            this.tableLayoutPanel121.AutoScroll = true;
            this.tableLayoutPanel121.AutoSize = true;
            this.tableLayoutPanel121.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel121.ColumnCount = 1;
            this.tableLayoutPanel121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel121.Controls.Add(this.grpSLEDDBShowingParkingCapacityGeneral, 0, 0);
            this.tableLayoutPanel121.Controls.Add(this.grpSLEDDBShowingParkingCapacity, 0, 1);
            this.tableLayoutPanel121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel121.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel121.Name = "tableLayoutPanel121";
            this.tableLayoutPanel121.RowCount = 2;
            this.tableLayoutPanel121.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel121.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel121.Size = new System.Drawing.Size(266, 407);
            this.tableLayoutPanel121.TabIndex = 3;
            // 
            // grpSLEDDBShowingParkingCapacityGeneral
            // 
            this.grpSLEDDBShowingParkingCapacityGeneral.AutoSize = true;
            this.grpSLEDDBShowingParkingCapacityGeneral.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingParkingCapacityGeneral.Controls.Add(this.flowLayoutPanel95);
            this.grpSLEDDBShowingParkingCapacityGeneral.Controls.Add(this.tableLayoutPanel122);
            this.grpSLEDDBShowingParkingCapacityGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingParkingCapacityGeneral.Location = new System.Drawing.Point(3, 3);
            this.grpSLEDDBShowingParkingCapacityGeneral.Name = "grpSLEDDBShowingParkingCapacityGeneral";
            this.grpSLEDDBShowingParkingCapacityGeneral.Size = new System.Drawing.Size(243, 121);
            this.grpSLEDDBShowingParkingCapacityGeneral.TabIndex = 0;
            this.grpSLEDDBShowingParkingCapacityGeneral.TabStop = false;
            this.grpSLEDDBShowingParkingCapacityGeneral.Text = "General";
            // 
            // flowLayoutPanel95
            // 
            this.flowLayoutPanel95.AutoSize = true;
            this.flowLayoutPanel95.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel95.Controls.Add(this.btnSetShowingParkingCapacityGeneral);
            this.flowLayoutPanel95.Controls.Add(this.btnGetShowingParkingCapacityGeneral);
            this.flowLayoutPanel95.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel95.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel95.Location = new System.Drawing.Point(3, 85);
            this.flowLayoutPanel95.Name = "flowLayoutPanel95";
            this.flowLayoutPanel95.Size = new System.Drawing.Size(237, 33);
            this.flowLayoutPanel95.TabIndex = 8;
            // 
            // btnSetShowingParkingCapacityGeneral
            // 
            this.btnSetShowingParkingCapacityGeneral.Location = new System.Drawing.Point(140, 3);
            this.btnSetShowingParkingCapacityGeneral.Name = "btnSetShowingParkingCapacityGeneral";
            this.btnSetShowingParkingCapacityGeneral.Size = new System.Drawing.Size(94, 27);
            this.btnSetShowingParkingCapacityGeneral.TabIndex = 2;
            this.btnSetShowingParkingCapacityGeneral.Text = "Set";
            this.btnSetShowingParkingCapacityGeneral.UseVisualStyleBackColor = true;
            // 
            // btnGetShowingParkingCapacityGeneral
            // 
            this.btnGetShowingParkingCapacityGeneral.Location = new System.Drawing.Point(40, 3);
            this.btnGetShowingParkingCapacityGeneral.Name = "btnGetShowingParkingCapacityGeneral";
            this.btnGetShowingParkingCapacityGeneral.Size = new System.Drawing.Size(94, 27);
            this.btnGetShowingParkingCapacityGeneral.TabIndex = 3;
            this.btnGetShowingParkingCapacityGeneral.Text = "Get";
            this.btnGetShowingParkingCapacityGeneral.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel122
            // 
            this.tableLayoutPanel122.AutoSize = true;
            this.tableLayoutPanel122.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel122.ColumnCount = 1;
            this.tableLayoutPanel122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel122.Controls.Add(this.chkShowingParkingCapacityAddOccupiedAndOutOfService, 0, 2);
            this.tableLayoutPanel122.Controls.Add(this.chkShowingParkingCapacityGetParkingCapacityAutomatically, 0, 0);
            this.tableLayoutPanel122.Controls.Add(this.chkShowingParkingCapacityAddOccupiedAndReserved, 0, 1);
            this.tableLayoutPanel122.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel122.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel122.Name = "tableLayoutPanel122";
            this.tableLayoutPanel122.RowCount = 3;
            this.tableLayoutPanel122.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel122.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel122.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel122.Size = new System.Drawing.Size(237, 69);
            this.tableLayoutPanel122.TabIndex = 7;
            // 
            // chkShowingParkingCapacityAddOccupiedAndOutOfService
            // 
            this.chkShowingParkingCapacityAddOccupiedAndOutOfService.AutoSize = true;
            this.chkShowingParkingCapacityAddOccupiedAndOutOfService.Location = new System.Drawing.Point(3, 49);
            this.chkShowingParkingCapacityAddOccupiedAndOutOfService.Name = "chkShowingParkingCapacityAddOccupiedAndOutOfService";
            this.chkShowingParkingCapacityAddOccupiedAndOutOfService.Size = new System.Drawing.Size(249, 17);
            this.chkShowingParkingCapacityAddOccupiedAndOutOfService.TabIndex = 4;
            this.chkShowingParkingCapacityAddOccupiedAndOutOfService.Text = "Add Occupied and Out Of Service lots together";
            this.chkShowingParkingCapacityAddOccupiedAndOutOfService.UseVisualStyleBackColor = true;
            // 
            // chkShowingParkingCapacityGetParkingCapacityAutomatically
            // 
            this.chkShowingParkingCapacityGetParkingCapacityAutomatically.AutoSize = true;
            this.chkShowingParkingCapacityGetParkingCapacityAutomatically.Location = new System.Drawing.Point(3, 3);
            this.chkShowingParkingCapacityGetParkingCapacityAutomatically.Name = "chkShowingParkingCapacityGetParkingCapacityAutomatically";
            this.chkShowingParkingCapacityGetParkingCapacityAutomatically.Size = new System.Drawing.Size(191, 17);
            this.chkShowingParkingCapacityGetParkingCapacityAutomatically.TabIndex = 3;
            this.chkShowingParkingCapacityGetParkingCapacityAutomatically.Text = "Get Parking Capacity Automatically";
            this.chkShowingParkingCapacityGetParkingCapacityAutomatically.UseVisualStyleBackColor = true;
            // 
            // chkShowingParkingCapacityAddOccupiedAndReserved
            // 
            this.chkShowingParkingCapacityAddOccupiedAndReserved.AutoSize = true;
            this.chkShowingParkingCapacityAddOccupiedAndReserved.Location = new System.Drawing.Point(3, 26);
            this.chkShowingParkingCapacityAddOccupiedAndReserved.Name = "chkShowingParkingCapacityAddOccupiedAndReserved";
            this.chkShowingParkingCapacityAddOccupiedAndReserved.Size = new System.Drawing.Size(225, 17);
            this.chkShowingParkingCapacityAddOccupiedAndReserved.TabIndex = 5;
            this.chkShowingParkingCapacityAddOccupiedAndReserved.Text = "Add Occupied and Reserved lots together";
            this.chkShowingParkingCapacityAddOccupiedAndReserved.UseVisualStyleBackColor = true;
            // 
            // grpSLEDDBShowingParkingCapacity
            // 
            this.grpSLEDDBShowingParkingCapacity.AutoSize = true;
            this.grpSLEDDBShowingParkingCapacity.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingParkingCapacity.Controls.Add(this.tableLayoutPanel115);
            this.grpSLEDDBShowingParkingCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingParkingCapacity.Location = new System.Drawing.Point(3, 130);
            this.grpSLEDDBShowingParkingCapacity.Name = "grpSLEDDBShowingParkingCapacity";
            this.grpSLEDDBShowingParkingCapacity.Size = new System.Drawing.Size(243, 645);
            this.grpSLEDDBShowingParkingCapacity.TabIndex = 1;
            this.grpSLEDDBShowingParkingCapacity.TabStop = false;
            // 
            // tableLayoutPanel115
            // 
            this.tableLayoutPanel115.AutoSize = true;
            this.tableLayoutPanel115.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel115.ColumnCount = 1;
            this.tableLayoutPanel115.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel115.Controls.Add(this.grpSLEDDBShowingParkingCapacityForegroundColor, 0, 4);
            this.tableLayoutPanel115.Controls.Add(this.grpSLEDDBShowingParkingCapacityBackgroundColor, 0, 3);
            this.tableLayoutPanel115.Controls.Add(this.grpSLEDDBShowingParkingCapacityTasks, 0, 0);
            this.tableLayoutPanel115.Controls.Add(this.grpSLEDDBShowingParkingCapacityDirection, 0, 2);
            this.tableLayoutPanel115.Controls.Add(this.grpSLEDDBShowingParkingCapacitySetting, 0, 1);
            this.tableLayoutPanel115.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel115.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel115.Name = "tableLayoutPanel115";
            this.tableLayoutPanel115.RowCount = 6;
            this.tableLayoutPanel115.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel115.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel115.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel115.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel115.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel115.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel115.Size = new System.Drawing.Size(237, 626);
            this.tableLayoutPanel115.TabIndex = 2;
            // 
            // grpSLEDDBShowingParkingCapacityForegroundColor
            // 
            this.grpSLEDDBShowingParkingCapacityForegroundColor.AutoSize = true;
            this.grpSLEDDBShowingParkingCapacityForegroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingParkingCapacityForegroundColor.Controls.Add(this.tableLayoutPanel117);
            this.grpSLEDDBShowingParkingCapacityForegroundColor.Controls.Add(this.flowLayoutPanel93);
            this.grpSLEDDBShowingParkingCapacityForegroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingParkingCapacityForegroundColor.Location = new System.Drawing.Point(3, 524);
            this.grpSLEDDBShowingParkingCapacityForegroundColor.Name = "grpSLEDDBShowingParkingCapacityForegroundColor";
            this.grpSLEDDBShowingParkingCapacityForegroundColor.Size = new System.Drawing.Size(231, 98);
            this.grpSLEDDBShowingParkingCapacityForegroundColor.TabIndex = 3;
            this.grpSLEDDBShowingParkingCapacityForegroundColor.TabStop = false;
            this.grpSLEDDBShowingParkingCapacityForegroundColor.Text = "Foreground Color";
            // 
            // tableLayoutPanel117
            // 
            this.tableLayoutPanel117.AutoSize = true;
            this.tableLayoutPanel117.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel117.ColumnCount = 2;
            this.tableLayoutPanel117.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel117.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel117.Controls.Add(this.optShowingParkingCapacityForegroundColorBlank, 0, 0);
            this.tableLayoutPanel117.Controls.Add(this.optShowingParkingCapacityForegroundColorRed, 1, 0);
            this.tableLayoutPanel117.Controls.Add(this.optShowingParkingCapacityForegroundColorGreen, 0, 1);
            this.tableLayoutPanel117.Controls.Add(this.optShowingParkingCapacityForegroundColorYellow, 1, 1);
            this.tableLayoutPanel117.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel117.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel117.Name = "tableLayoutPanel117";
            this.tableLayoutPanel117.RowCount = 2;
            this.tableLayoutPanel117.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel117.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel117.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel117.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel117.Size = new System.Drawing.Size(225, 46);
            this.tableLayoutPanel117.TabIndex = 6;
            // 
            // optShowingParkingCapacityForegroundColorBlank
            // 
            this.optShowingParkingCapacityForegroundColorBlank.AutoSize = true;
            this.optShowingParkingCapacityForegroundColorBlank.Location = new System.Drawing.Point(3, 3);
            this.optShowingParkingCapacityForegroundColorBlank.Name = "optShowingParkingCapacityForegroundColorBlank";
            this.optShowingParkingCapacityForegroundColorBlank.Size = new System.Drawing.Size(52, 17);
            this.optShowingParkingCapacityForegroundColorBlank.TabIndex = 2;
            this.optShowingParkingCapacityForegroundColorBlank.TabStop = true;
            this.optShowingParkingCapacityForegroundColorBlank.Text = "Blank";
            this.optShowingParkingCapacityForegroundColorBlank.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityForegroundColorRed
            // 
            this.optShowingParkingCapacityForegroundColorRed.AutoSize = true;
            this.optShowingParkingCapacityForegroundColorRed.Location = new System.Drawing.Point(63, 3);
            this.optShowingParkingCapacityForegroundColorRed.Name = "optShowingParkingCapacityForegroundColorRed";
            this.optShowingParkingCapacityForegroundColorRed.Size = new System.Drawing.Size(45, 17);
            this.optShowingParkingCapacityForegroundColorRed.TabIndex = 8;
            this.optShowingParkingCapacityForegroundColorRed.TabStop = true;
            this.optShowingParkingCapacityForegroundColorRed.Text = "Red";
            this.optShowingParkingCapacityForegroundColorRed.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityForegroundColorGreen
            // 
            this.optShowingParkingCapacityForegroundColorGreen.AutoSize = true;
            this.optShowingParkingCapacityForegroundColorGreen.Location = new System.Drawing.Point(3, 26);
            this.optShowingParkingCapacityForegroundColorGreen.Name = "optShowingParkingCapacityForegroundColorGreen";
            this.optShowingParkingCapacityForegroundColorGreen.Size = new System.Drawing.Size(54, 17);
            this.optShowingParkingCapacityForegroundColorGreen.TabIndex = 1;
            this.optShowingParkingCapacityForegroundColorGreen.TabStop = true;
            this.optShowingParkingCapacityForegroundColorGreen.Text = "Green";
            this.optShowingParkingCapacityForegroundColorGreen.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityForegroundColorYellow
            // 
            this.optShowingParkingCapacityForegroundColorYellow.AutoSize = true;
            this.optShowingParkingCapacityForegroundColorYellow.Location = new System.Drawing.Point(63, 26);
            this.optShowingParkingCapacityForegroundColorYellow.Name = "optShowingParkingCapacityForegroundColorYellow";
            this.optShowingParkingCapacityForegroundColorYellow.Size = new System.Drawing.Size(56, 17);
            this.optShowingParkingCapacityForegroundColorYellow.TabIndex = 7;
            this.optShowingParkingCapacityForegroundColorYellow.TabStop = true;
            this.optShowingParkingCapacityForegroundColorYellow.Text = "Yellow";
            this.optShowingParkingCapacityForegroundColorYellow.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel93
            // 
            this.flowLayoutPanel93.AutoSize = true;
            this.flowLayoutPanel93.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel93.Controls.Add(this.btnSetShowingParkingCapacityForegroundColor);
            this.flowLayoutPanel93.Controls.Add(this.btnGetShowingParkingCapacityForegroundColor);
            this.flowLayoutPanel93.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel93.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel93.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel93.Name = "flowLayoutPanel93";
            this.flowLayoutPanel93.Size = new System.Drawing.Size(225, 33);
            this.flowLayoutPanel93.TabIndex = 5;
            // 
            // btnSetShowingParkingCapacityForegroundColor
            // 
            this.btnSetShowingParkingCapacityForegroundColor.Location = new System.Drawing.Point(128, 3);
            this.btnSetShowingParkingCapacityForegroundColor.Name = "btnSetShowingParkingCapacityForegroundColor";
            this.btnSetShowingParkingCapacityForegroundColor.Size = new System.Drawing.Size(94, 27);
            this.btnSetShowingParkingCapacityForegroundColor.TabIndex = 2;
            this.btnSetShowingParkingCapacityForegroundColor.Text = "Set";
            this.btnSetShowingParkingCapacityForegroundColor.UseVisualStyleBackColor = true;
            // 
            // btnGetShowingParkingCapacityForegroundColor
            // 
            this.btnGetShowingParkingCapacityForegroundColor.Location = new System.Drawing.Point(28, 3);
            this.btnGetShowingParkingCapacityForegroundColor.Name = "btnGetShowingParkingCapacityForegroundColor";
            this.btnGetShowingParkingCapacityForegroundColor.Size = new System.Drawing.Size(94, 27);
            this.btnGetShowingParkingCapacityForegroundColor.TabIndex = 3;
            this.btnGetShowingParkingCapacityForegroundColor.Text = "Get";
            this.btnGetShowingParkingCapacityForegroundColor.UseVisualStyleBackColor = true;
            // 
            // grpSLEDDBShowingParkingCapacityBackgroundColor
            // 
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.AutoSize = true;
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.Controls.Add(this.tableLayoutPanel118);
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.Controls.Add(this.flowLayoutPanel94);
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.Location = new System.Drawing.Point(3, 420);
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.Name = "grpSLEDDBShowingParkingCapacityBackgroundColor";
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.Size = new System.Drawing.Size(231, 98);
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.TabIndex = 2;
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.TabStop = false;
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.Text = "Background Color";
            // 
            // tableLayoutPanel118
            // 
            this.tableLayoutPanel118.AutoSize = true;
            this.tableLayoutPanel118.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel118.ColumnCount = 2;
            this.tableLayoutPanel118.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel118.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel118.Controls.Add(this.optShowingParkingCapacityBackgroundColorBlank, 0, 0);
            this.tableLayoutPanel118.Controls.Add(this.optShowingParkingCapacityBackgroundColorRed, 1, 0);
            this.tableLayoutPanel118.Controls.Add(this.optShowingParkingCapacityBackgroundColorGreen, 0, 1);
            this.tableLayoutPanel118.Controls.Add(this.optShowingParkingCapacityBackgroundColorYellow, 1, 1);
            this.tableLayoutPanel118.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel118.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel118.Name = "tableLayoutPanel118";
            this.tableLayoutPanel118.RowCount = 2;
            this.tableLayoutPanel118.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel118.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel118.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel118.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel118.Size = new System.Drawing.Size(225, 46);
            this.tableLayoutPanel118.TabIndex = 6;
            // 
            // optShowingParkingCapacityBackgroundColorBlank
            // 
            this.optShowingParkingCapacityBackgroundColorBlank.AutoSize = true;
            this.optShowingParkingCapacityBackgroundColorBlank.Location = new System.Drawing.Point(3, 3);
            this.optShowingParkingCapacityBackgroundColorBlank.Name = "optShowingParkingCapacityBackgroundColorBlank";
            this.optShowingParkingCapacityBackgroundColorBlank.Size = new System.Drawing.Size(52, 17);
            this.optShowingParkingCapacityBackgroundColorBlank.TabIndex = 2;
            this.optShowingParkingCapacityBackgroundColorBlank.TabStop = true;
            this.optShowingParkingCapacityBackgroundColorBlank.Text = "Blank";
            this.optShowingParkingCapacityBackgroundColorBlank.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityBackgroundColorRed
            // 
            this.optShowingParkingCapacityBackgroundColorRed.AutoSize = true;
            this.optShowingParkingCapacityBackgroundColorRed.Location = new System.Drawing.Point(63, 3);
            this.optShowingParkingCapacityBackgroundColorRed.Name = "optShowingParkingCapacityBackgroundColorRed";
            this.optShowingParkingCapacityBackgroundColorRed.Size = new System.Drawing.Size(45, 17);
            this.optShowingParkingCapacityBackgroundColorRed.TabIndex = 8;
            this.optShowingParkingCapacityBackgroundColorRed.TabStop = true;
            this.optShowingParkingCapacityBackgroundColorRed.Text = "Red";
            this.optShowingParkingCapacityBackgroundColorRed.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityBackgroundColorGreen
            // 
            this.optShowingParkingCapacityBackgroundColorGreen.AutoSize = true;
            this.optShowingParkingCapacityBackgroundColorGreen.Location = new System.Drawing.Point(3, 26);
            this.optShowingParkingCapacityBackgroundColorGreen.Name = "optShowingParkingCapacityBackgroundColorGreen";
            this.optShowingParkingCapacityBackgroundColorGreen.Size = new System.Drawing.Size(54, 17);
            this.optShowingParkingCapacityBackgroundColorGreen.TabIndex = 1;
            this.optShowingParkingCapacityBackgroundColorGreen.TabStop = true;
            this.optShowingParkingCapacityBackgroundColorGreen.Text = "Green";
            this.optShowingParkingCapacityBackgroundColorGreen.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityBackgroundColorYellow
            // 
            this.optShowingParkingCapacityBackgroundColorYellow.AutoSize = true;
            this.optShowingParkingCapacityBackgroundColorYellow.Location = new System.Drawing.Point(63, 26);
            this.optShowingParkingCapacityBackgroundColorYellow.Name = "optShowingParkingCapacityBackgroundColorYellow";
            this.optShowingParkingCapacityBackgroundColorYellow.Size = new System.Drawing.Size(56, 17);
            this.optShowingParkingCapacityBackgroundColorYellow.TabIndex = 7;
            this.optShowingParkingCapacityBackgroundColorYellow.TabStop = true;
            this.optShowingParkingCapacityBackgroundColorYellow.Text = "Yellow";
            this.optShowingParkingCapacityBackgroundColorYellow.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel94
            // 
            this.flowLayoutPanel94.AutoSize = true;
            this.flowLayoutPanel94.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel94.Controls.Add(this.btnSetShowingParkingCapacityBackgroundColor);
            this.flowLayoutPanel94.Controls.Add(this.btnGetShowingParkingCapacityBackgroundColor);
            this.flowLayoutPanel94.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel94.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel94.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel94.Name = "flowLayoutPanel94";
            this.flowLayoutPanel94.Size = new System.Drawing.Size(225, 33);
            this.flowLayoutPanel94.TabIndex = 5;
            // 
            // btnSetShowingParkingCapacityBackgroundColor
            // 
            this.btnSetShowingParkingCapacityBackgroundColor.Location = new System.Drawing.Point(128, 3);
            this.btnSetShowingParkingCapacityBackgroundColor.Name = "btnSetShowingParkingCapacityBackgroundColor";
            this.btnSetShowingParkingCapacityBackgroundColor.Size = new System.Drawing.Size(94, 27);
            this.btnSetShowingParkingCapacityBackgroundColor.TabIndex = 2;
            this.btnSetShowingParkingCapacityBackgroundColor.Text = "Set";
            this.btnSetShowingParkingCapacityBackgroundColor.UseVisualStyleBackColor = true;
            // 
            // btnGetShowingParkingCapacityBackgroundColor
            // 
            this.btnGetShowingParkingCapacityBackgroundColor.Location = new System.Drawing.Point(28, 3);
            this.btnGetShowingParkingCapacityBackgroundColor.Name = "btnGetShowingParkingCapacityBackgroundColor";
            this.btnGetShowingParkingCapacityBackgroundColor.Size = new System.Drawing.Size(94, 27);
            this.btnGetShowingParkingCapacityBackgroundColor.TabIndex = 3;
            this.btnGetShowingParkingCapacityBackgroundColor.Text = "Get";
            this.btnGetShowingParkingCapacityBackgroundColor.UseVisualStyleBackColor = true;
            // 
            // grpSLEDDBShowingParkingCapacityTasks
            // 
            this.grpSLEDDBShowingParkingCapacityTasks.AutoSize = true;
            this.grpSLEDDBShowingParkingCapacityTasks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingParkingCapacityTasks.Controls.Add(this.tableLayoutPanel119);
            this.grpSLEDDBShowingParkingCapacityTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingParkingCapacityTasks.Location = new System.Drawing.Point(3, 3);
            this.grpSLEDDBShowingParkingCapacityTasks.Name = "grpSLEDDBShowingParkingCapacityTasks";
            this.grpSLEDDBShowingParkingCapacityTasks.Size = new System.Drawing.Size(231, 157);
            this.grpSLEDDBShowingParkingCapacityTasks.TabIndex = 4;
            this.grpSLEDDBShowingParkingCapacityTasks.TabStop = false;
            this.grpSLEDDBShowingParkingCapacityTasks.Text = "Tasks";
            // 
            // tableLayoutPanel119
            // 
            this.tableLayoutPanel119.AutoSize = true;
            this.tableLayoutPanel119.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel119.ColumnCount = 1;
            this.tableLayoutPanel119.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel119.Controls.Add(this.optShowingParkingCapacityTasksTotalCapacity, 0, 0);
            this.tableLayoutPanel119.Controls.Add(this.optShowingParkingCapacityTasksReservedLots, 0, 1);
            this.tableLayoutPanel119.Controls.Add(this.optShowingParkingCapacityTasksOutOfServeseLots, 0, 2);
            this.tableLayoutPanel119.Controls.Add(this.optShowingParkingCapacityTasksAvailableLots, 0, 4);
            this.tableLayoutPanel119.Controls.Add(this.optShowingParkingCapacityTasksOccupiedLots, 0, 3);
            this.tableLayoutPanel119.Controls.Add(this.optShowingParkingCapacityTasksParkingName, 0, 5);
            this.tableLayoutPanel119.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel119.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel119.Name = "tableLayoutPanel119";
            this.tableLayoutPanel119.RowCount = 6;
            this.tableLayoutPanel119.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel119.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel119.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel119.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel119.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel119.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel119.Size = new System.Drawing.Size(225, 138);
            this.tableLayoutPanel119.TabIndex = 6;
            // 
            // optShowingParkingCapacityTasksTotalCapacity
            // 
            this.optShowingParkingCapacityTasksTotalCapacity.AutoSize = true;
            this.optShowingParkingCapacityTasksTotalCapacity.Location = new System.Drawing.Point(3, 3);
            this.optShowingParkingCapacityTasksTotalCapacity.Name = "optShowingParkingCapacityTasksTotalCapacity";
            this.optShowingParkingCapacityTasksTotalCapacity.Size = new System.Drawing.Size(93, 17);
            this.optShowingParkingCapacityTasksTotalCapacity.TabIndex = 2;
            this.optShowingParkingCapacityTasksTotalCapacity.TabStop = true;
            this.optShowingParkingCapacityTasksTotalCapacity.Text = "Total Capacity";
            this.optShowingParkingCapacityTasksTotalCapacity.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityTasksReservedLots
            // 
            this.optShowingParkingCapacityTasksReservedLots.AutoSize = true;
            this.optShowingParkingCapacityTasksReservedLots.Location = new System.Drawing.Point(3, 26);
            this.optShowingParkingCapacityTasksReservedLots.Name = "optShowingParkingCapacityTasksReservedLots";
            this.optShowingParkingCapacityTasksReservedLots.Size = new System.Drawing.Size(94, 17);
            this.optShowingParkingCapacityTasksReservedLots.TabIndex = 1;
            this.optShowingParkingCapacityTasksReservedLots.TabStop = true;
            this.optShowingParkingCapacityTasksReservedLots.Text = "Reserved Lots";
            this.optShowingParkingCapacityTasksReservedLots.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityTasksOutOfServeseLots
            // 
            this.optShowingParkingCapacityTasksOutOfServeseLots.AutoSize = true;
            this.optShowingParkingCapacityTasksOutOfServeseLots.Location = new System.Drawing.Point(3, 49);
            this.optShowingParkingCapacityTasksOutOfServeseLots.Name = "optShowingParkingCapacityTasksOutOfServeseLots";
            this.optShowingParkingCapacityTasksOutOfServeseLots.Size = new System.Drawing.Size(118, 17);
            this.optShowingParkingCapacityTasksOutOfServeseLots.TabIndex = 3;
            this.optShowingParkingCapacityTasksOutOfServeseLots.TabStop = true;
            this.optShowingParkingCapacityTasksOutOfServeseLots.Text = "Out Of Service Lots";
            this.optShowingParkingCapacityTasksOutOfServeseLots.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityTasksAvailableLots
            // 
            this.optShowingParkingCapacityTasksAvailableLots.AutoSize = true;
            this.optShowingParkingCapacityTasksAvailableLots.Location = new System.Drawing.Point(3, 95);
            this.optShowingParkingCapacityTasksAvailableLots.Name = "optShowingParkingCapacityTasksAvailableLots";
            this.optShowingParkingCapacityTasksAvailableLots.Size = new System.Drawing.Size(91, 17);
            this.optShowingParkingCapacityTasksAvailableLots.TabIndex = 4;
            this.optShowingParkingCapacityTasksAvailableLots.TabStop = true;
            this.optShowingParkingCapacityTasksAvailableLots.Text = "Available Lots";
            this.optShowingParkingCapacityTasksAvailableLots.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityTasksOccupiedLots
            // 
            this.optShowingParkingCapacityTasksOccupiedLots.AutoSize = true;
            this.optShowingParkingCapacityTasksOccupiedLots.Location = new System.Drawing.Point(3, 72);
            this.optShowingParkingCapacityTasksOccupiedLots.Name = "optShowingParkingCapacityTasksOccupiedLots";
            this.optShowingParkingCapacityTasksOccupiedLots.Size = new System.Drawing.Size(94, 17);
            this.optShowingParkingCapacityTasksOccupiedLots.TabIndex = 5;
            this.optShowingParkingCapacityTasksOccupiedLots.TabStop = true;
            this.optShowingParkingCapacityTasksOccupiedLots.Text = "Occupied Lots";
            this.optShowingParkingCapacityTasksOccupiedLots.UseVisualStyleBackColor = true;
            // 
            // optShowingParkingCapacityTasksParkingName
            // 
            this.optShowingParkingCapacityTasksParkingName.AutoSize = true;
            this.optShowingParkingCapacityTasksParkingName.Location = new System.Drawing.Point(3, 118);
            this.optShowingParkingCapacityTasksParkingName.Name = "optShowingParkingCapacityTasksParkingName";
            this.optShowingParkingCapacityTasksParkingName.Size = new System.Drawing.Size(92, 17);
            this.optShowingParkingCapacityTasksParkingName.TabIndex = 6;
            this.optShowingParkingCapacityTasksParkingName.TabStop = true;
            this.optShowingParkingCapacityTasksParkingName.Text = "Parking Name";
            this.optShowingParkingCapacityTasksParkingName.UseVisualStyleBackColor = true;
            // 
            // grpSLEDDBShowingParkingCapacityDirection
            // 
            this.grpSLEDDBShowingParkingCapacityDirection.AutoSize = true;
            this.grpSLEDDBShowingParkingCapacityDirection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSLEDDBShowingParkingCapacityDirection.Controls.Add(this.tableLayoutPanel120);
            this.grpSLEDDBShowingParkingCapacityDirection.Controls.Add(this.flowLayoutPanel96);
            this.grpSLEDDBShowingParkingCapacityDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSLEDDBShowingParkingCapacityDirection.Location = new System.Drawing.Point(3, 247);
            this.grpSLEDDBShowingParkingCapacityDirection.Name = "grpSLEDDBShowingParkingCapacityDirection";
            this.grpSLEDDBShowingParkingCapacityDirection.Size = new System.Drawing.Size(231, 167);
            this.grpSLEDDBShowingParkingCapacityDirection.TabIndex = 5;
        }
    }
}
