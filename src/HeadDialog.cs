/*
 * Asks for one line of text under a label and caption supplied by the caller, who reads NewText
 * after ShowDialog returns. AcceptButton and CancelButton make Enter act as OK and Escape as
 * Storno. The text box is copied to the field in OnFormClosed only for an OK result. The dialog
 * does no parsing or range checking of its own.
 */
using System;
using System.Windows.Forms;

namespace Generátor_XHTML_Galerií {
    /// <summary>
    /// Dialog for one line of text (author, copyright, title, JPEG quality and others). NewText
    /// keeps the text passed in unless the dialog closes with OK.
    /// </summary>
    public class HeadDialog: Form {
        private string newText;
        public string NewText {
            get {
                return newText;
            }
        }
        private System.ComponentModel.IContainer components = null;

        public HeadDialog(string text, string label, string caption) {
            InitializeComponent();
            this.newText = text;
            this.headTextBox.Text = text;
            this.headLabel.Text = label;
            this.Text = caption;
        }

        /// <summary>
        /// Called after base, so FormClosed handlers still see the previous NewText.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            base.OnFormClosed(e);
            if (this.DialogResult == DialogResult.OK) {
                this.newText = this.headTextBox.Text;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.headCancelButton = new System.Windows.Forms.Button();
            this.headOKButton = new System.Windows.Forms.Button();
            this.headLabel = new System.Windows.Forms.Label();
            this.headTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // headCancelButton
            // 
            this.headCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.headCancelButton.Location = new System.Drawing.Point(297, 79);
            this.headCancelButton.Name = "headCancelButton";
            this.headCancelButton.Size = new System.Drawing.Size(75, 23);
            this.headCancelButton.TabIndex = 3;
            this.headCancelButton.Text = "Storno";
            this.headCancelButton.UseVisualStyleBackColor = true;
            // 
            // headOKButton
            // 
            this.headOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.headOKButton.Location = new System.Drawing.Point(12, 79);
            this.headOKButton.Name = "headOKButton";
            this.headOKButton.Size = new System.Drawing.Size(75, 23);
            this.headOKButton.TabIndex = 2;
            this.headOKButton.Text = "OK";
            this.headOKButton.UseVisualStyleBackColor = true;
            // 
            // headLabel
            // 
            this.headLabel.Location = new System.Drawing.Point(12, 9);
            this.headLabel.Name = "headLabel";
            this.headLabel.Size = new System.Drawing.Size(360, 36);
            this.headLabel.TabIndex = 0;
            // 
            // headTextBox
            // 
            this.headTextBox.Location = new System.Drawing.Point(12, 48);
            this.headTextBox.Name = "headTextBox";
            this.headTextBox.Size = new System.Drawing.Size(360, 20);
            this.headTextBox.TabIndex = 1;
            // 
            // HeadDialog
            // 
            this.AcceptButton = this.headOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.headCancelButton;
            this.ClientSize = new System.Drawing.Size(384, 114);
            this.Controls.Add(this.headTextBox);
            this.Controls.Add(this.headLabel);
            this.Controls.Add(this.headOKButton);
            this.Controls.Add(this.headCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "HeadDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Button headCancelButton;
        private Button headOKButton;
        private Label headLabel;
        private TextBox headTextBox;
    }
}
