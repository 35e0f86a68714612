/*
 * Holds one Data instance that the menu dialogs edit, can save or load as XML, and that the
 * generate button turns into a static XHTML gallery. Generation first fills a template page with
 * the shared head and category links. Each photo then gets a resized image, its own page cloned
 * from the template and a thumbnail. Next, every category gets enough cloned pages for its
 * thumbnails, and a second pass walks all photos again in the same global order to insert
 * thumbnails and previous/next page links. Finally those category pages are written as index.html
 * and category*.html.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Generátor_XHTML_Galerií
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// All settings, categories and computed sizes live here; opening a file replaces the whole
        /// instance, so every handler reads the field at call time rather than keeping a copy.
        /// </summary>
        Data data = new Data();
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception inside aborts the whole run with one generic message; files already
        /// written before the failure stay on disk. Photos are numbered globally across categories,
        /// and both the per-photo pass and the thumbnail pass depend on walking categories and
        /// photos in the same order.
        /// </summary>
        private void vytvorButton_Click(object sender, EventArgs e)
        {
            try
            {
                //Vytvoření adresářů a prázdné XHTML stránky
                Directory.CreateDirectory(data.Directory + "\\css");
                Directory.CreateDirectory(data.Directory + "\\images");
                // Template page; every photo page and category page is created from its PageXHTML
                // text, so head content must be inserted here before the loops start.
                XHTML pageOut = new XHTML();
                //Vložení meta tagů, titulku, názvu galerie, popisu galerie a odkázáních kategorií
                pageOut.InsertMeta(ref data);
                pageOut.InsertTitle(ref data);
                pageOut.InsertGalleryName(ref data);
                pageOut.InsertGalleryDescription(ref data);
                pageOut.InsertCategories(ref data);
                //Seznam seznamů XHTML stránek pro všechny kategorie
                List<List<XHTML>> xhtmlPages = new List<List<XHTML>>();
                // Count of photos in all categories already processed; readimages + j gives a
                // photo's global number, which names image*, view* and image*.html files.
                int readimages = 0;
                string path;
                //Vstup do cyklu pro všechny kategorie
                for (int i = 0; i < data.Categories.Count; i++)
                {
                    //Vstup do cyklu pro všechny fotografie v kategorii
                    for (int j = 0; j < data.Categories[i].List.Count; j++)
                    {
                        // Fresh copy of the template for this photo's own page.
                        XHTML pageDescription = new XHTML(pageOut.PageXHTML);
                        /*Na základě velikosti náhledu vypočítáme šířku nutnou pro proporcionální 
                        zvětšení škálování obrázku na šířku 750 pixelů*/
                        try
                        {
                            Bitmap img = new Bitmap(data.Categories[i].List[j].OriginalPath);  
                            // A zero width means no target size yet: fit to width 750 without
                            // enlarging. Example 3000x2000 gives 750 and 750/1.5 = 500; a 600x400
                            // image keeps 600x400. The result is written back into the photo, so
                            // later runs and saved files reuse it.
                            if (data.Categories[i].List[j].NewSize.Width == 0)
                            {
                                int maxSize = 750;
                                if (img.Width < maxSize) maxSize = img.Width;
                                double heightDouble = maxSize / ((double)img.Width / img.Height);
                                int height = Convert.ToInt32(Math.Round(heightDouble));
                                data.Categories[i].List[j].NewSize = new Size(maxSize, height);
                            }
                            //Samotné škálování, uložení a vložení odkázy na obrázek v dané fotografii 
                            using (Bitmap original = img) img = ImageUtilities.resizeImage(original, data.Categories[i].List[j].NewSize.Width, data.Categories[i].List[j].NewSize.Height);
                            // After the using statement above, img holds the resized bitmap and
                            // the loaded original has been disposed. Global numbering keeps names
                            // unique: with three photos in category 0, category 1 starts at
                            // image3.jpg.
                            path = data.Directory + "images" + '\\' + "image" + (readimages + j).ToString() + ".jpg";
                            ImageUtilities.saveJpeg(path, img, data.Quality);
                            pageDescription.InsertImage(
                                ".\\images\\image" + (readimages + j).ToString() + ".jpg",
                                data.Categories[i].List[j]);
                            /*Vložení buď pouze odkazu zpět na kategorii, pouze k další fotografii nebo k obojímu zároveň 
                            v závislosti na umístění fotografie v rámci kategorie*/
                            if (j == 0 && data.Categories[i].List.Count > 1)
                            {
                                // First photo of a multi-photo category gets only a next link
                                // (empty previous). A category with a single photo matches none of
                                // these branches and gets no move links.
                                pageDescription.InsertMove(
                                    "",
                                    "image" + (readimages + j + 1).ToString() + ".html");
                            }
                            else if (j > 0 && j < data.Categories[i].List.Count - 1)
                            {
                                // Middle photo links both to the previous and the next photo page.
                                pageDescription.InsertMove(
                                    "image" + (readimages + j - 1).ToString() + ".html",
                                    "image" + (readimages + j + 1).ToString() + ".html");
                            }
                            else if (j > 0 && j == data.Categories[i].List.Count - 1)
                            {
                                // Last photo links back only.
                                pageDescription.InsertMove(
                                    "image" + (readimages + j - 1).ToString() + ".html",
                                    "");
                            }
                            // The photo page sits directly in the output folder, next to
                            // index.html.
                            path = data.Directory + "image" + (readimages + j).ToString() + ".html";
                            //zápis XHTML stránky fotografie na disk
                            using (StreamWriter streamWxhtml = new StreamWriter(File.Create(path), Encoding.Unicode))
                            {
                                streamWxhtml.Write(pageDescription.PageXHTML);
                            }
                            //vytvoření náhledu obrázku a uložení na disk
                            if (data.Views.Width == 0)
                            {
                                // With no thumbnail size set, it is derived once from the first
                                // processed image (already resized, so at most 750 wide), capped
                                // at 220, and stored in data.Views. Every later thumbnail,
                                // whatever its aspect ratio, then uses that same size. Example
                                // 750x500 gives 220 and 146.67 rounded to 147.
                                int maxSize = 220;
                                if (img.Width < maxSize) maxSize = img.Width;
                                double heightDouble = maxSize / ((double)img.Width / img.Height);
                                int height = Convert.ToInt32(Math.Round(heightDouble));
                                data.Views = new Size(maxSize, height);
                            }
                            path = data.Directory + '\\' + "images" + '\\' + "view" + (readimages + j).ToString() + ".jpg";
                            // The thumbnail is scaled from the resized bitmap, which the using
                            // statement then disposes; img becomes the thumbnail and is disposed
                            // after saving.
                            using (Bitmap resized = img) img = ImageUtilities.resizeImage(resized, data.Views.Width, data.Views.Height);
                            ImageUtilities.saveJpeg(path, img, data.Quality);
                            img.Dispose();
                        }
                        catch (Exception)
                        {
                            // Names the failing file for the user, then throws so the outer catch
                            // stops the entire generation and shows its own message as well.
                            System.Windows.Forms.MessageBox.Show(
                                "Při zpracovávání obrázku " + data.Categories[i].List[j].OriginalPath +
                                " nastala chyba.", "Chyba při zpracovávání obrázku",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
                            throw new Exception();
                        }
                    }//Vystup z cyklu pro fotografie kategorie
                    // Advanced only after the photo loop so numbering for the next category
                    // continues where this one stopped.
                    readimages += data.Categories[i].List.Count;
                    //Vytvoření listu XHTML stránek pro kategorii
                    List<XHTML> xhtmlCategories = new List<XHTML>();
                    // One page per ViewsPerPage thumbnails, rounded up: 7 photos at 3 per page
                    // give 3 pages. An empty category gets no pages.
                    for (int j = 0; j < Math.Ceiling((double)data.Categories[i].List.Count / data.ViewsPerPage); j++)
                    {
                        xhtmlCategories.Add(new XHTML(pageOut.PageXHTML));
                    }
                    //Vložení seznamu stránek kategorie do seznamu všech kategorií
                    xhtmlPages.Add(xhtmlCategories);
                }//Vystup z cyklu pro všechny kategorie
                
                //Cyklus pro vkládní odkazů k náhledům do XHTML stránek
                int categoryIndex = 0;
                // The loop index i is the global photo number, matching the file numbering above.
                int pageIndex = 0;
                // Position of the current photo within its category; slotIndex is its position on
                // the current page, and pageIndex selects the page within the category.
                int photoIndex = 0;
                int slotIndex = 0;
                for (int i = 0; i < readimages; i++)
                {
                    // Skips insertion when the current category has no page at pageIndex, as for
                    // an empty category.
                    if (categoryIndex <= data.Categories.Count - 1 && pageIndex <= xhtmlPages[categoryIndex].Count - 1)
                    {
                        // Thumbnail links to the photo page with the same global number i that the
                        // first pass used for its files.
                        xhtmlPages[categoryIndex][pageIndex].InsertView(
                            ".\\images" + '\\' + "view" + i + ".jpg",
                            "image" + i + ".html",
                            data.Categories[categoryIndex].List[photoIndex].Description,
                            data.Views);
                        /*V závislosti na pozici hledu na aktuální stránce dané kategorie a počtu náhledů na této stránce se
                        provede odkaz na další stránku aktuální kategorie anebo na další případnou stránku další kategorie. Stejně
                        tak se rozhodne zda se mají vkládat odkazy zpět na předchozí stránkyaktuální či jiné kategorie*/
                        if (photoIndex == 0 && pageIndex == 0 && data.Categories[categoryIndex].List.Count > data.ViewsPerPage)
                        {
                            // First thumbnail of a category that needs more than one page: only a
                            // next link. string + int + int concatenates digits, so category 0
                            // page 1 becomes category01.html, matching the names written later.
                            xhtmlPages[categoryIndex][pageIndex].InsertMove(
                                "",
                                "category" + categoryIndex + (pageIndex + 1) + ".html");
                        }
                        else if (photoIndex > data.ViewsPerPage - 1 && data.Categories[categoryIndex].List.Count - photoIndex > data.ViewsPerPage
                            && photoIndex % data.ViewsPerPage == 0)
                        {
                            // Reached on the first thumbnail of a page that has another page after
                            // it: with 3 per page and 7 photos, photoIndex 3 starts page 1 and 7 -
                            // 3 = 4 > 3. Page 1's previous page is the category's first page,
                            // which is index.html for category 0.
                            if (categoryIndex == 0 && pageIndex == 1)
                            {
                                xhtmlPages[categoryIndex][pageIndex].InsertMove(
                                    "index.html",
                                    "category" + categoryIndex + (pageIndex + 1) + ".html");
                            }
                            else if (pageIndex == 1)
                            {
                                // Other categories' first page is named category{n}.html without a
                                // page digit.
                                xhtmlPages[categoryIndex][pageIndex].InsertMove(
                                    "category" + categoryIndex + ".html",
                                    "category" + categoryIndex + (pageIndex + 1) + ".html");
                            }
                            else
                            {
                                // Deeper pages link back to category{n}{page-1}.html.
                                xhtmlPages[categoryIndex][pageIndex].InsertMove(
                                    "category" + categoryIndex + (pageIndex - 1) + ".html",
                                    "category" + categoryIndex + (pageIndex + 1) + ".html");
                            }
                        }
                        else if (photoIndex > data.ViewsPerPage - 1 && photoIndex == data.Categories[categoryIndex].List.Count - 1)
                        {
                            // Last photo of a category that spans several pages adds back-only
                            // links to its last page; in the 7-photo example photoIndex 6 on page
                            // 2 links to page 1.
                            if (categoryIndex == 0 && pageIndex == 1)
                            {
                                xhtmlPages[categoryIndex][pageIndex].InsertMove(
                                    "index.html",
                                    "");
                            }
                            else if (pageIndex == 1)
                            {
                                xhtmlPages[categoryIndex][pageIndex].InsertMove(
                                   "category" + categoryIndex + ".html",
                                   "");
                            }
                            else
                            {
                                xhtmlPages[categoryIndex][pageIndex].InsertMove(
                                    "category" + categoryIndex + (pageIndex - 1) + ".html",
                                    "");
                            }
                        }
                    }
                    //Na základě pozice n stránce se přepínají iterátory a jde se na další stránku
                    if (slotIndex == data.ViewsPerPage - 1 && photoIndex != data.Categories[categoryIndex].List.Count - 1)
                    {
                        // Page is full and the category continues: with 3 per page, photoIndex 2
                        // in slot 2 moves on to page 1, photo 3, slot 0.
                        pageIndex++;
                        photoIndex++;
                        slotIndex = 0;
                    }
                    else if (photoIndex == data.Categories[categoryIndex].List.Count - 1)
                    {
                        // Last photo of the category: reset all counters for the next category.
                        categoryIndex++;
                        pageIndex = 0;
                        photoIndex = 0;
                        slotIndex = 0;
                    }
                    else
                    {
                        // Next slot on the same page.
                        photoIndex++;
                        slotIndex++;
                    }
                }
                //Cyklus pro generování XHTML stránek z XHTML stránek uložených v paměti
                for (int i = 0; i < xhtmlPages.Count; i++)
                {
                    // Same naming as the links above: category i page j becomes index.html,
                    // category{i}.html or category{i}{j}.html.
                    for (int j = 0; j < xhtmlPages[i].Count; j++)
                    {
                        if (i == 0 && j == 0)
                        {
                            path = data.Directory + "index.html";
                        }
                        else if (j == 0)
                        {
                            path = data.Directory + "category" + i + ".html";
                        }
                        else
                        {
                            path = data.Directory + "category" + i + j + ".html";
                        }
                        // Pages are written as UTF-16 text; File.Create overwrites any existing
                        // file.
                        using (StreamWriter streamWxhtml = new StreamWriter(File.Create(path), Encoding.Unicode))
                        {
                            streamWxhtml.Write(xhtmlPages[i][j].PageXHTML);
                        }
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Při generování galerie nastala chyba.", "Chyba při generování galerie", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each HeadDialog shows the current value with a prompt and caption; the value changes
        /// only on OK, so Cancel keeps the old text.
        /// </summary>
        private void optionsAutorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HeadDialog dialog = new HeadDialog(data.Author, "Zde zadejte jméno autora galerie respektive fotografií a stiskněte OK.", "Vložit autora"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Author = dialog.NewText;
                }
            }
        }

        private void optionsCopyrightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HeadDialog dialog = new HeadDialog(data.Copyright, "Zde zadejte majitele galerie respektive fotografií a stiskněte OK.", "Vložit copyright"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Copyright = dialog.NewText;
                }
            }
        }

        private void optionsDescriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HeadDialog dialog = new HeadDialog(data.Description, "Zde zadejte popis galerie a stiskněte OK.", "Vložit popis"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Description = dialog.NewText;
                }
            }
        }

        private void optionsKeywordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HeadDialog dialog = new HeadDialog(data.Keywords, "Zde zadejte několik klíčových slov pro vyhledávací enginy a stiskněte OK. Slova oddělujte čárkou a mezerou.", "Vložit keywords"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Keywords = dialog.NewText;
                }
            }
        }

        private void optionsTitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HeadDialog dialog = new HeadDialog(data.Title, "Zde zadejte titulek galerie a stiskněte OK.", "Vložit titulek"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Title = dialog.NewText;
                }
            }
        }

        private void optionsRobotsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Robots is stored as free text, exactly as typed.
            using (HeadDialog dialog = new HeadDialog(data.Robots, "Vyberte zda chcete povolit přístup robotům na stránky a indexovat obsah pro vyhledávače a stiskněte OK.", "Nastavení robotů"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Robots = dialog.NewText;
                }
            }
        }

        private void optionsDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // A trailing backslash is appended because generation joins file names such as
                    // "index.html" directly to this path.
                    data.Directory = folderBrowserDialog.SelectedPath + '\\';
                }
            }
        }

        private void optionsMiniaturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting a nonzero width here makes generation skip its automatic thumbnail sizing.
            using (SizeDialog dialog = new SizeDialog(data.Views, "Nastavení velikosti náhledů"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Views = dialog.NewSize;
                }
            }
        }

        private void galeryAddCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (CategoryDialog dialog = new CategoryDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Category order sets the global photo numbering, and the first category's
                    // first page becomes index.html.
                    if (dialog.AsFirst)
                    {
                        data.Categories.Insert(0, new Category(dialog.Images, dialog.CategoryName));
                    }
                    else
                    {
                        data.Categories.Add(new Category(dialog.Images, dialog.CategoryName));
                    }
                }
            }
        }

        private void optionsHeaderMenuItem_Click(object sender, EventArgs e)
        {
            // Both dialogs always open in turn; cancelling the heading does not skip the
            // description.
            using (HeadDialog dialog = new HeadDialog(data.GalleryName, "Zde zadejte nadpis galerie a stiskněte OK.", "Vložit nadpis"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.GalleryName = dialog.NewText;
                }
            }
            using (DescriptionDialog dialog = new DescriptionDialog("Zadejte popis galerie", data.GalleryDescription))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.GalleryDescription = dialog.Description;
                }
            }
        }

        private void galeryDeleteCategoryMenuItem_Click(object sender, EventArgs e)
        {
            // Same dialog as editing, with a different caption; on OK the returned list replaces
            // the categories.
            using (EditCategoryDialog dialog = new EditCategoryDialog("Odebrat kategorii", data.Categories))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Categories = dialog.Categories;
                }
            }
        }

        private void galeryEditCategoryMenuItem_Click(object sender, EventArgs e)
        {
            using (EditCategoryDialog dialog = new EditCategoryDialog("Upravit kategorii", data.Categories))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    data.Categories = dialog.Categories;
                }
            }
        }

        private void optionsQualityMenuItem_Click(object sender, EventArgs e)
        {
            using (HeadDialog dialog = new HeadDialog(data.Quality.ToString(), "Zde zadejte kvalitu JPEG formátuz intervalu <0;100>", "Kvalita obrázků"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    byte quality;
                    // TryParse on byte rejects text, negatives and values above 255; the extra
                    // check limits the quality to 0..100. Invalid input keeps the previous quality
                    // and shows an error.
                    if (Byte.TryParse(dialog.NewText, out quality) && quality <= 100)
                    {
                        data.Quality = quality;
                    }
                    else
                    {
                        MessageBox.Show("Zadaná kvalita není z intervalu <0; 100>.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void fileCloseMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fileSaveMenuItem_Click(object sender, EventArgs e)
        {
            string path;
            // Serializes the whole Data object, including sizes computed during generation;
            // FileMode.Create overwrites the chosen file.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.AddExtension = true;
                saveFileDialog.DefaultExt = "xml";
                saveFileDialog.Filter = "XML soubory (*.xml)|*.xml";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    path = saveFileDialog.FileName;
                    XmlSerializer dataSerializer = new XmlSerializer(typeof(Data));
                    try
                    {
                        using (FileStream dataStream = new FileStream(path, FileMode.Create))
                        {
                            dataSerializer.Serialize(dataStream, data);
                        }
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Při ukládání souboru nastala chyba.", "Chyba při ukládání galerie", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void fileOpenMenuItem_Click(object sender, EventArgs e)
        {
            string path;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "XML soubory (*.xml)|*.xml";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    path = openFileDialog.FileName;
                    XmlSerializer dataSerializer = new XmlSerializer(typeof(Data));
                    try
                    {
                        // data is assigned only after Deserialize succeeds, so a failed load
                        // leaves the current settings untouched.
                        using (FileStream dataStream = new FileStream(path, FileMode.Open))
                        {
                            data = (Data)dataSerializer.Deserialize(dataStream);
                        }
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Při načítání souboru nastala chyba.", "Chyba při načítání galerie", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void numberOfViewsMenuItem_Click(object sender, EventArgs e)
        {
            using (Forms.NumberOfViewsDialog dialog = new Forms.NumberOfViewsDialog(data.ViewsPerPage))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Takes effect at the next generation, where it sets how many pages each
                    // category gets.
                    data.ViewsPerPage = dialog.NumberOfViews;
                }
            }
        }
    }
}
