// Stand-in for the ImageProcessor library, written from the card designer's calls.
// It holds one image and turns it with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ImageProcessor
{
    public class ImageFactory : IDisposable
    {
        public ImageFactory(bool preserveExifData = false)
        {
        }

        public Image Image { get; private set; }

        /// <summary>Takes a copy, so the caller may dispose its image at once.</summary>
        public ImageFactory Load(Image image)
        {
            Image = new Bitmap(image);
            return this;
        }

        /// <summary>The image stays a bitmap in memory, so there is no quality to lose.</summary>
        public ImageFactory Quality(int percentage)
        {
            return this;
        }

        /// <summary>
        /// Replaces the image by a new one turned clockwise by degrees about its centre, sized to
        /// hold the whole turned picture.
        /// </summary>
        public ImageFactory Rotate(float degrees)
        {
            double radians = degrees * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            int width = (int)Math.Round(Image.Width * cos + Image.Height * sin);
            int height = (int)Math.Round(Image.Width * sin + Image.Height * cos);
            Bitmap rotated = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(rotated))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(width / 2f, height / 2f);
                g.RotateTransform(degrees);
                g.DrawImage(Image, -Image.Width / 2f, -Image.Height / 2f, Image.Width, Image.Height);
            }
            Image.Dispose();
            Image = rotated;
            return this;
        }

        public void Dispose()
        {
            if (Image != null) Image.Dispose();
        }
    }
}
