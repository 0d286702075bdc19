// Stand-in for the Touchless webcam library, a device, written from the designer's calls.
// Its one camera yields a generated frame: a gradient with the time it was taken.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Touchless.Vision.Camera
{
    public static class CameraService
    {
        public static IList<Camera> AvailableCameras
        {
            get { return new[] { new Camera("Stand-in Camera") }; }
        }
    }

    public class Camera
    {
        public Camera(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Bitmap GetCurrentImage()
        {
            Bitmap frame = new Bitmap(320, 240);
            using (Graphics g = Graphics.FromImage(frame))
            using (Brush brush = new LinearGradientBrush(new Rectangle(0, 0, 320, 240), Color.SteelBlue, Color.Wheat, 45f))
            {
                g.FillRectangle(brush, 0, 0, 320, 240);
                g.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), SystemFonts.DefaultFont, Brushes.Black, 8, 8);
            }
            return frame;
        }
    }
}
