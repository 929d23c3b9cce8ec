/*
 * Lays out nested group boxes and table/flow panels holding option buttons, masked date, time and
 * number fields, and Get/Set/Abort buttons.
 */
namespace MelriNix
{
    public partial class frmMain : System.Windows.Forms.Form, LayoutDesigner.IFormLayoutContainer, LayoutDesigner.IApplicationClass, LayoutDesigner.IMainNavigatorTabContainer, LayoutDesigner.IMainWorkspaceTabContainer, LayoutDesigner.IMainMenuContainer, LayoutDesigner.IMainToolBarContainer, LayoutDesigner.IMainStatusBarContainer, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, LayoutDesigner.IApplicationAccessLevel
    {
        /// <summary>
        /// Assigns only layout and text properties, so every referenced control must already be
        /// constructed before this runs, or a NullReferenceException follows.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.flowLayoutPanel28.Controls.Add(this.btnGetSecurityPasswordErrorDetection);
            this.flowLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel28.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel28.Location = new System.Drawing.Point(3, 38);
            this.flowLayoutPanel28.Name = "flowLayoutPanel28";
            this.flowLayoutPanel28.Size = new System.Drawing.Size(254, 33);
            this.flowLayoutPanel28.TabIndex = 2;
            //
            //btnSetSecurityPasswordErrorDetection
            //
            this.btnSetSecurityPasswordErrorDetection.Location = new System.Drawing.Point(157, 3);
            this.btnSetSecurityPasswordErrorDetection.Name = "btnSetSecurityPasswordErrorDetection";
            this.btnSetSecurityPasswordErrorDetection.Size = new System.Drawing.Size(94, 27);
            this.btnSetSecurityPasswordErrorDetection.TabIndex = 2;
            this.btnSetSecurityPasswordErrorDetection.Text = "Set";
            this.btnSetSecurityPasswordErrorDetection.UseVisualStyleBackColor = true;
            //
            //btnGetSecurityPasswordErrorDetection
            //
            this.btnGetSecurityPasswordErrorDetection.Location = new System.Drawing.Point(57, 3);
            this.btnGetSecurityPasswordErrorDetection.Name = "btnGetSecurityPasswordErrorDetection";
            this.btnGetSecurityPasswordErrorDetection.Size = new System.Drawing.Size(94, 27);
            this.btnGetSecurityPasswordErrorDetection.TabIndex = 3;
            this.btnGetSecurityPasswordErrorDetection.Text = "Get";
            this.btnGetSecurityPasswordErrorDetection.UseVisualStyleBackColor = true;
            //
            //flowLayoutPanel29
            //
            this.flowLayoutPanel29.AutoSize = true;
            this.flowLayoutPanel29.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel29.Controls.Add(this.btnResetSecurityPasswordErrorDetection);
            this.flowLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel29.Location = new System.Drawing.Point(3, 71);
            this.flowLayoutPanel29.Name = "flowLayoutPanel29";
            this.flowLayoutPanel29.Size = new System.Drawing.Size(254, 33);
            this.flowLayoutPanel29.TabIndex = 1;
            //
            //btnResetSecurityPasswordErrorDetection
            //
            this.btnResetSecurityPasswordErrorDetection.Location = new System.Drawing.Point(3, 3);
            this.btnResetSecurityPasswordErrorDetection.Name = "btnResetSecurityPasswordErrorDetection";
            this.btnResetSecurityPasswordErrorDetection.Size = new System.Drawing.Size(94, 27);
            this.btnResetSecurityPasswordErrorDetection.TabIndex = 3;
            this.btnResetSecurityPasswordErrorDetection.Text = "Reset";
            this.btnResetSecurityPasswordErrorDetection.UseVisualStyleBackColor = true;
            //
            //tableLayoutPanel35
            //
            this.tableLayoutPanel35.AutoSize = true;
            this.tableLayoutPanel35.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel35.ColumnCount = 1;
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel35.Controls.Add(this.chkSecurityPasswordErrorDetection, 0, 0);
            this.tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel35.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23.0F));
            this.tableLayoutPanel35.Size = new System.Drawing.Size(254, 23);
            this.tableLayoutPanel35.TabIndex = 0;
            //
            //chkSecurityPasswordErrorDetection
            //
            this.chkSecurityPasswordErrorDetection.AutoSize = true;
            this.chkSecurityPasswordErrorDetection.Location = new System.Drawing.Point(3, 3);
            this.chkSecurityPasswordErrorDetection.Name = "chkSecurityPasswordErrorDetection";
            this.chkSecurityPasswordErrorDetection.Size = new System.Drawing.Size(97, 17);
            this.chkSecurityPasswordErrorDetection.TabIndex = 0;
            this.chkSecurityPasswordErrorDetection.Text = "Error Detection";
            this.chkSecurityPasswordErrorDetection.UseVisualStyleBackColor = true;
            //
            //buttonBarContainerControl3
            //
            this.buttonBarContainerControl3.AutoScroll = true;
            this.buttonBarContainerControl3.Controls.Add(this.tableLayoutPanel13);
            this.buttonBarContainerControl3.Location = new System.Drawing.Point(1, 155);
            this.buttonBarContainerControl3.Name = "buttonBarContainerControl3";
            this.buttonBarContainerControl3.Size = new System.Drawing.Size(266, 363);
            this.buttonBarContainerControl3.TabIndex = 4;
            //
            //tableLayoutPanel13
            //
            this.tableLayoutPanel13.AutoScroll = true;
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.Controls.Add(this.grpSynchronizationStatus, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.grpGetCardData, 0, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.Size = new System.Drawing.Size(266, 363);
            this.tableLayoutPanel13.TabIndex = 0;
            //
            //grpSynchronizationStatus
            //
            this.grpSynchronizationStatus.Controls.Add(this.flowLayoutPanel48);
            this.grpSynchronizationStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSynchronizationStatus.Location = new System.Drawing.Point(3, 507);
            this.grpSynchronizationStatus.Name = "grpSynchronizationStatus";
            this.grpSynchronizationStatus.Size = new System.Drawing.Size(273, 56);
            this.grpSynchronizationStatus.TabIndex = 7;
            this.grpSynchronizationStatus.TabStop = false;
            this.grpSynchronizationStatus.Text = "Synchronization Status";
            //
            //flowLayoutPanel48
            //
            this.flowLayoutPanel48.AutoSize = true;
            this.flowLayoutPanel48.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel48.Controls.Add(this.btnGetSynchronizationStatus);
            this.flowLayoutPanel48.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel48.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel48.Location = new System.Drawing.Point(3, 20);
            this.flowLayoutPanel48.Name = "flowLayoutPanel48";
            this.flowLayoutPanel48.Size = new System.Drawing.Size(267, 33);
            this.flowLayoutPanel48.TabIndex = 0;
            //
            //btnGetSynchronizationStatus
            //
            this.btnGetSynchronizationStatus.Location = new System.Drawing.Point(170, 3);
            this.btnGetSynchronizationStatus.Name = "btnGetSynchronizationStatus";
            this.btnGetSynchronizationStatus.Size = new System.Drawing.Size(94, 27);
            this.btnGetSynchronizationStatus.TabIndex = 1;
            this.btnGetSynchronizationStatus.Text = "Get";
            this.btnGetSynchronizationStatus.UseVisualStyleBackColor = true;
            //
            //grpGetCardData
            //
            this.grpGetCardData.AutoSize = true;
            this.grpGetCardData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpGetCardData.Controls.Add(this.tableLayoutPanel15);
            this.grpGetCardData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetCardData.Location = new System.Drawing.Point(3, 3);
            this.grpGetCardData.Name = "grpGetCardData";
            this.grpGetCardData.Size = new System.Drawing.Size(273, 498);
            this.grpGetCardData.TabIndex = 0;
            this.grpGetCardData.TabStop = false;
            this.grpGetCardData.Text = "Get Card Data";
            //
            //tableLayoutPanel15
            //
            this.tableLayoutPanel15.AutoSize = true;
            this.tableLayoutPanel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel15.ColumnCount = 1;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.Controls.Add(this.flowLayoutPanel8, 0, 4);
            this.tableLayoutPanel15.Controls.Add(this.grpGetCardDataDate, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.grpGetCardDataTask, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.grpGetCardDataTime, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.grpGetCardDataCardType, 0, 3);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 5;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(267, 479);
            this.tableLayoutPanel15.TabIndex = 3;
            //
            //flowLayoutPanel8
            //
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.btnGetCardData);
            this.flowLayoutPanel8.Controls.Add(this.btnAbortCardData);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 443);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(261, 33);
            this.flowLayoutPanel8.TabIndex = 6;
            //
            //btnGetCardData
            //
            this.btnGetCardData.Location = new System.Drawing.Point(164, 3);
            this.btnGetCardData.Name = "btnGetCardData";
            this.btnGetCardData.Size = new System.Drawing.Size(94, 27);
            this.btnGetCardData.TabIndex = 1;
            this.btnGetCardData.Text = "Get";
            this.btnGetCardData.UseVisualStyleBackColor = true;
            //
            //btnAbortCardData
            //
            this.btnAbortCardData.Location = new System.Drawing.Point(64, 3);
            this.btnAbortCardData.Name = "btnAbortCardData";
            this.btnAbortCardData.Size = new System.Drawing.Size(94, 27);
            this.btnAbortCardData.TabIndex = 2;
            this.btnAbortCardData.Text = "Abort";
            this.btnAbortCardData.UseVisualStyleBackColor = true;
            //
            //grpGetCardDataDate
            //
            this.grpGetCardDataDate.AutoSize = true;
            this.grpGetCardDataDate.Controls.Add(this.tableLayoutPanel16);
            this.grpGetCardDataDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetCardDataDate.Location = new System.Drawing.Point(3, 74);
            this.grpGetCardDataDate.Name = "grpGetCardDataDate";
            this.grpGetCardDataDate.Size = new System.Drawing.Size(261, 120);
            this.grpGetCardDataDate.TabIndex = 1;
            this.grpGetCardDataDate.TabStop = false;
            this.grpGetCardDataDate.Text = "Date";
            //
            //tableLayoutPanel16
            //
            this.tableLayoutPanel16.AutoSize = true;
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.Controls.Add(this.optCardDataAnyDate, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.optCardDataThisDate, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.optCardDataFromToDate, 0, 2);
            this.tableLayoutPanel16.Controls.Add(this.lblCardDataFromToDate, 0, 3);
            this.tableLayoutPanel16.Controls.Add(this.mtxGetCardDataThisDate, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.mtxGetCardDataFromDate, 1, 2);
            this.tableLayoutPanel16.Controls.Add(this.mtxGetCardDataToDate, 1, 3);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 4;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(255, 101);
            this.tableLayoutPanel16.TabIndex = 0;
            //
            //optCardDataAnyDate
            //
            this.optCardDataAnyDate.AutoSize = true;
            this.optCardDataAnyDate.Location = new System.Drawing.Point(3, 3);
            this.optCardDataAnyDate.Name = "optCardDataAnyDate";
            this.optCardDataAnyDate.Size = new System.Drawing.Size(43, 17);
            this.optCardDataAnyDate.TabIndex = 0;
            this.optCardDataAnyDate.TabStop = true;
            this.optCardDataAnyDate.Text = "Any";
            this.optCardDataAnyDate.UseVisualStyleBackColor = true;
            //
            //optCardDataThisDate
            //
            this.optCardDataThisDate.AutoSize = true;
            this.optCardDataThisDate.Location = new System.Drawing.Point(3, 26);
            this.optCardDataThisDate.Name = "optCardDataThisDate";
            this.optCardDataThisDate.Size = new System.Drawing.Size(45, 17);
            this.optCardDataThisDate.TabIndex = 1;
            this.optCardDataThisDate.TabStop = true;
            this.optCardDataThisDate.Text = "This";
            this.optCardDataThisDate.UseVisualStyleBackColor = true;
            //
            //optCardDataFromToDate
            //
            this.optCardDataFromToDate.AutoSize = true;
            this.optCardDataFromToDate.Location = new System.Drawing.Point(3, 52);
            this.optCardDataFromToDate.Name = "optCardDataFromToDate";
            this.optCardDataFromToDate.Size = new System.Drawing.Size(48, 17);
            this.optCardDataFromToDate.TabIndex = 2;
            this.optCardDataFromToDate.TabStop = true;
            this.optCardDataFromToDate.Text = "From";
            this.optCardDataFromToDate.UseVisualStyleBackColor = true;
            //
            //lblCardDataFromToDate
            //
            this.lblCardDataFromToDate.AutoSize = true;
            this.lblCardDataFromToDate.Location = new System.Drawing.Point(3, 75);
            this.lblCardDataFromToDate.Name = "lblCardDataFromToDate";
            this.lblCardDataFromToDate.Size = new System.Drawing.Size(20, 13);
            this.lblCardDataFromToDate.TabIndex = 3;
            this.lblCardDataFromToDate.Text = "To";
            //
            //mtxGetCardDataThisDate
            //
            this.mtxGetCardDataThisDate.Location = new System.Drawing.Point(57, 26);
            this.mtxGetCardDataThisDate.Mask = "0000/00/00";
            this.mtxGetCardDataThisDate.Name = "mtxGetCardDataThisDate";
            this.mtxGetCardDataThisDate.Size = new System.Drawing.Size(79, 20);
            this.mtxGetCardDataThisDate.TabIndex = 2;
            //
            //mtxGetCardDataFromDate
            //
            this.mtxGetCardDataFromDate.Location = new System.Drawing.Point(57, 52);
            this.mtxGetCardDataFromDate.Mask = "0000/00/00";
            this.mtxGetCardDataFromDate.Name = "mtxGetCardDataFromDate";
            this.mtxGetCardDataFromDate.Size = new System.Drawing.Size(79, 20);
            this.mtxGetCardDataFromDate.TabIndex = 3;
            //
            //mtxGetCardDataToDate
            //
            this.mtxGetCardDataToDate.Location = new System.Drawing.Point(57, 78);
            this.mtxGetCardDataToDate.Mask = "0000/00/00";
            this.mtxGetCardDataToDate.Name = "mtxGetCardDataToDate";
            this.mtxGetCardDataToDate.Size = new System.Drawing.Size(79, 20);
            this.mtxGetCardDataToDate.TabIndex = 4;
            //
            //grpGetCardDataTask
            //
            this.grpGetCardDataTask.AutoSize = true;
            this.grpGetCardDataTask.Controls.Add(this.tableLayoutPanel14);
            this.grpGetCardDataTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetCardDataTask.Location = new System.Drawing.Point(3, 3);
            this.grpGetCardDataTask.Name = "grpGetCardDataTask";
            this.grpGetCardDataTask.Size = new System.Drawing.Size(261, 65);
            this.grpGetCardDataTask.TabIndex = 0;
            this.grpGetCardDataTask.TabStop = false;
            this.grpGetCardDataTask.Text = "Tasks";
            //
            //tableLayoutPanel14
            //
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.optCardDataTaskGetTotal, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.optCardDataTaskGetData, 0, 1);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.Size = new System.Drawing.Size(255, 46);
            this.tableLayoutPanel14.TabIndex = 0;
            //
            //optCardDataTaskGetTotal
            //
            this.optCardDataTaskGetTotal.AutoSize = true;
            this.optCardDataTaskGetTotal.Location = new System.Drawing.Point(3, 3);
            this.optCardDataTaskGetTotal.Name = "optCardDataTaskGetTotal";
            this.optCardDataTaskGetTotal.Size = new System.Drawing.Size(69, 17);
            this.optCardDataTaskGetTotal.TabIndex = 0;
            this.optCardDataTaskGetTotal.TabStop = true;
            this.optCardDataTaskGetTotal.Text = "Get Total";
            this.optCardDataTaskGetTotal.UseVisualStyleBackColor = true;
            //
            //optCardDataTaskGetData
            //
            this.optCardDataTaskGetData.AutoSize = true;
            this.optCardDataTaskGetData.Location = new System.Drawing.Point(3, 26);
            this.optCardDataTaskGetData.Name = "optCardDataTaskGetData";
            this.optCardDataTaskGetData.Size = new System.Drawing.Size(68, 17);
            this.optCardDataTaskGetData.TabIndex = 1;
            this.optCardDataTaskGetData.TabStop = true;
            this.optCardDataTaskGetData.Text = "Get Data";
            this.optCardDataTaskGetData.UseVisualStyleBackColor = true;
            //
            //grpGetCardDataTime
            //
            this.grpGetCardDataTime.AutoSize = true;
            this.grpGetCardDataTime.Controls.Add(this.tableLayoutPanel17);
            this.grpGetCardDataTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetCardDataTime.Location = new System.Drawing.Point(3, 200);
            this.grpGetCardDataTime.Name = "grpGetCardDataTime";
            this.grpGetCardDataTime.Size = new System.Drawing.Size(261, 120);
            this.grpGetCardDataTime.TabIndex = 2;
            this.grpGetCardDataTime.TabStop = false;
            this.grpGetCardDataTime.Text = "Time";
            //
            //tableLayoutPanel17
            //
            this.tableLayoutPanel17.AutoSize = true;
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.Controls.Add(this.optCardDataAnyTime, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.optCardDataThisTime, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.optCardDataFromToTime, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.lblCardDataFromToTime, 0, 3);
            this.tableLayoutPanel17.Controls.Add(this.mtxGetCardDataThisTime, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.mtxGetCardDataFromTime, 1, 2);
            this.tableLayoutPanel17.Controls.Add(this.mtxGetCardDataToTime, 1, 3);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 4;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(255, 101);
            this.tableLayoutPanel17.TabIndex = 1;
            //
            //optCardDataAnyTime
            //
            this.optCardDataAnyTime.AutoSize = true;
            this.optCardDataAnyTime.Location = new System.Drawing.Point(3, 3);
            this.optCardDataAnyTime.Name = "optCardDataAnyTime";
            this.optCardDataAnyTime.Size = new System.Drawing.Size(43, 17);
            this.optCardDataAnyTime.TabIndex = 0;
            this.optCardDataAnyTime.TabStop = true;
            this.optCardDataAnyTime.Text = "Any";
            this.optCardDataAnyTime.UseVisualStyleBackColor = true;
            //
            //optCardDataThisTime
            //
            this.optCardDataThisTime.AutoSize = true;
            this.optCardDataThisTime.Location = new System.Drawing.Point(3, 26);
            this.optCardDataThisTime.Name = "optCardDataThisTime";
            this.optCardDataThisTime.Size = new System.Drawing.Size(45, 17);
            this.optCardDataThisTime.TabIndex = 1;
            this.optCardDataThisTime.TabStop = true;
            this.optCardDataThisTime.Text = "This";
            this.optCardDataThisTime.UseVisualStyleBackColor = true;
            //
            //optCardDataFromToTime
            //
            this.optCardDataFromToTime.AutoSize = true;
            this.optCardDataFromToTime.Location = new System.Drawing.Point(3, 52);
            this.optCardDataFromToTime.Name = "optCardDataFromToTime";
            this.optCardDataFromToTime.Size = new System.Drawing.Size(48, 17);
            this.optCardDataFromToTime.TabIndex = 2;
            this.optCardDataFromToTime.TabStop = true;
            this.optCardDataFromToTime.Text = "From";
            this.optCardDataFromToTime.UseVisualStyleBackColor = true;
            //
            //lblCardDataFromToTime
            //
            this.lblCardDataFromToTime.AutoSize = true;
            this.lblCardDataFromToTime.Location = new System.Drawing.Point(3, 75);
            this.lblCardDataFromToTime.Name = "lblCardDataFromToTime";
            this.lblCardDataFromToTime.Size = new System.Drawing.Size(20, 13);
            this.lblCardDataFromToTime.TabIndex = 3;
            this.lblCardDataFromToTime.Text = "To";
            //
            //mtxGetCardDataThisTime
            //
            this.mtxGetCardDataThisTime.Location = new System.Drawing.Point(57, 26);
            this.mtxGetCardDataThisTime.Mask = "00:00:00";
            this.mtxGetCardDataThisTime.Name = "mtxGetCardDataThisTime";
            this.mtxGetCardDataThisTime.Size = new System.Drawing.Size(65, 20);
            this.mtxGetCardDataThisTime.TabIndex = 5;
            //
            //mtxGetCardDataFromTime
            //
            this.mtxGetCardDataFromTime.Location = new System.Drawing.Point(57, 52);
            this.mtxGetCardDataFromTime.Mask = "00:00:00";
            this.mtxGetCardDataFromTime.Name = "mtxGetCardDataFromTime";
            this.mtxGetCardDataFromTime.Size = new System.Drawing.Size(65, 20);
            this.mtxGetCardDataFromTime.TabIndex = 6;
            //
            //mtxGetCardDataToTime
            //
            this.mtxGetCardDataToTime.Location = new System.Drawing.Point(57, 78);
            this.mtxGetCardDataToTime.Mask = "00:00:00";
            this.mtxGetCardDataToTime.Name = "mtxGetCardDataToTime";
            this.mtxGetCardDataToTime.Size = new System.Drawing.Size(65, 20);
            this.mtxGetCardDataToTime.TabIndex = 7;
            //
            //grpGetCardDataCardType
            //
            this.grpGetCardDataCardType.AutoSize = true;
            this.grpGetCardDataCardType.Controls.Add(this.tableLayoutPanel18);
            this.grpGetCardDataCardType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetCardDataCardType.Location = new System.Drawing.Point(3, 326);
            this.grpGetCardDataCardType.Name = "grpGetCardDataCardType";
            this.grpGetCardDataCardType.Size = new System.Drawing.Size(261, 111);
            this.grpGetCardDataCardType.TabIndex = 3;
            this.grpGetCardDataCardType.TabStop = false;
            this.grpGetCardDataCardType.Text = "Card Type";
            //
            //tableLayoutPanel18
            //
            this.tableLayoutPanel18.AutoSize = true;
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.Controls.Add(this.chkGetCardDataCardTypeAll, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.chkGetCardDataCardTypeMarked, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.chkGetCardDataCardTypeUnmarked, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.chkGetCardDataCardTypeShifted, 0, 3);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 4;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.Size = new System.Drawing.Size(255, 92);
            this.tableLayoutPanel18.TabIndex = 0;
            //
            //chkGetCardDataCardTypeAll
            //
            this.chkGetCardDataCardTypeAll.AutoSize = true;
            this.chkGetCardDataCardTypeAll.Location = new System.Drawing.Point(3, 3);
            this.chkGetCardDataCardTypeAll.Name = "chkGetCardDataCardTypeAll";
            this.chkGetCardDataCardTypeAll.Size = new System.Drawing.Size(37, 17);
            this.chkGetCardDataCardTypeAll.TabIndex = 0;
            this.chkGetCardDataCardTypeAll.Text = "All";
            this.chkGetCardDataCardTypeAll.UseVisualStyleBackColor = true;
            //
            //chkGetCardDataCardTypeMarked
            //
            this.chkGetCardDataCardTypeMarked.AutoSize = true;
            this.chkGetCardDataCardTypeMarked.Location = new System.Drawing.Point(3, 26);
            this.chkGetCardDataCardTypeMarked.Name = "chkGetCardDataCardTypeMarked";
            this.chkGetCardDataCardTypeMarked.Size = new System.Drawing.Size(62, 17);
            this.chkGetCardDataCardTypeMarked.TabIndex = 1;
            this.chkGetCardDataCardTypeMarked.Text = "Marked";
            this.chkGetCardDataCardTypeMarked.UseVisualStyleBackColor = true;
            //
            //chkGetCardDataCardTypeUnmarked
            //
            this.chkGetCardDataCardTypeUnmarked.AutoSize = true;
            this.chkGetCardDataCardTypeUnmarked.Location = new System.Drawing.Point(3, 49);
            this.chkGetCardDataCardTypeUnmarked.Name = "chkGetCardDataCardTypeUnmarked";
            this.chkGetCardDataCardTypeUnmarked.Size = new System.Drawing.Size(75, 17);
            this.chkGetCardDataCardTypeUnmarked.TabIndex = 2;
            this.chkGetCardDataCardTypeUnmarked.Text = "Unmarked";
            this.chkGetCardDataCardTypeUnmarked.UseVisualStyleBackColor = true;
            //
            //chkGetCardDataCardTypeShifted
            //
            this.chkGetCardDataCardTypeShifted.AutoSize = true;
            this.chkGetCardDataCardTypeShifted.Location = new System.Drawing.Point(3, 72);
            this.chkGetCardDataCardTypeShifted.Name = "chkGetCardDataCardTypeShifted";
            this.chkGetCardDataCardTypeShifted.Size = new System.Drawing.Size(113, 17);
            this.chkGetCardDataCardTypeShifted.TabIndex = 3;
            this.chkGetCardDataCardTypeShifted.Text = "Date/Time Shifted";
            this.chkGetCardDataCardTypeShifted.UseVisualStyleBackColor = true;
            //
            //buttonBarContainerControl5
            //
            this.buttonBarContainerControl5.AutoScroll = true;
            this.buttonBarContainerControl5.Controls.Add(this.tableLayoutPanel24);
            this.buttonBarContainerControl5.Location = new System.Drawing.Point(1, 177);
            this.buttonBarContainerControl5.Name = "buttonBarContainerControl5";
            this.buttonBarContainerControl5.Size = new System.Drawing.Size(266, 363);
            this.buttonBarContainerControl5.TabIndex = 6;
            //
            //tableLayoutPanel24
            //
            this.tableLayoutPanel24.AutoScroll = true;
            this.tableLayoutPanel24.AutoSize = true;
            this.tableLayoutPanel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel24.ColumnCount = 1;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel24.Controls.Add(this.grpSendCardData, 0, 0);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 2;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1.0F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(266, 363);
            this.tableLayoutPanel24.TabIndex = 0;
            //
            //grpSendCardData
            //
            this.grpSendCardData.AutoSize = true;
            this.grpSendCardData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSendCardData.Controls.Add(this.tableLayoutPanel21);
            this.grpSendCardData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendCardData.Location = new System.Drawing.Point(3, 3);
            this.grpSendCardData.Name = "grpSendCardData";
            this.grpSendCardData.Size = new System.Drawing.Size(261, 431);
            this.grpSendCardData.TabIndex = 8;
            this.grpSendCardData.TabStop = false;
            this.grpSendCardData.Text = "Send Card Data";
            //
            //tableLayoutPanel21
            //
            this.tableLayoutPanel21.AutoSize = true;
            this.tableLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel21.ColumnCount = 1;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel21.Controls.Add(this.grpSendCardDataCardID, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.grpSendCardDataRanges, 0, 2);
            this.tableLayoutPanel21.Controls.Add(this.grpSendCardDataIDValidation, 0, 1);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 3;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(255, 412);
            this.tableLayoutPanel21.TabIndex = 0;
            //
            //grpSendCardDataCardID
            //
            this.grpSendCardDataCardID.Controls.Add(this.tableLayoutPanel23);
            this.grpSendCardDataCardID.Controls.Add(this.flowLayoutPanel16);
            this.grpSendCardDataCardID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendCardDataCardID.Location = new System.Drawing.Point(3, 3);
            this.grpSendCardDataCardID.Name = "grpSendCardDataCardID";
            this.grpSendCardDataCardID.Size = new System.Drawing.Size(249, 79);
            this.grpSendCardDataCardID.TabIndex = 0;
            this.grpSendCardDataCardID.TabStop = false;
            this.grpSendCardDataCardID.Text = "Card ID";
            //
            //tableLayoutPanel23
            //
            this.tableLayoutPanel23.ColumnCount = 2;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.Controls.Add(this.lblCardIDLength, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.nudCardIDLength, 1, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel23.Size = new System.Drawing.Size(243, 27);
            this.tableLayoutPanel23.TabIndex = 2;
            //
            //lblCardIDLength
            //
            this.lblCardIDLength.AutoSize = true;
            this.lblCardIDLength.Location = new System.Drawing.Point(3, 0);
            this.lblCardIDLength.Name = "lblCardIDLength";
            this.lblCardIDLength.Size = new System.Drawing.Size(40, 13);
            this.lblCardIDLength.TabIndex = 0;
            this.lblCardIDLength.Text = "Length";
            //
            //nudCardIDLength
            //
            this.nudCardIDLength.Location = new System.Drawing.Point(49, 3);
            this.nudCardIDLength.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudCardIDLength.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudCardIDLength.Name = "nudCardIDLength";
            this.nudCardIDLength.Size = new System.Drawing.Size(48, 20);
            this.nudCardIDLength.TabIndex = 1;
            this.nudCardIDLength.Value = new decimal(new int[] { 10, 0, 0, 0 });
            //
            //flowLayoutPanel16
            //
            this.flowLayoutPanel16.AutoSize = true;
            this.flowLayoutPanel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel16.Controls.Add(this.btnCardIDLengthSet);
            this.flowLayoutPanel16.Controls.Add(this.btnCardIDLengthGet);
            this.flowLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel16.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel16.Location = new System.Drawing.Point(3, 43);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            this.flowLayoutPanel16.Size = new System.Drawing.Size(243, 33);
            this.flowLayoutPanel16.TabIndex = 1;
            //
            //btnCardIDLengthSet
            //
            this.btnCardIDLengthSet.Location = new System.Drawing.Point(146, 3);
            this.btnCardIDLengthSet.Name = "btnCardIDLengthSet";
            this.btnCardIDLengthSet.Size = new System.Drawing.Size(94, 27);
            this.btnCardIDLengthSet.TabIndex = 3;
            this.btnCardIDLengthSet.Text = "Set";
            this.btnCardIDLengthSet.UseVisualStyleBackColor = true;
            //
            //btnCardIDLengthGet
            //
            this.btnCardIDLengthGet.Location = new System.Drawing.Point(46, 3);
            this.btnCardIDLengthGet.Name = "btnCardIDLengthGet";
            this.btnCardIDLengthGet.Size = new System.Drawing.Size(94, 27);
            this.btnCardIDLengthGet.TabIndex = 4;
            this.btnCardIDLengthGet.Text = "Get";
            this.btnCardIDLengthGet.UseVisualStyleBackColor = true;
            //
            //grpSendCardDataRanges
            //
            this.grpSendCardDataRanges.Controls.Add(this.flowLayoutPanel18);
            this.grpSendCardDataRanges.Controls.Add(this.flowLayoutPanel17);
            this.grpSendCardDataRanges.Controls.Add(this.tableLayoutPanel22);
            this.grpSendCardDataRanges.Controls.Add(this.flowLayoutPanel15);
            this.grpSendCardDataRanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendCardDataRanges.Location = new System.Drawing.Point(3, 214);
            this.grpSendCardDataRanges.Name = "grpSendCardDataRanges";
            this.grpSendCardDataRanges.Size = new System.Drawing.Size(249, 195);
            this.grpSendCardDataRanges.TabIndex = 1;
            this.grpSendCardDataRanges.TabStop = false;
            this.grpSendCardDataRanges.Text = "Ranges";
            //
            //flowLayoutPanel18
            //
            this.flowLayoutPanel18.AutoSize = true;
            this.flowLayoutPanel18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel18.Controls.Add(this.btnRangeNumberAdd);
            this.flowLayoutPanel18.Controls.Add(this.btnRangeNumberDelete);
            this.flowLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel18.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel18.Location = new System.Drawing.Point(3, 93);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            this.flowLayoutPanel18.Size = new System.Drawing.Size(243, 33);
            this.flowLayoutPanel18.TabIndex = 3;
            //
            //btnRangeNumberAdd
            //
            this.btnRangeNumberAdd.Location = new System.Drawing.Point(146, 3);
            this.btnRangeNumberAdd.Name = "btnRangeNumberAdd";
            this.btnRangeNumberAdd.Size = new System.Drawing.Size(94, 27);
            this.btnRangeNumberAdd.TabIndex = 5;
            this.btnRangeNumberAdd.Text = "Add";
            this.btnRangeNumberAdd.UseVisualStyleBackColor = true;
            //
            //btnRangeNumberDelete
            //
            this.btnRangeNumberDelete.Location = new System.Drawing.Point(46, 3);
            this.btnRangeNumberDelete.Name = "btnRangeNumberDelete";
            this.btnRangeNumberDelete.Size = new System.Drawing.Size(94, 27);
            this.btnRangeNumberDelete.TabIndex = 6;
            this.btnRangeNumberDelete.Text = "Delete";
            this.btnRangeNumberDelete.UseVisualStyleBackColor = true;
            //
            //flowLayoutPanel17
            //
            this.flowLayoutPanel17.AutoSize = true;
            this.flowLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel17.Controls.Add(this.btnRangeNumberGetExist);
            this.flowLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel17.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel17.Location = new System.Drawing.Point(3, 126);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(243, 33);
            this.flowLayoutPanel17.TabIndex = 2;
            //
            //btnRangeNumberGetExist
            //
            this.btnRangeNumberGetExist.Location = new System.Drawing.Point(46, 3);
            this.btnRangeNumberGetExist.Name = "btnRangeNumberGetExist";
            this.btnRangeNumberGetExist.Size = new System.Drawing.Size(194, 27);
            this.btnRangeNumberGetExist.TabIndex = 6;
            this.btnRangeNumberGetExist.Text = "Get Exist";
            this.btnRangeNumberGetExist.UseVisualStyleBackColor = true;
            //
            //tableLayoutPanel22
            //
            this.tableLayoutPanel22.AutoSize = true;
            this.tableLayoutPanel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel22.ColumnCount = 2;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel22.Controls.Add(this.lblRangeNumber, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.nudRangeNumber, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.lblRangeNumberFrom, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.lblRangeNumberTo, 0, 2);
            this.tableLayoutPanel22.Controls.Add(this.mtxRangeNumberFrom, 1, 1);
            this.tableLayoutPanel22.Controls.Add(this.mtxRangeNumberTo, 1, 2);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 3;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(243, 78);
            this.tableLayoutPanel22.TabIndex = 1;
            //
            //lblRangeNumber
            //
            this.lblRangeNumber.AutoSize = true;
            this.lblRangeNumber.Location = new System.Drawing.Point(3, 0);
            this.lblRangeNumber.Name = "lblRangeNumber";
            this.lblRangeNumber.Size = new System.Drawing.Size(79, 13);
            this.lblRangeNumber.TabIndex = 0;
            this.lblRangeNumber.Text = "Range Number";
            //
            //nudRangeNumber
            //
            this.nudRangeNumber.Location = new System.Drawing.Point(88, 3);
            this.nudRangeNumber.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudRangeNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRangeNumber.Name = "nudRangeNumber";
            this.nudRangeNumber.Size = new System.Drawing.Size(52, 20);
            this.nudRangeNumber.TabIndex = 1;
            this.nudRangeNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            //lblRangeNumberFrom
            //
            this.lblRangeNumberFrom.AutoSize = true;
            this.lblRangeNumberFrom.Location = new System.Drawing.Point(3, 26);
            this.lblRangeNumberFrom.Name = "lblRangeNumberFrom";
            this.lblRangeNumberFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRangeNumberFrom.TabIndex = 2;
            this.lblRangeNumberFrom.Text = "From";
            //
            //lblRangeNumberTo
            //
            this.lblRangeNumberTo.AutoSize = true;
            this.lblRangeNumberTo.Location = new System.Drawing.Point(3, 52);
            this.lblRangeNumberTo.Name = "lblRangeNumberTo";
            this.lblRangeNumberTo.Size = new System.Drawing.Size(20, 13);
            this.lblRangeNumberTo.TabIndex = 3;
            this.lblRangeNumberTo.Text = "To";
            //
            //mtxRangeNumberFrom
            //
            this.mtxRangeNumberFrom.Location = new System.Drawing.Point(88, 29);
            this.mtxRangeNumberFrom.Mask = "9999999999";
            this.mtxRangeNumberFrom.Name = "mtxRangeNumberFrom";
            this.mtxRangeNumberFrom.Size = new System.Drawing.Size(80, 20);
            this.mtxRangeNumberFrom.TabIndex = 8;
            //
            //mtxRangeNumberTo
            //
            this.mtxRangeNumberTo.Location = new System.Drawing.Point(88, 55);
            this.mtxRangeNumberTo.Mask = "9999999999";
            this.mtxRangeNumberTo.Name = "mtxRangeNumberTo";
            this.mtxRangeNumberTo.Size = new System.Drawing.Size(80, 20);
            this.mtxRangeNumberTo.TabIndex = 9;
            //
            //flowLayoutPanel15
            //
            this.flowLayoutPanel15.AutoSize = true;
            this.flowLayoutPanel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel15.Controls.Add(this.btnRangeNumberDeleteAll);
            this.flowLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel15.Location = new System.Drawing.Point(3, 159);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(243, 33);
            this.flowLayoutPanel15.TabIndex = 0;
            //
            //btnRangeNumberDeleteAll
            //
            this.btnRangeNumberDeleteAll.Location = new System.Drawing.Point(3, 3);
            this.btnRangeNumberDeleteAll.Name = "btnRangeNumberDeleteAll";
            this.btnRangeNumberDeleteAll.Size = new System.Drawing.Size(94, 27);
            this.btnRangeNumberDeleteAll.TabIndex = 4;
            this.btnRangeNumberDeleteAll.Text = "Delete All";
            this.btnRangeNumberDeleteAll.UseVisualStyleBackColor = true;
            //
            //grpSendCardDataIDValidation
            //
            this.grpSendCardDataIDValidation.Controls.Add(this.tableLayoutPanel33);
            this.grpSendCardDataIDValidation.Controls.Add(this.flowLayoutPanel14);
            this.grpSendCardDataIDValidation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendCardDataIDValidation.Location = new System.Drawing.Point(3, 88);
            this.grpSendCardDataIDValidation.Name = "grpSendCardDataIDValidation";
            this.grpSendCardDataIDValidation.Size = new System.Drawing.Size(249, 120);
            this.grpSendCardDataIDValidation.TabIndex = 2;
            this.grpSendCardDataIDValidation.TabStop = false;
            this.grpSendCardDataIDValidation.Text = "ID Validation";
            //
            //tableLayoutPanel33
            //
            this.tableLayoutPanel33.AutoSize = true;
            this.tableLayoutPanel33.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel33.ColumnCount = 1;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel33.Controls.Add(this.optRangeNumberDisable, 0, 0);
            this.tableLayoutPanel33.Controls.Add(this.optRangeNumberInclude, 0, 1);
            this.tableLayoutPanel33.Controls.Add(this.optRangeNumberExclude, 0, 2);
            this.tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel33.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            this.tableLayoutPanel33.RowCount = 3;
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel33.Size = new System.Drawing.Size(243, 69);
            this.tableLayoutPanel33.TabIndex = 1;
            //
            //optRangeNumberDisable
            //
            this.optRangeNumberDisable.AutoSize = true;
            this.optRangeNumberDisable.Location = new System.Drawing.Point(3, 3);
            this.optRangeNumberDisable.Name = "optRangeNumberDisable";
            this.optRangeNumberDisable.Size = new System.Drawing.Size(60, 17);
            this.optRangeNumberDisable.TabIndex = 8;
            this.optRangeNumberDisable.TabStop = true;
            this.optRangeNumberDisable.Text = "Disable";
            this.optRangeNumberDisable.UseVisualStyleBackColor = true;
            //
            //optRangeNumberInclude
            //
            this.optRangeNumberInclude.AutoSize = true;
            this.optRangeNumberInclude.Location = new System.Drawing.Point(3, 26);
            this.optRangeNumberInclude.Name = "optRangeNumberInclude";
            this.optRangeNumberInclude.Size = new System.Drawing.Size(60, 17);
            this.optRangeNumberInclude.TabIndex = 7;
            this.optRangeNumberInclude.TabStop = true;
            this.optRangeNumberInclude.Text = "Include";
            this.optRangeNumberInclude.UseVisualStyleBackColor = true;
            //
            //optRangeNumberExclude
            //
            this.optRangeNumberExclude.AutoSize = true;
            this.optRangeNumberExclude.Location = new System.Drawing.Point(3, 49);
            this.optRangeNumberExclude.Name = "optRangeNumberExclude";
            this.optRangeNumberExclude.Size = new System.Drawing.Size(63, 17);
            this.optRangeNumberExclude.TabIndex = 6;
            this.optRangeNumberExclude.TabStop = true;
            this.optRangeNumberExclude.Text = "Exclude";
            this.optRangeNumberExclude.UseVisualStyleBackColor = true;
            //
            //flowLayoutPanel14
            //
            this.flowLayoutPanel14.AutoSize = true;
            this.flowLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel14.Controls.Add(this.btnCardIDValidationSet);
            this.flowLayoutPanel14.Controls.Add(this.btnCardIDValidationGet);
            this.flowLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel14.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(3, 84);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(243, 33);
            this.flowLayoutPanel14.TabIndex = 0;
            //
            //btnCardIDValidationSet
            //
            this.btnCardIDValidationSet.Location = new System.Drawing.Point(146, 3);
            this.btnCardIDValidationSet.Name = "btnCardIDValidationSet";
            this.btnCardIDValidationSet.Size = new System.Drawing.Size(94, 27);
            this.btnCardIDValidationSet.TabIndex = 2;
            this.btnCardIDValidationSet.Text = "Set";
            this.btnCardIDValidationSet.UseVisualStyleBackColor = true;
            //
            //btnCardIDValidationGet
            //
            this.btnCardIDValidationGet.Location = new System.Drawing.Point(46, 3);
            this.btnCardIDValidationGet.Name = "btnCardIDValidationGet";
            this.btnCardIDValidationGet.Size = new System.Drawing.Size(94, 27);
            this.btnCardIDValidationGet.TabIndex = 3;
            this.btnCardIDValidationGet.Text = "Get";
            this.btnCardIDValidationGet.UseVisualStyleBackColor = true;
            //
            //buttonBarContainerControl22
            //
            this.buttonBarContainerControl22.Controls.Add(this.tableLayoutPanel123);
            this.buttonBarContainerControl22.Location = new System.Drawing.Point(1, 199);
            this.buttonBarContainerControl22.Name = "buttonBarContainerControl22";
            this.buttonBarContainerControl22.Size = new System.Drawing.Size(266, 363);
            this.buttonBarContainerControl22.TabIndex = 10;
            //
            //tableLayoutPanel123
            //
            this.tableLayoutPanel123.AutoScroll = true;
            this.tableLayoutPanel123.AutoSize = true;
            this.tableLayoutPanel123.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel123.ColumnCount = 1;
            this.tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel123.Controls.Add(this.grpGetFingerPrint, 0, 0);
            this.tableLayoutPanel123.Controls.Add(this.grpSendFingerPrint, 0, 1);
            this.tableLayoutPanel123.Controls.Add(this.grpRemoveFingerPrint, 0, 2);
            this.tableLayoutPanel123.Controls.Add(this.grpMixedMode, 0, 3);
            this.tableLayoutPanel123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel123.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel123.Name = "tableLayoutPanel123";
            this.tableLayoutPanel123.RowCount = 5;
            this.tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1.0F));
            this.tableLayoutPanel123.Size = new System.Drawing.Size(266, 363);
            this.tableLayoutPanel123.TabIndex = 0;
            //
            //grpGetFingerPrint
            //
            this.grpGetFingerPrint.AutoSize = true;
            this.grpGetFingerPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpGetFingerPrint.Controls.Add(this.tableLayoutPanel124);
            this.grpGetFingerPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetFingerPrint.Location = new System.Drawing.Point(3, 3);
            this.grpGetFingerPrint.Name = "grpGetFingerPrint";
            this.grpGetFingerPrint.Size = new System.Drawing.Size(267, 267);
            this.grpGetFingerPrint.TabIndex = 0;
            this.grpGetFingerPrint.TabStop = false;
            this.grpGetFingerPrint.Text = "Get Finger Print";
            //
            //tableLayoutPanel124
            //
            this.tableLayoutPanel124.AutoSize = true;
            this.tableLayoutPanel124.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel124.ColumnCount = 1;
            this.tableLayoutPanel124.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel124.Controls.Add(this.grpGetFingerPrintTask, 0, 0);
            this.tableLayoutPanel124.Controls.Add(this.flowLayoutPanel97, 0, 1);
            this.tableLayoutPanel124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel124.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel124.Name = "tableLayoutPanel124";
            this.tableLayoutPanel124.RowCount = 2;
            this.tableLayoutPanel124.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel124.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel124.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
            this.tableLayoutPanel124.Size = new System.Drawing.Size(261, 248);
            this.tableLayoutPanel124.TabIndex = 0;
            //
            //grpGetFingerPrintTask
            //
            this.grpGetFingerPrintTask.AutoSize = true;
            this.grpGetFingerPrintTask.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpGetFingerPrintTask.Controls.Add(this.tableLayoutPanel125);
            this.grpGetFingerPrintTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetFingerPrintTask.Location = new System.Drawing.Point(3, 3);
            this.grpGetFingerPrintTask.Name = "grpGetFingerPrintTask";
            this.grpGetFingerPrintTask.Size = new System.Drawing.Size(255, 203);
            this.grpGetFingerPrintTask.TabIndex = 1;
            this.grpGetFingerPrintTask.TabStop = false;
            this.grpGetFingerPrintTask.Text = "Tasks";
            //
            //tableLayoutPanel125
            //
            this.tableLayoutPanel125.AutoSize = true;
            this.tableLayoutPanel125.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel125.ColumnCount = 2;
            this.tableLayoutPanel125.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel125.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel125.Controls.Add(this.optFingerPrintTaskGetTotal, 0, 0);
            this.tableLayoutPanel125.Controls.Add(this.optFingerPrintTaskGetData, 0, 2);
            this.tableLayoutPanel125.Controls.Add(this.optFingerPrintTaskGetTotalIDs, 0, 1);
            this.tableLayoutPanel125.Controls.Add(this.optFingerPrintTaskGetSpecificID, 0, 4);
            this.tableLayoutPanel125.Controls.Add(this.btnIsFingerPrintIDRegistered1, 1, 5);
            this.tableLayoutPanel125.Controls.Add(this.optFingerPrintTaskGetIDs, 0, 3);
            this.tableLayoutPanel125.Controls.Add(this.mtxFingerPrintSpecificIDGet, 1, 4);
            this.tableLayoutPanel125.Controls.Add(this.chkFingerPrintTaskIntoDatabase, 0, 6);
            this.tableLayoutPanel125.Controls.Add(this.btnFingerPrintTaskFingerPrintManagement, 1, 6);
            this.tableLayoutPanel125.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel125.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel125.Name = "tableLayoutPanel125";
            this.tableLayoutPanel125.RowCount = 7;
            this.tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel125.Size = new System.Drawing.Size(249, 184);
            this.tableLayoutPanel125.TabIndex = 0;
            //
            //optFingerPrintTaskGetTotal
            //
            this.optFingerPrintTaskGetTotal.AutoSize = true;
            this.optFingerPrintTaskGetTotal.Location = new System.Drawing.Point(3, 3);
            this.optFingerPrintTaskGetTotal.Name = "optFingerPrintTaskGetTotal";
            this.optFingerPrintTaskGetTotal.Size = new System.Drawing.Size(69, 17);
            this.optFingerPrintTaskGetTotal.TabIndex = 0;
            this.optFingerPrintTaskGetTotal.TabStop = true;
            this.optFingerPrintTaskGetTotal.Text = "Get Total";
            this.optFingerPrintTaskGetTotal.UseVisualStyleBackColor = true;
            //
            //optFingerPrintTaskGetData
            //
            this.optFingerPrintTaskGetData.AutoSize = true;
            this.optFingerPrintTaskGetData.Location = new System.Drawing.Point(3, 49);
            this.optFingerPrintTaskGetData.Name = "optFingerPrintTaskGetData";
            this.optFingerPrintTaskGetData.Size = new System.Drawing.Size(68, 17);
            this.optFingerPrintTaskGetData.TabIndex = 1;
            this.optFingerPrintTaskGetData.TabStop = true;
            this.optFingerPrintTaskGetData.Text = "Get Data";
            this.optFingerPrintTaskGetData.UseVisualStyleBackColor = true;
            //
            //optFingerPrintTaskGetTotalIDs
            //
            this.optFingerPrintTaskGetTotalIDs.AutoSize = true;
            this.optFingerPrintTaskGetTotalIDs.Location = new System.Drawing.Point(3, 26);
            this.optFingerPrintTaskGetTotalIDs.Name = "optFingerPrintTaskGetTotalIDs";
            this.optFingerPrintTaskGetTotalIDs.Size = new System.Drawing.Size(88, 17);
            this.optFingerPrintTaskGetTotalIDs.TabIndex = 2;
            this.optFingerPrintTaskGetTotalIDs.TabStop = true;
            this.optFingerPrintTaskGetTotalIDs.Text = "Get Total IDs";
            this.optFingerPrintTaskGetTotalIDs.UseVisualStyleBackColor = true;
            //
            //optFingerPrintTaskGetSpecificID
            //
            this.optFingerPrintTaskGetSpecificID.AutoSize = true;
            this.optFingerPrintTaskGetSpecificID.Location = new System.Drawing.Point(3, 95);
            this.optFingerPrintTaskGetSpecificID.Name = "optFingerPrintTaskGetSpecificID";
            this.optFingerPrintTaskGetSpecificID.Size = new System.Drawing.Size(97, 17);
            this.optFingerPrintTaskGetSpecificID.TabIndex = 3;
            this.optFingerPrintTaskGetSpecificID.TabStop = true;
            this.optFingerPrintTaskGetSpecificID.Text = "Get Specific ID";
            this.optFingerPrintTaskGetSpecificID.UseVisualStyleBackColor = true;
            //
            //btnIsFingerPrintIDRegistered1
            //
            this.btnIsFingerPrintIDRegistered1.Location = new System.Drawing.Point(106, 121);
            this.btnIsFingerPrintIDRegistered1.Name = "btnIsFingerPrintIDRegistered1";
            this.btnIsFingerPrintIDRegistered1.Size = new System.Drawing.Size(100, 27);
            this.btnIsFingerPrintIDRegistered1.TabIndex = 10;
            this.btnIsFingerPrintIDRegistered1.Text = "Is Registered?";
            this.btnIsFingerPrintIDRegistered1.UseVisualStyleBackColor = true;
            //
            //optFingerPrintTaskGetIDs
            //
            this.optFingerPrintTaskGetIDs.AutoSize = true;
            this.optFingerPrintTaskGetIDs.Location = new System.Drawing.Point(3, 72);
            this.optFingerPrintTaskGetIDs.Name = "optFingerPrintTaskGetIDs";
            this.optFingerPrintTaskGetIDs.Size = new System.Drawing.Size(61, 17);
            this.optFingerPrintTaskGetIDs.TabIndex = 11;
            this.optFingerPrintTaskGetIDs.TabStop = true;
            this.optFingerPrintTaskGetIDs.Text = "Get IDs";
            this.optFingerPrintTaskGetIDs.UseVisualStyleBackColor = true;
            //
            //mtxFingerPrintSpecificIDGet
            //
            this.mtxFingerPrintSpecificIDGet.Location = new System.Drawing.Point(106, 95);
            this.mtxFingerPrintSpecificIDGet.Mask = "9999999999";
            this.mtxFingerPrintSpecificIDGet.Name = "mtxFingerPrintSpecificIDGet";
            this.mtxFingerPrintSpecificIDGet.Size = new System.Drawing.Size(80, 20);
            this.mtxFingerPrintSpecificIDGet.TabIndex = 9;
            //
            //chkFingerPrintTaskIntoDatabase
            //
            this.chkFingerPrintTaskIntoDatabase.AutoSize = true;
            this.chkFingerPrintTaskIntoDatabase.Location = new System.Drawing.Point(3, 154);
            this.chkFingerPrintTaskIntoDatabase.Name = "chkFingerPrintTaskIntoDatabase";
            this.chkFingerPrintTaskIntoDatabase.Size = new System.Drawing.Size(93, 17);
            this.chkFingerPrintTaskIntoDatabase.TabIndex = 12;
            this.chkFingerPrintTaskIntoDatabase.Text = "Into Database";
            this.chkFingerPrintTaskIntoDatabase.UseVisualStyleBackColor = true;
            //
            //btnFingerPrintTaskFingerPrintManagement
            //
            this.btnFingerPrintTaskFingerPrintManagement.Location = new System.Drawing.Point(106, 154);
            this.btnFingerPrintTaskFingerPrintManagement.Name = "btnFingerPrintTaskFingerPrintManagement";
            this.btnFingerPrintTaskFingerPrintManagement.Size = new System.Drawing.Size(120, 27);
            this.btnFingerPrintTaskFingerPrintManagement.TabIndex = 13;
            this.btnFingerPrintTaskFingerPrintManagement.Text = "FP Management";
            this.btnFingerPrintTaskFingerPrintManagement.UseVisualStyleBackColor = true;
            //
            //flowLayoutPanel97
            //
            this.flowLayoutPanel97.AutoSize = true;
            this.flowLayoutPanel97.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel97.Controls.Add(this.btnGetFingerPrintData);
            this.flowLayoutPanel97.Controls.Add(this.btnAbortFingerPrintData);
            this.flowLayoutPanel97.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel97.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel97.Location = new System.Drawing.Point(3, 212);
            this.flowLayoutPanel97.Name = "flowLayoutPanel97";
            this.flowLayoutPanel97.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel97.TabIndex = 7;
            //
            //btnGetFingerPrintData
            //
            this.btnGetFingerPrintData.Location = new System.Drawing.Point(158, 3);
            this.btnGetFingerPrintData.Name = "btnGetFingerPrintData";
            this.btnGetFingerPrintData.Size = new System.Drawing.Size(94, 27);
            this.btnGetFingerPrintData.TabIndex = 1;
            this.btnGetFingerPrintData.Text = "Get";
            this.btnGetFingerPrintData.UseVisualStyleBackColor = true;
            //
            //btnAbortFingerPrintData
            //
            this.btnAbortFingerPrintData.Location = new System.Drawing.Point(58, 3);
        }
    }
}
