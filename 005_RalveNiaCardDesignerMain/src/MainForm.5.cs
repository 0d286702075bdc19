using System.Drawing.Printing;
using System.Windows.Forms;
using RalveNia.CardDesigner;
using RalveNia.CardDesigner.CustomControl;
using RalveNia.CardDesigner.MifareLib;
using MT.WindowsUI.NavigationPane;
using WeifenLuo.WinFormsUI.Docking;
using RalveNia.CardDesigner.Main.Properties;
using RalveNia.CardDesigner.DBProc;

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

        private class AdverInfo
        {
            public string m_imgPath;
            public string m_url;
        }
        private delegate void ShowThePrintDialog();
    }
}
#pragma warning restore 1591
