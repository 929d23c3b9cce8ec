/*
 * Shows records received from a device in a grid and exports them as text lines. ShowReceivedData
 * is the entry point: it clears the grid and the Export menu, picks a layout from the first
 * record, and calls UpdateReceivedDataList to build the columns and attach one Export handler. It
 * then adds each record as a positional object array. The export methods read cells back by column
 * name, so column names, column order and row arrays must stay in step. Captions come from the
 * MelriNix.Properties.MelriNix resources with fallbacks, and Close raises
 * ReceivedDataViewCloseEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using PADeviceClient;

namespace MelriNix
{
    /// <summary>
    /// The grid is rebuilt on every ShowReceivedData call, and the Export menu item is re-wired
    /// each time, so its handlers and drop-down items always match the grid's current layout.
    /// </summary>
    public class frmShowReceivedData : System.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Backing delegate for ReceivedDataViewCloseEvent. It stays null until something
        /// subscribes through the event accessors.
        /// </summary>
        private EventHandler ReceivedDataViewClose = null;

        /// <summary>
        /// Selects the column layout and the export handler. ShowReceivedData chooses a value from
        /// the first record only, and the whole list is laid out that way.
        /// </summary>
        private enum EInformationType
        {
            RecordData = 0,
            FingerPrintData = 1,
            MixedModeData = 2,
        }

        /// <summary>
        /// Written as the last quoted field of every line from Export_RecordData_AsTextFile. It is
        /// set only through the DeviceName property, so it stays empty unless a caller assigns it.
        /// </summary>
        private String sDeviceName = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlReceivedData;
        private System.Windows.Forms.GroupBox grpReceivedDataView;
        private System.Windows.Forms.DataGridView grdReceivedData;
        private System.Windows.Forms.GroupBox grpReceivedDataButtons;
        private System.Windows.Forms.GroupBox grpReceivedDataInformation;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label lblDeviceTypeValue;
        private System.Windows.Forms.ContextMenuStrip cmnReceivedDataView;
        private System.Windows.Forms.ToolStripMenuItem cmnReceivedDataViewRefresh;
        private System.Windows.Forms.ToolStripSeparator cmnReceivedDataViewSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnReceivedDataViewClose;
        private System.Windows.Forms.ToolStripMenuItem cmnReceivedDataViewExport;
        #endregion

        #region Constructor and Destructor Functions

        /// <summary>
        /// InitializeComponent must run first, because UpdateLayoutResource writes to controls that
        /// it creates.
        /// </summary>
        public frmShowReceivedData()
        {
            InitializeComponent();
            UpdateLayoutResource();
            // Mirrors the layout for right-to-left cultures. The check is made once, at
            // construction, against the current thread's culture.
            if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft) this.RightToLeft = RightToLeft.Yes;
            sDeviceName = "";
        }

        /// <summary>
        /// Disposes the designer container, which owns cmnReceivedDataView because the menu was
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a fixed layout: an information strip docked at the top, a button group docked at
        /// the bottom and hidden, and the grid filling the rest. The Export item gets no Click
        /// handler here; UpdateReceivedDataList attaches one for each kind of data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlReceivedData = new System.Windows.Forms.Panel();
            this.grpReceivedDataView = new System.Windows.Forms.GroupBox();
            this.grdReceivedData = new System.Windows.Forms.DataGridView();
            this.cmnReceivedDataView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnReceivedDataViewRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnReceivedDataViewExport = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnReceivedDataViewSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnReceivedDataViewClose = new System.Windows.Forms.ToolStripMenuItem();
            this.grpReceivedDataInformation = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.lblDeviceTypeValue = new System.Windows.Forms.Label();
            this.grpReceivedDataButtons = new System.Windows.Forms.GroupBox();
            this.pnlReceivedData.SuspendLayout();
            this.grpReceivedDataView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceivedData)).BeginInit();
            this.cmnReceivedDataView.SuspendLayout();
            this.grpReceivedDataInformation.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlReceivedData
            // 
            this.pnlReceivedData.Controls.Add(this.grpReceivedDataView);
            this.pnlReceivedData.Controls.Add(this.grpReceivedDataInformation);
            this.pnlReceivedData.Controls.Add(this.grpReceivedDataButtons);
            this.pnlReceivedData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReceivedData.Location = new System.Drawing.Point(0, 0);
            this.pnlReceivedData.Name = "pnlReceivedData";
            this.pnlReceivedData.Size = new System.Drawing.Size(757, 477);
            this.pnlReceivedData.TabIndex = 1;
            // 
            // grpReceivedDataView
            // 
            this.grpReceivedDataView.Controls.Add(this.grdReceivedData);
            this.grpReceivedDataView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReceivedDataView.Location = new System.Drawing.Point(0, 36);
            this.grpReceivedDataView.Name = "grpReceivedDataView";
            this.grpReceivedDataView.Size = new System.Drawing.Size(757, 363);
            this.grpReceivedDataView.TabIndex = 1;
            this.grpReceivedDataView.TabStop = false;
            // 
            // grdReceivedData
            // 
            this.grdReceivedData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReceivedData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReceivedData.Location = new System.Drawing.Point(3, 16);
            this.grdReceivedData.Name = "grdReceivedData";
            this.grdReceivedData.Size = new System.Drawing.Size(751, 344);
            this.grdReceivedData.TabIndex = 2;
            // 
            // cmnReceivedDataView
            // 
            this.cmnReceivedDataView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnReceivedDataViewRefresh,
            this.cmnReceivedDataViewExport,
            this.cmnReceivedDataViewSeparator1,
            this.cmnReceivedDataViewClose});
            this.cmnReceivedDataView.Name = "cmnReceivedDataView";
            this.cmnReceivedDataView.Size = new System.Drawing.Size(113, 76);
            // 
            // cmnReceivedDataViewRefresh
            // 
            this.cmnReceivedDataViewRefresh.Name = "cmnReceivedDataViewRefresh";
            this.cmnReceivedDataViewRefresh.Size = new System.Drawing.Size(112, 22);
            this.cmnReceivedDataViewRefresh.Text = "&Refresh";
            this.cmnReceivedDataViewRefresh.Visible = false;
            this.cmnReceivedDataViewRefresh.Click += new System.EventHandler(this.cmnReceivedDataViewRefresh_Click);
            // 
            // cmnReceivedDataViewExport
            // 
            this.cmnReceivedDataViewExport.Name = "cmnReceivedDataViewExport";
            this.cmnReceivedDataViewExport.Size = new System.Drawing.Size(112, 22);
            this.cmnReceivedDataViewExport.Text = "&Export";
            // 
            // cmnReceivedDataViewSeparator1
            // 
            this.cmnReceivedDataViewSeparator1.Name = "cmnReceivedDataViewSeparator1";
            this.cmnReceivedDataViewSeparator1.Size = new System.Drawing.Size(109, 6);
            // 
            // cmnReceivedDataViewClose
            // 
            this.cmnReceivedDataViewClose.Name = "cmnReceivedDataViewClose";
            this.cmnReceivedDataViewClose.Size = new System.Drawing.Size(112, 22);
            this.cmnReceivedDataViewClose.Text = "&Close";
            this.cmnReceivedDataViewClose.Click += new System.EventHandler(this.cmnReceivedDataViewClose_Click);
            // 
            // grpReceivedDataInformation
            // 
            this.grpReceivedDataInformation.Controls.Add(this.flowLayoutPanel1);
            this.grpReceivedDataInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpReceivedDataInformation.Location = new System.Drawing.Point(0, 0);
            this.grpReceivedDataInformation.Name = "grpReceivedDataInformation";
            this.grpReceivedDataInformation.Size = new System.Drawing.Size(757, 36);
            this.grpReceivedDataInformation.TabIndex = 2;
            this.grpReceivedDataInformation.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.lblDeviceType);
            this.flowLayoutPanel1.Controls.Add(this.lblDeviceTypeValue);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(751, 17);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(3, 0);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(74, 13);
            this.lblDeviceType.TabIndex = 0;
            this.lblDeviceType.Text = "Device Type: ";
            // 
            // lblDeviceTypeValue
            // 
            this.lblDeviceTypeValue.AutoSize = true;
            this.lblDeviceTypeValue.Location = new System.Drawing.Point(83, 0);
            this.lblDeviceTypeValue.Name = "lblDeviceTypeValue";
            this.lblDeviceTypeValue.Size = new System.Drawing.Size(53, 13);
            this.lblDeviceTypeValue.TabIndex = 1;
            this.lblDeviceTypeValue.Text = "Unknown";
            // 
            // grpReceivedDataButtons
            // 
            this.grpReceivedDataButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpReceivedDataButtons.Location = new System.Drawing.Point(0, 399);
            this.grpReceivedDataButtons.Name = "grpReceivedDataButtons";
            this.grpReceivedDataButtons.Size = new System.Drawing.Size(757, 78);
            this.grpReceivedDataButtons.TabIndex = 0;
            this.grpReceivedDataButtons.TabStop = false;
            this.grpReceivedDataButtons.Visible = false;
            // 
            // frmShowReceivedData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 477);
            this.Controls.Add(this.pnlReceivedData);
            this.Name = "frmShowReceivedData";
            this.Text = "Show Received Data";
            this.Load += new System.EventHandler(this.frmShowReceivedData_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmShowReceivedData_FormClosed);
            this.pnlReceivedData.ResumeLayout(false);
            this.grpReceivedDataView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReceivedData)).EndInit();
            this.cmnReceivedDataView.ResumeLayout(false);
            this.grpReceivedDataInformation.ResumeLayout(false);
            this.grpReceivedDataInformation.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Methods

        private void frmShowReceivedData_Load(object sender, EventArgs e)
        {           
            this.ReceivedDataGrid = grdReceivedData;
        }

        private void frmShowReceivedData_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Replaces designer captions with localized text. Each resource key is the control's Name,
        /// so renaming a control breaks its lookup.
        /// </summary>
        private void UpdateLayoutResource()
        {
            ResourceManager MelriNixResource = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            MelriNixResource.IgnoreCase = false;
            try
            {
                // A missing key makes GetObject return null, or the resource set can be missing
                // entirely; either failure lands in the catch. Because all four assignments share
                // one try, the first failure leaves the rest with their designer text.
                lblDeviceType.Text = MelriNixResource.GetObject(lblDeviceType.Name).ToString();
                cmnReceivedDataViewRefresh.Text = MelriNixResource.GetObject(cmnReceivedDataViewRefresh.Name).ToString();
                cmnReceivedDataViewClose.Text = MelriNixResource.GetObject(cmnReceivedDataViewClose.Name).ToString();
                cmnReceivedDataViewExport.Text = MelriNixResource.GetObject(cmnReceivedDataViewExport.Name).ToString();
            }
            catch
            {
                // Intenationalization
            }
        }

        /// <summary>
        /// This function updates the received data list for the specifed parameters.
        /// </summary>
        private void UpdateReceivedDataList(DeviceType enDeviceType, EInformationType enInformationType)
        {
            // Settings are reapplied on every call, because ShowReceivedData clears the columns
            // before calling this method.
            grdReceivedData.AllowUserToAddRows = false;
            grdReceivedData.AllowUserToDeleteRows = false;
            grdReceivedData.AllowUserToOrderColumns = true;
            grdReceivedData.AllowUserToResizeColumns = true;
            grdReceivedData.AllowUserToResizeRows = true;
            // Columns are defined by hand and rows are added as object arrays. Cell values are
            // therefore matched by column position, not by DataPropertyName.
            grdReceivedData.AutoGenerateColumns = false;
            grdReceivedData.AutoSize = true;
            grdReceivedData.MultiSelect = false;
            grdReceivedData.RowHeadersVisible = true;
            grdReceivedData.RowHeadersWidth = 30;
            grdReceivedData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdReceivedData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            ResourceManager MelriNixResource = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            MelriNixResource.IgnoreCase = false;
            
            try
            {
                // The resource key is built from the enum name, e.g. PAC_520 gives
                // "message_DeviceType_PAC_520". An unknown device type falls back to the
                // Unspecified caption.
                lblDeviceTypeValue.Text = MelriNixResource.GetObject("message_DeviceType_" + enDeviceType.ToString()).ToString();
            }
            catch
            {
                // This fallback lookup has no try of its own. If its key is also missing, the
                // exception propagates to ShowReceivedData's caller.
                lblDeviceTypeValue.Text = MelriNixResource.GetObject("message_DeviceType_Unspecified").ToString();
            }
            
            // Hidden column holding the device type as an int. Export_RecordData_AsTextFile reads
            // row 0 of it to choose the device-specific fields.
            DataGridViewTextBoxColumn DeviceType = new DataGridViewTextBoxColumn();
            DeviceType.Name = "DeviceType";
            DeviceType.DataPropertyName = "DeviceType";
            DeviceType.HeaderText = "";
            DeviceType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            DeviceType.ReadOnly = true;
            DeviceType.Visible = false;
            grdReceivedData.Columns.Add(DeviceType);
            // CardID is the only column that every layout reads back when exporting, and it is
            // always the second array element.
            DataGridViewTextBoxColumn CardID = new DataGridViewTextBoxColumn();
            CardID.Name = "CardID";
            CardID.DataPropertyName = "CardID";
            CardID.HeaderText = MelriNixResource.GetObject("colCardID").ToString();
            CardID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            CardID.ReadOnly = true;
            grdReceivedData.Columns.Add(CardID);
            // Columns appended below must match the element order of the row arrays built in
            // ShowReceivedData for the same case.
            switch (enInformationType)
            {
                case EInformationType.RecordData:
                    {
                        DataGridViewTextBoxColumn Date = new DataGridViewTextBoxColumn();
                        Date.Name = "Date";
                        Date.DataPropertyName = "Date";
                        Date.HeaderText = MelriNixResource.GetObject("colDate").ToString();
                        Date.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Date.ReadOnly = true;
                        grdReceivedData.Columns.Add(Date);
                        DataGridViewTextBoxColumn Time = new DataGridViewTextBoxColumn();
                        Time.Name = "Time";
                        Time.DataPropertyName = "Time";
                        Time.HeaderText = MelriNixResource.GetObject("colTime").ToString();
                        Time.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Time.ReadOnly = true;
                        grdReceivedData.Columns.Add(Time);

                        // Device types not listed here get no middle column. Their rows then go
                        // straight from Time to the reader fields, matching the default branch in
                        // ShowReceivedData.
                        switch (enDeviceType)
                        {
                            case PADeviceClient.DeviceType.PAC_520:
                            case PADeviceClient.DeviceType.ES3000:
                                {
                                    // Action Type
                                    DataGridViewTextBoxColumn EntryType = new DataGridViewTextBoxColumn();
                                    // Shows the localized entry text, while the hidden
                                    // EntryTypeValue beside it keeps the raw byte for export.
                                    EntryType.Name = "EntryType";
                                    EntryType.DataPropertyName = "EntryType";
                                    EntryType.HeaderText = MelriNixResource.GetObject("colEntryType").ToString();
                                    EntryType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    EntryType.ReadOnly = true;
                                    grdReceivedData.Columns.Add(EntryType);

                                    DataGridViewTextBoxColumn EntryTypeValue = new DataGridViewTextBoxColumn();
                                    EntryTypeValue.Name = "EntryTypeValue";
                                    EntryTypeValue.DataPropertyName = "EntryTypeValue";
                                    EntryTypeValue.HeaderText = "";
                                    EntryTypeValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    EntryTypeValue.ReadOnly = true;
                                    EntryTypeValue.Visible = false;
                                    grdReceivedData.Columns.Add(EntryTypeValue);
                                }
                                break;
                            
                            case PADeviceClient.DeviceType.FC_800:
                            case PADeviceClient.DeviceType.PAC_900:
                                {
                                    // Change Value
                                    DataGridViewTextBoxColumn ChangeValue = new DataGridViewTextBoxColumn();
                                    // Holds a signed, formatted amount such as "-12.05". The
                                    // export re-parses its sign and digits.
                                    ChangeValue.Name = "ChangeValue";
                                    ChangeValue.DataPropertyName = "ChangeValue";
                                    ChangeValue.HeaderText = MelriNixResource.GetObject("colChangeValue").ToString();
                                    ChangeValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    ChangeValue.ReadOnly = true;
                                    grdReceivedData.Columns.Add(ChangeValue);
                                }
                                break;
                        }

                        // Visible localized reader text, paired with a hidden raw-byte column that
                        // the Advanced and Complete exports print in hex.
                        DataGridViewTextBoxColumn ReaderType = new DataGridViewTextBoxColumn();
                        ReaderType.Name = "ReaderType";
                        ReaderType.DataPropertyName = "ReaderType";
                        ReaderType.HeaderText = MelriNixResource.GetObject("colReaderType").ToString();
                        ReaderType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        ReaderType.ReadOnly = true;
                        grdReceivedData.Columns.Add(ReaderType);
                        DataGridViewTextBoxColumn ReaderTypeValue = new DataGridViewTextBoxColumn();
                        ReaderTypeValue.Name = "ReaderTypeValue";
                        ReaderTypeValue.DataPropertyName = "ReaderTypeValue";
                        ReaderTypeValue.HeaderText = "";
                        ReaderTypeValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        ReaderTypeValue.ReadOnly = true;
                        ReaderTypeValue.Visible = false;
                        grdReceivedData.Columns.Add(ReaderTypeValue);

                        ToolStripMenuItem PersianFormat = new ToolStripMenuItem(MelriNixResource.GetObject("message_export_px_series_compatible").ToString());
                        // Each item's Name is the key switched on in Export_RecordData_AsTextFile,
                        // so these strings must match the case labels there, including
                        // "AdvanvcedFormat".
                        PersianFormat.Name = "PxSeriesFormat";
                        cmnReceivedDataViewExport.DropDownItems.Add(PersianFormat);
                        ToolStripMenuItem StandardFormat = new ToolStripMenuItem(MelriNixResource.GetObject("message_export_standard").ToString());
                        StandardFormat.Name = "StandardFormat";
                        cmnReceivedDataViewExport.DropDownItems.Add(StandardFormat);
                        ToolStripMenuItem AdvancedFormat = new ToolStripMenuItem(MelriNixResource.GetObject("message_export_advanced").ToString());
                        AdvancedFormat.Name = "AdvanvcedFormat";
                        cmnReceivedDataViewExport.DropDownItems.Add(AdvancedFormat);
                        ToolStripMenuItem CompleteFormat = new ToolStripMenuItem(MelriNixResource.GetObject("message_export_complete").ToString());
                        CompleteFormat.Name = "CompleteFormat";
                        cmnReceivedDataViewExport.DropDownItems.Add(CompleteFormat);
                        // Record data offers a submenu of formats, so the handler listens to
                        // DropDownItemClicked rather than to Click on the parent item.
                        cmnReceivedDataViewExport.DropDownItemClicked += new ToolStripItemClickedEventHandler(cmnReceivedDataViewExport_RecordData_DropDownItemClicked);
                    }
                    break;

                case EInformationType.FingerPrintData:
                    {
                        // The fingerprint layout has no Date, Time or reader columns. Its export
                        // writes the card, the count and the raw bytes.
                        DataGridViewTextBoxColumn NumberOfFingerPrint = new DataGridViewTextBoxColumn();
                        NumberOfFingerPrint.Name = "NumberOfFingerPrint";
                        NumberOfFingerPrint.DataPropertyName = "NumberOfFingerPrint";
                        NumberOfFingerPrint.HeaderText = MelriNixResource.GetObject("colNumberOfFingerPrint").ToString();
                        NumberOfFingerPrint.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        NumberOfFingerPrint.ReadOnly = true;
                        grdReceivedData.Columns.Add(NumberOfFingerPrint);
                        // An image column holding the raw fingerprint bytes. It stays hidden and
                        // is read back as byte[] by Export_FingerPrintData_AsBinaryFile.
                        DataGridViewImageColumn FingerPrintValue = new DataGridViewImageColumn();
                        FingerPrintValue.Name = "FingerPrintValue";
                        FingerPrintValue.DataPropertyName = "FingerPrintValue";
                        FingerPrintValue.HeaderText = "";
                        // Not sized by its cells: sizing formats the bytes as an image, which
                        // throws for template bytes (on Mono when the rows are added).
                        FingerPrintValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        FingerPrintValue.ReadOnly = true;
                        FingerPrintValue.Visible = false;
                        grdReceivedData.Columns.Add(FingerPrintValue);
                        // Fingerprint and mixed-mode data have one export each, so Export acts on
                        // a direct Click and has no submenu.
                        cmnReceivedDataViewExport.Click += new EventHandler(cmnReceivedDataViewExport_FingerPrintData_Click);
                    }
                    break;

                // Only DeviceType and CardID exist in this layout. ShowReceivedData puts
                // sMixedModeCardID into the CardID column.
                case EInformationType.MixedModeData:
                    {
                        cmnReceivedDataViewExport.Click += new EventHandler(cmnReceivedDataViewExport_MixedModeData_Click);
                    }
                    break;
            }
            // The menu is attached only after the columns exist, so Export always runs against a
            // fully built layout.
            grdReceivedData.ContextMenuStrip = cmnReceivedDataView;
        }

        /// <summary>
        /// This function displays the received data list for the specifed parameters.
        /// </summary>
        public void ShowReceivedData(CARRAYLIST records)
        {
            ResourceManager MelriNixResource = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            MelriNixResource.IgnoreCase = false;
            // Rows and columns are cleared before UpdateReceivedDataList adds the new set, so
            // repeated calls do not stack columns.
            grdReceivedData.SuspendLayout();
            grdReceivedData.Rows.Clear();
            grdReceivedData.Columns.Clear();
            Application.DoEvents();
            // Removes the previous call's export items and handlers before new ones are attached.
            // Delegates compare equal by target and method, so the new instances here detach the
            // earlier ones. Each call therefore leaves exactly one export handler.
            cmnReceivedDataViewExport.DropDownItems.Clear();
            cmnReceivedDataViewExport.DropDownItemClicked -= new ToolStripItemClickedEventHandler(cmnReceivedDataViewExport_RecordData_DropDownItemClicked);
            cmnReceivedDataViewExport.Click -= new EventHandler(cmnReceivedDataViewExport_FingerPrintData_Click);
            cmnReceivedDataViewExport.Click -= new EventHandler(cmnReceivedDataViewExport_MixedModeData_Click);
            Application.DoEvents();
            // The device type comes from the first record only. An empty list gives Unspecified,
            // the RecordData layout and no rows.
            DeviceType enDeviceType = (records.Count > 0 ? ((CRunCommands.CReceivedRecord)records[0]).enDeviceType : DeviceType.Unspecified);
            EInformationType enInformationType = EInformationType.RecordData;
            // A fingerprint is checked before mixed mode, so a record carrying both is shown as
            // FingerPrintData.
            if (records.Count > 0 && ((CRunCommands.CReceivedRecord)records[0]).byFingerPrint != null)
            {
                enInformationType = EInformationType.FingerPrintData;
            }
            else if (records.Count > 0 && ((CRunCommands.CReceivedRecord)records[0]).sMixedModeCardID.Length > 0)
            {
                enInformationType = EInformationType.MixedModeData;
            }
            UpdateReceivedDataList(enDeviceType, enInformationType);
            string sEntryType = "", sReaderType = "", sValue = "";         
            object[] row = null;
            // Every record is laid out by the kind chosen from records[0], whatever its own fields
            // hold.
            for (int i = 0; i < records.Count; i++)
            {
                CRunCommands.CReceivedRecord record = (CRunCommands.CReceivedRecord)records[i];
                switch (enInformationType)
                {
                    case EInformationType.RecordData:
                        {
                            try
                            {
                                // Looks up "message_" plus the enum name. When no localized text
                                // exists, the plain enum name is shown instead.
                                sReaderType = MelriNixResource.GetObject("message_" + record.enReaderType.ToString()).ToString();
                            }
                            catch
                            {
                                sReaderType = record.enReaderType.ToString();
                            }
                            switch (enDeviceType)
                            {
                                case DeviceType.PAC_520:
                                case DeviceType.ES3000:
                                    {
                                        try
                                        {
                                            sEntryType = MelriNixResource.GetObject("message_" + record.enEntryType.ToString()).ToString();
                                        }
                                        catch
                                        {
                                            sEntryType = record.enEntryType.ToString();
                                        }
                                        // Eight elements, in column order: DeviceType, CardID,
                                        // Date, Time, EntryType, EntryTypeValue, ReaderType,
                                        // ReaderTypeValue. The enum values are stored as bytes,
                                        // and the export unboxes them as byte.
                                        row = new object[] 
                                        { 
                                            (int)enDeviceType,
                                            record.sCardID, 
                                            record.sDate, 
                                            record.sTime, 
                                            sEntryType, (byte)record.enEntryType, 
                                            sReaderType, (byte)record.enReaderType
                                        };
                                    }
                                    break;
                                
                                case DeviceType.FC_800:
                                case DeviceType.PAC_900:
                                    {
                                        // Joins the whole and decimal parts, padding the decimal
                                        // to two digits. For example, sChangeValue "12" with
                                        // sDecimalValue "5" gives "12.05".
                                        sValue = record.sChangeValue + "." + record.sDecimalValue.PadLeft(2, '0');
                                        if (!record.bIsIncrement)
                                        {
                                            // For a decrement, a Persian ("fa") culture puts the
                                            // minus after the number ("12.05-"), and other
                                            // cultures put it before ("-12.05"). The export looks
                                            // for '-' anywhere, so both forms read as negative.
                                            if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower().Equals("fa")) sValue = sValue + "-";
                                            else
                                                sValue = sValue.Insert(0, "-");
                                        }
                                        row = new object[] 
                                        { 
                                            (int)enDeviceType, 
                                            record.sCardID, 
                                            record.sDate, 
                                            record.sTime, 
                                            sValue, 
                                            sReaderType, (byte)record.enReaderType
                                        };
                                    }
                                    break;

                                default:
                                    {
                                        // Other device types carry no entry or change value, so
                                        // the row goes straight from Time to the reader columns.
                                        row = new object[] 
                                        { 
                                            (int)enDeviceType, 
                                            record.sCardID, 
                                            record.sDate, 
                                            record.sTime, 
                                            sReaderType, (byte)record.enReaderType
                                        };
                                    }
                                    break;
                            }
                        }
                        break;
                    
                    case EInformationType.FingerPrintData:
                        {
                            // Four elements: DeviceType, CardID, NumberOfFingerPrint,
                            // FingerPrintValue.
                            row = new object[] 
                            { 
                                (int)enDeviceType, 
                                record.sCardID, 
                                record.byNumberOfFingerPrint, 
                                record.byFingerPrint
                            };
                        }
                        break;

                    case EInformationType.MixedModeData:
                        {
                            row = new object[] 
                            { 
                                (int)enDeviceType, 
                                record.sMixedModeCardID
                            };
                        }
                        break;
                }

                // Add rows 
                grdReceivedData.Rows.Add(row);
            }
            // Resumes layout only after all rows are added, so the grid lays out once rather than
            // once per row.
            grdReceivedData.ResumeLayout(true);
        }

        private void cmnReceivedDataViewRefresh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Explicit accessors marked Synchronized. Each add and remove locks on this form instance.
        /// </summary>
        public event EventHandler ReceivedDataViewCloseEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ReceivedDataViewClose += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ReceivedDataViewClose -= value;
            }
        }

        private void cmnReceivedDataViewClose_Click(object sender, EventArgs e)
        {
            // Raises the close event with the grid's Tag as sender rather than the form, and with
            // the menu click's own EventArgs.
            ReceivedDataViewClose(grdReceivedData.Tag, e);
        }

        private void cmnReceivedDataViewExport_RecordData_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Hides the context menu before the modal save dialog opens.
            cmnReceivedDataView.Hide(); Application.DoEvents();
            Export_RecordData_AsTextFile(e); Application.DoEvents();
        }

        private delegate void ExportAsTextFileDelegate(object obj);
        /// <summary>
        /// Writes one comma-separated line of quoted fields per grid row, in the format named by
        /// the clicked drop-down item.
        /// </summary>
        private void Export_RecordData_AsTextFile(object obj)
        {
            // Called off the UI thread, it re-enters itself through Invoke and waits for the UI
            // thread to finish.
            if (InvokeRequired)
            {
                ExportAsTextFileDelegate cb = new ExportAsTextFileDelegate(Export_RecordData_AsTextFile);
                Invoke(cb, new object[] { obj });
                Application.DoEvents();
                return;
            }
            ToolStripItemClickedEventArgs e = (ToolStripItemClickedEventArgs)obj;
            SaveFileDialog dia = new SaveFileDialog();
            dia.AddExtension = true;
            dia.CheckPathExists = true;
            dia.DefaultExt = "txt";
            dia.Filter = "Text Files |*.txt|All files |*.*";
            dia.OverwritePrompt = true;
            dia.ValidateNames = true;
            // Nothing is written unless the user confirms a file name. Cancelling ends the method
            // silently.
            if (dia.ShowDialog(this) == DialogResult.OK)
            {
                ResourceManager MelriNixResource = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                MelriNixResource.IgnoreCase = false;
                StreamWriter writer = null;
                bool bExportedSuccessfully = true;
                try
                {
                    // File.CreateText creates or overwrites the file as UTF-8 text.
                    writer = File.CreateText(dia.FileName);
                    string sLine = "", sFingerPrintPasswordValue = "";
                    // The cell holds the boxed int stored by ShowReceivedData, so it must be
                    // unboxed as int before the conversion to DeviceType. An empty grid gives
                    // Unspecified and writes an empty file.
                    DeviceType enDeviceType = (grdReceivedData.Rows.Count > 0 ? (DeviceType)(ushort)(int)grdReceivedData.Rows[0].Cells["DeviceType"].Value : DeviceType.Unspecified);
                    foreach (DataGridViewRow row in grdReceivedData.Rows)
                    {
                        sLine = "";
                        switch (e.ClickedItem.Name)
                        {
                            case "PxSeriesFormat":
                                {
                                    sLine = sLine + "\"";
                                    // Keeps only the last four characters of the card ID, e.g.
                                    // "0012345678" gives "5678". An ID shorter than four
                                    // characters throws here, and the catch reports it.
                                    sLine = sLine + row.Cells["CardID"].Value.ToString().Trim().Substring(row.Cells["CardID"].Value.ToString().Trim().Length - 4);
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                    sLine = sLine + "\"";
                                    // Removes colons and keeps four digits. For example,
                                    // "08:30:15" becomes "083015", then "0830".
                                    sLine = sLine + row.Cells["Time"].Value.ToString().Trim().Replace(":", "").Substring(0, 4);
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                    sLine = sLine + "\"";
                                    // Removes slashes and keeps six characters from index 2. A
                                    // yyyy/MM/dd value becomes yyyyMMdd, and then yyMMdd.
                                    sLine = sLine + row.Cells["Date"].Value.ToString().Trim().Replace("/", "").Substring(2, 6);
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                }
                                break;

                            case "StandardFormat":
                            // Standard and Advanced share these fields: the full card ID, time
                            // without colons and date without slashes. They differ only in the
                            // reader field added further down.
                            case "AdvanvcedFormat":
                                {
                                    sLine = sLine + "\"";
                                    sLine = sLine + row.Cells["CardID"].Value.ToString().Trim();
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                    sLine = sLine + "\"";
                                    sLine = sLine + row.Cells["Time"].Value.ToString().Trim().Replace(":", "");
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                    sLine = sLine + "\"";
                                    sLine = sLine + row.Cells["Date"].Value.ToString().Trim().Replace("/", "");
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                }
                                break;

                            case "CompleteFormat":
                                {
                                    // Complete keeps the time and date text exactly as shown in
                                    // the grid, only trimmed.
                                    sLine = sLine + "\"";
                                    sLine = sLine + row.Cells["CardID"].Value.ToString().Trim();
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                    sLine = sLine + "\"";
                                    sLine = sLine + row.Cells["Time"].Value.ToString().Trim();
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                    sLine = sLine + "\"";
                                    sLine = sLine + row.Cells["Date"].Value.ToString().Trim();
                                    sLine = sLine + "\"";
                                    sLine = sLine + ",";
                                }
                                break;
                        }
                        // Adds the device-specific field after the date. Other device types add
                        // nothing, so their line goes straight on to the optional reader field or
                        // the device name.
                        switch (enDeviceType)
                        {
                            case DeviceType.PAC_520:
                            case DeviceType.ES3000:
                                {
                                    sLine = sLine + "\"";
                                    // The raw entry byte in uppercase hex, two digits. For
                                    // example, 10 becomes "0A".
                                    sLine = sLine + ((byte)row.Cells["EntryTypeValue"].Value).ToString("X").Trim().PadLeft(2, '0');
                                    sLine = sLine + "\"";
                                }
                                break;

                            case DeviceType.FC_800:
                            case DeviceType.PAC_900:
                                {
                                    sLine = sLine + "\"";
                                    // Strips the sign and pads to 11 characters, then prefixes the
                                    // sign. For example, "-12.05" becomes "00000012.05" and then
                                    // "-00000012.05".
                                    sFingerPrintPasswordValue = row.Cells["ChangeValue"].Value.ToString().Trim().Replace("-", "").PadLeft(11, '0');
                                    if (row.Cells["ChangeValue"].Value.ToString().Trim().IndexOf('-') > -1)
                                        sFingerPrintPasswordValue = "-" + sFingerPrintPasswordValue;
                                    else
                                        sFingerPrintPasswordValue = "+" + sFingerPrintPasswordValue;
                                    sLine = sLine + sFingerPrintPasswordValue;
                                    sLine = sLine + "\"";
                                }
                                break;
                        }
                        // Only the Advanced and Complete formats add the reader byte.
                        switch (e.ClickedItem.Name)
                        {
                            case "PxSeriesFormat":
                            case "StandardFormat":
                                break;
                            case "AdvanvcedFormat":
                            case "CompleteFormat":
                                {
                                    sLine = sLine + ",";
                                    sLine = sLine + "\"";
                                    // The raw reader byte in the same two-digit hex form, e.g. 3
                                    // becomes "03".
                                    sLine = sLine + ((byte)row.Cells["ReaderTypeValue"].Value).ToString("X").Trim().PadLeft(2, '0');
                                    sLine = sLine + "\"";
                                }
                                break;
                        }
                        // Every line ends with the quoted device name. For example, Standard on a
                        // PAC_520 gives "5678abcd","083015","yyyyMMdd","0A","name".
                        sLine = sLine + ",";
                        sLine = sLine + "\"";
                        sLine = sLine + sDeviceName;
                        sLine = sLine + "\"";
                        writer.WriteLine(sLine);
                        Application.DoEvents();
                    }
                }
                catch (Exception error)
                {
                    // Any failure, from the file or from a cell value, stops the loop. Lines
                    // written so far remain in the file, and the error is shown in full.
                    bExportedSuccessfully = false;
                    MessageBox.Show(error.ToString(), MelriNixResource.GetObject("message_export_as_text_file").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The writer is flushed and closed whether or not the loop finished. The
                    // success message is shown only when nothing was caught.
                    if (writer != null)
                    {
                        writer.Flush();
                        writer.Close();
                    }
                    if (bExportedSuccessfully)
                        MessageBox.Show(MelriNixResource.GetObject("message_export_done_successfully").ToString(), MelriNixResource.GetObject("message_export_as_text_file").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void cmnReceivedDataViewExport_FingerPrintData_Click(object sender, EventArgs e)
        {
            cmnReceivedDataView.Hide(); Application.DoEvents();
            Export_FingerPrintData_AsBinaryFile(); Application.DoEvents();
        }

        private delegate void ExportAsBinaryFileDelegate();
        /// <summary>
        /// Despite the .bin default, this writes text lines. Each line has the card ID padded to
        /// ten digits, the fingerprint count padded to two, and then the template bytes as
        /// three-digit decimals.
        /// </summary>
        private void Export_FingerPrintData_AsBinaryFile()
        {
            if (InvokeRequired)
            {
                ExportAsBinaryFileDelegate cb = new ExportAsBinaryFileDelegate(Export_FingerPrintData_AsBinaryFile);
                Invoke(cb);
                Application.DoEvents();
                return;
            }
            SaveFileDialog dia = new SaveFileDialog();
            dia.AddExtension = true;
            dia.CheckPathExists = true;
            dia.DefaultExt = "bin";
            dia.Filter = "Binary Files |*.bin|All files |*.*";
            dia.OverwritePrompt = true;
            dia.ValidateNames = true;
            if (dia.ShowDialog(this) == DialogResult.OK)
            {
                ResourceManager MelriNixResource = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                MelriNixResource.IgnoreCase = false;
                StreamWriter writer = null;
                bool bExportedSuccessfully = true;
                try
                {
                    writer = File.CreateText(dia.FileName);
                    string sLine = "";
                    foreach (DataGridViewRow row in grdReceivedData.Rows)
                    {
                        sLine = "";
                        sLine = sLine + row.Cells["CardID"].Value.ToString().Trim().PadLeft(10, '0');
                        sLine = sLine + ",";
                        // The cell value is unboxed as byte, so the record's count must be stored
                        // as a byte. For example, 3 becomes "03".
                        sLine = sLine + ((byte)row.Cells["NumberOfFingerPrint"].Value).ToString().PadLeft(2, '0');
                        byte[] bFingerPrintValue = (byte[])row.Cells["FingerPrintValue"].Value;
                        // The comma before the byte list is added only when there are bytes, so an
                        // empty template gives "0000001234,03".
                        if (bFingerPrintValue.Length > 0) sLine = sLine + ",";
                        bool bFirstTime = true;
                        // Bytes are separated by single spaces, with no leading space. For
                        // example, {7, 200} gives "007 200".
                        foreach (byte bFingerPrint in bFingerPrintValue)
                        {
                            if (bFirstTime) bFirstTime = false;
                            else sLine = sLine + " ";
                            sLine = sLine + bFingerPrint.ToString().PadLeft(3, '0');
                        }
                        writer.WriteLine(sLine);
                        Application.DoEvents();
                    }
                }
                catch (Exception error)
                {
                    bExportedSuccessfully = false;
                    MessageBox.Show(error.ToString(), MelriNixResource.GetObject("message_export_as_binary_file").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Flush();
                        writer.Close();
                    }
                    if (bExportedSuccessfully)
                        MessageBox.Show(MelriNixResource.GetObject("message_export_done_successfully").ToString(), MelriNixResource.GetObject("message_export_as_binary_file").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void cmnReceivedDataViewExport_MixedModeData_Click(object sender, EventArgs e)
        {
            cmnReceivedDataView.Hide(); Application.DoEvents();
            Export_MixedModeData_AsBinaryFile(); Application.DoEvents();
        }

        /// <summary>
        /// Writes only each row's card ID, left-padded with zeros to ten characters, one per line.
        /// It follows the same dialog, error and success flow as the other exports.
        /// </summary>
        private void Export_MixedModeData_AsBinaryFile()
        {
            // Reuses the parameterless delegate type from the fingerprint export to marshal onto
            // the UI thread.
            if (InvokeRequired)
            {
                ExportAsBinaryFileDelegate cb = new ExportAsBinaryFileDelegate(Export_MixedModeData_AsBinaryFile);
                Invoke(cb);
                Application.DoEvents();
                return;
            }
            SaveFileDialog dia = new SaveFileDialog();
            dia.AddExtension = true;
            dia.CheckPathExists = true;
            dia.DefaultExt = "bin";
            dia.Filter = "Binary Files |*.bin|All files |*.*";
            dia.OverwritePrompt = true;
            dia.ValidateNames = true;
            if (dia.ShowDialog(this) == DialogResult.OK)
            {
                ResourceManager MelriNixResource = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                MelriNixResource.IgnoreCase = false;
                StreamWriter writer = null;
                bool bExportedSuccessfully = true;
                try
                {
                    writer = File.CreateText(dia.FileName);
                    string sLine = "";
                    foreach (DataGridViewRow row in grdReceivedData.Rows)
                    {
                        sLine = "";
                        sLine = sLine + row.Cells["CardID"].Value.ToString().Trim().PadLeft(10, '0');
                        writer.WriteLine(sLine);
                        Application.DoEvents();
                    }
                }
                catch (Exception error)
                {
                    bExportedSuccessfully = false;
                    MessageBox.Show(error.ToString(), MelriNixResource.GetObject("message_export_as_binary_file").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Flush();
                        writer.Close();
                    }
                    if (bExportedSuccessfully)
                        MessageBox.Show(MelriNixResource.GetObject("message_export_done_successfully").ToString(), MelriNixResource.GetObject("message_export_as_binary_file").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gives callers the root panel, e.g. for hosting it inside another container.
        /// </summary>
        public Panel ReceivedDataPanel { get { return pnlReceivedData; } }
        /// <summary>
        /// The setter only swaps the field. The grid inside grpReceivedDataView stays in place, and
        /// later fills and exports use whichever grid the field points to.
        /// </summary>
        public DataGridView ReceivedDataGrid { set { grdReceivedData = value; } get { return grdReceivedData; } }
        public Label ReceivedDataDeviceType { set { lblDeviceTypeValue = value; } get { return lblDeviceTypeValue; } }
        /// <summary>
        /// Write-only. The value is used only as the last field of the record text export.
        /// </summary>
        public String DeviceName { set { sDeviceName = value; } }
        #endregion
    }
}
