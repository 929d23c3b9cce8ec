/*
 * Shows a fixed-size dialog with a numeric box for a time-out in seconds and a check box, exposing
 * both as read-write properties that pass straight through to the controls and keep no copy of
 * their own. The constructor builds the controls, replaces captions with resource texts, and
 * mirrors the layout for right-to-left cultures. Until a caller sets it, the time-out reads 3, the
 * designer's starting value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace MelriNix
{
    /// <summary>
    /// Modal dialog for the advanced server connection settings: the reconnecting time-out in
    /// seconds and the resolve connection migraine switch. The caller sets both properties before
    /// ShowDialog and reads them back only when the result is OK, so Cancel leaves its working
    /// copies unchanged.
    /// </summary>
    public class frmServerConnectionAdvanced : Form
    {
        /// <summary>
        /// Reconnecting time-out in seconds. A value outside the range of the box (1 to 3600) is
        /// clamped when it is set, so the value read back after OK may differ from the one set.
        /// </summary>
        public int ReconnectingTimeout
        {
            // Clamps first because assigning NumericUpDown.Value outside Minimum to Maximum throws
            // ArgumentOutOfRangeException; for example 0 becomes 1 and 7200 becomes 3600.
            set
            {
                decimal dValue = value;

                if (dValue < this.nudReconnectingTimeout.Minimum)
                    dValue = this.nudReconnectingTimeout.Minimum;
                else if (dValue > this.nudReconnectingTimeout.Maximum)
                    dValue = this.nudReconnectingTimeout.Maximum;

                this.nudReconnectingTimeout.Value = dValue;
            }
            // The box never holds more than 3600, so the cast to int cannot overflow.
            get { return (int)this.nudReconnectingTimeout.Value; }
        }

        /// <summary>
        /// Ticked state of the check box; it reads false until set, because the designer leaves
        /// Checked at its default.
        /// </summary>
        public bool ResolveConnectionMigraine
        {
            set { this.chkResolveConnectionMigraine.Checked = value; }
            get { return this.chkResolveConnectionMigraine.Checked; }
        }

        /// <summary>
        /// InitializeComponent has to run first: it sets the 1 to 3600 range that the
        /// ReconnectingTimeout setter clamps to, and the Names that the resource lookup uses as
        /// keys.
        /// </summary>
        public frmServerConnectionAdvanced()
        {
            InitializeComponent();

            //Update Language Sensetive Text
            UpdateLayoutResource();

            // Mirrors the layout when the current culture reads right to left. The designer
            // already sets RightToLeftLayout on the form.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                this.RightToLeft = RightToLeft.Yes;
        }

        /// <summary>
        /// Lookups match key case exactly; a missing key makes GetObject return null, so ToString
        /// throws and the empty catch keeps the designer text.
        /// </summary>
        private void UpdateLayoutResource()
        {
            //Resource Manager For Language Sensetive
            ResourceManager myresourcetext_instance = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            myresourcetext_instance.IgnoreCase = false;

            // Each text has its own try, so a missing resource leaves only that text at its
            // designer value.
            try { this.Text = myresourcetext_instance.GetObject(this.Name).ToString(); }
            catch { }

            // The label sits in an AutoSize column, so a longer translation pushes the numeric box
            // and the seconds label right within the form's fixed 334-pixel client width.
            try { this.lblReconnectingTimeout.Text = myresourcetext_instance.GetObject(this.lblReconnectingTimeout.Name).ToString(); }
            catch { }

            // The seconds unit shares the "lblSecond" key with the relay time-outs of frmMain.
            try { this.lblSecond.Text = myresourcetext_instance.GetObject("lblSecond").ToString(); }
            catch { }

            // The check box spans all three columns of the second row, so its text is not limited
            // to the width of the first column.
            try { this.chkResolveConnectionMigraine.Text = myresourcetext_instance.GetObject(this.chkResolveConnectionMigraine.Name).ToString(); }
            catch { }

            // A translated button text needs its own '&' to keep an Alt access key.
            try { this.btnOk.Text = myresourcetext_instance.GetObject(this.btnOk.Name).ToString(); }
            catch { }

            try { this.btnCancel.Text = myresourcetext_instance.GetObject(this.btnCancel.Name).ToString(); }
            catch { }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblReconnectingTimeout;
        private System.Windows.Forms.NumericUpDown nudReconnectingTimeout;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.CheckBox chkResolveConnectionMigraine;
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
            this.lblReconnectingTimeout = new System.Windows.Forms.Label();
            this.nudReconnectingTimeout = new System.Windows.Forms.NumericUpDown();
            this.lblSecond = new System.Windows.Forms.Label();
            this.chkResolveConnectionMigraine = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReconnectingTimeout)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblReconnectingTimeout, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudReconnectingTimeout, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSecond, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkResolveConnectionMigraine, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(9, 9, 9, 0);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(334, 79);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblReconnectingTimeout
            // 
            this.lblReconnectingTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReconnectingTimeout.AutoSize = true;
            this.lblReconnectingTimeout.Location = new System.Drawing.Point(12, 15);
            this.lblReconnectingTimeout.Name = "lblReconnectingTimeout";
            this.lblReconnectingTimeout.Size = new System.Drawing.Size(116, 13);
            this.lblReconnectingTimeout.TabIndex = 0;
            this.lblReconnectingTimeout.Text = "Reconnecting Timeout";
            // 
            // nudReconnectingTimeout
            // 
            this.nudReconnectingTimeout.Location = new System.Drawing.Point(134, 12);
            this.nudReconnectingTimeout.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudReconnectingTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReconnectingTimeout.Name = "nudReconnectingTimeout";
            this.nudReconnectingTimeout.Size = new System.Drawing.Size(70, 20);
            this.nudReconnectingTimeout.TabIndex = 1;
            // Mono draws a right-aligned up-down box blank, so there it keeps the left alignment.
            if (Type.GetType("Mono.Runtime") == null)
                this.nudReconnectingTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudReconnectingTimeout.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblSecond
            // 
            this.lblSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(210, 15);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(47, 13);
            this.lblSecond.TabIndex = 2;
            this.lblSecond.Text = "Seconds";
            // 
            // chkResolveConnectionMigraine
            // 
            this.chkResolveConnectionMigraine.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkResolveConnectionMigraine, 3);
            this.chkResolveConnectionMigraine.Location = new System.Drawing.Point(12, 41);
            this.chkResolveConnectionMigraine.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkResolveConnectionMigraine.Name = "chkResolveConnectionMigraine";
            this.chkResolveConnectionMigraine.Size = new System.Drawing.Size(165, 17);
            this.chkResolveConnectionMigraine.TabIndex = 3;
            this.chkResolveConnectionMigraine.Text = "Resolve Connection Migraine";
            this.chkResolveConnectionMigraine.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 79);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(334, 38);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(235, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(139, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmServerConnectionAdvanced
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(334, 117);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServerConnectionAdvanced";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Server Connection Properties";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReconnectingTimeout)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
