using System;
using System.Drawing;

namespace Generátor_XHTML_Galerií
{
    /// <summary>
    /// One photo of a category: the original file, the size it is resized to (width 0 means
    /// automatic) and its caption.
    /// </summary>
    public class ImageDescription
    {
        private String originalPath;
        private Size newSize;
        private String description;

        public ImageDescription()
        {
            originalPath = "";
            newSize = new Size(0, 0);
            description = "";
        }

        public String OriginalPath
        {
            get { return originalPath; }
            set { originalPath = value; }
        }

        public Size NewSize
        {
            get { return newSize; }
            set { newSize = value; }
        }

        public String Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
