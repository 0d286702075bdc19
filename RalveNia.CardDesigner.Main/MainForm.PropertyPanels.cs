/*
 * Fills the designer's property panels from the selected control and writes panel edits back. Each
 * edit runs through ChangeSelected as one undoable step. The file also handles colour picking, the
 * image panel's nudge, zoom and camera capture, the card panel, the RF test, printing, the
 * recent-files list and window upkeep. RefillPanel and GetCardProc turn the shared _isUpdateData
 * flag off while they set panel controls. PrevChange snapshots the card's sides and AfterChange
 * records the new state into the card control's history, so they must be called in that order
 * around a change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BarcodeLib;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Command;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.DBProc;
using Touchless.Vision.Camera;

namespace RalveNia.CardDesigner.Main
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Both extension lists offer these. SelectItem ignores case, so a card that stores jpg
        /// still selects JPG.
        /// </summary>
        private static readonly string[] _imageExtensions = { "JPG", "PNG", "BMP", "GIF" };

        #region 프로퍼티 패널 표시

        /// <summary>
        /// The control the property panels show: the last selected one when it is of one of the
        /// types (any type when none is given), else the last of the selection that is.
        /// </summary>
        private ControlObject SelectedOf(params Type[] types)
        {
            if (CardForm == null) return null;
            // Types are compared exactly, so a subclass of a listed type doesn't fit.
            Func<ControlObject, bool> fits = c => types.Length == 0 || types.Contains(c.GetType());
            ControlObject last = Common.LastSelectedControl;
            // The membership test stops a control that is no longer selected from being shown.
            if (last != null && fits(last) && CardForm.UxCard.Card.SelectedControls.Contains(last)) return last;
            // Otherwise returns the last fitting control in the selection list, or null when none
            // fits. With the rectangle and circle types, a selection of a line and then a circle
            // gives the circle.
            return CardForm.UxCard.Card.SelectedControls.LastOrDefault(fits);
        }

        private static void SelectItem(ComboBox box, string text)
        {
            // FindStringExact ignores case and returns -1 on no match; setting -1 clears the box.
            // An unknown or null value therefore leaves the box empty instead of keeping the
            // previous control's entry.
            box.SelectedIndex = box.FindStringExact(text ?? "");
        }

        private static string Mm(float units)
        {
            // Divides internal units by Common.ConversionValue and rounds to
            // Common.DECIMAL_FRACTION_LIMIT places. It is the inverse of the multiply the
            // bottom-edge box does on the way back.
            return Math.Round(units / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT).ToString();
        }

        private static Color ButtonColor(Color color)
        {
            // A colour with alpha 0 shows as the plain button face; the same face marks a
            // transparent fill after btnTextBackTransparent_Click.
            return color.A == 0 ? SystemColors.Control : color;
        }

        private static int Clamp(int value, TrackBar track)
        {
            // Setting TrackBar.Value outside Minimum..Maximum throws, so a stored value is pulled
            // into range first; with a range of 0..50, a radius of 80 shows as 50.
            return Math.Max(track.Minimum, Math.Min(track.Maximum, value));
        }

        private static float Number(string text, float fallback)
        {
            float value;
            // Unparsable input, such as an empty box while the user is typing, gives the current
            // value instead of zero.
            return float.TryParse(text, out value) ? value : fallback;
        }

        /// <summary>
        /// The position bar, in millimetres.
        /// </summary>
        private void GetCommonProc()
        {
            ControlObject control = SelectedOf();
            if (control == null) return;
            // The four margin-relative values are shown as the rectangle reports them, while the
            // bottom edge is converted through Mm. txtAllPos_TextChanged writes each back through
            // the same property.
            txtAllPosX.Text = control.Rectangle.XForMargin.ToString();
            txtAllPosY.Text = control.Rectangle.YForMargin.ToString();
            txtAllPosWidth.Text = control.Rectangle.WidthForMargin.ToString();
            txtAllPosHeight.Text = control.Rectangle.HeightForMargin.ToString();
            txtAllPosBottom.Text = Mm(control.Rectangle.Bottom);
            txtAllFieldName.Text = control.FieldName;
        }

        /// <summary>
        /// Unlike the other fillers, it gets its control from the caller rather than from
        /// SelectedOf.
        /// </summary>
        private void GetTextProc(ControlText control)
        {
            txtTextCont.Text = control.Text;
            SelectItem(cboTextFontList, control.Font.FontFamily.Name);
            cboTextFontSize.Text = control.Font.Size.ToString();
            chkTextFontBold.Checked = control.Font.Bold;
            chkTextFontItalic.Checked = control.Font.Italic;
            chkTextFontUnderLine.Checked = control.Font.Underline;
            chkTextFontStrikeout.Checked = control.Font.Strikeout;
            // Even spacing and the three alignments act as one radio group: when IsFontSpace is
            // set, no alignment button is checked, whatever FontAlignment holds.
            rdoTextAlignSame.Checked = control.IsFontSpace;
            rdoTextAlignLeft.Checked = !control.IsFontSpace && control.FontAlignment == StringAlignment.Near;
            rdoTextAlignCenter.Checked = !control.IsFontSpace && control.FontAlignment == StringAlignment.Center;
            rdoTextAlignRight.Checked = !control.IsFontSpace && control.FontAlignment == StringAlignment.Far;
            chkTextFill.Checked = control.Filled;
            btnTextFillColor.BackColor = ButtonColor(control.FillColor);
            btnTextLineColor.BackColor = ButtonColor(control.FontColor);
        }

        private void GetImageProc()
        {
            ControlImage control = (ControlImage)SelectedOf(typeof(ControlImage));
            txtImgPath.Text = control.ImagePath;
            txtImgName.Text = control.Text;
            txtImgPosLeft.Text = control.Margin.X.ToString();
            txtImgPosTop.Text = control.Margin.Y.ToString();
            // InnerZoom is a factor and the box shows a percentage, so 1.25 shows as 125;
            // ControlImage_Changed divides by 100 on the way back.
            txtImgZoomPercent.Text = Math.Round(control.InnerZoom * 100).ToString();
            rdoImgSizeFull.Checked = control.Fullsize;
            rdoImgSizeDefault.Checked = !control.Fullsize;
            trackImgRound.Value = Clamp(control.Radius, trackImgRound);
        }

        private void GetMagneticProc()
        {
            ControlMagnetic control = (ControlMagnetic)SelectedOf(typeof(ControlMagnetic));
            // TrackNumber is one-based and the list is zero-based, so track 2 selects index 1. A
            // number above the item count picks the last entry, and 0 or less picks the first.
            cboMagneticTrackNumber.SelectedIndex = Math.Max(0, Math.Min(cboMagneticTrackNumber.Items.Count, control.TrackNumber) - 1);
            txtMagneticCont.Text = control.Text;
        }

        /// <summary>
        /// The type list holds the types the barcode library encodes.
        /// </summary>
        private void GetBarcodeImageProc()
        {
            ControlBarCodeImage control = (ControlBarCodeImage)SelectedOf(typeof(ControlBarCodeImage));
            cboBarcodeType.Items.Clear();
            // Rebuilt from TYPE's names on each fill; ControlBarcodeImage_Changed parses the
            // chosen name back with Enum.Parse.
            cboBarcodeType.Items.AddRange(Enum.GetNames(typeof(TYPE)));
            SelectItem(cboBarcodeType, control.BarCodeType.ToString());
            txtBarcodeCont.Text = control.Text;
            rdoBarcodeAlignLeft.Checked = control.BarCodeAlign == AlignmentPositions.LEFT;
            rdoBarcodeAlignCenter.Checked = control.BarCodeAlign == AlignmentPositions.CENTER;
            rdoBarcodeAlignRight.Checked = control.BarCodeAlign == AlignmentPositions.RIGHT;
            chkBarcodeLabelVisible.Checked = control.IsVisbleLabel;
            // Checks only the button whose position equals the stored LabelAlign.
            foreach (KeyValuePair<RadioButton, LabelPositions> pair in BarcodeLabelButtons()) pair.Key.Checked = control.LabelAlign == pair.Value;
        }

        /// <summary>
        /// A new map is built on each call and is shared with the write-back. There the first
        /// checked button gives the position, and the stored one stays when none is checked.
        /// </summary>
        private Dictionary<RadioButton, LabelPositions> BarcodeLabelButtons()
        {
            return new Dictionary<RadioButton, LabelPositions>
            {
                { rdoBarcodeLabelAlignTopLeft, LabelPositions.TOPLEFT }, { rdoBarcodeLabelAlignTopCenter, LabelPositions.TOPCENTER },
                { rdoBarcodeLabelAlignTopRight, LabelPositions.TOPRIGHT }, { rdoBarcodeLabelAlignBottomLeft, LabelPositions.BOTTOMLEFT },
                { rdoBarcodeLabelAlignBottomCenter, LabelPositions.BOTTOMCENTER }, { rdoBarcodeLabelAlignBottomRight, LabelPositions.BOTTOMRIGHT },
            };
        }

        private void GetBarCodeFontProc()
        {
            ControlBarCodeFont control = (ControlBarCodeFont)SelectedOf(typeof(ControlBarCodeFont));
            txtBarcodeFontCont.Text = control.Text;
            SelectItem(cboBarcodeFont, control.FontName);
            // The size is matched as text, so a stored 10.5 needs an entry spelled the same way in
            // the current culture; otherwise the box is cleared.
            SelectItem(cboBarcodeFontSize, control.FontSize.ToString());
            rdoBarcodeFontAlignLeft.Checked = control.FontAlignment == StringAlignment.Near;
            rdoBarcodeFontAlignCenter.Checked = control.FontAlignment == StringAlignment.Center;
            rdoBarcodeFontAlignRight.Checked = control.FontAlignment == StringAlignment.Far;
        }

        private void GetQRCodeProc()
        {
            txtQRCodeCont.Text = SelectedOf(typeof(ControlQRCode)).Text;
        }

        /// <summary>
        /// Rectangles and circles share the panel; only a rectangle has rounded corners.
        /// </summary>
        private void GetRectProc()
        {
            // A circle fits this panel too, so only the shared fill, pen and colour properties are
            // read through the base type.
            ControlObject control = SelectedOf(typeof(ControlRectangle), typeof(ControlCircle));
            ControlRectangle rectangle = control as ControlRectangle;
            chkRectFill.Checked = control.Filled;
            txtRectLineWidth.Text = control.PenWidth.ToString();
            cmdRectFillColor.BackColor = ButtonColor(control.FillColor);
            cmdRectBorderColor.BackColor = ButtonColor(control.BorderColor);
            // The corner controls are disabled for a circle; their values stay as they were, and
            // the write-back skips them for a circle.
            chkRectRound.Enabled = trackRadius.Enabled = rectangle != null;
            chkRectRound.Checked = rectangle != null && rectangle.IsConnerRound;
            // Only a rectangle has a radius to show and clamp.
            if (rectangle != null) trackRadius.Value = Clamp(rectangle.Radius, trackRadius);
        }

        private void GetLineProc()
        {
            ControlLine control = (ControlLine)SelectedOf(typeof(ControlLine));
            txtLineWidth.Text = control.PenWidth.ToString();
            rdoLineDefault.Checked = control.Direction == ControlLine.LineDirection.Default;
            rdoLineHorizontal.Checked = control.Direction == ControlLine.LineDirection.Horizontal;
            rdoLineVertical.Checked = control.Direction == ControlLine.LineDirection.Vertical;
            cmdLineColor.BackColor = ButtonColor(control.BorderColor);
        }

        private void GetRFICProc()
        {
            ControlRFIC control = (ControlRFIC)SelectedOf(typeof(ControlRFIC));
            txtRFIC.Text = control.Text;
            // Block and key numbers are stored as text, so they are matched against the list
            // entries as strings.
            SelectItem(BlockComboBox, control.BlockNumber);
            SelectItem(keynumberComboBox, control.KeyNumber);
            // The reader name belongs to the card, not to the control, so every RF control on a
            // card shows the same one.
            txtReaderName.Text = CardForm.UxCard.Card.ReaderName;
        }

        /// <summary>
        /// The card panel; its own change events stay quiet while it is filled.
        /// </summary>
        private void GetCardProc()
        {
            // The previous flag value is restored rather than set to true, so a fill called from
            // inside another fill keeps write-back off.
            bool isUpdateData = _isUpdateData;
            _isUpdateData = false;
            Card card = CardForm.UxCard.Card;
            SelectItem(cboImgDefaultExtension, card.ImageFileExtension);
            SelectItem(cboImgDefaultExtension2, card.ImageFileExtension);
            txtMDBFilePath.Text = card.MDBFilePath;
            SelectItem(cboPrinterList, card.PrinterName);
            SelectItem(cboRFReaderList, card.ReaderName);
            // Also makes the card's extension the program-wide one that camera capture and the
            // extension lists read.
            Common._imageFileExtension = card.ImageFileExtension;
            _isUpdateData = isUpdateData;
        }

        #endregion

        #region 프로퍼티 변경

        /// <summary>
        /// Runs an edit of the property panels as one undoable step, then repaints. Nothing happens
        /// while the panels are being filled or when no control of the panel's kind is selected.
        /// </summary>
        private void ChangeSelected(Action<ControlObject> change, params Type[] types)
        {
            if (!IsControlProc()) return;
            ControlObject control = SelectedOf(types);
            if (control == null) return;
            // The snapshot comes before the change and the new state after it, so one undo
            // restores everything the lambda changed, even several properties.
            PrevChange();
            change(control);
            AfterChange();
            CardForm.UxCard.Refresh();
        }

        private void txtAllPos_TextChanged(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                // The field name is stored before the lock and number checks, so a locked control
                // can still be renamed.
                if (sender == txtAllFieldName)
                {
                    control.FieldName = txtAllFieldName.Text;
                    return;
                }
                float value;
                // A locked control and a half-typed number are both left alone.
                if (control.Lock || !float.TryParse(((ToolStripTextBox)sender).Text, out value)) return;
                // Width and height are taken only above zero, while X and Y are taken as typed.
                // The bottom box places Y so that the bottom edge lands on the typed millimetres:
                // with ConversionValue 10, a height of 200 and a bottom of 50, Y becomes 500 - 200
                // = 300.
                if (sender == txtAllPosX) control.Rectangle.XForMargin = value;
                else if (sender == txtAllPosY) control.Rectangle.YForMargin = value;
                else if (sender == txtAllPosWidth && value > 0) control.Rectangle.WidthForMargin = value;
                else if (sender == txtAllPosHeight && value > 0) control.Rectangle.HeightForMargin = value;
                else if (sender == txtAllPosBottom) control.Rectangle.Y = value * Common.ConversionValue - control.Rectangle.Height;
            });
        }

        private void ControlText_Changed(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                ControlText text = (ControlText)control;
                // The style is rebuilt from all four boxes, so a change to any one of them
                // replaces the whole font.
                FontStyle style = (chkTextFontBold.Checked ? FontStyle.Bold : 0) | (chkTextFontItalic.Checked ? FontStyle.Italic : 0)
                    | (chkTextFontUnderLine.Checked ? FontStyle.Underline : 0) | (chkTextFontStrikeout.Checked ? FontStyle.Strikeout : 0);
                // A size that doesn't parse keeps the current size, and a size of zero or less is
                // replaced by it when the font is built.
                float size = Number(cboTextFontSize.Text, text.Font.Size);
                string family = cboTextFontList.Text;
                text.Text = txtTextCont.Text;
                // A family found in m_userfont is built from that loaded FontFamily; otherwise the
                // font is built by name, and an empty box keeps the current family.
                text.Font = m_userfont.ContainsKey(family) ? new Font(m_userfont[family], size > 0 ? size : text.Font.Size, style)
                    : new Font(family == "" ? text.Font.FontFamily.Name : family, size > 0 ? size : text.Font.Size, style);
                text.IsFontSpace = rdoTextAlignSame.Checked;
                // Center is the fallback when neither Left nor Right is checked, and that includes
                // the even-spacing case.
                text.FontAlignment = rdoTextAlignLeft.Checked ? StringAlignment.Near : rdoTextAlignRight.Checked ? StringAlignment.Far : StringAlignment.Center;
                text.Filled = chkTextFill.Checked;
            }, typeof(ControlText));
        }

        private void ControlImage_Changed(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                ControlImage image = (ControlImage)control;
                image.Margin.X = Number(txtImgPosLeft.Text, image.Margin.X);
                image.Margin.Y = Number(txtImgPosTop.Text, image.Margin.Y);
                // The box holds a percentage, so 150 becomes 1.5. A box that doesn't parse keeps
                // the current factor, and zero or less is dropped.
                float zoom = Number(txtImgZoomPercent.Text, image.InnerZoom * 100) / 100;
                if (zoom > 0) image.InnerZoom = zoom;
                // The radius is written from the track bar on every change, whichever box fired.
                image.Radius = trackImgRound.Value;
            }, typeof(ControlImage));
        }

        private void rdoImgSize_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSelected(control => ((ControlImage)control).Fullsize = rdoImgSizeFull.Checked, typeof(ControlImage));
        }

        /// <summary>
        /// A bad barcode text for the chosen type keeps the last picture.
        /// </summary>
        private void ControlBarcodeImage_Changed(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                ControlBarCodeImage barcode = (ControlBarCodeImage)control;
                // The type and text before the edit, to return to if the library refuses the new
                // ones.
                TYPE type = barcode.BarCodeType;
                string text = barcode.Text;
                try
                {
                    // The type changes only on a real list selection, so Enum.Parse only gets a
                    // name taken from the list.
                    if (cboBarcodeType.SelectedIndex >= 0) barcode.BarCodeType = (TYPE)Enum.Parse(typeof(TYPE), cboBarcodeType.Text);
                    barcode.BarCodeAlign = rdoBarcodeAlignLeft.Checked ? AlignmentPositions.LEFT : rdoBarcodeAlignRight.Checked ? AlignmentPositions.RIGHT : AlignmentPositions.CENTER;
                    barcode.LabelAlign = BarcodeLabelButtons().Where(pair => pair.Key.Checked).Select(pair => pair.Value).DefaultIfEmpty(barcode.LabelAlign).First();
                    barcode.Text = txtBarcodeCont.Text;
                    barcode.IsVisbleLabel = chkBarcodeLabelVisible.Checked;
                }
                catch (ArgumentException)
                {
                    // A value the type refuses leaves the last good text and type, and their picture.
                    // A refused text goes back under the new type, which took the old text, then
                    // the type goes back.
                    if (barcode.Text != text) barcode.Text = text;
                    barcode.BarCodeType = type;
                }
            }, typeof(ControlBarCodeImage));
        }

        private void ControlBarcodeFont_Changed(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                ControlBarCodeFont barcode = (ControlBarCodeFont)control;
                barcode.Text = txtBarcodeFontCont.Text;
                if (cboBarcodeFont.SelectedIndex >= 0) barcode.FontName = cboBarcodeFont.Text;
                // A size that doesn't parse keeps the current one.
                barcode.FontSize = Number(cboBarcodeFontSize.Text, barcode.FontSize);
                barcode.FontAlignment = rdoBarcodeFontAlignLeft.Checked ? StringAlignment.Near : rdoBarcodeFontAlignRight.Checked ? StringAlignment.Far : StringAlignment.Center;
            }, typeof(ControlBarCodeFont));
        }

        private void ControlQRCode_Changed(object sender, EventArgs e)
        {
            ChangeSelected(control => control.Text = txtQRCodeCont.Text, typeof(ControlQRCode));
        }

        private void ControlMagnetic_Changed(object sender, EventArgs e)
        {
            // The list index becomes a one-based track again: index 0 gives track 1, and no
            // selection (-1) gives 0.
            ChangeSelected(control =>
            {
                ((ControlMagnetic)control).TrackNumber = cboMagneticTrackNumber.SelectedIndex + 1;
                control.Text = txtMagneticCont.Text;
            }, typeof(ControlMagnetic));
        }

        private void ControlRectangle_Changed(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                control.Filled = chkRectFill.Checked;
                // The width parses as a float and is cut to an int, so 2.7 becomes 2.
                control.PenWidth = (int)Number(txtRectLineWidth.Text, control.PenWidth);
                ControlRectangle rectangle = control as ControlRectangle;
                // A circle stops here, so its corner settings are never written.
                if (rectangle == null) return;
                rectangle.IsConnerRound = chkRectRound.Checked;
                rectangle.Radius = trackRadius.Value;
            }, typeof(ControlRectangle), typeof(ControlCircle));
        }

        private void ControlLine_Changed(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                control.PenWidth = (int)Number(txtLineWidth.Text, control.PenWidth);
                ((ControlLine)control).Direction = rdoLineHorizontal.Checked ? ControlLine.LineDirection.Horizontal
                    : rdoLineVertical.Checked ? ControlLine.LineDirection.Vertical : ControlLine.LineDirection.Default;
            }, typeof(ControlLine));
        }

        private void ControlRFIC_Changed(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                ControlRFIC rfic = (ControlRFIC)control;
                rfic.Text = txtRFIC.Text;
                // Block and key numbers are stored as the boxes' text, unparsed.
                rfic.BlockNumber = BlockComboBox.Text;
                rfic.KeyNumber = keynumberComboBox.Text;
            }, typeof(ControlRFIC));
        }

        private void CardValue_Changed(object sender, EventArgs e)
        {
            // Card settings don't go through ChangeSelected, so they reach the card directly, with
            // no undo step.
            if (!IsControlProc() || CardForm == null) return;
            Card card = CardForm.UxCard.Card;
            if (cboImgDefaultExtension2.SelectedIndex >= 0)
            {
                // The second extension list sets both the card's extension and the program-wide
                // one, and the first list is reselected to match; only a real selection counts.
                card.ImageFileExtension = Common._imageFileExtension = cboImgDefaultExtension2.Text;
                SelectItem(cboImgDefaultExtension, card.ImageFileExtension);
            }
            card.MDBFilePath = txtMDBFilePath.Text;
            card.ReaderName = cboRFReaderList.Text;
            // Printer settings are reloaded only when the chosen printer actually changes.
            if (cboPrinterList.SelectedIndex >= 0 && card.PrinterName != cboPrinterList.Text)
            {
                card.PrinterName = cboPrinterList.Text;
                InitPrint(string.Empty);
            }
            CardForm.UxCard.Refresh();
        }

        #endregion

        #region 색상

        private void PickColor(ColorType type, Button button, params Type[] types)
        {
            ControlObject control = SelectedOf(types);
            if (control == null) return;
            // The dialog opens on the control's current colour. Any type other than fill or border
            // means the font colour, which only a text control has.
            colorDialog.Color = type == ColorType.FillColor ? control.FillColor : type == ColorType.BorderColor ? control.BorderColor : ((ControlText)control).FontColor;
            // Cancel leaves the control and the button as they were.
            if (colorDialog.ShowDialog() != DialogResult.OK) return;
            ChangeSelected(selected =>
            {
                if (type == ColorType.FillColor) selected.FillColor = colorDialog.Color;
                else if (type == ColorType.BorderColor) selected.BorderColor = colorDialog.Color;
                else ((ControlText)selected).FontColor = colorDialog.Color;
            }, types);
            // The button is painted after the change has been recorded.
            button.BackColor = ButtonColor(colorDialog.Color);
        }

        private void FillColor_Click(object sender, EventArgs e)
        {
            PickColor(ColorType.FillColor, btnTextFillColor, typeof(ControlText));
        }

        private void FontColor_Click(object sender, EventArgs e)
        {
            PickColor(ColorType.FontColor, btnTextLineColor, typeof(ControlText));
        }

        private void btnTextBackTransparent_Click(object sender, EventArgs e)
        {
            // Transparent has alpha 0, which ButtonColor would also show as the plain face.
            ChangeSelected(control => control.FillColor = Color.Transparent, typeof(ControlText));
            btnTextFillColor.BackColor = SystemColors.Control;
        }

        private void ControlRectangle_ColorChanged(object sender, EventArgs e)
        {
            // One handler serves both rectangle buttons: the fill button picks the fill colour and
            // any other sender picks the border.
            PickColor(sender == cmdRectFillColor ? ColorType.FillColor : ColorType.BorderColor, (Button)sender, typeof(ControlRectangle), typeof(ControlCircle));
        }

        private void cmdLineColor_Click(object sender, EventArgs e)
        {
            PickColor(ColorType.BorderColor, cmdLineColor, typeof(ControlLine));
        }

        #endregion

        #region 이미지 패널

        private void cmdImgOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Image Files(*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All Files(*.*)|*.*";
                // No dialog appears unless an image control is selected.
                if (SelectedOf(typeof(ControlImage)) != null && ofd.ShowDialog() == DialogResult.OK) SetImageFile(ofd.FileName);
            }
        }

        private void SetImageFile(string path)
        {
            // The folder and the file name are stored apart, in ImagePath and Text.
            ChangeSelected(control =>
            {
                ((ControlImage)control).ImagePath = Path.GetDirectoryName(path);
                control.Text = Path.GetFileName(path);
            }, typeof(ControlImage));
            // Refilled so that the path and name boxes show the new picture.
            RefillPanel(GetImageProc);
        }

        /// <summary>
        /// Fills a panel again after a change made from code, without writing it back.
        /// </summary>
        private void RefillPanel(Action fill)
        {
            // Ends with write-back on, whatever it was before; GetCardProc instead restores the
            // earlier value.
            _isUpdateData = false;
            fill();
            _isUpdateData = true;
        }

        private void cmdImgPos_Click(object sender, EventArgs e)
        {
            // The move track's value is added in margin units per click: at 5, one click on Right
            // changes Margin.X from 10 to 15. The refresh button puts the image back at 0,0.
            int step = trackMove.Value;
            ChangeSelected(control =>
            {
                DPoint margin = ((ControlImage)control).Margin;
                if (sender == cmdImgPosRefresh) margin.X = margin.Y = 0;
                else if (sender == cmdImgLeft) margin.X -= step;
                else if (sender == cmdImgRight) margin.X += step;
                else if (sender == cmdImgTop) margin.Y -= step;
                else if (sender == cmdImgBottom) margin.Y += step;
            }, typeof(ControlImage));
            RefillPanel(GetImageProc);
        }

        private void cmdImgZoom_Click(object sender, EventArgs e)
        {
            // The zoom track is a percentage of the factor: at 10, zoom in turns 1.00 into 1.10
            // and zoom out turns it into 0.90.
            float step = (sender == cmdImgZoomIn ? 1 : -1) * trackZoom.Value / 100f;
            ChangeSelected(control =>
            {
                ControlImage image = (ControlImage)control;
                // Rounded to two places so repeated clicks don't build up float error; a result of
                // zero or less is skipped.
                float zoom = (float)Math.Round(image.InnerZoom + step, 2);
                if (zoom > 0) image.InnerZoom = zoom;
            }, typeof(ControlImage));
            RefillPanel(GetImageProc);
        }

        private void trackMove_ValueChanged(object sender, EventArgs e)
        {
            lbMovePer.Text = trackMove.Value + "%";
        }

        private void trackZoom_ValueChanged(object sender, EventArgs e)
        {
            lbScalePer.Text = trackZoom.Value + "%";
        }

        /// <summary>
        /// 바탕그림: the selected image covers the card and goes behind everything else.
        /// </summary>
        private void cmdImgBackground_Click(object sender, EventArgs e)
        {
            ChangeSelected(control =>
            {
                Card card = CardForm.UxCard.Card;
                // The new rectangle is the card's full size, starting at the origin.
                control.SetRectangle(new DRectangle(0, 0, card.Size.Width, card.Size.Height));
                card.Sides.ActiveSide.Controls.MoveSelectionToBack();
            }, typeof(ControlImage));
            // The position bar is refilled because the control's size and place changed.
            RefillPanel(GetCommonProc);
        }

        /// <summary>
        /// 사진 캡쳐: a frame from the camera, saved beside the program with the card's image
        /// extension, becomes the picture of the selected image control.
        /// </summary>
        private void CaptureEvent()
        {
            // The first camera found is used; with no camera or no selected image control, nothing
            // happens.
            Camera camera = CameraService.AvailableCameras.FirstOrDefault();
            if (camera == null || SelectedOf(typeof(ControlImage)) == null) return;

            string folder = Path.Combine(m_appPath, "Capture");
            Directory.CreateDirectory(folder);
            string extension = Common._imageFileExtension.ToUpperInvariant();
            // Any extension other than PNG, BMP or GIF is saved as JPEG but keeps its own
            // extension in the file name.
            ImageFormat format = extension == "PNG" ? ImageFormat.Png : extension == "BMP" ? ImageFormat.Bmp : extension == "GIF" ? ImageFormat.Gif : ImageFormat.Jpeg;
            // A time stamp down to the millisecond names the file, so captures in the same second
            // don't overwrite each other.
            string path = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "." + extension.ToLowerInvariant());
            // The frame is disposed after saving; the control gets the file path, not the bitmap.
            using (Bitmap frame = camera.GetCurrentImage())
            {
                frame.Save(path, format);
            }
            SetImageFile(path);
        }

        #endregion

        #region 카드 패널

        private void SetImageDefaultExtension()
        {
            // Both extension lists get the same items and select the program-wide extension.
            foreach (ComboBox box in new[] { cboImgDefaultExtension, cboImgDefaultExtension2 })
            {
                box.Items.Clear();
                box.Items.AddRange(_imageExtensions);
                SelectItem(box, Common._imageFileExtension);
            }
        }

        private void SetRFReaderList()
        {
            // _rfReaderList and the combo box are rebuilt together so their indexes match; the
            // first reader is chosen when any is found.
            _rfReaderList.Clear();
            cboRFReaderList.Items.Clear();
            foreach (string name in _mifareCard.GetReaderList())
            {
                _rfReaderList.Add(name);
                cboRFReaderList.Items.Add(name);
            }
            if (cboRFReaderList.Items.Count > 0) cboRFReaderList.SelectedIndex = 0;
        }

        private void cmdDBFileOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Access Files(*.mdb;*.accdb)|*.mdb;*.accdb|All Files(*.*)|*.*";
                ofd.InitialDirectory = MDBDataProc.GetInstance().GetMdbPath();
                // Only the path box is set here; CardValue_Changed copies that box into the card.
                if (ofd.ShowDialog() == DialogResult.OK) txtMDBFilePath.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// RF 테스트: writes the RF panel's text to the chosen block with the chosen key, reads it
        /// back and shows what came back.
        /// </summary>
        private void cmdMifareTest_Click(object sender, EventArgs e)
        {
            int block = int.Parse(BlockComboBox.Text), keyNumber = int.Parse(keynumberComboBox.Text);
            byte[] data = Encoding.UTF8.GetBytes(txtRFIC.Text);
            // The text is cut to at most 16 UTF-8 bytes, the size of one Mifare Classic block.
            // Shorter text is not padded, so a five-byte string writes five bytes.
            Array.Resize(ref data, Math.Min(data.Length, 16));
            // The block is read back only after a successful write; a failed write and a null read
            // both count as failure.
            byte[] read = _mifareCard.WriteBlock(block, keyNumber, rdoKeyTypeA.Checked, data) ? _mifareCard.ReadBlock(block, keyNumber, rdoKeyTypeA.Checked) : null;

            // On success the bytes are shown both as text, with trailing zero bytes trimmed, and
            // as hex pairs such as 41-42-43.
            if (read == null)
                MessageBox.Show(string.Format("{0} ({1} {2})", Common.GetText("RF 테스트 실패"), Common.GetText("블럭"), BlockComboBox.Text), Common.GetText("알림"));
            else
                MessageBox.Show(string.Format("{0}: {1}\r\n{2}", Common.GetText("RF 테스트 성공"), Encoding.UTF8.GetString(read).TrimEnd('\0'), BitConverter.ToString(read)), Common.GetText("알림"));
        }

        #endregion

        #region 실행취소 기록

        private void PrevChange()
        {
            // Replaces any earlier snapshot; a snapshot is taken only while a card window is open.
            if (CardForm != null) _commandChangeState = new CommandChangeState(CardForm.UxCard.Card.Sides);
        }

        private void AfterChange()
        {
            // Without a PrevChange first there is no snapshot, and nothing is recorded.
            if (CardForm == null || _commandChangeState == null) return;
            _commandChangeState.NewState(CardForm.UxCard.Card.Sides);
            CardForm.UxCard.AddCommandToHistory(_commandChangeState);
            // Cleared so that a second AfterChange can't record the same state twice.
            _commandChangeState = null;
        }

        #endregion

        #region 인쇄

        private void DoPrint()
        {
            if (CardForm == null) return;
            Card card = CardForm.UxCard.Card;
            InitPrint(string.Empty);
            printDocument.DefaultPageSettings.Landscape = card.LandScape;
            printDocument.DefaultPageSettings.PrinterSettings.Duplex = card.PrintDuplex;
            printDocument.DocumentName = "IxdeTia Plus Card";
            printDialog.Document = printDocument;
            PrintController controller = printDocument.PrintController;
            if (printDialog.ShowDialog() == DialogResult.OK) printDocument.Print();
            // Mono: its print dialog gives the document a status-dialog controller on OK, and its
            // preview then prints through that instead of collecting pages; give back the one it had.
            printDocument.PrintController = controller;
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Printing starts at the card's first side; EndPrint resets the index as well.
            _nSidePrintIndex = 0;
        }

        /// <summary>
        /// The front on the first page and, for a duplex card, the back on the next.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Card card = CardForm.UxCard.Card;
            foreach (ControlObject control in card.Sides[_nSidePrintIndex].Controls)
            {
                control.Draw(e.Graphics, true);
            }
            _nSidePrintIndex++;
            // A next page is asked for only on a duplex card with a side left: with two sides,
            // pages are printed for index 0 and 1, and then HasMorePages turns false.
            e.HasMorePages = card.IsDuplex && _nSidePrintIndex < card.Sides.Count;
        }

        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            _nSidePrintIndex = 0;
        }

        #endregion

        #region 최근 작업 파일

        private string RecentFilesPath
        {
            get { return Path.Combine(m_appPath, "RecentFiles.txt"); }
        }

        private void SetToolBarRecentFiles()
        {
            RecentFilesToolStripMenuItem.DropDownItems.Clear();
            if (!File.Exists(RecentFilesPath)) return;
            // Blank lines are skipped and at most _recentFilesLimit entries are shown; each menu
            // item opens the path captured for it.
            foreach (string file in File.ReadAllLines(RecentFilesPath).Where(line => line.Length > 0).Take(_recentFilesLimit))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(file);
                item.Click += (sender, e) => OpenFile(file);
                RecentFilesToolStripMenuItem.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// The newest file comes first, and each file is listed once.
        /// </summary>
        private void AddToolBarRecentFiles(string strFilePath)
        {
            List<string> files = File.Exists(RecentFilesPath) ? File.ReadAllLines(RecentFilesPath).ToList() : new List<string>();
            // Matching ignores case, so Card.card and CARD.CARD count as one file; blank lines are
            // dropped too.
            files.RemoveAll(file => file.Length == 0 || string.Equals(file, strFilePath, StringComparison.CurrentCultureIgnoreCase));
            files.Insert(0, strFilePath);
            // The list is cut to the limit when written, and the menu is then rebuilt from the
            // file.
            File.WriteAllLines(RecentFilesPath, files.Take(_recentFilesLimit));
            SetToolBarRecentFiles();
        }

        #endregion

        #region 창

        private bool SaveFile()
        {
            return SaveFile(false);
        }

        /// <summary>
        /// The language is read once at start, so a new choice applies from the next start.
        /// </summary>
        private void LANG_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any sender other than the three named items writes KOR.
            string language = sender == eNGToolStripMenuItem ? "ENG" : sender == jPNToolStripMenuItem1 ? "JPN" : sender == cHNToolStripMenuItem1 ? "CHN" : "KOR";
            // The file is overwritten with just this section and key.
            File.WriteAllText(Path.Combine(m_appPath, "lang.ini"), "[IXDETIA]\r\nLANG=" + language + "\r\n");
            MessageBox.Show(Common.GetText("다음 실행부터 적용됩니다."), Common.GetText("알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Releases the pictures the controls of the open cards hold.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Goes through every card in the dock panel, not only the active one.
            foreach (CardTemplateForm form in uxDockPanel.Contents)
            {
                foreach (ControlObject control in form.UxCard.Card.GetChildControls()) control.close();
            }
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Resizing and the end of a resize do the same work: rebuild the active card's scroll
            // bars and repaint it.
            MainForm_ResizeEnd(sender, e);
        }

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            if (CardForm == null) return;
            CardForm.UxCard.ReDrawScroll();
            CardForm.UxCard.Refresh();
        }

        /// <summary>
        /// The picture under the card comes from the ad database beside the program; without
        /// one there is no picture.
        /// </summary>
        private void LoadAdImage()
        {
            // Any failure while reading the picture is swallowed.
            try
            {
                string url;
                // Asks for entry 1, which also gives the link the picture opens.
                byte[] image = MDBDataProc.GetInstance().GetAdImage(1, out url);
                if (image == null) return;
                using (MemoryStream stream = new MemoryStream(image))
                {
                    // The picture is copied into a new Bitmap so that it no longer depends on the
                    // stream, which closes right after.
                    picAdDown.BackgroundImage = new Bitmap(Image.FromStream(stream));
                }
                picAdDown.Tag = url;
            }
            catch (Exception)
            {
            }
        }

        private void picAdDown_Click(object sender, EventArgs e)
        {
            string url = picAdDown.Tag as string;
            if (string.IsNullOrEmpty(url)) return;
            try
            {
                Process.Start(url.Contains("://") ? url : "http://" + url);
            }
            catch (Exception ex)
            {
                // A failure to open shows its message instead of passing the exception up to the
                // caller.
                MessageBox.Show(ex.Message, Common.GetText("알림"));
            }
        }

        #endregion
    }
}
