/*
 * Runs a four-tab window for fingerprint records and exempted cards. Each kind has a data tab and
 * a groups tab, where a group grid drives a member grid. PrepareFingerPrintManagement must run
 * once after construction: it first builds the fixed columns of all six grids and then loads and
 * binds the data. Rows come from SQL Server through GetFingerprintData and GetExemptedCardData,
 * each returning a fresh DataSet of three named tables; each write action from a context menu
 * opens its own connection, runs a stored procedure and then reloads the affected grids by binding
 * a new DataSet. The Close items on every menu go through one handler, which either raises
 * FingerPrintManagementViewCloseEvent or closes the form.
 */
using System;

using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using System.Data.SqlClient;

using DatabaseManager;

namespace MelriNix
{
    public partial class frmFingerPrintManagement : Form
    {
        /// <summary>
        /// Connection string from the caller. Each database method opens a new connection built
        /// from it after replacing "master" with "dbConsoleData"; String.Replace changes every
        /// occurrence in the whole string.
        /// </summary>
        private string sConnectionString;
        private string sPageName;
        /// <summary>
        /// Parameterless callback that the grid-setup methods use to re-run themselves on the UI
        /// thread through Control.Invoke.
        /// </summary>
        private delegate void DUpdateEntities();

        /// <summary>
        /// Last search text for each searchable grid, kept apart so that Find pre-fills, and Next
        /// (F3) repeats, the term for that grid only. They start empty, and FindText ignores empty
        /// or blank text, so Next before any Find does nothing.
        /// </summary>
        private string sFingerPrintData = "";
        private string sFingerPrintGroupMembers = "";
        private string sExemptedCardData = "";
        private string sExemptedCardGroupMembers = "";


        /// <summary>
        /// Takes the connection string but touches no database; nothing is loaded until
        /// PrepareFingerPrintManagement is called.
        /// </summary>
        public frmFingerPrintManagement(string sConnectionStringValue)
        {
            // Must come first, because UpdateLayoutResource and the RightToLeft switch below set
            // properties on controls that InitializeComponent creates.
            InitializeComponent();

            sConnectionString = sConnectionStringValue;

            UpdateLayoutResource();

            // Mirrors the form when the current thread culture reads right to left. The tab
            // control already has RightToLeftLayout set, and that setting takes effect only once
            // RightToLeft is Yes, so the tab order flips as well.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
            {
                this.RightToLeft = RightToLeft.Yes;
            }


            sPageName = "";
        }


        /// <summary>
        /// Returns the panel that holds the whole tab control. Whatever a caller stores in its Tag
        /// is what the close handler later passes as the event sender.
        /// </summary>
        public Panel FingerPrintManagementPanel
        {
            get
            {
                return (pnlFingerPrintManagement);
            }
        }


        public string PageName
        {
            set
            {
                sPageName = value;
            }
        }


        private void frmFingerPrintManagement_Load(object sender, EventArgs e)
        {
        }


        private void frmFingerPrintManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        /// <summary>
        /// Replaces designer captions with localized text. A missing key makes GetObject return
        /// null, and the ToString call then throws; each try block catches that, so one missing key
        /// leaves the rest of its own block with designer text while the other blocks still apply.
        /// The blocks follow the layout: the view menu, then each data tab with its menu, then each
        /// groups tab with both of its menus.
        /// </summary>
        private void UpdateLayoutResource()
        {
            // Labels come from the "MelriNix.Properties.MelriNix" resource set. Lookups are
            // case-sensitive because IgnoreCase is false.
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;

            try
            {
                cmnFingerPrintManagementViewClose.Text = sResourceManager.GetObject(cmnFingerPrintManagementViewClose.Name).ToString();
            }
            catch { }

            try
            {
                // Page captions are keyed by the control's Name, while menu items share generic
                // message_* keys across all four tabs, so one translation serves every Find,
                // Refresh or Close item.
                pagFingerPrintData.Text = sResourceManager.GetObject(pagFingerPrintData.Name).ToString();

                cmnFingerPrintDataFind.Text = sResourceManager.GetObject("message_find").ToString();
                cmnFingerPrintDataNext.Text = sResourceManager.GetObject("message_next").ToString();
                cmnFingerPrintDataSelectAll.Text = sResourceManager.GetObject("message_select_all").ToString();
                cmnFingerPrintDataDeselectAll.Text = sResourceManager.GetObject("message_deselect_all").ToString();
                cmnFingerPrintDataAddToGroup.Text = sResourceManager.GetObject("message_add_to_group").ToString();
                cmnFingerPrintDataDeleteFromGroup.Text = sResourceManager.GetObject("message_delete_from_group").ToString();
                cmnFingerPrintDataRefresh.Text = sResourceManager.GetObject("message_refresh").ToString();
                cmnFingerPrintDataClose.Text = sResourceManager.GetObject("message_close").ToString();
            }
            catch { }

            try
            {
                // If this page key is missing, the exception also skips all fifteen menu captions
                // below, since they share this try block.
                pagFingerPrintGroups.Text = sResourceManager.GetObject(pagFingerPrintGroups.Name).ToString();

                cmnFingerPrintGroupsSelectAll.Text = sResourceManager.GetObject("message_select_all").ToString();
                cmnFingerPrintGroupsDeselectAll.Text = sResourceManager.GetObject("message_deselect_all").ToString();
                cmnFingerPrintGroupsCreateGroup.Text = sResourceManager.GetObject("message_create_group").ToString();
                cmnFingerPrintGroupsEditGroup.Text = sResourceManager.GetObject("message_edit_group").ToString();
                cmnFingerPrintGroupsDeleteGroup.Text = sResourceManager.GetObject("message_delete_group").ToString();
                cmnFingerPrintGroupsDeleteAllFromGroup.Text = sResourceManager.GetObject("message_delete_all_from_group").ToString();
                cmnFingerPrintGroupsRefresh.Text = sResourceManager.GetObject("message_refresh").ToString();
                cmnFingerPrintGroupsClose.Text = sResourceManager.GetObject("message_close").ToString();

                cmnFingerPrintGroupMembersFind.Text = sResourceManager.GetObject("message_find").ToString();
                cmnFingerPrintGroupMembersNext.Text = sResourceManager.GetObject("message_next").ToString();
                cmnFingerPrintGroupMembersSelectAll.Text = sResourceManager.GetObject("message_select_all").ToString();
                cmnFingerPrintGroupMembersDeselectAll.Text = sResourceManager.GetObject("message_deselect_all").ToString();
                cmnFingerPrintGroupMembersDeleteFromGroup.Text = sResourceManager.GetObject("message_delete_from_group").ToString();
                cmnFingerPrintGroupMembersRefresh.Text = sResourceManager.GetObject("message_refresh").ToString();
                cmnFingerPrintGroupMembersClose.Text = sResourceManager.GetObject("message_close").ToString();
            }
            catch { }

            try
            {
                pagExemptedCardData.Text = sResourceManager.GetObject(pagExemptedCardData.Name).ToString();

                cmnExemptedCardDataFind.Text = sResourceManager.GetObject("message_find").ToString();
                cmnExemptedCardDataNext.Text = sResourceManager.GetObject("message_next").ToString();
                cmnExemptedCardDataSelectAll.Text = sResourceManager.GetObject("message_select_all").ToString();
                cmnExemptedCardDataDeselectAll.Text = sResourceManager.GetObject("message_deselect_all").ToString();
                cmnExemptedCardDataAddToGroup.Text = sResourceManager.GetObject("message_add_to_group").ToString();
                cmnExemptedCardDataDeleteFromGroup.Text = sResourceManager.GetObject("message_delete_from_group").ToString();
                cmnExemptedCardDataRefresh.Text = sResourceManager.GetObject("message_refresh").ToString();
                cmnExemptedCardDataClose.Text = sResourceManager.GetObject("message_close").ToString();
            }
            catch { }

            try
            {
                pagExemptedCardGroups.Text = sResourceManager.GetObject(pagExemptedCardGroups.Name).ToString();

                cmnExemptedCardGroupsSelectAll.Text = sResourceManager.GetObject("message_select_all").ToString();
                cmnExemptedCardGroupsDeselectAll.Text = sResourceManager.GetObject("message_deselect_all").ToString();
                cmnExemptedCardGroupsCreateGroup.Text = sResourceManager.GetObject("message_create_group").ToString();
                cmnExemptedCardGroupsEditGroup.Text = sResourceManager.GetObject("message_edit_group").ToString();
                cmnExemptedCardGroupsDeleteGroup.Text = sResourceManager.GetObject("message_delete_group").ToString();
                cmnExemptedCardGroupsDeleteAllFromGroup.Text = sResourceManager.GetObject("message_delete_all_from_group").ToString();
                cmnExemptedCardGroupsRefresh.Text = sResourceManager.GetObject("message_refresh").ToString();
                cmnExemptedCardGroupsClose.Text = sResourceManager.GetObject("message_close").ToString();

                cmnExemptedCardGroupMembersFind.Text = sResourceManager.GetObject("message_find").ToString();
                cmnExemptedCardGroupMembersNext.Text = sResourceManager.GetObject("message_next").ToString();
                cmnExemptedCardGroupMembersSelectAll.Text = sResourceManager.GetObject("message_select_all").ToString();
                cmnExemptedCardGroupMembersDeselectAll.Text = sResourceManager.GetObject("message_deselect_all").ToString();
                cmnExemptedCardGroupMembersDeleteFromGroup.Text = sResourceManager.GetObject("message_delete_from_group").ToString();
                cmnExemptedCardGroupMembersRefresh.Text = sResourceManager.GetObject("message_refresh").ToString();
                cmnExemptedCardGroupMembersClose.Text = sResourceManager.GetObject("message_close").ToString();
            }
            catch { }
        }


        /// <summary>
        /// The null check runs at click time, so attaching or removing a handler later changes what
        /// Close does right away.
        /// </summary>
        public event EventHandler FingerPrintManagementViewCloseEvent;

