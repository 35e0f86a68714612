/*
 * Builds one XHTML gallery page as a single string held in pageXHTML, starting from a fixed
 * template or from a string passed in. Each Insert or Edit method finds a place by searching for
 * marker text such as an attribute name, tag name or element id, then inserts text at a fixed
 * character offset from that match. The offsets depend on the template's exact spacing, tabs and
 * "\r\n" line breaks, so changing the template also means changing those numbers. Values come from
 * Data and ImageDescription objects, and the finished markup is read back through PageXHTML.
 */
using System;
using System.Security;

namespace Generátor_XHTML_Galerií
{
    class XHTML
    {
        private string pageXHTML;

        /// <summary>
        /// Properties
        /// </summary>
        public string PageXHTML
        {
            get { return pageXHTML; }
        }

        /// <summary>
        /// Fills pageXHTML with an empty page skeleton: blank meta contents, title, h1 and h2,
        /// empty menu and content divs, and two empty links in height_end.
        /// </summary>
        public XHTML()
        {
            pageXHTML = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">\r\n" +
                "<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">\r\n" +
                "<head>\r\n" +
                "    <meta http-equiv=\"Content-Type\" content=\"text/html charset=unicode\" />\r\n" +
                "    <meta name=\"author\" content=\"\" />\r\n" +
                "    <meta name=\"copyright\" content=\"\" />\r\n" +
                "    <meta name=\"description\" content=\"\" />\r\n" +
                "    <meta name=\"keywords\" content=\"\" />\r\n" +
                "    <meta name=\"robots\" content=\"\" />\r\n" +
                "    <title></title>\r\n" +
                "    <link rel=\"stylesheet\" type=\"text/css\" href=\"./css/default.css\" media=\"screen\" />\r\n" +
                "</head>\r\n" +
                "<body>\r\n" +
                "\t\t<div id=\"view\">\r\n" +
                "\t\t\t<div id=\"header\">\r\n" +
                "\t\t\t\t<div id=\"gallery_name\">\r\n" +
                "\t\t\t\t\t<h1></h1>\r\n" +
                "\t\t\t\t</div>\r\n" +
                "\t\t\t\t<div id=\"gallery_description\">\r\n" +
                "\t\t\t\t\t<h2></h2>\r\n" +
                "\t\t\t\t</div>\r\n" +
                "\t\t\t</div>\r\n" +
                "\t\t\t<div id=\"height\">\r\n" +
                "\t\t\t\t<div id=\"menu\">\r\n" +
                "\t\t\t\t</div>\r\n" +
                "\t\t\t\t<div id=\"content\">\r\n" +
                "\t\t\t\t</div>\r\n" +
                "\t\t\t</div>\r\n" +
                "\t\t\t<div id=\"height_end\">\r\n" +
                "\t\t\t\t<a href=\"\"></a><a href=\"\"></a>\r\n" +
                "\t\t\t</div>\r\n" +
                "\t\t</div>\r\n" +
                "</body>\r\n" +
                "</html>";

        }

        /// <summary>
        /// Uses the given markup as it is, so the Insert methods only work if it keeps the same
        /// markers and whitespace as the default template.
        /// </summary>
        public XHTML(string xhtml)
        {
            pageXHTML = xhtml;
        }

        /// <summary>
        /// Searches for the first occurrence of type, then the next "content" after it. Adding 9
        /// skips the nine characters of content=" so the text lands inside the empty quotes.
        /// </summary>
        public void EditMeta(string type, string content)
        {
            int index;
            index = pageXHTML.IndexOf(type);
            index = pageXHTML.IndexOf("content", index) + 9;

            pageXHTML = pageXHTML.Insert(index, content);
        }

        /// <summary>
        /// Fills all five meta tags. Each EditMeta call searches from the start of the page, so
        /// text inserted by an earlier call can be matched by a later search.
        /// </summary>
        public void InsertMeta(ref Data data)
        {
            EditMeta("author", data.Author);
            EditMeta("copyright", data.Copyright);
            EditMeta("description", data.Description);
            EditMeta("keywords", data.Keywords);
            EditMeta("robots", data.Robots);
        }

        public void InsertTitle(ref Data data)
        {
            // Adding 6 moves past the six characters of title> so the text lands between the tags.
            // The h1 and h2 methods below do the same with an offset of 3.
            int index = pageXHTML.IndexOf("title") + 6;
            pageXHTML = pageXHTML.Insert(index, data.Title);
        }

        public void InsertGalleryName(ref Data data)
        {
            int index = pageXHTML.IndexOf("h1") + 3;
            pageXHTML = pageXHTML.Insert(index, data.GalleryName);
        }

