/*
 * Shows a bordered box the size of a thumbnail inside a fixed window, so the size can be judged on
 * screen. The constructor sets the window size, the box size and the OK button's position from the
 * one size passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Generátor_XHTML_Galerií {
    /// <summary>
    /// Náhled velikosti náhledů: okno o dané velikosti s rámečkem velikosti náhledu.
    /// </summary>
    public class SizeViewForm : Form {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The size is the thumbnail's plus 50 of side padding and 100 of top padding, so the box
        /// gets the size less that padding.
        /// </summary>
        public SizeViewForm(Size size) {
            InitializeComponent();
            this.ClientSize = size;
            // AutoScaleMode is None, so these pixel sizes are kept as given. Example: 350×300
            // gives a 300×200 box at (25, 25) and puts the 75-wide button at x (350 − 75) / 2 =
            // 137, y 265.
            this.viewPanel.Size = new Size(size.Width - 50, size.Height - 100);
            this.viewOKButton.Location = new Point((size.Width - this.viewOKButton.Width) / 2, size.Height - 35);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.viewPanel = new System.Windows.Forms.Panel();
            this.viewOKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // viewPanel
            // 
            this.viewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewPanel.Location = new System.Drawing.Point(25, 25);
            this.viewPanel.Name = "viewPanel";
            this.viewPanel.TabIndex = 1;
            // 
            // viewOKButton
            // 
            this.viewOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.viewOKButton.Name = "viewOKButton";
            this.viewOKButton.Size = new System.Drawing.Size(75, 23);
            this.viewOKButton.TabIndex = 0;
            this.viewOKButton.Text = "OK";
            this.viewOKButton.UseVisualStyleBackColor = true;
            // 
            // SizeViewForm
            // 
            this.AcceptButton = this.viewOKButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.viewOKButton);
            this.Controls.Add(this.viewPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SizeViewForm";
            this.Text = "Náhled velikosti náhledů";
            this.ResumeLayout(false);

        }
        private Panel viewPanel;
        private Button viewOKButton;
    }
}
