/*
 * Lists the category names and, depending on the caption, either deletes the selected category or
 * reopens it in CategoryDialog; the same caption test sets the action button's text. Every change
 * goes to this dialog's own list. The list box is refilled from that list after each click, so row
 * numbers and list indices always agree. The caller reads Categories after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Generátor_XHTML_Galerií {
    /// <summary>
    /// Dialogové okno pro úpravu nebo odebrání kategorií.
    /// </summary>
    public class EditCategoryDialog : Form {
        /// <summary>
        /// A new list holding the caller's categories, so Storno leaves the caller's list as it was.
        /// </summary>
        private List<Category> categories;
        public List<Category> Categories {
            get {
                return this.categories;
            }
        }
        private System.ComponentModel.IContainer components = null;

        /// <param name="caption">"Odebrat kategorii" odebírá, jiný titulek upravuje.</param>
        public EditCategoryDialog(string caption, List<Category> categories) {
            InitializeComponent();
            // A shallow copy: the Category objects are shared with the caller, but this class
            // never changes one. It only removes entries or puts new Category objects in their
            // place.
            this.categories = new List<Category>(categories);
            this.Text = caption;
            // The mode depends on this exact string; any other caption, even one spelt slightly
            // differently, gives edit mode.
            if (this.Text == "Odebrat kategorii") {
                this.categoryButton.Text = "Odebrat";
            }
            else {
                this.categoryButton.Text = "Upravit";
            }
            this.FillListBox();
        }

        private void FillListBox() {
            this.categoryListBox.Items.Clear();
            foreach (Category category in this.categories) {
                this.categoryListBox.Items.Add(category.Name);
            }
        }

        private void categoryButton_Click(object sender, EventArgs e) {
            int index = this.categoryListBox.SelectedIndex;
            // SelectedIndex is -1 when no row is selected; returning here keeps RemoveAt and the
            // indexer from getting a negative index.
            if (index < 0) {
                MessageBox.Show("Nebyla vybrána žádná kategorie", "Chyba při výběru kategorie",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.Text == "Odebrat kategorii") {
                this.categories.RemoveAt(index);
            }
            else {
                // Only an OK result builds a new Category from the dialog's images and name; on
                // any other result the entry stays as it was.
                using (CategoryDialog dialog = new CategoryDialog(this.categories[index].Name, this.categories[index].List)) {
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        Category category = new Category(dialog.Images, dialog.CategoryName);
                        // The old entry is removed before the insert, so Insert(index) puts the
                        // new one back in its own place. Example: editing B (index 1) in [A, B, C]
                        // gives [A, B', C]; with AsFirst it gives [B', A, C]; with AsLast it gives
                        // [A, C, B'].
                        this.categories.RemoveAt(index);
                        if (dialog.AsFirst) {
                            this.categories.Insert(0, category);
                        }
                        else if (dialog.AsLast) {
                            this.categories.Add(category);
                        }
                        else {
                            this.categories.Insert(index, category);
                        }
                    }
                }
            }
            // Runs even when nothing changed; refilling also clears the selection, so every
            // further click needs a row chosen again.
            this.FillListBox();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.categoryListBox = new System.Windows.Forms.ListBox();
            this.categoryButton = new System.Windows.Forms.Button();
            this.categoryOKButton = new System.Windows.Forms.Button();
            this.categoryCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // categoryListBox
            // 
            this.categoryListBox.Location = new System.Drawing.Point(12, 12);
            this.categoryListBox.Name = "categoryListBox";
            this.categoryListBox.Size = new System.Drawing.Size(200, 160);
            this.categoryListBox.TabIndex = 1;
            // 
            // categoryButton
            // 
            this.categoryButton.Location = new System.Drawing.Point(224, 12);
            this.categoryButton.Name = "categoryButton";
            this.categoryButton.Size = new System.Drawing.Size(75, 23);
            this.categoryButton.TabIndex = 2;
            this.categoryButton.UseVisualStyleBackColor = true;
            this.categoryButton.Click += new System.EventHandler(this.categoryButton_Click);
            // 
            // categoryOKButton
            // 
            this.categoryOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.categoryOKButton.Location = new System.Drawing.Point(12, 184);
            this.categoryOKButton.Name = "categoryOKButton";
            this.categoryOKButton.Size = new System.Drawing.Size(75, 23);
            this.categoryOKButton.TabIndex = 3;
            this.categoryOKButton.Text = "OK";
            this.categoryOKButton.UseVisualStyleBackColor = true;
            // 
            // categoryCancelButton
            // 
            this.categoryCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.categoryCancelButton.Location = new System.Drawing.Point(224, 184);
            this.categoryCancelButton.Name = "categoryCancelButton";
            this.categoryCancelButton.Size = new System.Drawing.Size(75, 23);
            this.categoryCancelButton.TabIndex = 4;
            this.categoryCancelButton.Text = "Storno";
            this.categoryCancelButton.UseVisualStyleBackColor = true;
            // 
            // EditCategoryDialog
            // 
            this.AcceptButton = this.categoryOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.categoryCancelButton;
            this.ClientSize = new System.Drawing.Size(312, 219);
            this.Controls.Add(this.categoryCancelButton);
            this.Controls.Add(this.categoryOKButton);
            this.Controls.Add(this.categoryButton);
            this.Controls.Add(this.categoryListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCategoryDialog";
            this.ResumeLayout(false);

        }
        private ListBox categoryListBox;
        private Button categoryButton;
        private Button categoryOKButton;
        private Button categoryCancelButton;
    }
}
