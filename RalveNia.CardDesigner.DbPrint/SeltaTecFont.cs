/*
 * Loads every .ttf file in a SeltaTecFont folder under the application's startup directory into
 * one private font collection, then lets callers fetch a loaded family by name or get all of them.
 * Callers reach it through GetInstance, which builds the shared instance on first call, so the
 * folder is read only once.
 */
using System;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace RalveNia.CardDesigner
{
    public class SeltaTecFont
    {
        
        private static SeltaTecFont m_instance = null;
        private PrivateFontCollection m_fontcollection = new PrivateFontCollection();
        /// <summary>
        /// The leading backslash supplies the separator, since this is appended straight to
        /// Application.StartupPath.
        /// </summary>
        private string m_fontPath = @"\SeltaTecFont";
        private SeltaTecFont()
        {
            DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + m_fontPath);
            // Without the folder the collection stays empty, and GetFontFamily then returns null
            // for every name.
            if (dir.Exists)
            {
                foreach (FileInfo file in dir.GetFiles("*.ttf"))
                {
                    m_fontcollection.AddFontFile(file.FullName);

                }
            }
        }
        public static SeltaTecFont GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new SeltaTecFont();
            }
            return m_instance;

        }
        public FontFamily GetFontFamily(string name)
        {
            foreach (FontFamily font in m_fontcollection.Families)
            {
                // This is a case-sensitive, culture-based string comparison. The first family that
                // matches is returned.
                if (font.Name.CompareTo(name) == 0)
                {
                    return font;
                }
            }
            return null;
        }
        public FontFamily[] GetFontFamilies()
        {
            return m_fontcollection.Families;
        }
    }
}
