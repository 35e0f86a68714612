using System;
using System.Collections.Generic;

namespace Generátor_XHTML_Galerií
{
    /// <summary>
    /// One category of the gallery: its name in the page menu and its photos in page order.
    /// </summary>
    public class Category
    {
        private String name;
        private List<ImageDescription> list;

        public Category()
        {
            name = "";
            list = new List<ImageDescription>();
        }

        public Category(List<ImageDescription> list, String name)
        {
            this.list = list;
            this.name = name;
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<ImageDescription> List
        {
            get { return list; }
            set { list = value; }
        }
    }
}
