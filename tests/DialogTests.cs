/*
 * Exercises CategoryDialog and the main window's category and thumbnail-size items. The tests set
 * radio buttons, list rows, check boxes and text boxes, press buttons, and then check the
 * resulting lists and sizes. Check ticks one radio button; Select sets the exact set of selected
 * rows in the image list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Generátor_XHTML_Galerií;
using Xunit;

/// <summary>
/// The rules of the dialogs that the menu items rest on: where photos and categories are placed
/// and what is refused.
/// </summary>
public class DialogTests
{
    static void Check(Form dialog, string radioButton)
    {
        ((RadioButton)Ui.Find(dialog, radioButton)).Checked = true;
    }

    static void Select(CategoryDialog dialog, params int[] rows)
    {
        ListView view = (ListView)Ui.Find(dialog, "imageListView");
        foreach (ListViewItem item in view.Items)
        {
            // Every row is set, selected or not, so rows chosen by an earlier call are cleared;
            // with no rows given, nothing stays selected.
            item.Selected = rows.Contains(item.Index);
        }
    }

    [Fact]
    public void CategoryDialog_InsertsBeforeSelectedRow_AndRemovesFirstLastOrSelected()
    {
        string photo = Ui.Jpeg(Ui.NewFolder(), "d.jpg", 60, 40);
        List<ImageDescription> original = new[] { "a", "b", "c" }.Select(n => Ui.Image(n, n)).ToList();
        // The dialog is given the caller's list; the last assertion shows that original is
        // unchanged afterwards.
        using (CategoryDialog dialog = new CategoryDialog("K", original))
        {
            Check(dialog, "categoryActualRadioButton");
            // With the current-position option and row 1 (b) selected, the new photo goes before
            // b: [a, new, b, c].
            Select(dialog, 1);
            Ui.Click(dialog, "categoryAddButton", Ui.Photo(photo, Size.Empty, "d"));
            Assert.Equal(new[] { "a", photo, "b", "c" }, dialog.Images.Select(i => i.OriginalPath));

            // With no row selected the insert is refused with a message and the four photos stay.
            Select(dialog);
            List<string> messages = Ui.Click(dialog, "categoryAddButton", Ui.Photo(photo, Size.Empty, "e"));
            Assert.Equal(new[] { "Nebyla vybrána žádna pozice" }, messages);
            Assert.Equal(4, dialog.Images.Count);

            // From [a, new, b, c], deleting the first and then the last photo leaves [new, b].
            Check(dialog, "categoryDeleteFirstRadioButton");
            Ui.Click(dialog, "categoryDeleteButton");
            Check(dialog, "CategoryDeleteLastRadioButton");
            Ui.Click(dialog, "categoryDeleteButton");
            Assert.Equal(new[] { photo, "b" }, dialog.Images.Select(i => i.OriginalPath));

            Check(dialog, "categoryDeleteActualRadioButton");
            // Both remaining rows are deleted in one press; a further delete on the now empty
            // category is refused with its own message.
            Select(dialog, 0, 1);
            Ui.Click(dialog, "categoryDeleteButton");
            Assert.Empty(dialog.Images);
            messages = Ui.Click(dialog, "categoryDeleteButton");
            Assert.Equal(new[] { "Nebyla vybrána žádna pozice nebo je kategorie prázdná" }, messages);
        }
        Assert.Equal(new[] { "a", "b", "c" }, original.Select(i => i.OriginalPath));
    }

    [Fact]
    public void EditCategories_MovesToEndOrKeepsThePlace()
    {
        using (MainForm form = new MainForm())
        {
            List<Category> categories = Ui.DataOf(form).Categories;
            categories.AddRange(new[] { "A", "B", "C" }.Select(n => new Category(new List<ImageDescription>(), n)));
            // One action for each CategoryDialog opened: the first sends its category to the end,
            // the second renames its category to B2.
            Action<Form> toEnd = d => { Check(d, "categoryLastGaleryRadioButton"); Ui.Press(d, "OK"); };
            Action<Form> rename = d => { Ui.Find(d, "categoryTextBox").Text = "B2"; Ui.Press(d, "OK"); };
            Action<Form> edit = d =>
            {
                ListBox list = (ListBox)Ui.Find(d, "categoryListBox");
                list.SelectedIndex = 0;
                Ui.Press(d, "Upravit");
                // The list box is refilled after the first edit and loses its selection, so row 0
                // is chosen again; that row is now B, since A moved to the end.
                list.SelectedIndex = 0;
                Ui.Press(d, "Upravit");
                Assert.Equal(new[] { "B2", "C", "A" }, list.Items.Cast<string>());
                Ui.Press(d, "OK");
            };
            Ui.Click(form, "galeryEditCategoryMenuItem", edit, toEnd, rename);
            Assert.Equal(new[] { "B2", "C", "A" }, Ui.DataOf(form).Categories.Select(c => c.Name));
        }
    }

    [Fact]
    public void ThumbnailSize_Automatic_GivesZeroSize()
    {
        using (MainForm form = new MainForm())
        {
            Ui.DataOf(form).Views = new Size(300, 200);
            // Ticking the automatic box replaces the stored 300×200 with Size.Empty.
            Ui.Click(form, "optionsMiniaturesMenuItem", d => { ((CheckBox)Ui.Find(d, "sizeCheckBox")).Checked = true; Ui.Press(d, "OK"); });
            Assert.Equal(Size.Empty, Ui.DataOf(form).Views);
        }
    }
}