        public void InsertGalleryDescription(ref Data data)
        {
            int index = pageXHTML.IndexOf("h2") + 3;
            pageXHTML = pageXHTML.Insert(index, data.GalleryDescription);
        }

        public void InsertCategories(ref Data data)
        {
            string html;
            int menuIndex;
            int index;

            // The search for "content" starts at the menu div, which skips the meta content
            // attributes in the head.
            menuIndex = pageXHTML.IndexOf("menu");

            for (int i = 0; i < data.Categories.Count; i++)
            {
                if (i == 0)
                {
                    // The first category links to index.html. Category i links to
                    // category{i}.html, so i = 2 gives category2.html.
                    html = "\r\n                    <div class=\"menu_item\">\r\n\t\t\t\t\t\t<a href=\"index.html\">" + data.Categories[i].Name +"</a>\r\n\t\t\t\t\t</div>";
                }
                else
                {
                    html = "\r\n                    <div class=\"menu_item\">\r\n\t\t\t\t\t\t<a href=\"category" + i +".html\">" + data.Categories[i].Name + "</a>\r\n\t\t\t\t\t</div>";
                }


                // From the start of "content", going back 27 characters passes <div id=" (9), four
                // tabs, "\r\n", </div>, four tabs and "\r\n". That point is just before the line
                // break ahead of the menu's </div>, so each new item is added after the ones
                // already there.
                index = pageXHTML.IndexOf("content", menuIndex) - 27;
                pageXHTML = pageXHTML.Insert(index, html);
            }
        }

        public void InsertImage (string fileName, ImageDescription item)
        {
            string html; 
            int index;

            html = "\r\n                    <img src=" + '"' + fileName + '"' + " alt="
                + '"' + SecurityElement.Escape(item.Description) + '"' + " width=" + '"' + item.NewSize.Width
                + '"' + " height=" + '"' + item.NewSize.Height + '"' + "/>" +
                "\r\n                    <br/><span>" + SecurityElement.Escape(item.Description) + "</span>";

            index = pageXHTML.IndexOf("menu");
            // Adding 9 skips content"> so the image goes at the very start of the content div.
            // Images from later calls therefore come before those from earlier calls.
            index = pageXHTML.IndexOf("content", index) + 9;

            pageXHTML = pageXHTML.Insert(index, html);
        }

        public void InsertView(string fileName, string href, string description, System.Drawing.Size size)
        {
            string html;
            int index;

            html = "\r\n                     <a href=" + '"' + href + '"' + "><img src=" +
                '"' + fileName + '"' + " alt=" + '"' + SecurityElement.Escape(description) + '"' + " width=" + 
                '"' + size.Width + '"' + " height=" + '"' + size.Height + '"' + "/></a>";
            
            index = pageXHTML.IndexOf("menu");
            index = pageXHTML.IndexOf("content", index);
            // Going back 7 from "/div" skips the "<", four tabs and "\r\n". The link goes at the
            // end of the content div, so views appear in the order they were added.
            index = pageXHTML.IndexOf("/div", index) - 7;

            pageXHTML = pageXHTML.Insert(index, html);
            
        }

        public void InsertMove(string left, string right)
        {
            int index;

            index = pageXHTML.IndexOf("height_end");
            // Adding 6 skips href=" and lands inside the first link's empty href.
            index = pageXHTML.IndexOf("href", index) + 6;

            // An empty left fills only the second link, so the first link keeps an empty href and
            // no text. This branch also runs when both values are empty, and then the second link
            // gets the text >> and an empty href.
            if (left == "")
            {
                index = pageXHTML.IndexOf("href", index) + 6;

                pageXHTML = pageXHTML.Insert(index, right);
                // Subtracting 1 from "/a" points at the "<" of </a>, so the arrow becomes the link
                // text.
                index = pageXHTML.IndexOf("/a", index) - 1;
                pageXHTML = pageXHTML.Insert(index, ">>");

            }
            else if (right == "")
            {
                pageXHTML = pageXHTML.Insert(index, left);
                index = pageXHTML.IndexOf("/a", index) - 1;
                pageXHTML = pageXHTML.Insert(index, "&lt;&lt;");

            }
            else
            {
                pageXHTML = pageXHTML.Insert(index, left);
                index = pageXHTML.IndexOf("/a", index) - 1;
                pageXHTML = pageXHTML.Insert(index, "&lt;&lt;");
                
                // The next "href" after the first link is the second link's attribute.
                index = pageXHTML.IndexOf("href", index) + 6;
                
                pageXHTML = pageXHTML.Insert(index, right);
                index = pageXHTML.IndexOf("/a", index) - 1;
                pageXHTML = pageXHTML.Insert(index, ">>");
            }

        }
    }
}
