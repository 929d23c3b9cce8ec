using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace MelriNix
{
    /// <summary>
    /// Modal dialog that edits the name and description of a fingerprint group or an exempted
    /// card group. The caller sets GroupID, GroupName and GroupDescription before ShowDialog and,
    /// after OK, passes the values read back to its own insert or update stored procedure. A new
    /// group gets its id here, the next free one of its table.
    /// </summary>
    public class frmGroupManagement : Form
    {
        private string sConnectionString;
        private frmGroupManagement.ETaskType enTaskType;
        private frmGroupManagement.EGroupType enGroupType;
        private int nGroupID;

        /// <summary>
        /// Shown, read-only, when editing, and passed through unchanged. For a new group the
        /// caller sets 0 and OK replaces it with the next free id.
        /// </summary>
        public int GroupID
        {
            set
            {
                nGroupID = value;
                this.txtGroupID.Text = (enTaskType == ETaskType.Edit) ? nGroupID.ToString() : "";
            }
            get { return nGroupID; }
        }

        /// <summary>
        /// The name column is NChar(50), so values read from the database carry trailing spaces.
        /// They are trimmed here, and the value read back is trimmed too, never null.
        /// </summary>
        public string GroupName
        {
            set { this.txtGroupName.Text = (value == null) ? "" : value.Trim(); }
            get { return this.txtGroupName.Text.Trim(); }
        }

        /// <summary>
        /// Trimmed like GroupName; the description column is NChar(100). May be empty.
        /// </summary>
        public string GroupDescription
        {
            set { this.txtGroupDescription.Text = (value == null) ? "" : value.Trim(); }
            get { return this.txtGroupDescription.Text.Trim(); }
        }

        /// <summary>
        /// The connection string serves to find a new group's id; the callers do the insert or
        /// update themselves.
        /// </summary>
        public frmGroupManagement(string sConnectionStringValue, frmGroupManagement.ETaskType taskType, frmGroupManagement.EGroupType groupType)
        {
            InitializeComponent();

            sConnectionString = sConnectionStringValue;
            enTaskType = taskType;
            enGroupType = groupType;
            nGroupID = 0;

            //Update Language Sensetive Text
            UpdateLayoutResource();

            // Mirrors the layout when the current culture reads right to left. The designer
            // already sets RightToLeftLayout on the form.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                this.RightToLeft = RightToLeft.Yes;
        }

        private void frmGroupManagement_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only OK on a new group takes an id; Cancel leaves it as it is.
            if ((this.DialogResult == System.Windows.Forms.DialogResult.OK) && (enTaskType == ETaskType.Create))
            {
                nGroupID = NextGroupID();
            }
        }

        /// <summary>
        /// One more than the highest id of the group table, 1 for an empty table. A database that
        /// can't be read leaves the id as it is; the caller's insert then fails as before.
        /// </summary>
        private int NextGroupID()
        {
            string sTable = (enGroupType == EGroupType.FingerprintGroup) ? "tblFingerprintGroupData" : "tblExemptedCardGroupData";
            SqlConnection sConnection = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));
            int nNextGroupID = nGroupID;
            try
            {
                sConnection.Open();
                DataTable dtGroups = DatabaseManager.SqlHelper.ExecuteDataset(sConnection, CommandType.Text, "Select * From " + sTable).Tables[0];
                nNextGroupID = 1;
                foreach (DataRow drGroup in dtGroups.Rows)
                    nNextGroupID = Math.Max(nNextGroupID, Convert.ToInt32(drGroup["GroupID"]) + 1);
                sConnection.Close();
            }
            catch
            {
                if (sConnection.State != ConnectionState.Closed)
                    sConnection.Close();
            }
            return nNextGroupID;
        }

        private void UpdateLayoutResource()
        {
            //Resource Manager For Language Sensetive
            ResourceManager myresourcetext_instance = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            myresourcetext_instance.IgnoreCase = false;

            // Each text has its own try, so a missing resource leaves only that text at its
            // designer value. The caption is the grids' Create group or Edit group item text.
            try { this.Text = myresourcetext_instance.GetObject((enTaskType == ETaskType.Edit) ? "message_edit_group" : "message_create_group").ToString(); }
            catch { }

            // The labels share the column header keys of the group grids.
            try { this.lblGroupID.Text = myresourcetext_instance.GetObject("colGroupID").ToString(); }
            catch { }

            try { this.lblGroupName.Text = myresourcetext_instance.GetObject("colGroupName").ToString(); }
            catch { }

            try { this.lblGroupDescription.Text = myresourcetext_instance.GetObject("colGroupDescription").ToString(); }
            catch { }

            try { this.btnOk.Text = myresourcetext_instance.GetObject(this.btnOk.Name).ToString(); }
            catch { }

            try { this.btnCancel.Text = myresourcetext_instance.GetObject(this.btnCancel.Name).ToString(); }
            catch { }
        }

        //Nested Types.
        public enum ETaskType
        {
            Create,
            Edit
        }

        public enum EGroupType
        {
            FingerprintGroup,
            ExemptedCardGroup
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblGroupID;
        private System.Windows.Forms.TextBox txtGroupID;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.Label lblGroupDescription;
        private System.Windows.Forms.TextBox txtGroupDescription;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblGroupID = new System.Windows.Forms.Label();
            this.txtGroupID = new System.Windows.Forms.TextBox();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.lblGroupDescription = new System.Windows.Forms.Label();
            this.txtGroupDescription = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblGroupID, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGroupName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblGroupDescription, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupDescription, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(9, 9, 9, 0);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(384, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblGroupID
            // 
            this.lblGroupID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupID.AutoSize = true;
            this.lblGroupID.Location = new System.Drawing.Point(12, 15);
            this.lblGroupID.Name = "lblGroupID";
            this.lblGroupID.Size = new System.Drawing.Size(50, 13);
            this.lblGroupID.TabIndex = 0;
            this.lblGroupID.Text = "Group ID";
            // 
            // txtGroupID
            // 
            this.txtGroupID.Location = new System.Drawing.Point(109, 12);
            this.txtGroupID.Name = "txtGroupID";
            this.txtGroupID.ReadOnly = true;
            this.txtGroupID.Size = new System.Drawing.Size(80, 20);
            this.txtGroupID.TabIndex = 1;
            this.txtGroupID.TabStop = false;
            // 
            // lblGroupName
            // 
            this.lblGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(12, 41);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(67, 13);
            this.lblGroupName.TabIndex = 2;
            this.lblGroupName.Text = "Group Name";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupName.Location = new System.Drawing.Point(109, 38);
            this.txtGroupName.MaxLength = 50;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(263, 20);
            this.txtGroupName.TabIndex = 3;
            // 
            // lblGroupDescription
            // 
            this.lblGroupDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupDescription.AutoSize = true;
            this.lblGroupDescription.Location = new System.Drawing.Point(12, 67);
            this.lblGroupDescription.Name = "lblGroupDescription";
            this.lblGroupDescription.Size = new System.Drawing.Size(91, 13);
            this.lblGroupDescription.TabIndex = 4;
            this.lblGroupDescription.Text = "Group Description";
            // 
            // txtGroupDescription
            // 
            this.txtGroupDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupDescription.Location = new System.Drawing.Point(109, 64);
            this.txtGroupDescription.MaxLength = 100;
            this.txtGroupDescription.Name = "txtGroupDescription";
            this.txtGroupDescription.Size = new System.Drawing.Size(263, 20);
            this.txtGroupDescription.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 100);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(384, 38);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(285, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(189, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmGroupManagement
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 138);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroupManagement";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Group Management";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGroupManagement_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
