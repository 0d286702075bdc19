/*
 * Connects the main designer window's startup, language switching, keyboard shortcuts and menu and
 * toolbar commands to the card being edited in CardForm.UxCard. Startup in initSetting reads the
 * language from lang.ini before any text is translated. It then fills the pickers and lists, runs
 * ApplyLanguage and only then marks the application as loaded. Most commands act on the active
 * card's selected controls and end with UxCard.Refresh so the canvas repaints. The data tool runs
 * as a separate process. When a copy with the matching title is already running, the project path
 * is handed to it through WM_COPYDATA with wParam 10, the same tag WndProc accepts for incoming
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Main.Dialog;

using System.Drawing.Printing;
using MT.WindowsUI.NavigationPane;
using System.Linq;
using System.Threading;
using System.Diagnostics;

namespace RalveNia.CardDesigner.Main
{
    public partial class MainForm : Form
    {

        #region Initialize Settings

        #region Language C&E Changer Area


        /// <summary>
        /// Replaces each visible text with Common.GetText of that text, so the text set in the
        /// designer serves as the lookup key. Menu items are reached through GetItems and controls
        /// through a recursive FindControlByType walk. Tool strip items are not in any Controls
        /// collection, so each strip and the remaining named items are handled separately.
        /// </summary>
        private void ApplyLanguage()
        {
            foreach (var item in GetItems(menuStrip))
            {
                if (item != null)
                {
                    item.Text = Common.GetText(item.Text);
                }
                
            }
            // On the top and left strips only ToolStripButton tooltips are translated; other item
            // kinds keep their tooltip.
            foreach (var item in toolStripTop1.Items)
            {
                if (item is ToolStripButton)
                    ((ToolStripButton)item).ToolTipText = Common.GetText(((ToolStripButton)item).ToolTipText);
            }
            foreach (var item in toolStripLeft.Items)
            {
                if (item is ToolStripButton)
                    ((ToolStripButton)item).ToolTipText = Common.GetText(((ToolStripButton)item).ToolTipText);
            }
            foreach (var item in toolStripTop2.Items)
            {
                if (item is ToolStripButton)
                    ((ToolStripButton)item).ToolTipText = Common.GetText(((ToolStripButton)item).ToolTipText);
                // The second strip also holds labels, whose tooltips get the same lookup.
                if (item is ToolStripLabel)
                    ((ToolStripLabel)item).ToolTipText = Common.GetText(((ToolStripLabel)item).ToolTipText);
            }
            foreach (var obj in FindControlByType<Label>(this, true))
            {
                obj.Text = Common.GetText(obj.Text);
            }
            foreach (var obj in FindControlByType<GroupBox>(this, true))
            {
                obj.Text = Common.GetText(obj.Text);
            }
            // RadioButton and CheckBox derive from ButtonBase, not Button, so this pass does not
            // match them; check boxes get their own pass below.
            foreach (var obj in FindControlByType<Button>(this, true))
            {
                obj.Text = Common.GetText(obj.Text);
            }
            foreach (var obj in FindControlByType<CheckBox>(this, true))
            {
                obj.Text = Common.GetText(obj.Text);
            }
            foreach (var obj in FindControlByType<TabPage>(this, true))
            {
                obj.Text = Common.GetText(obj.Text);
            }
            // The loops above only reach tooltips of strip items, so the Text of these items is
            // translated here by name.
            tslCurrentSide.Text = Common.GetText(tslCurrentSide.Text);
            tslPrtDispLabel.Text = Common.GetText(tslPrtDispLabel.Text);
            tsPrintFace.Text = Common.GetText(tsPrintFace.Text);
            tsPrintFaceSimple.Text = Common.GetText(tsPrintFaceSimple.Text);
            tsPrintFaceDuplex.Text = Common.GetText(tsPrintFaceDuplex.Text);
            tsPrintFaceLabel.Text = Common.GetText(tsPrintFaceLabel.Text);
            tslPosX.Text = Common.GetText(tslPosX.Text);
            tslPosY.Text = Common.GetText(tslPosY.Text);
            tslPosBottom.Text = Common.GetText(tslPosBottom.Text);
            tslPosWidth.Text = Common.GetText(tslPosWidth.Text);
            tslPosHeight.Text = Common.GetText(tslPosHeight.Text);
            tslPosFieldName.Text = Common.GetText(tslPosFieldName.Text);
            // Radio buttons are not matched by the Button pass, so each is translated
            // individually.
            rdoLineDefault.Text = Common.GetText(rdoLineDefault.Text);
            rdoLineHorizontal.Text = Common.GetText(rdoLineHorizontal.Text);
            rdoLineVertical.Text = Common.GetText(rdoLineVertical.Text);


        }
        /// <summary>
        /// Translates both the caption and its description line of a navigation pane button through
        /// the same key lookup.
        /// </summary>
        private void ConvertNVB(NavigateBarButton obj)
        {
            obj.Caption = Common.GetText(obj.Caption);
            obj.CaptionDescription = Common.GetText(obj.CaptionDescription);
        }

        #endregion

        /// <summary>
        /// Runs the startup sequence. The language has to be chosen first because every later
        /// GetText call depends on Common.SELLANG, and _isAppLoaded is set only after every step
        /// has finished.
        /// </summary>
        private void initSetting()
        {
            Text = string.Format("IxdeTia-PlusX ({0})", Common.GetVersion());
            
            
            
            System.Text.StringBuilder sb = new System.Text.StringBuilder(255);
            // Reads key LANG of section IXDETIA from lang.ini beside the executable into sb, with
            // "KOR" as the default when the key or file is absent; at most 255 characters are
            // read.
            int ret = Common.GetPrivateProfileString("IXDETIA", "LANG", "KOR", sb, 255, System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\lang.ini");
            switch (sb.ToString())
            {
                case "KOR":
                    Common.SELLANG = Common.LANGUAGE_SEL.KOR;
                    break;

                case "ENG":
                    Common.SELLANG = Common.LANGUAGE_SEL.ENG;
                    break;

                case "JPN":
                    Common.SELLANG = Common.LANGUAGE_SEL.JPN;
                    break;
                case "CHN":
                        Common.SELLANG = Common.LANGUAGE_SEL.CHN;
                    break;
                    // Any other value leaves Common.SELLANG at whatever it already held.
                    default:
                    break;
            }

            rdoImgSizeDefault.Text = Common.GetText(rdoImgSizeDefault.Text);
            ConvertNVB(nvbEnviron);
            ConvertNVB(nvbRectangle);
            ConvertNVB(nvbLine);
            ConvertNVB(nvbRFIC);
            ConvertNVB(nvbMagnetic);
            ConvertNVB(nvbQRCode);
            ConvertNVB(nvbBarcodeFont);
            ConvertNVB(nvbBarcodeImg);
            ConvertNVB(nvbImage);
            ConvertNVB(nvbText);
            mnuDBCreate.Text = Common.GetText(mnuDBCreate.Text);
            
            setFontSize();
            SetFontList();
            SetBarCodeFont();
            SetMifare();
            SetNavigatorBtn();
            SetPrinterList();
            SetRFReaderList();
            SetImageDefaultExtension();
  
            WindowState = FormWindowState.Maximized;
            LoadAdImage();
            SetToolBarRecentFiles();

            // Translation runs after every setup step, so it sees the controls in the state those
            // steps left them.
            ApplyLanguage();

            _isAppLoaded = true;
        }

        #endregion


        #region Common

        /// <summary>
        /// Flattens the menu strip depth first, each parent before its children. Every top-level
        /// item must be a ToolStripMenuItem, because the foreach casts each one.
        /// </summary>
        public static List<ToolStripMenuItem> GetItems(MenuStrip menuStrip)
        {
            List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();

            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                GetMenuItems(item, items);
            }

            return items;
        }
        
        /// <summary>
        /// Adds item and then recurses into its drop-down. Below the top level, separators and
        /// other non-menu entries are skipped, along with anything under them.
        /// </summary>
        private static void GetMenuItems(ToolStripMenuItem item, List<ToolStripMenuItem> items)
        {
            items.Add(item);

            foreach (var subItem in item.DropDownItems)
            {
                if (subItem is ToolStripMenuItem)
                {
                    GetMenuItems((ToolStripMenuItem)subItem, items);
                }
            }
        }


        /// <summary>
        /// Collects controls of type T under mainControl in pre-order. With getAllChild false only
        /// direct children are examined. With true the search also descends into children that
        /// already matched, so a GroupBox inside a GroupBox yields both. mainControl itself is
        /// never included.
        /// </summary>
        public static List<T> FindControlByType<T>(System.Windows.Forms.Control mainControl, bool getAllChild = false) where T : System.Windows.Forms.Control
        {
            List<T> cntrlList = new List<T>();

            for (int i = 0; i < mainControl.Controls.Count; i++)
            {
                if (mainControl.Controls[i] is T)
                    cntrlList.Add((T)mainControl.Controls[i]);
                if (getAllChild)
                    cntrlList.AddRange(FindControlByType<T>(mainControl.Controls[i], getAllChild));
            }

            return cntrlList;
        }

        /// <summary>
        /// The three overloads do the same thing; the compiler picks the Label or ButtonBase
        /// version for those types and the Control version for every other control.
        /// </summary>
        public void SetLangText(Label obj)
        {
            obj.Text = Common.GetText(obj.Text);
        }
        public void SetLangText(ButtonBase obj)
        {
            obj.Text = Common.GetText(obj.Text);
        }
        public void SetLangText(Control obj)
        {
            obj.Text = Common.GetText(obj.Text);
        }


        #endregion


        #region WndProc

        /// <summary>
        /// Accepts a project path from another process: a WM_COPYDATA with wParam 10 opens the file
        /// named in lpData. Every message, this one included, is still passed to base.WndProc
        /// afterward.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case Common.Win32API.WM_COPYDATA:
                    if ((int)m.WParam == 10)
                    {

                        //소스 프로그램에서 보낸 메시지 데이터를 호출하여 저장.
                        // The sender's structure is copied out of LParam, and lpData carries the
                        // project file path.
                        Common.Win32API.COPYDATASTRUCT cs = (Common.Win32API.COPYDATASTRUCT)m.GetLParam(typeof(Common.Win32API.COPYDATASTRUCT));

                        // An empty or missing path opens nothing.
                        if (!string.IsNullOrEmpty(cs.lpData))    // Parameter not null
                        {
                            if (!string.IsNullOrEmpty(cs.lpData))
                            {

                                OpenFile(cs.lpData);

                            }
                            else
                            {
                                NewCardTemplate();
                            }
                        }
                    }
                    break;

            }
            base.WndProc(ref m);
        }

        #endregion


        /// <summary>
        /// Shortcuts apply only when the key message is addressed to the card canvas window itself;
        /// elsewhere keys go straight to the base handling. The result of base.ProcessCmdKey is
        /// returned in every case, including after a shortcut has run.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (CardForm != null && CardForm.UxCard != null && CardForm.UxCard.Handle == msg.HWnd)
            {

                switch (keyData)
                {
                    //Delete Key
                    case Keys.Delete:
                        DeleteControls();
                        break;

                    //Left Key
                    case Keys.Left:
                        // Plain arrow keys move the selection by one unit, with negative values
                        // toward the left and top.
                        MoveControl(-1, 0, false);
                        break;
                    //Right Key
                    case Keys.Right:
                        MoveControl(1, 0, false);
                        break;
                    //UP Key
                    case Keys.Up:
                        MoveControl(0, -1, false);
                        break;
                    //Down key
                    case Keys.Down:
                        MoveControl(0, 1, false);
                        break;

                    //Width Decreasing
                    case (Keys.LButton | Keys.MButton | Keys.Space | Keys.Shift):
                        // These flag combinations carry the arrow key values.
                        // LButton|MButton|Space is 1+4+32 = 37, which is Keys.Left, so this case
                        // is Shift+Left. The next three are Shift+Right (39), Shift+Up (38) and
                        // Shift+Down (8+32 = 40).
                        ReSizeControl(-1, 0, 4);
                        break;
                    //Width Increasing
                    case (Keys.LButton | Keys.RButton | Keys.MButton | Keys.Space | Keys.Shift):
                        ReSizeControl(1, 0, 4);
                        break;
                    //Height Decreasing
                    case (Keys.RButton | Keys.MButton | Keys.Space | Keys.Shift):
                        ReSizeControl(0, -1, 6);
                        break;
                    //Height Increasing
                    case (Keys.Back | Keys.Space | Keys.Shift):
                        ReSizeControl(0, 1, 6);
                        break;

                    //Select All
                    case (Keys.A | Keys.Control):
                        if (CardForm != null)
                        {
                            CardForm.UxCard.Card.SelectAll();
                            CardForm.UxCard.Refresh();
                        }
                        break;

                    //copy
                    case (Keys.C | Keys.Control):
                        CopyControls();
                        break;
                    //paste
                    case (Keys.V | Keys.Control):
                        PasteControls();
                        break;

                    //Undo
                    case (Keys.Z | Keys.Control):
                        // Undo and redo reuse the toolbar handlers, so the toolbar buttons'
                        // enabled state is updated the same way.
                        tsUndo_Click(null, null);
                        break;

                    //Redo
                    case (Keys.Y | Keys.Control):
                        tsRedo_Click(null, null);
                        break;

                    case (Keys.B | Keys.Control):
                        break;
                    case (Keys.W | Keys.Control):
                        break;
                    case (Keys.X | Keys.Control):
                        break;

                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
       
        

        #region ControlChangeEvent
        /// <summary>
        /// Refills the property panels from the new selection and highlights the matching navigator
        /// button. _isUpdateData is held false for the whole refill and set true only at the end.
        /// </summary>
        private void UxCard_SelectedControlChanged(object sender, List<ControlObject> SelectedControls)
        {
           

            string strKind = "";
            _isUpdateData = false;

            if (SelectedControls != null && SelectedControls.Count > 0)
            {
                // With several controls selected, each one is processed in turn, so the panels and
                // strKind end up reflecting the last control in the list.
                foreach (ControlObject cntrl in SelectedControls)
                {
                    // The kind is the text after the last dot of the control's ToString. For
                    // example, "X.Y.ControlCircle" gives "ControlCircle", which the next line maps
                    // to "ControlRectangle" so circles share the rectangle button.
                    strKind = System.IO.Path.GetExtension(cntrl.ToString()).Replace(".", "");
                    strKind = strKind.Replace("ControlCircle", "ControlRectangle");
              
                 
                   
                    // Common properties are loaded before the type-specific panel for each
                    // control.
                    GetCommonProc();

                    if (cntrl is ControlText)
                    {
                        GetTextProc(cntrl as ControlText);
                    }
                    else if (cntrl is ControlImage)
                    {
                        GetImageProc();
                    }
                    else if (cntrl is ControlMagnetic)
                    {
                        GetMagneticProc();
                    }
                    else if (cntrl is ControlBarCodeImage)
                    {
                        GetBarcodeImageProc();
                    }
                    else if (cntrl is ControlBarCodeFont)
                    {
                        GetBarCodeFontProc();
                    }
                    else if (cntrl is ControlQRCode)
                    {
                        GetQRCodeProc();
                    }
                    else if (cntrl is ControlRectangle || cntrl is ControlCircle)
                    {
                        GetRectProc();
                    }
                    else if (cntrl is ControlLine)
                    {
                        GetLineProc();
                    }
                    else if (cntrl is ControlRFIC)
                    {
                        GetRFICProc();
                    }
                    

                }
            }
            else
            {
                // A null or empty selection shows the card's own properties.
                strKind = "Card";
                GetCardProc();
            }

            SelectNavigatorBtn(strKind);

            // Focus returns to the canvas, so ProcessCmdKey's handle check keeps matching and the
            // shortcuts keep working after the panels change.
            CardForm.UxCard.Select();

            _isUpdateData = true;
        }
        #endregion


        #region RibbonStripClickEvents

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            dlgAbout about = new dlgAbout();
            about.ShowDialog();
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            if (CardForm != null)
            {
                CardForm.UxCard.Card.SelectAll();
                CardForm.UxCard.Refresh();
            }
        }



        /// <summary>
        /// When Korean is selected the prompt is shown directly; other languages look it up through
        /// GetText. Only Yes closes the form.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            DialogResult result;

            if (Common.SELLANG == Common.LANGUAGE_SEL.KOR) result = MessageBox.Show( "프로그램을 종료 하시겠습니까?", "알림", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question);
            else result = MessageBox.Show(Common.GetText("프로그램종료"), "Notice", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                this.Close();
            }
        }


        private void tsNewFile_Click(object sender, EventArgs e)
        {
            NewCardTemplate();
        }

        /// <summary>
        /// Several files can be chosen. Each is opened in turn, and DoEvents before each one lets
        /// the window process pending messages.
        /// </summary>
        private void tsOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "IxdeTia Card Files(*.dnc,*.DNC)|*.dnc;*DNC|All Files(*.*)|*.*";
                ofd.Multiselect = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    foreach (string sFile in ofd.FileNames)
                    {
                        Application.DoEvents();
                        OpenFile(sFile);
                    }
                }
            }
        }

        /// <summary>
        /// On success the card window's title becomes the file name of the saved path; Save As
        /// differs only in passing true to SaveFile.
        /// </summary>
        private void tsSaveFile_Click(object sender, EventArgs e)
        {
            if (SaveFile()) CardForm.Text = System.IO.Path.GetFileName(CardForm.UxCard.Card.SaveFilePath);
            else MessageBox.Show("Save Project fail.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        
        private void tsSaveAs_Click(object sender, EventArgs e)
        {
            if (SaveFile(true))
                CardForm.Text = System.IO.Path.GetFileName(CardForm.UxCard.Card.SaveFilePath);
            else
                MessageBox.Show("Save Project fail.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// BeginInvoke queues DoPrint, so it runs on the UI thread after this click handler has
        /// returned rather than inside it.
        /// </summary>
        private void tsPrint_Click(object sender, EventArgs e)
        {

            ShowThePrintDialog showPrint = new ShowThePrintDialog(DoPrint);

            this.BeginInvoke(showPrint);
          
        }

        /// <summary>
        /// Copies the card's orientation and duplex setting onto printDocument before previewing.
        /// </summary>
        private void tsPrintPreview_Click(object sender, EventArgs e)
        {
            printDocument.DefaultPageSettings.Landscape = CardForm.UxCard.Card.LandScape;
            printDocument.DefaultPageSettings.PrinterSettings.Duplex = CardForm.UxCard.Card.PrintDuplex;
            printDocument.DocumentName = "IxdeTia Plus Card";
            // Mono: its preview sizes each page by the paper's width and height and ignores
            // Landscape, so a landscape card previews on its paper turned; the print keeps its own.
            PageSettings settings = printDocument.DefaultPageSettings;
            PaperSize paper = settings.PaperSize;
            // For example, a landscape paper of 200 by 300 is previewed as a 300 by 200 portrait
            // page.
            if (settings.Landscape) settings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
            settings.Landscape = false;
            DialogResult result = printPreviewDialog.ShowDialog();
            // Paper and orientation are restored before Print, so a printout started with OK uses
            // the card's real landscape setting.
            settings.PaperSize = paper;
            settings.Landscape = CardForm.UxCard.Card.LandScape;

            if (result == DialogResult.OK)
            {
                printDocument.Print();
            }
        }

        /// <summary>
        /// Opens the companion data tool for the current project. The project is saved first, and
        /// running copies of the tool are searched by window title. A matching copy is raised and
        /// receives the path. Otherwise the tool is started, and this form stays hidden until it
        /// exits.
        /// </summary>
        private void tsDBFormOpen_Click(object sender, EventArgs e)
        {
            #region ExecutionDNDB()

            string exe = "IxdeTia-Plus(Data).exe";
            Debug.WriteLine("tsDBFormOpen_Click 001");
            string exeFullName = System.IO.Path.Combine(Application.StartupPath,exe);
            Debug.WriteLine("tsDBFormOpen_Click 002");
            string projectFileName = "";
            string captionName = "";

            if (CardForm != null)
            {
                SaveFile();
                projectFileName = CardForm.UxCard.Card.SaveFilePath;
                if (!string.IsNullOrEmpty(projectFileName))
                {
                    // A running data tool is reused only if its title equals this caption,
                    // ignoring case. When no card form is open, captionName stays empty.
                    captionName = string.Format("IxdeTia-Plus Data(IxdeTia-Plus) : {0}", projectFileName);
                }
                else
                {
                    captionName = "IxdeTia-Plus Data(IxdeTia-Plus)";
                }
            }
            Debug.WriteLine("tsDBFormOpen_Click 003");
            // Process names carry no extension, so the lookup uses the exe name without ".exe".
            Process[] dbProcess = Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(exe));
            Process currProcess = null;
            Debug.WriteLine("tsDBFormOpen_Click 004");
            if (dbProcess != null && dbProcess.Length > 0)
            {
                Debug.WriteLine("tsDBFormOpen_Click 004-1");

                foreach (Process pr in dbProcess)
                {
                    Debug.WriteLine("tsDBFormOpen_Click 005");
                    if (captionName.Equals(pr.MainWindowTitle, StringComparison.CurrentCultureIgnoreCase))
                    {
                        Debug.WriteLine("tsDBFormOpen_Click 006");
                        currProcess = pr;
                        break;
                    }
                }

                if (currProcess != null)
                {
                    Debug.WriteLine("tsDBFormOpen_Click 007");
                    // The window is found again by its title. ShowWindow with 1 shows it in its
                    // normal state before it is brought to the front.
                    IntPtr handle = Common.FindWindow(null, currProcess.MainWindowTitle);
                    Common.ShowWindow(handle, 1);
                    Common.SetForegroundWindow(handle);//외부 프로세스 화면을 가장 앞에 놓기
                    //소스프로그램의 데이터를 보내기
                    Common.Win32API.COPYDATASTRUCT copyData = new Common.Win32API.COPYDATASTRUCT();
                    copyData.dwData = IntPtr.Zero;
                    // cbData counts the path's bytes in the system default encoding plus one for
                    // the terminating null; a 19-byte path gives 20.
                    copyData.cbData = System.Text.Encoding.Default.GetBytes(projectFileName).Length + 1;
                    copyData.lpData = projectFileName;
                    // wParam 10 is the tag that WndProc checks on the receiving side.
                    Common.SendMessage(handle, Common.Win32API.WM_COPYDATA, 10, ref copyData);
                }
            }
            Debug.WriteLine("tsDBFormOpen_Click 008");
            if (currProcess == null)
            {
                if (System.IO.File.Exists(exeFullName))
                {
                    Debug.WriteLine("tsDBFormOpen_Click 009");
                    // Hiding the form and then calling WaitForExit blocks this form's message loop
                    // until the data tool closes; the form is then shown again.
                    this.Hide();
                    // Mono raises a tool strip's Click while the strip holds the mouse capture (an
                    // X pointer grab), which would keep every click from the data tool meanwhile.
                    ((ToolStripItem)sender).Owner.Capture = false;
                    if (System.IO.File.Exists(projectFileName))
                    {
                        Debug.WriteLine("tsDBFormOpen_Click 010");
                        // The path is quoted so that a path with spaces arrives as one argument.
                        // It is passed only when that file exists.
                        var result = Process.Start(exeFullName, "\"" + projectFileName + "\"");
                        result.WaitForExit();
                    }
                    else
                    {
                        Debug.WriteLine("tsDBFormOpen_Click 011");
                        var result = Process.Start(exeFullName);
                        result.WaitForExit();
                    }
                    this.Show();
                }
                else
                {
                    Debug.WriteLine("tsDBFormOpen_Click 012");
                    MessageBox.Show("IxdeTia-Plus(Data).exe File Not exist.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            #endregion
        }

        private void tsCopy_Click(object sender, EventArgs e)
        {
            CopyControls();
        }

        private void tsPaste_Click(object sender, EventArgs e)
        {

            PasteControls();
        }

        /// <summary>
        /// Copy runs before delete so the controls are captured before they are removed.
        /// </summary>
        private void tsCut_Click(object sender, EventArgs e)
        {
            CopyControls();
            DeleteControls();
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
            DeleteControls();
        }

        private void tsUndo_Click(object sender, EventArgs e)
        {
            if (CardForm != null)
            {
                if (CardForm.UxCard != null)
                {
                    // After the undo, each toolbar button is enabled or disabled from UxCard's
                    // CanUndo and CanRedo.
                    CardForm.UxCard.Undo();

                    tsRedo.Enabled = CardForm.UxCard.CanRedo;
                    tsUndo.Enabled = CardForm.UxCard.CanUndo;
                }
            }
        }

        private void tsRedo_Click(object sender, EventArgs e)
        {
            if (CardForm != null)
            {
                if (CardForm.UxCard != null)
                {
                    CardForm.UxCard.Redo();

                    tsRedo.Enabled = CardForm.UxCard.CanRedo;
                    tsUndo.Enabled = CardForm.UxCard.CanUndo;
                }
            }
        }

        private void tsZoomIn_Click(object sender, EventArgs e)
        {
            CardForm.ZoomIn();
        }

        private void tsZoomOut_Click(object sender, EventArgs e)
        {
            CardForm.ZoomOut();
        }

        private void tsZoomReset_Click(object sender, EventArgs e)
        {
            // A factor of 1.0 returns the view to its unscaled size.
            CardForm.SetZoom(1.0f);
        }

        private void tsRotateLeft_Click(object sender, EventArgs e)
        {
            RotateObject(-10);
        }

        private void tsRotateRight_Click(object sender, EventArgs e)
        {
            RotateObject(+10);
        }

        private void tsRotateReset_Click(object sender, EventArgs e)
        {
            RotateObject(0);
        }

        /// <summary>
        /// A step of 0 resets each selected control's Rotation to 0. Any other step is added, so
        /// each rotate click turns by 10 in that direction.
        /// </summary>
        private void RotateObject(int step)
        {
            foreach (ControlObject cntrl in CardForm.UxCard.Card.SelectedControls)
            {
                if (step == 0)    cntrl.Rotation = 0;
                else cntrl.Rotation += step;
            }
            CardForm.UxCard.Refresh();
        }

        private void tsControlFront_Click(object sender, EventArgs e)
        {
            // Nothing happens when the active side has no selection.
            if (CardForm.UxCard.Card.Sides.ActiveSide.Controls.SelectionCount > 0)
            {
                CardForm.UxCard.Card.Sides.ActiveSide.Controls.MoveSelectionToFront();
                CardForm.UxCard.Refresh();
            }
        }

        private void tsControlBack_Click(object sender, EventArgs e)
        {
            if (CardForm.UxCard.Card.Sides.ActiveSide.Controls.SelectionCount > 0)
            {
                CardForm.UxCard.Card.Sides.ActiveSide.Controls.MoveSelectionToBack();
                CardForm.UxCard.Refresh();
            }
        }

        /// <summary>
        /// Aligns every selected control to one edge of Common.LastSelectedControl, chosen by
        /// whether the sender is the toolbar or menu item for top, bottom, left or right. The moves
        /// are bracketed by PrevChange and AfterChange.
        /// </summary>
        private void tsSort_Click(object sender, EventArgs e)
        {
            if (CardForm.UxCard.Card.Sides.ActiveSide.Controls.SelectionCount > 0)
            {
                PrevChange();
                foreach (ControlObject cntrl in CardForm.UxCard.Card.SelectedControls)
                {
                    if (sender.Equals(tsSortTop) || sender.Equals(mnuSortTop))
                    {
                        cntrl.Location.Y = Common.LastSelectedControl.Location.Y;
                    }
                    else if (sender.Equals(tsSortBottom) || sender.Equals(mnuSortBottom))
                    {
                        // With the reference at Y 50 and height 40, a control of height 10 gets Y
                        // = 50 + (40 - 10) = 80, so both bottoms sit at 90.
                        cntrl.Location.Y = Common.LastSelectedControl.Location.Y + (Common.LastSelectedControl.Rectangle.Height - cntrl.Rectangle.Height);
                    }
                    else if (sender.Equals(tsSortLeft) || sender.Equals(mnuSortLeft))
                    {
                        cntrl.Location.X = Common.LastSelectedControl.Location.X;
                    }
                    else if (sender.Equals(tsSortRight) || sender.Equals(mnuSortRight))
                    {
                        // Right alignment works the same way with X and widths.
                        cntrl.Location.X = Common.LastSelectedControl.Location.X + (Common.LastSelectedControl.Rectangle.Width - cntrl.Rectangle.Width);
                    }
                }
                AfterChange();
                CardForm.UxCard.Refresh();
            }
        }

        /// <summary>
        /// Centers the selected controls on the card's print area, whose size is first rounded to
        /// whole units by Convert.ToInt32.
        /// </summary>
        private void tsHeightCenter_Click(object sender, EventArgs e)
        {
            float width = Convert.ToInt32(CardForm.UxCard.Card.CardPrintRectangle.Width);
            float height = Convert.ToInt32(CardForm.UxCard.Card.CardPrintRectangle.Height);
            foreach (ControlObject cntrl in CardForm.UxCard.Card.SelectedControls)
            {
                if (cntrl != null)
                {
                    // The height-named items set X, which centers horizontally, and the
                    // width-named items set Y. For example, a print width of 100 and a control
                    // width of 30 give X = 35.
                    if (sender.Equals(tsHeightCenter) || sender.Equals(mnuSortCenterHeight))
                    {
                        cntrl.Rectangle.X = width / 2f - cntrl.Size.Width / 2f;
                    }
                    else if (sender.Equals(tsWidthCenter) || sender.Equals(mnuSortCenterWidth))
                    {
                        cntrl.Rectangle.Y = height / 2f - cntrl.Size.Height / 2f;
                    }
                }
            }
            CardForm.UxCard.Refresh();
        }

        /// <summary>
        /// When every selected control is already locked, the whole selection is unlocked; if any
        /// control is unlocked, all are locked. An empty selection changes nothing.
        /// </summary>
        private void tsLock_Click(object sender, EventArgs e)
        {
            int lockCnt = 0;
            int unlockCnt = 0;
            bool setLock = false;
            foreach (ControlObject cntrl in CardForm.UxCard.Card.SelectedControls)
            {
                if (cntrl.Lock)
                    lockCnt++;
                else
                    unlockCnt++;
            }
            if (lockCnt > 0 && unlockCnt == 0)
                setLock = false;
            else
                setLock = true;

            foreach (ControlObject cntrl in CardForm.UxCard.Card.SelectedControls)
            {
                cntrl.Lock = setLock;
            }
            CardForm.UxCard.Refresh();
        }
        #endregion

        /// <summary>
        /// Toggles the card's IsDashPoint flag and repaints so the change shows at once.
        /// </summary>
        private void tsDrawGrid_Click(object sender, EventArgs e)
        {
            CardForm.UxCard.Card.IsDashPoint = !CardForm.UxCard.Card.IsDashPoint;
            CardForm.UxCard.Refresh();
        }


    }
}