        /// <summary>
        /// When frmMain has subscribed, it receives the panel's Tag as sender and decides what to
        /// close. Only without a subscriber does the form close itself.
        /// </summary>
        private void cmnFingerPrintManagementViewClose_Click(object sender, EventArgs e)
        {
            if (FingerPrintManagementViewCloseEvent != null)
            {
                // The Tag is what the caller stored on the panel: the page name when hosted, the
                // window itself when standalone. This form never sets it.
                FingerPrintManagementViewCloseEvent(pnlFingerPrintManagement.Tag, e);
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Each tab's Close item routes to the shared handler. The sender they forward is not used
        /// there, because the event is raised with the panel's Tag, so all six items act exactly
        /// like the view menu's Close.
        /// </summary>
        private void cmnFingerPrintDataClose_Click(object sender, EventArgs e)
        {
            cmnFingerPrintManagementViewClose_Click(sender, e);
        }

        private void cmnFingerPrintGroupsClose_Click(object sender, EventArgs e)
        {
            cmnFingerPrintManagementViewClose_Click(sender, e);
        }

        private void cmnFingerPrintGroupMembersClose_Click(object sender, EventArgs e)
        {
            cmnFingerPrintManagementViewClose_Click(sender, e);
        }

        private void cmnExemptedCardDataClose_Click(object sender, EventArgs e)
        {
            cmnFingerPrintManagementViewClose_Click(sender, e);
        }

        private void cmnExemptedCardGroupsClose_Click(object sender, EventArgs e)
        {
            cmnFingerPrintManagementViewClose_Click(sender, e);
        }

        private void cmnExemptedCardGroupMembersClose_Click(object sender, EventArgs e)
        {
            cmnFingerPrintManagementViewClose_Click(sender, e);
        }

        /// <summary>
        /// Builds all grid columns before any binding. The list methods set AutoGenerateColumns to
        /// false, and doing that before a DataSource is assigned keeps the grids from adding their
        /// own column for every table field. Application.DoEvents after each step lets the window
        /// repaint and handle input between the eight blocking steps. Calling this method twice
        /// would append a second copy of every column, because the list methods only add columns.
        /// </summary>
        public void PrepareFingerPrintManagement()
        {
            UpdateFingerPrintDataList();

            Application.DoEvents();

            UpdateFingerPrintGroupsList();

            Application.DoEvents();

            UpdateExemptedCardDataList();

            Application.DoEvents();

            UpdateExemptedCardGroupsList();

            Application.DoEvents();

            // GetFingerprintData runs once here for the data tab and again inside
            // UpdateFingerprintGroupData, so the data grid and the group grids hold separate
            // DataSet instances filled by separate queries.
            UpdateFingerprintData();

            Application.DoEvents();

            UpdateFingerprintGroupData();

            Application.DoEvents();

            UpdateExemptedCardData();

            Application.DoEvents();

            UpdateExemptedCardGroupData();

            Application.DoEvents();
        }


        /// <summary>
        /// Searches only the CardID column, moving forward from the row after the current one to
        /// the end without wrapping, using a case-sensitive ordinal Contains. For example, with 5
        /// rows and row 2 current, it checks rows 3 and 4; from the last row it checks nothing and
        /// reports "not found". With no current row, or blank text, it returns without a message.
        /// </summary>
        private void FindText(DataGridView grid, string textToFind)
        {
            if (grid != null)
            {
                if ((grid.CurrentRow != null) && textToFind.Trim().Length > 0)
                {
                    bool isFound = false;

                    for (int i = grid.CurrentRow.Index + 1; i < grid.Rows.Count; i++)
                    {
                        // A DBNull card ID converts to an empty string, so it never matches
                        // non-blank text. The search text is matched untrimmed, so any spaces
                        // around it must also be present in the cell.
                        if (grid.Rows[i].Cells["CardID"].Value.ToString().Contains(textToFind))
                        {
                            // Making the matching cell current moves the highlight and the
                            // current row, so the next search begins after this row.
                            grid.CurrentCell = grid.Rows[i].Cells["CardID"];

                            isFound = true;

                            break;
                        }
                    }

                    if (!isFound)
                    {
                        // The not-found message is the localized text, two line breaks and then
                        // the searched term; a search for 1234 shows the message, a blank line and
                        // 1234.
                        ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

                        sResourceManager.IgnoreCase = false;

                        String sMessage = sResourceManager.GetObject("message_specified_text_was_not_found").ToString();
                        sMessage += "\n\n";
                        sMessage += textToFind;

                        MessageBox.Show(sMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }



        /// <summary>
        /// Defines the data tab's fixed columns and grid behavior. When InvokeRequired is true, the
        /// method hands itself to the UI thread with Invoke, which blocks until that run finishes;
        /// the else branch does the actual work.
        /// </summary>
        private void UpdateFingerPrintDataList()
        {
            if (this.InvokeRequired)
            {
                DUpdateEntities uiUpdateHandler = new DUpdateEntities(UpdateFingerPrintDataList);

                this.Invoke(uiUpdateHandler);
            }
            else
            {
                #region Settings

                // The tab page gets the view menu, which has only Close, and the grid below gets
                // its own fuller menu; a right-click shows the menu of whichever control is under
                // the pointer.
                pagFingerPrintData.ContextMenuStrip = cmnFingerPrintManagementView;

                Application.DoEvents();

                // Header captions below read keys with no try block, so a missing key throws
                // NullReferenceException out of this method and on through
                // PrepareFingerPrintManagement.
                ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

                sResourceManager.IgnoreCase = false;


                grdFingerPrintData.AllowUserToAddRows = false;
                grdFingerPrintData.AllowUserToDeleteRows = false;
                grdFingerPrintData.AllowUserToOrderColumns = true;
                grdFingerPrintData.AllowUserToResizeColumns = true;
                grdFingerPrintData.AllowUserToResizeRows = true;
                // With automatic columns off, only the columns added below appear, each filled
                // from the table field named by its DataPropertyName; any other fields in the
                // source stay hidden.
                grdFingerPrintData.AutoGenerateColumns = false;
                // Under Mono a grid docked Fill and AutoSize repaints without end once its columns
                // pass its edge, so there the grids keep AutoSize off.
                grdFingerPrintData.AutoSize = Type.GetType("Mono.Runtime") == null;
                // With single selection and full-row highlighting, SelectedRows holds at most the
                // one clicked row; the batch actions read the Selection check boxes instead.
                grdFingerPrintData.MultiSelect = false;
                grdFingerPrintData.RowHeadersVisible = true;
                grdFingerPrintData.RowHeadersWidth = 30;
                grdFingerPrintData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                grdFingerPrintData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                grdFingerPrintData.ContextMenuStrip = cmnFingerPrintData;

                #endregion Settings


                #region Columns

                // Editable check box used to mark rows for batch actions. The handlers count a row
                // as marked only when this cell's value is non-null and true, so a cell never
                // touched counts as unmarked.
                DataGridViewCheckBoxColumn colSelection = new DataGridViewCheckBoxColumn();
                colSelection.Name = "Selection";
                colSelection.DataPropertyName = "Selection";
                colSelection.HeaderText = "";
                colSelection.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colSelection.ReadOnly = false;
                grdFingerPrintData.Columns.Add(colSelection);


                // FingerprintID and GroupID are hidden key columns with blank headers. The add and
                // remove handlers read them from each marked row.
                DataGridViewTextBoxColumn colFingerprintID = new DataGridViewTextBoxColumn();
                colFingerprintID.Name = "FingerprintID";
                colFingerprintID.DataPropertyName = "FingerprintID";
                colFingerprintID.HeaderText = "";
                colFingerprintID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colFingerprintID.ReadOnly = true;
                colFingerprintID.Visible = false;
                grdFingerPrintData.Columns.Add(colFingerprintID);


                DataGridViewTextBoxColumn colGroupID = new DataGridViewTextBoxColumn();
                colGroupID.Name = "GroupID";
                colGroupID.DataPropertyName = "GroupID";
                colGroupID.HeaderText = "";
                colGroupID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupID.ReadOnly = true;
                colGroupID.Visible = false;
                grdFingerPrintData.Columns.Add(colGroupID);


                // CardID is the column FindText looks up by name, so renaming this column would
                // break Find and Next on this grid.
                DataGridViewTextBoxColumn colCardID = new DataGridViewTextBoxColumn();
                colCardID.Name = "CardID";
                colCardID.DataPropertyName = "CardID";
                colCardID.HeaderText = sResourceManager.GetObject("colCardID").ToString();
                colCardID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colCardID.ReadOnly = true;
                grdFingerPrintData.Columns.Add(colCardID);


                DataGridViewTextBoxColumn colNumberOfFingerPrint = new DataGridViewTextBoxColumn();
                colNumberOfFingerPrint.Name = "NumberOfFingerPrint";
                colNumberOfFingerPrint.DataPropertyName = "NumberOfFingerPrint";
                colNumberOfFingerPrint.HeaderText = sResourceManager.GetObject("colNumberOfFingerPrint").ToString();
                colNumberOfFingerPrint.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colNumberOfFingerPrint.ReadOnly = true;
                grdFingerPrintData.Columns.Add(colNumberOfFingerPrint);


                DataGridViewTextBoxColumn colDeviceName = new DataGridViewTextBoxColumn();
                colDeviceName.Name = "DeviceName";
                colDeviceName.DataPropertyName = "DeviceName";
                colDeviceName.HeaderText = sResourceManager.GetObject("colDeviceName").ToString();
                colDeviceName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colDeviceName.ReadOnly = true;
                grdFingerPrintData.Columns.Add(colDeviceName);

                
                DataGridViewTextBoxColumn colReceivedOn = new DataGridViewTextBoxColumn();
                colReceivedOn.Name = "ReceivedOn";
                colReceivedOn.DataPropertyName = "ReceivedOn";
                colReceivedOn.HeaderText = sResourceManager.GetObject("colReceivedOn").ToString();
                colReceivedOn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colReceivedOn.ReadOnly = true;
                grdFingerPrintData.Columns.Add(colReceivedOn);


                // Named GroupName but captioned from the colGroupName2 key, which differs from the
                // colGroupName key used on the groups grid.
                DataGridViewTextBoxColumn colGroupName2 = new DataGridViewTextBoxColumn();
                colGroupName2.Name = "GroupName";
                colGroupName2.DataPropertyName = "GroupName";
                colGroupName2.HeaderText = sResourceManager.GetObject("colGroupName2").ToString();
                colGroupName2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupName2.ReadOnly = true;
                colGroupName2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdFingerPrintData.Columns.Add(colGroupName2);

                #endregion Columns
            }
        }


        /// <summary>
        /// Sets up both grids of the fingerprint groups tab: the group list in the left pane of
        /// splitContainer1 and the member list in the right pane. It uses the same Invoke re-entry
        /// as UpdateFingerPrintDataList.
        /// </summary>
        private void UpdateFingerPrintGroupsList()
        {
            if (this.InvokeRequired)
            {
                DUpdateEntities uiUpdateHandler = new DUpdateEntities(UpdateFingerPrintGroupsList);

                this.Invoke(uiUpdateHandler);
            }
            else
            {
                #region Settings

                pagFingerPrintGroups.ContextMenuStrip = cmnFingerPrintManagementView;

                Application.DoEvents();

                ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

                sResourceManager.IgnoreCase = false;



                grdFingerPrintGroups.AllowUserToAddRows = false;
                grdFingerPrintGroups.AllowUserToDeleteRows = false;
                grdFingerPrintGroups.AllowUserToOrderColumns = true;
                grdFingerPrintGroups.AllowUserToResizeColumns = true;
                grdFingerPrintGroups.AllowUserToResizeRows = true;
                grdFingerPrintGroups.AutoGenerateColumns = false;
                grdFingerPrintGroups.AutoSize = Type.GetType("Mono.Runtime") == null;
                grdFingerPrintGroups.MultiSelect = false;
                grdFingerPrintGroups.RowHeadersVisible = true;
                grdFingerPrintGroups.RowHeadersWidth = 30;
                grdFingerPrintGroups.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                grdFingerPrintGroups.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                grdFingerPrintGroups.ContextMenuStrip = cmnFingerPrintGroups;

                #endregion Settings


                #region Columns

                DataGridViewCheckBoxColumn colSelection = new DataGridViewCheckBoxColumn();
                colSelection.Name = "Selection";
                colSelection.DataPropertyName = "Selection";
                colSelection.HeaderText = "";
                colSelection.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colSelection.ReadOnly = false;
                grdFingerPrintGroups.Columns.Add(colSelection);


                // Unlike in the member grids, GroupID is shown here with a header; the edit,
                // delete and delete-all handlers read it back from the cell by this name.
                DataGridViewTextBoxColumn colGroupID = new DataGridViewTextBoxColumn();
                colGroupID.Name = "GroupID";
                colGroupID.DataPropertyName = "GroupID";
                colGroupID.HeaderText = sResourceManager.GetObject("colGroupID").ToString();
                colGroupID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupID.ReadOnly = true;
                grdFingerPrintGroups.Columns.Add(colGroupID);


                DataGridViewTextBoxColumn colGroupName = new DataGridViewTextBoxColumn();
                colGroupName.Name = "GroupName";
                colGroupName.DataPropertyName = "GroupName";
                colGroupName.HeaderText = sResourceManager.GetObject("colGroupName").ToString();
                colGroupName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupName.ReadOnly = true;
                grdFingerPrintGroups.Columns.Add(colGroupName);


                DataGridViewTextBoxColumn colGroupDescription = new DataGridViewTextBoxColumn();
                colGroupDescription.Name = "GroupDescription";
                colGroupDescription.DataPropertyName = "GroupDescription";
                colGroupDescription.HeaderText = sResourceManager.GetObject("colGroupDescription").ToString();
                colGroupDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupDescription.ReadOnly = true;
                grdFingerPrintGroups.Columns.Add(colGroupDescription);


                #endregion Columns


                #region Settings

                // The member grid uses the same settings as the group grid, but its menu adds Find
                // and Next and has no group create, edit or delete items.
                grdFingerPrintGroupMembers.AllowUserToAddRows = false;
                grdFingerPrintGroupMembers.AllowUserToDeleteRows = false;
                grdFingerPrintGroupMembers.AllowUserToOrderColumns = true;
                grdFingerPrintGroupMembers.AllowUserToResizeColumns = true;
                grdFingerPrintGroupMembers.AllowUserToResizeRows = true;
                grdFingerPrintGroupMembers.AutoGenerateColumns = false;
                grdFingerPrintGroupMembers.AutoSize = Type.GetType("Mono.Runtime") == null;
                grdFingerPrintGroupMembers.MultiSelect = false;
                grdFingerPrintGroupMembers.RowHeadersVisible = true;
                grdFingerPrintGroupMembers.RowHeadersWidth = 30;
                grdFingerPrintGroupMembers.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                grdFingerPrintGroupMembers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                grdFingerPrintGroupMembers.ContextMenuStrip = cmnFingerPrintGroupMembers;

                #endregion Settings


                #region Columns

                DataGridViewCheckBoxColumn colSelection2 = new DataGridViewCheckBoxColumn();
                colSelection2.Name = "Selection";
                colSelection2.DataPropertyName = "Selection";
                colSelection2.HeaderText = "";
                colSelection2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colSelection2.ReadOnly = false;
                grdFingerPrintGroupMembers.Columns.Add(colSelection2);


                // The member grid keeps hidden FingerprintID and GroupID columns because removing
                // a member needs both, read from each marked row.
                DataGridViewTextBoxColumn colFingerprintID2 = new DataGridViewTextBoxColumn();
                colFingerprintID2.Name = "FingerprintID";
                colFingerprintID2.DataPropertyName = "FingerprintID";
                colFingerprintID2.HeaderText = "";
                colFingerprintID2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colFingerprintID2.ReadOnly = true;
                colFingerprintID2.Visible = false;
                grdFingerPrintGroupMembers.Columns.Add(colFingerprintID2);


                DataGridViewTextBoxColumn colGroupID2 = new DataGridViewTextBoxColumn();
                colGroupID2.Name = "GroupID";
                colGroupID2.DataPropertyName = "GroupID";
                colGroupID2.HeaderText = "";
                colGroupID2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupID2.ReadOnly = true;
                colGroupID2.Visible = false;
                grdFingerPrintGroupMembers.Columns.Add(colGroupID2);


                DataGridViewTextBoxColumn colCardID2 = new DataGridViewTextBoxColumn();
                colCardID2.Name = "CardID";
                colCardID2.DataPropertyName = "CardID";
                colCardID2.HeaderText = sResourceManager.GetObject("colCardID").ToString();
                colCardID2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colCardID2.ReadOnly = true;
                grdFingerPrintGroupMembers.Columns.Add(colCardID2);


                DataGridViewTextBoxColumn colNumberOfFingerPrint2 = new DataGridViewTextBoxColumn();
                colNumberOfFingerPrint2.Name = "NumberOfFingerPrint";
                colNumberOfFingerPrint2.DataPropertyName = "NumberOfFingerPrint";
                colNumberOfFingerPrint2.HeaderText = sResourceManager.GetObject("colNumberOfFingerPrint").ToString();
                colNumberOfFingerPrint2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colNumberOfFingerPrint2.ReadOnly = true;
                grdFingerPrintGroupMembers.Columns.Add(colNumberOfFingerPrint2);


                DataGridViewTextBoxColumn colDeviceName2 = new DataGridViewTextBoxColumn();
                colDeviceName2.Name = "DeviceName";
                colDeviceName2.DataPropertyName = "DeviceName";
                colDeviceName2.HeaderText = sResourceManager.GetObject("colDeviceName").ToString();
                colDeviceName2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colDeviceName2.ReadOnly = true;
                grdFingerPrintGroupMembers.Columns.Add(colDeviceName2);

                
                DataGridViewTextBoxColumn colReceivedOn2 = new DataGridViewTextBoxColumn();
                colReceivedOn2.Name = "ReceivedOn";
                colReceivedOn2.DataPropertyName = "ReceivedOn";
                colReceivedOn2.HeaderText = sResourceManager.GetObject("colReceivedOn").ToString();
                colReceivedOn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colReceivedOn2.ReadOnly = true;
                grdFingerPrintGroupMembers.Columns.Add(colReceivedOn2);

                #endregion Columns
            }
        }


        /// <summary>
        /// Replaces the data grid's source with a freshly loaded DataSet. Rebinding creates new
        /// rows, so every check mark is lost and FindText's starting row resets.
        /// </summary>
        private void UpdateFingerprintData()
        {
            DataSet SetData = GetFingerprintData();

            // A set that could not be read has no tables; the grids keep what they show.
            if (SetData.Tables.Count == 0)
            {
                return;
            }

            // DataSource is set first, then DataMember; the grid binds to the table by the name
            // GetFingerprintData gave it.
            grdFingerPrintData.DataSource = SetData;
            grdFingerPrintData.DataMember = "FingerprintData";
        }


        private void UpdateFingerprintGroupData()
        {
            DataSet SetData = GetFingerprintData();

            // A set that could not be read has no tables; the grids keep what they show.
            if (SetData.Tables.Count == 0)
            {
                return;
            }

            // This relation constructor also creates constraints. Add therefore requires GroupID
            // to be unique in FingerprintGroup, every non-null member GroupID to appear there, and
            // both columns to have the same type; otherwise it throws, and nothing in this method
            // catches the exception.
            DataRelation relation = new DataRelation("GroupMemberRelation", SetData.Tables["FingerprintGroup"].Columns["GroupID"], SetData.Tables["FingerprintGroupMember"].Columns["GroupID"]);
            SetData.Relations.Add(relation);

            grdFingerPrintGroups.DataSource = SetData;
            grdFingerPrintGroups.DataMember = "FingerprintGroup";
            // The "table.relation" DataMember makes this grid show only the members of the group
            // row current in grdFingerPrintGroups. That works only because both grids are bound to
            // the same DataSet instance. Mono cannot bind through the relation while the group
            // table is empty ("list position"), so then the (equally empty) member table is bound;
            // the member is cleared first, so the old DataMember never meets the new set, and set
            // after the source, as Mono clears it when a shown grid gets a new source.
            grdFingerPrintGroupMembers.DataMember = "";
            grdFingerPrintGroupMembers.DataSource = SetData;
            // Example: with 3 groups, the member grid binds to
            // FingerprintGroup.GroupMemberRelation and shows only the first group's members until
            // another group row becomes current; with 0 groups, it binds to the plain
            // FingerprintGroupMember table.
            grdFingerPrintGroupMembers.DataMember = SetData.Tables["FingerprintGroup"].Rows.Count > 0 ? "FingerprintGroup.GroupMemberRelation" : "FingerprintGroupMember";
        }


        /// <summary>
        /// Opens the search dialog pre-filled with this grid's last term. Only OK stores the new
        /// term and searches, so Cancel keeps the old term for Next.
        /// </summary>
        private void cmnFingerPrintDataFind_Click(object sender, EventArgs e)
        {
            frmSearchFingerPrint sObject = new frmSearchFingerPrint();

            sObject.TextToFind = sFingerPrintData;

            if (sObject.ShowDialog() == DialogResult.OK)
            {
                sFingerPrintData = sObject.TextToFind;

                FindText(grdFingerPrintData, sFingerPrintData);
            }
        }


        private void cmnFingerPrintDataNext_Click(object sender, EventArgs e)
        {
            FindText(grdFingerPrintData, sFingerPrintData);
        }


        /// <summary>
        /// Marks every row, including rows scrolled out of view. A refresh loads a new DataSet, so
        /// all marks are lost.
        /// </summary>
        private void cmnFingerPrintDataSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdFingerPrintData.Rows)
            {
                sObject.Cells["Selection"].Value = true;
            }
        }


        private void cmnFingerPrintDataDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdFingerPrintData.Rows)
            {
                sObject.Cells["Selection"].Value = false;
            }
        }


        /// <summary>
        /// Makes two passes over the rows. The first only checks that at least one row is marked,
        /// before any dialog appears; the second, after the group dialog returns OK, adds each
        /// marked row that has a fingerprint ID to every chosen group. For example, 3 marked rows
        /// and 2 chosen groups make 6 AddFingerPrintToGroup calls, each on its own connection.
        /// </summary>
        private void cmnFingerPrintDataAddToGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            bool isSelected = false;

            foreach (DataGridViewRow sObject in grdFingerPrintData.Rows)
            {
                if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                {
                    isSelected = true;

                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_item_is_selected").ToString(), grdFingerPrintData.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            frmGroupSelection sObject2 = new frmGroupSelection(sConnectionString, frmGroupSelection.EGroupType.FingerprintGroup);

            if (sObject2.ShowDialog() == DialogResult.OK)
            {
                foreach (DataGridViewRow sObject in grdFingerPrintData.Rows)
                {
                    // Rows with a DBNull fingerprint ID are skipped, so marked rows without a
                    // fingerprint record change nothing. The (long) unboxing requires the cell to
                    // hold an Int64, matching the BigInt parameter.
                    if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value))
                        && (sObject.Cells["FingerPrintID"].Value != DBNull.Value))
                    {
                        // Each SelectedGroupID entry is unboxed to int, so the dialog's list must
                        // hold Int32 values.
                        for (int i = 0; i < sObject2.SelectedGroupID.Count; i++)
                        {
                            AddFingerPrintToGroup((int)sObject2.SelectedGroupID[i], (long)sObject.Cells["FingerPrintID"].Value);
                        }
                    }
                }


                // Both reloads are needed: the data tab shows each card's group name, the groups
                // tab shows membership, and the two come from separate DataSets.
                UpdateFingerprintData();

                UpdateFingerprintGroupData();
            }
        }


