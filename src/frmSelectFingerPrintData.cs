/*
 * Lets the user load card records from a comma-separated file or from database groups, shows them
 * in a check-box grid, and hands back the rows that are checked. A record is either a fingerprint
 * template or a mixed-mode card ID. The caller picks the kind with ShowDialogAsFingerPrintData or
 * ShowDialogAsMixedModeData, which set enInformationType before the dialog opens. That field then
 * decides the labels, the grid columns, how input is parsed and the shape of every record. Both
 * import paths fill the shared records list and pass it to ShowReceivedData, which rebuilds the
 * grid. On Select, checked rows are copied into the caller's SelectedFingerPrint list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;

using DatabaseManager;
using PADeviceClient;

namespace MelriNix
{
    public partial class frmSelectFingerPrintData : Form
    {
        /// <summary>
        /// Chooses between the two record shapes used in every method: a fingerprint record holds a
        /// card ID, a fingerprint count and template bytes, and a mixed-mode record holds a card ID
        /// and its digits as bytes.
        /// </summary>
        private enum EInformationType
        {
            FingerPrintData,
            /// <summary>
            /// Also makes the database import read exempted card groups instead of fingerprint
            /// groups.
            /// </summary>
            MixedModeData
        }

        /// <summary>
        /// btnSelect_Click clears this list rather than creating one, so the caller assigns a list
        /// before showing the dialog. Each entry is an object array in the current mode's shape.
        /// </summary>
        public CARRAYLIST SelectedFingerPrint { get { return alSelectedFingerPrint; } set { alSelectedFingerPrint = value; } }

        private CARRAYLIST alSelectedFingerPrint;
        private string sConnectionString;
        /// <summary>
        /// Filled by both imports, one object array per record. ShowReceivedData turns it into grid
        /// rows.
        /// </summary>
        private CARRAYLIST records = new CARRAYLIST();
        /// <summary>
        /// Holds FingerPrintData, the enum's first value, until one of the ShowDialogAs methods
        /// sets it.
        /// </summary>
        private EInformationType enInformationType;

        /// <summary>
        /// The connection string is kept for frmGroupSelection and for the database import.
        /// </summary>
        public frmSelectFingerPrintData(string sConnectionStringValue)
        {
            InitializeComponent();

            sConnectionString = sConnectionStringValue;

            // Runs before any ShowDialogAs call, so the texts set here are the fingerprint ones.
            // The ShowDialogAs methods apply the texts again for the chosen mode.
            UpdateLayoutResource();
            // A right-to-left culture flips the form. The designer already sets RightToLeftLayout,
            // so the layout is mirrored as well.
            if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
            {
                RightToLeft = RightToLeft.Yes;
            }
        }

        /// <summary>
        /// A null owner behaves like the parameterless ShowDialog.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialogAsFingerPrintData()
        {
            return ShowDialogAsFingerPrintData(null);
        }
        /// <summary>
        /// The mode is set before UpdateLayoutResource and ShowDialog, because the labels and the
        /// grid built later by an import both read enInformationType.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialogAsFingerPrintData(System.Windows.Forms.IWin32Window owner)
        {
            enInformationType = EInformationType.FingerPrintData;

            UpdateLayoutResource();

            return ShowDialog(owner);
        }

        public System.Windows.Forms.DialogResult ShowDialogAsMixedModeData()
        {
            return ShowDialogAsMixedModeData(null);
        }
        /// <summary>
        /// Same order as the fingerprint variant: mode, then texts, then the modal loop.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialogAsMixedModeData(System.Windows.Forms.IWin32Window owner)
        {
            enInformationType = EInformationType.MixedModeData;

            UpdateLayoutResource();

            return ShowDialog(owner);
        }

        /// <summary>
        /// Loads the texts for the title, labels, buttons and menu items from the MelriNix
        /// resources, choosing the title and two labels by mode. GetObject returns null for a
        /// missing key, so ToString throws. The empty catch then ends that block early, and that
        /// control and every later one keep their designer text. The menu items have their own try
        /// so that a gap above does not stop them.
        /// </summary>
        private void UpdateLayoutResource()
        {
            ResourceManager resManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            resManager.IgnoreCase = false;

            try
            {
                switch (enInformationType)
                {
                    case EInformationType.FingerPrintData:
                        // In fingerprint mode the resource keys are the control names themselves,
                        // for example the form's Name "frmSelectFingerPrintData".
                        Text = resManager.GetObject(Name).ToString();

                        lblFingerPrintID.Text = resManager.GetObject(lblFingerPrintID.Name).ToString();
                        lblSendFingerPrintDataSelected.Text = resManager.GetObject(lblSendFingerPrintDataSelected.Name).ToString();
                        break;
                    case EInformationType.MixedModeData:
                        // Mixed mode reuses the same controls but reads fixed keys with mixed-mode
                        // wording.
                        Text = resManager.GetObject("frmSelectMixedModeCardIDs").ToString();

                        lblFingerPrintID.Text = resManager.GetObject("lblMixedModeCardIDs").ToString();
                        lblSendFingerPrintDataSelected.Text = resManager.GetObject("lblSendMixedModeCardIDsSelected").ToString();
                        break;
                }

                // The button keys are the same for both modes.
                btnFind.Text = resManager.GetObject(btnFind.Name).ToString();
                btnOpen.Text = resManager.GetObject(btnOpen.Name).ToString();
                btnImportFromDatabase.Text = resManager.GetObject(btnImportFromDatabase.Name).ToString();
                btnCancel.Text = resManager.GetObject(btnCancel.Name).ToString();
                btnSelect.Text = resManager.GetObject(btnSelect.Name).ToString();
            }
            catch { }

            try
            {
                cmnSelectFingerPrintSelectAll.Text = resManager.GetObject(cmnSelectFingerPrintSelectAll.Name).ToString();
                cmnSelectFingerPrintDeselectAll.Text = resManager.GetObject(cmnSelectFingerPrintDeselectAll.Name).ToString();
            }
            catch { }
        }

        private void frmSelectFingerPrintData_Load(object sender, EventArgs e)
        {

        }

        private void frmSelectFingerPrintData_Shown(object sender, EventArgs e)
        {

        }

        private void frmSelectFingerPrintData_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void frmSelectFingerPrintData_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Whenever a cell in column 0, the Selection check boxes, changes, this counts all checked
        /// rows and shows the total. Select All and Deselect All also pass through here, once per
        /// row, because setting a cell's Value raises this event. For example, three rows with the
        /// first and third checked give "2".
        /// </summary>
        private void grdFingerPrintData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                //checkbox selection was changed..
                int iTemp = 0;

                foreach (DataGridViewRow dgrRow in grdFingerPrintData.Rows)
                {
                    // The cast holds because ShowReceivedData adds every row with false in this
                    // column.
                    if ((bool)dgrRow.Cells["Selection"].Value)
                    {
                        iTemp++;
                    }
                }

                txtSelectedFingerPrint.Text = iTemp.ToString();
            }
        }

        /// <summary>
        /// Selects the first row whose CardID equals the typed ID. It does not check the row's box.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Pads to the ten digits the mask allows, so "1234" becomes "0000001234". A cell must
            // hold exactly that string. Database rows and mixed-mode file rows are padded on load,
            // while fingerprint file rows keep the ID as written.
            string sToBeFoundCutomerCardID = mtxFingerPrintSpecificIDGet.Text.Trim().PadLeft(10, '0');

            foreach (DataGridViewRow dgrRow in grdFingerPrintData.Rows)
            {
                if (dgrRow.Cells["CardID"].Value.ToString().Equals(sToBeFoundCutomerCardID))
                {
                    // Both branches stop at the first match, so later rows with the same ID are
                    // never reached.
                    if (dgrRow.Selected)
                    {
                        //already found...
                        break;
                    }
                    else
                    {
                        //select found row...
                        dgrRow.Selected = true;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Enter (character 13) in the ID box runs the same search as the Find button.
        /// </summary>
        private void mtxFingerPrintSpecificIDGet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnFind_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies every checked row into SelectedFingerPrint in grid order, then closes with OK. If
        /// there are no rows, or none is checked, the list ends up empty and the result is still
        /// OK.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Earlier entries in the caller's list are dropped, so the list holds only this
            // selection.
            alSelectedFingerPrint.Clear();

            foreach (DataGridViewRow dgrRow in grdFingerPrintData.Rows)
            {
                if ((bool)dgrRow.Cells["Selection"].Value)
                {
                    switch (enInformationType)
                    {
                        case EInformationType.FingerPrintData:
                            {
                                // Same three-part shape as an imported fingerprint record. The
                                // casts rely on ShowReceivedData having put a byte and a byte
                                // array into these cells.
                                object[] arRecord = new object[3];
                                arRecord[0] = dgrRow.Cells["CardID"].Value.ToString();
                                arRecord[1] = (byte)dgrRow.Cells["NumberOfFingerPrint"].Value;
                                arRecord[2] = (byte[])dgrRow.Cells["FingerPrintValue"].Value;
                                alSelectedFingerPrint.Add(arRecord);
                            }
                            break;
                        case EInformationType.MixedModeData:
                            {
                                // Mixed-mode entries keep only the ID string and its digit bytes.
                                object[] arRecord = new object[2];
                                arRecord[0] = dgrRow.Cells["CardID"].Value.ToString();
                                arRecord[1] = (byte[])dgrRow.Cells["MixedModeCardsValue"].Value;
                                alSelectedFingerPrint.Add(arRecord);
                            }
                            break;
                    }
                }
            }

            // With DialogResult set, Close ends the modal loop and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // SelectedFingerPrint is left as it was.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Reads records from a text file the user picks, one record per line. On success it
        /// redraws the grid, resets the count and reports success. On any error it shows the
        /// exception and leaves the grid as it was.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdFileBrowser = new OpenFileDialog();                    //define file browser for open file widget and dialog..

            ofdFileBrowser.AddExtension = true;
            ofdFileBrowser.CheckPathExists = true;
            ofdFileBrowser.CheckFileExists = true;
            ofdFileBrowser.DefaultExt = "bin";
            // The .bin default only filters file names. The file is read as text lines.
            ofdFileBrowser.Filter = "Binary Files |*.bin|All files |*.*";
            ofdFileBrowser.ValidateNames = true;

            if (ofdFileBrowser.ShowDialog(this) == DialogResult.OK)           //if selected a file path (check is file exist) 
            {
                ResourceManager resManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resManager.IgnoreCase = false;

                StreamReader srFile = null;
                bool bTemp = true;

                try
                {
                    srFile = File.OpenText(ofdFileBrowser.FileName);

                    // The list is cleared before parsing. A failure part-way leaves records
                    // holding only the lines read so far, but the grid is not redrawn then, so it
                    // keeps showing the earlier data.
                    records.Clear();

                    string sLine = "";
                    string[] arStrings;
                    object[] arRecord = null;
                    CARRAYLIST alTemp;

                    while (!srFile.EndOfStream)
                    {
                        sLine = srFile.ReadLine();

                        // Fingerprint lines need exactly three comma fields and mixed-mode lines
                        // exactly one. Any other line is skipped without a message.
                        arStrings = sLine.Split(new char[] { ',' });

                        switch (enInformationType)
                        {
                            case EInformationType.FingerPrintData:
                                {
                                    // For example, the line "0000001234,2,12 0 255" gives card ID
                                    // "0000001234", count 2 and template bytes {12, 0, 255}. Each
                                    // space-separated value must parse as 0 to 255. Two spaces in
                                    // a row leave an empty part. Either fault makes byte.Parse
                                    // throw, which the catch reports.
                                    if (arStrings.Length == 3)
                                    {
                                        alTemp = new CARRAYLIST();
                                        string[] arSubStrings = arStrings[2].Split(new char[] { ' ' });
                                        foreach (string sTemp in arSubStrings)
                                        {
                                            alTemp.Add(byte.Parse(sTemp));
                                        }

                                        arRecord = new object[3];
                                        arRecord[0] = arStrings[0];
                                        // The count must also fit in a byte, or parsing stops with
                                        // an error.
                                        arRecord[1] = byte.Parse(arStrings[1]);
                                        // The parsed bytes are gathered in alTemp, and the result
                                        // of its ReadAllToByte is stored as the template.
                                        arRecord[2] = alTemp.ReadAllToByte();

                                        records.Add(arRecord);
                                    }
                                }
                                break;
                            case EInformationType.MixedModeData:
                                {
                                    if (arStrings.Length == 1)
                                    {
                                        // A short ID is padded to ten digits and each digit
                                        // becomes one byte. "1234" gives "0000001234" and
                                        // {0,0,0,0,0,0,1,2,3,4}. Any non-digit character makes
                                        // byte.Parse throw.
                                        string sMixedModeCardID = arStrings[0].PadLeft(10, '0');
                                        byte[] arMixedModeCards = new byte[sMixedModeCardID.Length];
                                        for (byte bIndex = 0; bIndex < sMixedModeCardID.Length; bIndex++)
                                        {
                                            arMixedModeCards[bIndex] = byte.Parse(sMixedModeCardID[bIndex].ToString());
                                        }

                                        arRecord = new object[2];
                                        arRecord[0] = sMixedModeCardID;
                                        arRecord[1] = arMixedModeCards;

                                        records.Add(arRecord);
                                    }
                                }
                                break;
                        }
                    }
                }
                catch (Exception excError)
                {
                    // Clearing the flag makes the finally block skip the redraw and the success
                    // message.
                    bTemp = false;

                    // Shows the full exception text under the import-file title.
                    MessageBox.Show(excError.ToString(),
                                    resManager.GetObject("message_import_binary_file").ToString(),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                finally
                {
                    // Closed in finally, so the file is released whether parsing succeeded or not.
                    if (srFile != null)
                    {
                        srFile.Close();
                    }

                    if (bTemp)
                    {
                        // Passes the field. The grid is rebuilt for the current mode with every
                        // box unchecked.
                        ShowReceivedData(records);

                        //give access to system for do others...
                        Application.DoEvents();

                        // The new rows are all unchecked, so the count shown is set to 0 here.
                        txtSelectedFingerPrint.Text = "0";
                        //give access to system for do others...
                        Application.DoEvents();

                        MessageBox.Show(resManager.GetObject("message_import_done_successfully").ToString(),
                                        resManager.GetObject("message_import_binary_file").ToString(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Imports the records of the groups chosen in frmGroupSelection. Fingerprint mode reads
        /// fingerprint groups and mixed mode reads exempted card groups. It then builds the same
        /// record shapes as the file import.
        /// </summary>
        private void btnImportFromDatabase_Click(object sender, EventArgs e)
        {
            frmGroupSelection.EGroupType enGroupType = frmGroupSelection.EGroupType.FingerprintGroup;
            if (enInformationType == EInformationType.MixedModeData)
            {
                enGroupType = frmGroupSelection.EGroupType.ExemptedCardGroup;
            }

            frmGroupSelection frmTemp = new frmGroupSelection(sConnectionString, enGroupType);       //get selected group id

            // Cancelling the group dialog leaves the grid and records unchanged.
            if (frmTemp.ShowDialog() == DialogResult.OK) 
            {
                ResourceManager resManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resManager.IgnoreCase = false;

                bool bTemp = true;
                
                // Replace swaps every "master" in the connection string for "dbConsoleData", so a
                // string naming master runs the query against dbConsoleData.
                SqlConnection sqlConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));
                try
                {
                    sqlConnection.Open();
                    //give access to system for do others...
                    Application.DoEvents();
                    
                    DataTable dtData = new DataTable();

                    string sSql = "";
                    string sTemp = "";

                    // The view name comes from a fixed pair chosen by mode. Only the group IDs
                    // vary, and those are passed as parameters.
                    switch (enGroupType)
                    {
                        case frmGroupSelection.EGroupType.FingerprintGroup:
                            sTemp = "vewFingerprintGroupDataAll";
                            break;
                        case frmGroupSelection.EGroupType.ExemptedCardGroup:
                            sTemp = "vewExemptedCardGroupDataAll";
                            break;
                    }

                    // With two groups chosen in fingerprint mode, the text becomes "Select * From
                    // vewFingerprintGroupDataAll where (GroupID IN (@GroupID0, @GroupID1))".
                    sSql = @"Select * From " + sTemp +  @" ";
                    sSql += @"where (GroupID IN (";

                    List<SqlParameter> lstParameters = new List<SqlParameter>();
                    // Puts a comma before every parameter name except the first.
                    bool bFirstSelected = true;
                    for (int iTemp = 0; iTemp < frmTemp.SelectedGroupID.Count; iTemp++)
                    {
                        if (bFirstSelected)
                        {
                            bFirstSelected = false;
                        }
                        else
                        {
                            sSql += ", ";
                        }

                        string sParameterName = "@GroupID" + iTemp.ToString();
                        sSql += sParameterName;
                        // Each group ID is sent as its trimmed ToString text.
                        lstParameters.Add(new SqlParameter(sParameterName, frmTemp.SelectedGroupID[iTemp].ToString().Trim()));
                    }

                    // With no group chosen the text ends in "IN ()", which SQL Server rejects. The
                    // catch then leaves the grid unchanged.
                    sSql += "))";

                    // Only the first table of the returned data set is read.
                    dtData = SqlHelper.ExecuteDataset(sqlConnection, CommandType.Text, sSql, lstParameters.ToArray()).Tables[0];

                    if (dtData != null && dtData.Rows.Count > 0)
                    {
                        // Records are cleared only when rows came back, so an empty result keeps
                        // the previous records.
                        records.Clear();

                        object[] arRecord = null;

                        foreach (DataRow drRowRow in dtData.Rows)
                        {
                            switch (enInformationType)
                            {
                                case EInformationType.FingerPrintData:
                                    {
                                        // The FingerprintData column must hold a byte array. It is
                                        // wrapped in a CARRAYLIST, and its ReadAllToByte result is
                                        // stored, as in the file import.
                                        CARRAYLIST alSubRecords = new CARRAYLIST((Byte[])drRowRow["FingerprintData"]);

                                        arRecord = new object[3];
                                        // Padded to ten digits, the same form Find searches for.
                                        arRecord[0] = drRowRow["CardID"].ToString().Trim().PadLeft(10, '0');
                                        // The count goes through text and must parse as 0 to 255,
                                        // otherwise the catch drops the whole import.
                                        arRecord[1] = byte.Parse(drRowRow["NumberOfFingerprint"].ToString().Trim());
                                        arRecord[2] = alSubRecords.ReadAllToByte();

                                        records.Add(arRecord);
                                    }
                                    break;
                                case EInformationType.MixedModeData:
                                    {
                                        // Same digit split as the file import: "1234" becomes ten
                                        // bytes ending in 1, 2, 3, 4.
                                        string sMixedModeCardID = drRowRow["CardID"].ToString().Trim().PadLeft(10, '0');
                                        byte[] arMixedModeCards = new byte[sMixedModeCardID.Length];
                                        for (byte bIndex = 0; bIndex < sMixedModeCardID.Length; bIndex++)
                                        {
                                            arMixedModeCards[bIndex] = byte.Parse(sMixedModeCardID[bIndex].ToString());
                                        }

                                        arRecord = new object[2];
                                        arRecord[0] = sMixedModeCardID;
                                        arRecord[1] = arMixedModeCards;

                                        records.Add(arRecord);
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // An empty result leaves records untouched. The finally block then skips
                        // the redraw and the success message.
                        bTemp = false;
                    }

                    // Closes on the success path. The catch closes the connection on failure.
                    sqlConnection.Close();
                    //give access to system for do others...
                    Application.DoEvents();
                }
                catch
                {
                    // Any failure, from opening the connection to parsing a row, ends here without
                    // a message. Records may already be cleared and part-filled, but the grid
                    // keeps its old rows.
                    bTemp = false;

                    if (sqlConnection.State != ConnectionState.Closed)
                    {
                        sqlConnection.Close();
                        //give access to system for do others...
                        Application.DoEvents();
                    }
                }
                finally
                {
                    // The flag stays true only when the query returned rows and every row parsed.
                    if (bTemp)
                    {
                        ShowReceivedData(records);

                        //give access to system for do others...
                        Application.DoEvents();

                        txtSelectedFingerPrint.Text = "0";
                        //give access to system for do others...
                        Application.DoEvents();

                        MessageBox.Show(resManager.GetObject("message_import_from_database_done_successfully").ToString(),
                                        resManager.GetObject("message_import_from_database").ToString(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the grid's behaviour and creates its columns for the current mode. The column order
        /// must match the row arrays that ShowReceivedData builds: Selection, CardID, then either
        /// NumberOfFingerPrint and FingerPrintValue or MixedModeCardsValue.
        /// </summary>
        private void UpdateReceivedDataList()
        {
            //update (design) data grid view for show data....
            grdFingerPrintData.AllowUserToAddRows = false;
            grdFingerPrintData.AllowUserToDeleteRows = false;
            grdFingerPrintData.AllowUserToOrderColumns = false;
            grdFingerPrintData.AllowUserToResizeColumns = true;
            grdFingerPrintData.AllowUserToResizeRows = true;
            // With AutoGenerateColumns off, the grid gets only the columns created below.
            grdFingerPrintData.AutoGenerateColumns = false;
            grdFingerPrintData.AutoSize = false;
            // Only one row can be selected at a time, and as a whole row, which is what Find
            // relies on to show its match.
            grdFingerPrintData.MultiSelect = false;
            grdFingerPrintData.RowHeadersVisible = true;
            grdFingerPrintData.RowHeadersWidth = 30;
            grdFingerPrintData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdFingerPrintData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // The handler counts check-box changes in column 0.
            grdFingerPrintData.CellValueChanged += new DataGridViewCellEventHandler(grdFingerPrintData_CellValueChanged);

            ResourceManager resManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            resManager.IgnoreCase = false;
            
            //creat columns...
            DataGridViewCheckBoxColumn dgvcolumn = new DataGridViewCheckBoxColumn();
            // Cell lookups use the name "Selection", and the change handler tests index 0, so this
            // column must stay first.
            dgvcolumn.Name = "Selection";
            dgvcolumn.DataPropertyName = "Selection";
            dgvcolumn.HeaderText = "";
            dgvcolumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcolumn.ReadOnly = false;
            grdFingerPrintData.Columns.Add(dgvcolumn);

            DataGridViewTextBoxColumn dgvcolumnTemp = new DataGridViewTextBoxColumn();
            // Find and Select look this column up by the name "CardID".
            dgvcolumnTemp.Name = "CardID";
            dgvcolumnTemp.DataPropertyName = "CardID";
            dgvcolumnTemp.HeaderText = resManager.GetObject("colCardID").ToString();
            dgvcolumnTemp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcolumnTemp.ReadOnly = true;
            grdFingerPrintData.Columns.Add(dgvcolumnTemp);

            switch (enInformationType)
            {
                case EInformationType.FingerPrintData:
                    {
                        dgvcolumnTemp = new DataGridViewTextBoxColumn();
                        // btnSelect_Click reads the count and the template bytes back by these
                        // column names.
                        dgvcolumnTemp.Name = "NumberOfFingerPrint";
                        dgvcolumnTemp.DataPropertyName = "NumberOfFingerPrint";
                        dgvcolumnTemp.HeaderText = resManager.GetObject("colNumberOfFingerPrint").ToString();
                        dgvcolumnTemp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvcolumnTemp.ReadOnly = true;
                        grdFingerPrintData.Columns.Add(dgvcolumnTemp);

                        // The template bytes ride along in a hidden column so btnSelect_Click can
                        // read them back from the row. The bytes are no image: the column is not
                        // auto-sized, so the grid never formats them as one (under Mono that
                        // threw InvalidCastException when rows were added).
                        DataGridViewImageColumn dgvcolumnImgTemp = new DataGridViewImageColumn();
                        dgvcolumnImgTemp.Name = "FingerPrintValue";
                        dgvcolumnImgTemp.DataPropertyName = "FingerPrintValue";
                        dgvcolumnImgTemp.HeaderText = "";
                        dgvcolumnImgTemp.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dgvcolumnImgTemp.ReadOnly = true;
                        dgvcolumnImgTemp.Visible = false;
                        grdFingerPrintData.Columns.Add(dgvcolumnImgTemp);
                    }
                    break;
                case EInformationType.MixedModeData:
                    {
                        DataGridViewImageColumn dgvcolumnImgTemp = new DataGridViewImageColumn();
                        dgvcolumnImgTemp.Name = "MixedModeCardsValue";
                        dgvcolumnImgTemp.DataPropertyName = "MixedModeCardsValue";
                        dgvcolumnImgTemp.HeaderText = "";
                        // Not sized by its cells: sizing would format the bytes as an image.
                        dgvcolumnImgTemp.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dgvcolumnImgTemp.ReadOnly = true;
                        dgvcolumnImgTemp.Visible = false;
                        grdFingerPrintData.Columns.Add(dgvcolumnImgTemp);
                    }
                    break;
            }
        }

        /// <summary>
        /// Replaces the grid content with one unchecked row per record. Each record must have the
        /// current mode's shape: three entries in fingerprint mode, two in mixed mode, in column
        /// order. The parameter hides the field of the same name.
        /// </summary>
        public void ShowReceivedData(CARRAYLIST records)
        {
            ResourceManager resManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            resManager.IgnoreCase = false;

            grdFingerPrintData.SuspendLayout();
            // Rows and columns are both cleared, and the columns are rebuilt on every call, so the
            // column set always follows the current enInformationType.
            grdFingerPrintData.Rows.Clear();
            grdFingerPrintData.Columns.Clear();

            //give access to system for do others...
            Application.DoEvents();

            UpdateReceivedDataList();

            object[] arRecord = null;
            // For example, the record {"0000001234", 2, bytes} becomes the row {false,
            // "0000001234", 2, bytes}. The leading false fills the Selection check box.
            for (int bRecords = 0; bRecords < records.Count; bRecords++)
            {
                object[] arTemp = (object[])records[bRecords];

                switch (enInformationType)
                {
                    case EInformationType.FingerPrintData:
                        {
                            arRecord = new object[]
                            {
                                false,
                                arTemp[0],
                                arTemp[1],
                                arTemp[2]
                            };
                        }
                        break;
                    case EInformationType.MixedModeData:
                        {
                            arRecord = new object[] 
                            {
                                false, 
                                arTemp[0],
                                arTemp[1]
                            };
                        }
                        break;
                }
                
                // The values fill the columns in the order UpdateReceivedDataList created them.
                grdFingerPrintData.Rows.Add(arRecord);
            }
            // Matches the SuspendLayout above, so the grid lays out once after all rows are in.
            grdFingerPrintData.ResumeLayout(true);
        }

        /// <summary>
        /// Checks every row. Each change runs the count handler, so the count shown ends at the
        /// number of rows.
        /// </summary>
        private void cmnSelectFingerPrintSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgrRow in grdFingerPrintData.Rows)
            {
                dgrRow.Cells["Selection"].Value = true;
            }
        }

        /// <summary>
        /// Unchecks every row, so the count shown ends at 0 through the same handler.
        /// </summary>
        private void cmnSelectFingerPrintDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgrRow in grdFingerPrintData.Rows)
            {
                dgrRow.Cells["Selection"].Value = false;
            }
        }
    }
}
