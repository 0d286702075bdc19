using System.Drawing.Printing;
using System.Windows.Forms;
using IxdeTia.CardDesigner;
using IxdeTia.CardDesigner.Common;
using IxdeTia.CardDesigner.Common.License;
using IxdeTia.CardDesigner.Common.Responsebody;
using IxdeTia.CardDesigner.CustomControl;
using IxdeTia.CardDesigner.MifareLib;
using IxdeTia.CardDesigner.NavigationPane;
using IxdeTia.CardDesigner.RulerControl;
using IxdeTia.CardDesigner.WinFormsUI.Docking;
using Fargo;
using RalveNia.CardDesigner.Main.Properties;
using IxdeTia.CardDesigner.MDBProc;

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