        /// <summary>
        /// Removes each marked row from the group that row itself shows, taken from its hidden
        /// GroupID. Rows with no group or no fingerprint ID are skipped without a message, after
        /// the confirmation.
        /// </summary>
        private void cmnFingerPrintDataDeleteFromGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            bool isSelected = false;

            foreach (DataGridViewRow sObject in grdFingerPrintData.Rows)
            {
                if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                {
                    isSelected = true;

                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_item_is_selected").ToString(), grdFingerPrintData.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            // One confirmation covers all marked rows; answering No changes nothing and skips the
            // reload.
            DialogResult sResult = MessageBox.Show(sResourceManager.GetObject("message_remove_from_group_confirmation").ToString(), grdFingerPrintData.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (sResult == DialogResult.Yes)
            {
                foreach (DataGridViewRow sObject in grdFingerPrintData.Rows)
                {
                    if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value))
                        && (sObject.Cells["GroupID"].Value != DBNull.Value)
                        && (sObject.Cells["FingerPrintID"].Value != DBNull.Value))
                    {
                        RemoveFingerPrintFromGroup((int)sObject.Cells["GroupID"].Value, (long)sObject.Cells["FingerPrintID"].Value);
                    }
                }


                UpdateFingerprintData();

                UpdateFingerprintGroupData();
            }
        }


