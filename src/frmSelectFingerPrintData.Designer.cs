namespace MelriNix
{
    partial class frmSelectFingerPrintData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdFingerPrintData = new System.Windows.Forms.DataGridView();
            this.cmnSelectFingerPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnSelectFingerPrintSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnSelectFingerPrintDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.grpFingerPrintID = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFingerPrintID = new System.Windows.Forms.Label();
            this.mtxFingerPrintSpecificIDGet = new System.Windows.Forms.MaskedTextBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFind = new System.Windows.Forms.Button();
            this.grpSendFingerPrintDataSelected = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSendFingerPrintDataSelected = new System.Windows.Forms.Label();
            this.txtSelectedFingerPrint = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnImportFromDatabase = new System.Windows.Forms.Button();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFingerPrintData)).BeginInit();
            this.cmnSelectFingerPrint.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.grpFingerPrintID.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.grpSendFingerPrintDataSelected.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tableLayoutPanel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(334, 559);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(334, 559);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.grdFingerPrintData, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.grpFingerPrintID, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpSendFingerPrintDataSelected, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(334, 559);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grdFingerPrintData
            // 
            this.grdFingerPrintData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFingerPrintData.ContextMenuStrip = this.cmnSelectFingerPrint;
            this.grdFingerPrintData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFingerPrintData.Location = new System.Drawing.Point(3, 3);
            this.grdFingerPrintData.Name = "grdFingerPrintData";
            this.grdFingerPrintData.Size = new System.Drawing.Size(328, 355);
            this.grdFingerPrintData.TabIndex = 3;
            // 
            // cmnSelectFingerPrint
            // 
            this.cmnSelectFingerPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnSelectFingerPrintSelectAll,
            this.cmnSelectFingerPrintDeselectAll});
            this.cmnSelectFingerPrint.Name = "cmnSelectFingerPrint";
            this.cmnSelectFingerPrint.Size = new System.Drawing.Size(130, 48);
            // 
            // cmnSelectFingerPrintSelectAll
            // 
            this.cmnSelectFingerPrintSelectAll.Name = "cmnSelectFingerPrintSelectAll";
            this.cmnSelectFingerPrintSelectAll.Size = new System.Drawing.Size(129, 22);
            this.cmnSelectFingerPrintSelectAll.Text = "&Select All";
            this.cmnSelectFingerPrintSelectAll.Click += new System.EventHandler(this.cmnSelectFingerPrintSelectAll_Click);
            // 
            // cmnSelectFingerPrintDeselectAll
            // 
            this.cmnSelectFingerPrintDeselectAll.Name = "cmnSelectFingerPrintDeselectAll";
            this.cmnSelectFingerPrintDeselectAll.Size = new System.Drawing.Size(129, 22);
            this.cmnSelectFingerPrintDeselectAll.Text = "&Deselect All";
            this.cmnSelectFingerPrintDeselectAll.Click += new System.EventHandler(this.cmnSelectFingerPrintDeselectAll_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSelect);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 522);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(328, 32);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(99, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 26);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // grpFingerPrintID
            // 
            this.grpFingerPrintID.AutoSize = true;
            this.grpFingerPrintID.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFingerPrintID.Controls.Add(this.tableLayoutPanel2);
            this.grpFingerPrintID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFingerPrintID.Location = new System.Drawing.Point(3, 364);
            this.grpFingerPrintID.Name = "grpFingerPrintID";
            this.grpFingerPrintID.Size = new System.Drawing.Size(328, 57);
            this.grpFingerPrintID.TabIndex = 4;
            this.grpFingerPrintID.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel4, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(322, 38);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.lblFingerPrintID);
            this.flowLayoutPanel3.Controls.Add(this.mtxFingerPrintSpecificIDGet);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(166, 26);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // lblFingerPrintID
            // 
            this.lblFingerPrintID.AutoSize = true;
            this.lblFingerPrintID.Location = new System.Drawing.Point(3, 0);
            this.lblFingerPrintID.Name = "lblFingerPrintID";
            this.lblFingerPrintID.Size = new System.Drawing.Size(74, 13);
            this.lblFingerPrintID.TabIndex = 11;
            this.lblFingerPrintID.Text = "Finger Print ID";
            // 
            // mtxFingerPrintSpecificIDGet
            // 
            this.mtxFingerPrintSpecificIDGet.Location = new System.Drawing.Point(83, 3);
            this.mtxFingerPrintSpecificIDGet.Mask = "9999999999";
            this.mtxFingerPrintSpecificIDGet.Name = "mtxFingerPrintSpecificIDGet";
            this.mtxFingerPrintSpecificIDGet.Size = new System.Drawing.Size(80, 20);
            this.mtxFingerPrintSpecificIDGet.TabIndex = 10;
            this.mtxFingerPrintSpecificIDGet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtxFingerPrintSpecificIDGet_KeyPress);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel4.Controls.Add(this.btnFind);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(175, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(144, 32);
            this.flowLayoutPanel4.TabIndex = 6;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(51, 3);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(90, 26);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // grpSendFingerPrintDataSelected
            // 
            this.grpSendFingerPrintDataSelected.AutoSize = true;
            this.grpSendFingerPrintDataSelected.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSendFingerPrintDataSelected.Controls.Add(this.tableLayoutPanel3);
            this.grpSendFingerPrintDataSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSendFingerPrintDataSelected.Location = new System.Drawing.Point(3, 427);
            this.grpSendFingerPrintDataSelected.Name = "grpSendFingerPrintDataSelected";
            this.grpSendFingerPrintDataSelected.Size = new System.Drawing.Size(328, 89);
            this.grpSendFingerPrintDataSelected.TabIndex = 5;
            this.grpSendFingerPrintDataSelected.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel5, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(322, 70);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.lblSendFingerPrintDataSelected);
            this.flowLayoutPanel2.Controls.Add(this.txtSelectedFingerPrint);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(111, 39);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // lblSendFingerPrintDataSelected
            // 
            this.lblSendFingerPrintDataSelected.AutoSize = true;
            this.lblSendFingerPrintDataSelected.Location = new System.Drawing.Point(3, 0);
            this.lblSendFingerPrintDataSelected.Name = "lblSendFingerPrintDataSelected";
            this.lblSendFingerPrintDataSelected.Size = new System.Drawing.Size(105, 13);
            this.lblSendFingerPrintDataSelected.TabIndex = 8;
            this.lblSendFingerPrintDataSelected.Text = "Selected Finger Print";
            // 
            // txtSelectedFingerPrint
            // 
            this.txtSelectedFingerPrint.Location = new System.Drawing.Point(3, 16);
            this.txtSelectedFingerPrint.MaxLength = 6;
            this.txtSelectedFingerPrint.Name = "txtSelectedFingerPrint";
            this.txtSelectedFingerPrint.ReadOnly = true;
            this.txtSelectedFingerPrint.Size = new System.Drawing.Size(56, 20);
            this.txtSelectedFingerPrint.TabIndex = 9;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5.Controls.Add(this.btnOpen);
            this.flowLayoutPanel5.Controls.Add(this.btnImportFromDatabase);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(120, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel5.Size = new System.Drawing.Size(199, 64);
            this.flowLayoutPanel5.TabIndex = 5;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(65, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(131, 26);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Open File";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnImportFromDatabase
            // 
            this.btnImportFromDatabase.Location = new System.Drawing.Point(65, 35);
            this.btnImportFromDatabase.Name = "btnImportFromDatabase";
            this.btnImportFromDatabase.Size = new System.Drawing.Size(131, 26);
            this.btnImportFromDatabase.TabIndex = 1;
            this.btnImportFromDatabase.Text = "From Database";
            this.btnImportFromDatabase.UseVisualStyleBackColor = true;
            this.btnImportFromDatabase.Click += new System.EventHandler(this.btnImportFromDatabase_Click);
            // 
            // frmSelectFingerPrintData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectFingerPrintData";
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Finger Print Data";
            // Set after ControlBox and Text: under Mono, ControlBox off with no Text drops the
            // caption, and the Text that brings it back takes its height out of a client size set before.
            this.ClientSize = new System.Drawing.Size(334, 559);
            this.Load += new System.EventHandler(this.frmSelectFingerPrintData_Load);
            this.Shown += new System.EventHandler(this.frmSelectFingerPrintData_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSelectFingerPrintData_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectFingerPrintData_FormClosing);
            // Under Mono the AutoSize group boxes grow and push the buttons out of the window.
            if (System.Type.GetType("Mono.Runtime") != null)
                frmMain.KeepDesignerSizes(this);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFingerPrintData)).EndInit();
            this.cmnSelectFingerPrint.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.grpFingerPrintID.ResumeLayout(false);
            this.grpFingerPrintID.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.grpSendFingerPrintDataSelected.ResumeLayout(false);
            this.grpSendFingerPrintDataSelected.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView grdFingerPrintData;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lblSendFingerPrintDataSelected;
        private System.Windows.Forms.TextBox txtSelectedFingerPrint;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.MaskedTextBox mtxFingerPrintSpecificIDGet;
        private System.Windows.Forms.Label lblFingerPrintID;
        private System.Windows.Forms.GroupBox grpFingerPrintID;
        private System.Windows.Forms.GroupBox grpSendFingerPrintDataSelected;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.ContextMenuStrip cmnSelectFingerPrint;
        private System.Windows.Forms.ToolStripMenuItem cmnSelectFingerPrintSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnSelectFingerPrintDeselectAll;
        private System.Windows.Forms.Button btnImportFromDatabase;
    }
}
