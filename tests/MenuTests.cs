/*
 * Checks every item of the main window's menus, and its generate button, from the user's side.
 * Most tests prepare a MainForm's data directly, then open one item together with actions for the
 * dialogs it shows. Afterwards they look at the form's data, at the texts reported or at the files
 * written. WithCategories and WithGallery build forms with preset categories or a one-photo
 * gallery, and each test disposes of its form itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Generátor_XHTML_Galerií;
using Xunit;

/// <summary>
/// One test for each menu item of the main window and for its start, each through MainForm's own
/// menu items and button.
/// </summary>
public class MenuTests
{
    [Fact]
    public void Start_ShowsMenusAndButton_AndQuitClosesTheWindow()
    {
        List<string> seen = new List<string>();
        Timer timer = new Timer { Interval = 50 };
        // The tick runs on the UI thread inside the loop that Main starts. It stops the timer at
        // the first tick that finds a visible MainForm, so the window is read and closed only
        // once.
        timer.Tick += delegate
        {
            MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
            if (form == null) return;
            timer.Stop();
            seen.AddRange(Ui.Get<MenuStrip>(form, "mainMenuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
            seen.Add(Ui.Get<Button>(form, "generateButton").Text);
            Ui.Click(form, "fileCloseMenuItem");
        };
        // Program is internal and Main is private, so both are reached through reflection. Invoke
        // blocks until closing the window from the tick ends the loop.
        timer.Start();
        // Main returns only when the window has closed.
        typeof(MainForm).Assembly.GetType("Generátor_XHTML_Galerií.Program")
            .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        // The three top menus come first, then the button text, which is added after them.
        Assert.Equal(new[] { "&Soubor", "Galerie", "Nastavení", "Vytvořit galerii" }, seen);
    }

    [Fact]
    public void SaveThenOpen_RestoresSettingsCategoriesAndPhotos()
    {
        // A round trip through XML: one form saves settings, two categories and a photo with a
        // chosen size, and a fresh form loads them back. The photo paths never exist, so save and
        // load keep the paths without opening the photos.
        string file = Path.Combine(Ui.NewFolder(), "galerie.xml");
        using (MainForm form = new MainForm())
        {
            Data data = Ui.DataOf(form);
            data.Author = "Jan Novák";
            data.ViewsPerPage = 5;
            ImageDescription photo = Ui.Image("/foto/hory.jpg", "Sněžka");
            photo.NewSize = new Size(400, 300);
            data.Categories.Add(new Category(new List<ImageDescription> { photo }, "Hory"));
            data.Categories.Add(new Category(new List<ImageDescription> { Ui.Image("/foto/more.jpg", "Pláž") }, "Moře"));
            // Saving must report nothing.
            Assert.Empty(Ui.Click(form, "fileSaveMenuItem", Ui.Choose(file)));
        }
        // The raw file is checked as well, showing Name, OriginalPath and Width as element names.
        string xml = File.ReadAllText(file);
        Assert.Contains("<Name>Moře</Name>", xml);
        Assert.Contains("<OriginalPath>/foto/hory.jpg</OriginalPath>", xml);
        Assert.Contains("<Width>400</Width>", xml);

        using (MainForm form = new MainForm())
        {
            Assert.Empty(Ui.Click(form, "fileOpenMenuItem", Ui.Choose(file)));
            Data data = Ui.DataOf(form);
            Assert.Equal("Jan Novák", data.Author);
            Assert.Equal(5, data.ViewsPerPage);
            // The category order, the photo's path and size, and the second category's description
            // all survive the reload.
            Assert.Equal(new[] { "Hory", "Moře" }, data.Categories.Select(c => c.Name));
            ImageDescription photo = data.Categories[0].List.Single();
            Assert.Equal("/foto/hory.jpg", photo.OriginalPath);
            Assert.Equal(new Size(400, 300), photo.NewSize);
            Assert.Equal("Pláž", data.Categories[1].List.Single().Description);
        }
    }

    [Fact]
    public void Open_BrokenFile_ShowsErrorAndKeepsTheSettings()
    {
        string file = Path.Combine(Ui.NewFolder(), "rozbity.xml");
        // The text stops inside an element, so it is not well-formed XML.
        File.WriteAllText(file, "<Data><Author>nedokončeno");
        using (MainForm form = new MainForm())
        {
            Data before = Ui.DataOf(form);
            List<string> messages = Ui.Click(form, "fileOpenMenuItem", Ui.Choose(file));
            Assert.Equal(new[] { "Při načítání souboru nastala chyba." }, messages);
            // Assert.Same shows the form keeps the very same Data object rather than a partly
            // loaded one.
            Assert.Same(before, Ui.DataOf(form));
        }
    }

    [Fact]
    public void AddCategory_TakesNamePhotosAndPlace()
    {
        string folder = Ui.NewFolder();
        string first = Ui.Jpeg(folder, "a.jpg", 60, 40);
        string second = Ui.Jpeg(folder, "b.jpg", 60, 40);
        using (MainForm form = new MainForm())
        {
            Data data = Ui.DataOf(form);
            data.Categories.Add(new Category(new List<ImageDescription>(), "Stará"));
            // The photo is inserted twice: first at the dialog's default place, then with the
            // first-position option. The first-in-gallery option then puts the new category ahead
            // of the existing one.
            Action<Form> dialog = d =>
            {
                Ui.Find(d, "categoryTextBox").Text = "Nová";
                Ui.Press(d, "Vložit fotografii");
                ((RadioButton)Ui.Find(d, "categoryFirstRadioButton")).Checked = true;
                Ui.Press(d, "Vložit fotografii");
                ((RadioButton)Ui.Find(d, "categoryFirstGaleryRadioButton")).Checked = true;
                Ui.Press(d, "OK");
            };
            Ui.Click(form, "galeryAddCategoryMenuItem", new[] { dialog }
                .Concat(Ui.Photo(first, Size.Empty, "první"))
                .Concat(Ui.Photo(second, new Size(400, 300), "druhá")).ToArray());

            // The first-in-gallery option put Nová before Stará.
            Assert.Equal(new[] { "Nová", "Stará" }, data.Categories.Select(c => c.Name));
            List<ImageDescription> photos = data.Categories[0].List;
            // The expected order is [b, a]: b was inserted second but at the first position, so it
            // leads. Only b carries a size, 400×300; a keeps Size.Empty.
            Assert.Equal(new[] { second, first }, photos.Select(p => p.OriginalPath));
            Assert.Equal(new Size(400, 300), photos[0].NewSize);
            Assert.Equal(Size.Empty, photos[1].NewSize);
            Assert.Equal(new[] { "druhá", "první" }, photos.Select(p => p.Description));
        }
    }

    [Fact]
    public void AddCategory_WithoutName_IsRefused()
    {
        using (MainForm form = new MainForm())
        {
            // Pressing OK with the name box left empty is refused, the dialog is then left with
            // Storno, and no category is added.
            List<string> messages = Ui.Click(form, "galeryAddCategoryMenuItem", d => Ui.Press(d, "OK"), Ui.Storno);
            Assert.Equal(new[] { "Není zadané žádné jméno kategorie" }, messages);
            Assert.Empty(Ui.DataOf(form).Categories);
        }
    }

    static MainForm WithCategories(params string[] names)
    {
        MainForm form = new MainForm();
        foreach (string name in names)
        {
            // The paths need not exist: these categories are only listed, renamed, reordered or
            // removed, never generated.
            List<ImageDescription> photos = new List<ImageDescription> { Ui.Image("/foto/" + name + ".jpg", name) };
            Ui.DataOf(form).Categories.Add(new Category(photos, name));
        }
        return form;
    }

    /// <summary>
    /// Builds the action for the category list dialog: choose a row (-1 selects none), press the
    /// action button, then close with the given button.
    /// </summary>
    static Action<Form> Select(int index, string button, string close)
    {
        return d =>
        {
            ((ListBox)Ui.Find(d, "categoryListBox")).SelectedIndex = index;
            Ui.Press(d, button);
            Ui.Press(d, close);
        };
    }

    [Fact]
    public void EditCategories_RenamesAddsPhotoAndMovesToStart()
    {
        string photo = Ui.Jpeg(Ui.NewFolder(), "nova.jpg", 60, 40);
        using (MainForm form = WithCategories("A", "B", "C"))
        {
            // Keeps a reference to C's Category object, to check afterwards that the edit left it
            // alone.
            Category old = Ui.DataOf(form).Categories[2];
            Action<Form> edit = d =>
            {
                Ui.Find(d, "categoryTextBox").Text = "C2";
                Ui.Press(d, "Vložit fotografii");
                ((RadioButton)Ui.Find(d, "categoryFirstGaleryRadioButton")).Checked = true;
                Ui.Press(d, "OK");
            };
            // Row 2 (C) is opened in CategoryDialog, renamed C2, given one more photo and sent to
            // the start.
            Ui.Click(form, "galeryEditCategoryMenuItem", new[] { Select(2, "Upravit", "OK"), edit }
                .Concat(Ui.Photo(photo, Size.Empty, "nová")).ToArray());

            List<Category> categories = Ui.DataOf(form).Categories;
            // [A, B, C] becomes [C2, A, B]. C2 holds C's photo followed by the new one, while the
            // old object still has only its own photo.
            Assert.Equal(new[] { "C2", "A", "B" }, categories.Select(c => c.Name));
            Assert.Equal(new[] { "/foto/C.jpg", photo }, categories[0].List.Select(p => p.OriginalPath));
            Assert.Single(old.List);

            // The same kind of edit, but the category list dialog is closed with Storno, so the
            // form must keep the same list object in the same order.
            Ui.Click(form, "galeryEditCategoryMenuItem", Select(1, "Upravit", "Storno"), edit, Ui.Choose(photo), Ui.Storno, Ui.Storno);
            Assert.Same(categories, Ui.DataOf(form).Categories);
            Assert.Equal(new[] { "C2", "A", "B" }, categories.Select(c => c.Name));

            // -1 leaves no row selected, so Upravit is refused with the selection message that
            // EditCategoryDialog shows.
            List<string> messages = Ui.Click(form, "galeryEditCategoryMenuItem", Select(-1, "Upravit", "Storno"));
            Assert.Equal(new[] { "Nebyla vybrána žádná kategorie" }, messages);
        }
    }

    [Fact]
    public void RemoveCategories_RemovesTheChosenOneOnlyOnOk()
    {
        using (MainForm form = WithCategories("A", "B", "C"))
        {
            // Storno throws away a removal already made in the dialog's copy; the same removal
            // confirmed with OK leaves [A, C].
            Ui.Click(form, "galeryDeleteCategoryMenuItem", Select(1, "Odebrat", "Storno"));
            Assert.Equal(new[] { "A", "B", "C" }, Ui.DataOf(form).Categories.Select(c => c.Name));

            Ui.Click(form, "galeryDeleteCategoryMenuItem", Select(1, "Odebrat", "OK"));
            Assert.Equal(new[] { "A", "C" }, Ui.DataOf(form).Categories.Select(c => c.Name));
        }
    }

    [Fact]
    public void PageMeta_IsStoredOnOkAndWrittenIntoThePages()
    {
        using (MainForm form = WithGallery(Ui.NewFolder()))
        {
            Data data = Ui.DataOf(form);
            // Each text option is typed into its one-line dialog and confirmed.
            Ui.Click(form, "optionsAutorMenuItem", Ui.Type("Jan Novák"));
            Ui.Click(form, "optionsCopyrightMenuItem", Ui.Type("(c) Novák"));
            Ui.Click(form, "optionsDescriptionMenuItem", Ui.Type("Fotky z hor"));
            Ui.Click(form, "optionsKeywordsMenuItem", Ui.Type("hory, sníh"));
            Ui.Click(form, "optionsRobotsMenuItem", Ui.Type("noindex, nofollow"));
            Ui.Click(form, "optionsTitleMenuItem", Ui.Type("Moje galerie"));
            // The author box is given another name and Storno is pressed, so the stored author
            // must stay.
            Ui.Click(form, "optionsAutorMenuItem", f => { f.Controls.OfType<TextBox>().Single().Text = "Jiný"; Ui.Press(f, "Storno"); });
            Assert.Equal("Jan Novák", data.Author);

            Assert.Empty(Ui.Click(form, "generateButton"));
            // Directory ends with a backslash, which is trimmed before the page name is added.
            string page = File.ReadAllText(data.Directory.TrimEnd('\\') + "/index.html");
            // Each value lands in its own meta tag on index.html, and the title goes into the
            // title element.
            Assert.Contains("<meta name=\"author\" content=\"Jan Novák\" />", page);
            Assert.Contains("<meta name=\"copyright\" content=\"(c) Novák\" />", page);
            Assert.Contains("<meta name=\"description\" content=\"Fotky z hor\" />", page);
            Assert.Contains("<meta name=\"keywords\" content=\"hory, sníh\" />", page);
            Assert.Contains("<meta name=\"robots\" content=\"noindex, nofollow\" />", page);
            Assert.Contains("<title>Moje galerie</title>", page);
        }
    }

    [Fact]
    public void ThumbnailSize_TakesSizeWithinBoundsAndPreviewsIt()
    {
        using (MainForm form = new MainForm())
        {
            Size preview = Size.Empty, box = Size.Empty;
            Action<Form> dialog = d =>
            {
                ((CheckBox)Ui.Find(d, "sizeCheckBox")).Checked = false;
                // Automatic size is switched off first, so the width and height typed here count.
                Ui.Find(d, "sizeWidthTextBox").Text = "300";
                Ui.Find(d, "sizeHeightTextBox").Text = "200";
                Ui.Press(d, "Náhled");
                Ui.Press(d, "OK");
            };
            Action<Form> view = v =>
            {
                preview = v.ClientSize;
                box = v.Controls.OfType<Panel>().Single().Size;
                Ui.Press(v, "OK");
            };
            // The size dialog gets one action, and the preview opened by Náhled gets another. The
            // preview action records the window's client size and the box size before closing.
            Ui.Click(form, "optionsMiniaturesMenuItem", dialog, view);
            // 300×200 plus 50 across and 100 down gives a 350×300 preview holding a 300×200 box;
            // OK then stores the size.
            Assert.Equal(new Size(350, 300), preview);
            Assert.Equal(new Size(300, 200), box);
            Assert.Equal(new Size(300, 200), Ui.DataOf(form).Views);

            Action<Form> tooNarrow = d =>
            {
                Ui.Find(d, "sizeWidthTextBox").Text = "20";
                // Width 20 is below the lower bound of 50. Validation and OK are both triggered,
                // yet exactly one message is expected, and Storno leaves 300×200 stored.
                d.ValidateChildren();
                Ui.Press(d, "OK");
                Ui.Press(d, "Storno");
            };
            List<string> messages = Ui.Click(form, "optionsMiniaturesMenuItem", tooNarrow);
            Assert.Equal(new[] { "Zadaná šířka není z intervalu <50; 740>." }, messages);
            Assert.Equal(new Size(300, 200), Ui.DataOf(form).Views);

            Action<Form> cancelled = d =>
            {
                Ui.Find(d, "sizeWidthTextBox").Text = "abc";
                Ui.Find(d, "sizeWidthTextBox").Focus();
                Ui.Find(d, "sizeCancelButton").Focus();
                Ui.Press(d, "Storno");
            };
            // A non-numeric width, followed by focus moving from the width box to Storno, must
            // bring no message and change nothing.
            Assert.Empty(Ui.Click(form, "optionsMiniaturesMenuItem", cancelled));
            Assert.Equal(new Size(300, 200), Ui.DataOf(form).Views);
        }
    }

    [Fact]
    public void OutputFolder_IsTheChosenFolderWithASeparator()
    {
        string folder = Ui.NewFolder();
        using (MainForm form = new MainForm())
        {
            Ui.Click(form, "optionsDirectoryMenuItem", Ui.Choose(folder));
            // The chosen folder is stored with a trailing backslash, the same form the generate
            // tests give Directory.
            Assert.Equal(folder + "\\", Ui.DataOf(form).Directory);
        }
    }

    [Fact]
    public void GalleryHeader_TakesHeadingThenDescription()
    {
        using (MainForm form = WithGallery(Ui.NewFolder()))
        {
            Data data = Ui.DataOf(form);
            // The header item asks for the heading first and the description second.
            Ui.Click(form, "optionsHeaderMenuItem", Ui.Type("Hory"), Ui.Type("Léto v Alpách"));
            // Cancelling both dialogs keeps the earlier values.
            Ui.Click(form, "optionsHeaderMenuItem", Ui.Storno, Ui.Storno);
            Assert.Equal("Hory", data.GalleryName);
            Assert.Equal("Léto v Alpách", data.GalleryDescription);

            Ui.Click(form, "generateButton");
            string page = File.ReadAllText(data.Directory.TrimEnd('\\') + "/image0.html");
            // The photo page shows the heading as h1 and the description as h2.
            Assert.Contains("<h1>Hory</h1>", page);
            Assert.Contains("<h2>Léto v Alpách</h2>", page);
        }
    }

    [Fact]
    public void JpegQuality_LowerGivesSmallerImages()
    {
        string folder = Ui.NewFolder();
        using (MainForm form = WithGallery(folder))
        {
            // The same gallery is generated at quality 95 and again at 20 into the same folder,
            // and the second image0.jpg must be smaller.
            Ui.Click(form, "optionsQualityMenuItem", Ui.Type("95"));
            Ui.Click(form, "generateButton");
            long high = new FileInfo(folder + "/images/image0.jpg").Length;
            Ui.Click(form, "optionsQualityMenuItem", Ui.Type("20"));
            Assert.Equal(20, Ui.DataOf(form).Quality);
            Ui.Click(form, "generateButton");
            Assert.True(new FileInfo(folder + "/images/image0.jpg").Length < high);

            string refused = "Zadaná kvalita není z intervalu <0; 100>.";
            // A word and 101 both get the same range message, and 20 stays stored.
            Assert.Equal(new[] { refused }, Ui.Click(form, "optionsQualityMenuItem", Ui.Type("dvacet")));
            Assert.Equal(new[] { refused }, Ui.Click(form, "optionsQualityMenuItem", Ui.Type("101")));
            Assert.Equal(20, Ui.DataOf(form).Quality);
        }
    }

    [Fact]
    public void ThumbnailsPerPage_AcceptsOneToTwenty()
    {
        using (MainForm form = new MainForm())
        {
            Ui.Click(form, "numberOfViewsMenuItem", Ui.Type("5"));
            Assert.Equal(5, Ui.DataOf(form).ViewsPerPage);

            Action<Form> wrong = d =>
            {
                // The dialog has one text box. 21 and "x" are each refused with their own message,
                // out of range and not a number, and Storno keeps 5.
                TextBox box = d.Controls.OfType<TextBox>().Single();
                box.Text = "21";
                Ui.Press(d, "OK");
                box.Text = "x";
                Ui.Press(d, "OK");
                Ui.Press(d, "Storno");
            };
            List<string> messages = Ui.Click(form, "numberOfViewsMenuItem", wrong);
            Assert.Equal(new[] { "Zadaný počet není z intervalu <1; 20>.", "Neplatné číslo. Zadejte celé číslo z intervalu <1; 20>." }, messages);
            Assert.Equal(5, Ui.DataOf(form).ViewsPerPage);
        }
    }

    /// <summary>A main window whose gallery of one photo goes into the folder.</summary>
    static MainForm WithGallery(string folder)
    {
        // Directory gets the trailing backslash that the output folder item stores. The 800×600
        // photo is written into the same folder, beside the images folder and the pages that
        // generation writes there.
        MainForm form = new MainForm();
        Data data = Ui.DataOf(form);
        data.Directory = folder + "\\";
        string photo = Ui.Jpeg(folder, "foto.jpg", 800, 600);
        data.Categories.Add(new Category(new List<ImageDescription> { Ui.Image(photo, "Foto") }, "Vše"));
        return form;
    }
}
