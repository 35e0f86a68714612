/*
 * Asks for a count from 1 to 20 and returns it as a byte through NumberOfViews. On OK,
 * OnFormClosing keeps the form open until the text parses as a byte inside the range, and only
 * then does OnFormClosed parse it again and store it. Cancel skips both steps, so the value given
 * to the constructor comes back unchanged.
 */
using System.ComponentModel;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace Generátor_XHTML_Galerií.Forms {
    public class NumberOfViewsDialog: Form {
        private byte numberOfViews;
        public byte NumberOfViews {
            get {
                return numberOfViews;
            }
        }
        /// <summary>
        /// Width is the lowest allowed count and Height the highest, so 0 or 21 is rejected while 1
        /// and 20 pass.
        /// </summary>
        private Size interval = new Size(1, 20);
        private System.ComponentModel.IContainer components = null;

        public NumberOfViewsDialog(byte numberOfViews) {
            InitializeComponent();
            this.numberOfViews = numberOfViews;
            this.viewTextBox.Text = this.numberOfViews.ToString();
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            if (this.DialogResult == DialogResult.OK && !e.Cancel) {
                byte byteFromString;

                // Closing is blocked by default and only allowed again when the text passes both
                // checks, so every error path keeps the dialog open.
                e.Cancel = true;

                if (Byte.TryParse(this.viewTextBox.Text, out byteFromString)) {
                    if (byteFromString >= this.interval.Width && byteFromString <= this.interval.Height) {
                        e.Cancel = false;
                    }
                    else {
                        MessageBox.Show("Zadaný počet není z intervalu <" + this.interval.Width + "; " + this.interval.Height + ">.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.viewTextBox.Focus();
                    }

                }
                else {
                    MessageBox.Show("Neplatné číslo. Zadejte celé číslo z intervalu <" + this.interval.Width + "; " + this.interval.Height + ">.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.viewTextBox.Focus();
                }
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e) {
            base.OnFormClosed(e);
            if (this.DialogResult == DialogResult.OK) {
                // Parse cannot fail here on an OK close, because OnFormClosing let the form close
                // only after the same text passed TryParse and the range check.
                this.numberOfViews = Byte.Parse(this.viewTextBox.Text);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.viewsCancelButton = new System.Windows.Forms.Button();
            this.viewsOKButton = new System.Windows.Forms.Button();
            this.viewLabel = new System.Windows.Forms.Label();
            this.viewTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // viewsCancelButton
            // 
            this.viewsCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.viewsCancelButton.Location = new System.Drawing.Point(193, 79);
            this.viewsCancelButton.Name = "viewsCancelButton";
            this.viewsCancelButton.Size = new System.Drawing.Size(75, 23);
            this.viewsCancelButton.TabIndex = 4;
            this.viewsCancelButton.Text = "Storno";
            this.viewsCancelButton.UseVisualStyleBackColor = true;
            // 
            // viewsOKButton
            // 
            this.viewsOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.viewsOKButton.Location = new System.Drawing.Point(12, 79);
            this.viewsOKButton.Name = "viewsOKButton";
            this.viewsOKButton.Size = new System.Drawing.Size(75, 23);
            this.viewsOKButton.TabIndex = 3;
            this.viewsOKButton.Text = "OK";
            this.viewsOKButton.UseVisualStyleBackColor = true;
            // 
            // viewLabel
            // 
            this.viewLabel.Location = new System.Drawing.Point(12, 9);
            this.viewLabel.Name = "viewLabel";
            this.viewLabel.Size = new System.Drawing.Size(232, 36);
            this.viewLabel.TabIndex = 1;
            this.viewLabel.Text = "Zde zadejte požadovaný počet náhledů na stránku a stiskněte OK.";
            // 
            // viewTextBox
            // 
            this.viewTextBox.Location = new System.Drawing.Point(144, 36);
            this.viewTextBox.MaxLength = 2;
            this.viewTextBox.Name = "viewTextBox";
            this.viewTextBox.Size = new System.Drawing.Size(100, 20);
            this.viewTextBox.TabIndex = 5;
            // 
            // NumberOfViewsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 114);
            this.Controls.Add(this.viewTextBox);
            this.Controls.Add(this.viewLabel);
            this.Controls.Add(this.viewsOKButton);
            this.Controls.Add(this.viewsCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "NumberOfViewsDialog";
            this.Text = "Počet náhledů na stránku";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Button viewsCancelButton;
        private Button viewsOKButton;
        private Label viewLabel;
        private TextBox viewTextBox;
    }
}
