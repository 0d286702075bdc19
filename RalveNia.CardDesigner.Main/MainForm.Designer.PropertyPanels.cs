namespace RalveNia.CardDesigner.Main {
    partial class MainForm {
        /// <summary>
        /// Builds the property pages for each card element type. Each page holds one
        /// FlowLayoutPanel set to TopDown with WrapContents false, so its child panels stack in a
        /// single column. The column follows the order the children were added to Controls, not
        /// their Location values, which the flow layout replaces. AutoScroll adds a scrollbar once
        /// the column is taller than the panel.
        /// </summary>
        void InitializePropertyPanels(){
            this.rdoBarcodeAlignLeft.Image = global::RalveNia.CardDesigner.Main.Properties.Resources. _1312778777_text_align_left;
            this.rdoBarcodeAlignLeft.Location = new System.Drawing.Point(49, 19);
            this.rdoBarcodeAlignLeft.Name = "rdoBarcodeAlignLeft";
            this.rdoBarcodeAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeAlignLeft.TabIndex = 4;
            this.rdoBarcodeAlignLeft.Text = " ";
            this.rdoBarcodeAlignLeft.UseVisualStyleBackColor = true;
            // This uses Click rather than CheckedChanged. WinForms raises Click only when the user
            // activates the button, so setting Checked from code while an element's values are
            // loaded does not run the handler. By the time Click is raised, the button is already
            // checked.
            this.rdoBarcodeAlignLeft.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.chkBarcodeLabelVisible);
            this.panel14.Location = new System.Drawing.Point(3, 135);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(204, 24);
            this.panel14.TabIndex = 7;
            // 
            // chkBarcodeLabelVisible
            // 
            this.chkBarcodeLabelVisible.AutoSize = true;
            this.chkBarcodeLabelVisible.Checked = true;
            this.chkBarcodeLabelVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBarcodeLabelVisible.Location = new System.Drawing.Point(5, 5);
            this.chkBarcodeLabelVisible.Name = "chkBarcodeLabelVisible";
            this.chkBarcodeLabelVisible.Size = new System.Drawing.Size(116, 16);
            this.chkBarcodeLabelVisible.TabIndex = 6;
            this.chkBarcodeLabelVisible.Text = "텍스트 표시 여부";
            this.chkBarcodeLabelVisible.UseVisualStyleBackColor = true;
            // A CheckBox toggles its state before it raises Click, so the handler sees the new
            // Checked value. Setting Checked from code does not raise Click.
            this.chkBarcodeLabelVisible.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
            // 
            // grpBarcodeLabelAlign
            // 
            this.grpBarcodeLabelAlign.Controls.Add(this.rdoBarcodeLabelAlignBottomCenter);
            this.grpBarcodeLabelAlign.Controls.Add(this.rdoBarcodeLabelAlignBottomLeft);
            this.grpBarcodeLabelAlign.Controls.Add(this.rdoBarcodeLabelAlignBottomRight);
            this.grpBarcodeLabelAlign.Controls.Add(this.rdoBarcodeLabelAlignTopRight);
            this.grpBarcodeLabelAlign.Controls.Add(this.rdoBarcodeLabelAlignTopLeft);
            this.grpBarcodeLabelAlign.Controls.Add(this.rdoBarcodeLabelAlignTopCenter);
            // The six radio buttons added above share this group box as parent. WinForms makes
            // radio buttons with the same parent mutually exclusive, so exactly one label position
            // is selected at a time.
            this.grpBarcodeLabelAlign.Location = new System.Drawing.Point(3, 165);
            this.grpBarcodeLabelAlign.Name = "grpBarcodeLabelAlign";
            this.grpBarcodeLabelAlign.Size = new System.Drawing.Size(200, 84);
            this.grpBarcodeLabelAlign.TabIndex = 6;
            this.grpBarcodeLabelAlign.TabStop = false;
            this.grpBarcodeLabelAlign.Text = "라벨위치";
            // 
            // rdoBarcodeLabelAlignBottomCenter
            // 
            this.rdoBarcodeLabelAlignBottomCenter.Appearance = System.Windows.Forms.Appearance.Button;
            // Appearance.Button, set just above, draws the radio as a push button that stays
            // pressed while checked.
            this.rdoBarcodeLabelAlignBottomCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // BottomCenter starts checked and is the default label position. TabStop true on it
            // lets Tab land on the group's selected button.
            this.rdoBarcodeLabelAlignBottomCenter.Checked = true;
            // The six position buttons form a 3 by 2 grid. The columns are at x = 49, 87 and 125:
            // 38 pixels apart, which leaves a 12-pixel gap between the 26-pixel buttons. The rows
            // are at y = 16 and 51.
            this.rdoBarcodeLabelAlignBottomCenter.Location = new System.Drawing.Point(87, 51);
            this.rdoBarcodeLabelAlignBottomCenter.Margin = new System.Windows.Forms.Padding(0);
            this.rdoBarcodeLabelAlignBottomCenter.Name = "rdoBarcodeLabelAlignBottomCenter";
            this.rdoBarcodeLabelAlignBottomCenter.Size = new System.Drawing.Size(26, 26);
            // Tab order across the six is TopLeft 0, TopCenter 1, TopRight 2, BottomRight 3,
            // BottomLeft 4, BottomCenter 5.
            this.rdoBarcodeLabelAlignBottomCenter.TabIndex = 5;
            this.rdoBarcodeLabelAlignBottomCenter.TabStop = true;
            this.rdoBarcodeLabelAlignBottomCenter.Text = " ";
            this.rdoBarcodeLabelAlignBottomCenter.UseVisualStyleBackColor = true;
            // All six position buttons, the alignment buttons and the text checkbox share
            // ControlBarcodeImage_Changed. A change in any of them reruns the same handler.
            this.rdoBarcodeLabelAlignBottomCenter.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
            // 
            // rdoBarcodeLabelAlignBottomLeft
            // 
            this.rdoBarcodeLabelAlignBottomLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoBarcodeLabelAlignBottomLeft.Location = new System.Drawing.Point(49, 51);
            this.rdoBarcodeLabelAlignBottomLeft.Name = "rdoBarcodeLabelAlignBottomLeft";
            this.rdoBarcodeLabelAlignBottomLeft.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeLabelAlignBottomLeft.TabIndex = 4;
            this.rdoBarcodeLabelAlignBottomLeft.Text = " ";
            this.rdoBarcodeLabelAlignBottomLeft.UseVisualStyleBackColor = true;
            this.rdoBarcodeLabelAlignBottomLeft.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
            // 
            // rdoBarcodeLabelAlignBottomRight
            // 
            this.rdoBarcodeLabelAlignBottomRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoBarcodeLabelAlignBottomRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoBarcodeLabelAlignBottomRight.Location = new System.Drawing.Point(125, 51);
            this.rdoBarcodeLabelAlignBottomRight.Margin = new System.Windows.Forms.Padding(0);
            this.rdoBarcodeLabelAlignBottomRight.Name = "rdoBarcodeLabelAlignBottomRight";
            this.rdoBarcodeLabelAlignBottomRight.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeLabelAlignBottomRight.TabIndex = 3;
            this.rdoBarcodeLabelAlignBottomRight.Text = " ";
            this.rdoBarcodeLabelAlignBottomRight.UseVisualStyleBackColor = true;
            this.rdoBarcodeLabelAlignBottomRight.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
            // 
            // rdoBarcodeLabelAlignTopRight
            // 
            this.rdoBarcodeLabelAlignTopRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoBarcodeLabelAlignTopRight.Location = new System.Drawing.Point(125, 16);
            this.rdoBarcodeLabelAlignTopRight.Name = "rdoBarcodeLabelAlignTopRight";
            this.rdoBarcodeLabelAlignTopRight.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeLabelAlignTopRight.TabIndex = 2;
            this.rdoBarcodeLabelAlignTopRight.Text = " ";
            this.rdoBarcodeLabelAlignTopRight.UseVisualStyleBackColor = true;
            this.rdoBarcodeLabelAlignTopRight.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
            // 
            // rdoBarcodeLabelAlignTopLeft
            // 
            this.rdoBarcodeLabelAlignTopLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoBarcodeLabelAlignTopLeft.Location = new System.Drawing.Point(49, 16);
            this.rdoBarcodeLabelAlignTopLeft.Name = "rdoBarcodeLabelAlignTopLeft";
            this.rdoBarcodeLabelAlignTopLeft.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeLabelAlignTopLeft.TabIndex = 0;
            this.rdoBarcodeLabelAlignTopLeft.Text = " ";
            this.rdoBarcodeLabelAlignTopLeft.UseVisualStyleBackColor = true;
            this.rdoBarcodeLabelAlignTopLeft.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
            // 
            // rdoBarcodeLabelAlignTopCenter
            // 
            this.rdoBarcodeLabelAlignTopCenter.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoBarcodeLabelAlignTopCenter.Location = new System.Drawing.Point(87, 16);
            this.rdoBarcodeLabelAlignTopCenter.Name = "rdoBarcodeLabelAlignTopCenter";
            this.rdoBarcodeLabelAlignTopCenter.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeLabelAlignTopCenter.TabIndex = 1;
            this.rdoBarcodeLabelAlignTopCenter.Text = " ";
            this.rdoBarcodeLabelAlignTopCenter.UseVisualStyleBackColor = true;
            this.rdoBarcodeLabelAlignTopCenter.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.fpQRCode);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            // A TabPage's bounds are set by the TabControl that owns it, so Location and Size here
            // follow that control rather than placing the page.
            this.tabPage4.Size = new System.Drawing.Size(690, 426);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "QR코드";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // fpQRCode
            // 
            this.fpQRCode.AutoScroll = true;
            this.fpQRCode.Controls.Add(this.panel13);
            this.fpQRCode.Controls.Add(this.panel15);
            this.fpQRCode.Controls.Add(this.groupBox11);
            this.fpQRCode.Controls.Add(this.groupBox7);
            this.fpQRCode.Controls.Add(this.groupBox8);
            this.fpQRCode.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpQRCode.Location = new System.Drawing.Point(25, 25);
            this.fpQRCode.Name = "fpQRCode";
            this.fpQRCode.Size = new System.Drawing.Size(210, 308);
            this.fpQRCode.TabIndex = 2;
            // Only panel13 starts visible. panel15, groupBox11, groupBox7 and groupBox8 start
            // hidden. A FlowLayoutPanel reserves no space for hidden children, so showing any of
            // them pushes the ones added after it down.
            this.fpQRCode.WrapContents = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.txtQRCodeCont);
            this.panel13.Controls.Add(this.label11);
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(204, 28);
            this.panel13.TabIndex = 0;
            // 
            // txtQRCodeCont
            // 
            this.txtQRCodeCont.Location = new System.Drawing.Point(44, 4);
            this.txtQRCodeCont.Name = "txtQRCodeCont";
            this.txtQRCodeCont.Size = new System.Drawing.Size(156, 21);
            this.txtQRCodeCont.TabIndex = 1;
            // TextChanged fires on every keystroke and whenever Text is assigned from code.
            // Filling this box from an element therefore runs ControlQRCode_Changed too.
            this.txtQRCodeCont.TextChanged += new System.EventHandler(this.ControlQRCode_Changed);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "내용";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.cboQRCodeType);
            this.panel15.Controls.Add(this.label12);
            this.panel15.Location = new System.Drawing.Point(3, 37);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(204, 31);
            this.panel15.TabIndex = 1;
            // The panel starts hidden, and the flow column leaves no gap for it.
            this.panel15.Visible = false;
            // 
            // cboQRCodeType
            // 
            this.cboQRCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList, set just above, limits the choice to the listed items. Nothing can be
            // typed, so Text is always one of the items, or empty while nothing is selected.
            this.cboQRCodeType.FormattingEnabled = true;
            this.cboQRCodeType.Items.AddRange(new object[] {
            "영문자+숫자",
            "숫자",
            "영문자+숫자+특수문자"});
            this.cboQRCodeType.Location = new System.Drawing.Point(44, 4);
            this.cboQRCodeType.Name = "cboQRCodeType";
            this.cboQRCodeType.Size = new System.Drawing.Size(152, 20);
            this.cboQRCodeType.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "타입";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label30);
            this.groupBox11.Controls.Add(this.label13);
            this.groupBox11.Controls.Add(this.cboQRCodeVersion);
            this.groupBox11.Location = new System.Drawing.Point(3, 74);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(200, 62);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            // label30 uses a smaller 8.25-point font and dark grey (64, 64, 64) to set the hint
            // apart from the other labels.
            this.label30.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label30.Location = new System.Drawing.Point(4, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(191, 11);
            this.label30.TabIndex = 3;
            this.label30.Text = "\"0\" 선택시 데이터양에 따라 자동설정";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "버젼";
            // 
            // cboQRCodeVersion
            // 
            this.cboQRCodeVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQRCodeVersion.FormattingEnabled = true;
            // The items run from "0" to "40" in order, so SelectedIndex equals the number shown;
            // for example, index 7 is "7". Per label30, "0" means the version is set automatically
            // from the amount of data. 1 to 40 are the QR Code versions.
            this.cboQRCodeVersion.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40"});
            this.cboQRCodeVersion.Location = new System.Drawing.Point(45, 13);
            this.cboQRCodeVersion.Name = "cboQRCodeVersion";
            this.cboQRCodeVersion.Size = new System.Drawing.Size(151, 20);
            this.cboQRCodeVersion.TabIndex = 2;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rdoQRCodeLevelH);
            this.groupBox7.Controls.Add(this.rdoQRCodeLevelQ);
            this.groupBox7.Controls.Add(this.rdoQRCodeLevelL);
            this.groupBox7.Controls.Add(this.rdoQRCodeLevelM);
            // L, M, Q and H are the four QR Code error-correction levels. The buttons share
            // groupBox7, so exactly one is selected, L by default. The whole group starts hidden.
            this.groupBox7.Location = new System.Drawing.Point(3, 142);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 54);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "오류복원 레벨";
            this.groupBox7.Visible = false;
            // 
            // rdoQRCodeLevelH
            // 
            this.rdoQRCodeLevelH.Appearance = System.Windows.Forms.Appearance.Button;
            // groupBox7 is an ordinary container, so its buttons sit where Location puts them: L
            // at x 34, M at 71, Q at 108 and H at 145, 37 pixels apart. This holds regardless of
            // the H, Q, L, M order in which they were added.
            this.rdoQRCodeLevelH.Location = new System.Drawing.Point(145, 19);
            this.rdoQRCodeLevelH.Name = "rdoQRCodeLevelH";
            this.rdoQRCodeLevelH.Size = new System.Drawing.Size(26, 26);
            this.rdoQRCodeLevelH.TabIndex = 4;
            this.rdoQRCodeLevelH.Text = "H";
            this.rdoQRCodeLevelH.UseVisualStyleBackColor = true;
            // 
            // rdoQRCodeLevelQ
            // 
            this.rdoQRCodeLevelQ.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoQRCodeLevelQ.Location = new System.Drawing.Point(108, 19);
            this.rdoQRCodeLevelQ.Name = "rdoQRCodeLevelQ";
            this.rdoQRCodeLevelQ.Size = new System.Drawing.Size(26, 26);
            this.rdoQRCodeLevelQ.TabIndex = 2;
            this.rdoQRCodeLevelQ.Text = "Q";
            this.rdoQRCodeLevelQ.UseVisualStyleBackColor = true;
            // 
            // rdoQRCodeLevelL
            // 
            this.rdoQRCodeLevelL.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoQRCodeLevelL.Checked = true;
            this.rdoQRCodeLevelL.Location = new System.Drawing.Point(34, 19);
            this.rdoQRCodeLevelL.Name = "rdoQRCodeLevelL";
            this.rdoQRCodeLevelL.Size = new System.Drawing.Size(26, 26);
            this.rdoQRCodeLevelL.TabIndex = 0;
            this.rdoQRCodeLevelL.TabStop = true;
            this.rdoQRCodeLevelL.Text = "L";
            this.rdoQRCodeLevelL.UseVisualStyleBackColor = true;
            // 
            // rdoQRCodeLevelM
            // 
            this.rdoQRCodeLevelM.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoQRCodeLevelM.Location = new System.Drawing.Point(71, 19);
            this.rdoQRCodeLevelM.Name = "rdoQRCodeLevelM";
            this.rdoQRCodeLevelM.Size = new System.Drawing.Size(26, 26);
            this.rdoQRCodeLevelM.TabIndex = 1;
            this.rdoQRCodeLevelM.Text = "M";
            this.rdoQRCodeLevelM.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoQRCodeScale4);
            this.groupBox8.Controls.Add(this.rdoQRCodeScale3);
            this.groupBox8.Controls.Add(this.rdoQRCodeScale1);
            this.groupBox8.Controls.Add(this.rdoQRCodeScale2);
            // The four scale buttons share groupBox8 and are exclusive, with 1 checked by default.
            // They sit at x 32, 69, 106 and 143, and the group starts hidden.
            this.groupBox8.Location = new System.Drawing.Point(3, 202);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(200, 54);
            this.groupBox8.TabIndex = 12;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "확대";
            this.groupBox8.Visible = false;
            // 
            // rdoQRCodeScale4
            // 
            this.rdoQRCodeScale4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoQRCodeScale4.Location = new System.Drawing.Point(143, 19);
            this.rdoQRCodeScale4.Name = "rdoQRCodeScale4";
            this.rdoQRCodeScale4.Size = new System.Drawing.Size(26, 26);
            this.rdoQRCodeScale4.TabIndex = 4;
            this.rdoQRCodeScale4.Text = " 4";
            this.rdoQRCodeScale4.UseVisualStyleBackColor = true;
            // 
            // rdoQRCodeScale3
            // 
            this.rdoQRCodeScale3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoQRCodeScale3.Location = new System.Drawing.Point(106, 19);
            this.rdoQRCodeScale3.Name = "rdoQRCodeScale3";
            this.rdoQRCodeScale3.Size = new System.Drawing.Size(26, 26);
            this.rdoQRCodeScale3.TabIndex = 2;
            this.rdoQRCodeScale3.Text = " 3";
            this.rdoQRCodeScale3.UseVisualStyleBackColor = true;
            // 
            // rdoQRCodeScale1
            // 
            this.rdoQRCodeScale1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoQRCodeScale1.Checked = true;
            this.rdoQRCodeScale1.Location = new System.Drawing.Point(32, 19);
            this.rdoQRCodeScale1.Name = "rdoQRCodeScale1";
            this.rdoQRCodeScale1.Size = new System.Drawing.Size(26, 26);
            this.rdoQRCodeScale1.TabIndex = 0;
            this.rdoQRCodeScale1.TabStop = true;
            this.rdoQRCodeScale1.Text = " 1";
            this.rdoQRCodeScale1.UseVisualStyleBackColor = true;
            // 
            // rdoQRCodeScale2
            // 
            this.rdoQRCodeScale2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoQRCodeScale2.Location = new System.Drawing.Point(69, 19);
            this.rdoQRCodeScale2.Name = "rdoQRCodeScale2";
            this.rdoQRCodeScale2.Size = new System.Drawing.Size(26, 26);
            this.rdoQRCodeScale2.TabIndex = 1;
            this.rdoQRCodeScale2.Text = " 2";
            this.rdoQRCodeScale2.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.fpMagnetic);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(690, 426);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "마그네틱";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // fpMagnetic
            // 
            this.fpMagnetic.AutoScroll = true;
            this.fpMagnetic.Controls.Add(this.panel10);
            this.fpMagnetic.Controls.Add(this.panel9);
            this.fpMagnetic.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpMagnetic.Location = new System.Drawing.Point(25, 25);
            this.fpMagnetic.Name = "fpMagnetic";
            // panel10 (track number) is added before panel9 (content), so it sits above it in the
            // column. By TabIndex, though, panel9 is 0 and panel10 is 1, so Tab reaches the
            // content box first.
            this.fpMagnetic.Size = new System.Drawing.Size(210, 243);
            this.fpMagnetic.TabIndex = 2;
            this.fpMagnetic.WrapContents = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.cboMagneticTrackNumber);
            this.panel10.Controls.Add(this.label8);
            this.panel10.Location = new System.Drawing.Point(3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(204, 31);
            this.panel10.TabIndex = 1;
            // 
            // cboMagneticTrackNumber
            // 
            this.cboMagneticTrackNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMagneticTrackNumber.FormattingEnabled = true;
            // "1 Track" is item 0, so the track number is the selected index plus one. For
            // example, index 2 is "3 Track".
            this.cboMagneticTrackNumber.Items.AddRange(new object[] {
            "1 Track",
            "2 Track",
            "3 Track"});
            this.cboMagneticTrackNumber.Location = new System.Drawing.Point(71, 4);
            this.cboMagneticTrackNumber.Name = "cboMagneticTrackNumber";
            this.cboMagneticTrackNumber.Size = new System.Drawing.Size(129, 20);
            this.cboMagneticTrackNumber.TabIndex = 2;
            // With no DataSource, SelectedValueChanged is raised whenever the selected item
            // changes, including a selection made from code.
            this.cboMagneticTrackNumber.SelectedValueChanged += new System.EventHandler(this.ControlMagnetic_Changed);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Track Number";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txtMagneticCont);
            this.panel9.Controls.Add(this.label7);
            this.panel9.Location = new System.Drawing.Point(3, 40);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(204, 28);
            this.panel9.TabIndex = 0;
            // 
            // txtMagneticCont
            // 
            this.txtMagneticCont.Location = new System.Drawing.Point(44, 4);
            this.txtMagneticCont.Name = "txtMagneticCont";
            this.txtMagneticCont.Size = new System.Drawing.Size(156, 21);
            this.txtMagneticCont.TabIndex = 1;
            this.txtMagneticCont.TextChanged += new System.EventHandler(this.ControlMagnetic_Changed);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "내용";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.fpLine);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(690, 426);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "선";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // fpLine
            // 
            this.fpLine.AutoScroll = true;
            this.fpLine.Controls.Add(this.panel20);
            this.fpLine.Controls.Add(this.panel18);
            this.fpLine.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpLine.Location = new System.Drawing.Point(25, 25);
            this.fpLine.Name = "fpLine";
            this.fpLine.Size = new System.Drawing.Size(210, 243);
            this.fpLine.TabIndex = 3;
            this.fpLine.WrapContents = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.cmdLineColor);
            this.panel20.Controls.Add(this.label21);
            this.panel20.Controls.Add(this.button1);
            this.panel20.Controls.Add(this.label23);
            this.panel20.Controls.Add(this.txtLineWidth);
            this.panel20.Controls.Add(this.label14);
            this.panel20.Location = new System.Drawing.Point(3, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(204, 62);
            this.panel20.TabIndex = 1;
            // 
            // cmdLineColor
            // 
            this.cmdLineColor.BackColor = System.Drawing.Color.Black;
            this.cmdLineColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLineColor.Location = new System.Drawing.Point(60, 32);
            this.cmdLineColor.Name = "cmdLineColor";
            this.cmdLineColor.Size = new System.Drawing.Size(55, 23);
            this.cmdLineColor.TabIndex = 13;
            this.cmdLineColor.UseVisualStyleBackColor = false;
            this.cmdLineColor.Click += new System.EventHandler(this.cmdLineColor_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 37);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "라인색";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(54, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 23);
            this.button1.TabIndex = 13;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(5, 120);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 13);
            this.label23.TabIndex = 12;
            this.label23.Text = "색상";
            // 
            // txtLineWidth
            // 
            this.txtLineWidth.Location = new System.Drawing.Point(60, 5);
            // MaxLength limits typed input to two characters, for example "12". It does not reject
            // letters, and it does not limit Text assigned from code, so the handler still
            // receives arbitrary text.
            this.txtLineWidth.MaxLength = 2;
            this.txtLineWidth.Name = "txtLineWidth";
            this.txtLineWidth.Size = new System.Drawing.Size(55, 21);
            this.txtLineWidth.TabIndex = 5;
            // The width box and the three direction buttons all rerun ControlLine_Changed.
            this.txtLineWidth.TextChanged += new System.EventHandler(this.ControlLine_Changed);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "선두께";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.rdoLineVertical);
            this.panel18.Controls.Add(this.rdoLineHorizontal);
            this.panel18.Controls.Add(this.rdoLineDefault);
            // The three direction buttons share panel18 and are exclusive. They are stacked 22
            // pixels apart at y 3, 25 and 47.
            this.panel18.Location = new System.Drawing.Point(3, 71);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(204, 159);
            this.panel18.TabIndex = 0;
            // 
            // rdoLineVertical
            // 
            this.rdoLineVertical.AutoSize = true;
            this.rdoLineVertical.Location = new System.Drawing.Point(7, 47);
            this.rdoLineVertical.Name = "rdoLineVertical";
            this.rdoLineVertical.Size = new System.Drawing.Size(47, 16);
            this.rdoLineVertical.TabIndex = 2;
            this.rdoLineVertical.TabStop = true;
            this.rdoLineVertical.Text = "수직";
            this.rdoLineVertical.UseVisualStyleBackColor = true;
            this.rdoLineVertical.Click += new System.EventHandler(this.ControlLine_Changed);
            // 
            // rdoLineHorizontal
            // 
            this.rdoLineHorizontal.AutoSize = true;
            this.rdoLineHorizontal.Location = new System.Drawing.Point(7, 25);
            this.rdoLineHorizontal.Name = "rdoLineHorizontal";
            this.rdoLineHorizontal.Size = new System.Drawing.Size(47, 16);
            this.rdoLineHorizontal.TabIndex = 1;
            this.rdoLineHorizontal.TabStop = true;
            this.rdoLineHorizontal.Text = "수평";
            this.rdoLineHorizontal.UseVisualStyleBackColor = true;
            this.rdoLineHorizontal.Click += new System.EventHandler(this.ControlLine_Changed);
            // 
            // rdoLineDefault
            // 
            this.rdoLineDefault.AutoSize = true;
            // The first option, placed at the top, is the default direction.
            this.rdoLineDefault.Checked = true;
            this.rdoLineDefault.Location = new System.Drawing.Point(7, 3);
            this.rdoLineDefault.Name = "rdoLineDefault";
            this.rdoLineDefault.Size = new System.Drawing.Size(47, 16);
            this.rdoLineDefault.TabIndex = 0;
            this.rdoLineDefault.TabStop = true;
            this.rdoLineDefault.Text = "사선";
            this.rdoLineDefault.UseVisualStyleBackColor = true;
            this.rdoLineDefault.Click += new System.EventHandler(this.ControlLine_Changed);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.fpRectangle);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(690, 426);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "사각형,원";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // fpRectangle
            // 
            this.fpRectangle.AutoScroll = true;
            this.fpRectangle.Controls.Add(this.panel17);
            this.fpRectangle.Controls.Add(this.panel19);
            this.fpRectangle.Controls.Add(this.panel21);
            this.fpRectangle.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpRectangle.Location = new System.Drawing.Point(25, 25);
            this.fpRectangle.Name = "fpRectangle";
            this.fpRectangle.Size = new System.Drawing.Size(210, 243);
            this.fpRectangle.TabIndex = 2;
            this.fpRectangle.WrapContents = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label15);
            this.panel17.Controls.Add(this.label17);
            this.panel17.Controls.Add(this.txtRectLineWidth);
            this.panel17.Location = new System.Drawing.Point(3, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(204, 24);
            this.panel17.TabIndex = 9;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(128, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 12);
            this.label15.TabIndex = 11;
            this.label15.Text = "최대값:50";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(5, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "선두께";
            // 
            // txtRectLineWidth
            // 
            this.txtRectLineWidth.Location = new System.Drawing.Point(66, 1);
            // This box sets no MaxLength, so the maximum of 50 given in label15's caption is not
            // applied here.
            this.txtRectLineWidth.Name = "txtRectLineWidth";
            this.txtRectLineWidth.Size = new System.Drawing.Size(55, 21);
            this.txtRectLineWidth.TabIndex = 9;
            this.txtRectLineWidth.TextChanged += new System.EventHandler(this.ControlRectangle_Changed);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.chkRectFill);
            this.panel19.Controls.Add(this.cmdRectFillColor);
            this.panel19.Controls.Add(this.cmdRectBorderColor);
            this.panel19.Controls.Add(this.label24);
            this.panel19.Controls.Add(this.label16);
            this.panel19.Location = new System.Drawing.Point(3, 33);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(204, 58);
            this.panel19.TabIndex = 10;
            // 
            // chkRectFill
            // 
            this.chkRectFill.AutoSize = true;
            this.chkRectFill.Location = new System.Drawing.Point(138, 34);
            this.chkRectFill.Name = "chkRectFill";
            this.chkRectFill.Size = new System.Drawing.Size(48, 16);
            this.chkRectFill.TabIndex = 6;
            this.chkRectFill.Text = "채움";
            this.chkRectFill.UseVisualStyleBackColor = true;
            // CheckedChanged, unlike the Click events used on the radio buttons, also fires when
            // Checked is set from code. Loading an element's fill flag therefore runs
            // ControlRectangle_Changed as well.
            this.chkRectFill.CheckedChanged += new System.EventHandler(this.ControlRectangle_Changed);
            // 
            // cmdRectFillColor
            // 
            this.cmdRectFillColor.BackColor = System.Drawing.Color.Red;
            this.cmdRectFillColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRectFillColor.ForeColor = System.Drawing.Color.Black;
            this.cmdRectFillColor.Location = new System.Drawing.Point(66, 30);
            this.cmdRectFillColor.Name = "cmdRectFillColor";
            this.cmdRectFillColor.Size = new System.Drawing.Size(55, 23);
            this.cmdRectFillColor.TabIndex = 12;
            this.cmdRectFillColor.UseVisualStyleBackColor = false;
            // The fill and border colour buttons share ControlRectangle_ColorChanged, so the
            // sender is what tells them apart.
            this.cmdRectFillColor.Click += new System.EventHandler(this.ControlRectangle_ColorChanged);
            // 
            // cmdRectBorderColor
            // 
            this.cmdRectBorderColor.BackColor = System.Drawing.Color.Black;
            this.cmdRectBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRectBorderColor.Location = new System.Drawing.Point(66, 1);
            this.cmdRectBorderColor.Name = "cmdRectBorderColor";
            this.cmdRectBorderColor.Size = new System.Drawing.Size(55, 23);
            this.cmdRectBorderColor.TabIndex = 11;
            this.cmdRectBorderColor.UseVisualStyleBackColor = false;
            this.cmdRectBorderColor.Click += new System.EventHandler(this.ControlRectangle_ColorChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(5, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "배경색";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(5, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 10;
            this.label16.Text = "테두리색";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label28);
            this.panel21.Controls.Add(this.trackRadius);
            this.panel21.Controls.Add(this.chkRectRound);
            this.panel21.Location = new System.Drawing.Point(3, 97);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(204, 91);
            this.panel21.TabIndex = 13;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(4, 27);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 20;
            this.label28.Text = "모서리반경";
            // 
            // trackRadius
            // 
            this.trackRadius.Location = new System.Drawing.Point(77, 27);
            this.trackRadius.Margin = new System.Windows.Forms.Padding(0);
            // Maximum and Minimum are set before Value, so the 5 below is checked against the
            // final 5 to 25 range. A TrackBar throws ArgumentOutOfRangeException for a Value
            // outside Minimum..Maximum, so keep this order if the range changes.
            this.trackRadius.Maximum = 25;
            this.trackRadius.Minimum = 5;
            this.trackRadius.Name = "trackRadius";
            this.trackRadius.Size = new System.Drawing.Size(123, 45);
            this.trackRadius.TabIndex = 19;
            this.trackRadius.Value = 5;
            // Scroll is raised only when the user moves the slider with the mouse or keyboard.
            // Setting Value from code raises ValueChanged instead, so loading a stored radius does
            // not run ControlRectangle_Changed.
            this.trackRadius.Scroll += new System.EventHandler(this.ControlRectangle_Changed);
            // 
            // chkRectRound
            // 
            this.chkRectRound.AutoSize = true;
            this.chkRectRound.Location = new System.Drawing.Point(7, 5);
            this.chkRectRound.Name = "chkRectRound";
            this.chkRectRound.Size = new System.Drawing.Size(128, 16);
            this.chkRectRound.TabIndex = 7;
            this.chkRectRound.Text = "모서리 둥근 사각형";
            this.chkRectRound.UseVisualStyleBackColor = true;
            // As with chkRectFill, CheckedChanged fires both for the user and for code that sets
            // Checked.
            this.chkRectRound.CheckedChanged += new System.EventHandler(this.ControlRectangle_Changed);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.fpBarcodeFont);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(690, 426);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "바코드_폰트";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // fpBarcodeFont
            // 
            this.fpBarcodeFont.AutoScroll = true;
            this.fpBarcodeFont.Controls.Add(this.panel22);
            this.fpBarcodeFont.Controls.Add(this.panel23);
            this.fpBarcodeFont.Controls.Add(this.panel25);
            this.fpBarcodeFont.Controls.Add(this.groupBox9);
            this.fpBarcodeFont.Controls.Add(this.panel24);
            this.fpBarcodeFont.Controls.Add(this.groupBox10);
            // panel24 and groupBox10 start hidden. The visible column is panel22, panel23,
            // panel25, then groupBox9.
            this.fpBarcodeFont.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpBarcodeFont.Location = new System.Drawing.Point(25, 25);
            this.fpBarcodeFont.Name = "fpBarcodeFont";
            this.fpBarcodeFont.Size = new System.Drawing.Size(210, 344);
            this.fpBarcodeFont.TabIndex = 2;
            this.fpBarcodeFont.WrapContents = false;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.txtBarcodeFontCont);
            this.panel22.Controls.Add(this.label29);
            this.panel22.Location = new System.Drawing.Point(3, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(204, 28);
            this.panel22.TabIndex = 0;
            // 
            // txtBarcodeFontCont
            // 
            this.txtBarcodeFontCont.Location = new System.Drawing.Point(44, 4);
            this.txtBarcodeFontCont.Name = "txtBarcodeFontCont";
            this.txtBarcodeFontCont.Size = new System.Drawing.Size(156, 21);
            this.txtBarcodeFontCont.TabIndex = 1;
            this.txtBarcodeFontCont.TextChanged += new System.EventHandler(this.ControlBarcodeFont_Changed);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(3, 8);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(43, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "내용";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.cboBarcodeFont);
            this.panel23.Controls.Add(this.label31);
            this.panel23.Location = new System.Drawing.Point(3, 37);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(204, 31);
            this.panel23.TabIndex = 1;
            // 
            // cboBarcodeFont
            // 
            this.cboBarcodeFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBarcodeFont.FormattingEnabled = true;
            this.cboBarcodeFont.Location = new System.Drawing.Point(44, 4);
            this.cboBarcodeFont.Name = "cboBarcodeFont";
            this.cboBarcodeFont.Size = new System.Drawing.Size(156, 20);
            this.cboBarcodeFont.TabIndex = 2;
            // No items are added here, so the font list is empty until items are added in code. A
            // change of selection reruns ControlBarcodeFont_Changed.
            this.cboBarcodeFont.SelectedValueChanged += new System.EventHandler(this.ControlBarcodeFont_Changed);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(3, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "타입";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.cboBarcodeFontSize);
            this.panel25.Controls.Add(this.label33);
            this.panel25.Location = new System.Drawing.Point(3, 74);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(204, 31);
            this.panel25.TabIndex = 8;
            // 
            // cboBarcodeFontSize
            // 
            this.cboBarcodeFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBarcodeFontSize.FormattingEnabled = true;
            this.cboBarcodeFontSize.Location = new System.Drawing.Point(44, 4);
            this.cboBarcodeFontSize.Name = "cboBarcodeFontSize";
            this.cboBarcodeFontSize.Size = new System.Drawing.Size(156, 20);
            this.cboBarcodeFontSize.TabIndex = 2;
            // Like cboBarcodeFont, the size list starts empty.
            this.cboBarcodeFontSize.SelectedValueChanged += new System.EventHandler(this.ControlBarcodeFont_Changed);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(3, 9);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(43, 13);
            this.label33.TabIndex = 1;
            this.label33.Text = "크기";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rdoBarcodeFontAlignRight);
            this.groupBox9.Controls.Add(this.rdoBarcodeFontAlignCenter);
            this.groupBox9.Controls.Add(this.rdoBarcodeFontAlignLeft);
            this.groupBox9.Location = new System.Drawing.Point(3, 111);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(200, 55);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "바코드 정렬";
            // 
            // rdoBarcodeFontAlignRight
            // 
            this.rdoBarcodeFontAlignRight.Appearance = System.Windows.Forms.Appearance.Button;
            // The three barcode alignment buttons share groupBox9 and are exclusive, with Center
            // checked by default. They use the same x columns (49, 87, 125) as the label-position
            // grid.
            this.rdoBarcodeFontAlignRight.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312778785_text_align_right;
            this.rdoBarcodeFontAlignRight.Location = new System.Drawing.Point(125, 19);
            this.rdoBarcodeFontAlignRight.Name = "rdoBarcodeFontAlignRight";
            this.rdoBarcodeFontAlignRight.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeFontAlignRight.TabIndex = 6;
            this.rdoBarcodeFontAlignRight.Text = " ";
            this.rdoBarcodeFontAlignRight.UseVisualStyleBackColor = true;
            this.rdoBarcodeFontAlignRight.Click += new System.EventHandler(this.ControlBarcodeFont_Changed);
            // 
            // rdoBarcodeFontAlignCenter
            // 
            this.rdoBarcodeFontAlignCenter.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoBarcodeFontAlignCenter.Checked = true;
            this.rdoBarcodeFontAlignCenter.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312778790_text_align_center;
            this.rdoBarcodeFontAlignCenter.Location = new System.Drawing.Point(87, 19);
            this.rdoBarcodeFontAlignCenter.Name = "rdoBarcodeFontAlignCenter";
            this.rdoBarcodeFontAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeFontAlignCenter.TabIndex = 5;
            this.rdoBarcodeFontAlignCenter.TabStop = true;
            this.rdoBarcodeFontAlignCenter.Text = " ";
            this.rdoBarcodeFontAlignCenter.UseVisualStyleBackColor = true;
            this.rdoBarcodeFontAlignCenter.Click += new System.EventHandler(this.ControlBarcodeFont_Changed);
            // 
            // rdoBarcodeFontAlignLeft
            // 
            this.rdoBarcodeFontAlignLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoBarcodeFontAlignLeft.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312778777_text_align_left;
            this.rdoBarcodeFontAlignLeft.Location = new System.Drawing.Point(49, 19);
            this.rdoBarcodeFontAlignLeft.Name = "rdoBarcodeFontAlignLeft";
            this.rdoBarcodeFontAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.rdoBarcodeFontAlignLeft.TabIndex = 4;
            this.rdoBarcodeFontAlignLeft.Text = " ";
            this.rdoBarcodeFontAlignLeft.UseVisualStyleBackColor = true;
            this.rdoBarcodeFontAlignLeft.Click += new System.EventHandler(this.ControlBarcodeFont_Changed);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.checkBox1);
            this.panel24.Location = new System.Drawing.Point(3, 172);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(204, 24);
            this.panel24.TabIndex = 7;
            // The panel starts hidden, and the flow column closes up around it.
            this.panel24.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(5, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(116, 16);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "텍스트 표시 여부";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButton4);
            this.groupBox10.Controls.Add(this.radioButton5);
            this.groupBox10.Controls.Add(this.radioButton6);
            this.groupBox10.Controls.Add(this.radioButton7);
            this.groupBox10.Controls.Add(this.radioButton8);
            this.groupBox10.Controls.Add(this.radioButton9);
            this.groupBox10.Location = new System.Drawing.Point(3, 202);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(200, 84);
            this.groupBox10.TabIndex = 6;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "라벨위치";
            // groupBox10 starts hidden. Its six buttons repeat the 3 by 2 grid of
            // grpBarcodeLabelAlign, with radioButton4 at bottom centre checked.
            this.groupBox10.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(87, 51);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(26, 26);
            this.radioButton4.TabIndex = 5;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = " ";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton5.Location = new System.Drawing.Point(49, 51);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(26, 26);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.Text = " ";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButton6.Location = new System.Drawing.Point(125, 51);
            this.radioButton6.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(26, 26);
            this.radioButton6.TabIndex = 3;
            this.radioButton6.Text = " ";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton7.Location = new System.Drawing.Point(125, 16);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(26, 26);
            this.radioButton7.TabIndex = 2;
            this.radioButton7.Text = " ";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton8.Location = new System.Drawing.Point(49, 16);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(26, 26);
            this.radioButton8.TabIndex = 0;
            this.radioButton8.Text = " ";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton9.Location = new System.Drawing.Point(87, 16);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(26, 26);
            this.radioButton9.TabIndex = 1;
            this.radioButton9.Text = " ";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.fpRFIC);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(690, 426);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "RF-RW";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // fpRFIC
            // 
            this.fpRFIC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // The Anchor just above (Top, Left, Right) makes the panel widen with the tab page.
            // Inside a TopDown FlowLayoutPanel, a child anchored Left and Right is stretched to
            // the width of the widest control in the column.
            this.fpRFIC.AutoScroll = true;
            this.fpRFIC.BackColor = System.Drawing.SystemColors.Control;
            this.fpRFIC.Controls.Add(this.panel32);
            this.fpRFIC.Controls.Add(this.panel27);
            this.fpRFIC.Controls.Add(this.panel30);
            this.fpRFIC.Controls.Add(this.panel31);
            this.fpRFIC.Controls.Add(this.panel8);
            this.fpRFIC.Controls.Add(this.cmdMifareTest);
            this.fpRFIC.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpRFIC.Location = new System.Drawing.Point(25, 25);
            this.fpRFIC.Name = "fpRFIC";
            // 25 + 395 = 420, which keeps the panel inside the 426-pixel page height. Content
            // taller than 395 scrolls within the panel instead.
            this.fpRFIC.Size = new System.Drawing.Size(210, 395);
            this.fpRFIC.TabIndex = 2;
            this.fpRFIC.WrapContents = false;
            // 
            // panel32
            // 
            this.panel32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // AutoSize lets the panel grow to fit txtReaderName, whose bottom edge is at 3 + 49 =
            // 52.
            this.panel32.AutoSize = true;
            this.panel32.BackColor = System.Drawing.SystemColors.Control;
            this.panel32.Controls.Add(this.cmdSearchReader);
            this.panel32.Controls.Add(this.txtReaderName);
            this.panel32.Controls.Add(this.label41);
            this.panel32.Location = new System.Drawing.Point(3, 3);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(204, 55);
            this.panel32.TabIndex = 4;
            // 
            // cmdSearchReader
            // 
            this.cmdSearchReader.Location = new System.Drawing.Point(3, 26);
            this.cmdSearchReader.Name = "cmdSearchReader";
            this.cmdSearchReader.Size = new System.Drawing.Size(39, 23);
            this.cmdSearchReader.TabIndex = 3;
            this.cmdSearchReader.Text = "찾기";
            this.cmdSearchReader.UseVisualStyleBackColor = true;
            // 
            // txtReaderName
            // 
            this.txtReaderName.Location = new System.Drawing.Point(45, 3);
            // A single-line TextBox takes its height from its font. Multiline is what lets the
            // 49-pixel height below take effect.
            this.txtReaderName.Multiline = true;
            this.txtReaderName.Name = "txtReaderName";
            // ReadOnly keeps the user from editing the reader name; it is for display only.
            this.txtReaderName.ReadOnly = true;
            this.txtReaderName.Size = new System.Drawing.Size(155, 49);
            this.txtReaderName.TabIndex = 2;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(3, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(43, 13);
            this.label41.TabIndex = 1;
            this.label41.Text = "리더기";
            // 
            // panel27
            // 
            this.panel27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel27.Controls.Add(this.keynumberComboBox);
            this.panel27.Controls.Add(this.label36);
            this.panel27.Location = new System.Drawing.Point(3, 64);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(204, 31);
            this.panel27.TabIndex = 1;
            // 
            // keynumberComboBox
            // 
            this.keynumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keynumberComboBox.FormattingEnabled = true;
            this.keynumberComboBox.Location = new System.Drawing.Point(44, 3);
            this.keynumberComboBox.Name = "keynumberComboBox";
            this.keynumberComboBox.Size = new System.Drawing.Size(156, 20);
            this.keynumberComboBox.TabIndex = 2;
            // No items are added here, so the list stays empty until items are added in code. It
            // shares ControlRFIC_Changed with BlockComboBox and txtRFIC.
            this.keynumberComboBox.SelectedValueChanged += new System.EventHandler(this.ControlRFIC_Changed);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(3, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(43, 13);
            this.label36.TabIndex = 1;
            this.label36.Text = "키번호";
            // 
            // panel30
            // 
            this.panel30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel30.Controls.Add(this.rdoKeyTypeA);
            this.panel30.Controls.Add(this.rdoKeyTypeB);
            this.panel30.Controls.Add(this.label39);
            this.panel30.Location = new System.Drawing.Point(3, 101);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(204, 31);
            this.panel30.TabIndex = 2;
            // The panel starts hidden, and the flow column closes up around it. Its two radio
            // buttons share the panel as parent, so they are exclusive, with Key A checked by
            // default.
            this.panel30.Visible = false;
            // 
            // rdoKeyTypeA
            // 
            this.rdoKeyTypeA.Checked = true;
            // Unlike the other radio groups, these use the default round style, since Appearance
            // is left as is. Key A sits at y 2 and Key B at y 3.
            this.rdoKeyTypeA.Location = new System.Drawing.Point(56, 2);
            this.rdoKeyTypeA.Name = "rdoKeyTypeA";
            this.rdoKeyTypeA.Size = new System.Drawing.Size(64, 26);
            this.rdoKeyTypeA.TabIndex = 7;
            this.rdoKeyTypeA.TabStop = true;
            this.rdoKeyTypeA.Text = "Key A";
            this.rdoKeyTypeA.UseVisualStyleBackColor = true;
            // 
            // rdoKeyTypeB
            // 
            this.rdoKeyTypeB.Location = new System.Drawing.Point(130, 3);
            this.rdoKeyTypeB.Name = "rdoKeyTypeB";
            this.rdoKeyTypeB.Size = new System.Drawing.Size(67, 26);
            this.rdoKeyTypeB.TabIndex = 6;
            this.rdoKeyTypeB.Text = "Key B";
            this.rdoKeyTypeB.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(3, 9);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(43, 13);
            this.label39.TabIndex = 1;
            this.label39.Text = "구분";
            // 
            // panel31
            // 
            this.panel31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel31.Controls.Add(this.BlockComboBox);
            this.panel31.Controls.Add(this.label40);
            this.panel31.Location = new System.Drawing.Point(3, 138);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(204, 31);
            this.panel31.TabIndex = 3;
            // 
            // BlockComboBox
            // 
            this.BlockComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BlockComboBox.FormattingEnabled = true;
            this.BlockComboBox.Items.AddRange(new object[] {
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
            this.BlockComboBox.Location = new System.Drawing.Point(44, 3);
            this.BlockComboBox.Name = "BlockComboBox";
            this.BlockComboBox.Size = new System.Drawing.Size(156, 20);
            this.BlockComboBox.TabIndex = 2;
            // Selecting a block, a key number, or editing txtRFIC all rerun ControlRFIC_Changed.
            this.BlockComboBox.SelectedValueChanged += new System.EventHandler(this.ControlRFIC_Changed);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(3, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(43, 13);
            this.label40.TabIndex = 1;
            this.label40.Text = "블럭";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtRFIC);
            this.panel8.Controls.Add(this.label35);
            this.panel8.Location = new System.Drawing.Point(3, 175);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(204, 42);
            this.panel8.TabIndex = 0;
            // 
            // txtRFIC
            // 
            this.txtRFIC.Location = new System.Drawing.Point(44, 4);
            // Multiline lets the 34-pixel height apply and lets the text span lines.
            this.txtRFIC.Multiline = true;
            this.txtRFIC.Name = "txtRFIC";
            this.txtRFIC.Size = new System.Drawing.Size(156, 34);
            this.txtRFIC.TabIndex = 1;
            this.txtRFIC.TextChanged += new System.EventHandler(this.ControlRFIC_Changed);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(3, 8);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(43, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "내용";
            // 
            // cmdMifareTest
            // 
            this.cmdMifareTest.Location = new System.Drawing.Point(3, 223);
            this.cmdMifareTest.Name = "cmdMifareTest";
            this.cmdMifareTest.Size = new System.Drawing.Size(75, 23);
            this.cmdMifareTest.TabIndex = 5;
            this.cmdMifareTest.Text = "Test";
            this.cmdMifareTest.UseVisualStyleBackColor = true;
            this.cmdMifareTest.Click += new System.EventHandler(this.cmdMifareTest_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.fpSmartCard);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(690, 426);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "스마트 카드";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // fpSmartCard
            // 
            this.fpSmartCard.AutoScroll = true;
            this.fpSmartCard.Controls.Add(this.panel28);
            this.fpSmartCard.Controls.Add(this.panel29);
            this.fpSmartCard.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpSmartCard.Location = new System.Drawing.Point(25, 25);
            this.fpSmartCard.Name = "fpSmartCard";
            this.fpSmartCard.Size = new System.Drawing.Size(210, 269);
            this.fpSmartCard.TabIndex = 3;
            this.fpSmartCard.WrapContents = false;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.txtSmartCard);
            this.panel28.Controls.Add(this.label37);
            this.panel28.Location = new System.Drawing.Point(3, 3);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(204, 28);
            this.panel28.TabIndex = 0;
            // 
            // txtSmartCard
            // 
            this.txtSmartCard.Location = new System.Drawing.Point(44, 4);
            this.txtSmartCard.Name = "txtSmartCard";
            this.txtSmartCard.Size = new System.Drawing.Size(156, 21);
            this.txtSmartCard.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(3, 8);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(43, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "내용";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.comboBox2);
            this.panel29.Controls.Add(this.label38);
            this.panel29.Location = new System.Drawing.Point(3, 37);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(204, 31);
            this.panel29.TabIndex = 1;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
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
            this.comboBox2.Location = new System.Drawing.Point(44, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(156, 20);
            this.comboBox2.TabIndex = 2;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(3, 9);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(43, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "종류";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.fpEnviron);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(690, 426);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "설정";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // fpEnviron
            // 
            this.fpEnviron.AutoScroll = true;
            this.fpEnviron.Controls.Add(this.panel33);
            this.fpEnviron.Controls.Add(this.panel34);
            this.fpEnviron.Controls.Add(this.panel3);
            this.fpEnviron.Controls.Add(this.panel2);
            this.fpEnviron.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpEnviron.Location = new System.Drawing.Point(25, 25);
            this.fpEnviron.Name = "fpEnviron";
            this.fpEnviron.Size = new System.Drawing.Size(210, 269);
            this.fpEnviron.TabIndex = 4;
            this.fpEnviron.WrapContents = false;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.cboPrinterList);
            this.panel33.Controls.Add(this.label25);
            this.panel33.Location = new System.Drawing.Point(3, 3);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(204, 47);
            this.panel33.TabIndex = 3;
            // 
            // cboPrinterList
            // 
            this.cboPrinterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinterList.FormattingEnabled = true;
            this.cboPrinterList.Items.AddRange(new object[] {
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
            this.cboPrinterList.Location = new System.Drawing.Point(7, 22);
            this.cboPrinterList.Name = "cboPrinterList";
            this.cboPrinterList.Size = new System.Drawing.Size(193, 20);
            this.cboPrinterList.TabIndex = 3;
            // This settings page sends its printer choice to CardValue_Changed rather than to an
            // element handler like the other tabs. SelectedIndexChanged fires for code-made
            // selections as well.
            this.cboPrinterList.SelectedIndexChanged += new System.EventHandler(this.CardValue_Changed);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(69, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "프린터 설정";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.cboRFReaderList);
            this.panel34.Controls.Add(this.label42);
            this.panel34.Location = new System.Drawing.Point(3, 56);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(204, 47);
            this.panel34.TabIndex = 4;
            // 
            // cboRFReaderList
            // 
            this.cboRFReaderList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList limits the reader choice to the listed entries.
            this.cboRFReaderList.FormattingEnabled = true;
        }
    }
}
