namespace MelriNix
{
    partial class frmMain
    {
        private void InitializeComponentPart6()
        {
            // 
            // btnAbortFingerPrintData
            // 
            this.btnAbortFingerPrintData.Name = "btnAbortFingerPrintData";
            this.btnAbortFingerPrintData.Size = new System.Drawing.Size(94, 27);
            this.btnAbortFingerPrintData.TabIndex = 2;
            this.btnAbortFingerPrintData.Text = "Abort";
            this.btnAbortFingerPrintData.UseVisualStyleBackColor = true;
            // 
            // grpSendFingerPrint
            // 
            this.grpSendFingerPrint.AutoSize = true;
            this.grpSendFingerPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSendFingerPrint.Controls.Add(this.tableLayoutPanel126);
            this.grpSendFingerPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendFingerPrint.Location = new System.Drawing.Point(3, 276);
            this.grpSendFingerPrint.Name = "grpSendFingerPrint";
            this.grpSendFingerPrint.Size = new System.Drawing.Size(267, 148);
            this.grpSendFingerPrint.TabIndex = 1;
            this.grpSendFingerPrint.TabStop = false;
            this.grpSendFingerPrint.Text = "Send Finger Print";
            // 
            // tableLayoutPanel126
            // 
            this.tableLayoutPanel126.AutoSize = true;
            this.tableLayoutPanel126.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel126.ColumnCount = 1;
            this.tableLayoutPanel126.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel126.Controls.Add(this.flowLayoutPanel99, 0, 1);
            this.tableLayoutPanel126.Controls.Add(this.grpSendFingerPrintTasks, 0, 0);
            this.tableLayoutPanel126.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel126.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel126.Name = "tableLayoutPanel126";
            this.tableLayoutPanel126.RowCount = 2;
            this.tableLayoutPanel126.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel126.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel126.Size = new System.Drawing.Size(261, 129);
            this.tableLayoutPanel126.TabIndex = 0;
            // 
            // flowLayoutPanel99
            // 
            this.flowLayoutPanel99.AutoSize = true;
            this.flowLayoutPanel99.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel99.Controls.Add(this.btnSetFingerPrintData);
            this.flowLayoutPanel99.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel99.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel99.Location = new System.Drawing.Point(3, 93);
            this.flowLayoutPanel99.Name = "flowLayoutPanel99";
            this.flowLayoutPanel99.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel99.TabIndex = 2;
            // 
            // btnSetFingerPrintData
            // 
            this.btnSetFingerPrintData.Location = new System.Drawing.Point(158, 3);
            this.btnSetFingerPrintData.Name = "btnSetFingerPrintData";
            this.btnSetFingerPrintData.Size = new System.Drawing.Size(94, 27);
            this.btnSetFingerPrintData.TabIndex = 3;
            this.btnSetFingerPrintData.Text = "Set";
            this.btnSetFingerPrintData.UseVisualStyleBackColor = true;
            // 
            // grpSendFingerPrintTasks
            // 
            this.grpSendFingerPrintTasks.AutoSize = true;
            this.grpSendFingerPrintTasks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSendFingerPrintTasks.Controls.Add(this.tableLayoutPanel129);
            this.grpSendFingerPrintTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendFingerPrintTasks.Location = new System.Drawing.Point(3, 3);
            this.grpSendFingerPrintTasks.Name = "grpSendFingerPrintTasks";
            this.grpSendFingerPrintTasks.Size = new System.Drawing.Size(255, 84);
            this.grpSendFingerPrintTasks.TabIndex = 3;
            this.grpSendFingerPrintTasks.TabStop = false;
            // 
            // tableLayoutPanel129
            // 
            this.tableLayoutPanel129.AutoSize = true;
            this.tableLayoutPanel129.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel129.ColumnCount = 2;
            this.tableLayoutPanel129.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel129.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel129.Controls.Add(this.lblSendFingerPrintDataSelected, 0, 0);
            this.tableLayoutPanel129.Controls.Add(this.flowLayoutPanel100, 1, 1);
            this.tableLayoutPanel129.Controls.Add(this.txtSendFingerPrintDataSelected, 1, 0);
            this.tableLayoutPanel129.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel129.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel129.Name = "tableLayoutPanel129";
            this.tableLayoutPanel129.RowCount = 2;
            this.tableLayoutPanel129.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel129.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel129.Size = new System.Drawing.Size(249, 65);
            this.tableLayoutPanel129.TabIndex = 0;
            // 
            // lblSendFingerPrintDataSelected
            // 
            this.lblSendFingerPrintDataSelected.AutoSize = true;
            this.lblSendFingerPrintDataSelected.Location = new System.Drawing.Point(3, 0);
            this.lblSendFingerPrintDataSelected.Name = "lblSendFingerPrintDataSelected";
            this.lblSendFingerPrintDataSelected.Size = new System.Drawing.Size(105, 13);
            this.lblSendFingerPrintDataSelected.TabIndex = 5;
            this.lblSendFingerPrintDataSelected.Text = "Selected Finger Print";
            // 
            // flowLayoutPanel100
            // 
            this.flowLayoutPanel100.AutoSize = true;
            this.flowLayoutPanel100.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel100.Controls.Add(this.btnSelectFingerPrintData);
            this.flowLayoutPanel100.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel100.Location = new System.Drawing.Point(114, 29);
            this.flowLayoutPanel100.Name = "flowLayoutPanel100";
            this.flowLayoutPanel100.Size = new System.Drawing.Size(132, 33);
            this.flowLayoutPanel100.TabIndex = 6;
            // 
            // btnSelectFingerPrintData
            // 
            this.btnSelectFingerPrintData.Location = new System.Drawing.Point(3, 3);
            this.btnSelectFingerPrintData.Name = "btnSelectFingerPrintData";
            this.btnSelectFingerPrintData.Size = new System.Drawing.Size(94, 27);
            this.btnSelectFingerPrintData.TabIndex = 4;
            this.btnSelectFingerPrintData.Text = "Select";
            this.btnSelectFingerPrintData.UseVisualStyleBackColor = true;
            // 
            // txtSendFingerPrintDataSelected
            // 
            this.txtSendFingerPrintDataSelected.Location = new System.Drawing.Point(114, 3);
            this.txtSendFingerPrintDataSelected.MaxLength = 6;
            this.txtSendFingerPrintDataSelected.Name = "txtSendFingerPrintDataSelected";
            this.txtSendFingerPrintDataSelected.Size = new System.Drawing.Size(56, 20);
            this.txtSendFingerPrintDataSelected.TabIndex = 7;
            // 
            // grpRemoveFingerPrint
            // 
            this.grpRemoveFingerPrint.AutoSize = true;
            this.grpRemoveFingerPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRemoveFingerPrint.Controls.Add(this.tableLayoutPanel127);
            this.grpRemoveFingerPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRemoveFingerPrint.Location = new System.Drawing.Point(3, 430);
            this.grpRemoveFingerPrint.Name = "grpRemoveFingerPrint";
            this.grpRemoveFingerPrint.Size = new System.Drawing.Size(267, 165);
            this.grpRemoveFingerPrint.TabIndex = 2;
            this.grpRemoveFingerPrint.TabStop = false;
            this.grpRemoveFingerPrint.Text = "Remove Finger Print";
            // 
            // tableLayoutPanel127
            // 
            this.tableLayoutPanel127.AutoSize = true;
            this.tableLayoutPanel127.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel127.ColumnCount = 1;
            this.tableLayoutPanel127.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel127.Controls.Add(this.flowLayoutPanel98, 0, 1);
            this.tableLayoutPanel127.Controls.Add(this.grpRemoveFingerPrintTasks, 0, 0);
            this.tableLayoutPanel127.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel127.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel127.Name = "tableLayoutPanel127";
            this.tableLayoutPanel127.RowCount = 2;
            this.tableLayoutPanel127.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel127.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel127.Size = new System.Drawing.Size(261, 146);
            this.tableLayoutPanel127.TabIndex = 0;
            // 
            // flowLayoutPanel98
            // 
            this.flowLayoutPanel98.AutoSize = true;
            this.flowLayoutPanel98.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel98.Controls.Add(this.btnRemoveFingerPrintData);
            this.flowLayoutPanel98.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel98.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel98.Location = new System.Drawing.Point(3, 110);
            this.flowLayoutPanel98.Name = "flowLayoutPanel98";
            this.flowLayoutPanel98.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel98.TabIndex = 0;
            // 
            // btnRemoveFingerPrintData
            // 
            this.btnRemoveFingerPrintData.Location = new System.Drawing.Point(158, 3);
            this.btnRemoveFingerPrintData.Name = "btnRemoveFingerPrintData";
            this.btnRemoveFingerPrintData.Size = new System.Drawing.Size(94, 27);
            this.btnRemoveFingerPrintData.TabIndex = 2;
            this.btnRemoveFingerPrintData.Text = "Remove";
            this.btnRemoveFingerPrintData.UseVisualStyleBackColor = true;
            // 
            // grpRemoveFingerPrintTasks
            // 
            this.grpRemoveFingerPrintTasks.AutoSize = true;
            this.grpRemoveFingerPrintTasks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRemoveFingerPrintTasks.Controls.Add(this.tableLayoutPanel128);
            this.grpRemoveFingerPrintTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRemoveFingerPrintTasks.Location = new System.Drawing.Point(3, 3);
            this.grpRemoveFingerPrintTasks.Name = "grpRemoveFingerPrintTasks";
            this.grpRemoveFingerPrintTasks.Size = new System.Drawing.Size(255, 101);
            this.grpRemoveFingerPrintTasks.TabIndex = 1;
            this.grpRemoveFingerPrintTasks.TabStop = false;
            // 
            // tableLayoutPanel128
            // 
            this.tableLayoutPanel128.AutoSize = true;
            this.tableLayoutPanel128.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel128.ColumnCount = 2;
            this.tableLayoutPanel128.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel128.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel128.Controls.Add(this.optFingerPrintTaskRemoveAllIDs, 0, 0);
            this.tableLayoutPanel128.Controls.Add(this.optFingerPrintTaskRemoveSpecificID, 0, 1);
            this.tableLayoutPanel128.Controls.Add(this.mtxFingerPrintSpecificIDRemove, 1, 1);
            this.tableLayoutPanel128.Controls.Add(this.btnIsFingerPrintIDRegistered2, 1, 2);
            this.tableLayoutPanel128.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel128.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel128.Name = "tableLayoutPanel128";
            this.tableLayoutPanel128.RowCount = 3;
            this.tableLayoutPanel128.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel128.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel128.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel128.Size = new System.Drawing.Size(249, 82);
            this.tableLayoutPanel128.TabIndex = 0;
            // 
            // optFingerPrintTaskRemoveAllIDs
            // 
            this.optFingerPrintTaskRemoveAllIDs.AutoSize = true;
            this.optFingerPrintTaskRemoveAllIDs.Location = new System.Drawing.Point(3, 3);
            this.optFingerPrintTaskRemoveAllIDs.Name = "optFingerPrintTaskRemoveAllIDs";
            this.optFingerPrintTaskRemoveAllIDs.Size = new System.Drawing.Size(98, 17);
            this.optFingerPrintTaskRemoveAllIDs.TabIndex = 0;
            this.optFingerPrintTaskRemoveAllIDs.TabStop = true;
            this.optFingerPrintTaskRemoveAllIDs.Text = "Remove All IDs";
            this.optFingerPrintTaskRemoveAllIDs.UseVisualStyleBackColor = true;
            // 
            // optFingerPrintTaskRemoveSpecificID
            // 
            this.optFingerPrintTaskRemoveSpecificID.AutoSize = true;
            this.optFingerPrintTaskRemoveSpecificID.Location = new System.Drawing.Point(3, 26);
            this.optFingerPrintTaskRemoveSpecificID.Name = "optFingerPrintTaskRemoveSpecificID";
            this.optFingerPrintTaskRemoveSpecificID.Size = new System.Drawing.Size(120, 17);
            this.optFingerPrintTaskRemoveSpecificID.TabIndex = 1;
            this.optFingerPrintTaskRemoveSpecificID.TabStop = true;
            this.optFingerPrintTaskRemoveSpecificID.Text = "Remove Specific ID";
            this.optFingerPrintTaskRemoveSpecificID.UseVisualStyleBackColor = true;
            // 
            // mtxFingerPrintSpecificIDRemove
            // 
            this.mtxFingerPrintSpecificIDRemove.Location = new System.Drawing.Point(129, 26);
            this.mtxFingerPrintSpecificIDRemove.Mask = "9999999999";
            this.mtxFingerPrintSpecificIDRemove.Name = "mtxFingerPrintSpecificIDRemove";
            this.mtxFingerPrintSpecificIDRemove.Size = new System.Drawing.Size(80, 20);
            this.mtxFingerPrintSpecificIDRemove.TabIndex = 10;
            // 
            // btnIsFingerPrintIDRegistered2
            // 
            this.btnIsFingerPrintIDRegistered2.Location = new System.Drawing.Point(129, 52);
            this.btnIsFingerPrintIDRegistered2.Name = "btnIsFingerPrintIDRegistered2";
            this.btnIsFingerPrintIDRegistered2.Size = new System.Drawing.Size(100, 27);
            this.btnIsFingerPrintIDRegistered2.TabIndex = 11;
            this.btnIsFingerPrintIDRegistered2.Text = "Is Registered?";
            this.btnIsFingerPrintIDRegistered2.UseVisualStyleBackColor = true;
            // 
            // grpMixedMode
            // 
            this.grpMixedMode.AutoSize = true;
            this.grpMixedMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpMixedMode.Controls.Add(this.tableLayoutPanel130);
            this.grpMixedMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMixedMode.Location = new System.Drawing.Point(3, 601);
            this.grpMixedMode.Name = "grpMixedMode";
            this.grpMixedMode.Size = new System.Drawing.Size(267, 472);
            this.grpMixedMode.TabIndex = 3;
            this.grpMixedMode.TabStop = false;
            this.grpMixedMode.Text = "Mixed Mode";
            // 
            // tableLayoutPanel130
            // 
            this.tableLayoutPanel130.AutoSize = true;
            this.tableLayoutPanel130.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel130.ColumnCount = 1;
            this.tableLayoutPanel130.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel130.Controls.Add(this.grpSendExemptCards, 0, 2);
            this.tableLayoutPanel130.Controls.Add(this.grpMixedModeTasks, 0, 1);
            this.tableLayoutPanel130.Controls.Add(this.grpMixedModeSetting, 0, 0);
            this.tableLayoutPanel130.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel130.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel130.Name = "tableLayoutPanel130";
            this.tableLayoutPanel130.RowCount = 3;
            this.tableLayoutPanel130.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel130.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel130.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel130.Size = new System.Drawing.Size(261, 453);
            this.tableLayoutPanel130.TabIndex = 0;
            // 
            // grpSendExemptCards
            // 
            this.grpSendExemptCards.AutoSize = true;
            this.grpSendExemptCards.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSendExemptCards.Controls.Add(this.tableLayoutPanel133);
            this.grpSendExemptCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendExemptCards.Location = new System.Drawing.Point(3, 302);
            this.grpSendExemptCards.Name = "grpSendExemptCards";
            this.grpSendExemptCards.Size = new System.Drawing.Size(255, 148);
            this.grpSendExemptCards.TabIndex = 6;
            this.grpSendExemptCards.TabStop = false;
            this.grpSendExemptCards.Text = "Send Exempt Cards";
            // 
            // tableLayoutPanel133
            // 
            this.tableLayoutPanel133.AutoSize = true;
            this.tableLayoutPanel133.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel133.ColumnCount = 1;
            this.tableLayoutPanel133.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel133.Controls.Add(this.flowLayoutPanel102, 0, 1);
            this.tableLayoutPanel133.Controls.Add(this.grpSendExemptCardsTasks, 0, 0);
            this.tableLayoutPanel133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel133.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel133.Name = "tableLayoutPanel133";
            this.tableLayoutPanel133.RowCount = 2;
            this.tableLayoutPanel133.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel133.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel133.Size = new System.Drawing.Size(249, 129);
            this.tableLayoutPanel133.TabIndex = 0;
            // 
            // flowLayoutPanel102
            // 
            this.flowLayoutPanel102.AutoSize = true;
            this.flowLayoutPanel102.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel102.Controls.Add(this.btnSetExemptCards);
            this.flowLayoutPanel102.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel102.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel102.Location = new System.Drawing.Point(3, 93);
            this.flowLayoutPanel102.Name = "flowLayoutPanel102";
            this.flowLayoutPanel102.Size = new System.Drawing.Size(243, 33);
            this.flowLayoutPanel102.TabIndex = 2;
            // 
            // btnSetExemptCards
            // 
            this.btnSetExemptCards.Location = new System.Drawing.Point(146, 3);
            this.btnSetExemptCards.Name = "btnSetExemptCards";
            this.btnSetExemptCards.Size = new System.Drawing.Size(94, 27);
            this.btnSetExemptCards.TabIndex = 3;
            this.btnSetExemptCards.Text = "Set";
            this.btnSetExemptCards.UseVisualStyleBackColor = true;
            // 
            // grpSendExemptCardsTasks
            // 
            this.grpSendExemptCardsTasks.AutoSize = true;
            this.grpSendExemptCardsTasks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSendExemptCardsTasks.Controls.Add(this.tableLayoutPanel134);
            this.grpSendExemptCardsTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendExemptCardsTasks.Location = new System.Drawing.Point(3, 3);
            this.grpSendExemptCardsTasks.Name = "grpSendExemptCardsTasks";
            this.grpSendExemptCardsTasks.Size = new System.Drawing.Size(243, 84);
            this.grpSendExemptCardsTasks.TabIndex = 3;
            this.grpSendExemptCardsTasks.TabStop = false;
            // 
            // tableLayoutPanel134
            // 
            this.tableLayoutPanel134.AutoSize = true;
            this.tableLayoutPanel134.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel134.ColumnCount = 2;
            this.tableLayoutPanel134.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel134.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel134.Controls.Add(this.lblSendExemptCardsSelected, 0, 0);
            this.tableLayoutPanel134.Controls.Add(this.flowLayoutPanel104, 1, 1);
            this.tableLayoutPanel134.Controls.Add(this.txtSendExemptCardsSelected, 1, 0);
            this.tableLayoutPanel134.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel134.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel134.Name = "tableLayoutPanel134";
            this.tableLayoutPanel134.RowCount = 2;
            this.tableLayoutPanel134.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel134.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel134.Size = new System.Drawing.Size(237, 65);
            this.tableLayoutPanel134.TabIndex = 0;
            // 
            // lblSendExemptCardsSelected
            // 
            this.lblSendExemptCardsSelected.AutoSize = true;
            this.lblSendExemptCardsSelected.Location = new System.Drawing.Point(3, 0);
            this.lblSendExemptCardsSelected.Name = "lblSendExemptCardsSelected";
            this.lblSendExemptCardsSelected.Size = new System.Drawing.Size(79, 13);
            this.lblSendExemptCardsSelected.TabIndex = 5;
            this.lblSendExemptCardsSelected.Text = "Selected Cards";
            // 
            // flowLayoutPanel104
            // 
            this.flowLayoutPanel104.AutoSize = true;
            this.flowLayoutPanel104.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel104.Controls.Add(this.btnSelectExemptCards);
            this.flowLayoutPanel104.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel104.Location = new System.Drawing.Point(88, 29);
            this.flowLayoutPanel104.Name = "flowLayoutPanel104";
            this.flowLayoutPanel104.Size = new System.Drawing.Size(146, 33);
            this.flowLayoutPanel104.TabIndex = 6;
            // 
            // btnSelectExemptCards
            // 
            this.btnSelectExemptCards.Location = new System.Drawing.Point(3, 3);
            this.btnSelectExemptCards.Name = "btnSelectExemptCards";
            this.btnSelectExemptCards.Size = new System.Drawing.Size(94, 27);
            this.btnSelectExemptCards.TabIndex = 4;
            this.btnSelectExemptCards.Text = "Select";
            this.btnSelectExemptCards.UseVisualStyleBackColor = true;
            // 
            // txtSendExemptCardsSelected
            // 
            this.txtSendExemptCardsSelected.Location = new System.Drawing.Point(88, 3);
            this.txtSendExemptCardsSelected.MaxLength = 6;
            this.txtSendExemptCardsSelected.Name = "txtSendExemptCardsSelected";
            this.txtSendExemptCardsSelected.Size = new System.Drawing.Size(56, 20);
            this.txtSendExemptCardsSelected.TabIndex = 7;
            // 
            // grpMixedModeTasks
            // 
            this.grpMixedModeTasks.AutoSize = true;
            this.grpMixedModeTasks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpMixedModeTasks.Controls.Add(this.tableLayoutPanel132);
            this.grpMixedModeTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMixedModeTasks.Location = new System.Drawing.Point(3, 107);
            this.grpMixedModeTasks.Name = "grpMixedModeTasks";
            this.grpMixedModeTasks.Size = new System.Drawing.Size(255, 189);
            this.grpMixedModeTasks.TabIndex = 5;
            this.grpMixedModeTasks.TabStop = false;
            this.grpMixedModeTasks.Text = "Tasks";
            // 
            // tableLayoutPanel132
            // 
            this.tableLayoutPanel132.AutoSize = true;
            this.tableLayoutPanel132.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel132.ColumnCount = 2;
            this.tableLayoutPanel132.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel132.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel132.Controls.Add(this.optMixedModeGetCards, 0, 0);
            this.tableLayoutPanel132.Controls.Add(this.optMixedModeDeleteCard, 0, 2);
            this.tableLayoutPanel132.Controls.Add(this.optMixedModeAddCard, 0, 1);
            this.tableLayoutPanel132.Controls.Add(this.optMixedModeDeleteAllCards, 0, 3);
            this.tableLayoutPanel132.Controls.Add(this.mtxMixedModeAddCard, 1, 1);
            this.tableLayoutPanel132.Controls.Add(this.mtxMixedModeDeleteCard, 1, 2);
            this.tableLayoutPanel132.Controls.Add(this.flowLayoutPanel103, 1, 4);
            this.tableLayoutPanel132.Controls.Add(this.chkMixedModeIntoDatabase, 0, 5);
            this.tableLayoutPanel132.Controls.Add(this.btnMixedModeFingerPrintManagement, 1, 5);
            this.tableLayoutPanel132.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel132.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel132.Name = "tableLayoutPanel132";
            this.tableLayoutPanel132.RowCount = 6;
            this.tableLayoutPanel132.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel132.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel132.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel132.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel132.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel132.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel132.Size = new System.Drawing.Size(249, 170);
            this.tableLayoutPanel132.TabIndex = 0;
            // 
            // optMixedModeGetCards
            // 
            this.optMixedModeGetCards.AutoSize = true;
            this.optMixedModeGetCards.Location = new System.Drawing.Point(3, 3);
            this.optMixedModeGetCards.Name = "optMixedModeGetCards";
            this.optMixedModeGetCards.Size = new System.Drawing.Size(72, 17);
            this.optMixedModeGetCards.TabIndex = 0;
            this.optMixedModeGetCards.TabStop = true;
            this.optMixedModeGetCards.Text = "Get Cards";
            this.optMixedModeGetCards.UseVisualStyleBackColor = true;
            // 
            // optMixedModeDeleteCard
            // 
            this.optMixedModeDeleteCard.AutoSize = true;
            this.optMixedModeDeleteCard.Location = new System.Drawing.Point(3, 52);
            this.optMixedModeDeleteCard.Name = "optMixedModeDeleteCard";
            this.optMixedModeDeleteCard.Size = new System.Drawing.Size(81, 17);
            this.optMixedModeDeleteCard.TabIndex = 1;
            this.optMixedModeDeleteCard.TabStop = true;
            this.optMixedModeDeleteCard.Text = "Delete Card";
            this.optMixedModeDeleteCard.UseVisualStyleBackColor = true;
            // 
            // optMixedModeAddCard
            // 
            this.optMixedModeAddCard.AutoSize = true;
            this.optMixedModeAddCard.Location = new System.Drawing.Point(3, 26);
            this.optMixedModeAddCard.Name = "optMixedModeAddCard";
            this.optMixedModeAddCard.Size = new System.Drawing.Size(69, 17);
            this.optMixedModeAddCard.TabIndex = 2;
            this.optMixedModeAddCard.TabStop = true;
            this.optMixedModeAddCard.Text = "Add Card";
            this.optMixedModeAddCard.UseVisualStyleBackColor = true;
            // 
            // optMixedModeDeleteAllCards
            // 
            this.optMixedModeDeleteAllCards.AutoSize = true;
            this.optMixedModeDeleteAllCards.Location = new System.Drawing.Point(3, 78);
            this.optMixedModeDeleteAllCards.Name = "optMixedModeDeleteAllCards";
            this.optMixedModeDeleteAllCards.Size = new System.Drawing.Size(100, 17);
            this.optMixedModeDeleteAllCards.TabIndex = 11;
            this.optMixedModeDeleteAllCards.TabStop = true;
            this.optMixedModeDeleteAllCards.Text = "Delete All Cards";
            this.optMixedModeDeleteAllCards.UseVisualStyleBackColor = true;
            // 
            // mtxMixedModeAddCard
            // 
            this.mtxMixedModeAddCard.Location = new System.Drawing.Point(109, 26);
            this.mtxMixedModeAddCard.Mask = "9999999999";
            this.mtxMixedModeAddCard.Name = "mtxMixedModeAddCard";
            this.mtxMixedModeAddCard.Size = new System.Drawing.Size(80, 20);
            this.mtxMixedModeAddCard.TabIndex = 12;
            // 
            // mtxMixedModeDeleteCard
            // 
            this.mtxMixedModeDeleteCard.Location = new System.Drawing.Point(109, 52);
            this.mtxMixedModeDeleteCard.Mask = "9999999999";
            this.mtxMixedModeDeleteCard.Name = "mtxMixedModeDeleteCard";
            this.mtxMixedModeDeleteCard.Size = new System.Drawing.Size(80, 20);
            this.mtxMixedModeDeleteCard.TabIndex = 9;
            // 
            // flowLayoutPanel103
            // 
            this.flowLayoutPanel103.AutoSize = true;
            this.flowLayoutPanel103.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel103.Controls.Add(this.btnMixedModeTasksRun);
            this.flowLayoutPanel103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel103.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel103.Location = new System.Drawing.Point(109, 101);
            this.flowLayoutPanel103.Name = "flowLayoutPanel103";
            this.flowLayoutPanel103.Size = new System.Drawing.Size(137, 33);
            this.flowLayoutPanel103.TabIndex = 13;
            // 
            // btnMixedModeTasksRun
            // 
            this.btnMixedModeTasksRun.Location = new System.Drawing.Point(40, 3);
            this.btnMixedModeTasksRun.Name = "btnMixedModeTasksRun";
            this.btnMixedModeTasksRun.Size = new System.Drawing.Size(94, 27);
            this.btnMixedModeTasksRun.TabIndex = 10;
            this.btnMixedModeTasksRun.Text = "Run";
            this.btnMixedModeTasksRun.UseVisualStyleBackColor = true;
            // 
            // chkMixedModeIntoDatabase
            // 
            this.chkMixedModeIntoDatabase.AutoSize = true;
            this.chkMixedModeIntoDatabase.Location = new System.Drawing.Point(3, 140);
            this.chkMixedModeIntoDatabase.Name = "chkMixedModeIntoDatabase";
            this.chkMixedModeIntoDatabase.Size = new System.Drawing.Size(93, 17);
            this.chkMixedModeIntoDatabase.TabIndex = 14;
            this.chkMixedModeIntoDatabase.Text = "Into Database";
            this.chkMixedModeIntoDatabase.UseVisualStyleBackColor = true;
            // 
            // btnMixedModeFingerPrintManagement
            // 
            this.btnMixedModeFingerPrintManagement.Location = new System.Drawing.Point(109, 140);
            this.btnMixedModeFingerPrintManagement.Name = "btnMixedModeFingerPrintManagement";
            this.btnMixedModeFingerPrintManagement.Size = new System.Drawing.Size(120, 27);
            this.btnMixedModeFingerPrintManagement.TabIndex = 15;
            this.btnMixedModeFingerPrintManagement.Text = "FP Management";
            this.btnMixedModeFingerPrintManagement.UseVisualStyleBackColor = true;
            // 
            // grpMixedModeSetting
            // 
            this.grpMixedModeSetting.Controls.Add(this.flowLayoutPanel101);
            this.grpMixedModeSetting.Controls.Add(this.tableLayoutPanel131);
            this.grpMixedModeSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMixedModeSetting.Location = new System.Drawing.Point(3, 3);
            this.grpMixedModeSetting.Name = "grpMixedModeSetting";
            this.grpMixedModeSetting.Size = new System.Drawing.Size(255, 98);
            this.grpMixedModeSetting.TabIndex = 4;
            this.grpMixedModeSetting.TabStop = false;
            this.grpMixedModeSetting.Text = "Setting";
            // 
            // flowLayoutPanel101
            // 
            this.flowLayoutPanel101.AutoSize = true;
            this.flowLayoutPanel101.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel101.Controls.Add(this.btnMixedModeSettingSet);
            this.flowLayoutPanel101.Controls.Add(this.btnMixedModeSettingGet);
            this.flowLayoutPanel101.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel101.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel101.Location = new System.Drawing.Point(3, 62);
            this.flowLayoutPanel101.Name = "flowLayoutPanel101";
            this.flowLayoutPanel101.Size = new System.Drawing.Size(249, 33);
            this.flowLayoutPanel101.TabIndex = 2;
            // 
            // btnMixedModeSettingSet
            // 
            this.btnMixedModeSettingSet.Location = new System.Drawing.Point(152, 3);
            this.btnMixedModeSettingSet.Name = "btnMixedModeSettingSet";
            this.btnMixedModeSettingSet.Size = new System.Drawing.Size(94, 27);
            this.btnMixedModeSettingSet.TabIndex = 2;
            this.btnMixedModeSettingSet.Text = "Set";
            this.btnMixedModeSettingSet.UseVisualStyleBackColor = true;
            // 
            // btnMixedModeSettingGet
            // 
            this.btnMixedModeSettingGet.Location = new System.Drawing.Point(52, 3);
            this.btnMixedModeSettingGet.Name = "btnMixedModeSettingGet";
            this.btnMixedModeSettingGet.Size = new System.Drawing.Size(94, 27);
            this.btnMixedModeSettingGet.TabIndex = 3;
            this.btnMixedModeSettingGet.Text = "Get";
            this.btnMixedModeSettingGet.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel131
            // 
            this.tableLayoutPanel131.AutoSize = true;
            this.tableLayoutPanel131.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel131.ColumnCount = 2;
            this.tableLayoutPanel131.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel131.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel131.Controls.Add(this.chkMixedModeSettingActivated, 0, 0);
            this.tableLayoutPanel131.Controls.Add(this.chkMixedModeSettingUseKeyboard, 0, 1);
            this.tableLayoutPanel131.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel131.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel131.Name = "tableLayoutPanel131";
            this.tableLayoutPanel131.RowCount = 3;
            this.tableLayoutPanel131.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel131.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel131.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel131.Size = new System.Drawing.Size(249, 46);
            this.tableLayoutPanel131.TabIndex = 0;
            // 
            // chkMixedModeSettingActivated
            // 
            this.chkMixedModeSettingActivated.AutoSize = true;
            this.chkMixedModeSettingActivated.Location = new System.Drawing.Point(3, 3);
            this.chkMixedModeSettingActivated.Name = "chkMixedModeSettingActivated";
            this.chkMixedModeSettingActivated.Size = new System.Drawing.Size(71, 17);
            this.chkMixedModeSettingActivated.TabIndex = 0;
            this.chkMixedModeSettingActivated.Text = "Activated";
            this.chkMixedModeSettingActivated.UseVisualStyleBackColor = true;
            // 
            // chkMixedModeSettingUseKeyboard
            // 
            this.chkMixedModeSettingUseKeyboard.AutoSize = true;
            this.chkMixedModeSettingUseKeyboard.Location = new System.Drawing.Point(3, 26);
            this.chkMixedModeSettingUseKeyboard.Name = "chkMixedModeSettingUseKeyboard";
            this.chkMixedModeSettingUseKeyboard.Size = new System.Drawing.Size(92, 17);
            this.chkMixedModeSettingUseKeyboard.TabIndex = 3;
            this.chkMixedModeSettingUseKeyboard.Text = "Use keyboard";
            this.chkMixedModeSettingUseKeyboard.UseVisualStyleBackColor = true;
            // 
            // buttonBarContainerControl9
            // 
            this.buttonBarContainerControl9.Controls.Add(this.tableLayoutPanel54);
            this.buttonBarContainerControl9.Location = new System.Drawing.Point(1, 23);
            this.buttonBarContainerControl9.Name = "buttonBarContainerControl9";
            this.buttonBarContainerControl9.Size = new System.Drawing.Size(266, 517);
            this.buttonBarContainerControl9.TabIndex = 2;
            // 
            // tableLayoutPanel54
            // 
            this.tableLayoutPanel54.AutoScroll = true;
            this.tableLayoutPanel54.AutoSize = true;
            this.tableLayoutPanel54.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel54.ColumnCount = 1;
            this.tableLayoutPanel54.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel54.Controls.Add(this.grpFixChangeValue, 0, 1);
            this.tableLayoutPanel54.Controls.Add(this.grpFixChangeSetting, 0, 0);
            this.tableLayoutPanel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel54.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel54.Name = "tableLayoutPanel54";
            this.tableLayoutPanel54.RowCount = 3;
            this.tableLayoutPanel54.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel54.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel54.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel54.Size = new System.Drawing.Size(266, 517);
            this.tableLayoutPanel54.TabIndex = 0;
            // 
            // grpFixChangeValue
            // 
            this.grpFixChangeValue.AutoSize = true;
            this.grpFixChangeValue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFixChangeValue.Controls.Add(this.flowLayoutPanel45);
            this.grpFixChangeValue.Controls.Add(this.tableLayoutPanel55);
            this.grpFixChangeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFixChangeValue.Location = new System.Drawing.Point(3, 133);
            this.grpFixChangeValue.Name = "grpFixChangeValue";
            this.grpFixChangeValue.Size = new System.Drawing.Size(260, 78);
            this.grpFixChangeValue.TabIndex = 0;
            this.grpFixChangeValue.TabStop = false;
            this.grpFixChangeValue.Text = "Fix Change Value";
            // 
            // flowLayoutPanel45
            // 
            this.flowLayoutPanel45.AutoSize = true;
            this.flowLayoutPanel45.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel45.Controls.Add(this.btnSetFixChangeValue);
            this.flowLayoutPanel45.Controls.Add(this.btnGetFixChangeValue);
            this.flowLayoutPanel45.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel45.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel45.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel45.Name = "flowLayoutPanel45";
            this.flowLayoutPanel45.Size = new System.Drawing.Size(254, 33);
            this.flowLayoutPanel45.TabIndex = 4;
            // 
            // btnSetFixChangeValue
            // 
            this.btnSetFixChangeValue.Location = new System.Drawing.Point(157, 3);
            this.btnSetFixChangeValue.Name = "btnSetFixChangeValue";
            this.btnSetFixChangeValue.Size = new System.Drawing.Size(94, 27);
            this.btnSetFixChangeValue.TabIndex = 2;
            this.btnSetFixChangeValue.Text = "Set";
            this.btnSetFixChangeValue.UseVisualStyleBackColor = true;
            // 
            // btnGetFixChangeValue
            // 
            this.btnGetFixChangeValue.Location = new System.Drawing.Point(57, 3);
            this.btnGetFixChangeValue.Name = "btnGetFixChangeValue";
            this.btnGetFixChangeValue.Size = new System.Drawing.Size(94, 27);
            this.btnGetFixChangeValue.TabIndex = 3;
            this.btnGetFixChangeValue.Text = "Get";
            this.btnGetFixChangeValue.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel55
            // 
            this.tableLayoutPanel55.AutoSize = true;
            this.tableLayoutPanel55.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel55.ColumnCount = 2;
            this.tableLayoutPanel55.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel55.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel55.Controls.Add(this.lblFixChangeValue, 0, 0);
            this.tableLayoutPanel55.Controls.Add(this.mtxFixChangeValue, 1, 0);
            this.tableLayoutPanel55.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel55.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel55.Name = "tableLayoutPanel55";
            this.tableLayoutPanel55.RowCount = 1;
            this.tableLayoutPanel55.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel55.Size = new System.Drawing.Size(254, 26);
            this.tableLayoutPanel55.TabIndex = 3;
            // 
            // lblFixChangeValue
            // 
            this.lblFixChangeValue.AutoSize = true;
            this.lblFixChangeValue.Location = new System.Drawing.Point(3, 0);
            this.lblFixChangeValue.Name = "lblFixChangeValue";
            this.lblFixChangeValue.Size = new System.Drawing.Size(34, 13);
            this.lblFixChangeValue.TabIndex = 1;
            this.lblFixChangeValue.Text = "Value";
            // 
            // mtxFixChangeValue
            // 
            this.mtxFixChangeValue.Location = new System.Drawing.Point(43, 3);
            this.mtxFixChangeValue.Mask = "00000000";
            this.mtxFixChangeValue.Name = "mtxFixChangeValue";
            this.mtxFixChangeValue.Size = new System.Drawing.Size(155, 20);
            this.mtxFixChangeValue.TabIndex = 2;
            // 
            // grpFixChangeSetting
            // 
            this.grpFixChangeSetting.AutoSize = true;
            this.grpFixChangeSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFixChangeSetting.Controls.Add(this.tableLayoutPanel56);
            this.grpFixChangeSetting.Controls.Add(this.flowLayoutPanel46);
            this.grpFixChangeSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFixChangeSetting.Location = new System.Drawing.Point(3, 3);
            this.grpFixChangeSetting.Name = "grpFixChangeSetting";
            this.grpFixChangeSetting.Size = new System.Drawing.Size(260, 124);
            this.grpFixChangeSetting.TabIndex = 1;
            this.grpFixChangeSetting.TabStop = false;
            this.grpFixChangeSetting.Text = "Setting";
            // 
            // tableLayoutPanel56
            // 
            this.tableLayoutPanel56.AutoSize = true;
            this.tableLayoutPanel56.ColumnCount = 2;
            this.tableLayoutPanel56.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel56.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel56.Controls.Add(this.chkFixChangeActivate, 0, 0);
            this.tableLayoutPanel56.Controls.Add(this.optFixChangeIncrement, 1, 1);
            this.tableLayoutPanel56.Controls.Add(this.lblFixChangeValueLength, 0, 2);
            this.tableLayoutPanel56.Controls.Add(this.nudFixChangeValueLength, 1, 2);
            this.tableLayoutPanel56.Controls.Add(this.optFixChangeDecrement, 1, 0);
            this.tableLayoutPanel56.Controls.Add(this.chkFixChangeUseKeyboard, 0, 1);
            this.tableLayoutPanel56.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel56.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel56.Name = "tableLayoutPanel56";
            this.tableLayoutPanel56.RowCount = 3;
            this.tableLayoutPanel56.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel56.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel56.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel56.Size = new System.Drawing.Size(254, 72);
            this.tableLayoutPanel56.TabIndex = 6;
            // 
            // chkFixChangeActivate
            // 
            this.chkFixChangeActivate.AutoSize = true;
            this.chkFixChangeActivate.Location = new System.Drawing.Point(3, 3);
            this.chkFixChangeActivate.Name = "chkFixChangeActivate";
            this.chkFixChangeActivate.Size = new System.Drawing.Size(65, 17);
            this.chkFixChangeActivate.TabIndex = 3;
            this.chkFixChangeActivate.Text = "Activate";
            this.chkFixChangeActivate.UseVisualStyleBackColor = true;
            // 
            // optFixChangeIncrement
            // 
            this.optFixChangeIncrement.AutoSize = true;
            this.optFixChangeIncrement.Location = new System.Drawing.Point(125, 26);
            this.optFixChangeIncrement.Name = "optFixChangeIncrement";
            this.optFixChangeIncrement.Size = new System.Drawing.Size(72, 17);
            this.optFixChangeIncrement.TabIndex = 1;
            this.optFixChangeIncrement.TabStop = true;
            this.optFixChangeIncrement.Text = "Increment";
            this.optFixChangeIncrement.UseVisualStyleBackColor = true;
            this.optFixChangeIncrement.Visible = false;
            // 
            // lblFixChangeValueLength
            // 
            this.lblFixChangeValueLength.AutoSize = true;
            this.lblFixChangeValueLength.Location = new System.Drawing.Point(3, 46);
            this.lblFixChangeValueLength.Name = "lblFixChangeValueLength";
            this.lblFixChangeValueLength.Size = new System.Drawing.Size(116, 13);
            this.lblFixChangeValueLength.TabIndex = 5;
            this.lblFixChangeValueLength.Text = "Value Length To Show";
            // 
            // nudFixChangeValueLength
            // 
            this.nudFixChangeValueLength.AutoSize = true;
            this.nudFixChangeValueLength.Location = new System.Drawing.Point(125, 49);
            this.nudFixChangeValueLength.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudFixChangeValueLength.Name = "nudFixChangeValueLength";
            this.nudFixChangeValueLength.Size = new System.Drawing.Size(29, 20);
            this.nudFixChangeValueLength.TabIndex = 6;
            this.nudFixChangeValueLength.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // optFixChangeDecrement
            // 
            this.optFixChangeDecrement.AutoSize = true;
            this.optFixChangeDecrement.Location = new System.Drawing.Point(125, 3);
            this.optFixChangeDecrement.Name = "optFixChangeDecrement";
            this.optFixChangeDecrement.Size = new System.Drawing.Size(77, 17);
            this.optFixChangeDecrement.TabIndex = 2;
            this.optFixChangeDecrement.TabStop = true;
            this.optFixChangeDecrement.Text = "Decrement";
            this.optFixChangeDecrement.UseVisualStyleBackColor = true;
            this.optFixChangeDecrement.Visible = false;
            // 
            // chkFixChangeUseKeyboard
            // 
            this.chkFixChangeUseKeyboard.AutoSize = true;
            this.chkFixChangeUseKeyboard.Location = new System.Drawing.Point(3, 26);
            this.chkFixChangeUseKeyboard.Name = "chkFixChangeUseKeyboard";
            this.chkFixChangeUseKeyboard.Size = new System.Drawing.Size(93, 17);
            this.chkFixChangeUseKeyboard.TabIndex = 7;
            this.chkFixChangeUseKeyboard.Text = "Use Keyboard";
            this.chkFixChangeUseKeyboard.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel46
            // 
            this.flowLayoutPanel46.AutoSize = true;
            this.flowLayoutPanel46.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel46.Controls.Add(this.btnSetFixChangeSetting);
            this.flowLayoutPanel46.Controls.Add(this.btnGetFixChangeSetting);
            this.flowLayoutPanel46.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel46.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel46.Location = new System.Drawing.Point(3, 88);
            this.flowLayoutPanel46.Name = "flowLayoutPanel46";
            this.flowLayoutPanel46.Size = new System.Drawing.Size(254, 33);
            this.flowLayoutPanel46.TabIndex = 5;
            // 
            // btnSetFixChangeSetting
            // 
            this.btnSetFixChangeSetting.Location = new System.Drawing.Point(157, 3);
            this.btnSetFixChangeSetting.Name = "btnSetFixChangeSetting";
            this.btnSetFixChangeSetting.Size = new System.Drawing.Size(94, 27);
            this.btnSetFixChangeSetting.TabIndex = 2;
            this.btnSetFixChangeSetting.Text = "Set";
            this.btnSetFixChangeSetting.UseVisualStyleBackColor = true;
            // 
            // btnGetFixChangeSetting
            // 
            this.btnGetFixChangeSetting.Location = new System.Drawing.Point(57, 3);
            this.btnGetFixChangeSetting.Name = "btnGetFixChangeSetting";
            this.btnGetFixChangeSetting.Size = new System.Drawing.Size(94, 27);
            this.btnGetFixChangeSetting.TabIndex = 3;
            this.btnGetFixChangeSetting.Text = "Get";
            this.btnGetFixChangeSetting.UseVisualStyleBackColor = true;
            // 
            // buttonBarContainerControl10
            // 
            this.buttonBarContainerControl10.Controls.Add(this.tableLayoutPanel57);
            this.buttonBarContainerControl10.Location = new System.Drawing.Point(1, 45);
            this.buttonBarContainerControl10.Name = "buttonBarContainerControl10";
            this.buttonBarContainerControl10.Size = new System.Drawing.Size(266, 517);
            this.buttonBarContainerControl10.TabIndex = 3;
            // 
            // tableLayoutPanel57
            // 
            this.tableLayoutPanel57.AutoScroll = true;
            this.tableLayoutPanel57.AutoSize = true;
            this.tableLayoutPanel57.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel57.ColumnCount = 1;
            this.tableLayoutPanel57.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel57.Controls.Add(this.grpEPSecuritySetting, 0, 0);
            this.tableLayoutPanel57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel57.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel57.Name = "tableLayoutPanel57";
            this.tableLayoutPanel57.RowCount = 2;
            this.tableLayoutPanel57.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel57.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel57.Size = new System.Drawing.Size(266, 517);
            this.tableLayoutPanel57.TabIndex = 0;
            // 
            // grpEPSecuritySetting
            // 
            this.grpEPSecuritySetting.AutoSize = true;
            this.grpEPSecuritySetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpEPSecuritySetting.Controls.Add(this.clsEPSecuritySettingItems);
            this.grpEPSecuritySetting.Controls.Add(this.flowLayoutPanel47);
            this.grpEPSecuritySetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEPSecuritySetting.Location = new System.Drawing.Point(3, 3);
            this.grpEPSecuritySetting.Name = "grpEPSecuritySetting";
            this.grpEPSecuritySetting.Size = new System.Drawing.Size(260, 510);
            this.grpEPSecuritySetting.TabIndex = 0;
            this.grpEPSecuritySetting.TabStop = false;
            // 
            // clsEPSecuritySettingItems
            // 
            this.clsEPSecuritySettingItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clsEPSecuritySettingItems.FormattingEnabled = true;
            this.clsEPSecuritySettingItems.HorizontalScrollbar = true;
            this.clsEPSecuritySettingItems.Location = new System.Drawing.Point(3, 16);
            this.clsEPSecuritySettingItems.Name = "clsEPSecuritySettingItems";
            this.clsEPSecuritySettingItems.ScrollAlwaysVisible = true;
            this.clsEPSecuritySettingItems.Size = new System.Drawing.Size(254, 454);
            this.clsEPSecuritySettingItems.TabIndex = 0;
            // 
            // flowLayoutPanel47
            // 
            this.flowLayoutPanel47.AutoSize = true;
            this.flowLayoutPanel47.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel47.Controls.Add(this.btnEPSetSecuritySetting);
            this.flowLayoutPanel47.Controls.Add(this.btnEPBrowseSecuritySettingFile);
            this.flowLayoutPanel47.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel47.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel47.Location = new System.Drawing.Point(3, 474);
            this.flowLayoutPanel47.Name = "flowLayoutPanel47";
            this.flowLayoutPanel47.Size = new System.Drawing.Size(254, 33);
            this.flowLayoutPanel47.TabIndex = 6;
            // 
            // btnEPSetSecuritySetting
            // 
            this.btnEPSetSecuritySetting.Location = new System.Drawing.Point(157, 3);
            this.btnEPSetSecuritySetting.Name = "btnEPSetSecuritySetting";
            this.btnEPSetSecuritySetting.Size = new System.Drawing.Size(94, 27);
            this.btnEPSetSecuritySetting.TabIndex = 2;
            this.btnEPSetSecuritySetting.Text = "Set";
            this.btnEPSetSecuritySetting.UseVisualStyleBackColor = true;
            // 
            // btnEPBrowseSecuritySettingFile
            // 
            this.btnEPBrowseSecuritySettingFile.Location = new System.Drawing.Point(57, 3);
            this.btnEPBrowseSecuritySettingFile.Name = "btnEPBrowseSecuritySettingFile";
            this.btnEPBrowseSecuritySettingFile.Size = new System.Drawing.Size(94, 27);
            this.btnEPBrowseSecuritySettingFile.TabIndex = 3;
            this.btnEPBrowseSecuritySettingFile.Text = "Browse";
            this.btnEPBrowseSecuritySettingFile.UseVisualStyleBackColor = true;
            // 
            // buttonBarContainerControl11
            // 
            this.buttonBarContainerControl11.Controls.Add(this.tableLayoutPanel60);
            this.buttonBarContainerControl11.Location = new System.Drawing.Point(1, 23);
            this.buttonBarContainerControl11.Name = "buttonBarContainerControl11";
            this.buttonBarContainerControl11.Size = new System.Drawing.Size(266, 517);
            this.buttonBarContainerControl11.TabIndex = 2;
            // 
            // tableLayoutPanel60
            // 
            this.tableLayoutPanel60.AutoScroll = true;
            this.tableLayoutPanel60.AutoSize = true;
            this.tableLayoutPanel60.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel60.ColumnCount = 1;
            this.tableLayoutPanel60.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel60.Controls.Add(this.groupBox4, 0, 1);
            this.tableLayoutPanel60.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel60.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel60.Name = "tableLayoutPanel60";
            this.tableLayoutPanel60.RowCount = 3;
            this.tableLayoutPanel60.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel60.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel60.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel60.Size = new System.Drawing.Size(266, 517);
            this.tableLayoutPanel60.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox4.Controls.Add(this.flowLayoutPanel49);
            this.groupBox4.Controls.Add(this.tableLayoutPanel61);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 133);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(260, 78);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Fix Change Value";
            this.groupBox4.Visible = false;
            // 
            // flowLayoutPanel49
            // 
            this.flowLayoutPanel49.AutoSize = true;
            this.flowLayoutPanel49.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel49.Controls.Add(this.button3);
            this.flowLayoutPanel49.Controls.Add(this.button4);
            this.flowLayoutPanel49.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel49.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel49.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel49.Name = "flowLayoutPanel49";
            this.flowLayoutPanel49.Size = new System.Drawing.Size(254, 33);
            this.flowLayoutPanel49.TabIndex = 4;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(157, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(94, 27);
            this.button3.TabIndex = 2;
            this.button3.Text = "Set";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(57, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(94, 27);
            this.button4.TabIndex = 3;
            this.button4.Text = "Get";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel61
            // 
            this.tableLayoutPanel61.AutoSize = true;
            this.tableLayoutPanel61.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel61.ColumnCount = 2;
            this.tableLayoutPanel61.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel61.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel61.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel61.Controls.Add(this.maskedTextBox1, 1, 0);
            this.tableLayoutPanel61.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel61.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel61.Name = "tableLayoutPanel61";
            this.tableLayoutPanel61.RowCount = 1;
            this.tableLayoutPanel61.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel61.Size = new System.Drawing.Size(254, 26);
            this.tableLayoutPanel61.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Value";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(43, 3);
            this.maskedTextBox1.Mask = "00000000";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(155, 20);
            this.maskedTextBox1.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.AutoSize = true;
            this.groupBox5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox5.Controls.Add(this.tableLayoutPanel62);
            this.groupBox5.Controls.Add(this.flowLayoutPanel50);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(260, 124);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Setting";
            this.groupBox5.Visible = false;
            // 
            // tableLayoutPanel62
            // 
            this.tableLayoutPanel62.AutoSize = true;
            this.tableLayoutPanel62.ColumnCount = 2;
            this.tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel62.Controls.Add(this.radioButton4, 0, 1);
            this.tableLayoutPanel62.Controls.Add(this.checkBox2, 0, 0);
            this.tableLayoutPanel62.Controls.Add(this.radioButton5, 1, 1);
            this.tableLayoutPanel62.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel62.Controls.Add(this.numericUpDown1, 1, 2);
            this.tableLayoutPanel62.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel62.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel62.Name = "tableLayoutPanel62";
            this.tableLayoutPanel62.RowCount = 3;
            this.tableLayoutPanel62.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel62.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel62.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel62.Size = new System.Drawing.Size(254, 72);
            this.tableLayoutPanel62.TabIndex = 6;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(3, 26);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(77, 17);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Decrement";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(3, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(65, 17);
            this.checkBox2.TabIndex = 3;
            this.checkBox2.Text = "Activate";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(125, 26);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(72, 17);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Increment";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Value Length To Show";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.AutoSize = true;
            this.numericUpDown1.Location = new System.Drawing.Point(125, 49);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(29, 20);
            this.numericUpDown1.TabIndex = 6;
            this.numericUpDown1.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // flowLayoutPanel50
            // 
            this.flowLayoutPanel50.AutoSize = true;
            this.flowLayoutPanel50.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel50.Controls.Add(this.button5);
            this.flowLayoutPanel50.Controls.Add(this.button6);
            this.flowLayoutPanel50.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel50.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel50.Location = new System.Drawing.Point(3, 88);
            this.flowLayoutPanel50.Name = "flowLayoutPanel50";
            this.flowLayoutPanel50.Size = new System.Drawing.Size(254, 33);
            this.flowLayoutPanel50.TabIndex = 5;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(157, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(94, 27);
            this.button5.TabIndex = 2;
            this.button5.Text = "Set";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(57, 3);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(94, 27);
            this.button6.TabIndex = 3;
            this.button6.Text = "Get";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // buttonBarContainerControl12
            // 
            this.buttonBarContainerControl12.Controls.Add(this.tableLayoutPanel63);
        }
    }
}
