/*
 * Handles the main form's toolbar, menu and navigator actions for the card designer. These cover
 * spacing selected controls evenly, switching card side, orientation and print face, picking the
 * drawing tool, opening and saving card files, creating docked card template forms, filling font,
 * size, printer and block combos, and copying, pasting, deleting, moving and resizing selected
 * controls. Most handlers act on CardForm.UxCard.Card and end with a Refresh so the canvas
 * redraws. The chosen tool lives in Common.ActiveType, where typeof(int) means the pointer.
 * OpenFile builds a blank template first, then swaps in the loaded card and only then rebuilds the
 * undo layers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;

using System.Diagnostics;
using MT.WindowsUI.NavigationPane;

using RalveNia.CardDesigner.CustomControl;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Command;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Measure;

using System.Drawing;
using System.Drawing.Text;

using System.Drawing.Printing;

using ESL_Reg;




namespace RalveNia.CardDesigner.Main
{
    public partial class MainForm : Form
    {
        #region TopMenu Click EVENT---------------------------------
        /// <summary>
        /// Spaces the selected controls vertically with equal gaps. The topmost and bottommost
        /// unlocked controls stay put, and when the span leaves room every unlocked control between
        /// them is moved. After the move, the space from each bottom edge to the next top is the
        /// same. Locked controls keep their place and are not counted.
        /// </summary>
        private void tsControlSame_Click(object sender, EventArgs e)
        {
            // This count comes from the active side's selection. The loop below lowers it by one
            // for each locked control, so it ends up as the number of controls being spaced.
            int iSelCount = CardForm.UxCard.Card.Sides.ActiveSide.Controls.SelectionCount;

            //선택된 개체가 3개 이상 경우만 수행 가능함.
            if (iSelCount <= 2)
                return;

            // These sentinels make the first control always become minNode. maxNode is set only
            // when a control is appended at the end of sortList.
            float minNode = 99999;
            float maxNode = -99999;
            float midNodeHeight = 0;

            float subHeight = 0;
            float prevY = 0;

            #region Over Lapping된 항목들을 순서대로 정렬하는 부분
            //Same 실행시 겹친 객체를 아래로 이동

            List<ControlObject> sortList = new List<ControlObject>();

            // Keys are the controls and values their tops truncated to int; the values only order
            // the overlap pass below.
            Dictionary<ControlObject, int> sameSort = new Dictionary<ControlObject, int>();

            foreach (ControlObject control in CardForm.UxCard.Card.SelectedControls)
            {
                sameSort.Add(control, (int)control.Rectangle.Y);
            }

            // Walks the controls from top to bottom. Any unlocked control that starts above the
            // bottom edge of the one before it is pushed down to 5 units below that edge.
            // Example: a control at Y=10 with height 20 is followed by one at Y=25, so the second
            // moves to 35.
            foreach (KeyValuePair<ControlObject, int> pair in sameSort.OrderBy(r => r.Value))
            {
                // A prevY of 0 marks the first control in top-to-bottom order. That control is
                // never moved; only its bottom edge is recorded.
                if (prevY == 0)
                {
                    prevY = pair.Key.Rectangle.Y + pair.Key.Rectangle.Height;
                }
                else
                {
                    // A locked control is not pushed, but its bottom edge still becomes the limit
                    // for the next control.
                    if (pair.Key.Rectangle.Y < prevY && !pair.Key.Lock)
                        pair.Key.Rectangle.Y = prevY + 5;

                    prevY = pair.Key.Rectangle.Y + pair.Key.Rectangle.Height;
                }
            }


            #endregion

            //리스트 순서정렬 부분------------------------
            prevY = 0;
            foreach (ControlObject control in CardForm.UxCard.Card.SelectedControls)
            {

                // Locked controls are neither counted nor added to sortList, so the spacing never
                // moves them.
                if (control.Lock)
                {
                    iSelCount--;
                    continue;
                }

                // prevY adds up the unlocked heights; the gap formula below reads this total.
                prevY += control.Rectangle.Height;

                // Builds sortList in ascending Y. A new minimum goes to the front, a new maximum
                // to the back, and anything else is inserted before the first entry whose top is
                // at or below its own Y value.
                if (control.Rectangle.Y < minNode)
                {
                    minNode = control.Rectangle.Y;

                    sortList.Insert(0, control);
                }
                else if (control.Rectangle.Y > maxNode)
                {
                    maxNode = control.Rectangle.Y;

                    sortList.Add(control);
                }
                else
                {
                    int length = sortList.Count;

                    for (int i = 0; i < length; i++)
                    {
                        if (control.Rectangle.Y <= sortList[i].Rectangle.Y)
                        {
                            sortList.Insert(i, control);
                            break;
                        }
                    }
                }
            }

            if (sortList.Count > 0)
            {
                // A value still at -99999 means no control was appended as a new maximum, as
                // happens with one control or when each lies above the one before. The last entry,
                // the lowest, then serves as the bottom end.
                if (maxNode == -99999)
                {
                    maxNode = sortList[sortList.Count - 1].Rectangle.Y;
                }
            }
            else
            {
                return;
            }

            // This is the distance between the tops of the first and last entries in sortList.
            subHeight = maxNode - minNode;

            // The gap is the span minus the heights of every control but the last, divided by the
            // number of gaps. Example: tops 0, 30 and 100 with heights of 10 give (100 - (30 -
            // 10)) / 2 = 40. The middle control then moves to 0 + 10 + 40 = 50, and the last still
            // fits at 50 + 10 + 40 = 100.
            midNodeHeight = (subHeight - (prevY - sortList[sortList.Count - 1].Rectangle.Height)) / (iSelCount - 1);

            DRectangle lastRect = new DRectangle();
            DRectangle newRect = new DRectangle();
            DRectangle oldRect = new DRectangle();

            // A gap of zero or less means the heights already fill the span, so no control is
            // moved.
            if (midNodeHeight > 0)
            {
                // The loop stops before the last entry, so the bottom control keeps its position;
                // index 0 only seeds lastRect with the top control.
                for (int i = 0; i < sortList.Count - 1; i++)
                {
                    if (i == 0)
                    {
                        lastRect = sortList[i].Rectangle.Clone() as DRectangle;
                    }
                    else if (i == 0 || i == sortList.Count - 1)
                    {
                        continue;
                    }
                    else
                    {
                        // Each middle control is placed one gap below the bottom edge of the
                        // control placed before it, and lastRect then follows its new rectangle.
                        sortList[i].Rectangle.Y = lastRect.Y + lastRect.Height + midNodeHeight;
                        lastRect = sortList[i].Rectangle.Clone() as DRectangle;
                    }
                }
            }

            CardForm.UxCard.Refresh();
        }

        //툴바-Tools-DB등록 Click 
        private void tsDbCreate_Click(object sender, EventArgs e)
        {
            // Hands the current card to the DB creation dialog. Only an OK result writes the
            // dialog's MDBPath into the card; Cancel leaves MDBFilePath as it was.
            RalveNia.CardDesigner.Main.Dialog.dlgDbCreator diaDbCreator = new RalveNia.CardDesigner.Main.Dialog.dlgDbCreator();

            diaDbCreator.Card = CardForm.UxCard.Card;

            if (diaDbCreator.ShowDialog() == DialogResult.OK)
            {
                CardForm.UxCard.Card.MDBFilePath = diaDbCreator.MDBPath;
            }

        }
        #endregion

        #region 카드 설정 이벤트
        //-- 카드 설정 > 앞면
        private void tsCardFront_Click(object sender, EventArgs e)
        {
            if (CardForm != null)
            {
                // Side index 0 is the front and 1 the back, the same mapping SetStateOfControls
                // uses for its side label and check marks.
                CardForm.UxCard.Card.Sides.SetActiveSide(0);
                CardForm.UxCard.Refresh();
            }
        }
        //-- 카드 설정 > 뒷면
        private void tsCardBack_Click(object sender, EventArgs e)
        {
            if (CardForm != null)
            {
                CardForm.UxCard.Card.Sides.SetActiveSide(1);
                CardForm.UxCard.Refresh();
            }
        }
        //-- 카드 설정 > 가로
        private void tsCardLandscape_Click(object sender, EventArgs e)
        {
            SetCardLandScape(true);
        }
        //-- 카드 설정 > 세로
        private void tsCardPortrait_Click(object sender, EventArgs e)
        {
            SetCardLandScape(false);
        }
        //-- 카드 설정 > 단면출력
        private void tsPrintFaceSimple_Click(object sender, EventArgs e)
        {
            SetCardPrintFace(false);

        }
        //-- 카드 설정 > 양면출력
        private void tsPrintFaceDuplex_Click(object sender, EventArgs e)
        {
            SetCardPrintFace(true);
        }
        #endregion

        #region DrawObj 변경

        // 포인터
        private void tsControlPointer_Click(object sender, EventArgs e)
        {
            // typeof(int) marks the pointer tool, meaning no control type is drawn;
            // SetStateOfControls checks tsPointer when it finds this value.
            Common.ActiveType = typeof(int);
        }

        // 사각형
        private void tsControlRectangle_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlRectangle);
        }

        // 원
        private void tsControlCircle_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlCircle);
        }
        private void tsControlLine_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlLine);
        }

        // TEXT
        private void tsControlText_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlText);
        }

        // IMAGE
        private void tsControlImage_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlImage);
        }

        // QR코드 이미지
        private void tsControlQRCode_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlQRCode);
        }

        // 마그네틱 
        private void tsControlMagnetic_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlMagnetic);
        }
        // RFIC
        private void tsControlRFIC_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlRFIC);
        }

        // 바코드 이미지
        private void tsControlBarCodeImg_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlBarCodeImage);
        }

        // 바코드 폰트
        private void tsControlBarCodeFont_Click(object sender, EventArgs e)
        {
            Common.ActiveType = typeof(ControlBarCodeFont);
        }
        #endregion

        #region 도커 버튼 이벤트
        /// <summary>
        /// Maps the clicked navigator button to the control type to draw. Any button not matched
        /// here, the card settings button among them, falls back to typeof(int), the pointer.
        /// </summary>
        private void nvb_Click(object sender, EventArgs e)
        {
            NavigateBarButton work = sender as NavigateBarButton;
            Type type = typeof(int);

            if (work.Equals(nvbText))
                type = typeof(ControlText);

            else if (work.Equals(nvbImage))
                type = typeof(ControlImage);

            else if (work.Equals(nvbBarcodeImg))
                type = typeof(ControlBarCodeImage);

            else if (work.Equals(nvbBarcodeFont))
                type = typeof(ControlBarCodeFont);

            else if (work.Equals(nvbQRCode))
                type = typeof(ControlQRCode);

            else if (work.Equals(nvbMagnetic))
                type = typeof(ControlMagnetic);

            else if (work.Equals(nvbRectangle))
                type = typeof(ControlRectangle);

            else if (work.Equals(nvbLine))
                type = typeof(ControlLine);

            else if (work.Equals(nvbRFIC))
                type = typeof(ControlRFIC);
            else
                type = typeof(int);

            Common.ActiveType = type;
        }
        #endregion

        #region MAIN FUNCTION

        //이미지 데이터 셋 업데이트
        private void ImageDataSetUpdate()
        {
        }

        /// <summary>
        /// Returns true only when the file exists and was written after dtCurrent; a missing file
        /// counts as not updated. SaveFile passes the card's FileWriteDateTime to learn whether the
        /// file changed on disk since this card last loaded or saved it.
        /// </summary>
        private bool IsFileUpdate(DateTime dtCurrent, string strPath)
        {
            bool bResult = false;

            if (File.Exists(strPath))
            {
                if (File.GetLastWriteTime(strPath).CompareTo(dtCurrent) > 0)
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        // 파일 저장
        private bool SaveFile(bool isSaveAs)
        {
            bool bResult = false;

            //카드 템플릿의 파일 교체
            if (!isSaveAs)
            {
                // On a plain save, any existing file is first copied to the temporary folder under
                // the application path as yyyyMMdd_temp.dnc. Each day keeps one copy, and later
                // saves that day overwrite it. Any failure here is swallowed so the save still
                // goes ahead, and Save As skips this step.
                try
                {
                    DirectoryInfo dInfo = new DirectoryInfo(m_appPath + "\\temporary");
                    if (!dInfo.Exists)
                        dInfo.Create();

                    if (
                        CardForm.UxCard.Card.SaveFilePath != null
                        && CardForm.UxCard.Card.SaveFilePath.Length > 0
                        && File.Exists(CardForm.UxCard.Card.SaveFilePath)
                        )
                    {
                        string sFile = string.Format("{0}\\temporary\\{1}_temp.{2}", m_appPath, DateTime.Today.ToString("yyyyMMdd"), "dnc");
                        File.Copy(CardForm.UxCard.Card.SaveFilePath, sFile, true);
                    }
                }
                catch (System.Exception)
                {
                }
            }

            // The form's caption is the default file name offered in the save dialog.
            string strFileName = CardForm.Text;
            if (CardForm != null)
            {
                // The dialog appears for Save As or when the card has never been saved, and Cancel
                // returns false without saving. Only a file chosen in the dialog is added to the
                // recent files list.
                if (isSaveAs || CardForm.UxCard.Card.SaveFilePath == null || CardForm.UxCard.Card.SaveFilePath.Length < 1)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();

                    saveFileDialog.FileName = strFileName;
                    saveFileDialog.Filter = String.Format("IxdeTiaCard Files (.{0})|*.{0}", "dnc");
                    saveFileDialog.DefaultExt = ".dnc";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        strFileName = saveFileDialog.FileName;
                        AddToolBarRecentFiles(strFileName);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    strFileName = CardForm.UxCard.Card.SaveFilePath;

                    // If the file on disk is newer than the card's recorded write time, the card's
                    // ImageDataSet is replaced by the one read from that file. The rest of the
                    // card is then saved from memory.
                    if (IsFileUpdate(CardForm.UxCard.Card.FileWriteDateTime, strFileName))
                    {
                        Card card = Common.Load(strFileName);
                        CardForm.UxCard.Card.ImageDataSet = card.ImageDataSet;
                    }

                }

                if (strFileName != null && strFileName.Length > 0)
                {
                    CardForm.UxCard.Card.SaveFilePath = strFileName;

                    // The path is stored on the card before Save runs, so even a failed save
                    // leaves the new path on the card.
                    bResult = Common.Save(CardForm.UxCard.Card, strFileName, false);

                    if (bResult)
                    {
                        // Recording the fresh write time keeps the next IsFileUpdate check from
                        // treating this save as an outside change.
                        CardForm.UxCard.Card.FileWriteDateTime = File.GetLastWriteTime(strFileName);

                    }
                }
            }
            return bResult;
        }

        // 파일열기
        private bool OpenFile(string strFilePath)
        {
            // Returns false after a message when the file is missing. It also returns false when
            // the same path is already open, in which case CheckOpenFile has already brought that
            // tab forward.
            if (!FileExistCheck(strFilePath))
                return false;

            if (CheckOpenFile(strFilePath))
            {
                return false;
            }

            bool bResult = false;

            Card card = Common.Load(strFilePath);
            card.FileWriteDateTime = File.GetLastWriteTime(strFilePath);
            // NewCardTemplate creates and shows a form holding a blank card, which the loaded card
            // then replaces. The caption comes from the path stored inside the card, not from
            // strFilePath.
            NewCardTemplate();
            CardForm.UxCard.Card = card;
            CardForm.Text = Path.GetFileName(card.SaveFilePath);

            //undo, redo 을 위한 리스트 생성
            CardForm.UxCard.SetUndoManagerLayers();

            AddToolBarRecentFiles(strFilePath);
            bResult = true;

            return bResult;
        }

        // FileExistCheck
        public static bool FileExistCheck(string filename)
        {
            // Shows an error box naming the file when it does not exist; callers only use the
            // returned bool.
            System.IO.FileInfo file = new FileInfo(filename);

            if (file.Exists)
            {
                return true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error : " + filename + " file not exist");
                return false;
            }
        }
        // 이미 열려있는 파일인지 결국
        private bool CheckOpenFile(string fileFullPath)
        {
            // 현재 활성화된 윈폼의 Docking Panel을 대상으로 한다.
            if (uxDockPanel.ActiveDocumentPane != null)
            {
                // Only the active document pane is searched. Paths are compared with
                // case-sensitive ordinal equality, so the same file reached through a differently
                // cased path opens again.
                foreach (CardTemplateForm form in uxDockPanel.ActiveDocumentPane.Contents)
                {
                    //같은 파일명을 가진 카드 템플릿이 이미 열려있는지 체크함.
                    if (string.Equals(form.UxCard.Card.SaveFilePath, fileFullPath))
                    {
                        uxDockPanel.ActiveDocumentPane.ActiveContent = form;
                        return true;
                    }
                }
            }

            return false;
        }


        //이벤트 초기화 상태인지 체크
        private bool IsControlProc()
        {
            // True only once the application has loaded and _isUpdateData is set. ControlRefresh
            // clears _isUpdateData while GetCommonProc runs, so this returns false during that
            // refresh.
            return _isAppLoaded && _isUpdateData;
        }
        #endregion

        /// <summary>
        /// Picks the first free caption New CardN. N starts at the number of docked contents plus
        /// one and counts up until no open form has that caption, ignoring case. Example: with two
        /// forms named New Card3 and New Card4, it tries 3, then 4, and settles on 5.
        /// </summary>
        private CardTemplateForm CreateCardTemplateForm()
        {
            try
            {
                bool bNewStart = true;
                int num = 1;
                string sCardName = "";
                while (bNewStart)
                {
                    bNewStart = false;
                    sCardName = string.Format("New Card{0}", uxDockPanel.Contents.Count + num++);

                    foreach (CardTemplateForm ctForm in uxDockPanel.Contents)
                    {
                        if (sCardName.Equals(ctForm.Text, StringComparison.CurrentCultureIgnoreCase))
                        {
                            bNewStart = true;
                            break;
                        }
                    }
                }

                CardTemplateForm cardTemplateForm = new CardTemplateForm();
                cardTemplateForm.Text = sCardName;
                // The current template is set here as well as in cardTemplateForm_Activated,
                // because those handlers are attached only after Show returns.
                _cardTemplateForm = cardTemplateForm;

                // System MDI style makes the form an MDI child of this window; any other style
                // docks it into uxDockPanel.
                if (uxDockPanel.DocumentStyle == DocumentStyle.SystemMdi)
                {
                    cardTemplateForm.MdiParent = this;
                    cardTemplateForm.Show();
                }
                else
                {
                    cardTemplateForm.Show(uxDockPanel);
                }

                cardTemplateForm.Activated += new EventHandler(cardTemplateForm_Activated);
                // Activated and Shown share one handler, so either event makes this form current
                // and runs GetCardProc.
                cardTemplateForm.Shown += new EventHandler(cardTemplateForm_Activated);
                cardTemplateForm.FormClosing += new FormClosingEventHandler(cardTemplateForm_FormClosing);
                cardTemplateForm.Disposed += new EventHandler(cardTemplateForm_Disposed);

                return cardTemplateForm;
            }
            catch (Exception e)
            {
                // Any failure is shown with its stack trace and yields null, which NewCardTemplate
                // checks before using the form.
                MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        private void cardTemplateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cardTemplateForm_Disposed(object sender, EventArgs e)
        {
            // The current template is cleared only when the active pane is left with no contents;
            // if there is no active pane, it is kept.
            if (uxDockPanel.ActiveDocumentPane != null && uxDockPanel.ActiveDocumentPane.Contents.Count <= 0)
            {
                _cardTemplateForm = null;
            }
        }

        /// <summary>
        /// 현재 활성화 된 CARDTEMPLATE 편집기가 CARD 템플릿 편집기인지
        /// </summary>
        private void cardTemplateForm_Activated(object sender, EventArgs e)
        {
            _cardTemplateForm = sender as CardTemplateForm;

            if (_cardTemplateForm != null)
            {
                GetCardProc();
            }
        }

        #region 새카드 생성
        // 새카드 생성-
        private void NewCardTemplate()
        {
            // Builds the form, gives it a new card, then wires selection changes and the capture
            // callback to this main form. CAPTUREEVENT is assigned rather than added, so it holds
            // just this handler.
            CardTemplateForm cardTemplate = CreateCardTemplateForm();
            if (cardTemplate == null)
                return;

            cardTemplate.CreateNewCard();

            cardTemplate.UxCard.SelectedControlChanged += new uxCard.SelectedControlEvent(UxCard_SelectedControlChanged);
            cardTemplate.UxCard.CAPTUREEVENT = new uxCard.CaptureEvent(CaptureEvent);

            // An empty printer name keeps the print document's current printer unless the new card
            // names one.
            InitPrint(string.Empty);
        }
        #endregion

        #region Navigator-버튼
        /// <summary>
        /// Links each navigator button to its panel and sets its tooltip through Common.GetText,
        /// keyed by the Korean label. It then selects the button whose Tag is Card.
        /// </summary>
        private void SetNavigatorBtn()
        {
            //텍스트
            nvbText.RelatedControl = fpText;
            nvbText.ToolTipText = Common.GetText("텍스트");

            //이미지
            nvbImage.RelatedControl = fpImage;
            nvbImage.ToolTipText = Common.GetText("이미지");

            //바코드 이미지
            nvbBarcodeImg.RelatedControl = fpBarcode;
            nvbBarcodeImg.ToolTipText = Common.GetText("바코드 이미지");

            //바코드 폰트
            nvbBarcodeFont.RelatedControl = fpBarcodeFont;
            nvbBarcodeFont.ToolTipText = Common.GetText("바코드 폰트");

            //마그네틱
            nvbMagnetic.RelatedControl = fpMagnetic;
            nvbMagnetic.ToolTipText = Common.GetText("마그네틱");

            //QR코드
            nvbQRCode.RelatedControl = fpQRCode;
            nvbQRCode.ToolTipText = Common.GetText("QR코드");

            //직선
            nvbLine.RelatedControl = fpLine;
            nvbLine.ToolTipText = Common.GetText("선");

            //사각형
            nvbRectangle.RelatedControl = fpRectangle;
            nvbRectangle.ToolTipText = Common.GetText("사각형/원");

            //RF-RW
            nvbRFIC.RelatedControl = fpRFIC;
            nvbRFIC.ToolTipText = Common.GetText("RF-RW");

            //카드 설정
            nvbEnviron.RelatedControl = fpEnviron;
            nvbEnviron.ToolTipText = Common.GetText("카드설정");

            //초기화
            SelectNavigatorBtn("Card");
        }


        /// <summary>
        /// Each font file gets its own collection, returned through the out parameter, and only the
        /// first family in that collection is returned.
        /// </summary>
        public static FontFamily LoadFontFamily(string fileName, out PrivateFontCollection fontCollection)
        {
            fontCollection = new PrivateFontCollection();
            fontCollection.AddFontFile(fileName);
            return fontCollection.Families[0];
        }

        /// <summary>
        /// Lists installed fonts first, then the .ttf files from the font folder under the
        /// application path. The selected index counts only installed fonts, which come first, so
        /// it stays valid after private fonts are appended. If the form's font is not installed,
        /// index 0 is chosen.
        /// </summary>
        private void SetFontList()
        {
            cboTextFontList.Items.Clear();

            string strTemp = "";
            int count = 0;
            int Select = 0;
            InstalledFontCollection installedFonts = new InstalledFontCollection();
            foreach (FontFamily font in installedFonts.Families)
            {
                strTemp = font.Name;
                cboTextFontList.Items.Add(strTemp);
                if (strTemp == this.Font.Name)
                {
                    Select = count;
                }
                count++;
            }


            //폰트 폴더의 폰트 불러오기
            string fullPath = m_appPath + "\\font\\";
            // The folder is created when missing, so the later Directory.GetFiles call finds a
            // directory to read.
            DirectoryInfo dInfo = new DirectoryInfo(fullPath);

            if (!dInfo.Exists)
                dInfo.Create();

            // m_userfont maps each family name to its family and is rebuilt on every call.
            m_userfont.Clear();

            string[] fontFiles = Directory.GetFiles(fullPath, "*.ttf");
            foreach (string fileName in fontFiles)
            {
                PrivateFontCollection pfc;
                FontFamily fontFamily = LoadFontFamily(fileName, out pfc);
                // A second file of a family already listed (its bold, say) adds nothing.
                if (m_userfont.ContainsKey(fontFamily.Name)) continue;
                // The collection is kept, because the family belongs to it.
                m_userfontCollections.Add(pfc);
                m_userfont.Add(fontFamily.Name, fontFamily);
                cboTextFontList.Items.Add(fontFamily.Name);
            }

            cboTextFontList.SelectedIndex = Select;
        }

        /// <summary>
        /// Adds each family in Common._barCodeFonts and selects the first when any exists.
        /// </summary>
        private void SetBarCodeFont()
        {
            foreach (FontFamily item in Common._barCodeFonts.Families)
            {
                cboBarcodeFont.Items.Add(item.Name);
            }
            if (cboBarcodeFont.Items.Count > 0)
            {
                cboBarcodeFont.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Text sizes come from a fixed list, and bar code sizes run from 10 to 70. Index 2 selects
        /// 10 for text (8, 9, 10) and 12 for bar code (10, 11, 12).
        /// </summary>
        private void setFontSize()
        {
            cboTextFontSize.Items.Clear();

            int[] size = { 8, 9, 10, 11, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };
            foreach (int i in size)
            {
                cboTextFontSize.Items.Add(i);
            }

            for (int size2 = 10; size2 <= 70; size2++)
            {
                cboBarcodeFontSize.Items.Add(size2);

            }

            cboTextFontSize.SelectedIndex = 2;
            cboBarcodeFontSize.SelectedIndex = 2;
        }

        /// <summary>
        /// Fills the block list with 0 to 255 (256 entries) and the key number list with 0 to 31
        /// (32 entries). The 0# format pads single digits, so 5 shows as 05 and 200 as 200. Both
        /// lists start at their first entry.
        /// </summary>
        private void SetMifare()
        {
            BlockComboBox.Items.Clear();

            for (int bcnt = 0; bcnt <= 0xff; bcnt++)
            {
                BlockComboBox.Items.Add(String.Format("{0:0#}", bcnt));
            }

            BlockComboBox.SelectedIndex = 0;

            keynumberComboBox.Items.Clear();

            for (int knum = 0; knum <= 0x1F; knum++)
            {
                keynumberComboBox.Items.Add(String.Format("{0:0#}", knum));
            }

            keynumberComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Selects the first navigator button whose Tag matches, ignoring case; with no match, the
        /// current selection stays.
        /// </summary>
        private void SelectNavigatorBtn(string NvbTag)
        {
            //Navigator 활성화
            foreach (NavigateBarButton tbtn in navigateBar.NavigateBarButtons)
            {
                //Tag 가 동일한 값을 가진 Navigate 활성화
                if (tbtn.Tag != null && tbtn.Tag.ToString().Equals(NvbTag, StringComparison.CurrentCultureIgnoreCase))
                {
                    navigateBar.SelectedButton = tbtn;
                    break;
                }
            }
        }
        #endregion

        #region Control -복사/붙여넣기/삭제

        /// <summary>
        /// Keeps the active side's selected controls and resets the paste offset, so the next paste
        /// lands 10 units right and down of the copied ones.
        /// </summary>
        private void CopyControls()
        {
            _copiedControls = CardForm.UxCard.Card.Sides.ActiveSide.Controls.GetSelectedControls();
            _pasteCount = 1;
        }

        /// <summary>
        /// Each paste clones the stored controls again, offset by 10 times _pasteCount from the
        /// copied positions. The first paste shifts them by 10, the second by 20, and so on. The
        /// selection is cleared first so only the new clones end up selected. Each clone gets its
        /// own CommandAdd in the history, and clones go to whichever side is active at paste time.
        /// </summary>
        private void PasteControls()
        {
            if (_copiedControls != null && _copiedControls.Count > 0)
            {
                CardForm.UxCard.Card.Sides.ActiveSide.Controls.UnselectAll();
                ControlObject cloneControlObject = null;

                foreach (ControlObject controlObject in _copiedControls)
                {
                    cloneControlObject = controlObject.Clone();
                    cloneControlObject.Location.X += 10 * _pasteCount;
                    cloneControlObject.Location.Y += 10 * _pasteCount;

                    CardForm.UxCard.Card.Sides.ActiveSide.Controls.Add(cloneControlObject);

                    CardForm.UxCard.AddCommandToHistory(new CommandAdd(cloneControlObject));

                    cloneControlObject.Selected = true;
                }

                CardForm.UxCard.Refresh();
                _pasteCount++;
            }
        }

        private bool DeleteControls()
        {
            bool bResult = false;
            // The delete command is built before DeleteSelection, while the selected controls are
            // still on the side. It enters the history only when something was actually deleted.
            CommandDelete commandDelete = new CommandDelete(CardForm.UxCard.Card.Sides);

            bResult = CardForm.UxCard.Card.Sides.ActiveSide.Controls.DeleteSelection();
            if (bResult)
            {
                CardForm.UxCard.Refresh();
                CardForm.UxCard.AddCommandToHistory(commandDelete);
            }
            return bResult;
        }

        /// <summary>
        /// With useGap, x and y count grid steps: x = 2 with a grid width of 5 moves 10 units.
        /// Without it, they are used as given.
        /// </summary>
        private void MoveControl(float x, float y, bool useGap)
        {
            if (useGap)
            {
                x *= Common.GridGap.Width;
                y *= Common.GridGap.Height;
            }

            foreach (ControlObject ctlObject in CardForm.UxCard.Card.SelectedControls)
            {
                ctlObject.Move(x, y, useGap);
            }

            ControlRefresh();
        }

        /// <summary>
        /// Drags the given handle of every selected control by the same width and height, then
        /// refreshes the shown values and the canvas.
        /// </summary>
        private void ReSizeControl(float width, float height, int handleNumber)
        {
            foreach (ControlObject ctlObject in CardForm.UxCard.Card.SelectedControls)
            {
                ctlObject.MoveHandleTo(width, height, handleNumber);
            }

            ControlRefresh();
        }

        /// <summary>
        /// Clearing _isUpdateData around GetCommonProc makes IsControlProc false while it runs. The
        /// flag must be set back afterward, or IsControlProc stays false.
        /// </summary>
        private void ControlRefresh()
        {
            _isUpdateData = false;
            GetCommonProc();
            _isUpdateData = true;

            CardForm.UxCard.Refresh();
        }
        #endregion

        #region 프로퍼티 표시

        /// <summary>
        /// StandardPrintController prints without a progress dialog. A printer name stored on the
        /// card overrides strPrinterName; with none, the card adopts the print document's current
        /// printer. The card's paper size is then taken from the default page settings in PaperSize
        /// units, hundredths of an inch.
        /// </summary>
        private void InitPrint(string strPrinterName)
        {
            printDocument.PrintController = new StandardPrintController();

            Card card = CardForm.UxCard.Card;
            if (!string.IsNullOrEmpty(strPrinterName))
            {
                printDocument.PrinterSettings.PrinterName = strPrinterName;
            }
            if (!string.IsNullOrEmpty(card.PrinterName))
            {
                printDocument.PrinterSettings.PrinterName = card.PrinterName;
            }
            else
            {
                card.PrinterName = printDocument.PrinterSettings.PrinterName;
            }
            card.PrinterPaperSize = new RalveNia.CardDesigner.Components.Measure.DSize(printDocument.DefaultPageSettings.PaperSize.Width, printDocument.DefaultPageSettings.PaperSize.Height);


            CardForm.UxCard.Refresh();
        }

        private void SetCardLandScape(bool bLandscape)
        {
            if (CardForm != null)
            {
                CardForm.UxCard.Card.LandScape = bLandscape;
                CardForm.UxCard.Refresh();
            }
        }

        /// <summary>
        /// Stores the mode on the card and keeps the simplex and duplex menu items mutually
        /// exclusive; nothing happens when no card form is open.
        /// </summary>
        private void SetCardPrintFace(bool bDuplex)
        {
            if (CardForm != null)
            {
                CardForm.UxCard.Card.IsDuplex = bDuplex;
                if (bDuplex)
                {
                    tsPrintFaceDuplex.Checked = true;
                    tsPrintFaceSimple.Checked = false;
                }
                else
                {
                    tsPrintFaceDuplex.Checked = false;
                    tsPrintFaceSimple.Checked = true;
                }
            }
        }

        /// <summary>
        /// Enables most toolbar items only while the active document pane has content. It then
        /// checks the side, orientation, print face and tool buttons from the current card and
        /// Common.ActiveType.
        /// </summary>
        private void SetStateOfControls()
        {
            bool bState = false;

            if (uxDockPanel.ActiveDocumentPane != null && uxDockPanel.ActiveDocumentPane.Contents.Count > 0)
            {
                bState = true;
            }

            foreach (ToolStripItem item in toolStripTop1.Items)
            {
                // New, Open and DB form stay usable with no card open.
                if (item.Equals(tsNewFile) || item.Equals(tsOpenFile) || item.Equals(tsDBFormOpen))
                {
                    continue;
                }
                else if (item.Equals(tsUndo) || item.Equals(tsRedo))
                {
                    if (!bState)
                    {
                        tsUndo.Enabled = false;
                        tsRedo.Enabled = false;
                    }
                    else
                    {
                        // With a document open, Undo and Redo are turned on only if both are off;
                        // if either is already enabled, both keep their state.
                        if (!tsUndo.Enabled && !tsRedo.Enabled)
                        {
                            tsUndo.Enabled = true;
                            tsRedo.Enabled = true;
                        }
                    }
                }
                else
                {
                    item.Enabled = bState;
                }
            }

            foreach (ToolStripItem item in toolStripTop2.Items)
            {
                if (item.Equals(tslCurrentSide) || item.Equals(tslPrtDispLabel))
                {
                    continue;
                }
                else
                {
                    item.Enabled = bState;
                }
            }

            //toolStrip2
            //-상태 설정
            if (CardForm != null && CardForm.UxCard != null)
            {
                tsCardFront.Checked = CardForm.UxCard.Card.Sides.ActiveSideIndex == 0;
                tsCardBack.Checked = CardForm.UxCard.Card.Sides.ActiveSideIndex == 1;

                // The Korean label serves as the lookup key passed to Common.GetText, which
                // supplies the shown text.
                tslCurrentSide.Text = CardForm.UxCard.Card.Sides.ActiveSideIndex == 0 ? "앞면" : "뒷면";
                tslCurrentSide.Text = Common.GetText(tslCurrentSide.Text);

                tsCardLandscape.Checked = CardForm.UxCard.Card.LandScape;
                tsCardPortrait.Checked = !CardForm.UxCard.Card.LandScape;

                tslPrtDispLabel.Text = CardForm.UxCard.Card.LandScape ? "가로" : "세로";
                tslPrtDispLabel.Text = Common.GetText(tslPrtDispLabel.Text);

                tsPrintFaceDuplex.Checked = CardForm.UxCard.Card.IsDuplex;
                tsPrintFaceSimple.Checked = !CardForm.UxCard.Card.IsDuplex;

                tsPrintFaceLabel.Text = CardForm.UxCard.Card.IsDuplex ? "양면인쇄" : "단면인쇄";
                tsPrintFaceLabel.Text = Common.GetText(tsPrintFaceLabel.Text);
            }


            foreach (ToolStripItem item in toolStripTop3.Items)
            {
                // Position and field name labels are skipped; every other item follows bState.
                if (item.Equals(tslPosX) || item.Equals(tslPosY) || item.Equals(tslPosWidth) || item.Equals(tslPosHeight) || item.Equals(tslPosFieldName))
                {
                    continue;
                }
                else
                {
                    item.Enabled = bState;
                }
            }


            // 도구 버튼 설정---------------------------------
            tsPointer.Checked = Common.ActiveType == typeof(int);
            tsControlLine.Checked = Common.ActiveType == typeof(ControlLine);
            tsControlRectangle.Checked = Common.ActiveType == typeof(ControlRectangle);
            tsControlCircle.Checked = Common.ActiveType == typeof(ControlCircle);
            tsControlText.Checked = Common.ActiveType == typeof(ControlText);
            tsControlImage.Checked = Common.ActiveType == typeof(ControlImage);
            tsControlBarCodeImg.Checked = Common.ActiveType == typeof(ControlBarCodeImage);
            tsControlBarCodeFont.Checked = Common.ActiveType == typeof(ControlBarCodeFont);
            tsControlQRCode.Checked = Common.ActiveType == typeof(ControlQRCode);
            tsControlMagnetic.Checked = Common.ActiveType == typeof(ControlMagnetic);
            tsControlRFIC.Checked = Common.ActiveType == typeof(ControlRFIC);

        }

        /// <summary>
        /// Refills both the printer list and its combo from the installed printers, selecting the
        /// first when any exists.
        /// </summary>
        private void SetPrinterList()
        {
            _printerList.Clear();
            cboPrinterList.Items.Clear();

            foreach (String name in PrinterSettings.InstalledPrinters)
            {
                _printerList.Add(name);
                cboPrinterList.Items.Add(name);
            }

            if (cboPrinterList.Items.Count > 0)
            {
                cboPrinterList.SelectedIndex = 0;
            }
        }

        #endregion

    }
}
