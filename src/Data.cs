/*
 * Holds the settings of one gallery as plain fields behind get/set properties: page metadata, an
 * output directory, a Size named Views, the categories, the gallery name and description, and two
 * byte-sized numbers. The constructor sets every field, so a new instance has empty strings
 * instead of nulls, an empty category list and fixed defaults. A public parameterless constructor
 * and read-write public properties are the shape that XmlSerializer from System.Xml.Serialization
 * needs.
 */
using System.Collections.Generic;
using System.Drawing;
using System;
using System.Xml.Serialization;

namespace Generátor_XHTML_Galerií
{
    public class Data
    {
        private String author;
        private String copyright;
        private String description;
        private String keywords;
        private String robots;
        private String title;

        private String directory;
        private Size views;

        private List<Category> categories;

        private String galleryName;
        private String galleryDescription;

        private byte quality;
        private byte viewsPerPage;

        public Data()
        {
            author = "";
            copyright = "";
            description = "";
            keywords = "";
            // The robots value defaults to index, follow rather than to an empty string.
            robots = "index, follow";
            title = "";

            // The output directory defaults to an absolute path that ends in a backslash.
            directory = "C:\\Generátor XHTML galerie\\";
            // An empty Size, 0 x 0.
            views = new Size();

            categories = new List<Category>();

            galleryName = "";
            galleryDescription = "";

            // Both are bytes, so any value set is limited to 0–255; the defaults are 90 and 12.
            quality = 90;
            viewsPerPage = 12;
        }

        public String Author
        {
            get { return author; }
            set { author = value; }
        }

        public String Copyright
        {
            get { return copyright; }
            set { copyright = value; }
        }

        public String Description
        {
            get { return description; }
            set { description = value; }
        }

        public String Keywords
        {
            get { return keywords; }
            set { keywords = value; }
        }

        public String Robots
        {
            get { return robots; }
            set { robots = value; }
        }

        public String Title
        {
            get { return title; }
            set { title = value; }
        }

        public String Directory
        {
            get { return directory; }
            set { directory = value; }
        }

        public Size Views
        {
            get { return views; }
            set { views = value; }
        }

        public List<Category> Categories
        {
            get { return categories; }
            // The setter replaces the whole list, and nothing here stops it from being set to
            // null.
            set { categories = value; }
        }

        public String GalleryName
        {
            get { return galleryName; }
            set { galleryName = value; }
        }

        public String GalleryDescription
        {
            get { return galleryDescription; }
            set { galleryDescription = value; }
        }

        public byte Quality
        {
            get { return quality; }
            set { quality = value; }
        }

        public byte ViewsPerPage
        {
            get { return viewsPerPage; }
            set { viewsPerPage = value; }
        }
    }
}
