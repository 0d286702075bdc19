namespace RalveNia.CardDesigner.Main
{
    public partial class MainForm
    {
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.파일ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPreView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExecuteDBProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDBCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.RecentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.편집ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.서식ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToFront = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSort = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSortTop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSortBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSortLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSortRight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSortCenterHeight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSortCenterWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.확대ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.축소ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.복원ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.도구ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPointer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCircle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarcode_img = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarcode_font = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQRCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMagnetic = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRFID = new System.Windows.Forms.ToolStripMenuItem();
            this.옵션ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDrawGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuControlSame = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kORToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPNToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cHNToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.정보ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTop1 = new System.Windows.Forms.ToolStrip();
            this.tsNewFile = new System.Windows.Forms.ToolStripButton();
            this.tsOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsSaveFile = new System.Windows.Forms.ToolStripButton();
            this.tsSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrint = new System.Windows.Forms.ToolStripButton();
            this.tsPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsDBFormOpen = new System.Windows.Forms.ToolStripButton();
            this.tsEnviron = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCopy = new System.Windows.Forms.ToolStripButton();
            this.tsPaste = new System.Windows.Forms.ToolStripButton();
            this.tsCut = new System.Windows.Forms.ToolStripButton();
            this.tsDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsUndo = new System.Windows.Forms.ToolStripButton();
            this.tsRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tsZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tsZoomReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRotateLeft = new System.Windows.Forms.ToolStripButton();
            this.tsRotateRight = new System.Windows.Forms.ToolStripButton();
            this.tsRotateReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsControlFront = new System.Windows.Forms.ToolStripButton();
            this.tsControlBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSortTop = new System.Windows.Forms.ToolStripButton();
            this.tsSortBottom = new System.Windows.Forms.ToolStripButton();
            this.tsSortLeft = new System.Windows.Forms.ToolStripButton();
            this.tsSortRight = new System.Windows.Forms.ToolStripButton();
            this.tsHeightCenter = new System.Windows.Forms.ToolStripButton();
            this.tsWidthCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsControlSame = new System.Windows.Forms.ToolStripButton();
            this.tsLock = new System.Windows.Forms.ToolStripButton();
            this.tsDrawGrid = new System.Windows.Forms.ToolStripButton();
            this.tsDbCreate = new System.Windows.Forms.ToolStripButton();
            this.toolStripTop2 = new System.Windows.Forms.ToolStrip();
            this.tslCurrentSide = new System.Windows.Forms.ToolStripLabel();
            this.tsCardFront = new System.Windows.Forms.ToolStripButton();
            this.tsCardBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tslPrtDispLabel = new System.Windows.Forms.ToolStripLabel();
            this.tsCardLandscape = new System.Windows.Forms.ToolStripButton();
            this.tsCardPortrait = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrintFace = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsPrintFaceSimple = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrintFaceDuplex = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrintFaceLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripLeft = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsPointer = new System.Windows.Forms.ToolStripButton();
            this.tsControlLine = new System.Windows.Forms.ToolStripButton();
            this.tsControlCircle = new System.Windows.Forms.ToolStripButton();
            this.tsControlRectangle = new System.Windows.Forms.ToolStripButton();
            this.tsControlText = new System.Windows.Forms.ToolStripButton();
            this.tsControlImage = new System.Windows.Forms.ToolStripButton();
            this.tsControlBarCodeImg = new System.Windows.Forms.ToolStripButton();
            this.tsControlBarCodeFont = new System.Windows.Forms.ToolStripButton();
            this.tsControlQRCode = new System.Windows.Forms.ToolStripButton();
            this.tsControlMagnetic = new System.Windows.Forms.ToolStripButton();
            this.tsControlRFIC = new System.Windows.Forms.ToolStripButton();
            this.tabChildForm = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.fpText = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtTextCont = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cboTextFontList = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cboTextFontSize = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkTextFontStrikeout = new System.Windows.Forms.CheckBox();
            this.chkTextFontUnderLine = new System.Windows.Forms.CheckBox();
            this.chkTextFontBold = new System.Windows.Forms.CheckBox();
            this.chkTextFontItalic = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoTextAlignSame = new System.Windows.Forms.RadioButton();
            this.rdoTextAlignRight = new System.Windows.Forms.RadioButton();
            this.rdoTextAlignCenter = new System.Windows.Forms.RadioButton();
            this.rdoTextAlignLeft = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkTextFill = new System.Windows.Forms.CheckBox();
            this.btnTextBackTransparent = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btnTextFillColor = new System.Windows.Forms.Button();
            this.btnTextLineColor = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.fpImage = new System.Windows.Forms.FlowLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtImgName = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cmdImgOpenFile = new System.Windows.Forms.Button();
            this.txtImgPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpImgPos = new System.Windows.Forms.GroupBox();
            this.lbMovePer = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.trackMove = new System.Windows.Forms.TrackBar();
            this.cmdImgPosRefresh = new System.Windows.Forms.Button();
            this.cmdImgBottom = new System.Windows.Forms.Button();
            this.cmdImgTop = new System.Windows.Forms.Button();
            this.cmdImgRight = new System.Windows.Forms.Button();
            this.cmdImgLeft = new System.Windows.Forms.Button();
            this.txtImgPosTop = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtImgPosLeft = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lbScalePer = new System.Windows.Forms.Label();
            this.trackZoom = new System.Windows.Forms.TrackBar();
            this.label32 = new System.Windows.Forms.Label();
            this.cmdImgZoomOut = new System.Windows.Forms.Button();
            this.txtImgZoomPercent = new System.Windows.Forms.TextBox();
            this.cmdImgZoomIn = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmdImgBackground = new System.Windows.Forms.Button();
            this.rdoImgSizeDefault = new System.Windows.Forms.RadioButton();
            this.rdoImgSizeFull = new System.Windows.Forms.RadioButton();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.trackImgRound = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboImgDefaultExtension2 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.fpBarcode = new System.Windows.Forms.FlowLayoutPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtBarcodeCont = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cboBarcodeType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoBarcodeAlignRight = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeAlignCenter = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeAlignLeft = new System.Windows.Forms.RadioButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.chkBarcodeLabelVisible = new System.Windows.Forms.CheckBox();
            this.grpBarcodeLabelAlign = new System.Windows.Forms.GroupBox();
            this.rdoBarcodeLabelAlignBottomCenter = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeLabelAlignBottomLeft = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeLabelAlignBottomRight = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeLabelAlignTopRight = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeLabelAlignTopLeft = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeLabelAlignTopCenter = new System.Windows.Forms.RadioButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.fpQRCode = new System.Windows.Forms.FlowLayoutPanel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.txtQRCodeCont = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cboQRCodeType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cboQRCodeVersion = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rdoQRCodeLevelH = new System.Windows.Forms.RadioButton();
            this.rdoQRCodeLevelQ = new System.Windows.Forms.RadioButton();
            this.rdoQRCodeLevelL = new System.Windows.Forms.RadioButton();
            this.rdoQRCodeLevelM = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoQRCodeScale4 = new System.Windows.Forms.RadioButton();
            this.rdoQRCodeScale3 = new System.Windows.Forms.RadioButton();
            this.rdoQRCodeScale1 = new System.Windows.Forms.RadioButton();
            this.rdoQRCodeScale2 = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.fpMagnetic = new System.Windows.Forms.FlowLayoutPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cboMagneticTrackNumber = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtMagneticCont = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.fpLine = new System.Windows.Forms.FlowLayoutPanel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cmdLineColor = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.txtLineWidth = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.rdoLineVertical = new System.Windows.Forms.RadioButton();
            this.rdoLineHorizontal = new System.Windows.Forms.RadioButton();
            this.rdoLineDefault = new System.Windows.Forms.RadioButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.fpRectangle = new System.Windows.Forms.FlowLayoutPanel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRectLineWidth = new System.Windows.Forms.TextBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.chkRectFill = new System.Windows.Forms.CheckBox();
            this.cmdRectFillColor = new System.Windows.Forms.Button();
            this.cmdRectBorderColor = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.trackRadius = new System.Windows.Forms.TrackBar();
            this.chkRectRound = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.fpBarcodeFont = new System.Windows.Forms.FlowLayoutPanel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.txtBarcodeFontCont = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.cboBarcodeFont = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.cboBarcodeFontSize = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdoBarcodeFontAlignRight = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeFontAlignCenter = new System.Windows.Forms.RadioButton();
            this.rdoBarcodeFontAlignLeft = new System.Windows.Forms.RadioButton();
            this.panel24 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.fpRFIC = new System.Windows.Forms.FlowLayoutPanel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.cmdSearchReader = new System.Windows.Forms.Button();
            this.txtReaderName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.keynumberComboBox = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.rdoKeyTypeA = new System.Windows.Forms.RadioButton();
            this.rdoKeyTypeB = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.BlockComboBox = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtRFIC = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmdMifareTest = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.fpSmartCard = new System.Windows.Forms.FlowLayoutPanel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.txtSmartCard = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.fpEnviron = new System.Windows.Forms.FlowLayoutPanel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.cboPrinterList = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.cboRFReaderList = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdDBFileOpen = new System.Windows.Forms.Button();
            this.txtMDBFilePath = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboImgDefaultExtension = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.toolStripTop3 = new System.Windows.Forms.ToolStrip();
            this.tslPosX = new System.Windows.Forms.ToolStripLabel();
            this.txtAllPosX = new System.Windows.Forms.ToolStripTextBox();
            this.tslPosY = new System.Windows.Forms.ToolStripLabel();
            this.txtAllPosY = new System.Windows.Forms.ToolStripTextBox();
            this.tslPosBottom = new System.Windows.Forms.ToolStripLabel();
            this.txtAllPosBottom = new System.Windows.Forms.ToolStripTextBox();
            this.tslPosWidth = new System.Windows.Forms.ToolStripLabel();
            this.txtAllPosWidth = new System.Windows.Forms.ToolStripTextBox();
            this.tslPosHeight = new System.Windows.Forms.ToolStripLabel();
            this.txtAllPosHeight = new System.Windows.Forms.ToolStripTextBox();
            this.tslPosFieldName = new System.Windows.Forms.ToolStripLabel();
            this.txtAllFieldName = new System.Windows.Forms.ToolStripTextBox();
            this.mtSplitter = new MT.WindowsUI.MTSplitter();
            this.navigateBar = new MT.WindowsUI.NavigationPane.NavigateBar();
            this.nvbText = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbImage = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbBarcodeImg = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbBarcodeFont = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbQRCode = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbMagnetic = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbRFIC = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbRectangle = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbLine = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.nvbEnviron = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.uxDockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.picAdDown = new System.Windows.Forms.PictureBox();
            this.menuStrip.SuspendLayout();
            this.toolStripTop1.SuspendLayout();
            this.toolStripTop2.SuspendLayout();
            this.toolStripLeft.SuspendLayout();
            this.tabChildForm.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.fpText.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.fpImage.SuspendLayout();
            this.panel7.SuspendLayout();
            this.grpImgPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackMove)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackImgRound)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.fpBarcode.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel14.SuspendLayout();
            this.grpBarcodeLabelAlign.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.fpQRCode.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.fpMagnetic.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.fpLine.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.fpRectangle.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackRadius)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.fpBarcodeFont.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel25.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panel24.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.fpRFIC.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.fpSmartCard.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.fpEnviron.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStripTop3.SuspendLayout();
            this.navigateBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAdDown)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.파일ToolStripMenuItem,
            this.편집ToolStripMenuItem,
            this.서식ToolStripMenuItem,
            this.도구ToolStripMenuItem,
            this.옵션ToolStripMenuItem,
            this.languageToolStripMenuItem1,
            this.정보ToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // 파일ToolStripMenuItem
            // 
            this.파일ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewFile,
            this.mnuOpenFile,
            this.mnuSave,
            this.mnuSaveAs,
            this.toolStripSeparator13,
            this.mnuPrint,
            this.mnuPrintPreView,
            this.toolStripSeparator18,
            this.mnuExecuteDBProgram,
            this.mnuDBCreate,
            this.toolStripSeparator20,
            this.RecentFilesToolStripMenuItem,
            this.toolStripSeparator19,
            this.mnuExit});
            this.파일ToolStripMenuItem.Name = "파일ToolStripMenuItem";
            this.파일ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.파일ToolStripMenuItem.Text = "파일";
            // 
            // mnuNewFile
            // 
            this.mnuNewFile.Name = "mnuNewFile";
            this.mnuNewFile.Size = new System.Drawing.Size(206, 22);
            this.mnuNewFile.Text = "새파일";
            this.mnuNewFile.Click += new System.EventHandler(this.tsNewFile_Click);
            // 
            // mnuOpenFile
            // 
            this.mnuOpenFile.Name = "mnuOpenFile";
            this.mnuOpenFile.Size = new System.Drawing.Size(206, 22);
            this.mnuOpenFile.Text = "불러오기";
            this.mnuOpenFile.Click += new System.EventHandler(this.tsOpenFile_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Size = new System.Drawing.Size(206, 22);
            this.mnuSave.Text = "저장";
            this.mnuSave.Click += new System.EventHandler(this.tsSaveFile_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Size = new System.Drawing.Size(206, 22);
            this.mnuSaveAs.Text = "다른 이름으로 저장...";
            this.mnuSaveAs.Click += new System.EventHandler(this.tsSaveAs_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(203, 6);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(206, 22);
            this.mnuPrint.Text = "인쇄";
            this.mnuPrint.Click += new System.EventHandler(this.tsPrint_Click);
            // 
            // mnuPrintPreView
            // 
            this.mnuPrintPreView.Name = "mnuPrintPreView";
            this.mnuPrintPreView.Size = new System.Drawing.Size(206, 22);
            this.mnuPrintPreView.Text = "인쇄 미리보기";
            this.mnuPrintPreView.Click += new System.EventHandler(this.tsPrintPreview_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(203, 6);
            // 
            // mnuExecuteDBProgram
            // 
            this.mnuExecuteDBProgram.Name = "mnuExecuteDBProgram";
            this.mnuExecuteDBProgram.Size = new System.Drawing.Size(206, 22);
            this.mnuExecuteDBProgram.Text = "IxdeTia-Plus(Data) 실행";
            this.mnuExecuteDBProgram.Click += new System.EventHandler(this.tsDBFormOpen_Click);
            // 
            // mnuDBCreate
            // 
            this.mnuDBCreate.Name = "mnuDBCreate";
            this.mnuDBCreate.Size = new System.Drawing.Size(206, 22);
            this.mnuDBCreate.Text = "데이터 베이스 생성";
            this.mnuDBCreate.Click += new System.EventHandler(this.tsDbCreate_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(203, 6);
            // 
            // RecentFilesToolStripMenuItem
            // 
            this.RecentFilesToolStripMenuItem.Name = "RecentFilesToolStripMenuItem";
            this.RecentFilesToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.RecentFilesToolStripMenuItem.Text = "최근 작업 파일";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(203, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(206, 22);
            this.mnuExit.Text = "종료";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // 편집ToolStripMenuItem
            // 
            this.편집ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy,
            this.mnuPaste,
            this.mnuDelete,
            this.toolStripSeparator14,
            this.mnuUndo,
            this.mnuRedo,
            this.toolStripSeparator17,
            this.mnuSelectAll});
            this.편집ToolStripMenuItem.Name = "편집ToolStripMenuItem";
            this.편집ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.편집ToolStripMenuItem.Text = "편집";
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(126, 22);
            this.mnuCopy.Text = "복사";
            this.mnuCopy.Click += new System.EventHandler(this.tsCopy_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.Size = new System.Drawing.Size(126, 22);
            this.mnuPaste.Text = "붙여넣기";
            this.mnuPaste.Click += new System.EventHandler(this.tsPaste_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(126, 22);
            this.mnuDelete.Text = "삭제";
            this.mnuDelete.Click += new System.EventHandler(this.tsCut_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(123, 6);
            // 
            // mnuUndo
            // 
            this.mnuUndo.Name = "mnuUndo";
            this.mnuUndo.Size = new System.Drawing.Size(126, 22);
            this.mnuUndo.Text = "실행 취소";
            this.mnuUndo.Click += new System.EventHandler(this.tsUndo_Click);
            // 
            // mnuRedo
            // 
            this.mnuRedo.Name = "mnuRedo";
            this.mnuRedo.Size = new System.Drawing.Size(126, 22);
            this.mnuRedo.Text = "다시 실행";
            this.mnuRedo.Click += new System.EventHandler(this.tsRedo_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(123, 6);
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Name = "mnuSelectAll";
            this.mnuSelectAll.Size = new System.Drawing.Size(126, 22);
            this.mnuSelectAll.Text = "전체 선택";
            this.mnuSelectAll.Click += new System.EventHandler(this.mnuSelectAll_Click);
            // 
            // 서식ToolStripMenuItem
            // 
            this.서식ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToFront,
            this.mnuToBack,
            this.toolStripSeparator15,
            this.mnuSort,
            this.toolStripSeparator16,
            this.확대ToolStripMenuItem,
            this.축소ToolStripMenuItem,
            this.복원ToolStripMenuItem});
            this.서식ToolStripMenuItem.Name = "서식ToolStripMenuItem";
            this.서식ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.서식ToolStripMenuItem.Text = "서식";
            // 
            // mnuToFront
            // 
            this.mnuToFront.Name = "mnuToFront";
            this.mnuToFront.Size = new System.Drawing.Size(110, 22);
            this.mnuToFront.Text = "맨위로";
            this.mnuToFront.Click += new System.EventHandler(this.tsControlFront_Click);
            // 
            // mnuToBack
            // 
            this.mnuToBack.Name = "mnuToBack";
            this.mnuToBack.Size = new System.Drawing.Size(110, 22);
            this.mnuToBack.Text = "맨뒤로";
            this.mnuToBack.Click += new System.EventHandler(this.tsControlBack_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(107, 6);
            // 
            // mnuSort
            // 
            this.mnuSort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSortTop,
            this.mnuSortBottom,
            this.mnuSortLeft,
            this.mnuSortRight,
            this.mnuSortCenterHeight,
            this.mnuSortCenterWidth});
            this.mnuSort.Name = "mnuSort";
            this.mnuSort.Size = new System.Drawing.Size(110, 22);
            this.mnuSort.Text = "정렬";
            // 
            // mnuSortTop
            // 
            this.mnuSortTop.Name = "mnuSortTop";
            this.mnuSortTop.Size = new System.Drawing.Size(126, 22);
            this.mnuSortTop.Text = "위로";
            this.mnuSortTop.Click += new System.EventHandler(this.tsSort_Click);
            // 
            // mnuSortBottom
            // 
            this.mnuSortBottom.Name = "mnuSortBottom";
            this.mnuSortBottom.Size = new System.Drawing.Size(126, 22);
            this.mnuSortBottom.Text = "아래로";
            this.mnuSortBottom.Click += new System.EventHandler(this.tsSort_Click);
            // 
            // mnuSortLeft
            // 
            this.mnuSortLeft.Name = "mnuSortLeft";
            this.mnuSortLeft.Size = new System.Drawing.Size(126, 22);
            this.mnuSortLeft.Text = "왼쪽";
            this.mnuSortLeft.Click += new System.EventHandler(this.tsSort_Click);
            // 
            // mnuSortRight
            // 
            this.mnuSortRight.Name = "mnuSortRight";
            this.mnuSortRight.Size = new System.Drawing.Size(126, 22);
            this.mnuSortRight.Text = "오른쪽";
            this.mnuSortRight.Click += new System.EventHandler(this.tsSort_Click);
            // 
            // mnuSortCenterHeight
            // 
            this.mnuSortCenterHeight.Name = "mnuSortCenterHeight";
            this.mnuSortCenterHeight.Size = new System.Drawing.Size(126, 22);
            this.mnuSortCenterHeight.Text = "세로 중앙";
            this.mnuSortCenterHeight.Click += new System.EventHandler(this.tsHeightCenter_Click);
            // 
            // mnuSortCenterWidth
            // 
            this.mnuSortCenterWidth.Name = "mnuSortCenterWidth";
            this.mnuSortCenterWidth.Size = new System.Drawing.Size(126, 22);
            this.mnuSortCenterWidth.Text = "가로 중앙";
            this.mnuSortCenterWidth.Click += new System.EventHandler(this.tsHeightCenter_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(107, 6);
            // 
            // 확대ToolStripMenuItem
            // 
            this.확대ToolStripMenuItem.Name = "확대ToolStripMenuItem";
            this.확대ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.확대ToolStripMenuItem.Text = "확대";
            this.확대ToolStripMenuItem.Click += new System.EventHandler(this.tsZoomIn_Click);
            // 
            // 축소ToolStripMenuItem
            // 
            this.축소ToolStripMenuItem.Name = "축소ToolStripMenuItem";
            this.축소ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.축소ToolStripMenuItem.Text = "축소";
            this.축소ToolStripMenuItem.Click += new System.EventHandler(this.tsZoomOut_Click);
            // 
            // 복원ToolStripMenuItem
            // 
            this.복원ToolStripMenuItem.Name = "복원ToolStripMenuItem";
            this.복원ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.복원ToolStripMenuItem.Text = "복원";
            this.복원ToolStripMenuItem.Click += new System.EventHandler(this.tsZoomReset_Click);
            // 
            // 도구ToolStripMenuItem
            // 
            this.도구ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPointer,
            this.mnuLine,
            this.mnuCircle,
            this.mnuRectangle,
            this.mnuText,
            this.mnuImage,
            this.mnuBarcode_img,
            this.mnuBarcode_font,
            this.mnuQRCode,
            this.mnuMagnetic,
            this.mnuRFID});
            this.도구ToolStripMenuItem.Name = "도구ToolStripMenuItem";
            this.도구ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.도구ToolStripMenuItem.Text = "도구";
            // 
            // mnuPointer
            // 
            this.mnuPointer.Name = "mnuPointer";
            this.mnuPointer.Size = new System.Drawing.Size(151, 22);
            this.mnuPointer.Text = "포인터";
            this.mnuPointer.Click += new System.EventHandler(this.tsControlPointer_Click);
            // 
            // mnuLine
            // 
            this.mnuLine.Name = "mnuLine";
            this.mnuLine.Size = new System.Drawing.Size(151, 22);
            this.mnuLine.Text = "선";
            this.mnuLine.Click += new System.EventHandler(this.tsControlLine_Click);
            // 
            // mnuCircle
            // 
            this.mnuCircle.Name = "mnuCircle";
            this.mnuCircle.Size = new System.Drawing.Size(151, 22);
            this.mnuCircle.Text = "원";
            this.mnuCircle.Click += new System.EventHandler(this.tsControlCircle_Click);
            // 
            // mnuRectangle
            // 
            this.mnuRectangle.Name = "mnuRectangle";
            this.mnuRectangle.Size = new System.Drawing.Size(151, 22);
            this.mnuRectangle.Text = "사각형";
            this.mnuRectangle.Click += new System.EventHandler(this.tsControlRectangle_Click);
            // 
            // mnuText
            // 
            this.mnuText.Name = "mnuText";
            this.mnuText.Size = new System.Drawing.Size(151, 22);
            this.mnuText.Text = "텍스트";
            this.mnuText.Click += new System.EventHandler(this.tsControlText_Click);
            // 
            // mnuImage
            // 
            this.mnuImage.Name = "mnuImage";
            this.mnuImage.Size = new System.Drawing.Size(151, 22);
            this.mnuImage.Text = "이미지";
            this.mnuImage.Click += new System.EventHandler(this.tsControlImage_Click);
            // 
            // mnuBarcode_img
            // 
            this.mnuBarcode_img.Name = "mnuBarcode_img";
            this.mnuBarcode_img.Size = new System.Drawing.Size(151, 22);
            this.mnuBarcode_img.Text = "바코드_이미지";
            this.mnuBarcode_img.Click += new System.EventHandler(this.tsControlBarCodeImg_Click);
            // 
            // mnuBarcode_font
            // 
            this.mnuBarcode_font.Name = "mnuBarcode_font";
            this.mnuBarcode_font.Size = new System.Drawing.Size(151, 22);
            this.mnuBarcode_font.Text = "바코드_폰트";
            this.mnuBarcode_font.Click += new System.EventHandler(this.tsControlBarCodeFont_Click);
            // 
            // mnuQRCode
            // 
            this.mnuQRCode.Name = "mnuQRCode";
            this.mnuQRCode.Size = new System.Drawing.Size(151, 22);
            this.mnuQRCode.Text = "QR코드";
            this.mnuQRCode.Click += new System.EventHandler(this.tsControlQRCode_Click);
            // 
            // mnuMagnetic
            // 
            this.mnuMagnetic.Name = "mnuMagnetic";
            this.mnuMagnetic.Size = new System.Drawing.Size(151, 22);
            this.mnuMagnetic.Text = "마그네틱";
            this.mnuMagnetic.Click += new System.EventHandler(this.tsControlMagnetic_Click);
            // 
            // mnuRFID
            // 
            this.mnuRFID.Name = "mnuRFID";
            this.mnuRFID.Size = new System.Drawing.Size(151, 22);
            this.mnuRFID.Text = "RF-RW";
            this.mnuRFID.Click += new System.EventHandler(this.tsControlRFIC_Click);
            // 
            // 옵션ToolStripMenuItem
            // 
            this.옵션ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLock,
            this.mnuDrawGrid,
            this.mnuControlSame});
            this.옵션ToolStripMenuItem.Name = "옵션ToolStripMenuItem";
            this.옵션ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.옵션ToolStripMenuItem.Text = "기능";
            // 
            // mnuLock
            // 
            this.mnuLock.Name = "mnuLock";
            this.mnuLock.Size = new System.Drawing.Size(122, 22);
            this.mnuLock.Text = "잠금";
            this.mnuLock.Click += new System.EventHandler(this.tsLock_Click);
            // 
            // mnuDrawGrid
            // 
            this.mnuDrawGrid.Name = "mnuDrawGrid";
            this.mnuDrawGrid.Size = new System.Drawing.Size(122, 22);
            this.mnuDrawGrid.Text = "모눈";
            this.mnuDrawGrid.Click += new System.EventHandler(this.tsDrawGrid_Click);
            // 
            // mnuControlSame
            // 
            this.mnuControlSame.Name = "mnuControlSame";
            this.mnuControlSame.Size = new System.Drawing.Size(122, 22);
            this.mnuControlSame.Text = "동일간격";
            this.mnuControlSame.Click += new System.EventHandler(this.tsControlSame_Click);
            // 
            // languageToolStripMenuItem1
            // 
            this.languageToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kORToolStripMenuItem,
            this.eNGToolStripMenuItem,
            this.jPNToolStripMenuItem1,
            this.cHNToolStripMenuItem1});
            this.languageToolStripMenuItem1.Name = "languageToolStripMenuItem1";
            this.languageToolStripMenuItem1.Size = new System.Drawing.Size(71, 20);
            this.languageToolStripMenuItem1.Text = "Language";
            // 
            // kORToolStripMenuItem
            // 
            this.kORToolStripMenuItem.Name = "kORToolStripMenuItem";
            this.kORToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.kORToolStripMenuItem.Text = "KOR";
            this.kORToolStripMenuItem.Click += new System.EventHandler(this.LANG_ToolStripMenuItem_Click);
            // 
            // eNGToolStripMenuItem
            // 
            this.eNGToolStripMenuItem.Name = "eNGToolStripMenuItem";
            this.eNGToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.eNGToolStripMenuItem.Text = "ENG";
            this.eNGToolStripMenuItem.Click += new System.EventHandler(this.LANG_ToolStripMenuItem_Click);
            // 
            // jPNToolStripMenuItem1
            // 
            this.jPNToolStripMenuItem1.Name = "jPNToolStripMenuItem1";
            this.jPNToolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.jPNToolStripMenuItem1.Text = "JPN";
            this.jPNToolStripMenuItem1.Click += new System.EventHandler(this.LANG_ToolStripMenuItem_Click);
            // 
            // cHNToolStripMenuItem1
            // 
            this.cHNToolStripMenuItem1.Name = "cHNToolStripMenuItem1";
            this.cHNToolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.cHNToolStripMenuItem1.Text = "CHN";
            this.cHNToolStripMenuItem1.Click += new System.EventHandler(this.LANG_ToolStripMenuItem_Click);
            // 
            // 정보ToolStripMenuItem
            // 
            this.정보ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
            this.정보ToolStripMenuItem.Name = "정보ToolStripMenuItem";
            this.정보ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.정보ToolStripMenuItem.Text = "정보";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(107, 22);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // toolStripTop1
            // 
            this.toolStripTop1.AutoSize = false;
            this.toolStripTop1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNewFile,
            this.tsOpenFile,
            this.tsSaveFile,
            this.tsSaveAs,
            this.toolStripSeparator2,
            this.tsPrint,
            this.tsPrintPreview,
            this.toolStripSeparator9,
            this.tsDBFormOpen,
            this.tsEnviron,
            this.toolStripSeparator3,
            this.tsCopy,
            this.tsPaste,
            this.tsCut,
            this.tsDelete,
            this.toolStripSeparator4,
            this.tsUndo,
            this.tsRedo,
            this.toolStripSeparator5,
            this.tsZoomIn,
            this.tsZoomOut,
            this.tsZoomReset,
            this.toolStripSeparator6,
            this.tsRotateLeft,
            this.tsRotateRight,
            this.tsRotateReset,
            this.toolStripSeparator7,
            this.tsControlFront,
            this.tsControlBack,
            this.toolStripSeparator8,
            this.tsSortTop,
            this.tsSortBottom,
            this.tsSortLeft,
            this.tsSortRight,
            this.tsHeightCenter,
            this.tsWidthCenter,
            this.toolStripSeparator1,
            this.tsControlSame,
            this.tsLock,
            this.tsDrawGrid,
            this.tsDbCreate});
            this.toolStripTop1.Location = new System.Drawing.Point(0, 24);
            this.toolStripTop1.Name = "toolStripTop1";
            this.toolStripTop1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripTop1.Size = new System.Drawing.Size(1264, 40);
            this.toolStripTop1.TabIndex = 1;
            this.toolStripTop1.Text = "toolStrip1";
            // 
            // tsNewFile
            // 
            this.tsNewFile.AutoSize = false;
            this.tsNewFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNewFile.Image = Properties.Resources.신규;
            this.tsNewFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsNewFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNewFile.Name = "tsNewFile";
            this.tsNewFile.Size = new System.Drawing.Size(38, 38);
            this.tsNewFile.Text = "신규";
            this.tsNewFile.Click += new System.EventHandler(this.tsNewFile_Click);
            // 
            // tsOpenFile
            // 
            this.tsOpenFile.AutoSize = false;
            this.tsOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsOpenFile.Image = Properties.Resources.열기;
            this.tsOpenFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOpenFile.Name = "tsOpenFile";
            this.tsOpenFile.Size = new System.Drawing.Size(38, 38);
            this.tsOpenFile.Text = "열기";
            this.tsOpenFile.Click += new System.EventHandler(this.tsOpenFile_Click);
            // 
            // tsSaveFile
            // 
            this.tsSaveFile.AutoSize = false;
            this.tsSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSaveFile.Image = Properties.Resources.저장;
            this.tsSaveFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSaveFile.Name = "tsSaveFile";
            this.tsSaveFile.Size = new System.Drawing.Size(38, 38);
            this.tsSaveFile.Text = "저장";
            this.tsSaveFile.Click += new System.EventHandler(this.tsSaveFile_Click);
            // 
            // tsSaveAs
            // 
            this.tsSaveAs.AutoSize = false;
            this.tsSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSaveAs.Image = Properties.Resources.저장;
            this.tsSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSaveAs.Name = "tsSaveAs";
            this.tsSaveAs.Size = new System.Drawing.Size(38, 38);
            this.tsSaveAs.Text = "저장";
            this.tsSaveAs.Visible = false;
            this.tsSaveAs.Click += new System.EventHandler(this.tsSaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // tsPrint
            // 
            this.tsPrint.AutoSize = false;
            this.tsPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPrint.Image = Properties.Resources.프린트;
            this.tsPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Size = new System.Drawing.Size(38, 38);
            this.tsPrint.Text = "인쇄";
            this.tsPrint.Click += new System.EventHandler(this.tsPrint_Click);
            // 
            // tsPrintPreview
            // 
            this.tsPrintPreview.AutoSize = false;
            this.tsPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPrintPreview.Image = Properties.Resources.미리보기;
            this.tsPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrintPreview.Name = "tsPrintPreview";
            this.tsPrintPreview.Size = new System.Drawing.Size(38, 38);
            this.tsPrintPreview.Text = "미리보기";
            this.tsPrintPreview.Click += new System.EventHandler(this.tsPrintPreview_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 40);
            // 
            // tsDBFormOpen
            // 
            this.tsDBFormOpen.AutoSize = false;
            this.tsDBFormOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDBFormOpen.Image = Properties.Resources.데이터베이스연결;
            this.tsDBFormOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsDBFormOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDBFormOpen.Name = "tsDBFormOpen";
            this.tsDBFormOpen.Size = new System.Drawing.Size(38, 38);
            this.tsDBFormOpen.Text = "DB 열기";
            this.tsDBFormOpen.Click += new System.EventHandler(this.tsDBFormOpen_Click);
            // 
            // tsEnviron
            // 
            this.tsEnviron.AutoSize = false;
            this.tsEnviron.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEnviron.Image = Properties.Resources.환경설정;
            this.tsEnviron.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsEnviron.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEnviron.Name = "tsEnviron";
            this.tsEnviron.Size = new System.Drawing.Size(38, 38);
            this.tsEnviron.Text = "환경설정";
            this.tsEnviron.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            // 
            // tsCopy
            // 
            this.tsCopy.AutoSize = false;
            this.tsCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCopy.Image = Properties.Resources.복사;
            this.tsCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCopy.Name = "tsCopy";
            this.tsCopy.Size = new System.Drawing.Size(38, 38);
            this.tsCopy.Text = "복사";
            this.tsCopy.Click += new System.EventHandler(this.tsCopy_Click);
            // 
            // tsPaste
            // 
            this.tsPaste.AutoSize = false;
            this.tsPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPaste.Image = Properties.Resources.붙여넣기;
            this.tsPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPaste.Name = "tsPaste";
            this.tsPaste.Size = new System.Drawing.Size(38, 38);
            this.tsPaste.Text = "붙여넣기";
            this.tsPaste.Click += new System.EventHandler(this.tsPaste_Click);
            // 
            // tsCut
            // 
            this.tsCut.AutoSize = false;
            this.tsCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCut.Image = Properties.Resources.자르기;
            this.tsCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCut.Name = "tsCut";
            this.tsCut.Size = new System.Drawing.Size(38, 38);
            this.tsCut.Text = "잘라내기";
            this.tsCut.Click += new System.EventHandler(this.tsCut_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.AutoSize = false;
            this.tsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDelete.Image = Properties.Resources.삭제;
            this.tsDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Size = new System.Drawing.Size(38, 38);
            this.tsDelete.Text = "삭제";
            this.tsDelete.Visible = false;
            this.tsDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // tsUndo
            // 
            this.tsUndo.AutoSize = false;
            this.tsUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUndo.Image = Properties.Resources.실행취소;
            this.tsUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUndo.Name = "tsUndo";
            this.tsUndo.Size = new System.Drawing.Size(38, 38);
            this.tsUndo.Text = "실행취소";
            this.tsUndo.Click += new System.EventHandler(this.tsUndo_Click);
            // 
            // tsRedo
            // 
            this.tsRedo.AutoSize = false;
            this.tsRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRedo.Image = Properties.Resources.다시실행;
            this.tsRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRedo.Name = "tsRedo";
            this.tsRedo.Size = new System.Drawing.Size(38, 38);
            this.tsRedo.Text = "다시실행";
            this.tsRedo.Click += new System.EventHandler(this.tsRedo_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // tsZoomIn
            // 
            this.tsZoomIn.AutoSize = false;
            this.tsZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsZoomIn.Image = Properties.Resources.확대;
            this.tsZoomIn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsZoomIn.Name = "tsZoomIn";
            this.tsZoomIn.Size = new System.Drawing.Size(38, 38);
            this.tsZoomIn.Text = "확대";
            this.tsZoomIn.Click += new System.EventHandler(this.tsZoomIn_Click);
            // 
            // tsZoomOut
            // 
            this.tsZoomOut.AutoSize = false;
            this.tsZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsZoomOut.Image = Properties.Resources.축소;
            this.tsZoomOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsZoomOut.Name = "tsZoomOut";
            this.tsZoomOut.Size = new System.Drawing.Size(38, 38);
            this.tsZoomOut.Text = "축소";
            this.tsZoomOut.Click += new System.EventHandler(this.tsZoomOut_Click);
            // 
            // tsZoomReset
            // 
            this.tsZoomReset.AutoSize = false;
            this.tsZoomReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsZoomReset.Image = Properties.Resources.확대_축소R;
            this.tsZoomReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsZoomReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsZoomReset.Name = "tsZoomReset";
            this.tsZoomReset.Size = new System.Drawing.Size(38, 38);
            this.tsZoomReset.Text = "복원";
            this.tsZoomReset.Click += new System.EventHandler(this.tsZoomReset_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 40);
            // 
            // tsRotateLeft
            // 
            this.tsRotateLeft.AutoSize = false;
            this.tsRotateLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRotateLeft.Image = Properties.Resources.좌측회전;
            this.tsRotateLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRotateLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRotateLeft.Name = "tsRotateLeft";
            this.tsRotateLeft.Size = new System.Drawing.Size(38, 38);
            this.tsRotateLeft.Text = "좌측회전";
            this.tsRotateLeft.Click += new System.EventHandler(this.tsRotateLeft_Click);
            // 
            // tsRotateRight
            // 
            this.tsRotateRight.AutoSize = false;
            this.tsRotateRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRotateRight.Image = Properties.Resources.우측회전;
            this.tsRotateRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRotateRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRotateRight.Name = "tsRotateRight";
            this.tsRotateRight.Size = new System.Drawing.Size(38, 38);
            this.tsRotateRight.Text = "우측회전";
            this.tsRotateRight.Click += new System.EventHandler(this.tsRotateRight_Click);
            // 
            // tsRotateReset
            // 
            this.tsRotateReset.AutoSize = false;
            this.tsRotateReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRotateReset.Image = Properties.Resources.회전원래대로;
            this.tsRotateReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRotateReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRotateReset.Name = "tsRotateReset";
            this.tsRotateReset.Size = new System.Drawing.Size(38, 38);
            this.tsRotateReset.Text = "복원";
            this.tsRotateReset.Click += new System.EventHandler(this.tsRotateReset_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 40);
            // 
            // tsControlFront
            // 
            this.tsControlFront.AutoSize = false;
            this.tsControlFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsControlFront.Image = Properties.Resources.맨_위;
            this.tsControlFront.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.InitializeToolbars();
            this.InitializePropertyPanels();
            this.InitializeWindow();
        }
    }
}
