/*
 * Private nested types for MainForm: an enum naming three colour kinds, an image-path/URL pair,
 * and a parameterless void delegate.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using RalveNia.CardDesigner.Main.Properties;

#pragma warning disable 1591

namespace RalveNia.CardDesigner.Main
{
    public partial class MainForm : Form
    {
        private enum ColorType
        {
            FillColor,
            BorderColor,
            FontColor,
        }

        /// <summary>
        /// Holds two public string fields that stay null until something assigns them.
        /// </summary>
        private class AdverInfo
        {
            public string m_imgPath;
            public string m_url;
        }
        private delegate void ShowThePrintDialog();
    }
}
#pragma warning restore 1591
