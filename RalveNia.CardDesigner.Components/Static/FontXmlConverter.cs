using System;
using System.Drawing;
using System.Globalization;

namespace RalveNia.CardDesigner.Components.Static
{
    /// <summary>
    /// Writes a font into the card file as "family;size;style" and reads it back.
    /// </summary>
    public static class FontXmlConverter
    {
        public static string ConvertToString(Font font)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0};{1};{2}", font.FontFamily.Name, font.Size, font.Style);
        }

        public static Font ConvertToFont(string text)
        {
            string[] parts = text.Split(';');
            return new Font(parts[0], float.Parse(parts[1], CultureInfo.InvariantCulture),
                (FontStyle)Enum.Parse(typeof(FontStyle), parts[2]));
        }
    }
}
