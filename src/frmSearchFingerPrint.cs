/*
 * Shows a small fixed-size dialog with a label, a text box and Find and Cancel buttons, and
 * exposes the text box content through TextToFind. The constructor builds the controls, then
 * replaces their captions with localized strings looked up by control name, then mirrors the
 * layout for right-to-left cultures. Find returns OK and Cancel returns Cancel, so no click
 * handlers are needed.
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
    /// Modal dialog that asks for the text to look for in the card ID column of a fingerprint or
    /// exempted card grid. The caller sets TextToFind to its last search before ShowDialog and,
    /// after OK (the Find button), reads it back and runs the search itself.
    /// </summary>
    public class frmSearchFingerPrint : Form
    {
        /// <summary>
        /// The text exactly as typed, never null, so the caller's Trim is safe.
        /// </summary>
        public string TextToFind
        {
            // A null value is stored as an empty string, so a later get returns "" rather than
            // null.
            set { this.txtTextToFind.Text = (value == null) ? "" : value; }
            get { return this.txtTextToFind.Text; }
        }

        public frmSearchFingerPrint()
        {
            // Must run before UpdateLayoutResource, which overwrites the designer captions set
            // here.
            InitializeComponent();

            //Update Language Sensetive Text
            UpdateLayoutResource();

            // Mirrors the layout when the current culture reads right to left. The designer
            // already sets RightToLeftLayout on the form.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                this.RightToLeft = RightToLeft.Yes;
        }

        private void UpdateLayoutResource()
        {
            //Resource Manager For Language Sensetive
            ResourceManager myresourcetext_instance = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            // Keys must match control names in exact case, or the control keeps its designer text.
            myresourcetext_instance.IgnoreCase = false;

            // Each text has its own try, so a missing resource leaves only that text at its
            // designer value.
            try { this.Text = myresourcetext_instance.GetObject(this.Name).ToString(); }
            catch { }

            // The key is the control's Name, so renaming a control changes which string it gets. A
            // null lookup makes ToString throw, and the catch keeps the default.
            try { this.lblTextToFind.Text = myresourcetext_instance.GetObject(this.lblTextToFind.Name).ToString(); }
            catch { }

            try { this.btnFind.Text = myresourcetext_instance.GetObject(this.btnFind.Name).ToString(); }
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
        private System.Windows.Forms.Label lblTextToFind;
        /// <summary>
        /// Only store behind TextToFind.
        /// </summary>
        private System.Windows.Forms.TextBox txtTextToFind;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Its OK DialogResult, plus being the AcceptButton, lets Enter or a click close the dialog
        /// with OK.
        /// </summary>
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch normally does nothing.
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
            this.lblTextToFind = new System.Windows.Forms.Label();
            this.txtTextToFind = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFind = new System.Windows.Forms.Button();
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
            this.tableLayoutPanel1.Controls.Add(this.lblTextToFind, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTextToFind, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(9, 9, 9, 0);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(314, 44);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTextToFind
            // 
            this.lblTextToFind.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTextToFind.AutoSize = true;
            this.lblTextToFind.Location = new System.Drawing.Point(12, 15);
            this.lblTextToFind.Name = "lblTextToFind";
            this.lblTextToFind.Size = new System.Drawing.Size(56, 13);
            this.lblTextToFind.TabIndex = 0;
            this.lblTextToFind.Text = "Find What";
            // 
            // txtTextToFind
            // 
            this.txtTextToFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTextToFind.Location = new System.Drawing.Point(74, 12);
            this.txtTextToFind.Name = "txtTextToFind";
            this.txtTextToFind.Size = new System.Drawing.Size(228, 20);
            this.txtTextToFind.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnFind);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 44);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(314, 38);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFind.Location = new System.Drawing.Point(215, 3);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(90, 26);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "&Find";
            this.btnFind.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(119, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSearchFingerPrint
            // 
            this.AcceptButton = this.btnFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(314, 82);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchFingerPrint";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
