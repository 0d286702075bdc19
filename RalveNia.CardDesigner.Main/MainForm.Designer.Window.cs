namespace RalveNia.CardDesigner.Main
{
    public partial class MainForm
    {
        private void InitializeWindow()
        {
            // The resource manager is keyed to MainForm. It supplies the navigation bar color
            // table, the preview dialog icon and the form icon, each looked up by name.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // The skin objects are created up front but assembled later. Each gradient is filled
            // in and then attached to exactly one slot of the dock panel skin before the skin is
            // assigned to uxDockPanel.
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();

            // The items are plain strings with no value object, so the selected index is the only
            // key to the chosen entry. Inserting or reordering entries shifts the index of every
            // entry after it.
            this.cboRFReaderList.Items.AddRange(new object[] {
            "Code 39",
            "Code 39 Extended",
            "Code 93",
            "Code 128",
            "Code 128-A",
            "Code 128-B",
            "Code 128-C",
            "Code 11",
            "UPC-A",
            "UPC-E",
            "UPC 2 Digit Ext.",
            "UPC 5 Digit Ext.",
            "EAN-13",
            "JAN-13",
            "EAN-8",
            "ITF-14",
            "Interleaved 2 of 5",
            "Standard 2 of 5",
            "Codabar",
            "PostNet",
            "Bookland/ISBN",
            "LOGMARS",
            "MSI",
            "Telepen"});
            // Location and Size are in design pixels relative to the owning panel and are scaled
            // by the form's font-based auto scaling.
            this.cboRFReaderList.Location = new System.Drawing.Point(7, 22);
            this.cboRFReaderList.Name = "cboRFReaderList";
            this.cboRFReaderList.Size = new System.Drawing.Size(193, 20);
            this.cboRFReaderList.TabIndex = 4;
            // This combo and txtMDBFilePath share CardValue_Changed. The handler therefore runs on
            // every selection change and on every character typed into the path box.
            this.cboRFReaderList.SelectedIndexChanged += new System.EventHandler(this.CardValue_Changed);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(5, 7);
            this.label42.Name = "label42";
            // Because AutoSize is on, the Size here is recomputed from Text at the first layout.
            // Editing the text changes the size; editing this line does not.
            this.label42.Size = new System.Drawing.Size(88, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "RF 리더기 설정";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdDBFileOpen);
            this.panel3.Controls.Add(this.txtMDBFilePath);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Location = new System.Drawing.Point(3, 109);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(204, 50);
            this.panel3.TabIndex = 2;
            // 
            // cmdDBFileOpen
            // 
            this.cmdDBFileOpen.Location = new System.Drawing.Point(175, 21);
            this.cmdDBFileOpen.Name = "cmdDBFileOpen";
            this.cmdDBFileOpen.Size = new System.Drawing.Size(25, 23);
            this.cmdDBFileOpen.TabIndex = 2;
            this.cmdDBFileOpen.Text = "...";
            this.cmdDBFileOpen.UseVisualStyleBackColor = true;
            this.cmdDBFileOpen.Click += new System.EventHandler(this.cmdDBFileOpen_Click);
            // 
            // txtMDBFilePath
            // 
            this.txtMDBFilePath.Location = new System.Drawing.Point(5, 23);
            this.txtMDBFilePath.Name = "txtMDBFilePath";
            // The vertical scroll bar only appears on a multiline text box.
            this.txtMDBFilePath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMDBFilePath.Size = new System.Drawing.Size(167, 21);
            this.txtMDBFilePath.TabIndex = 1;
            // TextChanged fires per character, so typing or pasting a path calls CardValue_Changed
            // once per change, not once per finished path.
            this.txtMDBFilePath.TextChanged += new System.EventHandler(this.CardValue_Changed);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "DB 경로";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cboImgDefaultExtension);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Location = new System.Drawing.Point(3, 165);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(204, 51);
            this.panel2.TabIndex = 1;
            // The panel starts hidden. Nothing in this method adds items to
            // cboImgDefaultExtension, and because DropDownList does not allow typed text, its
            // SelectedIndex stays -1 until items are added and one is selected.
            this.panel2.Visible = false;
            // 
            // cboImgDefaultExtension
            // 
            this.cboImgDefaultExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImgDefaultExtension.FormattingEnabled = true;
            this.cboImgDefaultExtension.Location = new System.Drawing.Point(5, 25);
            this.cboImgDefaultExtension.Name = "cboImgDefaultExtension";
            this.cboImgDefaultExtension.Size = new System.Drawing.Size(156, 20);
            this.cboImgDefaultExtension.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(109, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "이미지 기본 확장자";
            // 
            // toolStripTop3
            // 
            this.toolStripTop3.AutoSize = false;
            this.toolStripTop3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTop3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The six text boxes in this strip all raise txtAllPos_TextChanged, including the
            // field-name box. The handler can only tell them apart through the sender.
            this.toolStripTop3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslPosX,
            this.txtAllPosX,
            this.tslPosY,
            this.txtAllPosY,
            this.tslPosBottom,
            this.txtAllPosBottom,
            this.tslPosWidth,
            this.txtAllPosWidth,
            this.tslPosHeight,
            this.txtAllPosHeight,
            this.tslPosFieldName,
            this.txtAllFieldName});
            this.toolStripTop3.Location = new System.Drawing.Point(440, 64);
            this.toolStripTop3.Name = "toolStripTop3";
            this.toolStripTop3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripTop3.Size = new System.Drawing.Size(835, 41);
            this.toolStripTop3.TabIndex = 21;
            this.toolStripTop3.Text = "toolStrip4";
            // 
            // tslPosX
            // 
            this.tslPosX.Name = "tslPosX";
            this.tslPosX.Size = new System.Drawing.Size(31, 38);
            this.tslPosX.Text = "왼쪽";
            // 
            // txtAllPosX
            // 
            this.txtAllPosX.Name = "txtAllPosX";
            this.txtAllPosX.Size = new System.Drawing.Size(80, 41);
            // TextChanged fires on every keystroke and on every programmatic Text assignment.
            // Filling these boxes from code re-enters txtAllPos_TextChanged once per box.
            this.txtAllPosX.TextChanged += new System.EventHandler(this.txtAllPos_TextChanged);
            // 
            // tslPosY
            // 
            this.tslPosY.Name = "tslPosY";
            this.tslPosY.Size = new System.Drawing.Size(31, 38);
            this.tslPosY.Text = "위쪽";
            // 
            // txtAllPosY
            // 
            this.txtAllPosY.Name = "txtAllPosY";
            this.txtAllPosY.Size = new System.Drawing.Size(80, 41);
            this.txtAllPosY.TextChanged += new System.EventHandler(this.txtAllPos_TextChanged);
            // 
            // tslPosBottom
            // 
            this.tslPosBottom.Name = "tslPosBottom";
            this.tslPosBottom.Size = new System.Drawing.Size(43, 38);
            this.tslPosBottom.Text = "아래쪽";
            // 
            // txtAllPosBottom
            // 
            this.txtAllPosBottom.Name = "txtAllPosBottom";
            this.txtAllPosBottom.Size = new System.Drawing.Size(80, 41);
            this.txtAllPosBottom.TextChanged += new System.EventHandler(this.txtAllPos_TextChanged);
            // 
            // tslPosWidth
            // 
            this.tslPosWidth.Name = "tslPosWidth";
            this.tslPosWidth.Size = new System.Drawing.Size(31, 38);
            this.tslPosWidth.Text = "넓이";
            // 
            // txtAllPosWidth
            // 
            this.txtAllPosWidth.Name = "txtAllPosWidth";
            this.txtAllPosWidth.Size = new System.Drawing.Size(80, 41);
            this.txtAllPosWidth.TextChanged += new System.EventHandler(this.txtAllPos_TextChanged);
            // 
            // tslPosHeight
            // 
            this.tslPosHeight.Name = "tslPosHeight";
            this.tslPosHeight.Size = new System.Drawing.Size(31, 38);
            this.tslPosHeight.Text = "높이";
            // 
            // txtAllPosHeight
            // 
            this.txtAllPosHeight.Name = "txtAllPosHeight";
            this.txtAllPosHeight.Size = new System.Drawing.Size(80, 41);
            this.txtAllPosHeight.TextChanged += new System.EventHandler(this.txtAllPos_TextChanged);
            // 
            // tslPosFieldName
            // 
            this.tslPosFieldName.Name = "tslPosFieldName";
            this.tslPosFieldName.Size = new System.Drawing.Size(43, 38);
            this.tslPosFieldName.Text = "필드명";
            // 
            // txtAllFieldName
            // 
            this.txtAllFieldName.Name = "txtAllFieldName";
            this.txtAllFieldName.Size = new System.Drawing.Size(120, 41);
            this.txtAllFieldName.TextChanged += new System.EventHandler(this.txtAllPos_TextChanged);
            // 
            // mtSplitter
            // 
            this.mtSplitter.Cursor = System.Windows.Forms.Cursors.SizeWE;
            // Docked right and added before navigateBar, so the splitter sits on navigateBar's
            // left edge and resizes it.
            this.mtSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.mtSplitter.Location = new System.Drawing.Point(1012, 105);
            this.mtSplitter.Name = "mtSplitter";
            this.mtSplitter.Size = new System.Drawing.Size(4, 509);
            this.mtSplitter.SplitterBorderColor = System.Drawing.Color.Transparent;
            this.mtSplitter.SplitterDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
            this.mtSplitter.SplitterLightColor = System.Drawing.SystemColors.ButtonHighlight;
            this.mtSplitter.SplitterPaintAngle = 90F;
            this.mtSplitter.TabIndex = 15;
            // The splitter is left out of tab order. It is moved only with the mouse, via the
            // SizeWE cursor.
            this.mtSplitter.TabStop = false;
            // 
            // navigateBar
            // 
            this.navigateBar.AlwaysUseSystemColors = false;
            this.navigateBar.BackColor = System.Drawing.SystemColors.Control;
            this.navigateBar.CollapsibleWidth = 27;
            this.navigateBar.Controls.Add(this.nvbText);
            this.navigateBar.Controls.Add(this.nvbImage);
            this.navigateBar.Controls.Add(this.nvbBarcodeImg);
            this.navigateBar.Controls.Add(this.nvbBarcodeFont);
            this.navigateBar.Controls.Add(this.nvbQRCode);
            this.navigateBar.Controls.Add(this.nvbMagnetic);
            this.navigateBar.Controls.Add(this.nvbRFIC);
            this.navigateBar.Controls.Add(this.nvbRectangle);
            this.navigateBar.Controls.Add(this.nvbLine);
            this.navigateBar.Controls.Add(this.nvbEnviron);
            this.navigateBar.DisplayedButtonCount = 0;
            this.navigateBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigateBar.IsShowCollapseButton = false;
            this.navigateBar.IsUseRTLforButtons = false;
            this.navigateBar.IsUseRTLforMenus = false;
            this.navigateBar.Location = new System.Drawing.Point(1016, 105);
            this.navigateBar.MinimumSize = new System.Drawing.Size(22, 100);
            this.navigateBar.Name = "navigateBar";
            // Buttons are listed in the same order they are added to navigateBar.Controls above.
            // Each is docked to the bottom at 32 pixels high, so their locations step by 32, from
            // 161 for nvbText to 449 for nvbEnviron.
            this.navigateBar.NavigateBarButtons.AddRange(new MT.WindowsUI.NavigationPane.NavigateBarButton[] {
            this.nvbText,
            this.nvbImage,
            this.nvbBarcodeImg,
            this.nvbBarcodeFont,
            this.nvbQRCode,
            this.nvbMagnetic,
            this.nvbRFIC,
            this.nvbRectangle,
            this.nvbLine,
            this.nvbEnviron});
            // The color table is deserialized from the form's resources by this exact key.
            // ComponentResourceManager.GetObject returns null for a missing key, so renaming the
            // control or the resx entry without the other leaves the table null.
            this.navigateBar.NavigateBarColorTable = ((MT.WindowsUI.NavigationPane.NavigateBarColorTable)(resources.GetObject("navigateBar.NavigateBarColorTable")));
            this.navigateBar.NavigateBarDisplayedButtonCount = 0;
            this.navigateBar.OverFlowPanelHeight = 28;
            // SelectedButton and the IsSelected flags on the buttons must agree. Only nvbText is
            // set IsSelected = true, matching this line. Selecting a different start button means
            // changing both.
            this.navigateBar.SelectedButton = this.nvbText;
            this.navigateBar.Size = new System.Drawing.Size(248, 509);
            this.navigateBar.TabIndex = 14;
            this.navigateBar.Text = "navigateBar1";
            // 
            // nvbText
            // 
            this.nvbText.Caption = "문자";
            this.nvbText.CaptionDescription = "문자";
            this.nvbText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbText.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.텍스트;
            this.nvbText.IsSelected = true;
            this.nvbText.IsShowCaptionDescription = false;
            this.nvbText.IsShowCollapseScreenCaption = false;
            this.nvbText.Key = "10A64813DAB84C0AA06218EDDF2A8333";
            this.nvbText.Location = new System.Drawing.Point(0, 161);
            this.nvbText.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbText.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.텍스트;
            this.nvbText.Name = "nvbText";
            this.nvbText.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.텍스트;
            this.nvbText.Size = new System.Drawing.Size(254, 32);
            this.nvbText.TabIndex = 4;
            this.nvbText.Tag = "ControlText";
            this.nvbText.ToolTipText = "NavigateBarButton";
            // All ten navigation buttons share nvb_Click. Anything the handler must tell apart per
            // button has to come from the sender: its Name, Key or Tag.
            this.nvbText.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbImage
            // 
            this.nvbImage.Caption = "이미지";
            this.nvbImage.CaptionDescription = "이미지";
            this.nvbImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbImage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbImage.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.이미지;
            this.nvbImage.IsSelected = false;
            this.nvbImage.IsShowCaptionDescription = false;
            this.nvbImage.IsShowCollapseScreenCaption = false;
            this.nvbImage.Key = "C56D960F1B1A49C88A130991CBC01539";
            this.nvbImage.Location = new System.Drawing.Point(0, 193);
            this.nvbImage.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbImage.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.이미지;
            this.nvbImage.Name = "nvbImage";
            this.nvbImage.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.이미지;
            this.nvbImage.Size = new System.Drawing.Size(254, 32);
            this.nvbImage.TabIndex = 5;
            this.nvbImage.Tag = "ControlImage";
            this.nvbImage.ToolTipText = "NavigateBarButton";
            this.nvbImage.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbBarcodeImg
            // 
            this.nvbBarcodeImg.Caption = "바코드 (이미지 형식)";
            this.nvbBarcodeImg.CaptionDescription = "바코드 (이미지 형식)";
            this.nvbBarcodeImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbBarcodeImg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbBarcodeImg.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.바코드;
            this.nvbBarcodeImg.IsSelected = false;
            this.nvbBarcodeImg.IsShowCaptionDescription = false;
            this.nvbBarcodeImg.IsShowCollapseScreenCaption = false;
            this.nvbBarcodeImg.Key = "EFA7A62F74FB4D5DA89FFA410E5A4F18";
            this.nvbBarcodeImg.Location = new System.Drawing.Point(0, 225);
            this.nvbBarcodeImg.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbBarcodeImg.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.바코드;
            this.nvbBarcodeImg.Name = "nvbBarcodeImg";
            this.nvbBarcodeImg.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.바코드;
            this.nvbBarcodeImg.Size = new System.Drawing.Size(254, 32);
            this.nvbBarcodeImg.TabIndex = 6;
            this.nvbBarcodeImg.Tag = "ControlBarCodeImage";
            this.nvbBarcodeImg.ToolTipText = "NavigateBarButton";
            this.nvbBarcodeImg.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbBarcodeFont
            // 
            this.nvbBarcodeFont.Caption = "바코드 (폰트 형식)";
            this.nvbBarcodeFont.CaptionDescription = "바코드 (폰트 형식)";
            this.nvbBarcodeFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbBarcodeFont.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbBarcodeFont.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.바코드;
            this.nvbBarcodeFont.IsSelected = false;
            this.nvbBarcodeFont.IsShowCaptionDescription = false;
            this.nvbBarcodeFont.IsShowCollapseScreenCaption = false;
            this.nvbBarcodeFont.Key = "523521ED58584CFDAB9D9A23C3711A5A";
            this.nvbBarcodeFont.Location = new System.Drawing.Point(0, 257);
            this.nvbBarcodeFont.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbBarcodeFont.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.바코드;
            this.nvbBarcodeFont.Name = "nvbBarcodeFont";
            this.nvbBarcodeFont.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.바코드;
            this.nvbBarcodeFont.Size = new System.Drawing.Size(254, 32);
            this.nvbBarcodeFont.TabIndex = 7;
            this.nvbBarcodeFont.Tag = "ControlBarCodeFont";
            this.nvbBarcodeFont.ToolTipText = "NavigateBarButton";
            this.nvbBarcodeFont.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbQRCode
            // 
            this.nvbQRCode.Caption = "QR 코드";
            this.nvbQRCode.CaptionDescription = "QR 코드";
            this.nvbQRCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbQRCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbQRCode.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.QR_바코드;
            this.nvbQRCode.IsSelected = false;
            this.nvbQRCode.IsShowCaptionDescription = false;
            this.nvbQRCode.IsShowCollapseScreenCaption = false;
            this.nvbQRCode.Key = "F3DC20710F7C4404B8EE585879A92D2C";
            this.nvbQRCode.Location = new System.Drawing.Point(0, 289);
            this.nvbQRCode.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbQRCode.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.QR_바코드;
            this.nvbQRCode.Name = "nvbQRCode";
            this.nvbQRCode.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.QR_바코드;
            this.nvbQRCode.Size = new System.Drawing.Size(254, 32);
            this.nvbQRCode.TabIndex = 8;
            this.nvbQRCode.Tag = "ControlQRCode";
            this.nvbQRCode.ToolTipText = "NavigateBarButton";
            this.nvbQRCode.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbMagnetic
            // 
            this.nvbMagnetic.Caption = "마그네틱";
            this.nvbMagnetic.CaptionDescription = "마그네틱";
            this.nvbMagnetic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbMagnetic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbMagnetic.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.마그네틱;
            this.nvbMagnetic.IsSelected = false;
            this.nvbMagnetic.IsShowCaptionDescription = false;
            this.nvbMagnetic.IsShowCollapseScreenCaption = false;
            this.nvbMagnetic.Key = "05059E5709F945169CFBAECE58234151";
            this.nvbMagnetic.Location = new System.Drawing.Point(0, 321);
            this.nvbMagnetic.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbMagnetic.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.마그네틱;
            this.nvbMagnetic.Name = "nvbMagnetic";
            this.nvbMagnetic.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.마그네틱;
            this.nvbMagnetic.Size = new System.Drawing.Size(254, 32);
            this.nvbMagnetic.TabIndex = 9;
            this.nvbMagnetic.Tag = "ControlMagnetic";
            this.nvbMagnetic.ToolTipText = "NavigateBarButton";
            this.nvbMagnetic.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbRFIC
            // 
            this.nvbRFIC.Caption = "RF-RW";
            this.nvbRFIC.CaptionDescription = "RF-RW";
            this.nvbRFIC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbRFIC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbRFIC.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.RF_IC;
            this.nvbRFIC.IsSelected = false;
            this.nvbRFIC.IsShowCaptionDescription = false;
            this.nvbRFIC.IsShowCollapseScreenCaption = false;
            this.nvbRFIC.Key = "B8FAF8C66A2E4C028F7B3F6E4A408FAC";
            this.nvbRFIC.Location = new System.Drawing.Point(0, 353);
            this.nvbRFIC.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbRFIC.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.RF_IC;
            this.nvbRFIC.Name = "nvbRFIC";
            this.nvbRFIC.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.RF_IC;
            this.nvbRFIC.Size = new System.Drawing.Size(254, 32);
            this.nvbRFIC.TabIndex = 10;
            this.nvbRFIC.Tag = "ControlRFIC";
            this.nvbRFIC.ToolTipText = "NavigateBarButton";
            this.nvbRFIC.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbRectangle
            // 
            this.nvbRectangle.Caption = "사각형, 원";
            this.nvbRectangle.CaptionDescription = "사각형, 원";
            this.nvbRectangle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbRectangle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbRectangle.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.사각형;
            this.nvbRectangle.IsSelected = false;
            this.nvbRectangle.IsShowCaptionDescription = false;
            this.nvbRectangle.IsShowCollapseScreenCaption = false;
            this.nvbRectangle.Key = "1951F5A4CCD0439F928E1200CBB27634";
            this.nvbRectangle.Location = new System.Drawing.Point(0, 385);
            this.nvbRectangle.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbRectangle.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.사각형;
            this.nvbRectangle.Name = "nvbRectangle";
            this.nvbRectangle.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.사각형;
            this.nvbRectangle.Size = new System.Drawing.Size(254, 32);
            this.nvbRectangle.TabIndex = 11;
            this.nvbRectangle.Tag = "ControlRectangle";
            this.nvbRectangle.ToolTipText = "NavigateBarButton";
            this.nvbRectangle.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbLine
            // 
            this.nvbLine.Caption = "선";
            this.nvbLine.CaptionDescription = "선";
            this.nvbLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbLine.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.선;
            this.nvbLine.IsSelected = false;
            this.nvbLine.IsShowCaptionDescription = false;
            this.nvbLine.IsShowCollapseScreenCaption = false;
            this.nvbLine.Key = "46F574B4FD824EEAA1A32049A2A03FD7";
            this.nvbLine.Location = new System.Drawing.Point(0, 417);
            this.nvbLine.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbLine.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.선;
            this.nvbLine.Name = "nvbLine";
            this.nvbLine.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.선;
            this.nvbLine.Size = new System.Drawing.Size(254, 32);
            this.nvbLine.TabIndex = 12;
            this.nvbLine.Tag = "ControlLine";
            this.nvbLine.ToolTipText = "NavigateBarButton";
            this.nvbLine.Click += new System.EventHandler(this.nvb_Click);
            // 
            // nvbEnviron
            // 
            this.nvbEnviron.Caption = "설정";
            this.nvbEnviron.CaptionDescription = "설정";
            this.nvbEnviron.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbEnviron.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbEnviron.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.환경설정;
            this.nvbEnviron.IsSelected = false;
            this.nvbEnviron.IsShowCollapseScreenCaption = false;
            this.nvbEnviron.Key = "4B5826356FFC4309A37D8A2701807E99";
            this.nvbEnviron.Location = new System.Drawing.Point(0, 449);
            this.nvbEnviron.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbEnviron.MouseOverImage = global::RalveNia.CardDesigner.Main.Properties.Resources.환경설정;
            this.nvbEnviron.Name = "nvbEnviron";
            this.nvbEnviron.SelectedImage = global::RalveNia.CardDesigner.Main.Properties.Resources.환경설정;
            this.nvbEnviron.Size = new System.Drawing.Size(254, 32);
            this.nvbEnviron.TabIndex = 13;
            // This Tag breaks the "Control…" pattern used by every other button. Code that matches
            // on Tag must handle "Card" separately.
            this.nvbEnviron.Tag = "Card";
            this.nvbEnviron.ToolTipText = "NavigateBarButton";
            this.nvbEnviron.Click += new System.EventHandler(this.nvb_Click);
            // 
            // uxDockPanel
            // 
            this.uxDockPanel.ActiveAutoHideContent = null;
            // Fill takes the space left after the earlier-resolved edges. At design time that is
            // the full 1264 width below y 105, so navigateBar and mtSplitter draw over its right
            // side by z-order.
            this.uxDockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxDockPanel.DockBackColor = System.Drawing.Color.DimGray;
            this.uxDockPanel.Location = new System.Drawing.Point(0, 105);
            this.uxDockPanel.Name = "uxDockPanel";
            this.uxDockPanel.Size = new System.Drawing.Size(1264, 509);
            // The auto-hide strip gets a flat ControlLight background: start and end colors are
            // equal, so no visible gradient.
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            // If the named font family is not installed, the Font constructor falls back to the
            // default sans serif family, and tab text metrics change with it.
            autoHideStripSkin1.TextFont = new System.Drawing.Font("굴림", 9F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            // The document tabs use three gradients: ControlLightLight for the active tab, Control
            // for the strip and ControlLight for inactive tabs. All are flat because start equals
            // end.
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("굴림", 9F);
            // Only the tool-window captions use a real vertical gradient, from the system gradient
            // caption color to the caption color. They follow the active and inactive caption
            // colors of the Windows theme.
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            // Inactive tool-window tabs have a transparent background, so only their
            // ControlDarkDark text marks them against the strip.
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            // The skin is assigned once all of its nested parts have been filled in. Later changes
            // to these local objects go through the same references.
            this.uxDockPanel.Skin = dockPanelSkin1;
            this.uxDockPanel.TabIndex = 11;
            // 
            // printDocument
            // 
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_EndPrint);
            // PrintPage runs once per page and keeps being called while the handler sets
            // HasMorePages. BeginPrint runs before the first page and EndPrint after the last,
            // which makes them the place to set up and release per-job state.
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            // The preview renders through the same PrintDocument. BeginPrint, PrintPage and
            // EndPrint therefore run for a preview as well as for a real print job.
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            // The preview dialog's icon comes from its own resource entry, separate from the form
            // icon loaded further down.
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // picAdDown is anchored rather than docked. Its 45-pixel strip stays at the bottom and
            // stretches with the form's width, but docked controls do not reserve room for it.
            picAdDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            picAdDown.BackColor = System.Drawing.SystemColors.Control;
            picAdDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            picAdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            picAdDown.Location = new System.Drawing.Point(1, 616);
            picAdDown.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            picAdDown.Name = "picAdDown";
            picAdDown.Size = new System.Drawing.Size(1263, 45);
            picAdDown.TabIndex = 24;
            picAdDown.TabStop = false;
            // This is the only handler wired on picAdDown, and its Cursor is set to Hand to show
            // it can be clicked.
            picAdDown.Click += new System.EventHandler(this.picAdDown_Click);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            // With AutoScaleMode.Font, every control is scaled by the ratio of the running font's
            // average character size to this 7 x 12 design basis. A system whose font measures
            // 8.75 x 15 scales all locations and sizes by 1.25. Hand-written pixel positions
            // elsewhere are not adjusted.
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Client height 661 matches the stacked layout: uxDockPanel starts at y 105 and is 509
            // high, ending at 614, and picAdDown starts at 616 with height 45, ending at 661.
            // Client width 1264 equals navigateBar's x 1016 plus its width 248.
            this.ClientSize = new System.Drawing.Size(1264, 661);
            // Docking is resolved from the last-added control back to the first. So menuStrip,
            // added last, claims the top edge before toolStripTop1 and toolStripTop2. navigateBar
            // is added after mtSplitter, so it takes the right edge first and the splitter docks
            // just left of it (x 1012 + width 4 = 1016, navigateBar's x). Reordering these Add
            // calls changes which control owns each edge.
            this.Controls.Add(picAdDown);
            this.Controls.Add(this.tabChildForm);
            this.Controls.Add(this.toolStripTop3);
            this.Controls.Add(this.mtSplitter);
            this.Controls.Add(this.navigateBar);
            this.Controls.Add(this.toolStripLeft);
            this.Controls.Add(this.uxDockPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStripTop2);
            this.Controls.Add(this.toolStripTop1);
            this.Controls.Add(this.menuStrip);
            // Double buffering paints the form's own surface off-screen to reduce flicker. Child
            // controls keep their own setting.
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            // The form hosts MDI children. MainMenuStrip below lets menus of MDI children merge
            // into menuStrip.
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "다눌프러스(IxdeTia-PlusX)";
            // FormClosing can cancel the close through its event args, so cleanup placed here may
            // run and then be followed by the form staying open.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            // Load runs before the form is first shown, and Shown runs once after its first
            // display. Work that needs final on-screen sizes belongs in Shown.
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            // ResizeEnd fires only when a user finishes a move or size drag, not on maximize or
            // restore. Resize, wired below, fires on every size change including those.
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            // Each container's layout is resumed without an immediate pass, then PerformLayout
            // runs one pass per container with all properties in place. Children are resumed
            // before the form itself.
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStripTop1.ResumeLayout(false);
            this.toolStripTop1.PerformLayout();
            this.toolStripTop2.ResumeLayout(false);
            this.toolStripTop2.PerformLayout();
            this.toolStripLeft.ResumeLayout(false);
            this.toolStripLeft.PerformLayout();
            this.tabChildForm.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.fpText.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.fpImage.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.grpImgPos.ResumeLayout(false);
            this.grpImgPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackMove)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackImgRound)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.fpBarcode.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.grpBarcodeLabelAlign.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.fpQRCode.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.fpMagnetic.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.fpLine.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.fpRectangle.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackRadius)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.fpBarcodeFont.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.fpRFIC.ResumeLayout(false);
            this.fpRFIC.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.fpSmartCard.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.fpEnviron.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStripTop3.ResumeLayout(false);
            this.toolStripTop3.PerformLayout();
            this.navigateBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAdDown)).EndInit();
            // The form's layout is resumed last, after every child, so a single PerformLayout
            // positions all docked and anchored controls at once.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
