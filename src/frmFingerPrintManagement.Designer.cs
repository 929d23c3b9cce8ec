namespace MelriNix
{
    partial class frmFingerPrintManagement
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlFingerPrintManagement = new System.Windows.Forms.Panel();
            this.tabFingerPrintManagement = new System.Windows.Forms.TabControl();
            this.pagFingerPrintData = new System.Windows.Forms.TabPage();
            this.grdFingerPrintData = new System.Windows.Forms.DataGridView();
            this.pagFingerPrintGroups = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdFingerPrintGroups = new System.Windows.Forms.DataGridView();
            this.grdFingerPrintGroupMembers = new System.Windows.Forms.DataGridView();
            this.pagExemptedCardData = new System.Windows.Forms.TabPage();
            this.grdExemptedCardData = new System.Windows.Forms.DataGridView();
            this.pagExemptedCardGroups = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.grdExemptedCardGroups = new System.Windows.Forms.DataGridView();
            this.grdExemptedCardGroupMembers = new System.Windows.Forms.DataGridView();
            this.cmnFingerPrintManagementView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnFingerPrintManagementViewClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.cmnFingerPrintData = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnFingerPrintDataFind = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintDataNext = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintDataSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintDataSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintDataDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintDataSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintDataAddToGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintDataDeleteFromGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintDataSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintDataRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintDataSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintDataClose = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroups = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnFingerPrintGroupsSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupsDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintGroupsCreateGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupsEditGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupsDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintGroupsDeleteAllFromGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupsSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintGroupsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupsSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintGroupsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupMembers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnFingerPrintGroupMembersFind = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupMembersNext = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupMembersSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintGroupMembersSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupMembersDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupMembersSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintGroupMembersDeleteFromGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupMembersSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintGroupMembersRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnFingerPrintGroupMembersSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnFingerPrintGroupMembersClose = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardData = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnExemptedCardDataFind = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardDataNext = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardDataSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardDataSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardDataDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardDataSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardDataAddToGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardDataDeleteFromGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardDataSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardDataRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardDataSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardDataClose = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroups = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnExemptedCardGroupsSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupsDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardGroupsCreateGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupsEditGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupsDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardGroupsDeleteAllFromGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupsSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardGroupsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupsSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardGroupsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupMembers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnExemptedCardGroupMembersFind = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupMembersNext = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupMembersSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardGroupMembersSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupMembersDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupMembersSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardGroupMembersDeleteFromGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupMembersSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardGroupMembersRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnExemptedCardGroupMembersSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnExemptedCardGroupMembersClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlFingerPrintManagement.SuspendLayout();
            this.tabFingerPrintManagement.SuspendLayout();
            this.pagFingerPrintData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.grdFingerPrintData)).BeginInit();
            this.pagFingerPrintGroups.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.grdFingerPrintGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.grdFingerPrintGroupMembers)).BeginInit();
            this.pagExemptedCardData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.grdExemptedCardData)).BeginInit();
            this.pagExemptedCardGroups.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.grdExemptedCardGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.grdExemptedCardGroupMembers)).BeginInit();
            this.cmnFingerPrintManagementView.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.cmnFingerPrintData.SuspendLayout();
            this.cmnFingerPrintGroups.SuspendLayout();
            this.cmnFingerPrintGroupMembers.SuspendLayout();
            this.cmnExemptedCardData.SuspendLayout();
            this.cmnExemptedCardGroups.SuspendLayout();
            this.cmnExemptedCardGroupMembers.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFingerPrintManagement
            // 
            this.pnlFingerPrintManagement.Controls.Add(this.tabFingerPrintManagement);
            this.pnlFingerPrintManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFingerPrintManagement.Location = new System.Drawing.Point(0, 0);
            this.pnlFingerPrintManagement.Name = "pnlFingerPrintManagement";
            this.pnlFingerPrintManagement.Size = new System.Drawing.Size(764, 537);
            this.pnlFingerPrintManagement.TabIndex = 0;
            // 
            // tabFingerPrintManagement
            // 
            this.tabFingerPrintManagement.Controls.Add(this.pagFingerPrintData);
            this.tabFingerPrintManagement.Controls.Add(this.pagFingerPrintGroups);
            this.tabFingerPrintManagement.Controls.Add(this.pagExemptedCardData);
            this.tabFingerPrintManagement.Controls.Add(this.pagExemptedCardGroups);
            this.tabFingerPrintManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFingerPrintManagement.Location = new System.Drawing.Point(0, 0);
            this.tabFingerPrintManagement.Name = "tabFingerPrintManagement";
            this.tabFingerPrintManagement.RightToLeftLayout = true;
            this.tabFingerPrintManagement.SelectedIndex = 0;
            this.tabFingerPrintManagement.Size = new System.Drawing.Size(764, 537);
            this.tabFingerPrintManagement.TabIndex = 0;
            // 
            // pagFingerPrintData
            // 
            this.pagFingerPrintData.Controls.Add(this.grdFingerPrintData);
            this.pagFingerPrintData.Location = new System.Drawing.Point(4, 22);
            this.pagFingerPrintData.Name = "pagFingerPrintData";
            this.pagFingerPrintData.Padding = new System.Windows.Forms.Padding(3);
            this.pagFingerPrintData.Size = new System.Drawing.Size(756, 511);
            this.pagFingerPrintData.TabIndex = 0;
            this.pagFingerPrintData.Text = "Finger Print Data";
            this.pagFingerPrintData.UseVisualStyleBackColor = true;
            // 
            // grdFingerPrintData
            // 
            this.grdFingerPrintData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFingerPrintData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFingerPrintData.Location = new System.Drawing.Point(3, 3);
            this.grdFingerPrintData.Name = "grdFingerPrintData";
            this.grdFingerPrintData.Size = new System.Drawing.Size(750, 505);
            this.grdFingerPrintData.TabIndex = 1;
            // 
            // pagFingerPrintGroups
            // 
            this.pagFingerPrintGroups.Controls.Add(this.splitContainer1);
            this.pagFingerPrintGroups.Location = new System.Drawing.Point(4, 22);
            this.pagFingerPrintGroups.Name = "pagFingerPrintGroups";
            this.pagFingerPrintGroups.Padding = new System.Windows.Forms.Padding(3);
            this.pagFingerPrintGroups.Size = new System.Drawing.Size(756, 511);
            this.pagFingerPrintGroups.TabIndex = 1;
            this.pagFingerPrintGroups.Text = "Finger Print Groups";
            this.pagFingerPrintGroups.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grdFingerPrintGroups);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdFingerPrintGroupMembers);
            this.splitContainer1.Size = new System.Drawing.Size(750, 505);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 0;
            // 
            // grdFingerPrintGroups
            // 
            this.grdFingerPrintGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFingerPrintGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFingerPrintGroups.Location = new System.Drawing.Point(0, 0);
            this.grdFingerPrintGroups.Name = "grdFingerPrintGroups";
            this.grdFingerPrintGroups.Size = new System.Drawing.Size(250, 505);
            this.grdFingerPrintGroups.TabIndex = 0;
            // 
            // grdFingerPrintGroupMembers
            // 
            this.grdFingerPrintGroupMembers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFingerPrintGroupMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFingerPrintGroupMembers.Location = new System.Drawing.Point(0, 0);
            this.grdFingerPrintGroupMembers.Name = "grdFingerPrintGroupMembers";
            this.grdFingerPrintGroupMembers.Size = new System.Drawing.Size(496, 505);
            this.grdFingerPrintGroupMembers.TabIndex = 0;
            // 
            // pagExemptedCardData
            // 
            this.pagExemptedCardData.Controls.Add(this.grdExemptedCardData);
            this.pagExemptedCardData.Location = new System.Drawing.Point(4, 22);
            this.pagExemptedCardData.Name = "pagExemptedCardData";
            this.pagExemptedCardData.Size = new System.Drawing.Size(756, 511);
            this.pagExemptedCardData.TabIndex = 2;
            this.pagExemptedCardData.Text = "Exempted Card Data";
            this.pagExemptedCardData.UseVisualStyleBackColor = true;
            // 
            // grdExemptedCardData
            // 
            this.grdExemptedCardData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdExemptedCardData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdExemptedCardData.Location = new System.Drawing.Point(0, 0);
            this.grdExemptedCardData.Name = "grdExemptedCardData";
            this.grdExemptedCardData.Size = new System.Drawing.Size(756, 511);
            this.grdExemptedCardData.TabIndex = 1;
            // 
            // pagExemptedCardGroups
            // 
            this.pagExemptedCardGroups.Controls.Add(this.splitContainer2);
            this.pagExemptedCardGroups.Location = new System.Drawing.Point(4, 22);
            this.pagExemptedCardGroups.Name = "pagExemptedCardGroups";
            this.pagExemptedCardGroups.Size = new System.Drawing.Size(756, 511);
            this.pagExemptedCardGroups.TabIndex = 3;
            this.pagExemptedCardGroups.Text = "Exempted Card Groups";
            this.pagExemptedCardGroups.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grdExemptedCardGroups);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grdExemptedCardGroupMembers);
            this.splitContainer2.Size = new System.Drawing.Size(756, 511);
            this.splitContainer2.SplitterDistance = 252;
            this.splitContainer2.TabIndex = 0;
            // 
            // grdExemptedCardGroups
            // 
            this.grdExemptedCardGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdExemptedCardGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdExemptedCardGroups.Location = new System.Drawing.Point(0, 0);
            this.grdExemptedCardGroups.Name = "grdExemptedCardGroups";
            this.grdExemptedCardGroups.Size = new System.Drawing.Size(252, 511);
            this.grdExemptedCardGroups.TabIndex = 0;
            // 
            // grdExemptedCardGroupMembers
            // 
            this.grdExemptedCardGroupMembers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdExemptedCardGroupMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdExemptedCardGroupMembers.Location = new System.Drawing.Point(0, 0);
            this.grdExemptedCardGroupMembers.Name = "grdExemptedCardGroupMembers";
            this.grdExemptedCardGroupMembers.Size = new System.Drawing.Size(500, 511);
            this.grdExemptedCardGroupMembers.TabIndex = 0;
            // 
            // cmnFingerPrintManagementView
            // 
            this.cmnFingerPrintManagementView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnFingerPrintManagementViewClose});
            this.cmnFingerPrintManagementView.Name = "cmnFingerPrintManagementView";
            this.cmnFingerPrintManagementView.Size = new System.Drawing.Size(104, 26);
            // 
            // cmnFingerPrintManagementViewClose
            // 
            this.cmnFingerPrintManagementViewClose.Name = "cmnFingerPrintManagementViewClose";
            this.cmnFingerPrintManagementViewClose.Size = new System.Drawing.Size(103, 22);
            this.cmnFingerPrintManagementViewClose.Text = "&Close";
            this.cmnFingerPrintManagementViewClose.Click += new System.EventHandler(this.cmnFingerPrintManagementViewClose_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(764, 512);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(764, 537);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // cmnFingerPrintData
            // 
            this.cmnFingerPrintData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnFingerPrintDataFind,
            this.cmnFingerPrintDataNext,
            this.cmnFingerPrintDataSeparator4,
            this.cmnFingerPrintDataSelectAll,
            this.cmnFingerPrintDataDeselectAll,
            this.cmnFingerPrintDataSeparator1,
            this.cmnFingerPrintDataAddToGroup,
            this.cmnFingerPrintDataDeleteFromGroup,
            this.cmnFingerPrintDataSeparator2,
            this.cmnFingerPrintDataRefresh,
            this.cmnFingerPrintDataSeparator3,
            this.cmnFingerPrintDataClose});
            this.cmnFingerPrintData.Name = "cmnFingerPrintData";
            this.cmnFingerPrintData.Size = new System.Drawing.Size(172, 204);
            // 
            // cmnFingerPrintDataFind
            // 
            this.cmnFingerPrintDataFind.Name = "cmnFingerPrintDataFind";
            this.cmnFingerPrintDataFind.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.cmnFingerPrintDataFind.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintDataFind.Text = "&Find ...";
            this.cmnFingerPrintDataFind.Click += new System.EventHandler(this.cmnFingerPrintDataFind_Click);
            // 
            // cmnFingerPrintDataNext
            // 
            this.cmnFingerPrintDataNext.Name = "cmnFingerPrintDataNext";
            this.cmnFingerPrintDataNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.cmnFingerPrintDataNext.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintDataNext.Text = "&Next";
            this.cmnFingerPrintDataNext.Click += new System.EventHandler(this.cmnFingerPrintDataNext_Click);
            // 
            // cmnFingerPrintDataSeparator4
            // 
            this.cmnFingerPrintDataSeparator4.Name = "cmnFingerPrintDataSeparator4";
            this.cmnFingerPrintDataSeparator4.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnFingerPrintDataSelectAll
            // 
            this.cmnFingerPrintDataSelectAll.Name = "cmnFingerPrintDataSelectAll";
            this.cmnFingerPrintDataSelectAll.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintDataSelectAll.Text = "&Select All";
            this.cmnFingerPrintDataSelectAll.Click += new System.EventHandler(this.cmnFingerPrintDataSelectAll_Click);
            // 
            // cmnFingerPrintDataDeselectAll
            // 
            this.cmnFingerPrintDataDeselectAll.Name = "cmnFingerPrintDataDeselectAll";
            this.cmnFingerPrintDataDeselectAll.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintDataDeselectAll.Text = "&Deselect All";
            this.cmnFingerPrintDataDeselectAll.Click += new System.EventHandler(this.cmnFingerPrintDataDeselectAll_Click);
            // 
            // cmnFingerPrintDataSeparator1
            // 
            this.cmnFingerPrintDataSeparator1.Name = "cmnFingerPrintDataSeparator1";
            this.cmnFingerPrintDataSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnFingerPrintDataAddToGroup
            // 
            this.cmnFingerPrintDataAddToGroup.Name = "cmnFingerPrintDataAddToGroup";
            this.cmnFingerPrintDataAddToGroup.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintDataAddToGroup.Text = "&Add to group";
            this.cmnFingerPrintDataAddToGroup.Click += new System.EventHandler(this.cmnFingerPrintDataAddToGroup_Click);
            // 
            // cmnFingerPrintDataDeleteFromGroup
            // 
            this.cmnFingerPrintDataDeleteFromGroup.Name = "cmnFingerPrintDataDeleteFromGroup";
            this.cmnFingerPrintDataDeleteFromGroup.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintDataDeleteFromGroup.Text = "D&elete from group";
            this.cmnFingerPrintDataDeleteFromGroup.Click += new System.EventHandler(this.cmnFingerPrintDataDeleteFromGroup_Click);
            // 
            // cmnFingerPrintDataSeparator2
            // 
            this.cmnFingerPrintDataSeparator2.Name = "cmnFingerPrintDataSeparator2";
            this.cmnFingerPrintDataSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnFingerPrintDataRefresh
            // 
            this.cmnFingerPrintDataRefresh.Name = "cmnFingerPrintDataRefresh";
            this.cmnFingerPrintDataRefresh.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintDataRefresh.Text = "&Refresh";
            this.cmnFingerPrintDataRefresh.Click += new System.EventHandler(this.cmnFingerPrintDataRefresh_Click);
            // 
            // cmnFingerPrintDataSeparator3
            // 
            this.cmnFingerPrintDataSeparator3.Name = "cmnFingerPrintDataSeparator3";
            this.cmnFingerPrintDataSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnFingerPrintDataClose
            // 
            this.cmnFingerPrintDataClose.Name = "cmnFingerPrintDataClose";
            this.cmnFingerPrintDataClose.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintDataClose.Text = "&Close";
            this.cmnFingerPrintDataClose.Click += new System.EventHandler(this.cmnFingerPrintDataClose_Click);
            // 
            // cmnFingerPrintGroups
            // 
            this.cmnFingerPrintGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnFingerPrintGroupsSelectAll,
            this.cmnFingerPrintGroupsDeselectAll,
            this.cmnFingerPrintGroupsSeparator1,
            this.cmnFingerPrintGroupsCreateGroup,
            this.cmnFingerPrintGroupsEditGroup,
            this.cmnFingerPrintGroupsDeleteGroup,
            this.cmnFingerPrintGroupsSeparator2,
            this.cmnFingerPrintGroupsDeleteAllFromGroup,
            this.cmnFingerPrintGroupsSeparator3,
            this.cmnFingerPrintGroupsRefresh,
            this.cmnFingerPrintGroupsSeparator4,
            this.cmnFingerPrintGroupsClose});
            this.cmnFingerPrintGroups.Name = "cmnFingerPrintGroups";
            this.cmnFingerPrintGroups.Size = new System.Drawing.Size(187, 204);
            // 
            // cmnFingerPrintGroupsSelectAll
            // 
            this.cmnFingerPrintGroupsSelectAll.Name = "cmnFingerPrintGroupsSelectAll";
            this.cmnFingerPrintGroupsSelectAll.Size = new System.Drawing.Size(186, 22);
            this.cmnFingerPrintGroupsSelectAll.Text = "&Select All";
            this.cmnFingerPrintGroupsSelectAll.Click += new System.EventHandler(this.cmnFingerPrintGroupsSelectAll_Click);
            // 
            // cmnFingerPrintGroupsDeselectAll
            // 
            this.cmnFingerPrintGroupsDeselectAll.Name = "cmnFingerPrintGroupsDeselectAll";
            this.cmnFingerPrintGroupsDeselectAll.Size = new System.Drawing.Size(186, 22);
            this.cmnFingerPrintGroupsDeselectAll.Text = "&Deselect All";
            this.cmnFingerPrintGroupsDeselectAll.Click += new System.EventHandler(this.cmnFingerPrintGroupsDeselectAll_Click);
            // 
            // cmnFingerPrintGroupsSeparator1
            // 
            this.cmnFingerPrintGroupsSeparator1.Name = "cmnFingerPrintGroupsSeparator1";
            this.cmnFingerPrintGroupsSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // cmnFingerPrintGroupsCreateGroup
            // 
            this.cmnFingerPrintGroupsCreateGroup.Name = "cmnFingerPrintGroupsCreateGroup";
            this.cmnFingerPrintGroupsCreateGroup.Size = new System.Drawing.Size(186, 22);
            this.cmnFingerPrintGroupsCreateGroup.Text = "Create Group";
            this.cmnFingerPrintGroupsCreateGroup.Click += new System.EventHandler(this.cmnFingerPrintGroupsCreateGroup_Click);
            // 
            // cmnFingerPrintGroupsEditGroup
            // 
            this.cmnFingerPrintGroupsEditGroup.Name = "cmnFingerPrintGroupsEditGroup";
            this.cmnFingerPrintGroupsEditGroup.Size = new System.Drawing.Size(186, 22);
            this.cmnFingerPrintGroupsEditGroup.Text = "Edit Group";
            this.cmnFingerPrintGroupsEditGroup.Click += new System.EventHandler(this.cmnFingerPrintGroupsEditGroup_Click);
            // 
            // cmnFingerPrintGroupsDeleteGroup
            // 
            this.cmnFingerPrintGroupsDeleteGroup.Name = "cmnFingerPrintGroupsDeleteGroup";
            this.cmnFingerPrintGroupsDeleteGroup.Size = new System.Drawing.Size(186, 22);
            this.cmnFingerPrintGroupsDeleteGroup.Text = "Delete Group";
            this.cmnFingerPrintGroupsDeleteGroup.Click += new System.EventHandler(this.cmnFingerPrintGroupsDeleteGroup_Click);
            // 
            // cmnFingerPrintGroupsSeparator2
            // 
            this.cmnFingerPrintGroupsSeparator2.Name = "cmnFingerPrintGroupsSeparator2";
            this.cmnFingerPrintGroupsSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // cmnFingerPrintGroupsDeleteAllFromGroup
            // 
            this.cmnFingerPrintGroupsDeleteAllFromGroup.Name = "cmnFingerPrintGroupsDeleteAllFromGroup";
            this.cmnFingerPrintGroupsDeleteAllFromGroup.Size = new System.Drawing.Size(186, 22);
            this.cmnFingerPrintGroupsDeleteAllFromGroup.Text = "D&elete all from group";
            this.cmnFingerPrintGroupsDeleteAllFromGroup.Click += new System.EventHandler(this.cmnFingerPrintGroupsDeleteAllFromGroup_Click);
            // 
            // cmnFingerPrintGroupsSeparator3
            // 
            this.cmnFingerPrintGroupsSeparator3.Name = "cmnFingerPrintGroupsSeparator3";
            this.cmnFingerPrintGroupsSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // cmnFingerPrintGroupsRefresh
            // 
            this.cmnFingerPrintGroupsRefresh.Name = "cmnFingerPrintGroupsRefresh";
            this.cmnFingerPrintGroupsRefresh.Size = new System.Drawing.Size(186, 22);
            this.cmnFingerPrintGroupsRefresh.Text = "&Refresh";
            this.cmnFingerPrintGroupsRefresh.Click += new System.EventHandler(this.cmnFingerPrintGroupsRefresh_Click);
            // 
            // cmnFingerPrintGroupsSeparator4
            // 
            this.cmnFingerPrintGroupsSeparator4.Name = "cmnFingerPrintGroupsSeparator4";
            this.cmnFingerPrintGroupsSeparator4.Size = new System.Drawing.Size(183, 6);
            // 
            // cmnFingerPrintGroupsClose
            // 
            this.cmnFingerPrintGroupsClose.Name = "cmnFingerPrintGroupsClose";
            this.cmnFingerPrintGroupsClose.Size = new System.Drawing.Size(186, 22);
            this.cmnFingerPrintGroupsClose.Text = "&Close";
            this.cmnFingerPrintGroupsClose.Click += new System.EventHandler(this.cmnFingerPrintGroupsClose_Click);
            // 
            // cmnFingerPrintGroupMembers
            // 
            this.cmnFingerPrintGroupMembers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnFingerPrintGroupMembersFind,
            this.cmnFingerPrintGroupMembersNext,
            this.cmnFingerPrintGroupMembersSeparator4,
            this.cmnFingerPrintGroupMembersSelectAll,
            this.cmnFingerPrintGroupMembersDeselectAll,
            this.cmnFingerPrintGroupMembersSeparator1,
            this.cmnFingerPrintGroupMembersDeleteFromGroup,
            this.cmnFingerPrintGroupMembersSeparator2,
            this.cmnFingerPrintGroupMembersRefresh,
            this.cmnFingerPrintGroupMembersSeparator3,
            this.cmnFingerPrintGroupMembersClose});
            this.cmnFingerPrintGroupMembers.Name = "cmnFingerPrintGroupMembers";
            this.cmnFingerPrintGroupMembers.Size = new System.Drawing.Size(172, 182);
            // 
            // cmnFingerPrintGroupMembersFind
            // 
            this.cmnFingerPrintGroupMembersFind.Name = "cmnFingerPrintGroupMembersFind";
            this.cmnFingerPrintGroupMembersFind.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.cmnFingerPrintGroupMembersFind.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintGroupMembersFind.Text = "&Find ...";
            this.cmnFingerPrintGroupMembersFind.Click += new System.EventHandler(this.cmnFingerPrintGroupMembersFind_Click);
            // 
            // cmnFingerPrintGroupMembersNext
            // 
            this.cmnFingerPrintGroupMembersNext.Name = "cmnFingerPrintGroupMembersNext";
            this.cmnFingerPrintGroupMembersNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.cmnFingerPrintGroupMembersNext.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintGroupMembersNext.Text = "&Next";
            this.cmnFingerPrintGroupMembersNext.Click += new System.EventHandler(this.cmnFingerPrintGroupMembersNext_Click);
            // 
            // cmnFingerPrintGroupMembersSeparator4
            // 
            this.cmnFingerPrintGroupMembersSeparator4.Name = "cmnFingerPrintGroupMembersSeparator4";
            this.cmnFingerPrintGroupMembersSeparator4.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnFingerPrintGroupMembersSelectAll
            // 
            this.cmnFingerPrintGroupMembersSelectAll.Name = "cmnFingerPrintGroupMembersSelectAll";
            this.cmnFingerPrintGroupMembersSelectAll.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintGroupMembersSelectAll.Text = "&Select All";
            this.cmnFingerPrintGroupMembersSelectAll.Click += new System.EventHandler(this.cmnFingerPrintGroupMembersSelectAll_Click);
            // 
            // cmnFingerPrintGroupMembersDeselectAll
            // 
            this.cmnFingerPrintGroupMembersDeselectAll.Name = "cmnFingerPrintGroupMembersDeselectAll";
            this.cmnFingerPrintGroupMembersDeselectAll.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintGroupMembersDeselectAll.Text = "&Deselect All";
            this.cmnFingerPrintGroupMembersDeselectAll.Click += new System.EventHandler(this.cmnFingerPrintGroupMembersDeselectAll_Click);
            // 
            // cmnFingerPrintGroupMembersSeparator1
            // 
            this.cmnFingerPrintGroupMembersSeparator1.Name = "cmnFingerPrintGroupMembersSeparator1";
            this.cmnFingerPrintGroupMembersSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnFingerPrintGroupMembersDeleteFromGroup
            // 
            this.cmnFingerPrintGroupMembersDeleteFromGroup.Name = "cmnFingerPrintGroupMembersDeleteFromGroup";
            this.cmnFingerPrintGroupMembersDeleteFromGroup.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintGroupMembersDeleteFromGroup.Text = "D&elete from group";
            this.cmnFingerPrintGroupMembersDeleteFromGroup.Click += new System.EventHandler(this.cmnFingerPrintGroupMembersDeleteFromGroup_Click);
            // 
            // cmnFingerPrintGroupMembersSeparator2
            // 
            this.cmnFingerPrintGroupMembersSeparator2.Name = "cmnFingerPrintGroupMembersSeparator2";
            this.cmnFingerPrintGroupMembersSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnFingerPrintGroupMembersRefresh
            // 
            this.cmnFingerPrintGroupMembersRefresh.Name = "cmnFingerPrintGroupMembersRefresh";
            this.cmnFingerPrintGroupMembersRefresh.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintGroupMembersRefresh.Text = "&Refresh";
            this.cmnFingerPrintGroupMembersRefresh.Click += new System.EventHandler(this.cmnFingerPrintGroupMembersRefresh_Click);
            // 
            // cmnFingerPrintGroupMembersSeparator3
            // 
            this.cmnFingerPrintGroupMembersSeparator3.Name = "cmnFingerPrintGroupMembersSeparator3";
            this.cmnFingerPrintGroupMembersSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnFingerPrintGroupMembersClose
            // 
            this.cmnFingerPrintGroupMembersClose.Name = "cmnFingerPrintGroupMembersClose";
            this.cmnFingerPrintGroupMembersClose.Size = new System.Drawing.Size(171, 22);
            this.cmnFingerPrintGroupMembersClose.Text = "&Close";
            this.cmnFingerPrintGroupMembersClose.Click += new System.EventHandler(this.cmnFingerPrintGroupMembersClose_Click);
            // 
            // cmnExemptedCardData
            // 
            this.cmnExemptedCardData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnExemptedCardDataFind,
            this.cmnExemptedCardDataNext,
            this.cmnExemptedCardDataSeparator4,
            this.cmnExemptedCardDataSelectAll,
            this.cmnExemptedCardDataDeselectAll,
            this.cmnExemptedCardDataSeparator1,
            this.cmnExemptedCardDataAddToGroup,
            this.cmnExemptedCardDataDeleteFromGroup,
            this.cmnExemptedCardDataSeparator2,
            this.cmnExemptedCardDataRefresh,
            this.cmnExemptedCardDataSeparator3,
            this.cmnExemptedCardDataClose});
            this.cmnExemptedCardData.Name = "cmnFingerPrintData";
            this.cmnExemptedCardData.Size = new System.Drawing.Size(172, 204);
            // 
            // cmnExemptedCardDataFind
            // 
            this.cmnExemptedCardDataFind.Name = "cmnExemptedCardDataFind";
            this.cmnExemptedCardDataFind.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.cmnExemptedCardDataFind.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardDataFind.Text = "&Find ...";
            this.cmnExemptedCardDataFind.Click += new System.EventHandler(this.cmnExemptedCardDataFind_Click);
            // 
            // cmnExemptedCardDataNext
            // 
            this.cmnExemptedCardDataNext.Name = "cmnExemptedCardDataNext";
            this.cmnExemptedCardDataNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.cmnExemptedCardDataNext.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardDataNext.Text = "&Next";
            this.cmnExemptedCardDataNext.Click += new System.EventHandler(this.cmnExemptedCardDataNext_Click);
            // 
            // cmnExemptedCardDataSeparator4
            // 
            this.cmnExemptedCardDataSeparator4.Name = "cmnExemptedCardDataSeparator4";
            this.cmnExemptedCardDataSeparator4.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnExemptedCardDataSelectAll
            // 
            this.cmnExemptedCardDataSelectAll.Name = "cmnExemptedCardDataSelectAll";
            this.cmnExemptedCardDataSelectAll.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardDataSelectAll.Text = "&Select All";
            this.cmnExemptedCardDataSelectAll.Click += new System.EventHandler(this.cmnExemptedCardDataSelectAll_Click);
            // 
            // cmnExemptedCardDataDeselectAll
            // 
            this.cmnExemptedCardDataDeselectAll.Name = "cmnExemptedCardDataDeselectAll";
            this.cmnExemptedCardDataDeselectAll.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardDataDeselectAll.Text = "&Deselect All";
            this.cmnExemptedCardDataDeselectAll.Click += new System.EventHandler(this.cmnExemptedCardDataDeselectAll_Click);
            // 
            // cmnExemptedCardDataSeparator1
            // 
            this.cmnExemptedCardDataSeparator1.Name = "cmnExemptedCardDataSeparator1";
            this.cmnExemptedCardDataSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnExemptedCardDataAddToGroup
            // 
            this.cmnExemptedCardDataAddToGroup.Name = "cmnExemptedCardDataAddToGroup";
            this.cmnExemptedCardDataAddToGroup.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardDataAddToGroup.Text = "&Add to group";
            this.cmnExemptedCardDataAddToGroup.Click += new System.EventHandler(this.cmnExemptedCardDataAddToGroup_Click);
            // 
            // cmnExemptedCardDataDeleteFromGroup
            // 
            this.cmnExemptedCardDataDeleteFromGroup.Name = "cmnExemptedCardDataDeleteFromGroup";
            this.cmnExemptedCardDataDeleteFromGroup.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardDataDeleteFromGroup.Text = "D&elete from group";
            this.cmnExemptedCardDataDeleteFromGroup.Click += new System.EventHandler(this.cmnExemptedCardDataDeleteFromGroup_Click);
            // 
            // cmnExemptedCardDataSeparator2
            // 
            this.cmnExemptedCardDataSeparator2.Name = "cmnExemptedCardDataSeparator2";
            this.cmnExemptedCardDataSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnExemptedCardDataRefresh
            // 
            this.cmnExemptedCardDataRefresh.Name = "cmnExemptedCardDataRefresh";
            this.cmnExemptedCardDataRefresh.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardDataRefresh.Text = "&Refresh";
            this.cmnExemptedCardDataRefresh.Click += new System.EventHandler(this.cmnExemptedCardDataRefresh_Click);
            // 
            // cmnExemptedCardDataSeparator3
            // 
            this.cmnExemptedCardDataSeparator3.Name = "cmnExemptedCardDataSeparator3";
            this.cmnExemptedCardDataSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnExemptedCardDataClose
            // 
            this.cmnExemptedCardDataClose.Name = "cmnExemptedCardDataClose";
            this.cmnExemptedCardDataClose.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardDataClose.Text = "&Close";
            this.cmnExemptedCardDataClose.Click += new System.EventHandler(this.cmnExemptedCardDataClose_Click);
            // 
            // cmnExemptedCardGroups
            // 
            this.cmnExemptedCardGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnExemptedCardGroupsSelectAll,
            this.cmnExemptedCardGroupsDeselectAll,
            this.cmnExemptedCardGroupsSeparator1,
            this.cmnExemptedCardGroupsCreateGroup,
            this.cmnExemptedCardGroupsEditGroup,
            this.cmnExemptedCardGroupsDeleteGroup,
            this.cmnExemptedCardGroupsSeparator2,
            this.cmnExemptedCardGroupsDeleteAllFromGroup,
            this.cmnExemptedCardGroupsSeparator3,
            this.cmnExemptedCardGroupsRefresh,
            this.cmnExemptedCardGroupsSeparator4,
            this.cmnExemptedCardGroupsClose});
            this.cmnExemptedCardGroups.Name = "cmnFingerPrintGroups";
            this.cmnExemptedCardGroups.Size = new System.Drawing.Size(187, 204);
            // 
            // cmnExemptedCardGroupsSelectAll
            // 
            this.cmnExemptedCardGroupsSelectAll.Name = "cmnExemptedCardGroupsSelectAll";
            this.cmnExemptedCardGroupsSelectAll.Size = new System.Drawing.Size(186, 22);
            this.cmnExemptedCardGroupsSelectAll.Text = "&Select All";
            this.cmnExemptedCardGroupsSelectAll.Click += new System.EventHandler(this.cmnExemptedCardGroupsSelectAll_Click);
            // 
            // cmnExemptedCardGroupsDeselectAll
            // 
            this.cmnExemptedCardGroupsDeselectAll.Name = "cmnExemptedCardGroupsDeselectAll";
            this.cmnExemptedCardGroupsDeselectAll.Size = new System.Drawing.Size(186, 22);
            this.cmnExemptedCardGroupsDeselectAll.Text = "&Deselect All";
            this.cmnExemptedCardGroupsDeselectAll.Click += new System.EventHandler(this.cmnExemptedCardGroupsDeselectAll_Click);
            // 
            // cmnExemptedCardGroupsSeparator1
            // 
            this.cmnExemptedCardGroupsSeparator1.Name = "cmnExemptedCardGroupsSeparator1";
            this.cmnExemptedCardGroupsSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // cmnExemptedCardGroupsCreateGroup
            // 
            this.cmnExemptedCardGroupsCreateGroup.Name = "cmnExemptedCardGroupsCreateGroup";
            this.cmnExemptedCardGroupsCreateGroup.Size = new System.Drawing.Size(186, 22);
            this.cmnExemptedCardGroupsCreateGroup.Text = "Create Group";
            this.cmnExemptedCardGroupsCreateGroup.Click += new System.EventHandler(this.cmnExemptedCardGroupsCreateGroup_Click);
            // 
            // cmnExemptedCardGroupsEditGroup
            // 
            this.cmnExemptedCardGroupsEditGroup.Name = "cmnExemptedCardGroupsEditGroup";
            this.cmnExemptedCardGroupsEditGroup.Size = new System.Drawing.Size(186, 22);
            this.cmnExemptedCardGroupsEditGroup.Text = "Edit Group";
            this.cmnExemptedCardGroupsEditGroup.Click += new System.EventHandler(this.cmnExemptedCardGroupsEditGroup_Click);
            // 
            // cmnExemptedCardGroupsDeleteGroup
            // 
            this.cmnExemptedCardGroupsDeleteGroup.Name = "cmnExemptedCardGroupsDeleteGroup";
            this.cmnExemptedCardGroupsDeleteGroup.Size = new System.Drawing.Size(186, 22);
            this.cmnExemptedCardGroupsDeleteGroup.Text = "Delete Group";
            this.cmnExemptedCardGroupsDeleteGroup.Click += new System.EventHandler(this.cmnExemptedCardGroupsDeleteGroup_Click);
            // 
            // cmnExemptedCardGroupsSeparator2
            // 
            this.cmnExemptedCardGroupsSeparator2.Name = "cmnExemptedCardGroupsSeparator2";
            this.cmnExemptedCardGroupsSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // cmnExemptedCardGroupsDeleteAllFromGroup
            // 
            this.cmnExemptedCardGroupsDeleteAllFromGroup.Name = "cmnExemptedCardGroupsDeleteAllFromGroup";
            this.cmnExemptedCardGroupsDeleteAllFromGroup.Size = new System.Drawing.Size(186, 22);
            this.cmnExemptedCardGroupsDeleteAllFromGroup.Text = "D&elete all from group";
            this.cmnExemptedCardGroupsDeleteAllFromGroup.Click += new System.EventHandler(this.cmnExemptedCardGroupsDeleteAllFromGroup_Click);
            // 
            // cmnExemptedCardGroupsSeparator3
            // 
            this.cmnExemptedCardGroupsSeparator3.Name = "cmnExemptedCardGroupsSeparator3";
            this.cmnExemptedCardGroupsSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // cmnExemptedCardGroupsRefresh
            // 
            this.cmnExemptedCardGroupsRefresh.Name = "cmnExemptedCardGroupsRefresh";
            this.cmnExemptedCardGroupsRefresh.Size = new System.Drawing.Size(186, 22);
            this.cmnExemptedCardGroupsRefresh.Text = "&Refresh";
            this.cmnExemptedCardGroupsRefresh.Click += new System.EventHandler(this.cmnExemptedCardGroupsRefresh_Click);
            // 
            // cmnExemptedCardGroupsSeparator4
            // 
            this.cmnExemptedCardGroupsSeparator4.Name = "cmnExemptedCardGroupsSeparator4";
            this.cmnExemptedCardGroupsSeparator4.Size = new System.Drawing.Size(183, 6);
            // 
            // cmnExemptedCardGroupsClose
            // 
            this.cmnExemptedCardGroupsClose.Name = "cmnExemptedCardGroupsClose";
            this.cmnExemptedCardGroupsClose.Size = new System.Drawing.Size(186, 22);
            this.cmnExemptedCardGroupsClose.Text = "&Close";
            this.cmnExemptedCardGroupsClose.Click += new System.EventHandler(this.cmnExemptedCardGroupsClose_Click);
            // 
            // cmnExemptedCardGroupMembers
            // 
            this.cmnExemptedCardGroupMembers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnExemptedCardGroupMembersFind,
            this.cmnExemptedCardGroupMembersNext,
            this.cmnExemptedCardGroupMembersSeparator4,
            this.cmnExemptedCardGroupMembersSelectAll,
            this.cmnExemptedCardGroupMembersDeselectAll,
            this.cmnExemptedCardGroupMembersSeparator1,
            this.cmnExemptedCardGroupMembersDeleteFromGroup,
            this.cmnExemptedCardGroupMembersSeparator2,
            this.cmnExemptedCardGroupMembersRefresh,
            this.cmnExemptedCardGroupMembersSeparator3,
            this.cmnExemptedCardGroupMembersClose});
            this.cmnExemptedCardGroupMembers.Name = "cmnFingerPrintGroupMembers";
            this.cmnExemptedCardGroupMembers.Size = new System.Drawing.Size(172, 204);
            // 
            // cmnExemptedCardGroupMembersFind
            // 
            this.cmnExemptedCardGroupMembersFind.Name = "cmnExemptedCardGroupMembersFind";
            this.cmnExemptedCardGroupMembersFind.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.cmnExemptedCardGroupMembersFind.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardGroupMembersFind.Text = "&Find ...";
            this.cmnExemptedCardGroupMembersFind.Click += new System.EventHandler(this.cmnExemptedCardGroupMembersFind_Click);
            // 
            // cmnExemptedCardGroupMembersNext
            // 
            this.cmnExemptedCardGroupMembersNext.Name = "cmnExemptedCardGroupMembersNext";
            this.cmnExemptedCardGroupMembersNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.cmnExemptedCardGroupMembersNext.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardGroupMembersNext.Text = "&Next";
            this.cmnExemptedCardGroupMembersNext.Click += new System.EventHandler(this.cmnExemptedCardGroupMembersNext_Click);
            // 
            // cmnExemptedCardGroupMembersSeparator4
            // 
            this.cmnExemptedCardGroupMembersSeparator4.Name = "cmnExemptedCardGroupMembersSeparator4";
            this.cmnExemptedCardGroupMembersSeparator4.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnExemptedCardGroupMembersSelectAll
            // 
            this.cmnExemptedCardGroupMembersSelectAll.Name = "cmnExemptedCardGroupMembersSelectAll";
            this.cmnExemptedCardGroupMembersSelectAll.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardGroupMembersSelectAll.Text = "&Select All";
            this.cmnExemptedCardGroupMembersSelectAll.Click += new System.EventHandler(this.cmnExemptedCardGroupMembersSelectAll_Click);
            // 
            // cmnExemptedCardGroupMembersDeselectAll
            // 
            this.cmnExemptedCardGroupMembersDeselectAll.Name = "cmnExemptedCardGroupMembersDeselectAll";
            this.cmnExemptedCardGroupMembersDeselectAll.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardGroupMembersDeselectAll.Text = "&Deselect All";
            this.cmnExemptedCardGroupMembersDeselectAll.Click += new System.EventHandler(this.cmnExemptedCardGroupMembersDeselectAll_Click);
            // 
            // cmnExemptedCardGroupMembersSeparator1
            // 
            this.cmnExemptedCardGroupMembersSeparator1.Name = "cmnExemptedCardGroupMembersSeparator1";
            this.cmnExemptedCardGroupMembersSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnExemptedCardGroupMembersDeleteFromGroup
            // 
            this.cmnExemptedCardGroupMembersDeleteFromGroup.Name = "cmnExemptedCardGroupMembersDeleteFromGroup";
            this.cmnExemptedCardGroupMembersDeleteFromGroup.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardGroupMembersDeleteFromGroup.Text = "D&elete from group";
            this.cmnExemptedCardGroupMembersDeleteFromGroup.Click += new System.EventHandler(this.cmnExemptedCardGroupMembersDeleteFromGroup_Click);
            // 
            // cmnExemptedCardGroupMembersSeparator2
            // 
            this.cmnExemptedCardGroupMembersSeparator2.Name = "cmnExemptedCardGroupMembersSeparator2";
            this.cmnExemptedCardGroupMembersSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnExemptedCardGroupMembersRefresh
            // 
            this.cmnExemptedCardGroupMembersRefresh.Name = "cmnExemptedCardGroupMembersRefresh";
            this.cmnExemptedCardGroupMembersRefresh.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardGroupMembersRefresh.Text = "&Refresh";
            this.cmnExemptedCardGroupMembersRefresh.Click += new System.EventHandler(this.cmnExemptedCardGroupMembersRefresh_Click);
            // 
            // cmnExemptedCardGroupMembersSeparator3
            // 
            this.cmnExemptedCardGroupMembersSeparator3.Name = "cmnExemptedCardGroupMembersSeparator3";
            this.cmnExemptedCardGroupMembersSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // cmnExemptedCardGroupMembersClose
            // 
            this.cmnExemptedCardGroupMembersClose.Name = "cmnExemptedCardGroupMembersClose";
            this.cmnExemptedCardGroupMembersClose.Size = new System.Drawing.Size(171, 22);
            this.cmnExemptedCardGroupMembersClose.Text = "&Close";
            this.cmnExemptedCardGroupMembersClose.Click += new System.EventHandler(this.cmnExemptedCardGroupMembersClose_Click);
            // 
            // frmFingerPrintManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 537);
            this.Controls.Add(this.pnlFingerPrintManagement);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "frmFingerPrintManagement";
            this.Text = "Finger Print Management";
            this.Load += new System.EventHandler(this.frmFingerPrintManagement_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFingerPrintManagement_FormClosed);
            this.pnlFingerPrintManagement.ResumeLayout(false);
            this.tabFingerPrintManagement.ResumeLayout(false);
            this.pagFingerPrintData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.grdFingerPrintData)).EndInit();
            this.pagFingerPrintGroups.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.grdFingerPrintGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.grdFingerPrintGroupMembers)).EndInit();
            this.pagExemptedCardData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.grdExemptedCardData)).EndInit();
            this.pagExemptedCardGroups.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.grdExemptedCardGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.grdExemptedCardGroupMembers)).EndInit();
            this.cmnFingerPrintManagementView.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.cmnFingerPrintData.ResumeLayout(false);
            this.cmnFingerPrintGroups.ResumeLayout(false);
            this.cmnFingerPrintGroupMembers.ResumeLayout(false);
            this.cmnExemptedCardData.ResumeLayout(false);
            this.cmnExemptedCardGroups.ResumeLayout(false);
            this.cmnExemptedCardGroupMembers.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlFingerPrintManagement;
        private System.Windows.Forms.ContextMenuStrip cmnFingerPrintManagementView;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintManagementViewClose;
        private System.Windows.Forms.TabControl tabFingerPrintManagement;
        private System.Windows.Forms.TabPage pagFingerPrintData;
        private System.Windows.Forms.TabPage pagFingerPrintGroups;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TabPage pagExemptedCardData;
        private System.Windows.Forms.TabPage pagExemptedCardGroups;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView grdFingerPrintGroups;
        private System.Windows.Forms.DataGridView grdFingerPrintGroupMembers;
        private System.Windows.Forms.DataGridView grdExemptedCardGroups;
        private System.Windows.Forms.DataGridView grdExemptedCardGroupMembers;
        private System.Windows.Forms.DataGridView grdFingerPrintData;
        private System.Windows.Forms.ContextMenuStrip cmnFingerPrintData;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintDataRefresh;
        private System.Windows.Forms.ContextMenuStrip cmnFingerPrintGroups;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupsRefresh;
        private System.Windows.Forms.ContextMenuStrip cmnFingerPrintGroupMembers;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupMembersRefresh;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintDataSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintDataDeselectAll;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintDataSeparator1;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintGroupsSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupsSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupsDeselectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupMembersSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupMembersDeselectAll;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintGroupMembersSeparator1;
        private System.Windows.Forms.DataGridView grdExemptedCardData;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintDataAddToGroup;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintDataDeleteFromGroup;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintDataSeparator2;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintGroupsSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupsCreateGroup;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupsEditGroup;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupsDeleteGroup;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupMembersDeleteFromGroup;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintGroupMembersSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupsDeleteAllFromGroup;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintGroupsSeparator3;
        private System.Windows.Forms.ContextMenuStrip cmnExemptedCardData;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardDataSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardDataDeselectAll;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardDataSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardDataAddToGroup;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardDataDeleteFromGroup;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardDataSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardDataRefresh;
        private System.Windows.Forms.ContextMenuStrip cmnExemptedCardGroups;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupsSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupsDeselectAll;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardGroupsSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupsCreateGroup;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupsEditGroup;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupsDeleteGroup;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardGroupsSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupsDeleteAllFromGroup;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardGroupsSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupsRefresh;
        private System.Windows.Forms.ContextMenuStrip cmnExemptedCardGroupMembers;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupMembersSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupMembersDeselectAll;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardGroupMembersSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupMembersDeleteFromGroup;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardGroupMembersSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupMembersRefresh;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintDataSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintDataClose;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintGroupsSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupsClose;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintGroupMembersSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupMembersClose;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardDataSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardDataClose;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardGroupsSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupsClose;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardGroupMembersSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupMembersClose;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupMembersFind;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintGroupMembersSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupMembersFind;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardGroupMembersSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintDataFind;
        private System.Windows.Forms.ToolStripSeparator cmnFingerPrintDataSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardDataFind;
        private System.Windows.Forms.ToolStripSeparator cmnExemptedCardDataSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintDataNext;
        private System.Windows.Forms.ToolStripMenuItem cmnFingerPrintGroupMembersNext;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardDataNext;
        private System.Windows.Forms.ToolStripMenuItem cmnExemptedCardGroupMembersNext;
    }
}
