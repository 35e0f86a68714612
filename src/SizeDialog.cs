/*
 * Lets the user set a width and height, or tick an automatic option, for either thumbnails or
 * photos, with the caption passed to the constructor choosing the allowed range and fallback size.
 * A size with width 0 means automatic, both on input and on output. ValidateWidth and
 * ValidateHeight parse the text boxes into temporaryWidth and temporaryHeight; they run when a box
 * loses focus, when preview is pressed and when the form closes with OK. OnFormClosed copies those
 * two fields into newSize, which the caller reads through NewSize. A Cancel close leaves newSize
 * as it was passed in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Generátor_XHTML_Galerií {
    /// <summary>
    /// Dialogové okno pro nastavení velikosti náhledů nebo fotografií.
    /// </summary>
    public class SizeDialog : Form {
        /// <summary>
        /// Holds the size given to the constructor until an OK close overwrites it; (0, 0) means
        /// the automatic option was chosen.
        /// </summary>
        private Size newSize;
        /// <summary>
        /// Vlastnost s přístupem "get", který zajistí získání nově nastavené velikosti náhledů.
        /// </summary>
        public Size NewSize {
            get {
                return this.newSize;
            }
        }
        /// <summary>
        /// Values put in the boxes when the automatic option is cleared and the dialog was opened
        /// with width 0.
        /// </summary>
        private Size defaultSize;
        private Size intervalMinimum;
        private Size intervalMaximum;
        /// <summary>
        /// Filled by the last ValidateWidth or ValidateHeight call, set to 0 when parsing fails,
        /// and read by OnFormClosed as the final size.
        /// </summary>
        private int temporaryWidth;
        private int temporaryHeight;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor s parametry pořebnými pro inicializaci nového objektu s třídě SizeDialog.
        /// </summary>
        /// <param name="newSize">Aktuální velikost, která se používá pro nastavení velikosti. Jedná se o velikost náhledu nebo fotografie.</param>
        /// <param name="caption">Přijímá strings: "Nastavení velikosti foografií" a "Nastavení velikosti náhledů".</param>
        public SizeDialog(Size newSize, string caption) {
            // InitializeComponent runs first so the controls exist and the CheckedChanged handler
            // is attached before the checkbox state is set below.
            InitializeComponent();
            this.newSize = newSize;
            this.Text = caption;

            // Only this exact caption selects the thumbnail range 50 to 740 with a fallback of 220
            // by 165; any other caption gets the photo range 50 to 3000, a fallback of 740 by 555,
            // and no preview button.
            if (this.Text == "Nastavení velikosti náhledů") {
                this.intervalMinimum = new Size(50, 50);
                this.intervalMaximum = new Size(740, 740);
                this.defaultSize = new Size(220, 165);
                this.sizeWidthLabel.Text = "Pro nastavení šířky náhledů vložte celé číslo z intervalu <" + this.intervalMinimum.Width + ";" + this.intervalMaximum.Width + ">.";
                this.sizeHeightLabel.Text = "Pro nastavení výšky náhledů vložte celé číslo z intervalu <" + this.intervalMinimum.Height + ";" + this.intervalMaximum.Height + ">.";
            }
            else {
                this.intervalMinimum = new Size(50, 50);
                this.intervalMaximum = new Size(3000, 3000);
                this.defaultSize = new Size(740, 555);
                this.sizeWidthLabel.Text = "Pro nastavení šířky fotografie vložte celé číslo z intervalu <" + this.intervalMinimum.Width + ";" + this.intervalMaximum.Width + ">.";
                this.sizeHeightLabel.Text = "Pro nastavení výšky fotografie vložte celé číslo z intervalu <" + this.intervalMinimum.Height + ";" + this.intervalMaximum.Height + ">.";
                this.previewButton.Visible = false;
            }

            if (newSize.Width == 0) {
                // Checking the box here raises CheckedChanged, whose checked branch clears and
                // disables the same controls again.
                this.sizeCheckBox.Checked = true;
                this.previewButton.Enabled = false;
                this.sizeWidthTextBox.Enabled = false;
                this.sizeHeightTextBox.Enabled = false;
            }
            else {
                this.sizeCheckBox.Checked = false;
                this.previewButton.Enabled = true;
                this.sizeWidthTextBox.Enabled = true;
                this.sizeHeightTextBox.Enabled = true;
                this.sizeWidthTextBox.Text = this.newSize.Width.ToString();
                this.sizeHeightTextBox.Text = this.newSize.Height.ToString();
            }
        }

        /// <summary>
        /// Tato funkce řeší co se stane s textovým polem pro šířku a textovým polem pro výšku při použití, nebo odznačení CheckBoxu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sizeCheckBox_CheckedChanged(object sender, EventArgs e) {
            // Clearing the boxes drops anything typed before; unticking later refills them from
            // newSize, not from what was typed.
            if (this.sizeCheckBox.Checked == true) {
                this.sizeWidthTextBox.Clear();
                this.sizeWidthTextBox.Enabled = false;
                this.sizeHeightTextBox.Clear();
                this.sizeHeightTextBox.Enabled = false;
                this.previewButton.Enabled = false;
            }
            else {
                // Width 0 means the dialog started in automatic mode and has no size of its own,
                // so the default for the chosen kind is offered.
                if (this.newSize.Width == 0) {
                    this.sizeWidthTextBox.Text = this.defaultSize.Width.ToString();
                    this.sizeHeightTextBox.Text = this.defaultSize.Height.ToString();
                }
                else {
                    this.sizeWidthTextBox.Text = this.newSize.Width.ToString();
                    this.sizeHeightTextBox.Text = this.newSize.Height.ToString();
                }
                this.sizeWidthTextBox.Enabled = true;
                this.sizeHeightTextBox.Enabled = true;
                this.previewButton.Enabled = true;
            }
        }

        /// <summary>
        /// Funkce OnFormClosing třídy Form daného okna, je zde ověřova, zda byly vstupy v textových polích validní.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            // With the automatic option ticked the boxes are empty and disabled, so no validation
            // runs and OnFormClosed stores (0, 0).
            if (this.sizeCheckBox.Checked == false) {
                if (this.DialogResult == DialogResult.OK && !e.Cancel) {
                    e.Cancel = !this.ValidateBoth();
                }
            }
        }

        /// <summary>
        /// Funkce ověřující, zda byly vstupy výšky a šířky v textových polích validní.
        /// </summary>
        /// <returns></returns>
        protected bool ValidateBoth() {
            // The && stops at the first failure, so when the height is invalid the width is not
            // parsed and focus stays on the height box.
            if (this.ValidateHeight() && this.ValidateWidth()) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Funkce ověřující, zda byly vstupy výšky v textových polích validní.
        /// </summary>
        /// <returns></returns>
        protected bool ValidateHeight() {
            // On failure TryParse leaves temporaryHeight at 0, and the box gets focus so the user
            // can correct it.
            if (!Int32.TryParse(this.sizeHeightTextBox.Text, out temporaryHeight)) {
                this.sizeHeightTextBox.Focus();
                return false;
            }

            // Both bounds are inclusive: for thumbnails 50 and 740 pass, while 49 and 741 fail.
            if (temporaryHeight < this.intervalMinimum.Height || temporaryHeight > this.intervalMaximum.Height) {
                this.sizeHeightTextBox.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Funkce ověřující, zda byly vstupy šířky v textových polích validní.
        /// </summary>
        /// <returns></returns>
        protected bool ValidateWidth() {
            // Same checks as ValidateHeight, applied to the width box and temporaryWidth.
            if (!Int32.TryParse(this.sizeWidthTextBox.Text, out temporaryWidth)) {
                this.sizeWidthTextBox.Focus();
                return false;
            }

            if (temporaryWidth < this.intervalMinimum.Width || temporaryWidth > this.intervalMaximum.Width) {
                this.sizeWidthTextBox.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Zajišťuje nastavení newSize na nové hodnoty velikosti náhledu nebo fotografie, pokud není zvoleno automatické nastavení; jinak na "0".
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            base.OnFormClosed(e);
            if (this.DialogResult == DialogResult.OK) {
                if (this.sizeCheckBox.Checked == false) {
                    // Relies on temporaryWidth and temporaryHeight from the validation in
                    // OnFormClosing, which succeeded for both boxes before an OK close with the
                    // box unticked was allowed.
                    this.newSize.Width = this.temporaryWidth;
                    this.newSize.Height = this.temporaryHeight;
                }
                else {
                    this.newSize.Width = 0;
                    this.newSize.Height = 0;
                }
            }
        }

        /// <summary>
        /// Ošetřuje situaci, kdy je chybně zadána výška v textovém poli sizeHeightTextBox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void sizeHeightTextBox_Validating(object sender, CancelEventArgs e) {
            // Runs when focus leaves the height box, and cancelling keeps focus there. The Cancel
            // button has CausesValidation off, so it can close the dialog even while a box holds
            // bad text. The message names only the range, also when the text was not a number.
            e.Cancel = !this.ValidateHeight();
            if (e.Cancel) {
                MessageBox.Show("Zadaná výška není z intervalu <" + this.intervalMinimum.Height + "; " + this.intervalMaximum.Height + ">.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ošetřuje situaci, kdy je chybně zadána šířka v textovém poli sizeWidthTextBox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sizeWidthTextBox_Validating(object sender, CancelEventArgs e) {
            e.Cancel = !this.ValidateWidth();
            if (e.Cancel) {
                MessageBox.Show("Zadaná šířka není z intervalu <" + this.intervalMinimum.Width + "; " + this.intervalMaximum.Width + ">.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funkce sloužící pro vytvoření a zobrazení náhledu s vlastní velikostí.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void previewButton_Click(object sender, EventArgs e) {
            if (this.ValidateWidth() && this.ValidateHeight()) {
                // Adds 50 to the width and 100 to the height of the typed size; for 220 by 165 the
                // Size passed on is 270 by 265.
                Size size = new Size(Int32.Parse(this.sizeWidthTextBox.Text) + 50, Int32.Parse(this.sizeHeightTextBox.Text) + 100); // 50 a 100 jsou jednotky pro horní padding (100) a pro boční padding (50).
                // The preview form is shown modally and disposed by the using block when it
                // closes.
                using (SizeViewForm form = new SizeViewForm(size)) {
                    form.ShowDialog();
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.sizeWidthLabel = new System.Windows.Forms.Label();
            this.sizeWidthTextBox = new System.Windows.Forms.TextBox();
            this.sizeHeightTextBox = new System.Windows.Forms.TextBox();
            this.sizeHeightLabel = new System.Windows.Forms.Label();
            this.sizeCancelButton = new System.Windows.Forms.Button();
            this.sizeOKButton = new System.Windows.Forms.Button();
            this.sizeCheckBox = new System.Windows.Forms.CheckBox();
            this.previewButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sizeWidthLabel
            // 
            this.sizeWidthLabel.Location = new System.Drawing.Point(12, 9);
            this.sizeWidthLabel.Name = "sizeWidthLabel";
            this.sizeWidthLabel.Size = new System.Drawing.Size(287, 29);
            this.sizeWidthLabel.TabIndex = 1;
            // 
            // sizeWidthTextBox
            // 
            this.sizeWidthTextBox.Location = new System.Drawing.Point(15, 41);
            this.sizeWidthTextBox.MaxLength = 4;
            this.sizeWidthTextBox.Name = "sizeWidthTextBox";
            this.sizeWidthTextBox.Size = new System.Drawing.Size(75, 20);
            this.sizeWidthTextBox.TabIndex = 2;
            this.sizeWidthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.sizeWidthTextBox_Validating);
            // 
            // sizeHeightTextBox
            // 
            this.sizeHeightTextBox.Location = new System.Drawing.Point(15, 96);
            this.sizeHeightTextBox.MaxLength = 4;
            this.sizeHeightTextBox.Name = "sizeHeightTextBox";
            this.sizeHeightTextBox.Size = new System.Drawing.Size(75, 20);
            this.sizeHeightTextBox.TabIndex = 4;
            this.sizeHeightTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.sizeHeightTextBox_Validating);
            // 
            // sizeHeightLabel
            // 
            this.sizeHeightLabel.Location = new System.Drawing.Point(12, 64);
            this.sizeHeightLabel.Name = "sizeHeightLabel";
            this.sizeHeightLabel.Size = new System.Drawing.Size(287, 29);
            this.sizeHeightLabel.TabIndex = 3;
            // 
            // sizeCancelButton
            // 
            this.sizeCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sizeCancelButton.CausesValidation = false;
            this.sizeCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sizeCancelButton.Location = new System.Drawing.Point(224, 156);
            this.sizeCancelButton.Name = "sizeCancelButton";
            this.sizeCancelButton.Size = new System.Drawing.Size(75, 23);
            this.sizeCancelButton.TabIndex = 8;
            this.sizeCancelButton.Text = "Storno";
            this.sizeCancelButton.UseVisualStyleBackColor = true;
            // 
            // sizeOKButton
            // 
            this.sizeOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sizeOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sizeOKButton.Location = new System.Drawing.Point(15, 156);
            this.sizeOKButton.Name = "sizeOKButton";
            this.sizeOKButton.Size = new System.Drawing.Size(75, 23);
            this.sizeOKButton.TabIndex = 6;
            this.sizeOKButton.Text = "OK";
            this.sizeOKButton.UseVisualStyleBackColor = true;
            // 
            // sizeCheckBox
            // 
            this.sizeCheckBox.Location = new System.Drawing.Point(15, 122);
            this.sizeCheckBox.Name = "sizeCheckBox";
            this.sizeCheckBox.Size = new System.Drawing.Size(84, 20);
            this.sizeCheckBox.TabIndex = 5;
            this.sizeCheckBox.Text = "Automaticky";
            this.sizeCheckBox.UseVisualStyleBackColor = true;
            this.sizeCheckBox.CheckedChanged += new System.EventHandler(this.sizeCheckBox_CheckedChanged);
            // 
            // previewButton
            // 
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.previewButton.Location = new System.Drawing.Point(224, 127);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(75, 23);
            this.previewButton.TabIndex = 7;
            this.previewButton.Text = "Náhled";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // SizeDialog
            // 
            this.AcceptButton = this.sizeOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sizeCancelButton;
            this.ClientSize = new System.Drawing.Size(312, 181);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.sizeCheckBox);
            this.Controls.Add(this.sizeCancelButton);
            this.Controls.Add(this.sizeOKButton);
            this.Controls.Add(this.sizeHeightTextBox);
            this.Controls.Add(this.sizeHeightLabel);
            this.Controls.Add(this.sizeWidthTextBox);
            this.Controls.Add(this.sizeWidthLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(318, 213);
            this.Name = "SizeDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Label sizeWidthLabel;
        private TextBox sizeWidthTextBox;
        private TextBox sizeHeightTextBox;
        private Label sizeHeightLabel;
        private Button sizeCancelButton;
        private Button sizeOKButton;
        private CheckBox sizeCheckBox;
        private Button previewButton;
    }
}
