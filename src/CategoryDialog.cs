/*
 * Edits one gallery category: a name, an ordered list of image descriptions, and a choice of
 * placing the category first or last. Each constructor fills the private list and calls
 * FillListView, which rebuilds the list view from that list. The add and delete handlers change
 * the list and then call FillListView again, so the list holds the data and the view only mirrors
 * it. The name and the placement flags are read from the controls only when the form closes with
 * OK, so the properties hold the entered values only after an OK close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Generátor_XHTML_Galerií
{
    public partial class CategoryDialog : Form
    {
        /// <summary>
        /// Working list changed by the add and delete handlers; its order is the order shown in the
        /// list view and the order returned through Images.
        /// </summary>
        private List<ImageDescription> images;
        private String categoryName;
        /// <summary>
        /// Set only in OnFormClosed after an OK close; both are false when the copy constructor's
        /// unchecked radio buttons are left unchecked.
        /// </summary>
        private bool asFirst;
        private bool asLast;

        // vytvoreni prazdne kategorie
        public CategoryDialog()
        {
            InitializeComponent();

            this.images = new List<ImageDescription>();
            FillListView();
        }

        // vytvoreni kopie kategorie
        public CategoryDialog(String categoryName, List<ImageDescription> images)
        {
            InitializeComponent();

            // A new list receives the caller's entries, so adds, removals and reordering here do
            // not change the caller's list, even if the dialog is cancelled.
            this.images = new List<ImageDescription>();
            foreach (ImageDescription image in images)
            {
                this.images.Add(image);
            }
            this.categoryName = categoryName;

            categoryTextBox.Text = categoryName;
            FillListView();

            // Both placement radio buttons start unchecked and are relabelled as moves; if neither
            // is picked, AsFirst and AsLast are both false after OK.
            categoryLastGaleryRadioButton.Checked = false;
            categoryLastGaleryRadioButton.Text = "Přesunout na konec";
            categoryFirstGaleryRadioButton.Checked = false;
            categoryFirstGaleryRadioButton.Text = "Přesunout na začátek";
        }

        public List<ImageDescription> Images
        {
            get { return images; }
        }

        public String CategoryName
        {
            // Null for a new category until OK closes the dialog; for a copy it holds the passed
            // name until then.
            get { return categoryName; }
        }

        public bool AsFirst
        {
            get { return asFirst; }
        }

        public bool AsLast
        {
            get { return asLast; }
        }

        /// <summary>
        /// Clears and refills every row, so it must run after each change to images; the add and
        /// delete handlers rely on view indices matching list indices.
        /// </summary>
        protected void FillListView()
        {
            imageListView.Items.Clear();

            foreach (ImageDescription image in images)
            {
                ListViewItem item = new ListViewItem(new String[3]);
                item.SubItems[0].Text = image.OriginalPath;
                // A width of zero is shown as Automaticky instead of a size; otherwise, for
                // example, width 800 and height 600 show as 800 x 600.
                if (image.NewSize.Width == 0)
                {
                    item.SubItems[1].Text = "Automaticky";
                }
                else
                {
                    item.SubItems[1].Text = image.NewSize.Width + " x " + image.NewSize.Height;
                }
                item.SubItems[2].Text = image.Description;
                imageListView.Items.Add(item);
            }
        }

        private void categoryAddButton_Click(object sender, EventArgs e)
        {
            // vyber obrazku
            OpenFileDialog openFileDialog = new OpenFileDialog();
            try
            {
                openFileDialog.Filter = "Podporované formáty obrázků (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico)" +
                    "|*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.ico";
                openFileDialog.Multiselect = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (String originalPath in openFileDialog.FileNames)
                    {
                        // nastaveni velikosti
                        ImageDescription image = new ImageDescription();
                        image.OriginalPath = originalPath;
                        // The size dialog starts from 0 x 0; if it is cancelled, NewSize is never
                        // assigned on the new image.
                        using (SizeDialog sizeDialog = new SizeDialog(new System.Drawing.Size(0, 0),
                            "Nastavení velikosti fotografie " + image.OriginalPath))
                        {
                            if (sizeDialog.ShowDialog() == DialogResult.OK)
                            {
                                image.NewSize = sizeDialog.NewSize;
                            }
                        }

                        // nastaveni popisku
                        using (DescriptionDialog descriptionDialog = new DescriptionDialog("Zadejte popis fotografie " + image.OriginalPath,
                            "Zde zadejte několik vět popisující tuto fotografii. Tento text se zobrazí po kliknutí na náhled pod fotografií."))
                        {
                            if (descriptionDialog.ShowDialog() == DialogResult.OK)
                            {
                                image.Description = descriptionDialog.Description;
                            }
                        }

                        // Placement is decided per file; with several files and Na začátek, each
                        // is inserted at 0, so picking A then B leaves B before A.
                        if (categoryFirstRadioButton.Checked)
                        {
                            images.Insert(0, image);
                        }
                        else if (categoryLastRadioButton.Checked)
                        {
                            images.Add(image);
                        }
                        else
                        {
                            // uskutecni se jen pri jedne vybrane polozce (3. radio button) +
                            // pri aktivaci je to jen jedna polozka
                            if (imageListView.SelectedIndices.Count == 1)
                            {
                                // The view is refreshed only after the loop ends, so every file
                                // goes in at the same index, before the selected row, and several
                                // files end up in reverse order.
                                images.Insert(imageListView.SelectedIndices[0], image);
                            }
                            else
                            {
                                // Without exactly one selected row the image is dropped, and the
                                // warning appears again for each picked file.
                                MessageBox.Show("Nebyla vybrána žádna pozice", "Chyba při vkládání",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    FillListView();
                }
            }
            finally
            {
                // Runs even if one of the nested dialogs throws, so the file dialog is always
                // released.
                openFileDialog.Dispose();
            }
        }

        private void categoryDeleteButton_Click(object sender, EventArgs e)
        {
            // First and last act only on a non-empty list; on an empty list they fall through to
            // the selection branch and then to the error message.
            if (categoryDeleteFirstRadioButton.Checked && images.Count > 0)
            {
                images.RemoveAt(0);
            }
            else if (CategoryDeleteLastRadioButton.Checked && images.Count > 0)
            {
                images.Remove(images.Last());
            }
            else if (imageListView.SelectedIndices.Count > 0)
            {
                int i = 0;
                foreach (int indexToRemove in imageListView.SelectedIndices)
                {
                    // Each removal shifts later entries down by one, so i subtracts the count
                    // already removed; with selected rows 1 and 3 in ascending order, entry 1
                    // goes, then 3 - 1 = 2, which holds the original entry 3.
                    images.RemoveAt(indexToRemove - i++);
                }
            }
            else
            {
                MessageBox.Show("Nebyla vybrána žádna pozice nebo je kategorie prázdná", "Chyba při odebírání",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            FillListView();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // neni-li vyplneno jmeno kategorie a je-li stav ok
            if (categoryTextBox.Text == "" && DialogResult == DialogResult.OK)
            {
                // An OK close with an empty name is cancelled, which keeps the dialog open for
                // input; Storno and other closes go through.
                e.Cancel = true;
                MessageBox.Show("Není zadané žádné jméno kategorie", "Chyba při vytváření kategorie",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // nastaveni hodnoty pro where to add
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // On any other result the fields are not updated, so CategoryName keeps null or the
            // name passed to the constructor.
            if (DialogResult == DialogResult.OK)
            {
                asFirst = categoryFirstGaleryRadioButton.Checked;
                asLast = categoryLastGaleryRadioButton.Checked;
                categoryName = categoryTextBox.Text;
            }
        }
    }
}
