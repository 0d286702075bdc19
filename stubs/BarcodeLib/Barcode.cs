// Stand-in for the BarcodeLib barcode library, written from the card designer's calls.
// The bars come from ZXing.Net; the alignment and the label text are drawn here.
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    public enum TYPE { CODE39, CODE93, CODE128, EAN13, EAN8, UPCA, UPCE, Interleaved2of5, Codabar, MSI }

    public enum AlignmentPositions { LEFT, CENTER, RIGHT }

    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }

    public class Barcode : IDisposable
    {
        static readonly Dictionary<TYPE, BarcodeFormat> Formats = new Dictionary<TYPE, BarcodeFormat>
        {
            { TYPE.CODE39, BarcodeFormat.CODE_39 }, { TYPE.CODE93, BarcodeFormat.CODE_93 },
            { TYPE.CODE128, BarcodeFormat.CODE_128 }, { TYPE.EAN13, BarcodeFormat.EAN_13 },
            { TYPE.EAN8, BarcodeFormat.EAN_8 }, { TYPE.UPCA, BarcodeFormat.UPC_A },
            { TYPE.UPCE, BarcodeFormat.UPC_E }, { TYPE.Interleaved2of5, BarcodeFormat.ITF },
            { TYPE.Codabar, BarcodeFormat.CODABAR }, { TYPE.MSI, BarcodeFormat.MSI },
        };

        public RotateFlipType RotateFlipType { get; set; }
        public AlignmentPositions Alignment { get; set; }
        public LabelPositions LabelPosition { get; set; }
        public bool IncludeLabel { get; set; }

        /// <summary>
        /// Draws the bars of data as wide as a whole number of pixels per module allows, placed by
        /// Alignment, with the data as a label above or below when IncludeLabel is set.
        /// </summary>
        public Image Encode(TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            BitMatrix bars = new MultiFormatWriter().encode(data, Formats[type], 0, 1,
                new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } });
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            using (Brush fore = new SolidBrush(foreColor))
            using (Font font = new Font(FontFamily.GenericMonospace, Math.Max(6, Math.Min(height / 5, 14)), GraphicsUnit.Pixel))
            {
                g.Clear(backColor);
                int labelHeight = IncludeLabel ? font.Height : 0;
                bool labelOnTop = LabelPosition <= LabelPositions.TOPRIGHT;
                // When the bars need more pixels than width, this stub still draws one pixel per
                // module and lets the bars run past the image edge, unlike BarcodeLib, which
                // throws when a bar would be narrower than one pixel; for example, 95 modules in a
                // width of 80 give module 1, so with LEFT alignment the last 15 columns fall
                // outside the image.
                int module = Math.Max(1, width / bars.Width);
                int left = Place(Alignment == AlignmentPositions.LEFT ? 0 : Alignment == AlignmentPositions.CENTER ? 1 : 2, width, bars.Width * module);
                int top = labelOnTop ? labelHeight : 0;
                for (int x = 0; x < bars.Width; x++)
                {
                    if (bars[x, 0]) g.FillRectangle(fore, left + x * module, top, module, Math.Max(1, height - labelHeight));
                }
                if (IncludeLabel)
                {
                    int column = (int)LabelPosition % 3;
                    int textWidth = (int)g.MeasureString(data, font).Width;
                    g.DrawString(data, font, fore, Place(column, width, textWidth), labelOnTop ? 0 : height - labelHeight);
                }
            }
            image.RotateFlip(RotateFlipType);
            return image;
        }

        static int Place(int column, int room, int size)
        {
            return column == 0 ? 0 : column == 1 ? (room - size) / 2 : room - size;
        }

        public void Dispose()
        {
        }
    }
}
