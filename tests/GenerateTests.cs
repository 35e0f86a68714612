/*
 * Generates whole galleries from real JPEG files. Each test builds categories of photos in given
 * sizes, then sets the output folder and the thumbnails per page on a fresh main form. It presses
 * the generate button and reads back images/imageN.jpg, images/viewN.jpg and the HTML pages.
 * Photos are numbered across all categories in order, so the second category's first photo follows
 * the first category's last.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Generátor_XHTML_Galerií;
using Xunit;

/// <summary>
/// The button "Vytvořit galerii": images, thumbnails, photo pages and paged index pages.
/// </summary>
public class GenerateTests
{
    static Category Photos(string folder, string name, params Size[] sizes)
    {
        List<ImageDescription> list = new List<ImageDescription>();
        foreach (Size size in sizes)
        {
            // list.Count is read before Add, so the number in the file name and in the description
            // starts at 0: Hory0.jpg and "Hory 0".
            list.Add(Ui.Image(Ui.Jpeg(folder, name + list.Count + ".jpg", size.Width, size.Height), name + " " + list.Count));
        }
        return new Category(list, name);
    }

    /// <summary>Presses "Vytvořit galerii" with these categories going into the output folder.</summary>
    static List<string> Generate(string output, byte viewsPerPage, params Category[] categories)
    {
        using (MainForm form = new MainForm())
        {
            Data data = Ui.DataOf(form);
            // The folder is given with a trailing backslash, the same form the output folder menu
            // stores.
            data.Directory = output + "\\";
            data.ViewsPerPage = viewsPerPage;
            data.Categories.AddRange(categories);
            return Ui.Click(form, "generateButton");
        }
    }

    static string Page(string folder, string name)
    {
        return File.ReadAllText(Path.Combine(folder, name));
    }

    static Size SizeOf(string folder, string name)
    {
        using (Bitmap bitmap = new Bitmap(Path.Combine(folder, "images", name)))
        {
            return bitmap.Size;
        }
    }

    [Fact]
    public void Generate_WritesImagesThumbnailsAndLinkedPages()
    {
        string folder = Ui.NewFolder();
        string output = Path.Combine(folder, "out");
        Size small = new Size(80, 60);
        // Five Hory photos and three Moře photos give image0 to image7; at two thumbnails per
        // page, Hory spreads over three pages and Moře over two.
        Category mountains = Photos(folder, "Hory", new Size(3000, 2000), small, new Size(600, 900), small, small);
        // Photo 1 gets an explicit 400×300, which the output uses instead of its own 80×60.
        mountains.List[1].NewSize = new Size(400, 300);
        mountains.List[0].Description = "Chata \"U Lesa\" & <les>";
        Assert.Empty(Generate(output, 2, mountains, Photos(folder, "Moře", small, small, small)));

        // 3000×2000 comes out as 750×500, a quarter in each direction with the 3:2 shape kept. The
        // 600×900 and 80×60 photos keep their size.
        Assert.Equal(new Size(750, 500), SizeOf(output, "image0.jpg"));
        Assert.Equal(new Size(400, 300), SizeOf(output, "image1.jpg"));
        Assert.Equal(new Size(600, 900), SizeOf(output, "image2.jpg"));
        Assert.Equal(new Size(80, 60), SizeOf(output, "image7.jpg"));
        // The 3:2 photo and the 4:3 photo both give 220×147 thumbnails, so all thumbnails share
        // one size whatever the photo's shape.
        Assert.Equal(new Size(220, 147), SizeOf(output, "view0.jpg"));
        Assert.Equal(new Size(220, 147), SizeOf(output, "view7.jpg"));

        string image0 = Page(output, "image0.html");
        // The description is escaped the same way in the alt attribute and in the caption: quote,
        // ampersand and angle brackets become entities.
        Assert.Contains("<img src=\".\\images\\image0.jpg\" alt=\"Chata &quot;U Lesa&quot; &amp; &lt;les&gt;\" width=\"750\" height=\"500\"/>", image0);
        Assert.Contains("<span>Chata &quot;U Lesa&quot; &amp; &lt;les&gt;</span>", image0);
        // Each photo page links every category's first page: index.html for the first category and
        // category1.html for the second.
        Assert.Contains("<a href=\"index.html\">Hory</a>", image0);
        Assert.Contains("<a href=\"category1.html\">Moře</a>", image0);
        // The first photo's back link is an empty anchor. image4, the last Hory photo, has an
        // empty forward link. image6 in Moře links back to image5 and on to image7.
        Assert.Contains("<a href=\"\"></a><a href=\"image1.html\">>></a>", image0);
        Assert.Contains("<a href=\"image0.html\">&lt;&lt;</a><a href=\"image2.html\">>></a>", Page(output, "image1.html"));
        Assert.Contains("<a href=\"image3.html\">&lt;&lt;</a><a href=\"\"></a>", Page(output, "image4.html"));
        Assert.Contains("<a href=\"image5.html\">&lt;&lt;</a><a href=\"image7.html\">>></a>", Page(output, "image6.html"));

        // Index pages hold two thumbnails each: Hory fills index.html (0, 1), category01.html (2,
        // 3) and category02.html (4), and Moře uses category1.html and category11.html. A page
        // name is "category", then the category number and, from the second page on, the page
        // number. The very first page is always named index.html.
        string index = Page(output, "index.html");
        // Each thumbnail links to its photo page and carries the photo's escaped description as
        // its alt text.
        Assert.Contains("<a href=\"image0.html\"><img src=\".\\images\\view0.jpg\" alt=\"Chata &quot;U Lesa&quot; &amp; &lt;les&gt;\" width=\"220\" height=\"147\"/></a>", index);
        Assert.Contains("view1.jpg", index);
        Assert.DoesNotContain("view2.jpg", index);
        Assert.Contains("<a href=\"\"></a><a href=\"category01.html\">>></a>", index);
        string middle = Page(output, "category01.html");
        Assert.Contains("view2.jpg", middle);
        Assert.Contains("view3.jpg", middle);
        Assert.Contains("<a href=\"index.html\">&lt;&lt;</a><a href=\"category02.html\">>></a>", middle);
        string last = Page(output, "category02.html");
        Assert.Contains("view4.jpg", last);
        Assert.Contains("<a href=\"category01.html\">&lt;&lt;</a><a href=\"\"></a>", last);
        string second = Page(output, "category1.html");
        Assert.Contains("view5.jpg", second);
        Assert.Contains("<a href=\"\"></a><a href=\"category11.html\">>></a>", second);
        Assert.Contains("<a href=\"category1.html\">&lt;&lt;</a><a href=\"\"></a>", Page(output, "category11.html"));
    }

    [Fact]
    public void Generate_OneThumbnailPerPage_GivesEachItsPage()
    {
        string folder = Ui.NewFolder();
        string output = Path.Combine(folder, "out");
        // With one thumbnail per page, the second photo moves to category01.html. That page's back
        // link leads to index.html and its forward link is empty.
        Generate(output, 1, Photos(folder, "Vše", new Size(80, 60), new Size(80, 60)));
        Assert.DoesNotContain("view1.jpg", Page(output, "index.html"));
        Assert.Contains("<a href=\"\"></a><a href=\"category01.html\">>></a>", Page(output, "index.html"));
        Assert.Contains("view1.jpg", Page(output, "category01.html"));
        Assert.Contains("<a href=\"index.html\">&lt;&lt;</a><a href=\"\"></a>", Page(output, "category01.html"));
    }

    [Fact]
    public void Generate_UnreadablePhoto_NamesItAndStops()
    {
        string folder = Ui.NewFolder();
        string broken = Path.Combine(folder, "rozbita.jpg");
        File.WriteAllText(broken, "to není obrázek");
        // A text file named .jpg cannot be read as an image. Generation stops with a message
        // naming that path, then a general message, and index.html is never written.
        List<string> messages = Generate(Path.Combine(folder, "out"), 12, new Category(new List<ImageDescription> { Ui.Image(broken, "") }, "Vše"));
        Assert.Equal(new[] { "Při zpracovávání obrázku " + broken + " nastala chyba.", "Při generování galerie nastala chyba." }, messages);
        Assert.False(File.Exists(Path.Combine(folder, "out", "index.html")));
    }
}
