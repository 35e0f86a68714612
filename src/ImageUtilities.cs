using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Generátor_XHTML_Galerií
{
    /// <summary>
    /// Resizing photos and saving them as JPEG files.
    /// </summary>
    static class ImageUtilities
    {
        /// <summary>
        /// Returns a new bitmap of exactly width x height with the image drawn scaled into it.
        /// </summary>
        public static Bitmap resizeImage(Image image, int width, int height)
        {
            Bitmap result = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }

        /// <summary>
        /// Saves the image as a JPEG with the given quality. The file is opened by .NET, so a path
        /// with backslashes is mapped under Mono as well.
        /// </summary>
        public static void saveJpeg(string path, Image image, long quality)
        {
            ImageCodecInfo jpegCodec = null;
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.FormatID == ImageFormat.Jpeg.Guid)
                {
                    jpegCodec = codec;
                }
            }
            using (EncoderParameters parameters = new EncoderParameters(1))
            using (FileStream stream = File.Create(path))
            {
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                image.Save(stream, jpegCodec, parameters);
            }
        }
    }
}