        /// <summary>
        /// Reloads only the data tab; the groups tab keeps its earlier DataSet until its own
        /// refresh or a membership change.
        /// </summary>
        private void cmnFingerPrintDataRefresh_Click(object sender, EventArgs e)
        {
            UpdateFingerprintData();
        }


        private void cmnFingerPrintGroupsSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdFingerPrintGroups.Rows)
            {
                sObject.Cells["Selection"].Value = true;
            }
        }


        private void cmnFingerPrintGroupsDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdFingerPrintGroups.Rows)
            {
                sObject.Cells["Selection"].Value = false;
            }
        }


        /// <summary>
        /// Creates a group through frmGroupManagement in Create mode. The dialog starts with ID 0
        /// and empty texts, and whatever ID, name and description it holds after OK are sent to the
        /// insert procedure. Only the groups tab is reloaded.
        /// </summary>
        private void cmnFingerPrintGroupsCreateGroup_Click(object sender, EventArgs e)
        {
            frmGroupManagement sObject = new frmGroupManagement(sConnectionString, frmGroupManagement.ETaskType.Create, frmGroupManagement.EGroupType.FingerprintGroup);

            sObject.GroupID = 0;
            sObject.GroupName = "";
            sObject.GroupDescription = "";

            if (sObject.ShowDialog() == DialogResult.OK)
            {
                CreateFingerPrintGroup(sObject.GroupID, sObject.GroupName, sObject.GroupDescription);

                UpdateFingerprintGroupData();
            }
        }


        /// <summary>
        /// Edit and Delete Group act on the highlighted row in SelectedRows, not on the Selection
        /// check boxes that Delete All uses. If no row is highlighted, the no-group message is
        /// shown and nothing else happens.
        /// </summary>
        private void cmnFingerPrintGroupsEditGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            if (grdFingerPrintGroups.SelectedRows.Count == 0)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_group_is_selected").ToString(), pagFingerPrintGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            if (grdFingerPrintGroups.SelectedRows.Count > 1)
            {
                MessageBox.Show(sResourceManager.GetObject("message_more_that_one_group_is_selected").ToString(), pagFingerPrintGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            frmGroupManagement sObject = new frmGroupManagement(sConnectionString, frmGroupManagement.ETaskType.Edit, frmGroupManagement.EGroupType.FingerprintGroup);

            // Name and description go through ToString, so a DBNull description loads as an empty
            // string. GroupID must be a boxed Int32 for the cast to succeed.
            sObject.GroupID = (int)grdFingerPrintGroups.SelectedRows[0].Cells["GroupID"].Value;
            sObject.GroupName = grdFingerPrintGroups.SelectedRows[0].Cells["GroupName"].Value.ToString();
            sObject.GroupDescription = grdFingerPrintGroups.SelectedRows[0].Cells["GroupDescription"].Value.ToString();

            if (sObject.ShowDialog() == DialogResult.OK)
            {
                EditFingerPrintGroup(sObject.GroupID, sObject.GroupName, sObject.GroupDescription);

                UpdateFingerprintGroupData();
            }
        }


        /// <summary>
        /// The "not empty" message appears whenever RemoveFingerPrintGroup returns false. That
        /// covers both a procedure return value other than 1 and any exception caught inside it,
        /// and in either case the groups tab is not reloaded.
        /// </summary>
        private void cmnFingerPrintGroupsDeleteGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            if (grdFingerPrintGroups.SelectedRows.Count == 0)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_group_is_selected").ToString(), pagFingerPrintGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            if (grdFingerPrintGroups.SelectedRows.Count > 1)
            {
                MessageBox.Show(sResourceManager.GetObject("message_more_that_one_group_is_selected").ToString(), pagFingerPrintGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            DialogResult sResult = MessageBox.Show(sResourceManager.GetObject("message_remove_group_confirmation").ToString(), pagFingerPrintGroups.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (sResult == DialogResult.Yes)
            {
                if (!RemoveFingerPrintGroup((int)grdFingerPrintGroups.SelectedRows[0].Cells["GroupID"].Value))
                {
                    MessageBox.Show(sResourceManager.GetObject("message_group_is_not_empty").ToString(), pagFingerPrintGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    return;
                }

                UpdateFingerprintGroupData();
            }
        }


        /// <summary>
        /// Runs the clear-members procedure for every group whose Selection box is checked, one
        /// call per group, with a single confirmation for all of them.
        /// </summary>
        private void cmnFingerPrintGroupsDeleteAllFromGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            bool isSelected = false;

            foreach (DataGridViewRow sObject in grdFingerPrintGroups.Rows)
            {
                if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                {
                    isSelected = true;

                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_group_is_selected").ToString(), pagFingerPrintGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            DialogResult sResult = MessageBox.Show(sResourceManager.GetObject("message_remove_from_group_confirmation").ToString(), pagFingerPrintGroups.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (sResult == DialogResult.Yes)
            {
                foreach (DataGridViewRow sObject in grdFingerPrintGroups.Rows)
                {
                    if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                    {
                        // GroupID must be an Int32 in the cell for this unboxing; each checked
                        // group makes its own database call.
                        RemoveAllFingerPrintFromGroup((int)sObject.Cells["GroupID"].Value);
                    }
                }


                UpdateFingerprintData();

                UpdateFingerprintGroupData();
            }
        }


        private void cmnFingerPrintGroupsRefresh_Click(object sender, EventArgs e)
        {
            UpdateFingerprintGroupData();
        }


        /// <summary>
        /// The member grid is bound through the relation, so searching here covers only the current
        /// group's members. Its term is kept apart from the data tab's.
        /// </summary>
        private void cmnFingerPrintGroupMembersFind_Click(object sender, EventArgs e)
        {
            frmSearchFingerPrint sObject = new frmSearchFingerPrint();

            sObject.TextToFind = sFingerPrintGroupMembers;

            if (sObject.ShowDialog() == DialogResult.OK)
            {
                sFingerPrintGroupMembers = sObject.TextToFind;

                FindText(grdFingerPrintGroupMembers, sFingerPrintGroupMembers);
            }
        }


        private void cmnFingerPrintGroupMembersNext_Click(object sender, EventArgs e)
        {
            FindText(grdFingerPrintGroupMembers, sFingerPrintGroupMembers);
        }


        private void cmnFingerPrintGroupMembersSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdFingerPrintGroupMembers.Rows)
            {
                sObject.Cells["Selection"].Value = true;
            }
        }


        private void cmnFingerPrintGroupMembersDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdFingerPrintGroupMembers.Rows)
            {
                sObject.Cells["Selection"].Value = false;
            }
        }


        /// <summary>
        /// Each marked member row is removed from the group named by its own hidden GroupID; under
        /// the relation binding, that is the current group's ID.
        /// </summary>
        private void cmnFingerPrintGroupMembersDeleteFromGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            bool isSelected = false;

            foreach (DataGridViewRow sObject in grdFingerPrintGroupMembers.Rows)
            {
                if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                {
                    isSelected = true;

                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_item_is_selected").ToString(), grdFingerPrintGroupMembers.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            DialogResult sResult = MessageBox.Show(sResourceManager.GetObject("message_remove_from_group_confirmation").ToString(), grdFingerPrintGroupMembers.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (sResult == DialogResult.Yes)
            {
                foreach (DataGridViewRow sObject in grdFingerPrintGroupMembers.Rows)
                {
                    if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                    {
                        RemoveFingerPrintFromGroup((int)sObject.Cells["GroupID"].Value, (long)sObject.Cells["FingerPrintID"].Value);
                    }
                }


                UpdateFingerprintData();

                UpdateFingerprintGroupData();
            }
        }


        /// <summary>
        /// Refreshing the members reloads the whole groups tab, because both grids share one
        /// DataSet; the first group becomes current again.
        /// </summary>
        private void cmnFingerPrintGroupMembersRefresh_Click(object sender, EventArgs e)
        {
            UpdateFingerprintGroupData();
        }



        /// <summary>
        /// Exempted-card counterpart of UpdateFingerPrintDataList, with one column fewer: there is
        /// no fingerprint count, and the hidden key is ExemptedCardID, which the exempted add and
        /// remove handlers read.
        /// </summary>
        private void UpdateExemptedCardDataList()
        {
            if (this.InvokeRequired)
            {
                DUpdateEntities uiUpdateHandler = new DUpdateEntities(UpdateExemptedCardDataList);

                this.Invoke(uiUpdateHandler);
            }
            else
            {
                #region Settings

                pagExemptedCardData.ContextMenuStrip = cmnFingerPrintManagementView;

                Application.DoEvents();

                ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

                sResourceManager.IgnoreCase = false;


                grdExemptedCardData.AllowUserToAddRows = false;
                grdExemptedCardData.AllowUserToDeleteRows = false;
                grdExemptedCardData.AllowUserToOrderColumns = true;
                grdExemptedCardData.AllowUserToResizeColumns = true;
                grdExemptedCardData.AllowUserToResizeRows = true;
                grdExemptedCardData.AutoGenerateColumns = false;
                grdExemptedCardData.AutoSize = Type.GetType("Mono.Runtime") == null;
                grdExemptedCardData.MultiSelect = false;
                grdExemptedCardData.RowHeadersVisible = true;
                grdExemptedCardData.RowHeadersWidth = 30;
                grdExemptedCardData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                grdExemptedCardData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                grdExemptedCardData.ContextMenuStrip = cmnExemptedCardData;

                #endregion Settings


                #region Columns

                DataGridViewCheckBoxColumn colSelection = new DataGridViewCheckBoxColumn();
                colSelection.Name = "Selection";
                colSelection.DataPropertyName = "Selection";
                colSelection.HeaderText = "";
                colSelection.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colSelection.ReadOnly = false;
                grdExemptedCardData.Columns.Add(colSelection);


                DataGridViewTextBoxColumn colExemptedCardID = new DataGridViewTextBoxColumn();
                colExemptedCardID.Name = "ExemptedCardID";
                colExemptedCardID.DataPropertyName = "ExemptedCardID";
                colExemptedCardID.HeaderText = "";
                colExemptedCardID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colExemptedCardID.ReadOnly = true;
                colExemptedCardID.Visible = false;
                grdExemptedCardData.Columns.Add(colExemptedCardID);


                DataGridViewTextBoxColumn colGroupID = new DataGridViewTextBoxColumn();
                colGroupID.Name = "GroupID";
                colGroupID.DataPropertyName = "GroupID";
                colGroupID.HeaderText = "";
                colGroupID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupID.ReadOnly = true;
                colGroupID.Visible = false;
                grdExemptedCardData.Columns.Add(colGroupID);


                // CardID keeps the same name here so that the shared FindText also works on the
                // exempted grids.
                DataGridViewTextBoxColumn colCardID = new DataGridViewTextBoxColumn();
                colCardID.Name = "CardID";
                colCardID.DataPropertyName = "CardID";
                colCardID.HeaderText = sResourceManager.GetObject("colCardID").ToString();
                colCardID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colCardID.ReadOnly = true;
                grdExemptedCardData.Columns.Add(colCardID);

                
                DataGridViewTextBoxColumn colDeviceName = new DataGridViewTextBoxColumn();
                colDeviceName.Name = "DeviceName";
                colDeviceName.DataPropertyName = "DeviceName";
                colDeviceName.HeaderText = sResourceManager.GetObject("colDeviceName").ToString();
                colDeviceName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colDeviceName.ReadOnly = true;
                grdExemptedCardData.Columns.Add(colDeviceName);

                
                DataGridViewTextBoxColumn colReceivedOn = new DataGridViewTextBoxColumn();
                colReceivedOn.Name = "ReceivedOn";
                colReceivedOn.DataPropertyName = "ReceivedOn";
                colReceivedOn.HeaderText = sResourceManager.GetObject("colReceivedOn").ToString();
                colReceivedOn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colReceivedOn.ReadOnly = true;
                grdExemptedCardData.Columns.Add(colReceivedOn);


                // Uses the same colGroupName2 caption key as the fingerprint data grid, so both
                // data tabs show one translated heading for the group column.
                DataGridViewTextBoxColumn colGroupName2 = new DataGridViewTextBoxColumn();
                colGroupName2.Name = "GroupName";
                colGroupName2.DataPropertyName = "GroupName";
                colGroupName2.HeaderText = sResourceManager.GetObject("colGroupName2").ToString();
                colGroupName2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupName2.ReadOnly = true;
                colGroupName2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdExemptedCardData.Columns.Add(colGroupName2);

                #endregion Columns
            }
        }


        /// <summary>
        /// Sets up both grids of the exempted groups tab in splitContainer2, like
        /// UpdateFingerPrintGroupsList except that members carry ExemptedCardID and have no
        /// fingerprint count.
        /// </summary>
        private void UpdateExemptedCardGroupsList()
        {
            if (this.InvokeRequired)
            {
                DUpdateEntities uiUpdateHandler = new DUpdateEntities(UpdateExemptedCardGroupsList);

                this.Invoke(uiUpdateHandler);
            }
            else
            {
                #region Settings

                pagExemptedCardGroups.ContextMenuStrip = cmnFingerPrintManagementView;

                Application.DoEvents();

                ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

                sResourceManager.IgnoreCase = false;



                grdExemptedCardGroups.AllowUserToAddRows = false;
                grdExemptedCardGroups.AllowUserToDeleteRows = false;
                grdExemptedCardGroups.AllowUserToOrderColumns = true;
                grdExemptedCardGroups.AllowUserToResizeColumns = true;
                grdExemptedCardGroups.AllowUserToResizeRows = true;
                grdExemptedCardGroups.AutoGenerateColumns = false;
                grdExemptedCardGroups.AutoSize = Type.GetType("Mono.Runtime") == null;
                grdExemptedCardGroups.MultiSelect = false;
                grdExemptedCardGroups.RowHeadersVisible = true;
                grdExemptedCardGroups.RowHeadersWidth = 30;
                grdExemptedCardGroups.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                grdExemptedCardGroups.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                grdExemptedCardGroups.ContextMenuStrip = cmnExemptedCardGroups;

                #endregion Settings


                #region Columns

                DataGridViewCheckBoxColumn colSelection = new DataGridViewCheckBoxColumn();
                colSelection.Name = "Selection";
                colSelection.DataPropertyName = "Selection";
                colSelection.HeaderText = "";
                colSelection.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colSelection.ReadOnly = false;
                grdExemptedCardGroups.Columns.Add(colSelection);


                // Shown with a header, and read back by name in the exempted edit, delete and
                // delete-all handlers.
                DataGridViewTextBoxColumn colGroupID = new DataGridViewTextBoxColumn();
                colGroupID.Name = "GroupID";
                colGroupID.DataPropertyName = "GroupID";
                colGroupID.HeaderText = sResourceManager.GetObject("colGroupID").ToString();
                colGroupID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupID.ReadOnly = true;
                grdExemptedCardGroups.Columns.Add(colGroupID);


                DataGridViewTextBoxColumn colGroupName = new DataGridViewTextBoxColumn();
                colGroupName.Name = "GroupName";
                colGroupName.DataPropertyName = "GroupName";
                colGroupName.HeaderText = sResourceManager.GetObject("colGroupName").ToString();
                colGroupName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupName.ReadOnly = true;
                grdExemptedCardGroups.Columns.Add(colGroupName);


                DataGridViewTextBoxColumn colGroupDescription = new DataGridViewTextBoxColumn();
                colGroupDescription.Name = "GroupDescription";
                colGroupDescription.DataPropertyName = "GroupDescription";
                colGroupDescription.HeaderText = sResourceManager.GetObject("colGroupDescription").ToString();
                colGroupDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupDescription.ReadOnly = true;
                grdExemptedCardGroups.Columns.Add(colGroupDescription);


                #endregion Columns


                #region Settings

                grdExemptedCardGroupMembers.AllowUserToAddRows = false;
                grdExemptedCardGroupMembers.AllowUserToDeleteRows = false;
                grdExemptedCardGroupMembers.AllowUserToOrderColumns = true;
                grdExemptedCardGroupMembers.AllowUserToResizeColumns = true;
                grdExemptedCardGroupMembers.AllowUserToResizeRows = true;
                grdExemptedCardGroupMembers.AutoGenerateColumns = false;
                grdExemptedCardGroupMembers.AutoSize = Type.GetType("Mono.Runtime") == null;
                grdExemptedCardGroupMembers.MultiSelect = false;
                grdExemptedCardGroupMembers.RowHeadersVisible = true;
                grdExemptedCardGroupMembers.RowHeadersWidth = 30;
                grdExemptedCardGroupMembers.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                grdExemptedCardGroupMembers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                grdExemptedCardGroupMembers.ContextMenuStrip = cmnExemptedCardGroupMembers;

                #endregion Settings


                #region Columns

                DataGridViewCheckBoxColumn colSelection2 = new DataGridViewCheckBoxColumn();
                colSelection2.Name = "Selection";
                colSelection2.DataPropertyName = "Selection";
                colSelection2.HeaderText = "";
                colSelection2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colSelection2.ReadOnly = false;
                grdExemptedCardGroupMembers.Columns.Add(colSelection2);


                // Hidden ExemptedCardID and GroupID are the pair RemoveExemptedCardFromGroup needs
                // for each marked member.
                DataGridViewTextBoxColumn colExemptedCardID2 = new DataGridViewTextBoxColumn();
                colExemptedCardID2.Name = "ExemptedCardID";
                colExemptedCardID2.DataPropertyName = "ExemptedCardID";
                colExemptedCardID2.HeaderText = "";
                colExemptedCardID2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colExemptedCardID2.ReadOnly = true;
                colExemptedCardID2.Visible = false;
                grdExemptedCardGroupMembers.Columns.Add(colExemptedCardID2);


                DataGridViewTextBoxColumn colGroupID2 = new DataGridViewTextBoxColumn();
                colGroupID2.Name = "GroupID";
                colGroupID2.DataPropertyName = "GroupID";
                colGroupID2.HeaderText = "";
                colGroupID2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colGroupID2.ReadOnly = true;
                colGroupID2.Visible = false;
                grdExemptedCardGroupMembers.Columns.Add(colGroupID2);


                DataGridViewTextBoxColumn colCardID2 = new DataGridViewTextBoxColumn();
                colCardID2.Name = "CardID";
                colCardID2.DataPropertyName = "CardID";
                colCardID2.HeaderText = sResourceManager.GetObject("colCardID").ToString();
                colCardID2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colCardID2.ReadOnly = true;
                grdExemptedCardGroupMembers.Columns.Add(colCardID2);


                DataGridViewTextBoxColumn colDeviceName2 = new DataGridViewTextBoxColumn();
                colDeviceName2.Name = "DeviceName";
                colDeviceName2.DataPropertyName = "DeviceName";
                colDeviceName2.HeaderText = sResourceManager.GetObject("colDeviceName").ToString();
                colDeviceName2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colDeviceName2.ReadOnly = true;
                grdExemptedCardGroupMembers.Columns.Add(colDeviceName2);

                
                DataGridViewTextBoxColumn colReceivedOn2 = new DataGridViewTextBoxColumn();
                colReceivedOn2.Name = "ReceivedOn";
                colReceivedOn2.DataPropertyName = "ReceivedOn";
                colReceivedOn2.HeaderText = sResourceManager.GetObject("colReceivedOn").ToString();
                colReceivedOn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colReceivedOn2.ReadOnly = true;
                grdExemptedCardGroupMembers.Columns.Add(colReceivedOn2);

                #endregion Columns
            }
        }


        /// <summary>
        /// The DataMember string below must match the table name GetExemptedCardData assigns, or
        /// the binding fails.
        /// </summary>
        private void UpdateExemptedCardData()
        {
            DataSet SetData = GetExemptedCardData();

            // A set that could not be read has no tables; the grids keep what they show.
            if (SetData.Tables.Count == 0)
            {
                return;
            }

            grdExemptedCardData.DataSource = SetData;
            grdExemptedCardData.DataMember = "ExemptedCardData";
        }


        private void UpdateExemptedCardGroupData()
        {
            DataSet SetData = GetExemptedCardData();

            // A set that could not be read has no tables; the grids keep what they show.
            if (SetData.Tables.Count == 0)
            {
                return;
            }

            // The same constraint rule as for the fingerprint relation applies: GroupID must be
            // unique among exempted card groups, and every member's GroupID must exist there, or
            // Add throws.
            DataRelation relation = new DataRelation("GroupMemberRelation", SetData.Tables["ExemptedCardGroup"].Columns["GroupID"], SetData.Tables["ExemptedCardGroupMember"].Columns["GroupID"]);
            SetData.Relations.Add(relation);

            grdExemptedCardGroups.DataSource = SetData;
            grdExemptedCardGroups.DataMember = "ExemptedCardGroup";
            // The members grid follows the current row of grdExemptedCardGroups through the shared
            // DataSet and the relation path; with no groups, Mono cannot bind that path, so the
            // (equally empty) member table is bound instead, as in UpdateFingerprintGroupData.
            grdExemptedCardGroupMembers.DataMember = "";
            grdExemptedCardGroupMembers.DataSource = SetData;
            grdExemptedCardGroupMembers.DataMember = SetData.Tables["ExemptedCardGroup"].Rows.Count > 0 ? "ExemptedCardGroup.GroupMemberRelation" : "ExemptedCardGroupMember";
        }

        /// <summary>
        /// Reuses frmSearchFingerPrint for card searches; this grid keeps its own remembered term
        /// in sExemptedCardData.
        /// </summary>
        private void cmnExemptedCardDataFind_Click(object sender, EventArgs e)
        {
            frmSearchFingerPrint sObject = new frmSearchFingerPrint();

            sObject.TextToFind = sExemptedCardData;

            if (sObject.ShowDialog() == DialogResult.OK)
            {
                sExemptedCardData = sObject.TextToFind;

                FindText(grdExemptedCardData, sExemptedCardData);
            }
        }


        private void cmnExemptedCardDataNext_Click(object sender, EventArgs e)
        {
            FindText(grdExemptedCardData, sExemptedCardData);
        }


        private void cmnExemptedCardDataSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdExemptedCardData.Rows)
            {
                sObject.Cells["Selection"].Value = true;
            }
        }


        private void cmnExemptedCardDataDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdExemptedCardData.Rows)
            {
                sObject.Cells["Selection"].Value = false;
            }
        }


        /// <summary>
        /// Exempted version of add-to-group. The selection dialog opens with ExemptedCardGroup so
        /// that it lists those groups, and each marked card with an ID is added to every chosen
        /// group, one connection per pair.
        /// </summary>
        private void cmnExemptedCardDataAddToGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            bool isSelected = false;

            foreach (DataGridViewRow sObject in grdExemptedCardData.Rows)
            {
                if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                {
                    isSelected = true;

                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_item_is_selected").ToString(), grdExemptedCardData.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            frmGroupSelection sObject2 = new frmGroupSelection(sConnectionString, frmGroupSelection.EGroupType.ExemptedCardGroup);

            if (sObject2.ShowDialog() == DialogResult.OK)
            {
                foreach (DataGridViewRow sObject in grdExemptedCardData.Rows)
                {
                    if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value))
                        && (sObject.Cells["ExemptedCardID"].Value != DBNull.Value))
                    {
                        for (int i = 0; i < sObject2.SelectedGroupID.Count; i++)
                        {
                            AddExemptedCardToGroup((int)sObject2.SelectedGroupID[i], (long)sObject.Cells["ExemptedCardID"].Value);
                        }
                    }
                }


                UpdateExemptedCardData();

                UpdateExemptedCardGroupData();
            }
        }


        /// <summary>
        /// Removes marked cards from the group each row shows. Rows missing a GroupID or an
        /// ExemptedCardID are skipped, and both exempted tabs reload afterwards.
        /// </summary>
        private void cmnExemptedCardDataDeleteFromGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            bool isSelected = false;

            foreach (DataGridViewRow sObject in grdExemptedCardData.Rows)
            {
                if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                {
                    isSelected = true;

                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_item_is_selected").ToString(), grdExemptedCardData.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            DialogResult sResult = MessageBox.Show(sResourceManager.GetObject("message_remove_from_group_confirmation").ToString(), grdExemptedCardData.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (sResult == DialogResult.Yes)
            {
                foreach (DataGridViewRow sObject in grdExemptedCardData.Rows)
                {
                    if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value))
                        && (sObject.Cells["GroupID"].Value != DBNull.Value)
                        && (sObject.Cells["ExemptedCardID"].Value != DBNull.Value))
                    {
                        RemoveExemptedCardFromGroup((int)sObject.Cells["GroupID"].Value, (long)sObject.Cells["ExemptedCardID"].Value);
                    }
                }


                UpdateExemptedCardData();

                UpdateExemptedCardGroupData();
            }
        }


        private void cmnExemptedCardDataRefresh_Click(object sender, EventArgs e)
        {
            UpdateExemptedCardData();
        }


        private void cmnExemptedCardGroupsSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdExemptedCardGroups.Rows)
            {
                sObject.Cells["Selection"].Value = true;
            }
        }


        private void cmnExemptedCardGroupsDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdExemptedCardGroups.Rows)
            {
                sObject.Cells["Selection"].Value = false;
            }
        }


        /// <summary>
        /// Creates an exempted-card group with the same dialog in Create mode, of type
        /// ExemptedCardGroup; only the exempted groups tab reloads.
        /// </summary>
        private void cmnExemptedCardGroupsCreateGroup_Click(object sender, EventArgs e)
        {
            frmGroupManagement sObject = new frmGroupManagement(sConnectionString, frmGroupManagement.ETaskType.Create, frmGroupManagement.EGroupType.ExemptedCardGroup);

            sObject.GroupID = 0;
            sObject.GroupName = "";
            sObject.GroupDescription = "";

            if (sObject.ShowDialog() == DialogResult.OK)
            {
                CreateExemptedCardGroup(sObject.GroupID, sObject.GroupName, sObject.GroupDescription);

                UpdateExemptedCardGroupData();
            }
        }


        /// <summary>
        /// Requires exactly one highlighted group row; the dialog opens pre-filled from that row's
        /// GroupID, GroupName and GroupDescription cells.
        /// </summary>
        private void cmnExemptedCardGroupsEditGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            if (grdExemptedCardGroups.SelectedRows.Count == 0)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_group_is_selected").ToString(), pagExemptedCardGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            if (grdExemptedCardGroups.SelectedRows.Count > 1)
            {
                MessageBox.Show(sResourceManager.GetObject("message_more_that_one_group_is_selected").ToString(), pagExemptedCardGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            frmGroupManagement sObject = new frmGroupManagement(sConnectionString, frmGroupManagement.ETaskType.Edit, frmGroupManagement.EGroupType.ExemptedCardGroup);

            sObject.GroupID = (int)grdExemptedCardGroups.SelectedRows[0].Cells["GroupID"].Value;
            sObject.GroupName = grdExemptedCardGroups.SelectedRows[0].Cells["GroupName"].Value.ToString();
            sObject.GroupDescription = grdExemptedCardGroups.SelectedRows[0].Cells["GroupDescription"].Value.ToString();

            if (sObject.ShowDialog() == DialogResult.OK)
            {
                EditExemptedCardGroup(sObject.GroupID, sObject.GroupName, sObject.GroupDescription);

                UpdateExemptedCardGroupData();
            }
        }


        /// <summary>
        /// As with fingerprint groups, a false result from RemoveExemptedCardGroup shows the
        /// not-empty message and skips the reload, so the grid still lists the group.
        /// </summary>
        private void cmnExemptedCardGroupsDeleteGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            if (grdExemptedCardGroups.SelectedRows.Count == 0)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_group_is_selected").ToString(), pagExemptedCardGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            if (grdExemptedCardGroups.SelectedRows.Count > 1)
            {
                MessageBox.Show(sResourceManager.GetObject("message_more_that_one_group_is_selected").ToString(), pagExemptedCardGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            DialogResult sResult = MessageBox.Show(sResourceManager.GetObject("message_remove_group_confirmation").ToString(), pagExemptedCardGroups.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (sResult == DialogResult.Yes)
            {
                if (!RemoveExemptedCardGroup((int)grdExemptedCardGroups.SelectedRows[0].Cells["GroupID"].Value))
                {
                    MessageBox.Show(sResourceManager.GetObject("message_group_is_not_empty").ToString(), pagExemptedCardGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    return;
                }

                UpdateExemptedCardGroupData();
            }
        }


        /// <summary>
        /// Runs the clear-members procedure once for each checked group after one confirmation;
        /// checking 2 of 5 groups, for example, makes 2 calls.
        /// </summary>
        private void cmnExemptedCardGroupsDeleteAllFromGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            bool isSelected = false;

            foreach (DataGridViewRow sObject in grdExemptedCardGroups.Rows)
            {
                if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                {
                    isSelected = true;

                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_group_is_selected").ToString(), pagExemptedCardGroups.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            DialogResult sResult = MessageBox.Show(sResourceManager.GetObject("message_remove_from_group_confirmation").ToString(), pagExemptedCardGroups.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (sResult == DialogResult.Yes)
            {
                foreach (DataGridViewRow sObject in grdExemptedCardGroups.Rows)
                {
                    if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                    {
                        RemoveAllExemptedCardFromGroup((int)sObject.Cells["GroupID"].Value);
                    }
                }


                UpdateExemptedCardData();

                UpdateExemptedCardGroupData();
            }
        }


        private void cmnExemptedCardGroupsRefresh_Click(object sender, EventArgs e)
        {
            UpdateExemptedCardGroupData();
        }


        /// <summary>
        /// Searches the exempted member grid, which holds only the current group's members.
        /// </summary>
        private void cmnExemptedCardGroupMembersFind_Click(object sender, EventArgs e)
        {
            frmSearchFingerPrint sObject = new frmSearchFingerPrint();

            sObject.TextToFind = sExemptedCardGroupMembers;

            if (sObject.ShowDialog() == DialogResult.OK)
            {
                sExemptedCardGroupMembers = sObject.TextToFind;

                FindText(grdExemptedCardGroupMembers, sExemptedCardGroupMembers);
            }
        }


        private void cmnExemptedCardGroupMembersNext_Click(object sender, EventArgs e)
        {
            FindText(grdExemptedCardGroupMembers, sExemptedCardGroupMembers);
        }


        private void cmnExemptedCardGroupMembersSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdExemptedCardGroupMembers.Rows)
            {
                sObject.Cells["Selection"].Value = true;
            }
        }


        private void cmnExemptedCardGroupMembersDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sObject in grdExemptedCardGroupMembers.Rows)
            {
                sObject.Cells["Selection"].Value = false;
            }
        }


        /// <summary>
        /// Removes each checked member from its group using the hidden GroupID and ExemptedCardID,
        /// then reloads both exempted tabs.
        /// </summary>
        private void cmnExemptedCardGroupMembersDeleteFromGroup_Click(object sender, EventArgs e)
        {
            ResourceManager sResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());

            sResourceManager.IgnoreCase = false;


            bool isSelected = false;

            foreach (DataGridViewRow sObject in grdExemptedCardGroupMembers.Rows)
            {
                if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                {
                    isSelected = true;

                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show(sResourceManager.GetObject("message_no_item_is_selected").ToString(), grdExemptedCardGroupMembers.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }


            DialogResult sResult = MessageBox.Show(sResourceManager.GetObject("message_remove_from_group_confirmation").ToString(), grdExemptedCardGroupMembers.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (sResult == DialogResult.Yes)
            {
                foreach (DataGridViewRow sObject in grdExemptedCardGroupMembers.Rows)
                {
                    if (((sObject.Cells["Selection"].Value != null) && ((bool)sObject.Cells["Selection"].Value)))
                    {
                        RemoveExemptedCardFromGroup((int)sObject.Cells["GroupID"].Value, (long)sObject.Cells["ExemptedCardID"].Value);
                    }
                }


                UpdateExemptedCardData();

                UpdateExemptedCardGroupData();
            }
        }


        private void cmnExemptedCardGroupMembersRefresh_Click(object sender, EventArgs e)
        {
            UpdateExemptedCardGroupData();
        }


        private void CreateFingerPrintGroup(int nGroupID, string sGroupName, string sGroupDescription)
        {
            // Creates a new SqlConnection on every call; the same "master" replacement appears in
            // every database method here, so all of them reach the same database.
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@GroupName", SqlDbType.NChar, 50);
                sParameter2.Value = sGroupName;

                SqlParameter sParameter3 = new SqlParameter("@GroupDescription", SqlDbType.NChar, 100);
                sParameter3.Value = sGroupDescription;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2, sParameter3 };

                // The open connection is passed in, so this method, which opened it, also closes
                // it on both the success and the failure path.
                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_InsertFingerprintGroupData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();
            }
            catch
            {
                // Close runs only when the connection is not already closed, for example when the
                // procedure call threw while the connection was open.
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }
        }


        private void EditFingerPrintGroup(int nGroupID, string sGroupName, string sGroupDescription)
        {
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@GroupName", SqlDbType.NChar, 50);
                sParameter2.Value = sGroupName;

                SqlParameter sParameter3 = new SqlParameter("@GroupDescription", SqlDbType.NChar, 100);
                sParameter3.Value = sGroupDescription;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_UpdateFingerprintGroupData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// Returns true only when the return-value parameter reads 1 after the call. It is preset
        /// to -1, so if nothing writes it the result is false; an exception also gives false, and
        /// the caller cannot tell the two cases apart.
        /// </summary>
        private bool RemoveFingerPrintGroup(int nGroupID)
        {
            Boolean flag = false;
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                // Direction ReturnValue ties this parameter to the procedure's RETURN status
                // instead of an argument, so its name is not sent as an argument.
                SqlParameter sParameter2 = new SqlParameter("@Result", SqlDbType.Int);
                sParameter2.Direction = ParameterDirection.ReturnValue;
                sParameter2.Value = -1;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_DeleteFingerprintGroupData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();



                // The (int) unboxing requires an Int32; any other type throws here, is caught
                // below, and the method returns false.
                if ((int)sParameter2.Value == 1)
                {
                    flag = true;
                }
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }

            return (flag);
        }


        /// <summary>
        /// Adds one fingerprint to one group through sp_InsertFingerprintGroupMembersData;1,
        /// sending the ID as BigInt to match the long read from the grid; returns true only for a
        /// procedure result of 1.
        /// </summary>
        private bool AddFingerPrintToGroup(int nGroupID, long lFingerprintID)
        {
            Boolean flag = false;
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@FingerprintID", SqlDbType.BigInt);
                sParameter2.Value = lFingerprintID;

                SqlParameter sParameter3 = new SqlParameter("@Result", SqlDbType.Int);
                sParameter3.Direction = ParameterDirection.ReturnValue;
                sParameter3.Value = -1;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_InsertFingerprintGroupMembersData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();



                if ((int)sParameter3.Value == 1)
                {
                    flag = true;
                }
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }

            return (flag);
        }


        /// <summary>
        /// Clears a group's members through the GroupID-only procedure ;1 of the numbered group;
        /// the single-member removal below uses ;2 of the same name, adding the fingerprint ID.
        /// </summary>
        private bool RemoveAllFingerPrintFromGroup(int nGroupID)
        {
            Boolean flag = false;
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter3 = new SqlParameter("@Result", SqlDbType.Int);
                sParameter3.Direction = ParameterDirection.ReturnValue;
                sParameter3.Value = -1;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_DeleteFingerprintGroupMembersData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();



                if ((int)sParameter3.Value == 1)
                {
                    flag = true;
                }
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }

            return (flag);
        }


        /// <summary>
        /// Removes one fingerprint from one group; a result of 1 gives true, and anything else, or
        /// an exception, gives false.
        /// </summary>
        private bool RemoveFingerPrintFromGroup(int nGroupID, long lFingerprintID)
        {
            Boolean flag = false;
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@FingerprintID", SqlDbType.BigInt);
                sParameter2.Value = lFingerprintID;

                SqlParameter sParameter3 = new SqlParameter("@Result", SqlDbType.Int);
                sParameter3.Direction = ParameterDirection.ReturnValue;
                sParameter3.Value = -1;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_DeleteFingerprintGroupMembersData;2", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();



                if ((int)sParameter3.Value == 1)
                {
                    flag = true;
                }
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }

            return (flag);
        }


        /// <summary>
        /// Loads three result sets on one open connection: all fingerprint data rows, the group
        /// table and the group-member view. The table names FingerprintData, FingerprintGroup and
        /// FingerprintGroupMember are the strings that the grids' DataMember values and the
        /// relation look up, so they must stay in step.
        /// </summary>
        private DataSet GetFingerprintData()
        {
            DataSet sDataSet = new DataSet();
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();


                // Only the first table of the DataSet that ExecuteDataset returns is kept; any
                // further result sets from a query are dropped.
                DataTable DataTable1 = (DatabaseManager.SqlHelper.ExecuteDataset(sConnection, CommandType.Text, @"Select * From vewFingerprintDataAll")).Tables[0];
                DataTable1.TableName = "FingerprintData";
                
                Application.DoEvents();


                // The group data is read from a table, not a view, and its GroupID column becomes
                // the parent key of GroupMemberRelation.
                DataTable DataTable2 = (DatabaseManager.SqlHelper.ExecuteDataset(sConnection, CommandType.Text, @"Select * From tblFingerprintGroupData")).Tables[0];
                DataTable2.TableName = "FingerprintGroup";

                Application.DoEvents();


                // The GroupID column of this view is the child key of GroupMemberRelation.
                DataTable DataTable3 = (DatabaseManager.SqlHelper.ExecuteDataset(sConnection, CommandType.Text, @"Select * From vewFingerprintGroupDataAll")).Tables[0];
                DataTable3.TableName = "FingerprintGroupMember";

                Application.DoEvents();


                // Copy is needed because each table still belongs to the DataSet that
                // ExecuteDataset returned, and a DataTable can belong to only one DataSet; adding
                // the original would throw ArgumentException.
                sDataSet.Tables.Add(DataTable1.Copy());
                sDataSet.Tables.Add(DataTable2.Copy());
                sDataSet.Tables.Add(DataTable3.Copy());


                sConnection.Close();

                Application.DoEvents();
            }
            catch (Exception excError)
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }

                // The message box uses the form's caption and the exception's own message; after
                // it, the caller receives the set with no tables.
                MessageBox.Show(excError.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // If opening the connection or any query throws, the error is shown and the DataSet
            // comes back with no tables, as they are added only after all three queries.
            return (sDataSet);
        }


        /// <summary>
        /// Exempted-card twin of CreateFingerPrintGroup, calling sp_InsertExemptedCardGroupData;1
        /// with the same parameter types and the same 50 and 100 character limits; failures are
        /// dropped once the connection is closed.
        /// </summary>
        private void CreateExemptedCardGroup(int nGroupID, string sGroupName, string sGroupDescription)
        {
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@GroupName", SqlDbType.NChar, 50);
                sParameter2.Value = sGroupName;

                SqlParameter sParameter3 = new SqlParameter("@GroupDescription", SqlDbType.NChar, 100);
                sParameter3.Value = sGroupDescription;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_InsertExemptedCardGroupData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }
        }


        private void EditExemptedCardGroup(int nGroupID, string sGroupName, string sGroupDescription)
        {
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@GroupName", SqlDbType.NChar, 50);
                sParameter2.Value = sGroupName;

                SqlParameter sParameter3 = new SqlParameter("@GroupDescription", SqlDbType.NChar, 100);
                sParameter3.Value = sGroupDescription;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_UpdateExemptedCardGroupData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// True only when the procedure's return value reads 1; otherwise, or on any exception,
        /// false, which the delete handler reports as a non-empty group.
        /// </summary>
        private bool RemoveExemptedCardGroup(int nGroupID)
        {
            Boolean flag = false;
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@Result", SqlDbType.Int);
                sParameter2.Direction = ParameterDirection.ReturnValue;
                sParameter2.Value = -1;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_DeleteExemptedCardGroupData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();



                if ((int)sParameter2.Value == 1)
                {
                    flag = true;
                }
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }

            return (flag);
        }


        private bool AddExemptedCardToGroup(int nGroupID, long lExemptedCardID)
        {
            Boolean flag = false;
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@ExemptedCardID", SqlDbType.BigInt);
                sParameter2.Value = lExemptedCardID;

                SqlParameter sParameter3 = new SqlParameter("@Result", SqlDbType.Int);
                sParameter3.Direction = ParameterDirection.ReturnValue;
                sParameter3.Value = -1;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_InsertExemptedCardGroupMembersData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();



                if ((int)sParameter3.Value == 1)
                {
                    flag = true;
                }
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }

            return (flag);
        }


        /// <summary>
        /// Clears all members of one exempted-card group with procedure ;1 of
        /// sp_DeleteExemptedCardGroupMembersData; RemoveExemptedCardFromGroup uses ;2 of that name.
        /// </summary>
        private bool RemoveAllExemptedCardFromGroup(int nGroupID)
        {
            Boolean flag = false;
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter3 = new SqlParameter("@Result", SqlDbType.Int);
                sParameter3.Direction = ParameterDirection.ReturnValue;
                sParameter3.Value = -1;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_DeleteExemptedCardGroupMembersData;1", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();



                if ((int)sParameter3.Value == 1)
                {
                    flag = true;
                }
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }

            return (flag);
        }


        /// <summary>
        /// Removes a single exempted card from a group through procedure ;2, sending both the
        /// GroupID and the card's BigInt ID.
        /// </summary>
        private bool RemoveExemptedCardFromGroup(int nGroupID, long lExemptedCardID)
        {
            Boolean flag = false;
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();

                SqlParameter sParameter1 = new SqlParameter("@GroupID", SqlDbType.Int);
                sParameter1.Value = nGroupID;

                SqlParameter sParameter2 = new SqlParameter("@ExemptedCardID", SqlDbType.BigInt);
                sParameter2.Value = lExemptedCardID;

                SqlParameter sParameter3 = new SqlParameter("@Result", SqlDbType.Int);
                sParameter3.Direction = ParameterDirection.ReturnValue;
                sParameter3.Value = -1;


                SqlParameter[] pParameters = new SqlParameter[] { sParameter1, sParameter2, sParameter3 };

                DatabaseManager.SqlHelper.ExecuteNonQuery(sConnection, CommandType.StoredProcedure, "sp_DeleteExemptedCardGroupMembersData;2", pParameters);

                Application.DoEvents();


                sConnection.Close();

                Application.DoEvents();



                if ((int)sParameter3.Value == 1)
                {
                    flag = true;
                }
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }
            }

            return (flag);
        }


        /// <summary>
        /// Loads the exempted data view, the exempted group table and the exempted member view
        /// under the names ExemptedCardData, ExemptedCardGroup and ExemptedCardGroupMember, which
        /// UpdateExemptedCardData and UpdateExemptedCardGroupData bind to by name.
        /// </summary>
        private DataSet GetExemptedCardData()
        {
            // The same failure rule as GetFingerprintData applies: the error is shown and the set
            // comes back with no tables.
            DataSet sDataSet = new DataSet();
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));

            try
            {
                sConnection.Open();

                Application.DoEvents();


                DataTable DataTable1 = (DatabaseManager.SqlHelper.ExecuteDataset(sConnection, CommandType.Text, @"Select * From vewExemptedCardDataAll")).Tables[0];
                DataTable1.TableName = "ExemptedCardData";
                
                Application.DoEvents();


                DataTable DataTable2 = (DatabaseManager.SqlHelper.ExecuteDataset(sConnection, CommandType.Text, @"Select * From tblExemptedCardGroupData")).Tables[0];
                DataTable2.TableName = "ExemptedCardGroup";

                Application.DoEvents();


                DataTable DataTable3 = (DatabaseManager.SqlHelper.ExecuteDataset(sConnection, CommandType.Text, @"Select * From vewExemptedCardGroupDataAll")).Tables[0];
                DataTable3.TableName = "ExemptedCardGroupMember";

                Application.DoEvents();


                // Copied for the same reason as in GetFingerprintData: each original table still
                // belongs to the DataSet its query returned.
                sDataSet.Tables.Add(DataTable1.Copy());
                sDataSet.Tables.Add(DataTable2.Copy());
                sDataSet.Tables.Add(DataTable3.Copy());


                sConnection.Close();

                Application.DoEvents();
            }
            catch (Exception excError)
            {
                if (sConnection.State != ConnectionState.Closed)
                {
                    sConnection.Close();

                    Application.DoEvents();
                }

                MessageBox.Show(excError.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Callers test Tables.Count to tell a failed load from a successful one; a successful
            // load still has three tables even when every table has zero rows.
            return (sDataSet);
        }
    }
}
