/*
 * Edits a multi-line text for a caller that reads Description after ShowDialog returns. The
 * constructor puts the same value into the field and into the scrolling text box. OnFormClosed
 * copies the box back only for an OK result, so Storno, Escape or the window's close box all leave
 * the field at the value passed in.
 */
using System;
using System.Windows.Forms;

namespace Generátor_XHTML_Galerií {
    /// <summary>
    /// Dialog for a longer text (the gallery or a photo description). Description keeps the text
    /// passed in unless the dialog closes with OK.
    /// </summary>
    public class DescriptionDialog: Form {
        private string description;
        public string Description {
            get {
                return description;
            }
        }
        private System.ComponentModel.IContainer components = null;

        public DescriptionDialog(string caption, string description) {
            InitializeComponent();
            this.description = description;
            this.descriptionTextBox.Text = description;
            this.Text = caption;
        }

        /// <summary>
        /// base runs first, so handlers of the FormClosed event still see the old text; the copy
        /// comes after them.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            base.OnFormClosed(e);
            if (this.DialogResult == DialogResult.OK) {
                this.description = this.descriptionTextBox.Text;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.descriptionCancelButton = new System.Windows.Forms.Button();
            this.descriptionOKButton = new System.Windows.Forms.Button();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // descriptionCancelButton
            // 
            this.descriptionCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.descriptionCancelButton.Location = new System.Drawing.Point(297, 131);
            this.descriptionCancelButton.Name = "descriptionCancelButton";
            this.descriptionCancelButton.Size = new System.Drawing.Size(75, 23);
            this.descriptionCancelButton.TabIndex = 2;
            this.descriptionCancelButton.Text = "Storno";
            this.descriptionCancelButton.UseVisualStyleBackColor = true;
            // 
            // descriptionOKButton
            // 
            this.descriptionOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.descriptionOKButton.Location = new System.Drawing.Point(12, 131);
            this.descriptionOKButton.Name = "descriptionOKButton";
            this.descriptionOKButton.Size = new System.Drawing.Size(75, 23);
            this.descriptionOKButton.TabIndex = 1;
            this.descriptionOKButton.Text = "OK";
            this.descriptionOKButton.UseVisualStyleBackColor = true;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(12, 12);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descriptionTextBox.Size = new System.Drawing.Size(360, 110);
            this.descriptionTextBox.TabIndex = 0;
            // 
            // DescriptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.descriptionCancelButton;
            this.ClientSize = new System.Drawing.Size(384, 166);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(this.descriptionOKButton);
            this.Controls.Add(this.descriptionCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DescriptionDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Button descriptionCancelButton;
        private Button descriptionOKButton;
        private TextBox descriptionTextBox;
    }
}
