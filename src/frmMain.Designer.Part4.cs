namespace MelriNix
{
   public partial class frmMain : System.Windows.Forms.Form, LayoutDesigner.IFormLayoutContainer, LayoutDesigner.IApplicationClass,
       LayoutDesigner.IMainNavigatorTabContainer, LayoutDesigner.IMainWorkspaceTabContainer, LayoutDesigner.IMainMenuContainer,
       LayoutDesigner.IMainToolBarContainer, LayoutDesigner.IMainStatusBarContainer,
       LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, LayoutDesigner.IApplicationAccessLevel
   {
      
      private void InitializeComponentPart4()
      {
         //
         // tableLayoutPanel44
         //
                  this.tableLayoutPanel44.Name = "tableLayoutPanel44";
         this.tableLayoutPanel44.RowCount = 3;
         this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel44.Size = new System.Drawing.Size(255, 46);
         this.tableLayoutPanel44.TabIndex = 0;
         //
         // chkInternalReadersTimeTableActivate
         //
         this.chkInternalReadersTimeTableActivate.AutoSize = true;
         this.chkInternalReadersTimeTableActivate.Location = new System.Drawing.Point(3, 3);
         this.chkInternalReadersTimeTableActivate.Name = "chkInternalReadersTimeTableActivate";
         this.chkInternalReadersTimeTableActivate.Size = new System.Drawing.Size(65, 17);
         this.chkInternalReadersTimeTableActivate.TabIndex = 0;
         this.chkInternalReadersTimeTableActivate.Text = "Activate";
         this.chkInternalReadersTimeTableActivate.UseVisualStyleBackColor = true;
         //
         // chkInternalReadersTimeTableCheckWeekday
         //
         this.chkInternalReadersTimeTableCheckWeekday.AutoSize = true;
         this.chkInternalReadersTimeTableCheckWeekday.Location = new System.Drawing.Point(3, 26);
         this.chkInternalReadersTimeTableCheckWeekday.Name = "chkInternalReadersTimeTableCheckWeekday";
         this.chkInternalReadersTimeTableCheckWeekday.Size = new System.Drawing.Size(106, 17);
         this.chkInternalReadersTimeTableCheckWeekday.TabIndex = 3;
         this.chkInternalReadersTimeTableCheckWeekday.Text = "Check Weekday";
         this.chkInternalReadersTimeTableCheckWeekday.UseVisualStyleBackColor = true;
         //
         // grpInternalReadersTimeTableRanges
         //
         this.grpInternalReadersTimeTableRanges.Controls.Add(this.flowLayoutPanel40);
         this.grpInternalReadersTimeTableRanges.Controls.Add(this.flowLayoutPanel41);
         this.grpInternalReadersTimeTableRanges.Controls.Add(this.tableLayoutPanel45);
         this.grpInternalReadersTimeTableRanges.Controls.Add(this.flowLayoutPanel42);
         this.grpInternalReadersTimeTableRanges.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpInternalReadersTimeTableRanges.Location = new System.Drawing.Point(3, 419);
         this.grpInternalReadersTimeTableRanges.Name = "grpInternalReadersTimeTableRanges";
         this.grpInternalReadersTimeTableRanges.Size = new System.Drawing.Size(261, 246);
         this.grpInternalReadersTimeTableRanges.TabIndex = 9;
         this.grpInternalReadersTimeTableRanges.TabStop = false;
         this.grpInternalReadersTimeTableRanges.Text = "Time Table Ranges";
         //
         // flowLayoutPanel40
         //
         this.flowLayoutPanel40.AutoSize = true;
         this.flowLayoutPanel40.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel40.Controls.Add(this.btnInternalReadersTimeTableAddRange);
         this.flowLayoutPanel40.Controls.Add(this.btnInternalReadersTimeTableDeleteRange);
         this.flowLayoutPanel40.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel40.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel40.Location = new System.Drawing.Point(3, 144);
         this.flowLayoutPanel40.Name = "flowLayoutPanel40";
         this.flowLayoutPanel40.Size = new System.Drawing.Size(255, 33);
         this.flowLayoutPanel40.TabIndex = 3;
         //
         // btnInternalReadersTimeTableAddRange
         //
         this.btnInternalReadersTimeTableAddRange.Location = new System.Drawing.Point(158, 3);
         this.btnInternalReadersTimeTableAddRange.Name = "btnInternalReadersTimeTableAddRange";
         this.btnInternalReadersTimeTableAddRange.Size = new System.Drawing.Size(94, 27);
         this.btnInternalReadersTimeTableAddRange.TabIndex = 5;
         this.btnInternalReadersTimeTableAddRange.Text = "Add";
         this.btnInternalReadersTimeTableAddRange.UseVisualStyleBackColor = true;
         //
         // btnInternalReadersTimeTableDeleteRange
         //
         this.btnInternalReadersTimeTableDeleteRange.Location = new System.Drawing.Point(58, 3);
         this.btnInternalReadersTimeTableDeleteRange.Name = "btnInternalReadersTimeTableDeleteRange";
         this.btnInternalReadersTimeTableDeleteRange.Size = new System.Drawing.Size(94, 27);
         this.btnInternalReadersTimeTableDeleteRange.TabIndex = 6;
         this.btnInternalReadersTimeTableDeleteRange.Text = "Delete";
         this.btnInternalReadersTimeTableDeleteRange.UseVisualStyleBackColor = true;
         //
         // flowLayoutPanel41
         //
         this.flowLayoutPanel41.AutoSize = true;
         this.flowLayoutPanel41.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel41.Controls.Add(this.btnInternalReadersTimeTableGetExistRanges);
         this.flowLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel41.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel41.Location = new System.Drawing.Point(3, 177);
         this.flowLayoutPanel41.Name = "flowLayoutPanel41";
         this.flowLayoutPanel41.Size = new System.Drawing.Size(255, 33);
         this.flowLayoutPanel41.TabIndex = 2;
         //
         // btnInternalReadersTimeTableGetExistRanges
         //
         this.btnInternalReadersTimeTableGetExistRanges.Location = new System.Drawing.Point(58, 3);
         this.btnInternalReadersTimeTableGetExistRanges.Name = "btnInternalReadersTimeTableGetExistRanges";
         this.btnInternalReadersTimeTableGetExistRanges.Size = new System.Drawing.Size(194, 27);
         this.btnInternalReadersTimeTableGetExistRanges.TabIndex = 6;
         this.btnInternalReadersTimeTableGetExistRanges.Text = "Get Exist";
         this.btnInternalReadersTimeTableGetExistRanges.UseVisualStyleBackColor = true;
         //
         // tableLayoutPanel45
         //
         this.tableLayoutPanel45.AutoSize = true;
         this.tableLayoutPanel45.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel45.ColumnCount = 2;
         this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel45.Controls.Add(this.lblInternalReadersTimeTableRangeNumber, 0, 0);
         this.tableLayoutPanel45.Controls.Add(this.nudInternalReadersTimeTableRangeNumber, 1, 0);
         this.tableLayoutPanel45.Controls.Add(this.lblInternalReadersTimeTableFromTime, 0, 3);
         this.tableLayoutPanel45.Controls.Add(this.lblInternalReadersTimeTableToTime, 0, 4);
         this.tableLayoutPanel45.Controls.Add(this.mtxInternalReadersTimeTableFromTime, 1, 3);
         this.tableLayoutPanel45.Controls.Add(this.mtxInternalReadersTimeTableToTime, 1, 4);
         this.tableLayoutPanel45.Controls.Add(this.lblInternalReadersTimeTableWeekday, 0, 1);
         this.tableLayoutPanel45.Controls.Add(this.cmbInternalReadersTimeTableWeekday, 1, 1);
         this.tableLayoutPanel45.Controls.Add(this.optInternalReadersTimeTableDenyCardID, 0, 2);
         this.tableLayoutPanel45.Controls.Add(this.optInternalReadersTimeTableAcceptCardID, 1, 2);
         this.tableLayoutPanel45.Dock = System.Windows.Forms.DockStyle.Top;
         this.tableLayoutPanel45.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel45.Name = "tableLayoutPanel45";
         this.tableLayoutPanel45.RowCount = 5;
         this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel45.Size = new System.Drawing.Size(255, 128);
         this.tableLayoutPanel45.TabIndex = 1;
         //
         // lblInternalReadersTimeTableRangeNumber
         //
         this.lblInternalReadersTimeTableRangeNumber.AutoSize = true;
         this.lblInternalReadersTimeTableRangeNumber.Location = new System.Drawing.Point(3, 0);
         this.lblInternalReadersTimeTableRangeNumber.Name = "lblInternalReadersTimeTableRangeNumber";
         this.lblInternalReadersTimeTableRangeNumber.Size = new System.Drawing.Size(79, 13);
         this.lblInternalReadersTimeTableRangeNumber.TabIndex = 0;
         this.lblInternalReadersTimeTableRangeNumber.Text = "Range Number";
         //
         // nudInternalReadersTimeTableRangeNumber
         //
         this.nudInternalReadersTimeTableRangeNumber.Location = new System.Drawing.Point(98, 3);
         this.nudInternalReadersTimeTableRangeNumber.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
         this.nudInternalReadersTimeTableRangeNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.nudInternalReadersTimeTableRangeNumber.Name = "nudInternalReadersTimeTableRangeNumber";
         this.nudInternalReadersTimeTableRangeNumber.Size = new System.Drawing.Size(52, 20);
         this.nudInternalReadersTimeTableRangeNumber.TabIndex = 1;
         this.nudInternalReadersTimeTableRangeNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         //
         // lblInternalReadersTimeTableFromTime
         //
         this.lblInternalReadersTimeTableFromTime.AutoSize = true;
         this.lblInternalReadersTimeTableFromTime.Location = new System.Drawing.Point(3, 76);
         this.lblInternalReadersTimeTableFromTime.Name = "lblInternalReadersTimeTableFromTime";
         this.lblInternalReadersTimeTableFromTime.Size = new System.Drawing.Size(30, 13);
         this.lblInternalReadersTimeTableFromTime.TabIndex = 2;
         this.lblInternalReadersTimeTableFromTime.Text = "From";
         //
         // lblInternalReadersTimeTableToTime
         //
         this.lblInternalReadersTimeTableToTime.AutoSize = true;
         this.lblInternalReadersTimeTableToTime.Location = new System.Drawing.Point(3, 102);
         this.lblInternalReadersTimeTableToTime.Name = "lblInternalReadersTimeTableToTime";
         this.lblInternalReadersTimeTableToTime.Size = new System.Drawing.Size(20, 13);
         this.lblInternalReadersTimeTableToTime.TabIndex = 3;
         this.lblInternalReadersTimeTableToTime.Text = "To";
         //
         // mtxInternalReadersTimeTableFromTime
         //
         this.mtxInternalReadersTimeTableFromTime.Location = new System.Drawing.Point(98, 79);
         this.mtxInternalReadersTimeTableFromTime.Mask = "99:99";
         this.mtxInternalReadersTimeTableFromTime.Name = "mtxInternalReadersTimeTableFromTime";
         this.mtxInternalReadersTimeTableFromTime.Size = new System.Drawing.Size(52, 20);
         this.mtxInternalReadersTimeTableFromTime.TabIndex = 8;
         //
         // mtxInternalReadersTimeTableToTime
         //
         this.mtxInternalReadersTimeTableToTime.Location = new System.Drawing.Point(98, 105);
         this.mtxInternalReadersTimeTableToTime.Mask = "99:99";
         this.mtxInternalReadersTimeTableToTime.Name = "mtxInternalReadersTimeTableToTime";
         this.mtxInternalReadersTimeTableToTime.Size = new System.Drawing.Size(52, 20);
         this.mtxInternalReadersTimeTableToTime.TabIndex = 9;
         //
         // lblInternalReadersTimeTableWeekday
         //
         this.lblInternalReadersTimeTableWeekday.AutoSize = true;
         this.lblInternalReadersTimeTableWeekday.Location = new System.Drawing.Point(3, 26);
         this.lblInternalReadersTimeTableWeekday.Name = "lblInternalReadersTimeTableWeekday";
         this.lblInternalReadersTimeTableWeekday.Size = new System.Drawing.Size(53, 13);
         this.lblInternalReadersTimeTableWeekday.TabIndex = 10;
         this.lblInternalReadersTimeTableWeekday.Text = "Weekday";
         //
         // cmbInternalReadersTimeTableWeekday
         //
         this.cmbInternalReadersTimeTableWeekday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbInternalReadersTimeTableWeekday.FormattingEnabled = true;
         this.cmbInternalReadersTimeTableWeekday.Location = new System.Drawing.Point(98, 29);
         this.cmbInternalReadersTimeTableWeekday.Name = "cmbInternalReadersTimeTableWeekday";
         this.cmbInternalReadersTimeTableWeekday.Size = new System.Drawing.Size(110, 21);
         this.cmbInternalReadersTimeTableWeekday.TabIndex = 11;
         //
         // optInternalReadersTimeTableDenyCardID
         //
         this.optInternalReadersTimeTableDenyCardID.AutoSize = true;
         this.optInternalReadersTimeTableDenyCardID.Location = new System.Drawing.Point(3, 56);
         this.optInternalReadersTimeTableDenyCardID.Name = "optInternalReadersTimeTableDenyCardID";
         this.optInternalReadersTimeTableDenyCardID.Size = new System.Drawing.Size(89, 17);
         this.optInternalReadersTimeTableDenyCardID.TabIndex = 12;
         this.optInternalReadersTimeTableDenyCardID.TabStop = true;
         this.optInternalReadersTimeTableDenyCardID.Text = "Deny Card ID";
         this.optInternalReadersTimeTableDenyCardID.UseVisualStyleBackColor = true;
         //
         // optInternalReadersTimeTableAcceptCardID
         //
         this.optInternalReadersTimeTableAcceptCardID.AutoSize = true;
         this.optInternalReadersTimeTableAcceptCardID.Location = new System.Drawing.Point(98, 56);
         this.optInternalReadersTimeTableAcceptCardID.Name = "optInternalReadersTimeTableAcceptCardID";
         this.optInternalReadersTimeTableAcceptCardID.Size = new System.Drawing.Size(98, 17);
         this.optInternalReadersTimeTableAcceptCardID.TabIndex = 13;
         this.optInternalReadersTimeTableAcceptCardID.TabStop = true;
         this.optInternalReadersTimeTableAcceptCardID.Text = "Accept Card ID";
         this.optInternalReadersTimeTableAcceptCardID.UseVisualStyleBackColor = true;
         //
         // flowLayoutPanel42
         //
         this.flowLayoutPanel42.AutoSize = true;
         this.flowLayoutPanel42.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel42.Controls.Add(this.btnInternalReadersTimeTableDeleteAllRanges);
         this.flowLayoutPanel42.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel42.Location = new System.Drawing.Point(3, 210);
         this.flowLayoutPanel42.Name = "flowLayoutPanel42";
         this.flowLayoutPanel42.Size = new System.Drawing.Size(255, 33);
         this.flowLayoutPanel42.TabIndex = 0;
         //
         // btnInternalReadersTimeTableDeleteAllRanges
         //
         this.btnInternalReadersTimeTableDeleteAllRanges.Location = new System.Drawing.Point(3, 3);
         this.btnInternalReadersTimeTableDeleteAllRanges.Name = "btnInternalReadersTimeTableDeleteAllRanges";
         this.btnInternalReadersTimeTableDeleteAllRanges.Size = new System.Drawing.Size(94, 27);
         this.btnInternalReadersTimeTableDeleteAllRanges.TabIndex = 4;
         this.btnInternalReadersTimeTableDeleteAllRanges.Text = "Delete All";
         this.btnInternalReadersTimeTableDeleteAllRanges.UseVisualStyleBackColor = true;
         //
         // buttonBarContainerControl8
         //
         this.buttonBarContainerControl8.Controls.Add(this.tableLayoutPanel41);
                  this.buttonBarContainerControl8.Location = new System.Drawing.Point(1, 111);
         this.buttonBarContainerControl8.Name = "buttonBarContainerControl8";
         this.buttonBarContainerControl8.Size = new System.Drawing.Size(266, 363);
         this.buttonBarContainerControl8.TabIndex = 9;
         //
         // tableLayoutPanel41
         //
         this.tableLayoutPanel41.AutoScroll = true;
         this.tableLayoutPanel41.AutoSize = true;
         this.tableLayoutPanel41.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel41.ColumnCount = 1;
         this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel41.Controls.Add(this.grpExternalReaderTimeTableRanges, 0, 3);
         this.tableLayoutPanel41.Controls.Add(this.grpExternalReaderTimeTableProperty, 0, 2);
         this.tableLayoutPanel41.Controls.Add(this.grpExternalCardReaderActivation, 0, 0);
         this.tableLayoutPanel41.Controls.Add(this.grpExternalCardReaderType, 0, 1);
         this.tableLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanel41.Location = new System.Drawing.Point(0, 0);
         this.tableLayoutPanel41.Name = "tableLayoutPanel41";
         this.tableLayoutPanel41.RowCount = 5;
         this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
         this.tableLayoutPanel41.Size = new System.Drawing.Size(266, 363);
         this.tableLayoutPanel41.TabIndex = 0;
         //
         // grpExternalReaderTimeTableRanges
         //
         this.grpExternalReaderTimeTableRanges.Controls.Add(this.flowLayoutPanel36);
         this.grpExternalReaderTimeTableRanges.Controls.Add(this.flowLayoutPanel37);
         this.grpExternalReaderTimeTableRanges.Controls.Add(this.tableLayoutPanel43);
         this.grpExternalReaderTimeTableRanges.Controls.Add(this.flowLayoutPanel38);
         this.grpExternalReaderTimeTableRanges.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpExternalReaderTimeTableRanges.Location = new System.Drawing.Point(3, 338);
         this.grpExternalReaderTimeTableRanges.Name = "grpExternalReaderTimeTableRanges";
         this.grpExternalReaderTimeTableRanges.Size = new System.Drawing.Size(260, 246);
         this.grpExternalReaderTimeTableRanges.TabIndex = 8;
         this.grpExternalReaderTimeTableRanges.TabStop = false;
         this.grpExternalReaderTimeTableRanges.Text = "Time Table Ranges";
         //
         // flowLayoutPanel36
         //
         this.flowLayoutPanel36.AutoSize = true;
         this.flowLayoutPanel36.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel36.Controls.Add(this.btnExternalReaderTimeTableAddRange);
         this.flowLayoutPanel36.Controls.Add(this.btnExternalReaderTimeTableDeleteRange);
         this.flowLayoutPanel36.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel36.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel36.Location = new System.Drawing.Point(3, 144);
         this.flowLayoutPanel36.Name = "flowLayoutPanel36";
         this.flowLayoutPanel36.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel36.TabIndex = 3;
         //
         // btnExternalReaderTimeTableAddRange
         //
         this.btnExternalReaderTimeTableAddRange.Location = new System.Drawing.Point(157, 3);
         this.btnExternalReaderTimeTableAddRange.Name = "btnExternalReaderTimeTableAddRange";
         this.btnExternalReaderTimeTableAddRange.Size = new System.Drawing.Size(94, 27);
         this.btnExternalReaderTimeTableAddRange.TabIndex = 5;
         this.btnExternalReaderTimeTableAddRange.Text = "Add";
         this.btnExternalReaderTimeTableAddRange.UseVisualStyleBackColor = true;
         //
         // btnExternalReaderTimeTableDeleteRange
         //
         this.btnExternalReaderTimeTableDeleteRange.Location = new System.Drawing.Point(57, 3);
         this.btnExternalReaderTimeTableDeleteRange.Name = "btnExternalReaderTimeTableDeleteRange";
         this.btnExternalReaderTimeTableDeleteRange.Size = new System.Drawing.Size(94, 27);
         this.btnExternalReaderTimeTableDeleteRange.TabIndex = 6;
         this.btnExternalReaderTimeTableDeleteRange.Text = "Delete";
         this.btnExternalReaderTimeTableDeleteRange.UseVisualStyleBackColor = true;
         //
         // flowLayoutPanel37
         //
         this.flowLayoutPanel37.AutoSize = true;
         this.flowLayoutPanel37.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel37.Controls.Add(this.btnExternalReaderTimeTableGetExistRanges);
         this.flowLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel37.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel37.Location = new System.Drawing.Point(3, 177);
         this.flowLayoutPanel37.Name = "flowLayoutPanel37";
         this.flowLayoutPanel37.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel37.TabIndex = 2;
         //
         // btnExternalReaderTimeTableGetExistRanges
         //
         this.btnExternalReaderTimeTableGetExistRanges.Location = new System.Drawing.Point(57, 3);
         this.btnExternalReaderTimeTableGetExistRanges.Name = "btnExternalReaderTimeTableGetExistRanges";
         this.btnExternalReaderTimeTableGetExistRanges.Size = new System.Drawing.Size(194, 27);
         this.btnExternalReaderTimeTableGetExistRanges.TabIndex = 6;
         this.btnExternalReaderTimeTableGetExistRanges.Text = "Get Exist";
         this.btnExternalReaderTimeTableGetExistRanges.UseVisualStyleBackColor = true;
         //
         // tableLayoutPanel43
         //
         this.tableLayoutPanel43.AutoSize = true;
         this.tableLayoutPanel43.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel43.ColumnCount = 2;
         this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel43.Controls.Add(this.lblExternalReaderTimeTableRangeNumber, 0, 0);
         this.tableLayoutPanel43.Controls.Add(this.nudExternalReaderTimeTableRangeNumber, 1, 0);
         this.tableLayoutPanel43.Controls.Add(this.lblExternalReaderTimeTableFromTime, 0, 3);
         this.tableLayoutPanel43.Controls.Add(this.lblExternalReaderTimeTableToTime, 0, 4);
         this.tableLayoutPanel43.Controls.Add(this.mtxExternalReaderTimeTableFromTime, 1, 3);
         this.tableLayoutPanel43.Controls.Add(this.mtxExternalReaderTimeTableToTime, 1, 4);
         this.tableLayoutPanel43.Controls.Add(this.lblExternalReaderTimeTableWeekday, 0, 1);
         this.tableLayoutPanel43.Controls.Add(this.cmbExternalReaderTimeTableWeekday, 1, 1);
         this.tableLayoutPanel43.Controls.Add(this.optExternalReaderTimeTableDenyCardID, 0, 2);
         this.tableLayoutPanel43.Controls.Add(this.optExternalReaderTimeTableAcceptCardID, 1, 2);
         this.tableLayoutPanel43.Dock = System.Windows.Forms.DockStyle.Top;
         this.tableLayoutPanel43.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel43.Name = "tableLayoutPanel43";
         this.tableLayoutPanel43.RowCount = 5;
         this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel43.Size = new System.Drawing.Size(254, 128);
         this.tableLayoutPanel43.TabIndex = 1;
         //
         // lblExternalReaderTimeTableRangeNumber
         //
         this.lblExternalReaderTimeTableRangeNumber.AutoSize = true;
         this.lblExternalReaderTimeTableRangeNumber.Location = new System.Drawing.Point(3, 0);
         this.lblExternalReaderTimeTableRangeNumber.Name = "lblExternalReaderTimeTableRangeNumber";
         this.lblExternalReaderTimeTableRangeNumber.Size = new System.Drawing.Size(79, 13);
         this.lblExternalReaderTimeTableRangeNumber.TabIndex = 0;
         this.lblExternalReaderTimeTableRangeNumber.Text = "Range Number";
         //
         // nudExternalReaderTimeTableRangeNumber
         //
         this.nudExternalReaderTimeTableRangeNumber.Location = new System.Drawing.Point(98, 3);
         this.nudExternalReaderTimeTableRangeNumber.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
         this.nudExternalReaderTimeTableRangeNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.nudExternalReaderTimeTableRangeNumber.Name = "nudExternalReaderTimeTableRangeNumber";
         this.nudExternalReaderTimeTableRangeNumber.Size = new System.Drawing.Size(52, 20);
         this.nudExternalReaderTimeTableRangeNumber.TabIndex = 1;
         this.nudExternalReaderTimeTableRangeNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         //
         // lblExternalReaderTimeTableFromTime
         //
         this.lblExternalReaderTimeTableFromTime.AutoSize = true;
         this.lblExternalReaderTimeTableFromTime.Location = new System.Drawing.Point(3, 76);
         this.lblExternalReaderTimeTableFromTime.Name = "lblExternalReaderTimeTableFromTime";
         this.lblExternalReaderTimeTableFromTime.Size = new System.Drawing.Size(30, 13);
         this.lblExternalReaderTimeTableFromTime.TabIndex = 2;
         this.lblExternalReaderTimeTableFromTime.Text = "From";
         //
         // lblExternalReaderTimeTableToTime
         //
         this.lblExternalReaderTimeTableToTime.AutoSize = true;
         this.lblExternalReaderTimeTableToTime.Location = new System.Drawing.Point(3, 102);
         this.lblExternalReaderTimeTableToTime.Name = "lblExternalReaderTimeTableToTime";
         this.lblExternalReaderTimeTableToTime.Size = new System.Drawing.Size(20, 13);
         this.lblExternalReaderTimeTableToTime.TabIndex = 3;
         this.lblExternalReaderTimeTableToTime.Text = "To";
         //
         // mtxExternalReaderTimeTableFromTime
         //
         this.mtxExternalReaderTimeTableFromTime.Location = new System.Drawing.Point(98, 79);
         this.mtxExternalReaderTimeTableFromTime.Mask = "99:99";
         this.mtxExternalReaderTimeTableFromTime.Name = "mtxExternalReaderTimeTableFromTime";
         this.mtxExternalReaderTimeTableFromTime.Size = new System.Drawing.Size(52, 20);
         this.mtxExternalReaderTimeTableFromTime.TabIndex = 8;
         //
         // mtxExternalReaderTimeTableToTime
         //
         this.mtxExternalReaderTimeTableToTime.Location = new System.Drawing.Point(98, 105);
         this.mtxExternalReaderTimeTableToTime.Mask = "99:99";
         this.mtxExternalReaderTimeTableToTime.Name = "mtxExternalReaderTimeTableToTime";
         this.mtxExternalReaderTimeTableToTime.Size = new System.Drawing.Size(52, 20);
         this.mtxExternalReaderTimeTableToTime.TabIndex = 9;
         //
         // lblExternalReaderTimeTableWeekday
         //
         this.lblExternalReaderTimeTableWeekday.AutoSize = true;
         this.lblExternalReaderTimeTableWeekday.Location = new System.Drawing.Point(3, 26);
         this.lblExternalReaderTimeTableWeekday.Name = "lblExternalReaderTimeTableWeekday";
         this.lblExternalReaderTimeTableWeekday.Size = new System.Drawing.Size(53, 13);
         this.lblExternalReaderTimeTableWeekday.TabIndex = 10;
         this.lblExternalReaderTimeTableWeekday.Text = "Weekday";
         //
         // cmbExternalReaderTimeTableWeekday
         //
         this.cmbExternalReaderTimeTableWeekday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbExternalReaderTimeTableWeekday.FormattingEnabled = true;
         this.cmbExternalReaderTimeTableWeekday.Location = new System.Drawing.Point(98, 29);
         this.cmbExternalReaderTimeTableWeekday.Name = "cmbExternalReaderTimeTableWeekday";
         this.cmbExternalReaderTimeTableWeekday.Size = new System.Drawing.Size(110, 21);
         this.cmbExternalReaderTimeTableWeekday.TabIndex = 11;
         //
         // optExternalReaderTimeTableDenyCardID
         //
         this.optExternalReaderTimeTableDenyCardID.AutoSize = true;
         this.optExternalReaderTimeTableDenyCardID.Location = new System.Drawing.Point(3, 56);
         this.optExternalReaderTimeTableDenyCardID.Name = "optExternalReaderTimeTableDenyCardID";
         this.optExternalReaderTimeTableDenyCardID.Size = new System.Drawing.Size(89, 17);
         this.optExternalReaderTimeTableDenyCardID.TabIndex = 12;
         this.optExternalReaderTimeTableDenyCardID.TabStop = true;
         this.optExternalReaderTimeTableDenyCardID.Text = "Deny Card ID";
         this.optExternalReaderTimeTableDenyCardID.UseVisualStyleBackColor = true;
         //
         // optExternalReaderTimeTableAcceptCardID
         //
         this.optExternalReaderTimeTableAcceptCardID.AutoSize = true;
         this.optExternalReaderTimeTableAcceptCardID.Location = new System.Drawing.Point(98, 56);
         this.optExternalReaderTimeTableAcceptCardID.Name = "optExternalReaderTimeTableAcceptCardID";
         this.optExternalReaderTimeTableAcceptCardID.Size = new System.Drawing.Size(98, 17);
         this.optExternalReaderTimeTableAcceptCardID.TabIndex = 13;
         this.optExternalReaderTimeTableAcceptCardID.TabStop = true;
         this.optExternalReaderTimeTableAcceptCardID.Text = "Accept Card ID";
         this.optExternalReaderTimeTableAcceptCardID.UseVisualStyleBackColor = true;
         //
         // flowLayoutPanel38
         //
         this.flowLayoutPanel38.AutoSize = true;
         this.flowLayoutPanel38.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel38.Controls.Add(this.btnExternalReaderTimeTableDeleteAllRanges);
         this.flowLayoutPanel38.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel38.Location = new System.Drawing.Point(3, 210);
         this.flowLayoutPanel38.Name = "flowLayoutPanel38";
         this.flowLayoutPanel38.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel38.TabIndex = 0;
         //
         // btnExternalReaderTimeTableDeleteAllRanges
         //
         this.btnExternalReaderTimeTableDeleteAllRanges.Location = new System.Drawing.Point(3, 3);
         this.btnExternalReaderTimeTableDeleteAllRanges.Name = "btnExternalReaderTimeTableDeleteAllRanges";
         this.btnExternalReaderTimeTableDeleteAllRanges.Size = new System.Drawing.Size(94, 27);
         this.btnExternalReaderTimeTableDeleteAllRanges.TabIndex = 4;
         this.btnExternalReaderTimeTableDeleteAllRanges.Text = "Delete All";
         this.btnExternalReaderTimeTableDeleteAllRanges.UseVisualStyleBackColor = true;
         //
         // grpExternalReaderTimeTableProperty
         //
         this.grpExternalReaderTimeTableProperty.Controls.Add(this.flowLayoutPanel35);
         this.grpExternalReaderTimeTableProperty.Controls.Add(this.tableLayoutPanel42);
         this.grpExternalReaderTimeTableProperty.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpExternalReaderTimeTableProperty.Location = new System.Drawing.Point(3, 234);
         this.grpExternalReaderTimeTableProperty.Name = "grpExternalReaderTimeTableProperty";
         this.grpExternalReaderTimeTableProperty.Size = new System.Drawing.Size(260, 98);
         this.grpExternalReaderTimeTableProperty.TabIndex = 7;
         this.grpExternalReaderTimeTableProperty.TabStop = false;
         this.grpExternalReaderTimeTableProperty.Text = "Time Table Property";
         //
         // flowLayoutPanel35
         //
         this.flowLayoutPanel35.AutoSize = true;
         this.flowLayoutPanel35.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel35.Controls.Add(this.btnExternalReaderTimeTablePropertySet);
         this.flowLayoutPanel35.Controls.Add(this.btnExternalReaderTimeTablePropertyGet);
         this.flowLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel35.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel35.Location = new System.Drawing.Point(3, 62);
         this.flowLayoutPanel35.Name = "flowLayoutPanel35";
         this.flowLayoutPanel35.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel35.TabIndex = 2;
         //
         // btnExternalReaderTimeTablePropertySet
         //
         this.btnExternalReaderTimeTablePropertySet.Location = new System.Drawing.Point(157, 3);
         this.btnExternalReaderTimeTablePropertySet.Name = "btnExternalReaderTimeTablePropertySet";
         this.btnExternalReaderTimeTablePropertySet.Size = new System.Drawing.Size(94, 27);
         this.btnExternalReaderTimeTablePropertySet.TabIndex = 2;
         this.btnExternalReaderTimeTablePropertySet.Text = "Set";
         this.btnExternalReaderTimeTablePropertySet.UseVisualStyleBackColor = true;
         //
         // btnExternalReaderTimeTablePropertyGet
         //
         this.btnExternalReaderTimeTablePropertyGet.Location = new System.Drawing.Point(57, 3);
         this.btnExternalReaderTimeTablePropertyGet.Name = "btnExternalReaderTimeTablePropertyGet";
         this.btnExternalReaderTimeTablePropertyGet.Size = new System.Drawing.Size(94, 27);
         this.btnExternalReaderTimeTablePropertyGet.TabIndex = 3;
         this.btnExternalReaderTimeTablePropertyGet.Text = "Get";
         this.btnExternalReaderTimeTablePropertyGet.UseVisualStyleBackColor = true;
         //
         // tableLayoutPanel42
         //
         this.tableLayoutPanel42.AutoSize = true;
         this.tableLayoutPanel42.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel42.ColumnCount = 2;
         this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel42.Controls.Add(this.chkExternalReaderTimeTableActivate, 0, 0);
         this.tableLayoutPanel42.Controls.Add(this.chkExternalReaderTimeTableCheckWeekday, 0, 1);
         this.tableLayoutPanel42.Dock = System.Windows.Forms.DockStyle.Top;
         this.tableLayoutPanel42.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel42.Name = "tableLayoutPanel42";
         this.tableLayoutPanel42.RowCount = 3;
         this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel42.Size = new System.Drawing.Size(254, 46);
         this.tableLayoutPanel42.TabIndex = 0;
         //
         // chkExternalReaderTimeTableActivate
         //
         this.chkExternalReaderTimeTableActivate.AutoSize = true;
         this.chkExternalReaderTimeTableActivate.Location = new System.Drawing.Point(3, 3);
         this.chkExternalReaderTimeTableActivate.Name = "chkExternalReaderTimeTableActivate";
         this.chkExternalReaderTimeTableActivate.Size = new System.Drawing.Size(65, 17);
         this.chkExternalReaderTimeTableActivate.TabIndex = 0;
         this.chkExternalReaderTimeTableActivate.Text = "Activate";
         this.chkExternalReaderTimeTableActivate.UseVisualStyleBackColor = true;
         //
         // chkExternalReaderTimeTableCheckWeekday
         //
         this.chkExternalReaderTimeTableCheckWeekday.AutoSize = true;
         this.chkExternalReaderTimeTableCheckWeekday.Location = new System.Drawing.Point(3, 26);
         this.chkExternalReaderTimeTableCheckWeekday.Name = "chkExternalReaderTimeTableCheckWeekday";
         this.chkExternalReaderTimeTableCheckWeekday.Size = new System.Drawing.Size(106, 17);
         this.chkExternalReaderTimeTableCheckWeekday.TabIndex = 3;
         this.chkExternalReaderTimeTableCheckWeekday.Text = "Check Weekday";
         this.chkExternalReaderTimeTableCheckWeekday.UseVisualStyleBackColor = true;
         //
         // grpExternalCardReaderActivation
         //
         this.grpExternalCardReaderActivation.AutoSize = true;
         this.grpExternalCardReaderActivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.grpExternalCardReaderActivation.Controls.Add(this.tableLayoutPanel49);
         this.grpExternalCardReaderActivation.Controls.Add(this.flowLayoutPanel20);
         this.grpExternalCardReaderActivation.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpExternalCardReaderActivation.Location = new System.Drawing.Point(3, 3);
         this.grpExternalCardReaderActivation.Name = "grpExternalCardReaderActivation";
         this.grpExternalCardReaderActivation.Size = new System.Drawing.Size(260, 98);
         this.grpExternalCardReaderActivation.TabIndex = 5;
         this.grpExternalCardReaderActivation.TabStop = false;
         this.grpExternalCardReaderActivation.Text = "Activation";
         //
         // tableLayoutPanel49
         //
         this.tableLayoutPanel49.AutoSize = true;
         this.tableLayoutPanel49.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel49.ColumnCount = 1;
         this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel49.Controls.Add(this.optExternalCardReaderInactive, 0, 1);
         this.tableLayoutPanel49.Controls.Add(this.optExternalCardReaderActive, 0, 0);
         this.tableLayoutPanel49.Dock = System.Windows.Forms.DockStyle.Top;
         this.tableLayoutPanel49.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel49.Name = "tableLayoutPanel49";
         this.tableLayoutPanel49.RowCount = 2;
         this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel49.Size = new System.Drawing.Size(254, 46);
         this.tableLayoutPanel49.TabIndex = 3;
         //
         // optExternalCardReaderInactive
         //
         this.optExternalCardReaderInactive.AutoSize = true;
         this.optExternalCardReaderInactive.Location = new System.Drawing.Point(3, 26);
         this.optExternalCardReaderInactive.Name = "optExternalCardReaderInactive";
         this.optExternalCardReaderInactive.Size = new System.Drawing.Size(63, 17);
         this.optExternalCardReaderInactive.TabIndex = 1;
         this.optExternalCardReaderInactive.TabStop = true;
         this.optExternalCardReaderInactive.Text = "Inactive";
         this.optExternalCardReaderInactive.UseVisualStyleBackColor = true;
         //
         // optExternalCardReaderActive
         //
         this.optExternalCardReaderActive.AutoSize = true;
         this.optExternalCardReaderActive.Location = new System.Drawing.Point(3, 3);
         this.optExternalCardReaderActive.Name = "optExternalCardReaderActive";
         this.optExternalCardReaderActive.Size = new System.Drawing.Size(55, 17);
         this.optExternalCardReaderActive.TabIndex = 2;
         this.optExternalCardReaderActive.TabStop = true;
         this.optExternalCardReaderActive.Text = "Active";
         this.optExternalCardReaderActive.UseVisualStyleBackColor = true;
         //
         // flowLayoutPanel20
         //
         this.flowLayoutPanel20.AutoSize = true;
         this.flowLayoutPanel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel20.Controls.Add(this.btnExternalCardReaderActivationSet);
         this.flowLayoutPanel20.Controls.Add(this.btnExternalCardReaderActivationGet);
         this.flowLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel20.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel20.Location = new System.Drawing.Point(3, 62);
         this.flowLayoutPanel20.Name = "flowLayoutPanel20";
         this.flowLayoutPanel20.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel20.TabIndex = 0;
         //
         // btnExternalCardReaderActivationSet
         //
         this.btnExternalCardReaderActivationSet.Location = new System.Drawing.Point(157, 3);
         this.btnExternalCardReaderActivationSet.Name = "btnExternalCardReaderActivationSet";
         this.btnExternalCardReaderActivationSet.Size = new System.Drawing.Size(94, 27);
         this.btnExternalCardReaderActivationSet.TabIndex = 3;
         this.btnExternalCardReaderActivationSet.Text = "Set";
         this.btnExternalCardReaderActivationSet.UseVisualStyleBackColor = true;
         //
         // btnExternalCardReaderActivationGet
         //
         this.btnExternalCardReaderActivationGet.Location = new System.Drawing.Point(57, 3);
         this.btnExternalCardReaderActivationGet.Name = "btnExternalCardReaderActivationGet";
         this.btnExternalCardReaderActivationGet.Size = new System.Drawing.Size(94, 27);
         this.btnExternalCardReaderActivationGet.TabIndex = 4;
         this.btnExternalCardReaderActivationGet.Text = "Get";
         this.btnExternalCardReaderActivationGet.UseVisualStyleBackColor = true;
         //
         // grpExternalCardReaderType
         //
         this.grpExternalCardReaderType.Controls.Add(this.tableLayoutPanel27);
         this.grpExternalCardReaderType.Controls.Add(this.flowLayoutPanel19);
         this.grpExternalCardReaderType.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpExternalCardReaderType.Location = new System.Drawing.Point(3, 107);
         this.grpExternalCardReaderType.Name = "grpExternalCardReaderType";
         this.grpExternalCardReaderType.Size = new System.Drawing.Size(260, 121);
         this.grpExternalCardReaderType.TabIndex = 6;
         this.grpExternalCardReaderType.TabStop = false;
         this.grpExternalCardReaderType.Text = "Reader Type";
         //
         // tableLayoutPanel27
         //
         this.tableLayoutPanel27.AutoSize = true;
         this.tableLayoutPanel27.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel27.ColumnCount = 1;
         this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel27.Controls.Add(this.optExternalReaderContactless, 0, 2);
         this.tableLayoutPanel27.Controls.Add(this.optExternalReaderMagnetic, 0, 1);
         this.tableLayoutPanel27.Controls.Add(this.optExternalReaderBaraCode, 0, 0);
         this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Top;
         this.tableLayoutPanel27.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel27.Name = "tableLayoutPanel27";
         this.tableLayoutPanel27.RowCount = 3;
         this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel27.Size = new System.Drawing.Size(254, 69);
         this.tableLayoutPanel27.TabIndex = 1;
         //
         // optExternalReaderContactless
         //
         this.optExternalReaderContactless.AutoSize = true;
         this.optExternalReaderContactless.Location = new System.Drawing.Point(3, 49);
         this.optExternalReaderContactless.Name = "optExternalReaderContactless";
         this.optExternalReaderContactless.Size = new System.Drawing.Size(80, 17);
         this.optExternalReaderContactless.TabIndex = 0;
         this.optExternalReaderContactless.TabStop = true;
         this.optExternalReaderContactless.Text = "Contactless";
         this.optExternalReaderContactless.UseVisualStyleBackColor = true;
         //
         // optExternalReaderMagnetic
         //
         this.optExternalReaderMagnetic.AutoSize = true;
         this.optExternalReaderMagnetic.Location = new System.Drawing.Point(3, 26);
         this.optExternalReaderMagnetic.Name = "optExternalReaderMagnetic";
         this.optExternalReaderMagnetic.Size = new System.Drawing.Size(69, 17);
         this.optExternalReaderMagnetic.TabIndex = 1;
         this.optExternalReaderMagnetic.TabStop = true;
         this.optExternalReaderMagnetic.Text = "Magnetic";
         this.optExternalReaderMagnetic.UseVisualStyleBackColor = true;
         //
         // optExternalReaderBaraCode
         //
         this.optExternalReaderBaraCode.AutoSize = true;
         this.optExternalReaderBaraCode.Location = new System.Drawing.Point(3, 3);
         this.optExternalReaderBaraCode.Name = "optExternalReaderBaraCode";
         this.optExternalReaderBaraCode.Size = new System.Drawing.Size(75, 17);
         this.optExternalReaderBaraCode.TabIndex = 2;
         this.optExternalReaderBaraCode.TabStop = true;
         this.optExternalReaderBaraCode.Text = "Bara Code";
         this.optExternalReaderBaraCode.UseVisualStyleBackColor = true;
         //
         // flowLayoutPanel19
         //
         this.flowLayoutPanel19.AutoSize = true;
         this.flowLayoutPanel19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel19.Controls.Add(this.btnExternalCardReaderSet);
         this.flowLayoutPanel19.Controls.Add(this.btnExternalCardReaderGet);
         this.flowLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel19.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel19.Location = new System.Drawing.Point(3, 85);
         this.flowLayoutPanel19.Name = "flowLayoutPanel19";
         this.flowLayoutPanel19.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel19.TabIndex = 2;
         //
         // btnExternalCardReaderSet
         //
         this.btnExternalCardReaderSet.Location = new System.Drawing.Point(157, 3);
         this.btnExternalCardReaderSet.Name = "btnExternalCardReaderSet";
         this.btnExternalCardReaderSet.Size = new System.Drawing.Size(94, 27);
         this.btnExternalCardReaderSet.TabIndex = 3;
         this.btnExternalCardReaderSet.Text = "Set";
         this.btnExternalCardReaderSet.UseVisualStyleBackColor = true;
         //
         // btnExternalCardReaderGet
         //
         this.btnExternalCardReaderGet.Location = new System.Drawing.Point(57, 3);
         this.btnExternalCardReaderGet.Name = "btnExternalCardReaderGet";
         this.btnExternalCardReaderGet.Size = new System.Drawing.Size(94, 27);
         this.btnExternalCardReaderGet.TabIndex = 4;
         this.btnExternalCardReaderGet.Text = "Get";
         this.btnExternalCardReaderGet.UseVisualStyleBackColor = true;
         //
         // buttonBarContainerControl4
         //
         this.buttonBarContainerControl4.AutoScroll = true;
         this.buttonBarContainerControl4.Controls.Add(this.tableLayoutPanel28);
                  this.buttonBarContainerControl4.Location = new System.Drawing.Point(1, 133);
         this.buttonBarContainerControl4.Name = "buttonBarContainerControl4";
         this.buttonBarContainerControl4.Size = new System.Drawing.Size(266, 363);
         this.buttonBarContainerControl4.TabIndex = 5;
         //
         // tableLayoutPanel28
         //
         this.tableLayoutPanel28.AutoScroll = true;
         this.tableLayoutPanel28.AutoSize = true;
         this.tableLayoutPanel28.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel28.ColumnCount = 1;
         this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel28.Controls.Add(this.grpSecuritySetting, 0, 0);
         this.tableLayoutPanel28.Controls.Add(this.grpSecurityMenuPassword, 0, 1);
         this.tableLayoutPanel28.Controls.Add(this.grpSecuritySecurityPassword, 0, 3);
         this.tableLayoutPanel28.Controls.Add(this.grpSecurityMenuPasswordErrorDetection, 0, 2);
         this.tableLayoutPanel28.Controls.Add(this.grpSecuritySecurityPasswordErrorDetection, 0, 4);
         this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanel28.Location = new System.Drawing.Point(0, 0);
         this.tableLayoutPanel28.Name = "tableLayoutPanel28";
         this.tableLayoutPanel28.RowCount = 6;
         this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
         this.tableLayoutPanel28.Size = new System.Drawing.Size(266, 363);
         this.tableLayoutPanel28.TabIndex = 0;
         //
         // grpSecuritySetting
         //
         this.grpSecuritySetting.Controls.Add(this.flowLayoutPanel23);
         this.grpSecuritySetting.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpSecuritySetting.Location = new System.Drawing.Point(3, 3);
         this.grpSecuritySetting.Name = "grpSecuritySetting";
         this.grpSecuritySetting.Size = new System.Drawing.Size(260, 51);
         this.grpSecuritySetting.TabIndex = 0;
         this.grpSecuritySetting.TabStop = false;
         this.grpSecuritySetting.Text = "Setting";
         //
         // flowLayoutPanel23
         //
         this.flowLayoutPanel23.AutoSize = true;
         this.flowLayoutPanel23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel23.Controls.Add(this.btnSetToFactoryDefault);
         this.flowLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel23.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel23.Location = new System.Drawing.Point(3, 15);
         this.flowLayoutPanel23.Name = "flowLayoutPanel23";
         this.flowLayoutPanel23.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel23.TabIndex = 0;
         //
         // btnSetToFactoryDefault
         //
         this.btnSetToFactoryDefault.Location = new System.Drawing.Point(91, 3);
         this.btnSetToFactoryDefault.Name = "btnSetToFactoryDefault";
         this.btnSetToFactoryDefault.Size = new System.Drawing.Size(160, 27);
         this.btnSetToFactoryDefault.TabIndex = 2;
         this.btnSetToFactoryDefault.Text = "Set To Factory Default";
         this.btnSetToFactoryDefault.UseVisualStyleBackColor = true;
         //
         // grpSecurityMenuPassword
         //
         this.grpSecurityMenuPassword.Controls.Add(this.tableLayoutPanel31);
         this.grpSecurityMenuPassword.Controls.Add(this.flowLayoutPanel24);
         this.grpSecurityMenuPassword.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpSecurityMenuPassword.Location = new System.Drawing.Point(3, 60);
         this.grpSecurityMenuPassword.Name = "grpSecurityMenuPassword";
         this.grpSecurityMenuPassword.Size = new System.Drawing.Size(260, 100);
         this.grpSecurityMenuPassword.TabIndex = 1;
         this.grpSecurityMenuPassword.TabStop = false;
         this.grpSecurityMenuPassword.Text = "Menu Password";
         //
         // tableLayoutPanel31
         //
         this.tableLayoutPanel31.AutoSize = true;
         this.tableLayoutPanel31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel31.ColumnCount = 2;
         this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel31.Controls.Add(this.chkNoMenuPassword, 0, 0);
         this.tableLayoutPanel31.Controls.Add(this.mtxMenuPassword, 1, 1);
         this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Top;
         this.tableLayoutPanel31.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel31.Name = "tableLayoutPanel31";
         this.tableLayoutPanel31.RowCount = 2;
         this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel31.Size = new System.Drawing.Size(254, 49);
         this.tableLayoutPanel31.TabIndex = 1;
         //
         // chkNoMenuPassword
         //
         this.chkNoMenuPassword.AutoSize = true;
         this.chkNoMenuPassword.Location = new System.Drawing.Point(3, 3);
         this.chkNoMenuPassword.Name = "chkNoMenuPassword";
         this.chkNoMenuPassword.Size = new System.Drawing.Size(119, 17);
         this.chkNoMenuPassword.TabIndex = 0;
         this.chkNoMenuPassword.Text = "No Menu Password";
         this.chkNoMenuPassword.UseVisualStyleBackColor = true;
         //
         // mtxMenuPassword
         //
         this.mtxMenuPassword.Location = new System.Drawing.Point(128, 26);
         this.mtxMenuPassword.Mask = "9999999999";
         this.mtxMenuPassword.Name = "mtxMenuPassword";
         this.mtxMenuPassword.Size = new System.Drawing.Size(100, 20);
         this.mtxMenuPassword.TabIndex = 1;
         //
         // flowLayoutPanel24
         //
         this.flowLayoutPanel24.AutoSize = true;
         this.flowLayoutPanel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel24.Controls.Add(this.btnSetMenuPassword);
         this.flowLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel24.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel24.Location = new System.Drawing.Point(3, 64);
         this.flowLayoutPanel24.Name = "flowLayoutPanel24";
         this.flowLayoutPanel24.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel24.TabIndex = 0;
         //
         // btnSetMenuPassword
         //
         this.btnSetMenuPassword.Location = new System.Drawing.Point(157, 3);
         this.btnSetMenuPassword.Name = "btnSetMenuPassword";
         this.btnSetMenuPassword.Size = new System.Drawing.Size(94, 27);
         this.btnSetMenuPassword.TabIndex = 3;
         this.btnSetMenuPassword.Text = "Set";
         this.btnSetMenuPassword.UseVisualStyleBackColor = true;
         //
         // grpSecuritySecurityPassword
         //
         this.grpSecuritySecurityPassword.Controls.Add(this.tableLayoutPanel32);
         this.grpSecuritySecurityPassword.Controls.Add(this.flowLayoutPanel25);
         this.grpSecuritySecurityPassword.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpSecuritySecurityPassword.Location = new System.Drawing.Point(3, 279);
         this.grpSecuritySecurityPassword.Name = "grpSecuritySecurityPassword";
         this.grpSecuritySecurityPassword.Size = new System.Drawing.Size(260, 100);
         this.grpSecuritySecurityPassword.TabIndex = 2;
         this.grpSecuritySecurityPassword.TabStop = false;
         this.grpSecuritySecurityPassword.Text = "Security Password";
         //
         // tableLayoutPanel32
         //
         this.tableLayoutPanel32.AutoSize = true;
         this.tableLayoutPanel32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel32.ColumnCount = 2;
         this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel32.Controls.Add(this.chkNoSecurityPassword, 0, 0);
         this.tableLayoutPanel32.Controls.Add(this.mtxSecurityPassword, 1, 1);
         this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Top;
         this.tableLayoutPanel32.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel32.Name = "tableLayoutPanel32";
         this.tableLayoutPanel32.RowCount = 2;
         this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel32.Size = new System.Drawing.Size(254, 49);
         this.tableLayoutPanel32.TabIndex = 1;
         //
         // chkNoSecurityPassword
         //
         this.chkNoSecurityPassword.AutoSize = true;
         this.chkNoSecurityPassword.Location = new System.Drawing.Point(3, 3);
         this.chkNoSecurityPassword.Name = "chkNoSecurityPassword";
         this.chkNoSecurityPassword.Size = new System.Drawing.Size(130, 17);
         this.chkNoSecurityPassword.TabIndex = 0;
         this.chkNoSecurityPassword.Text = "No Security Password";
         this.chkNoSecurityPassword.UseVisualStyleBackColor = true;
         //
         // mtxSecurityPassword
         //
         this.mtxSecurityPassword.Location = new System.Drawing.Point(139, 26);
         this.mtxSecurityPassword.Mask = "9999999999";
         this.mtxSecurityPassword.Name = "mtxSecurityPassword";
         this.mtxSecurityPassword.Size = new System.Drawing.Size(100, 20);
         this.mtxSecurityPassword.TabIndex = 1;
         //
         // flowLayoutPanel25
         //
         this.flowLayoutPanel25.AutoSize = true;
         this.flowLayoutPanel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel25.Controls.Add(this.btnSetSecurityPassword);
         this.flowLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel25.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel25.Location = new System.Drawing.Point(3, 64);
         this.flowLayoutPanel25.Name = "flowLayoutPanel25";
         this.flowLayoutPanel25.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel25.TabIndex = 0;
         //
         // btnSetSecurityPassword
         //
         this.btnSetSecurityPassword.Location = new System.Drawing.Point(157, 3);
         this.btnSetSecurityPassword.Name = "btnSetSecurityPassword";
         this.btnSetSecurityPassword.Size = new System.Drawing.Size(94, 27);
         this.btnSetSecurityPassword.TabIndex = 3;
         this.btnSetSecurityPassword.Text = "Set";
         this.btnSetSecurityPassword.UseVisualStyleBackColor = true;
         //
         // grpSecurityMenuPasswordErrorDetection
         //
         this.grpSecurityMenuPasswordErrorDetection.Controls.Add(this.flowLayoutPanel27);
         this.grpSecurityMenuPasswordErrorDetection.Controls.Add(this.flowLayoutPanel26);
         this.grpSecurityMenuPasswordErrorDetection.Controls.Add(this.tableLayoutPanel34);
         this.grpSecurityMenuPasswordErrorDetection.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpSecurityMenuPasswordErrorDetection.Location = new System.Drawing.Point(3, 166);
         this.grpSecurityMenuPasswordErrorDetection.Name = "grpSecurityMenuPasswordErrorDetection";
         this.grpSecurityMenuPasswordErrorDetection.Size = new System.Drawing.Size(260, 107);
         this.grpSecurityMenuPasswordErrorDetection.TabIndex = 3;
         this.grpSecurityMenuPasswordErrorDetection.TabStop = false;
         this.grpSecurityMenuPasswordErrorDetection.Text = "Menu Password Error Detection";
         //
         // flowLayoutPanel27
         //
         this.flowLayoutPanel27.AutoSize = true;
         this.flowLayoutPanel27.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel27.Controls.Add(this.btnSetMenuPasswordErrorDetection);
         this.flowLayoutPanel27.Controls.Add(this.btnGetMenuPasswordErrorDetection);
         this.flowLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel27.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
         this.flowLayoutPanel27.Location = new System.Drawing.Point(3, 38);
         this.flowLayoutPanel27.Name = "flowLayoutPanel27";
         this.flowLayoutPanel27.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel27.TabIndex = 2;
         //
         // btnSetMenuPasswordErrorDetection
         //
         this.btnSetMenuPasswordErrorDetection.Location = new System.Drawing.Point(157, 3);
         this.btnSetMenuPasswordErrorDetection.Name = "btnSetMenuPasswordErrorDetection";
         this.btnSetMenuPasswordErrorDetection.Size = new System.Drawing.Size(94, 27);
         this.btnSetMenuPasswordErrorDetection.TabIndex = 2;
         this.btnSetMenuPasswordErrorDetection.Text = "Set";
         this.btnSetMenuPasswordErrorDetection.UseVisualStyleBackColor = true;
         //
         // btnGetMenuPasswordErrorDetection
         //
         this.btnGetMenuPasswordErrorDetection.Location = new System.Drawing.Point(57, 3);
         this.btnGetMenuPasswordErrorDetection.Name = "btnGetMenuPasswordErrorDetection";
         this.btnGetMenuPasswordErrorDetection.Size = new System.Drawing.Size(94, 27);
         this.btnGetMenuPasswordErrorDetection.TabIndex = 3;
         this.btnGetMenuPasswordErrorDetection.Text = "Get";
         this.btnGetMenuPasswordErrorDetection.UseVisualStyleBackColor = true;
         //
         // flowLayoutPanel26
         //
         this.flowLayoutPanel26.AutoSize = true;
         this.flowLayoutPanel26.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel26.Controls.Add(this.btnResetMenuPasswordErrorDetection);
         this.flowLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.flowLayoutPanel26.Location = new System.Drawing.Point(3, 71);
         this.flowLayoutPanel26.Name = "flowLayoutPanel26";
         this.flowLayoutPanel26.Size = new System.Drawing.Size(254, 33);
         this.flowLayoutPanel26.TabIndex = 1;
         //
         // btnResetMenuPasswordErrorDetection
         //
         this.btnResetMenuPasswordErrorDetection.Location = new System.Drawing.Point(3, 3);
         this.btnResetMenuPasswordErrorDetection.Name = "btnResetMenuPasswordErrorDetection";
         this.btnResetMenuPasswordErrorDetection.Size = new System.Drawing.Size(94, 27);
         this.btnResetMenuPasswordErrorDetection.TabIndex = 3;
         this.btnResetMenuPasswordErrorDetection.Text = "Reset";
         this.btnResetMenuPasswordErrorDetection.UseVisualStyleBackColor = true;
         //
         // tableLayoutPanel34
         //
         this.tableLayoutPanel34.AutoSize = true;
         this.tableLayoutPanel34.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel34.ColumnCount = 1;
         this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel34.Controls.Add(this.chkMenuPasswordErrorDetection, 0, 0);
         this.tableLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Top;
         this.tableLayoutPanel34.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel34.Name = "tableLayoutPanel34";
         this.tableLayoutPanel34.RowCount = 1;
         this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
         this.tableLayoutPanel34.Size = new System.Drawing.Size(254, 23);
         this.tableLayoutPanel34.TabIndex = 0;
         //
         // chkMenuPasswordErrorDetection
         //
         this.chkMenuPasswordErrorDetection.AutoSize = true;
         this.chkMenuPasswordErrorDetection.Location = new System.Drawing.Point(3, 3);
         this.chkMenuPasswordErrorDetection.Name = "chkMenuPasswordErrorDetection";
         this.chkMenuPasswordErrorDetection.Size = new System.Drawing.Size(97, 17);
         this.chkMenuPasswordErrorDetection.TabIndex = 0;
         this.chkMenuPasswordErrorDetection.Text = "Error Detection";
         this.chkMenuPasswordErrorDetection.UseVisualStyleBackColor = true;
         //
         // grpSecuritySecurityPasswordErrorDetection
         //
         this.grpSecuritySecurityPasswordErrorDetection.Controls.Add(this.flowLayoutPanel28);
         this.grpSecuritySecurityPasswordErrorDetection.Controls.Add(this.flowLayoutPanel29);
         this.grpSecuritySecurityPasswordErrorDetection.Controls.Add(this.tableLayoutPanel35);
         this.grpSecuritySecurityPasswordErrorDetection.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grpSecuritySecurityPasswordErrorDetection.Location = new System.Drawing.Point(3, 385);
         this.grpSecuritySecurityPasswordErrorDetection.Name = "grpSecuritySecurityPasswordErrorDetection";
         this.grpSecuritySecurityPasswordErrorDetection.Size = new System.Drawing.Size(260, 107);
         this.grpSecuritySecurityPasswordErrorDetection.TabIndex = 4;
         this.grpSecuritySecurityPasswordErrorDetection.TabStop = false;
         this.grpSecuritySecurityPasswordErrorDetection.Text = "Security Password Error Detection";
         //
         // flowLayoutPanel28
         //
         this.flowLayoutPanel28.AutoSize = true;
         this.flowLayoutPanel28.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel28.Controls.Add(this.btnSetSecurityPasswordErrorDetection);
         }

   }
}
