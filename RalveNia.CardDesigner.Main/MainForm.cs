/*
 * Main window of the card designer, holding the editing state and driving start-up. The
 * constructor runs a registration check, loads language data and builds the controls. Load calls
 * initSetting. Shown then opens the first command-line path, or a new template when there is none,
 * and hooks an idle handler that refreshes control states. Files dropped onto the window are
 * handed one by one to the same OpenFile call the command-line path uses, so both routes open a
 * document the same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using RalveNia.CardDesigner.MifareLib;
using RalveNia.CardDesigner.Components;
using RalveNia.CardDesigner.Components.Command;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.Main.Dialog;

using MT.WindowsUI;
using MT.WindowsUI.NavigationPane;
using WeifenLuo.WinFormsUI.Docking;

namespace RalveNia.CardDesigner.Main
{
    /// <summary>
    /// 메인 폼 클래스입니다.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Members
        private const int _recentFilesLimit = 20;
        private bool _isAppLoaded = false;
        private bool _isUpdateData = true;
        private int _nSidePrintIndex = 0;
        private int _pasteCount = 1;

        private int m_productType = 4; //단면 : 1, 양면:2

        //무한버전 처리 
        private bool m_infinityVersion = false;

        //2014.04.23 App 실행 Path 추가 ------------------------------------
        //양식명 확장자 포함 쿼리 처리하기 위하여 ===============
        private string m_appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        #endregion

        #region Properties

        /// <summary>
        /// Returns whatever _cardTemplateForm holds at the moment of the call. The field starts as
        /// null, so a caller reaching this before a template exists gets null and must check for
        /// it.
        /// </summary>
        public CardTemplateForm CardForm
        {
            get { return _cardTemplateForm; }
        }
        #endregion

        #region Member Variable

        /// <summary>
        /// The card window now active
        /// </summary>
        private CardTemplateForm _cardTemplateForm = null;
        private List<ControlObject> _copiedControls = new List<ControlObject>();
        /// <summary>
        /// Built by its field initializer, so this object already exists before the constructor
        /// body and its registration check run, on every construction path.
        /// </summary>
        private MifareCard _mifareCard = new MifareCard();
        private CommandChangeState _commandChangeState = null;

        private List<string> _printerList = new List<string>();
        private List<string> _rfReaderList = new List<string>();

        /// <summary>
        /// Command-line arguments in the order they were given. Only the args constructor adds to
        /// this list, and MainForm_Shown reads index 0 alone, so extra arguments are kept but never
        /// opened.
        /// </summary>
        private List<string> _lstParameters = new List<string>();

        //광고 모음 하기 위하여 추가
        private Dictionary<string, Panel> m_adverPanel = new Dictionary<string, Panel>();

        /// <summary>
        /// _m_lock Instance
        /// 라이센스 체크 종료
        /// </summary>
        DRATETEC_Licence.ESL_Secure _m_lock = null;

        /// <summary>
        /// Keyed by string. Dictionary.Add throws on a duplicate key, while the indexer silently
        /// replaces the existing entry, so the way entries are inserted decides how a repeated name
        /// behaves.
        /// </summary>
        private Dictionary<string, FontFamily> m_userfont = new Dictionary<string, FontFamily>();
        /// <summary>
        /// The collections the user fonts belong to, kept as long as the fonts.
        /// </summary>
        private List<System.Drawing.Text.PrivateFontCollection> m_userfontCollections = new List<System.Drawing.Text.PrivateFontCollection>();

        #endregion

        #region Designer Controls

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The fields from here to the end of the region are the form's controls. They stay null
        /// until InitializeComponent assigns them, which is why the constructor sizes the position
        /// boxes only after that call.
        /// </summary>
        private MenuStrip menuStrip;
        private ToolStripMenuItem 파일ToolStripMenuItem;
        private ToolStripMenuItem 서식ToolStripMenuItem;
        private ToolStrip toolStripTop1;
        private ToolStripButton tsRedo;
        private ToolStrip toolStripTop2;
        private StatusStrip statusStrip;
        private ToolStrip toolStripLeft;
        private ToolStripButton tsPointer;
        private DockPanel uxDockPanel;
        private NavigateBar navigateBar;
        private MTSplitter mtSplitter;
        private ToolStripButton tsControlText;
        private ToolStripButton tsControlImage;
        private ToolStripButton tsZoomIn;
        private ToolStripButton tsZoomOut;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton tsDbCreate;
        private ToolStripButton tsControlBarCodeImg;
        private ToolStripButton tsControlBarCodeFont;
        private ToolStripButton tsControlQRCode;
        private ToolStripButton tsControlLine;
        private ToolStripButton tsControlCircle;
        private ToolStripButton tsControlRectangle;
        private ToolStripButton tsControlMagnetic;
        private ToolStripButton tsControlRFIC;
        private ToolStripButton tsNewFile;
        private ToolStripButton tsOpenFile;
        private ToolStripButton tsSaveFile;
        private ToolStripButton tsPrint;
        private ToolStripButton tsPrintPreview;
        private ToolStripButton tsDBFormOpen;
        private ToolStripButton tsCopy;
        private ToolStripButton tsPaste;
        private ToolStripButton tsDelete;
        private ToolStripButton tsUndo;
        private ToolStripButton tsCut;
        private ToolStripButton tsZoomReset;
        private ToolStripButton tsRotateLeft;
        private ToolStripButton tsRotateRight;
        private ToolStripButton tsRotateReset;
        private ToolStripButton tsControlFront;
        private ToolStripButton tsControlBack;
        private ToolStripButton tsSortTop;
        private ToolStripButton tsSortBottom;
        private ToolStripButton tsSortLeft;
        private ToolStripButton tsSortRight;
        private ToolStripButton tsHeightCenter;
        private ToolStripButton tsWidthCenter;
        private ToolStripButton tsLock;
        private ToolStripButton tsDrawGrid;
        private ToolStripButton tsControlSame;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tsEnviron;
        private ToolStripButton tsCardFront;
        private ToolStripButton tsCardBack;
        private ToolStripButton tsCardLandscape;
        private ToolStripButton tsCardPortrait;
        private ToolStripLabel tslCurrentSide;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripLabel tslPrtDispLabel;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripDropDownButton tsPrintFace;
        private ToolStripMenuItem tsPrintFaceSimple;
        private ToolStripMenuItem tsPrintFaceDuplex;
        private ToolStripLabel tsPrintFaceLabel;
        private ToolStripSeparator toolStripSeparator12;
        private NavigateBarButton nvbText;
        private NavigateBarButton nvbImage;
        private NavigateBarButton nvbBarcodeImg;
        private NavigateBarButton nvbBarcodeFont;
        private NavigateBarButton nvbQRCode;
        private NavigateBarButton nvbMagnetic;
        private NavigateBarButton nvbRFIC;
        private NavigateBarButton nvbRectangle;
        private NavigateBarButton nvbLine;
        private TabControl tabChildForm;
        private TabPage tabPage1;
        /// <summary>
        /// Declared public, unlike most of the controls around it, as are fpImage, fpBarcode,
        /// fpQRCode and the other fp panels, so code outside this form can reach the property
        /// panels directly.
        /// </summary>
        public FlowLayoutPanel fpText;
        private Panel panel4;
        private TextBox txtTextCont;
        private Label label1;
        private Panel panel5;
        private ComboBox cboTextFontList;
        private Label label2;
        private Panel panel6;
        private ComboBox cboTextFontSize;
        private Label label3;
        private GroupBox groupBox2;
        private CheckBox chkTextFontStrikeout;
        private CheckBox chkTextFontUnderLine;
        private CheckBox chkTextFontBold;
        private CheckBox chkTextFontItalic;
        private GroupBox groupBox1;
        private RadioButton rdoTextAlignSame;
        private RadioButton rdoTextAlignRight;
        private RadioButton rdoTextAlignCenter;
        private RadioButton rdoTextAlignLeft;
        private GroupBox groupBox3;
        private CheckBox chkTextFill;
        private Button btnTextBackTransparent;
        private Label label27;
        private Label label26;
        private Button btnTextFillColor;
        private Button btnTextLineColor;
        private TabPage tabPage2;
        public FlowLayoutPanel fpImage;
        private Panel panel7;
        private Button cmdImgOpenFile;
        private TextBox txtImgPath;
        private Label label4;
        private GroupBox grpImgPos;
        private Label label18;
        private TrackBar trackMove;
        private Button cmdImgPosRefresh;
        private Button cmdImgBottom;
        private Button cmdImgTop;
        private Button cmdImgRight;
        private Button cmdImgLeft;
        private TextBox txtImgPosTop;
        private Label label6;
        private TextBox txtImgPosLeft;
        private Label label5;
        private GroupBox groupBox5;
        private Label lbScalePer;
        private TrackBar trackZoom;
        private Label label32;
        private Button cmdImgZoomOut;
        private TextBox txtImgZoomPercent;
        private Button cmdImgZoomIn;
        private GroupBox groupBox4;
        private Button cmdImgBackground;
        private RadioButton rdoImgSizeDefault;
        private RadioButton rdoImgSizeFull;
        private Panel panel26;
        private Label label34;
        private TrackBar trackImgRound;
        private TabPage tabPage3;
        public FlowLayoutPanel fpBarcode;
        private Panel panel11;
        private TextBox txtBarcodeCont;
        private Label label9;
        private Panel panel12;
        private ComboBox cboBarcodeType;
        private Label label10;
        private GroupBox groupBox6;
        private RadioButton rdoBarcodeAlignRight;
        private RadioButton rdoBarcodeAlignCenter;
        private RadioButton rdoBarcodeAlignLeft;
        private Panel panel14;
        private CheckBox chkBarcodeLabelVisible;
        private GroupBox grpBarcodeLabelAlign;
        private RadioButton rdoBarcodeLabelAlignBottomCenter;
        private RadioButton rdoBarcodeLabelAlignBottomLeft;
        private RadioButton rdoBarcodeLabelAlignBottomRight;
        private RadioButton rdoBarcodeLabelAlignTopRight;
        private RadioButton rdoBarcodeLabelAlignTopLeft;
        private RadioButton rdoBarcodeLabelAlignTopCenter;
        private TabPage tabPage4;
        public FlowLayoutPanel fpQRCode;
        private Panel panel13;
        private TextBox txtQRCodeCont;
        private Label label11;
        private Panel panel15;
        private ComboBox cboQRCodeType;
        private Label label12;
        private GroupBox groupBox11;
        private Label label30;
        private Label label13;
        private ComboBox cboQRCodeVersion;
        private GroupBox groupBox7;
        private RadioButton rdoQRCodeLevelH;
        private RadioButton rdoQRCodeLevelQ;
        private RadioButton rdoQRCodeLevelL;
        private RadioButton rdoQRCodeLevelM;
        private GroupBox groupBox8;
        private RadioButton rdoQRCodeScale4;
        private RadioButton rdoQRCodeScale3;
        private RadioButton rdoQRCodeScale1;
        private RadioButton rdoQRCodeScale2;
        private TabPage tabPage5;
        public FlowLayoutPanel fpMagnetic;
        private Panel panel10;
        private ComboBox cboMagneticTrackNumber;
        private Label label8;
        private Panel panel9;
        private TextBox txtMagneticCont;
        private Label label7;
        private TabPage tabPage6;
        public FlowLayoutPanel fpLine;
        private Panel panel20;
        private Button cmdLineColor;
        private Label label21;
        private Button button1;
        private Label label23;
        private TextBox txtLineWidth;
        private Label label14;
        private Panel panel18;
        private TabPage tabPage7;
        public FlowLayoutPanel fpRectangle;
        private CheckBox chkRectFill;
        private Panel panel17;
        private Label label17;
        private TextBox txtRectLineWidth;
        private Panel panel19;
        private Button cmdRectFillColor;
        private Button cmdRectBorderColor;
        private Label label24;
        private Label label16;
        private Panel panel21;
        private Label label28;
        private TrackBar trackRadius;
        private CheckBox chkRectRound;
        private TabPage tabPage8;
        public FlowLayoutPanel fpBarcodeFont;
        private Panel panel22;
        private TextBox txtBarcodeFontCont;
        private Label label29;
        private Panel panel23;
        private ComboBox cboBarcodeFont;
        private Label label31;
        private Panel panel25;
        private ComboBox cboBarcodeFontSize;
        private Label label33;
        private GroupBox groupBox9;
        private RadioButton rdoBarcodeFontAlignRight;
        private RadioButton rdoBarcodeFontAlignCenter;
        private RadioButton rdoBarcodeFontAlignLeft;
        private Panel panel24;
        private CheckBox checkBox1;
        private GroupBox groupBox10;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private TabPage tabPage9;
        public FlowLayoutPanel fpRFIC;
        private Panel panel32;
        private Button cmdSearchReader;
        private TextBox txtReaderName;
        private Label label41;
        private Panel panel27;
        private ComboBox keynumberComboBox;
        private Label label36;
        private Panel panel30;
        private RadioButton rdoKeyTypeA;
        private RadioButton rdoKeyTypeB;
        private Label label39;
        private Panel panel31;
        private ComboBox BlockComboBox;
        private Label label40;
        private Panel panel8;
        private TextBox txtRFIC;
        private Label label35;
        private Button cmdMifareTest;
        private TabPage tabPage10;
        public FlowLayoutPanel fpSmartCard;
        private Panel panel28;
        private TextBox txtSmartCard;
        private Label label37;
        private Panel panel29;
        private ComboBox comboBox2;
        private Label label38;
        private ToolStrip toolStripTop3;
        private ToolStripLabel tslPosX;
        private ToolStripTextBox txtAllPosX;
        private ToolStripLabel tslPosY;
        private ToolStripTextBox txtAllPosY;
        private ToolStripLabel tslPosWidth;
        private ToolStripTextBox txtAllPosWidth;
        private ToolStripLabel tslPosHeight;
        private ToolStripTextBox txtAllPosHeight;
        private ToolStripLabel tslPosFieldName;
        private ToolStripTextBox txtAllFieldName;
        private PrintDocument printDocument;
        private PrintDialog printDialog;
        private PrintPreviewDialog printPreviewDialog;
        private ColorDialog colorDialog;
        private RadioButton rdoLineVertical;
        private RadioButton rdoLineHorizontal;
        private RadioButton rdoLineDefault;
        private NavigateBarButton nvbEnviron;
        private TabPage tabPage11;
        public FlowLayoutPanel fpEnviron;
        private Panel panel2;
        private ComboBox cboImgDefaultExtension;
        private Label label19;
        private Panel panel3;
        private Button cmdDBFileOpen;
        private TextBox txtMDBFilePath;
        private Label label20;
        private Panel panel33;
        private Label label25;
        private Panel panel34;
        private Label label42;
        private ComboBox cboPrinterList;
        private ComboBox cboRFReaderList;
        private ToolStripMenuItem 정보ToolStripMenuItem;
        private ToolStripMenuItem mnuAbout;
        private ToolStripMenuItem mnuNewFile;
        private ToolStripMenuItem mnuOpenFile;
        private ToolStripMenuItem mnuSave;
        private ToolStripMenuItem mnuPrintPreView;
        private ToolStripMenuItem mnuSaveAs;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mnuExit;
        private PictureBox picAdDown;
        private ToolStripMenuItem mnuToFront;
        private ToolStripMenuItem mnuToBack;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem mnuSort;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem mnuSortTop;
        private ToolStripMenuItem mnuSortBottom;
        private ToolStripMenuItem mnuSortLeft;
        private ToolStripMenuItem mnuSortRight;
        private ToolStripMenuItem 편집ToolStripMenuItem;
        private ToolStripMenuItem mnuCopy;
        private ToolStripMenuItem mnuPaste;
        private ToolStripMenuItem mnuDelete;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem mnuUndo;
        private ToolStripMenuItem mnuRedo;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem mnuSelectAll;
        private ToolStripMenuItem mnuSortCenterHeight;
        private ToolStripMenuItem mnuSortCenterWidth;
        private ToolStripMenuItem 도구ToolStripMenuItem;
        private ToolStripMenuItem mnuPrint;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem 확대ToolStripMenuItem;
        private ToolStripMenuItem 축소ToolStripMenuItem;
        private ToolStripMenuItem 복원ToolStripMenuItem;
        private ToolStripMenuItem mnuPointer;
        private ToolStripMenuItem mnuLine;
        private ToolStripMenuItem mnuCircle;
        private ToolStripMenuItem mnuRectangle;
        private ToolStripMenuItem mnuText;
        private ToolStripMenuItem mnuImage;
        private ToolStripMenuItem mnuBarcode_img;
        private ToolStripMenuItem mnuBarcode_font;
        private ToolStripMenuItem mnuQRCode;
        private ToolStripMenuItem mnuMagnetic;
        private ToolStripMenuItem mnuRFID;
        private ToolStripMenuItem mnuDBCreate;
        private ToolStripMenuItem mnuExecuteDBProgram;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem 옵션ToolStripMenuItem;
        private ToolStripMenuItem mnuLock;
        private ToolStripMenuItem mnuDrawGrid;
        private ToolStripMenuItem mnuControlSame;
        private ToolStripButton tsSaveAs;
        private Label label15;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem RecentFilesToolStripMenuItem;
        private Label label43;
        private TextBox txtImgName;
        private Panel panel1;
        private ComboBox cboImgDefaultExtension2;
        private Label label44;
        private Label lbMovePer;
        private Label label22;
        private ToolStripLabel tslPosBottom;
        private ToolStripTextBox txtAllPosBottom;
        private ToolStripMenuItem languageToolStripMenuItem1;
        private ToolStripMenuItem kORToolStripMenuItem;
        private ToolStripMenuItem eNGToolStripMenuItem;
        private ToolStripMenuItem jPNToolStripMenuItem1;
        private ToolStripMenuItem cHNToolStripMenuItem1;

        #endregion

        #region Constructor

        /// <summary>
        /// Work runs in a fixed order: registration check, language loading, control creation, then
        /// minimum sizes for the position boxes. Language data is loaded before InitializeComponent
        /// so it is already in place when the controls are built. The box sizing must come last
        /// because the boxes are null before InitializeComponent.
        /// </summary>
        public MainForm()
        {
            //라이센스 체크 부분 수정 -----------------------------------------------
            ESL_Reg.RegeditManager reg = new ESL_Reg.RegeditManager();

            //데이타 로드하여 Dictionary 에 삽입후 Certification Check
            reg.Certification("ESL_Norrorex_Secure");
            // m_infinityVersion is false from its initializer, so the && does not short-circuit
            // and CheckSWReg is always evaluated here. If the flag were true, the registration
            // check and the dialog would both be skipped.
            if (!m_infinityVersion && !reg.CheckSWReg()) //무한 처리에 대한 처리
            {
                // Create our dialog.
                CertificationDlg myDlg = new CertificationDlg();

                // Show it.
                myDlg.REGMANAGER = reg;
                // ShowDialog blocks the constructor until the user closes the dialog. The dialog
                // receives the same manager instance through REGMANAGER, so anything it records is
                // visible to the check that follows.
                myDlg.ShowDialog();
                // The registration is checked again after the dialog. Only a check that still
                // fails creates the lock object, and construction continues in both cases, so the
                // form is always built.
                if (!reg.CheckSWReg())
                    _m_lock = new DRATETEC_Licence.ESL_Secure();
            }
            //------------------------------------------------------------------------------------

            RalveNia.CardDesigner.Components.Static.Common.LoadLanguage();
            // Builds every designer control. The MinimumSize lines that follow depend on
            // txtAllPosX and the other boxes being assigned by this call.
            InitializeComponent();
            // Mono sizes a ToolStripTextBox by its text (an empty one is 0 px wide) and loses the
            // designed widths (MainForm.Designer.Window.cs): the position boxes keep them as their minimum.
            foreach (ToolStripTextBox box in new[] { txtAllPosX, txtAllPosY, txtAllPosBottom, txtAllPosWidth, txtAllPosHeight })
                box.TextBox.MinimumSize = new Size(80, 0);
            // The field name box gets a larger floor than the numeric boxes. An empty name box is
            // still 120 px wide, 40 px more than the 80 px used for X, Y, bottom, width and
            // height.
            txtAllFieldName.TextBox.MinimumSize = new Size(120, 0);
        }

        /// <summary>
        /// Chains to the parameterless constructor first. By the time this body runs, the
        /// registration check, language loading and InitializeComponent are already done, and
        /// LoadLanguage is then called a second time. A null args array makes the foreach throw a
        /// NullReferenceException.
        /// </summary>
        public MainForm(string[] args) : this()
        {
            //Language 동적로딩 처리 -------------------------
            RalveNia.CardDesigner.Components.Static.Common.LoadLanguage();
            //--------------------------------------------------------------------

            foreach (string str in args)
            {
                // Paths are only stored here, not opened. Opening waits for MainForm_Shown so the
                // window already exists and is visible when the first document loads.
                _lstParameters.Add(str);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// Load fires before the form is first displayed, so whatever initSetting prepares is ready
        /// before MainForm_Shown opens a file or creates a template.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            initSetting();
        }

        /// <summary>
        /// Shown fires once, after the form is first displayed. Opening a document happens here
        /// rather than in Load so the window is already on screen.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Processes pending window messages, letting the newly shown form paint before a
            // possibly slow OpenFile or NewCardTemplate call holds the UI thread.
            Application.DoEvents();

            // The first argument decides the start-up document. With two paths on the command
            // line, only _lstParameters[0] is opened; with none, a blank template is created
            // instead.
            if (_lstParameters.Count > 0)
            {
                OpenFile(_lstParameters[0]);
            }
            else
            {
                NewCardTemplate();
            }


            // Application.Idle fires each time the message queue empties, so SetStateOfControls
            // runs again and again during normal use and should stay cheap. Subscribing here, in a
            // handler that fires once, adds the lambda a single time, and the lambda is never
            // removed.
            Application.Idle += (param0, param1) =>
            {
                SetStateOfControls();
            };
        }

        /// <summary>
        /// Accepts only file-list drags. For any other data Effect is left at its default None, so
        /// the cursor shows that dropping is not allowed and DragDrop is not raised.
        /// </summary>
        public void MainForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Passing false disables automatic conversion, so only data offered directly in the
            // FileDrop format is accepted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // All combines the Copy, Move, Link and Scroll flags, so the drop is allowed
                // whatever modifier keys the user holds.
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Opens every dropped path in the order the drag source lists them. This differs from the
        /// command-line route, where only the first path is used, so dropping three files calls
        /// OpenFile three times.
        /// </summary>
        public void MainForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Checked again because DragDrop reads the data object independently of DragEnter. A
            // drag without file data simply does nothing here.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // FileDrop data is a string array of full paths. The cast holds because the format
                // check above already confirmed that FileDrop data is present.
                string[] files = ((string[])e.Data.GetData(DataFormats.FileDrop));

                foreach (string file in files)
                {
                    // Each path goes to OpenFile one at a time on the UI thread, so a later file
                    // starts opening only after the previous call returns.
                    OpenFile(file);
                }
            }
        }
        #endregion
    }
}
