/*
 * Shows a modal dialog that reads every group row of one kind from a database table into a
 * checkbox list, where the user ticks groups by hand or with the context menu's select-all and
 * deselect-all. Pressing OK is refused until at least one row is ticked. Once the form has closed,
 * the ID of each ticked row is parsed to an int and appended to SelectedGroupID, so the caller
 * reads that property after the dialog returns and checks DialogResult. A failed or empty load
 * sets DialogResult to Cancel. A second class fills product properties from constants and
 * localized resources and serializes them field by field by name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DatabaseManager;
using LicenseManager;
using PADeviceClient;

namespace MelriNix
{
    public class frmGroupSelection : Form
    {
        /// <summary>
        /// Starts empty from the constructor and is filled only in FormClosed; the setter swaps in
        /// another list, which then receives the appended IDs.
        /// </summary>
        private PADeviceClient.CARRAYLIST alSelectedGroupID;
        private string sConnectionString;
        /// <summary>
        /// Chooses which table the Load handler queries.
        /// </summary>
        private frmGroupSelection.EGroupType enGroupType;

        public PADeviceClient.CARRAYLIST SelectedGroupID
        {
            set { alSelectedGroupID = value; }
            get { return alSelectedGroupID; }
        }

        public frmGroupSelection(string sConnectionStringValue, frmGroupSelection.EGroupType groupType)
        {
            // Must run before UpdateLayoutResource, which assigns text to the controls created
            // here.
            InitializeComponent();

            alSelectedGroupID = new PADeviceClient.CARRAYLIST();
            sConnectionString = sConnectionStringValue;
            enGroupType = groupType;

            //Update Language Sensetive Text
            UpdateLayoutResource();

            if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                RightToLeft = RightToLeft.Yes;
        }

        private void frmGroupSelection_Load(object sender, System.EventArgs e)
        {
            // String.Replace swaps every occurrence of "master" in the connection string, so the
            // dialog talks to the group data database rather than the one it was given.
            SqlConnection odbConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));
            try
            {
                odbConnection.Open(); Application.DoEvents();
                System.Data.DataTable mydatatbale = new System.Data.DataTable();
                string sqlcmd = "";
                string tablename = "";

                // Only these two enum values map to a table; any other value leaves tablename
                // empty and the query fails into the catch block.
                if (enGroupType == EGroupType.FingerprintGroup)
                {
                    tablename = "tblFingerprintGroupData";
                }
                else if(enGroupType == EGroupType.ExemptedCardGroup)
                {
                    tablename = "tblExemptedCardGroupData";
                }

                sqlcmd = "Select * From " + tablename + " ";

                // Only the first result set of the dataset is used.
                mydatatbale = DatabaseManager.SqlHelper.ExecuteDataset(odbConnection, System.Data.CommandType.Text, sqlcmd).Tables[0];

                if (mydatatbale != null && mydatatbale.Rows.Count > 0)
                    foreach (System.Data.DataRow drow in mydatatbale.Rows)
                    {
                        // The array order matches the ListView columns (ID, name, description),
                        // and the ID stays as text in SubItems[0] for FormClosed to parse.
                        string[] strarr = new string[3];
                        strarr[0] = drow["GroupID"].ToString();
                        strarr[1] = drow["GroupName"].ToString().Trim();
                        strarr[2] = drow["GroupDescription"].ToString().Trim();

                        ListViewItem mylsvitem = new ListViewItem(strarr);
                        lsvGroupList.Items.Add(mylsvitem);
                    }
                else
                {
                    // When no rows come back, the user is warned and the result is set to Cancel,
                    // so the caller gets no selection.
                    ResourceManager myresourcetext_instance = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                    myresourcetext_instance.IgnoreCase = false;
                    MessageBox.Show(myresourcetext_instance.GetObject("message_no_group_found").ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DialogResult = DialogResult.Cancel;
                }

                // Closed here on the success path; the catch block closes it only if it is still
                // open.
                odbConnection.Close(); Application.DoEvents();
            }
            catch
            {
                // Any failure, such as a bad query or a missing column, is swallowed without a
                // message and shows up to the caller only as Cancel.
                if (odbConnection.State != System.Data.ConnectionState.Closed)
                {
                    odbConnection.Close(); Application.DoEvents();
                }

                DialogResult = DialogResult.Cancel;
            }
        }

        private void frmGroupSelection_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Validation applies only to OK; Cancel closes without any check.
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                ResourceManager myresourcetext_instance = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                myresourcetext_instance.IgnoreCase = false;
                bool boolGroupSelected = false;

                foreach (ListViewItem lsvItem in lsvGroupList.Items)
                    if (lsvItem.Checked)
                    {
                        boolGroupSelected = true;
                        break;
                    }

                if (!boolGroupSelected)
                {
                    // Setting e.Cancel keeps the dialog open so the user can tick a group and
                    // press OK again.
                    e.Cancel = true;
                    MessageBox.Show(myresourcetext_instance.GetObject("message_no_group_is_selected").ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Runs after every close, Cancel included, and appends rather than replacing, so reusing a
        /// list through the setter accumulates IDs; int.Parse throws if the ID text is not an
        /// integer.
        /// </summary>
        private void frmGroupSelection_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            foreach (ListViewItem lsvItem in lsvGroupList.Items)
                if (lsvItem.Checked)
                    alSelectedGroupID.Add(int.Parse(lsvItem.SubItems[0].Text));
        }

        /// <summary>
        /// Each try block is independent: a missing resource key makes GetObject return null and
        /// ToString throw, which leaves the rest of that block at its designer defaults while the
        /// other blocks still apply.
        /// </summary>
        private void UpdateLayoutResource()
        {
            //Resource Manager For Language Sensetive
            ResourceManager myresourcetext_instance = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            myresourcetext_instance.IgnoreCase = false;
            
            try
            {
                this.Text = myresourcetext_instance.GetObject("message_select_group").ToString();
                btnCancel.Text = myresourcetext_instance.GetObject("btnCancel").ToString();
                btnOk.Text = myresourcetext_instance.GetObject("btnSelect").ToString();
            }
            catch { }

            try
            {
                cmnGroupListSelectAll.Text = myresourcetext_instance.GetObject("message_select_all").ToString();
                cmnGroupListDeselectAll.Text = myresourcetext_instance.GetObject("message_deselect_all").ToString();
            }
            catch { }

            try
            {
                GroupID.Text = myresourcetext_instance.GetObject("colGroupID").ToString();
                GroupName.Text = myresourcetext_instance.GetObject("colGroupName").ToString();
                GroupDescription.Text = myresourcetext_instance.GetObject("colGroupDescription").ToString();
            }
            catch { }
        }

        /// <summary>
        /// Handler for the list's context menu; ticking here counts as a selection for the OK check
        /// and for FormClosed.
        /// </summary>
        private void cmnGroupListSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lsvItem in lsvGroupList.Items)
                lsvItem.Checked = true;
        }

        private void cmnGroupListDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lsvItem in lsvGroupList.Items)
                lsvItem.Checked = false;
        }

        //Nested Types.
        public enum EGroupType
        {
            /// <summary>
            /// FingerprintGroup reads tblFingerprintGroupData and ExemptedCardGroup reads
            /// tblExemptedCardGroupData.
            /// </summary>
            FingerprintGroup,
            ExemptedCardGroup
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpGroupList;
        private System.Windows.Forms.ListView lsvGroupList;
        private System.Windows.Forms.ColumnHeader GroupName;
        private System.Windows.Forms.ColumnHeader GroupDescription;
        private System.Windows.Forms.ColumnHeader GroupID;
        private System.Windows.Forms.ContextMenuStrip cmnGroupList;
        private System.Windows.Forms.ToolStripMenuItem cmnGroupListSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnGroupListDeselectAll;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, so disposing it here also releases that menu.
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.grpGroupList = new System.Windows.Forms.GroupBox();
            this.lsvGroupList = new System.Windows.Forms.ListView();
            this.GroupID = new System.Windows.Forms.ColumnHeader();
            this.GroupName = new System.Windows.Forms.ColumnHeader();
            this.GroupDescription = new System.Windows.Forms.ColumnHeader();
            this.cmnGroupList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnGroupListSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnGroupListDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.grpGroupList.SuspendLayout();
            this.cmnGroupList.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grpGroupList);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.flowLayoutPanel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(394, 347);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(394, 372);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // grpGroupList
            // 
            this.grpGroupList.Controls.Add(this.lsvGroupList);
            this.grpGroupList.Location = new System.Drawing.Point(12, 12);
            this.grpGroupList.Name = "grpGroupList";
            this.grpGroupList.Size = new System.Drawing.Size(368, 301);
            this.grpGroupList.TabIndex = 4;
            this.grpGroupList.TabStop = false;
            // 
            // lsvGroupList
            // 
            this.lsvGroupList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lsvGroupList.CheckBoxes = true;
            this.lsvGroupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.GroupID,
            this.GroupName,
            this.GroupDescription});
            this.lsvGroupList.ContextMenuStrip = this.cmnGroupList;
            this.lsvGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvGroupList.FullRowSelect = true;
            this.lsvGroupList.HotTracking = true;
            this.lsvGroupList.HoverSelection = true;
            this.lsvGroupList.Location = new System.Drawing.Point(3, 16);
            this.lsvGroupList.Name = "lsvGroupList";
            this.lsvGroupList.RightToLeftLayout = true;
            this.lsvGroupList.Size = new System.Drawing.Size(362, 282);
            this.lsvGroupList.TabIndex = 0;
            this.lsvGroupList.UseCompatibleStateImageBehavior = false;
            this.lsvGroupList.View = System.Windows.Forms.View.Details;
            // 
            // GroupID
            // 
            this.GroupID.Text = "Group ID";
            // 
            // GroupName
            // 
            this.GroupName.Text = "Group Name";
            this.GroupName.Width = 120;
            // 
            // GroupDescription
            // 
            this.GroupDescription.Text = "Group Description";
            this.GroupDescription.Width = 160;
            // 
            // cmnGroupList
            // 
            this.cmnGroupList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnGroupListSelectAll,
            this.cmnGroupListDeselectAll});
            this.cmnGroupList.Name = "cmnFingerPrintGroupMembers";
            this.cmnGroupList.Size = new System.Drawing.Size(130, 48);
            // 
            // cmnGroupListSelectAll
            // 
            this.cmnGroupListSelectAll.Name = "cmnGroupListSelectAll";
            this.cmnGroupListSelectAll.Size = new System.Drawing.Size(129, 22);
            this.cmnGroupListSelectAll.Text = "&Select All";
            this.cmnGroupListSelectAll.Click += new System.EventHandler(this.cmnGroupListSelectAll_Click);
            // 
            // cmnGroupListDeselectAll
            // 
            this.cmnGroupListDeselectAll.Name = "cmnGroupListDeselectAll";
            this.cmnGroupListDeselectAll.Size = new System.Drawing.Size(129, 22);
            this.cmnGroupListDeselectAll.Text = "&Deselect All";
            this.cmnGroupListDeselectAll.Click += new System.EventHandler(this.cmnGroupListDeselectAll_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 319);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(368, 41);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(270, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 36);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(169, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 36);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmGroupSelection
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 372);
            this.ControlBox = false;
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroupSelection";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Group Selection";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmGroupSelection_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGroupSelection_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGroupSelection_FormClosing);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.grpGroupList.ResumeLayout(false);
            this.cmnGroupList.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }

    #region Product Properties
    /// <summary>
    /// Serialization goes through ISerializable: GetObjectData writes named values and the special
    /// constructor reads the same names back.
    /// </summary>
    [Serializable]
    public class CProductProperty : LicenseManager.CProductProperties, System.Runtime.Serialization.ISerializable
    {
        public CProductProperty()
        {
            Product = "MelriNix";
            ProductID = "MelriNixFullVersion";
            Title = "MelriNix Software";
            Version = "2.4.1.0";
            FileVersion = "2.4.1.0";
            // Captured once when the object is built, from the application's culture at that
            // moment.
            Culture = Application.CurrentCulture.DisplayName;
            Company = "CalviTro Company";
            Copyright = "Copyright © CalviTro Company 1994-2012";
            ProductDependency = "";

            //Resource Manager For Language Sensetive
            ResourceManager resourcetext_instance = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            resourcetext_instance.IgnoreCase = false;

            // Each resource is read in its own try block, so a missing key leaves only that
            // property at whatever the base class holds. Text and ToolTip both come from the same
            // key.
            try { Text = resourcetext_instance.GetObject("frmMain").ToString(); }
            catch { }

            try { ToolTip = resourcetext_instance.GetObject("frmMain").ToString(); }
            catch { }
            
            // A missing key or a resource of the wrong type throws inside the try block and is
            // ignored.
            try { ProductIcon = (System.Drawing.Icon)resourcetext_instance.GetObject("frmMain_Icon"); }
            catch { }
            
            try { ProductImage = (System.Drawing.Image)resourcetext_instance.GetObject("frmMain_Image"); }
            catch { }
        }

        #region ISerializable Members
        /// <summary>
        /// The values are looked up by name, so their order here does not matter. A name that
        /// GetObjectData did not write makes GetString or GetValue throw, so the two member lists
        /// must stay identical.
        /// </summary>
        public CProductProperty(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.Product = info.GetString("Product");
            this.ProductID = info.GetString("ProductID");
            this.Title = info.GetString("Title");
            this.Version = info.GetString("Version");
            this.FileVersion = info.GetString("FileVersion");
            this.Culture = info.GetString("Culture");
            this.Company = info.GetString("Company");
            this.Copyright = info.GetString("Copyright");
            this.ProductDependency = info.GetString("ProductDependency");
            this.Text = info.GetString("Text");
            this.ToolTip = info.GetString("ToolTip");
            // GetValue is given the expected type and the result is cast to it; a null stored
            // value comes back as null.
            this.ProductIcon = (System.Drawing.Icon)(info.GetValue("ProductIcon", typeof(System.Drawing.Icon)));
            this.ProductImage = (System.Drawing.Image)(info.GetValue("ProductImage", typeof(System.Drawing.Image)));
        }
        /// <summary>
        /// Every property read by the deserializing constructor must be added here under the same
        /// key, or deserialization fails.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("Product", Product);
            info.AddValue("ProductID", ProductID);
            info.AddValue("Title", Title);
            info.AddValue("Version", Version);
            info.AddValue("FileVersion", FileVersion);
            info.AddValue("Culture", Culture);
            info.AddValue("Company", Company);
            info.AddValue("Copyright", Copyright);
            info.AddValue("ProductDependency", ProductDependency);
            info.AddValue("Text", Text);
            info.AddValue("ToolTip", ToolTip);
            info.AddValue("ProductIcon", ProductIcon);
            info.AddValue("ProductImage", ProductImage);
        }
        #endregion
    }
    #endregion
}
