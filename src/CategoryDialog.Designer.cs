namespace Generátor_XHTML_Galerií
{
    partial class CategoryDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clear the used resources.
        /// </summary>
        /// <param name="disposing">If it is true, the managed resources will be deleted</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for support of designer. Do not modify the content of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.categoryLabel = new System.Windows.Forms.Label();
            this.categoryTextBox = new System.Windows.Forms.TextBox();
            this.imageListView = new System.Windows.Forms.ListView();
            this.originalPathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sizeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DescriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.categoryAddButton = new System.Windows.Forms.Button();
            this.categoryDeleteButton = new System.Windows.Forms.Button();
            this.categoryFirstRadioButton = new System.Windows.Forms.RadioButton();
            this.categoryLastRadioButton = new System.Windows.Forms.RadioButton();
            this.categoryActualRadioButton = new System.Windows.Forms.RadioButton();
            this.categoryDeleteActualRadioButton = new System.Windows.Forms.RadioButton();
            this.CategoryDeleteLastRadioButton = new System.Windows.Forms.RadioButton();
            this.categoryDeleteFirstRadioButton = new System.Windows.Forms.RadioButton();
            this.categoryOKButton = new System.Windows.Forms.Button();
            this.categoryCancelButton = new System.Windows.Forms.Button();
            this.categoryFirstGaleryRadioButton = new System.Windows.Forms.RadioButton();
            this.categoryLastGaleryRadioButton = new System.Windows.Forms.RadioButton();
            this.categoryGroupBox = new System.Windows.Forms.GroupBox();
            this.addImageGroupBox = new System.Windows.Forms.GroupBox();
            this.deleteImageGroupBox = new System.Windows.Forms.GroupBox();
            this.categoryGroupBox.SuspendLayout();
            this.addImageGroupBox.SuspendLayout();
            this.deleteImageGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // categoryLabel
            // 
            this.categoryLabel.AutoSize = true;
            this.categoryLabel.Location = new System.Drawing.Point(9, 20);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(85, 13);
            this.categoryLabel.TabIndex = 0;
            this.categoryLabel.Text = "Název kategorie";
            // 
            // categoryTextBox
            // 
            this.categoryTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryTextBox.Location = new System.Drawing.Point(100, 15);
            this.categoryTextBox.MaxLength = 16;
            this.categoryTextBox.Name = "categoryTextBox";
            this.categoryTextBox.Size = new System.Drawing.Size(208, 20);
            this.categoryTextBox.TabIndex = 1;
            // 
            // imageListView
            // 
            this.imageListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imageListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.originalPathColumnHeader,
            this.sizeColumnHeader,
            this.DescriptionColumnHeader});
            this.imageListView.FullRowSelect = true;
            this.imageListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.imageListView.Location = new System.Drawing.Point(12, 44);
            this.imageListView.Name = "imageListView";
            this.imageListView.Size = new System.Drawing.Size(462, 233);
            this.imageListView.TabIndex = 4;
            this.imageListView.UseCompatibleStateImageBehavior = false;
            this.imageListView.View = System.Windows.Forms.View.Details;
            // 
            // originalPathColumnHeader
            // 
            this.originalPathColumnHeader.Text = "Fotografie";
            this.originalPathColumnHeader.Width = 310;
            // 
            // sizeColumnHeader
            // 
            this.sizeColumnHeader.Text = "Velikost";
            this.sizeColumnHeader.Width = 106;
            // 
            // DescriptionColumnHeader
            // 
            this.DescriptionColumnHeader.Text = "Popis";
            this.DescriptionColumnHeader.Width = 284;
            // 
            // categoryAddButton
            // 
            this.categoryAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryAddButton.Location = new System.Drawing.Point(500, 44);
            this.categoryAddButton.Name = "categoryAddButton";
            this.categoryAddButton.Size = new System.Drawing.Size(111, 23);
            this.categoryAddButton.TabIndex = 5;
            this.categoryAddButton.Text = "Vložit fotografii";
            this.categoryAddButton.UseVisualStyleBackColor = true;
            this.categoryAddButton.Click += new System.EventHandler(this.categoryAddButton_Click);
            // 
            // categoryDeleteButton
            // 
            this.categoryDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryDeleteButton.Location = new System.Drawing.Point(500, 165);
            this.categoryDeleteButton.Name = "categoryDeleteButton";
            this.categoryDeleteButton.Size = new System.Drawing.Size(111, 23);
            this.categoryDeleteButton.TabIndex = 9;
            this.categoryDeleteButton.Text = "Odebrat fotografii";
            this.categoryDeleteButton.UseVisualStyleBackColor = true;
            this.categoryDeleteButton.Click += new System.EventHandler(this.categoryDeleteButton_Click);
            // 
            // categoryFirstRadioButton
            // 
            this.categoryFirstRadioButton.AutoSize = true;
            this.categoryFirstRadioButton.Location = new System.Drawing.Point(9, 10);
            this.categoryFirstRadioButton.Name = "categoryFirstRadioButton";
            this.categoryFirstRadioButton.Size = new System.Drawing.Size(80, 17);
            this.categoryFirstRadioButton.TabIndex = 6;
            this.categoryFirstRadioButton.Text = "Na začátek";
            this.categoryFirstRadioButton.UseVisualStyleBackColor = true;
            // 
            // categoryLastRadioButton
            // 
            this.categoryLastRadioButton.AutoSize = true;
            this.categoryLastRadioButton.Checked = true;
            this.categoryLastRadioButton.Location = new System.Drawing.Point(9, 33);
            this.categoryLastRadioButton.Name = "categoryLastRadioButton";
            this.categoryLastRadioButton.Size = new System.Drawing.Size(72, 17);
            this.categoryLastRadioButton.TabIndex = 7;
            this.categoryLastRadioButton.TabStop = true;
            this.categoryLastRadioButton.Text = "Na konec";
            this.categoryLastRadioButton.UseVisualStyleBackColor = true;
            // 
            // categoryActualRadioButton
            // 
            this.categoryActualRadioButton.AutoSize = true;
            this.categoryActualRadioButton.Location = new System.Drawing.Point(9, 56);
            this.categoryActualRadioButton.Name = "categoryActualRadioButton";
            this.categoryActualRadioButton.Size = new System.Drawing.Size(116, 17);
            this.categoryActualRadioButton.TabIndex = 8;
            this.categoryActualRadioButton.Text = "Na vybranou pozici";
            this.categoryActualRadioButton.UseVisualStyleBackColor = true;
            // 
            // categoryDeleteActualRadioButton
            // 
            this.categoryDeleteActualRadioButton.AutoSize = true;
            this.categoryDeleteActualRadioButton.Location = new System.Drawing.Point(6, 57);
            this.categoryDeleteActualRadioButton.Name = "categoryDeleteActualRadioButton";
            this.categoryDeleteActualRadioButton.Size = new System.Drawing.Size(70, 17);
            this.categoryDeleteActualRadioButton.TabIndex = 12;
            this.categoryDeleteActualRadioButton.Text = "Vybranou";
            this.categoryDeleteActualRadioButton.UseVisualStyleBackColor = true;
            // 
            // CategoryDeleteLastRadioButton
            // 
            this.CategoryDeleteLastRadioButton.AutoSize = true;
            this.CategoryDeleteLastRadioButton.Checked = true;
            this.CategoryDeleteLastRadioButton.Location = new System.Drawing.Point(6, 34);
            this.CategoryDeleteLastRadioButton.Name = "CategoryDeleteLastRadioButton";
            this.CategoryDeleteLastRadioButton.Size = new System.Drawing.Size(67, 17);
            this.CategoryDeleteLastRadioButton.TabIndex = 11;
            this.CategoryDeleteLastRadioButton.TabStop = true;
            this.CategoryDeleteLastRadioButton.Text = "Poslední";
            this.CategoryDeleteLastRadioButton.UseVisualStyleBackColor = true;
            // 
            // categoryDeleteFirstRadioButton
            // 
            this.categoryDeleteFirstRadioButton.AutoSize = true;
            this.categoryDeleteFirstRadioButton.Location = new System.Drawing.Point(6, 11);
            this.categoryDeleteFirstRadioButton.Name = "categoryDeleteFirstRadioButton";
            this.categoryDeleteFirstRadioButton.Size = new System.Drawing.Size(51, 17);
            this.categoryDeleteFirstRadioButton.TabIndex = 10;
            this.categoryDeleteFirstRadioButton.Text = "První";
            this.categoryDeleteFirstRadioButton.UseVisualStyleBackColor = true;
            // 
            // categoryOKButton
            // 
            this.categoryOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.categoryOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.categoryOKButton.Location = new System.Drawing.Point(12, 293);
            this.categoryOKButton.Name = "categoryOKButton";
            this.categoryOKButton.Size = new System.Drawing.Size(75, 25);
            this.categoryOKButton.TabIndex = 13;
            this.categoryOKButton.Text = "OK";
            this.categoryOKButton.UseVisualStyleBackColor = true;
            // 
            // categoryCancelButton
            // 
            this.categoryCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.categoryCancelButton.Location = new System.Drawing.Point(399, 293);
            this.categoryCancelButton.Name = "categoryCancelButton";
            this.categoryCancelButton.Size = new System.Drawing.Size(75, 25);
            this.categoryCancelButton.TabIndex = 14;
            this.categoryCancelButton.Text = "Storno";
            this.categoryCancelButton.UseVisualStyleBackColor = true;
            // 
            // categoryFirstGaleryRadioButton
            // 
            this.categoryFirstGaleryRadioButton.AutoSize = true;
            this.categoryFirstGaleryRadioButton.Location = new System.Drawing.Point(6, 10);
            this.categoryFirstGaleryRadioButton.Name = "categoryFirstGaleryRadioButton";
            this.categoryFirstGaleryRadioButton.Size = new System.Drawing.Size(104, 17);
            this.categoryFirstGaleryRadioButton.TabIndex = 2;
            this.categoryFirstGaleryRadioButton.Text = "Přidat jako první";
            this.categoryFirstGaleryRadioButton.UseVisualStyleBackColor = true;
            // 
            // categoryLastGaleryRadioButton
            // 
            this.categoryLastGaleryRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryLastGaleryRadioButton.AutoSize = true;
            this.categoryLastGaleryRadioButton.Checked = true;
            this.categoryLastGaleryRadioButton.Location = new System.Drawing.Point(169, 10);
            this.categoryLastGaleryRadioButton.Name = "categoryLastGaleryRadioButton";
            this.categoryLastGaleryRadioButton.Size = new System.Drawing.Size(120, 17);
            this.categoryLastGaleryRadioButton.TabIndex = 3;
            this.categoryLastGaleryRadioButton.TabStop = true;
            this.categoryLastGaleryRadioButton.Text = "Přidat jako poslední";
            this.categoryLastGaleryRadioButton.UseVisualStyleBackColor = true;
            // 
            // categoryGroupBox
            // 
            this.categoryGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryGroupBox.Controls.Add(this.categoryFirstGaleryRadioButton);
            this.categoryGroupBox.Controls.Add(this.categoryLastGaleryRadioButton);
            this.categoryGroupBox.Location = new System.Drawing.Point(324, 8);
            this.categoryGroupBox.Name = "categoryGroupBox";
            this.categoryGroupBox.Size = new System.Drawing.Size(295, 30);
            this.categoryGroupBox.TabIndex = 15;
            this.categoryGroupBox.TabStop = false;
            // 
            // addImageGroupBox
            // 
            this.addImageGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addImageGroupBox.Controls.Add(this.categoryFirstRadioButton);
            this.addImageGroupBox.Controls.Add(this.categoryLastRadioButton);
            this.addImageGroupBox.Controls.Add(this.categoryActualRadioButton);
            this.addImageGroupBox.Location = new System.Drawing.Point(491, 73);
            this.addImageGroupBox.Name = "addImageGroupBox";
            this.addImageGroupBox.Size = new System.Drawing.Size(128, 77);
            this.addImageGroupBox.TabIndex = 16;
            this.addImageGroupBox.TabStop = false;
            // 
            // deleteImageGroupBox
            // 
            this.deleteImageGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteImageGroupBox.Controls.Add(this.categoryDeleteActualRadioButton);
            this.deleteImageGroupBox.Controls.Add(this.categoryDeleteFirstRadioButton);
            this.deleteImageGroupBox.Controls.Add(this.CategoryDeleteLastRadioButton);
            this.deleteImageGroupBox.Location = new System.Drawing.Point(538, 194);
            this.deleteImageGroupBox.Name = "deleteImageGroupBox";
            this.deleteImageGroupBox.Size = new System.Drawing.Size(81, 77);
            this.deleteImageGroupBox.TabIndex = 17;
            this.deleteImageGroupBox.TabStop = false;
            // 
            // CategoryDialog
            // 
            this.AcceptButton = this.categoryOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.categoryCancelButton;
            this.ClientSize = new System.Drawing.Size(630, 330);
            this.Controls.Add(this.deleteImageGroupBox);
            this.Controls.Add(this.addImageGroupBox);
            this.Controls.Add(this.categoryGroupBox);
            this.Controls.Add(this.categoryCancelButton);
            this.Controls.Add(this.categoryOKButton);
            this.Controls.Add(this.categoryDeleteButton);
            this.Controls.Add(this.categoryAddButton);
            this.Controls.Add(this.imageListView);
            this.Controls.Add(this.categoryTextBox);
            this.Controls.Add(this.categoryLabel);
            this.Name = "CategoryDialog";
            this.Text = "Vložit kategorii";
            this.categoryGroupBox.ResumeLayout(false);
            this.categoryGroupBox.PerformLayout();
            this.addImageGroupBox.ResumeLayout(false);
            this.addImageGroupBox.PerformLayout();
            this.deleteImageGroupBox.ResumeLayout(false);
            this.deleteImageGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label categoryLabel;
        private System.Windows.Forms.TextBox categoryTextBox;
        private System.Windows.Forms.ListView imageListView;
        private System.Windows.Forms.ColumnHeader originalPathColumnHeader;
        private System.Windows.Forms.ColumnHeader sizeColumnHeader;
        private System.Windows.Forms.ColumnHeader DescriptionColumnHeader;
        private System.Windows.Forms.Button categoryAddButton;
        private System.Windows.Forms.Button categoryDeleteButton;
        private System.Windows.Forms.RadioButton categoryFirstRadioButton;
        private System.Windows.Forms.RadioButton categoryLastRadioButton;
        private System.Windows.Forms.RadioButton categoryActualRadioButton;
        private System.Windows.Forms.RadioButton categoryDeleteActualRadioButton;
        private System.Windows.Forms.RadioButton CategoryDeleteLastRadioButton;
        private System.Windows.Forms.RadioButton categoryDeleteFirstRadioButton;
        private System.Windows.Forms.Button categoryOKButton;
        private System.Windows.Forms.Button categoryCancelButton;
        private System.Windows.Forms.RadioButton categoryFirstGaleryRadioButton;
        private System.Windows.Forms.RadioButton categoryLastGaleryRadioButton;
        private System.Windows.Forms.GroupBox categoryGroupBox;
        private System.Windows.Forms.GroupBox addImageGroupBox;
        private System.Windows.Forms.GroupBox deleteImageGroupBox;
    }
}
