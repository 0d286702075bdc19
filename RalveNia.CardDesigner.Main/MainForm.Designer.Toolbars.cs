/*
 * Sets up MainForm's tool strip buttons, its top and left tool strips, the status strip, and a
 * hidden tab control whose pages hold property editors for text, image and barcode elements. Each
 * item gets a fixed size, an image from the project resources and labels, and then its Click,
 * TextChanged, CheckedChanged, Scroll or selection event is wired to a MainForm handler. Several
 * controls share one handler (tsSort_Click, ControlText_Changed, ControlImage_Changed,
 * cmdImgPos_Click, cmdImgZoom_Click), and the handler receives the raising control as sender.
 * Where an initial Checked, Text or Value is given, it is assigned before the matching event is
 * subscribed, so running this setup does not call those handlers. The pixel layout is chained: the
 * top strip ends at y 105 where the left strip starts, and the left strip ends at y 614 where the
 * status strip begins.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using RalveNia.CardDesigner.Main.Properties;
using System.Drawing.Drawing2D;
using Touchless.Vision.Camera;
#endregion

namespace RalveNia.CardDesigner.Main
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Only assigns properties, adds children and subscribes events; it never creates a
		/// control, so every field it touches must already be instantiated before it runs, or the
		/// first dereference throws NullReferenceException. Controls.Add and Items.AddRange calls
		/// fix the parent of each child and its position in its container's collection, and that
		/// order matters for the flow panels and tool strips further down.
		/// </summary>
		private void InitializeToolbars()
		{
			// The resource manager reads resources keyed by MainForm's type, and here it is used
			// for one lookup only, the tsPrintFace image. A key missing from those resources makes
			// that lookup return null rather than an image.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			// With ImageTransparentColor set to Magenta, pixels of exactly that colour in the
			// item's image are drawn as transparent, so the icon blends with the strip background.
			// Nearly every icon button below uses the same colour.
			this.tsControlFront.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlFront.Name = "tsControlFront";
			// 38 by 38 pixels is the common button size for the icon buttons that follow, which
			// keeps them on an even grid in both strips.
			this.tsControlFront.Size = new System.Drawing.Size(38, 38);
			this.tsControlFront.Text = "맨위로";
			// Subscribing with += means a second run of this method would add a second
			// subscription, and each click would then call the handler twice.
			this.tsControlFront.Click += new System.EventHandler(this.tsControlFront_Click);
			// 
			// tsControlBack
			// 
			this.tsControlBack.AutoSize = false;
			// AutoSize is turned off just above so that the fixed 38 by 38 Size below is kept
			// instead of being recomputed from the image and text. DisplayStyle Image means the
			// Text set further down is not painted on the button.
			this.tsControlBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlBack.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.맨_아래;
			// ImageScaling None draws the resource image at its own pixel size rather than scaling
			// it to the strip's ImageScalingSize, so icons larger than the 38 pixel box would be
			// clipped rather than shrunk.
			this.tsControlBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlBack.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlBack.Name = "tsControlBack";
			this.tsControlBack.Size = new System.Drawing.Size(38, 38);
			this.tsControlBack.Text = "맨뒤로";
			// The back-to-bottom button has its own handler, distinct from the front button's
			// handler above.
			this.tsControlBack.Click += new System.EventHandler(this.tsControlBack_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			// A separator margin of 2 on the left and right keeps the groups of buttons visibly
			// apart without the default wider spacing.
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			// The 6 pixel width is a thin divider; its 40 pixel height is set explicitly, while
			// the separators on toolStripTop2 further down use 41 to match that strip's 41 pixel
			// height.
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 40);
			// 
			// tsSortTop
			// 
			this.tsSortTop.AutoSize = false;
			this.tsSortTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsSortTop.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.위로정렬;
			this.tsSortTop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsSortTop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsSortTop.Name = "tsSortTop";
			this.tsSortTop.Size = new System.Drawing.Size(38, 38);
			this.tsSortTop.Text = "위로 정렬";
			// All four sort buttons (top, bottom, left, right) share tsSort_Click, so that handler
			// gets the clicked item as sender and any difference in behaviour has to be decided
			// from it.
			this.tsSortTop.Click += new System.EventHandler(this.tsSort_Click);
			// 
			// tsSortBottom
			// 
			this.tsSortBottom.AutoSize = false;
			this.tsSortBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsSortBottom.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.아래로정렬;
			this.tsSortBottom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsSortBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsSortBottom.Name = "tsSortBottom";
			this.tsSortBottom.Size = new System.Drawing.Size(38, 38);
			this.tsSortBottom.Text = "아래로 정렬";
			// Same shared sort handler as tsSortTop; only the image, name and text differ.
			this.tsSortBottom.Click += new System.EventHandler(this.tsSort_Click);
			// 
			// tsSortLeft
			// 
			this.tsSortLeft.AutoSize = false;
			this.tsSortLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsSortLeft.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.좌로정렬;
			this.tsSortLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsSortLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsSortLeft.Name = "tsSortLeft";
			this.tsSortLeft.Size = new System.Drawing.Size(38, 38);
			this.tsSortLeft.Text = "좌로 정렬";
			// Third of the four items wired to tsSort_Click.
			this.tsSortLeft.Click += new System.EventHandler(this.tsSort_Click);
			// 
			// tsSortRight
			// 
			this.tsSortRight.AutoSize = false;
			this.tsSortRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsSortRight.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.우로정렬;
			this.tsSortRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsSortRight.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsSortRight.Name = "tsSortRight";
			this.tsSortRight.Size = new System.Drawing.Size(38, 38);
			this.tsSortRight.Text = "우로 정렬";
			// Last of the four sort items; adding another sort direction means adding a branch for
			// its sender in tsSort_Click as well as a block like this one.
			this.tsSortRight.Click += new System.EventHandler(this.tsSort_Click);
			// 
			// tsHeightCenter
			// 
			this.tsHeightCenter.AutoSize = false;
			this.tsHeightCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsHeightCenter.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.세로중앙정렬;
			this.tsHeightCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsHeightCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsHeightCenter.Name = "tsHeightCenter";
			this.tsHeightCenter.Size = new System.Drawing.Size(38, 38);
			this.tsHeightCenter.Text = "세로 중앙 정렬";
			// The vertical-centre button has its own handler, tsHeightCenter_Click, which receives
			// this item as sender.
			this.tsHeightCenter.Click += new System.EventHandler(this.tsHeightCenter_Click);
			// 
			// tsWidthCenter
			// 
			this.tsWidthCenter.AutoSize = false;
			this.tsWidthCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsWidthCenter.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.가로중앙정렬;
			this.tsWidthCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsWidthCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsWidthCenter.Name = "tsWidthCenter";
			this.tsWidthCenter.Size = new System.Drawing.Size(38, 38);
			this.tsWidthCenter.Text = "가로 중앙 정렬";
			this.tsWidthCenter.Click += new System.EventHandler(this.tsHeightCenter_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// Second separator of the same 6 by 40 shape, dividing the centring buttons from the
			// spacing, lock and grid buttons.
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
			// 
			// tsControlSame
			// 
			this.tsControlSame.AutoSize = false;
			this.tsControlSame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlSame.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.동일간격;
			this.tsControlSame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlSame.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlSame.Name = "tsControlSame";
			this.tsControlSame.Size = new System.Drawing.Size(38, 38);
			this.tsControlSame.Text = "동일간격";
			// tsControlSame gets its own handler; the button shows only its image, with "동일간격" as
			// unpainted Text.
			this.tsControlSame.Click += new System.EventHandler(this.tsControlSame_Click);
			// 
			// tsLock
			// 
			this.tsLock.AutoSize = false;
			this.tsLock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsLock.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.틀_고정;
			this.tsLock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsLock.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsLock.Name = "tsLock";
			this.tsLock.Size = new System.Drawing.Size(38, 38);
			this.tsLock.Text = "틀고정";
			// tsLock uses a dedicated handler; nothing here sets a Checked state, so any toggled
			// look must come from code in the handler.
			this.tsLock.Click += new System.EventHandler(this.tsLock_Click);
			// 
			// tsDrawGrid
			// 
			this.tsDrawGrid.AutoSize = false;
			this.tsDrawGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsDrawGrid.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.모눈;
			this.tsDrawGrid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsDrawGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsDrawGrid.Name = "tsDrawGrid";
			this.tsDrawGrid.Size = new System.Drawing.Size(38, 38);
			this.tsDrawGrid.Text = "모눈";
			// The grid button is wired to tsDrawGrid_Click; like the lock button, no initial
			// checked state is set here.
			this.tsDrawGrid.Click += new System.EventHandler(this.tsDrawGrid_Click);
			// 
			// tsDbCreate
			// 
			this.tsDbCreate.AutoSize = false;
			this.tsDbCreate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsDbCreate.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.데이터베이스생성;
			this.tsDbCreate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsDbCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsDbCreate.Name = "tsDbCreate";
			this.tsDbCreate.Size = new System.Drawing.Size(38, 38);
			this.tsDbCreate.Text = "DB생성";
			// Last configured button before the second strip; it shows only its image and calls
			// tsDbCreate_Click.
			this.tsDbCreate.Click += new System.EventHandler(this.tsDbCreate_Click);
			// 
			// toolStripTop2
			// 
			this.toolStripTop2.AutoSize = false;
			// AddRange fixes the left-to-right order of the second strip: side label, front and
			// back buttons, separator, orientation label, landscape and portrait buttons,
			// separator, print-face drop-down with its label, and a closing separator.
			this.toolStripTop2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslCurrentSide,
            this.tsCardFront,
            this.tsCardBack,
            this.toolStripSeparator10,
            this.tslPrtDispLabel,
            this.tsCardLandscape,
            this.tsCardPortrait,
            this.toolStripSeparator11,
            this.tsPrintFace,
            this.tsPrintFaceLabel,
            this.toolStripSeparator12});
			// y 64 places this strip directly below whatever occupies the top 64 pixels of the
			// form; with its height of 41 it ends at y 105, the same y the left strip starts at.
			this.toolStripTop2.Location = new System.Drawing.Point(0, 64);
			this.toolStripTop2.Name = "toolStripTop2";
			// RenderMode System paints the strip with the plain system renderer instead of the
			// professional gradient renderer.
			this.toolStripTop2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// Width 1264 matches the status strip's width further down, so both span the same
			// horizontal extent.
			this.toolStripTop2.Size = new System.Drawing.Size(1264, 41);
			this.toolStripTop2.TabIndex = 2;
			this.toolStripTop2.Text = "toolStrip2";
			// 
			// tslCurrentSide
			// 
			this.tslCurrentSide.AutoSize = false;
			// The label is set in bold 9 point "맑은 고딕" and blue, the same look given to
			// tslPrtDispLabel, so the two status labels on this strip read as a pair.
			this.tslCurrentSide.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
			this.tslCurrentSide.ForeColor = System.Drawing.Color.Blue;
			this.tslCurrentSide.Name = "tslCurrentSide";
			this.tslCurrentSide.Size = new System.Drawing.Size(61, 38);
			this.tslCurrentSide.Text = "앞면";
			// The label starts with "앞면" as its text; the tooltip text is the only English string
			// in this strip.
			this.tslCurrentSide.ToolTipText = "Name of Current Layer - Click to change";
			// 
			// tsCardFront
			// 
			this.tsCardFront.AutoSize = false;
			this.tsCardFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsCardFront.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.카드앞면;
			this.tsCardFront.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsCardFront.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsCardFront.Name = "tsCardFront";
			this.tsCardFront.Size = new System.Drawing.Size(38, 38);
			this.tsCardFront.Text = "카드 앞면";
			this.tsCardFront.Click += new System.EventHandler(this.tsCardFront_Click);
			// 
			// tsCardBack
			// 
			this.tsCardBack.AutoSize = false;
			this.tsCardBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsCardBack.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.카드뒷면;
			this.tsCardBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsCardBack.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsCardBack.Name = "tsCardBack";
			this.tsCardBack.Size = new System.Drawing.Size(38, 38);
			this.tsCardBack.Text = "카드 뒷면";
			this.tsCardBack.Click += new System.EventHandler(this.tsCardBack_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			// The separators on this strip are 41 pixels tall, matching the strip's 41 pixel
			// height set above.
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 41);
			// 
			// tslPrtDispLabel
			// 
			this.tslPrtDispLabel.AutoSize = false;
			this.tslPrtDispLabel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
			this.tslPrtDispLabel.ForeColor = System.Drawing.Color.Blue;
			this.tslPrtDispLabel.Name = "tslPrtDispLabel";
			this.tslPrtDispLabel.Size = new System.Drawing.Size(61, 38);
			// The orientation label starts as "가로", paired with the landscape and portrait buttons
			// that follow it on the strip.
			this.tslPrtDispLabel.Text = "가로";
			// 
			// tsCardLandscape
			// 
			this.tsCardLandscape.AutoSize = false;
			this.tsCardLandscape.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsCardLandscape.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.카드가로;
			this.tsCardLandscape.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsCardLandscape.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsCardLandscape.Name = "tsCardLandscape";
			this.tsCardLandscape.Size = new System.Drawing.Size(38, 38);
			this.tsCardLandscape.Text = "카드 가로";
			// Landscape and portrait each have their own handler rather than sharing one, so
			// neither needs to inspect sender.
			this.tsCardLandscape.Click += new System.EventHandler(this.tsCardLandscape_Click);
			// 
			// tsCardPortrait
			// 
			this.tsCardPortrait.AutoSize = false;
			this.tsCardPortrait.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsCardPortrait.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.카드세로;
			this.tsCardPortrait.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsCardPortrait.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsCardPortrait.Name = "tsCardPortrait";
			this.tsCardPortrait.Size = new System.Drawing.Size(38, 38);
			this.tsCardPortrait.Text = "카드 세로";
			// Second orientation button; its handler is tsCardPortrait_Click.
			this.tsCardPortrait.Click += new System.EventHandler(this.tsCardPortrait_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 41);
			// 
			// tsPrintFace
			// 
			this.tsPrintFace.AutoSize = false;
			// DisplayStyle Text shows "인쇄면" instead of an icon, so the image loaded from resources
			// below is kept on the item but not painted.
			this.tsPrintFace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			// The drop-down holds exactly two choices, single-sided and double-sided, each with
			// its own Click handler; the parent item itself has no Click handler here.
			this.tsPrintFace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPrintFaceSimple,
            this.tsPrintFaceDuplex});
			// This is the only use of the resource manager created at the top of the method; the
			// cast fails with InvalidCastException if the stored object is not an Image.
			this.tsPrintFace.Image = ((System.Drawing.Image)(resources.GetObject("tsPrintFace.Image")));
			this.tsPrintFace.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsPrintFace.Name = "tsPrintFace";
			this.tsPrintFace.Size = new System.Drawing.Size(66, 38);
			this.tsPrintFace.Text = "인쇄면";
			// ToolTipText is set to the same string as Text, so hovering shows the item's own
			// label.
			this.tsPrintFace.ToolTipText = "인쇄면";
			// 
			// tsPrintFaceSimple
			// 
			this.tsPrintFaceSimple.Checked = true;
			// Checked and CheckState are both set, so the single-sided entry starts ticked;
			// setting Checked does not raise Click, so tsPrintFaceSimple_Click is not called by
			// this setup.
			this.tsPrintFaceSimple.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsPrintFaceSimple.Name = "tsPrintFaceSimple";
			this.tsPrintFaceSimple.Size = new System.Drawing.Size(98, 22);
			this.tsPrintFaceSimple.Text = "단면";
			// Click is raised by user selection of the entry, not by later code that changes
			// Checked.
			this.tsPrintFaceSimple.Click += new System.EventHandler(this.tsPrintFaceSimple_Click);
			// 
			// tsPrintFaceDuplex
			// 
			this.tsPrintFaceDuplex.Name = "tsPrintFaceDuplex";
			this.tsPrintFaceDuplex.Size = new System.Drawing.Size(98, 22);
			this.tsPrintFaceDuplex.Text = "양면";
			// The duplex entry starts unchecked; nothing here makes the two entries mutually
			// exclusive, so any unticking of the other entry has to happen in code.
			this.tsPrintFaceDuplex.Click += new System.EventHandler(this.tsPrintFaceDuplex_Click);
			// 
			// tsPrintFaceLabel
			// 
			this.tsPrintFaceLabel.AutoSize = false;
			this.tsPrintFaceLabel.ForeColor = System.Drawing.Color.Blue;
			this.tsPrintFaceLabel.Name = "tsPrintFaceLabel";
			this.tsPrintFaceLabel.Size = new System.Drawing.Size(75, 38);
			// The label starts as "단면인쇄", matching the single-sided entry that is checked above.
			this.tsPrintFaceLabel.Text = "단면인쇄";
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 41);
			// 
			// statusStrip
			// 
			this.statusStrip.AutoSize = false;
			// y 614 follows from the left strip: it starts at y 105 and is 509 pixels tall, and
			// 105 + 509 = 614, so the status strip begins exactly where the left strip ends.
			this.statusStrip.Location = new System.Drawing.Point(0, 614);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(1264, 47);
			this.statusStrip.TabIndex = 4;
			this.statusStrip.Text = "statusStrip1";
			// 
			// toolStripLeft
			// 
			this.toolStripLeft.AutoSize = false;
			// Docking to the left lets layout place and stretch the strip along the form's left
			// edge, so the Location set below is overridden by docking; with AutoSize off, the 65
			// pixel width is kept.
			this.toolStripLeft.Dock = System.Windows.Forms.DockStyle.Left;
			// A hidden grip removes the drag handle, so the user cannot pull the strip out of
			// place.
			this.toolStripLeft.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			// The order here is the top-to-bottom order of the drawing tools: a blank label, the
			// pointer, then line, circle, rectangle, text, image, two barcode kinds, QR code,
			// magnetic and RF items.
			this.toolStripLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsPointer,
            this.tsControlLine,
            this.tsControlCircle,
            this.tsControlRectangle,
            this.tsControlText,
            this.tsControlImage,
            this.tsControlBarCodeImg,
            this.tsControlBarCodeFont,
            this.tsControlQRCode,
            this.tsControlMagnetic,
            this.tsControlRFIC});
			// y 105 is 64 + 41, the bottom edge of toolStripTop2.
			this.toolStripLeft.Location = new System.Drawing.Point(0, 105);
			this.toolStripLeft.Name = "toolStripLeft";
			this.toolStripLeft.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// Width 65 leaves room for the 38 pixel buttons with padding; height 509 spans from y
			// 105 down to the status strip at y 614.
			this.toolStripLeft.Size = new System.Drawing.Size(65, 509);
			this.toolStripLeft.TabIndex = 5;
			this.toolStripLeft.Text = "toolStrip3";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.AutoSize = false;
			this.toolStripLabel1.Name = "toolStripLabel1";
			// The label has no Text set here, so it acts as a 48 by 25 spacer that pushes
			// tsPointer down 25 pixels from the top of the strip.
			this.toolStripLabel1.Size = new System.Drawing.Size(48, 25);
			// 
			// tsPointer
			// 
			this.tsPointer.AutoSize = false;
			this.tsPointer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsPointer.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.포인터;
			this.tsPointer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			// Unlike the other icons, the pointer image uses Silver as its transparent colour, so
			// silver pixels, not magenta ones, are dropped from its image.
			this.tsPointer.ImageTransparentColor = System.Drawing.Color.Silver;
			this.tsPointer.Name = "tsPointer";
			this.tsPointer.Size = new System.Drawing.Size(38, 38);
			this.tsPointer.Text = "포인터";
			// The pointer's handler is named tsControlPointer_Click, not after the item's own name
			// tsPointer.
			this.tsPointer.Click += new System.EventHandler(this.tsControlPointer_Click);
			// 
			// tsControlLine
			// 
			this.tsControlLine.AutoSize = false;
			this.tsControlLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlLine.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.선;
			this.tsControlLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlLine.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlLine.Name = "tsControlLine";
			this.tsControlLine.Size = new System.Drawing.Size(38, 38);
			this.tsControlLine.Text = "선";
			// Each shape and element tool from here to tsControlRFIC has its own click handler, so
			// no tool needs to be told apart by sender.
			this.tsControlLine.Click += new System.EventHandler(this.tsControlLine_Click);
			// 
			// tsControlCircle
			// 
			this.tsControlCircle.AutoSize = false;
			this.tsControlCircle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlCircle.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.원;
			this.tsControlCircle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlCircle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlCircle.Name = "tsControlCircle";
			this.tsControlCircle.Size = new System.Drawing.Size(38, 38);
			this.tsControlCircle.Text = "원";
			this.tsControlCircle.Click += new System.EventHandler(this.tsControlCircle_Click);
			// 
			// tsControlRectangle
			// 
			this.tsControlRectangle.AutoSize = false;
			this.tsControlRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlRectangle.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.사각형;
			this.tsControlRectangle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlRectangle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlRectangle.Name = "tsControlRectangle";
			this.tsControlRectangle.Size = new System.Drawing.Size(38, 38);
			this.tsControlRectangle.Text = "사각형";
			// The rectangle tool follows the same 38 by 38 image-only pattern as the line and
			// circle tools.
			this.tsControlRectangle.Click += new System.EventHandler(this.tsControlRectangle_Click);
			// 
			// tsControlText
			// 
			this.tsControlText.AutoSize = false;
			this.tsControlText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlText.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.텍스트;
			this.tsControlText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlText.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlText.Name = "tsControlText";
			this.tsControlText.Size = new System.Drawing.Size(38, 38);
			this.tsControlText.Text = "텍스트";
			// Text tool button; its handler is tsControlText_Click.
			this.tsControlText.Click += new System.EventHandler(this.tsControlText_Click);
			// 
			// tsControlImage
			// 
			this.tsControlImage.AutoSize = false;
			this.tsControlImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlImage.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.이미지;
			this.tsControlImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlImage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlImage.Name = "tsControlImage";
			this.tsControlImage.Size = new System.Drawing.Size(38, 38);
			this.tsControlImage.Text = "이미지";
			// Image tool button; its handler is tsControlImage_Click.
			this.tsControlImage.Click += new System.EventHandler(this.tsControlImage_Click);
			// 
			// tsControlBarCodeImg
			// 
			this.tsControlBarCodeImg.AutoSize = false;
			this.tsControlBarCodeImg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlBarCodeImg.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.바코드;
			this.tsControlBarCodeImg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlBarCodeImg.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlBarCodeImg.Name = "tsControlBarCodeImg";
			this.tsControlBarCodeImg.Size = new System.Drawing.Size(38, 38);
			this.tsControlBarCodeImg.Text = "바코드 이미지 타입";
			// This barcode button and tsControlBarCodeFont use the same resource image; this one
			// shows only the image, and its Text "바코드 이미지 타입" is not painted.
			this.tsControlBarCodeImg.Click += new System.EventHandler(this.tsControlBarCodeImg_Click);
			// 
			// tsControlBarCodeFont
			// 
			this.tsControlBarCodeFont.AutoSize = false;
			// No DisplayStyle is set for the font-type barcode button, so it keeps the item's
			// default style and can paint both its image and its Text "폰트".
			this.tsControlBarCodeFont.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.바코드;
			this.tsControlBarCodeFont.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlBarCodeFont.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlBarCodeFont.Name = "tsControlBarCodeFont";
			this.tsControlBarCodeFont.Size = new System.Drawing.Size(38, 38);
			this.tsControlBarCodeFont.Text = "폰트";
			// Vertical90 turns the short text ninety degrees so that it fits inside the 38 pixel
			// square next to the shared barcode image.
			this.tsControlBarCodeFont.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			// An explicit ToolTipText is needed here because the painted Text differs from the
			// longer description shown on hover.
			this.tsControlBarCodeFont.ToolTipText = "바코드 폰트 타입";
			this.tsControlBarCodeFont.Click += new System.EventHandler(this.tsControlBarCodeFont_Click);
			// 
			// tsControlQRCode
			// 
			this.tsControlQRCode.AutoSize = false;
			this.tsControlQRCode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlQRCode.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.QR_바코드;
			this.tsControlQRCode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlQRCode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlQRCode.Name = "tsControlQRCode";
			this.tsControlQRCode.Size = new System.Drawing.Size(38, 38);
			this.tsControlQRCode.Text = "QR코드";
			// QR code tool; handler tsControlQRCode_Click.
			this.tsControlQRCode.Click += new System.EventHandler(this.tsControlQRCode_Click);
			// 
			// tsControlMagnetic
			// 
			this.tsControlMagnetic.AutoSize = false;
			this.tsControlMagnetic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlMagnetic.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.마그네틱;
			this.tsControlMagnetic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlMagnetic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlMagnetic.Name = "tsControlMagnetic";
			this.tsControlMagnetic.Size = new System.Drawing.Size(38, 38);
			this.tsControlMagnetic.Text = "마그네틱";
			// Magnetic tool; handler tsControlMagnetic_Click.
			this.tsControlMagnetic.Click += new System.EventHandler(this.tsControlMagnetic_Click);
			// 
			// tsControlRFIC
			// 
			this.tsControlRFIC.AutoSize = false;
			this.tsControlRFIC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsControlRFIC.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.RF_IC;
			this.tsControlRFIC.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsControlRFIC.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsControlRFIC.Name = "tsControlRFIC";
			this.tsControlRFIC.Size = new System.Drawing.Size(38, 38);
			this.tsControlRFIC.Text = "RF-RW";
			// The item is named RFIC while its Text reads "RF-RW"; its handler is
			// tsControlRFIC_Click.
			this.tsControlRFIC.Click += new System.EventHandler(this.tsControlRFIC_Click);
			// 
			// tabChildForm
			// 
			this.tabChildForm.Controls.Add(this.tabPage1);
			// Eleven pages are added in order; the order of these Add calls is the order of the
			// tabs and of TabControl indices, so tabPage1 is index 0.
			this.tabChildForm.Controls.Add(this.tabPage2);
			this.tabChildForm.Controls.Add(this.tabPage3);
			this.tabChildForm.Controls.Add(this.tabPage4);
			this.tabChildForm.Controls.Add(this.tabPage5);
			this.tabChildForm.Controls.Add(this.tabPage6);
			this.tabChildForm.Controls.Add(this.tabPage7);
			this.tabChildForm.Controls.Add(this.tabPage8);
			this.tabChildForm.Controls.Add(this.tabPage9);
			this.tabChildForm.Controls.Add(this.tabPage10);
			this.tabChildForm.Controls.Add(this.tabPage11);
			// Location and size place the tab control inside the form's client area; its size
			// determines the size of each page below.
			this.tabChildForm.Location = new System.Drawing.Point(159, 135);
			this.tabChildForm.Name = "tabChildForm";
			this.tabChildForm.SelectedIndex = 0;
			// A page at (4, 22) sized 690 by 426 fits this 698 by 452 control exactly: 4 + 690 + 4
			// = 698 across and 22 + 426 + 4 = 452 down.
			this.tabChildForm.Size = new System.Drawing.Size(698, 452);
			this.tabChildForm.TabIndex = 18;
			// The control starts hidden, so none of its pages or property panels show until code
			// elsewhere sets Visible.
			this.tabChildForm.Visible = false;
			// 
			// tabPage1 - 문자
			// 
			this.tabPage1.Controls.Add(this.fpText);
			// (4, 22) is the page's offset inside the tab control, below the tab headers.
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(690, 426);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "문자";
			// UseVisualStyleBackColor makes the page use the themed tab background instead of its
			// BackColor.
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// fpText
			// 
			this.fpText.AutoScroll = true;
			// Children of the flow panel are placed in the order they are added here, not by their
			// Location values: content, font, size, style group, alignment group, colour group.
			this.fpText.Controls.Add(this.panel4);
			this.fpText.Controls.Add(this.panel5);
			this.fpText.Controls.Add(this.panel6);
			this.fpText.Controls.Add(this.groupBox2);
			this.fpText.Controls.Add(this.groupBox1);
			this.fpText.Controls.Add(this.groupBox3);
			// TopDown flow stacks the children vertically; with the default 3 pixel margin on
			// every side, each child's top is the previous top plus its height plus 6.
			this.fpText.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.fpText.Location = new System.Drawing.Point(25, 25);
			this.fpText.Name = "fpText";
			this.fpText.Size = new System.Drawing.Size(222, 322);
			this.fpText.TabIndex = 0;
			// WrapContents false keeps all children in one column; AutoScroll then adds a scroll
			// bar when the column is taller than the 322 pixel panel.
			this.fpText.WrapContents = false;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.txtTextCont);
			this.panel4.Controls.Add(this.label1);
			// (3, 3) is the first child's position: its 3 pixel margin from the panel's top-left
			// corner.
			this.panel4.Location = new System.Drawing.Point(3, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(204, 28);
			this.panel4.TabIndex = 0;
			// 
			// txtTextCont
			// 
			this.txtTextCont.Location = new System.Drawing.Point(44, 4);
			this.txtTextCont.Name = "txtTextCont";
			this.txtTextCont.Size = new System.Drawing.Size(156, 21);
			this.txtTextCont.TabIndex = 1;
			// Typing in the content box raises TextChanged on every keystroke, so
			// ControlText_Changed runs once per character typed.
			this.txtTextCont.TextChanged += new System.EventHandler(this.ControlText_Changed);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "내용";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.cboTextFontList);
			this.panel5.Controls.Add(this.label2);
			// y 37 follows from the flow rule: panel4 starts at 3 and is 28 tall, so 3 + 28 + 6 =
			// 37.
			this.panel5.Location = new System.Drawing.Point(3, 37);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(204, 31);
			this.panel5.TabIndex = 1;
			// 
			// cboTextFontList
			// 
			this.cboTextFontList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// With DropDownList style set just above, the user can only pick an existing entry; no
			// items are added here.
			this.cboTextFontList.FormattingEnabled = true;
			this.cboTextFontList.Location = new System.Drawing.Point(44, 4);
			// MaxDropDownItems accepts only 1 to 100 and throws ArgumentOutOfRangeException
			// otherwise, so _recentFilesLimit must stay in that range; the same field also sets
			// this combo box's height and, further down, other heights, a Location y and TabIndex
			// values, so changing it changes all of them.
			this.cboTextFontList.MaxDropDownItems = _recentFilesLimit;
			this.cboTextFontList.Name = "cboTextFontList";
			this.cboTextFontList.Size = new System.Drawing.Size(156, _recentFilesLimit);
			this.cboTextFontList.TabIndex = 2;
			// Font selection and every other text-property input below funnel into the same
			// ControlText_Changed handler, which receives the changed control as sender.
			this.cboTextFontList.SelectedIndexChanged += new System.EventHandler(this.ControlText_Changed);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "글자체";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.cboTextFontSize);
			this.panel6.Controls.Add(this.label3);
			this.panel6.Location = new System.Drawing.Point(3, 74);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(204, 31);
			this.panel6.TabIndex = 2;
			// 
			// cboTextFontSize
			// 
			this.cboTextFontSize.FormattingEnabled = true;
			// No DropDownStyle is set for the size box, so it keeps the editable default and the
			// user can type a size as well as pick one.
			this.cboTextFontSize.Location = new System.Drawing.Point(44, 4);
			this.cboTextFontSize.Name = "cboTextFontSize";
			this.cboTextFontSize.Size = new System.Drawing.Size(156, _recentFilesLimit);
			this.cboTextFontSize.TabIndex = 2;
			// TextChanged is used here instead of SelectedIndexChanged so that typed sizes reach
			// the handler as well as picked ones; it fires on each keystroke.
			this.cboTextFontSize.TextChanged += new System.EventHandler(this.ControlText_Changed);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "크기";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkTextFontStrikeout);
			this.groupBox2.Controls.Add(this.chkTextFontUnderLine);
			this.groupBox2.Controls.Add(this.chkTextFontBold);
			this.groupBox2.Controls.Add(this.chkTextFontItalic);
			// y 111 = 74 + 31 + 6, following panel6, which starts at y 74 and is 31 tall.
			this.groupBox2.Location = new System.Drawing.Point(3, 111);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(200, 52);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "글꼴";
			// 
			// chkTextFontStrikeout
			// 
			this.chkTextFontStrikeout.Appearance = System.Windows.Forms.Appearance.Button;
			// Appearance Button makes each style check box look like a toggle button that stays
			// pressed while checked; the image carries the meaning.
			this.chkTextFontStrikeout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.chkTextFontStrikeout.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312855613_font_strokethrough;
			this.chkTextFontStrikeout.Location = new System.Drawing.Point(144, 17);
			this.chkTextFontStrikeout.Margin = new System.Windows.Forms.Padding(0);
			this.chkTextFontStrikeout.Name = "chkTextFontStrikeout";
			this.chkTextFontStrikeout.Size = new System.Drawing.Size(26, 26);
			this.chkTextFontStrikeout.TabIndex = 3;
			// Text is a single space so the button shows only its image.
			this.chkTextFontStrikeout.Text = " ";
			this.chkTextFontStrikeout.UseVisualStyleBackColor = true;
			// Bold, italic, underline and strikeout all raise CheckedChanged into
			// ControlText_Changed; the event fires both when the user toggles and when code
			// changes Checked.
			this.chkTextFontStrikeout.CheckedChanged += new System.EventHandler(this.ControlText_Changed);
			// 
			// chkTextFontUnderLine
			// 
			this.chkTextFontUnderLine.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTextFontUnderLine.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312855578_font_underline;
			this.chkTextFontUnderLine.Location = new System.Drawing.Point(106, 17);
			this.chkTextFontUnderLine.Name = "chkTextFontUnderLine";
			this.chkTextFontUnderLine.Size = new System.Drawing.Size(26, 26);
			this.chkTextFontUnderLine.TabIndex = 2;
			this.chkTextFontUnderLine.Text = " ";
			this.chkTextFontUnderLine.UseVisualStyleBackColor = true;
			this.chkTextFontUnderLine.CheckedChanged += new System.EventHandler(this.ControlText_Changed);
			// 
			// chkTextFontBold
			// 
			this.chkTextFontBold.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTextFontBold.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312855740_font_bold;
			// The four style buttons sit at x 30, 68, 106 and 144, a step of 38, giving each 26
			// pixel button a 12 pixel gap; bold is first in tab order.
			this.chkTextFontBold.Location = new System.Drawing.Point(30, 17);
			this.chkTextFontBold.Name = "chkTextFontBold";
			this.chkTextFontBold.Size = new System.Drawing.Size(26, 26);
			this.chkTextFontBold.TabIndex = 0;
			this.chkTextFontBold.Text = " ";
			this.chkTextFontBold.UseVisualStyleBackColor = true;
			this.chkTextFontBold.CheckedChanged += new System.EventHandler(this.ControlText_Changed);
			// 
			// chkTextFontItalic
			// 
			this.chkTextFontItalic.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTextFontItalic.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312855669_font_italic;
			this.chkTextFontItalic.Location = new System.Drawing.Point(68, 17);
			this.chkTextFontItalic.Name = "chkTextFontItalic";
			this.chkTextFontItalic.Size = new System.Drawing.Size(26, 26);
			this.chkTextFontItalic.TabIndex = 1;
			this.chkTextFontItalic.Text = " ";
			this.chkTextFontItalic.UseVisualStyleBackColor = true;
			this.chkTextFontItalic.CheckedChanged += new System.EventHandler(this.ControlText_Changed);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rdoTextAlignSame);
			// The four alignment radio buttons share groupBox1 as their parent, which makes them
			// mutually exclusive; none of them is checked by this setup.
			this.groupBox1.Controls.Add(this.rdoTextAlignRight);
			this.groupBox1.Controls.Add(this.rdoTextAlignCenter);
			this.groupBox1.Controls.Add(this.rdoTextAlignLeft);
			// y 169 = 111 + 52 + 6, following the 52 pixel style group.
			this.groupBox1.Location = new System.Drawing.Point(3, 169);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 53);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "정렬";
			// 
			// rdoTextAlignSame
			// 
			this.rdoTextAlignSame.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoTextAlignSame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.rdoTextAlignSame.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312856451_text_align_justify;
			this.rdoTextAlignSame.Location = new System.Drawing.Point(144, 17);
			this.rdoTextAlignSame.Margin = new System.Windows.Forms.Padding(0);
			this.rdoTextAlignSame.Name = "rdoTextAlignSame";
			this.rdoTextAlignSame.Size = new System.Drawing.Size(26, 26);
			this.rdoTextAlignSame.TabIndex = 7;
			// TabStop is set on each radio button here.
			this.rdoTextAlignSame.TabStop = true;
			this.rdoTextAlignSame.Text = " ";
			this.rdoTextAlignSame.UseVisualStyleBackColor = true;
			// The alignment buttons use Click rather than CheckedChanged, so ControlText_Changed
			// runs on every user click, even on the already selected button, and does not run when
			// code sets Checked.
			this.rdoTextAlignSame.Click += new System.EventHandler(this.ControlText_Changed);
			// 
			// rdoTextAlignRight
			// 
			this.rdoTextAlignRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoTextAlignRight.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312778785_text_align_right;
			this.rdoTextAlignRight.Location = new System.Drawing.Point(106, 17);
			this.rdoTextAlignRight.Name = "rdoTextAlignRight";
			this.rdoTextAlignRight.Size = new System.Drawing.Size(26, 26);
			this.rdoTextAlignRight.TabIndex = 6;
			this.rdoTextAlignRight.TabStop = true;
			this.rdoTextAlignRight.Text = " ";
			this.rdoTextAlignRight.UseVisualStyleBackColor = true;
			this.rdoTextAlignRight.Click += new System.EventHandler(this.ControlText_Changed);
			// 
			// rdoTextAlignCenter
			// 
			this.rdoTextAlignCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoTextAlignCenter.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312778790_text_align_center;
			this.rdoTextAlignCenter.Location = new System.Drawing.Point(68, 17);
			this.rdoTextAlignCenter.Name = "rdoTextAlignCenter";
			this.rdoTextAlignCenter.Size = new System.Drawing.Size(26, 26);
			this.rdoTextAlignCenter.TabIndex = 5;
			this.rdoTextAlignCenter.TabStop = true;
			this.rdoTextAlignCenter.Text = " ";
			this.rdoTextAlignCenter.UseVisualStyleBackColor = true;
			this.rdoTextAlignCenter.Click += new System.EventHandler(this.ControlText_Changed);
			// 
			// rdoTextAlignLeft
			// 
			this.rdoTextAlignLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoTextAlignLeft.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312778777_text_align_left;
			this.rdoTextAlignLeft.Location = new System.Drawing.Point(30, 17);
			this.rdoTextAlignLeft.Name = "rdoTextAlignLeft";
			this.rdoTextAlignLeft.Size = new System.Drawing.Size(26, 26);
			this.rdoTextAlignLeft.TabIndex = 4;
			this.rdoTextAlignLeft.TabStop = true;
			this.rdoTextAlignLeft.Text = " ";
			this.rdoTextAlignLeft.UseVisualStyleBackColor = true;
			this.rdoTextAlignLeft.Click += new System.EventHandler(this.ControlText_Changed);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chkTextFill);
			this.groupBox3.Controls.Add(this.btnTextBackTransparent);
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Controls.Add(this.btnTextFillColor);
			this.groupBox3.Controls.Add(this.btnTextLineColor);
			// y 228 = 169 + 53 + 6, following the 53 pixel alignment group.
			this.groupBox3.Location = new System.Drawing.Point(3, 228);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(200, 80);
			this.groupBox3.TabIndex = 8;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "색상";
			// 
			// chkTextFill
			// 
			this.chkTextFill.AutoSize = true;
			this.chkTextFill.Location = new System.Drawing.Point(118, 52);
			this.chkTextFill.Name = "chkTextFill";
			this.chkTextFill.Size = new System.Drawing.Size(72, 16);
			this.chkTextFill.TabIndex = _recentFilesLimit;
			this.chkTextFill.Text = "배경채움";
			this.chkTextFill.UseVisualStyleBackColor = true;
			// Turning background fill on or off goes through the same ControlText_Changed handler
			// as the other text settings.
			this.chkTextFill.CheckedChanged += new System.EventHandler(this.ControlText_Changed);
			// 
			// btnTextBackTransparent
			// 
			this.btnTextBackTransparent.Location = new System.Drawing.Point(120, 16);
			this.btnTextBackTransparent.Name = "btnTextBackTransparent";
			this.btnTextBackTransparent.Size = new System.Drawing.Size(70, 23);
			this.btnTextBackTransparent.TabIndex = 19;
			this.btnTextBackTransparent.Text = "배경투명";
			this.btnTextBackTransparent.UseVisualStyleBackColor = true;
			// The transparent-background button has its own handler rather than the shared text
			// handler.
			this.btnTextBackTransparent.Click += new System.EventHandler(this.btnTextBackTransparent_Click);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(7, 53);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(43, 13);
			this.label27.TabIndex = 18;
			this.label27.Text = "배경색";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(6, 25);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(43, 13);
			this.label26.TabIndex = 17;
			this.label26.Text = "글자색";
			// 
			// btnTextFillColor
			// 
			this.btnTextFillColor.BackColor = System.Drawing.Color.Transparent;
			// Flat style with UseVisualStyleBackColor false lets the button face show its
			// BackColor, which starts as Transparent for the fill colour.
			this.btnTextFillColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTextFillColor.Location = new System.Drawing.Point(56, 48);
			this.btnTextFillColor.Name = "btnTextFillColor";
			this.btnTextFillColor.Size = new System.Drawing.Size(55, 23);
			this.btnTextFillColor.TabIndex = 16;
			this.btnTextFillColor.UseVisualStyleBackColor = false;
			// FillColor_Click and FontColor_Click are separate handlers, one per colour button.
			this.btnTextFillColor.Click += new System.EventHandler(this.FillColor_Click);
			// 
			// btnTextLineColor
			// 
			this.btnTextLineColor.BackColor = System.Drawing.Color.Black;
			// The text-colour button starts with a black face; its y position comes from
			// _recentFilesLimit, while its x of 56 matches the fill-colour button.
			this.btnTextLineColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTextLineColor.Location = new System.Drawing.Point(56, _recentFilesLimit);
			this.btnTextLineColor.Name = "btnTextLineColor";
			this.btnTextLineColor.Size = new System.Drawing.Size(55, 23);
			this.btnTextLineColor.TabIndex = 15;
			this.btnTextLineColor.UseVisualStyleBackColor = false;
			// FontColor_Click is wired to the colour button on the text page.
			this.btnTextLineColor.Click += new System.EventHandler(this.FontColor_Click);
			// 
			// tabPage2 - 이미지 
			// 
			this.tabPage2.Controls.Add(this.fpImage);
			// The image page uses the same offset and size as tabPage1 and is index 1 in the tab
			// control.
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(690, 426);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "이미지";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// fpImage
			// 
			this.fpImage.AutoScroll = true;
			// Add order sets the vertical stack: file row, position group, zoom group, size group,
			// rounded-corner row, default-extension row.
			this.fpImage.Controls.Add(this.panel7);
			this.fpImage.Controls.Add(this.grpImgPos);
			this.fpImage.Controls.Add(this.groupBox5);
			this.fpImage.Controls.Add(this.groupBox4);
			this.fpImage.Controls.Add(this.panel26);
			this.fpImage.Controls.Add(this.panel1);
			this.fpImage.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.fpImage.Location = new System.Drawing.Point(25, 25);
			this.fpImage.Name = "fpImage";
			// The stacked children reach y 460 (panel1 starts at 409 and is 51 tall), taller than
			// this 395 pixel panel, so AutoScroll shows a vertical scroll bar.
			this.fpImage.Size = new System.Drawing.Size(246, 395);
			this.fpImage.TabIndex = 1;
			this.fpImage.WrapContents = false;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.txtImgName);
			this.panel7.Controls.Add(this.label43);
			// The "..." button is the only control in this row with a handler; neither the path
			// box nor the name box has an event subscribed here.
			this.panel7.Controls.Add(this.cmdImgOpenFile);
			this.panel7.Controls.Add(this.txtImgPath);
			this.panel7.Controls.Add(this.label4);
			this.panel7.Location = new System.Drawing.Point(3, 3);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(218, 55);
			this.panel7.TabIndex = 0;
			// 
			// txtImgName
			// 
			this.txtImgName.Location = new System.Drawing.Point(41, 27);
			this.txtImgName.Name = "txtImgName";
			this.txtImgName.Size = new System.Drawing.Size(135, 21);
			this.txtImgName.TabIndex = 4;
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(3, 34);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(43, 13);
			this.label43.TabIndex = 3;
			this.label43.Text = "파일";
			// 
			// cmdImgOpenFile
			// 
			this.cmdImgOpenFile.Location = new System.Drawing.Point(181, 4);
			this.cmdImgOpenFile.Name = "cmdImgOpenFile";
			this.cmdImgOpenFile.Size = new System.Drawing.Size(25, 23);
			this.cmdImgOpenFile.TabIndex = 2;
			this.cmdImgOpenFile.Text = "...";
			this.cmdImgOpenFile.UseVisualStyleBackColor = true;
			this.cmdImgOpenFile.Click += new System.EventHandler(this.cmdImgOpenFile_Click);
			// 
			// txtImgPath
			// 
			this.txtImgPath.Location = new System.Drawing.Point(41, 4);
			this.txtImgPath.Name = "txtImgPath";
			this.txtImgPath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtImgPath.Size = new System.Drawing.Size(134, 21);
			this.txtImgPath.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(43, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "경로";
			// 
			// grpImgPos
			// 
			this.grpImgPos.Controls.Add(this.lbMovePer);
			this.grpImgPos.Controls.Add(this.label18);
			this.grpImgPos.Controls.Add(this.trackMove);
			this.grpImgPos.Controls.Add(this.cmdImgPosRefresh);
			this.grpImgPos.Controls.Add(this.cmdImgBottom);
			this.grpImgPos.Controls.Add(this.cmdImgTop);
			this.grpImgPos.Controls.Add(this.cmdImgRight);
			this.grpImgPos.Controls.Add(this.cmdImgLeft);
			this.grpImgPos.Controls.Add(this.txtImgPosTop);
			this.grpImgPos.Controls.Add(this.label6);
			this.grpImgPos.Controls.Add(this.txtImgPosLeft);
			this.grpImgPos.Controls.Add(this.label5);
			// y 64 = 3 + 55 + 6, following the 55 pixel file row.
			this.grpImgPos.Location = new System.Drawing.Point(3, 64);
			this.grpImgPos.Name = "grpImgPos";
			this.grpImgPos.Size = new System.Drawing.Size(218, 133);
			this.grpImgPos.TabIndex = 6;
			this.grpImgPos.TabStop = false;
			this.grpImgPos.Text = "위치조정";
			// 
			// lbMovePer
			// 
			this.lbMovePer.Location = new System.Drawing.Point(12, 109);
			this.lbMovePer.Name = "lbMovePer";
			this.lbMovePer.Size = new System.Drawing.Size(54, 13);
			this.lbMovePer.TabIndex = 19;
			// The label starts as "1%씩", matching the track bar's starting Value of 1 below.
			this.lbMovePer.Text = "1%씩";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(11, 96);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(54, 13);
			this.label18.TabIndex = 18;
			this.label18.Text = "이동비율";
			// 
			// trackMove
			// 
			this.trackMove.Location = new System.Drawing.Point(66, 87);
			this.trackMove.Margin = new System.Windows.Forms.Padding(0);
			// Minimum is set to 1 and Maximum is left at the TrackBar default of 10, so the move
			// step ranges over 1 to 10.
			this.trackMove.Minimum = 1;
			this.trackMove.Name = "trackMove";
			this.trackMove.Size = new System.Drawing.Size(129, 45);
			this.trackMove.TabIndex = 17;
			this.trackMove.Value = 1;
			// ValueChanged fires for both user drags and code that sets Value; it is subscribed
			// after Value is set to 1, so setup does not call the handler.
			this.trackMove.ValueChanged += new System.EventHandler(this.trackMove_ValueChanged);
			// 
			// cmdImgPosRefresh
			// 
			this.cmdImgPosRefresh.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.refresh;
			this.cmdImgPosRefresh.Location = new System.Drawing.Point(8, 49);
			this.cmdImgPosRefresh.Margin = new System.Windows.Forms.Padding(0);
			this.cmdImgPosRefresh.Name = "cmdImgPosRefresh";
			this.cmdImgPosRefresh.Size = new System.Drawing.Size(29, 31);
			this.cmdImgPosRefresh.TabIndex = 10;
			this.cmdImgPosRefresh.UseVisualStyleBackColor = true;
			// The refresh button and the four arrow buttons all go to cmdImgPos_Click, which gets
			// the clicked button as sender.
			this.cmdImgPosRefresh.Click += new System.EventHandler(this.cmdImgPos_Click);
			// 
			// cmdImgBottom
			// 
			this.cmdImgBottom.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.arrow_bottom;
			// The five position buttons sit at x 8, 45, 82, 119 and 156, a step of 37 for 29 pixel
			// buttons; in that row the order is refresh, left, right, up, down.
			this.cmdImgBottom.Location = new System.Drawing.Point(156, 49);
			this.cmdImgBottom.Margin = new System.Windows.Forms.Padding(0);
			this.cmdImgBottom.Name = "cmdImgBottom";
			this.cmdImgBottom.Size = new System.Drawing.Size(29, 31);
			this.cmdImgBottom.TabIndex = 9;
			this.cmdImgBottom.UseVisualStyleBackColor = true;
			this.cmdImgBottom.Click += new System.EventHandler(this.cmdImgPos_Click);
			// 
			// cmdImgTop
			// 
			this.cmdImgTop.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.arrow_top;
			this.cmdImgTop.Location = new System.Drawing.Point(119, 49);
			this.cmdImgTop.Margin = new System.Windows.Forms.Padding(0);
			this.cmdImgTop.Name = "cmdImgTop";
			this.cmdImgTop.Size = new System.Drawing.Size(29, 31);
			this.cmdImgTop.TabIndex = 8;
			this.cmdImgTop.UseVisualStyleBackColor = true;
			this.cmdImgTop.Click += new System.EventHandler(this.cmdImgPos_Click);
			// 
			// cmdImgRight
			// 
			this.cmdImgRight.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.arror_right;
			this.cmdImgRight.Location = new System.Drawing.Point(82, 49);
			this.cmdImgRight.Margin = new System.Windows.Forms.Padding(0);
			this.cmdImgRight.Name = "cmdImgRight";
			this.cmdImgRight.Size = new System.Drawing.Size(29, 31);
			this.cmdImgRight.TabIndex = 7;
			this.cmdImgRight.UseVisualStyleBackColor = true;
			this.cmdImgRight.Click += new System.EventHandler(this.cmdImgPos_Click);
			// 
			// cmdImgLeft
			// 
			this.cmdImgLeft.Image = global::RalveNia.CardDesigner.Main.Properties.Resources.arror_left;
			this.cmdImgLeft.Location = new System.Drawing.Point(45, 49);
			this.cmdImgLeft.Margin = new System.Windows.Forms.Padding(0);
			this.cmdImgLeft.Name = "cmdImgLeft";
			this.cmdImgLeft.Size = new System.Drawing.Size(29, 31);
			this.cmdImgLeft.TabIndex = 6;
			this.cmdImgLeft.UseVisualStyleBackColor = true;
			this.cmdImgLeft.Click += new System.EventHandler(this.cmdImgPos_Click);
			// 
			// txtImgPosTop
			// 
			this.txtImgPosTop.Location = new System.Drawing.Point(140, 18);
			this.txtImgPosTop.Name = "txtImgPosTop";
			this.txtImgPosTop.Size = new System.Drawing.Size(41, 21);
			this.txtImgPosTop.TabIndex = 5;
			// Text "0" is assigned before TextChanged is subscribed, so the initial value does not
			// reach ControlImage_Changed.
			this.txtImgPosTop.Text = "0";
			// Both offset boxes and the zoom box share ControlImage_Changed and fire it on every
			// keystroke.
			this.txtImgPosTop.TextChanged += new System.EventHandler(this.ControlImage_Changed);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(102, 21);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "위쪽";
			// 
			// txtImgPosLeft
			// 
			this.txtImgPosLeft.Location = new System.Drawing.Point(44, 18);
			this.txtImgPosLeft.Name = "txtImgPosLeft";
			this.txtImgPosLeft.Size = new System.Drawing.Size(41, 21);
			this.txtImgPosLeft.TabIndex = 3;
			this.txtImgPosLeft.Text = "0";
			this.txtImgPosLeft.TextChanged += new System.EventHandler(this.ControlImage_Changed);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(6, 21);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "왼쪽";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label22);
			this.groupBox5.Controls.Add(this.lbScalePer);
			this.groupBox5.Controls.Add(this.trackZoom);
			this.groupBox5.Controls.Add(this.label32);
			this.groupBox5.Controls.Add(this.cmdImgZoomOut);
			this.groupBox5.Controls.Add(this.txtImgZoomPercent);
			this.groupBox5.Controls.Add(this.cmdImgZoomIn);
			// y 203 = 64 + 133 + 6, following the 133 pixel position group.
			this.groupBox5.Location = new System.Drawing.Point(3, 203);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(218, 94);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "확대/축소";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(10, 57);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(54, 13);
			this.label22.TabIndex = _recentFilesLimit;
			this.label22.Text = "확대비율";
			// 
			// lbScalePer
			// 
			this.lbScalePer.Location = new System.Drawing.Point(10, 72);
			this.lbScalePer.Name = "lbScalePer";
			this.lbScalePer.Size = new System.Drawing.Size(54, 13);
			this.lbScalePer.TabIndex = 19;
			// The scale step label starts as "1%씩", matching trackZoom's starting Value of 1.
			this.lbScalePer.Text = "1%씩";
			// 
			// trackZoom
			// 
			this.trackZoom.Location = new System.Drawing.Point(67, 49);
			this.trackZoom.Margin = new System.Windows.Forms.Padding(0);
			// As with trackMove, Minimum is 1 and the default Maximum of 10 applies, so the zoom
			// step ranges from 1 to 10.
			this.trackZoom.Minimum = 1;
			this.trackZoom.Name = "trackZoom";
			this.trackZoom.Size = new System.Drawing.Size(127, 45);
			this.trackZoom.TabIndex = 16;
			this.trackZoom.Value = 1;
			this.trackZoom.ValueChanged += new System.EventHandler(this.trackZoom_ValueChanged);
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(11, 25);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(41, 13);
			this.label32.TabIndex = 15;
			this.label32.Text = "확대%";
			// 
			// cmdImgZoomOut
			// 
			this.cmdImgZoomOut.Font = new System.Drawing.Font("굴림", 8F);
			this.cmdImgZoomOut.Location = new System.Drawing.Point(156, 19);
			this.cmdImgZoomOut.Name = "cmdImgZoomOut";
			this.cmdImgZoomOut.Size = new System.Drawing.Size(50, 23);
			this.cmdImgZoomOut.TabIndex = 12;
			this.cmdImgZoomOut.Text = "축소";
			this.cmdImgZoomOut.UseVisualStyleBackColor = true;
			// Zoom in and zoom out share cmdImgZoom_Click and are told apart by sender.
			this.cmdImgZoomOut.Click += new System.EventHandler(this.cmdImgZoom_Click);
			// 
			// txtImgZoomPercent
			// 
			this.txtImgZoomPercent.Location = new System.Drawing.Point(54, 21);
			// MaxLength 3 limits typed input to three characters, so the largest value a user can
			// type is 999; it does not limit Text assigned by code.
			this.txtImgZoomPercent.MaxLength = 3;
			this.txtImgZoomPercent.Name = "txtImgZoomPercent";
			this.txtImgZoomPercent.Size = new System.Drawing.Size(41, 21);
			this.txtImgZoomPercent.TabIndex = 13;
			// The zoom box starts at "100", set before its TextChanged subscription.
			this.txtImgZoomPercent.Text = "100";
			this.txtImgZoomPercent.TextChanged += new System.EventHandler(this.ControlImage_Changed);
			// 
			// cmdImgZoomIn
			// 
			this.cmdImgZoomIn.Font = new System.Drawing.Font("굴림", 8F);
			this.cmdImgZoomIn.Location = new System.Drawing.Point(101, 19);
			this.cmdImgZoomIn.Name = "cmdImgZoomIn";
			this.cmdImgZoomIn.Size = new System.Drawing.Size(50, 23);
			this.cmdImgZoomIn.TabIndex = 11;
			this.cmdImgZoomIn.Text = "확대";
			this.cmdImgZoomIn.UseVisualStyleBackColor = true;
			this.cmdImgZoomIn.Click += new System.EventHandler(this.cmdImgZoom_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cmdImgBackground);
			this.groupBox4.Controls.Add(this.rdoImgSizeDefault);
			this.groupBox4.Controls.Add(this.rdoImgSizeFull);
			// y 303 = 203 + 94 + 6, following the 94 pixel zoom group.
			this.groupBox4.Location = new System.Drawing.Point(3, 303);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(218, 48);
			this.groupBox4.TabIndex = 8;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "크기";
			// 
			// cmdImgBackground
			// 
			this.cmdImgBackground.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cmdImgBackground.Location = new System.Drawing.Point(134, 17);
			this.cmdImgBackground.Name = "cmdImgBackground";
			this.cmdImgBackground.Size = new System.Drawing.Size(78, 26);
			this.cmdImgBackground.TabIndex = 0;
			this.cmdImgBackground.Text = "바탕그림";
			this.cmdImgBackground.UseVisualStyleBackColor = true;
			// The background-picture button has its own handler, separate from the two size radio
			// buttons in the same group.
			this.cmdImgBackground.Click += new System.EventHandler(this.cmdImgBackground_Click);
			// 
			// rdoImgSizeDefault
			// 
			this.rdoImgSizeDefault.Appearance = System.Windows.Forms.Appearance.Button;
			// Default size starts checked; because CheckedChanged is subscribed afterwards, this
			// does not call rdoImgSize_CheckedChanged.
			this.rdoImgSizeDefault.Checked = true;
			this.rdoImgSizeDefault.Location = new System.Drawing.Point(7, 17);
			this.rdoImgSizeDefault.Name = "rdoImgSizeDefault";
			this.rdoImgSizeDefault.Size = new System.Drawing.Size(48, 26);
			this.rdoImgSizeDefault.TabIndex = 0;
			this.rdoImgSizeDefault.TabStop = true;
			this.rdoImgSizeDefault.Text = "기본";
			this.rdoImgSizeDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoImgSizeDefault.UseVisualStyleBackColor = true;
			// Both size radio buttons share rdoImgSize_CheckedChanged, and switching between them
			// raises CheckedChanged on both, once for the one cleared and once for the one set, so
			// the handler runs twice per switch.
			this.rdoImgSizeDefault.CheckedChanged += new System.EventHandler(this.rdoImgSize_CheckedChanged);
			// 
			// rdoImgSizeFull
			// 
			this.rdoImgSizeFull.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoImgSizeFull.Location = new System.Drawing.Point(62, 17);
			this.rdoImgSizeFull.Name = "rdoImgSizeFull";
			this.rdoImgSizeFull.Size = new System.Drawing.Size(64, 26);
			this.rdoImgSizeFull.TabIndex = 1;
			this.rdoImgSizeFull.TabStop = true;
			this.rdoImgSizeFull.Text = "Full Size";
			this.rdoImgSizeFull.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoImgSizeFull.UseVisualStyleBackColor = true;
			this.rdoImgSizeFull.CheckedChanged += new System.EventHandler(this.rdoImgSize_CheckedChanged);
			// 
			// panel26
			// 
			this.panel26.Controls.Add(this.label34);
			this.panel26.Controls.Add(this.trackImgRound);
			// y 357 = 303 + 48 + 6, following the 48 pixel size group.
			this.panel26.Location = new System.Drawing.Point(3, 357);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(210, 46);
			this.panel26.TabIndex = 14;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(11, 14);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(74, 11);
			this.label34.TabIndex = _recentFilesLimit;
			this.label34.Text = "둥근모서리";
			// 
			// trackImgRound
			// 
			this.trackImgRound.Location = new System.Drawing.Point(82, 3);
			this.trackImgRound.Margin = new System.Windows.Forms.Padding(0);
			// Rounded corners range from 1 to 25, with Minimum and Maximum both set explicitly
			// here.
			this.trackImgRound.Maximum = 25;
			this.trackImgRound.Minimum = 1;
			this.trackImgRound.Name = "trackImgRound";
			this.trackImgRound.Size = new System.Drawing.Size(118, 45);
			this.trackImgRound.TabIndex = 19;
			this.trackImgRound.Value = 1;
			// Scroll is raised only by user movement of the thumb, so code that sets Value on this
			// track bar does not call ControlImage_Changed.
			this.trackImgRound.Scroll += new System.EventHandler(this.ControlImage_Changed);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cboImgDefaultExtension2);
			this.panel1.Controls.Add(this.label44);
			// y 409 = 357 + 46 + 6, following the 46 pixel rounded-corner row.
			this.panel1.Location = new System.Drawing.Point(3, 409);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(210, 51);
			this.panel1.TabIndex = 15;
			// 
			// cboImgDefaultExtension2
			// 
			this.cboImgDefaultExtension2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// Users can only pick an existing extension; no items are added here.
			this.cboImgDefaultExtension2.FormattingEnabled = true;
			this.cboImgDefaultExtension2.Location = new System.Drawing.Point(5, 25);
			this.cboImgDefaultExtension2.Name = "cboImgDefaultExtension2";
			this.cboImgDefaultExtension2.Size = new System.Drawing.Size(156, _recentFilesLimit);
			this.cboImgDefaultExtension2.TabIndex = 2;
			// The extension box reports to CardValue_Changed rather than ControlImage_Changed.
			this.cboImgDefaultExtension2.SelectedIndexChanged += new System.EventHandler(this.CardValue_Changed);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(4, 9);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(109, 12);
			this.label44.TabIndex = 1;
			this.label44.Text = "이미지 기본 확장자";
			// 
			// tabPage3 - 바코드
			// 
			this.tabPage3.Controls.Add(this.fpBarcode);
			// The barcode page uses the same offset and size as the other pages and is index 2 in
			// the tab control.
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(690, 426);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "바코드";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// fpBarcode
			// 
			this.fpBarcode.AutoScroll = true;
			// Add order sets the stack: content, type, barcode alignment, panel14, label
			// alignment.
			this.fpBarcode.Controls.Add(this.panel11);
			this.fpBarcode.Controls.Add(this.panel12);
			this.fpBarcode.Controls.Add(this.groupBox6);
			this.fpBarcode.Controls.Add(this.panel14);
			this.fpBarcode.Controls.Add(this.grpBarcodeLabelAlign);
			this.fpBarcode.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.fpBarcode.Location = new System.Drawing.Point(25, 25);
			this.fpBarcode.Name = "fpBarcode";
			this.fpBarcode.Size = new System.Drawing.Size(210, 269);
			this.fpBarcode.TabIndex = 1;
			this.fpBarcode.WrapContents = false;
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.txtBarcodeCont);
			this.panel11.Controls.Add(this.label9);
			// The barcode page repeats the text page's first two rows: content at y 3, then type
			// at y 37 (3 + 28 + 6).
			this.panel11.Location = new System.Drawing.Point(3, 3);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(204, 28);
			this.panel11.TabIndex = 0;
			// 
			// txtBarcodeCont
			// 
			this.txtBarcodeCont.Location = new System.Drawing.Point(44, 4);
			this.txtBarcodeCont.Name = "txtBarcodeCont";
			this.txtBarcodeCont.Size = new System.Drawing.Size(156, 21);
			this.txtBarcodeCont.TabIndex = 1;
			// Barcode content edits call ControlBarcodeImage_Changed on every keystroke.
			this.txtBarcodeCont.TextChanged += new System.EventHandler(this.ControlBarcodeImage_Changed);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(3, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "내용";
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.cboBarcodeType);
			this.panel12.Controls.Add(this.label10);
			this.panel12.Location = new System.Drawing.Point(3, 37);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(204, 31);
			this.panel12.TabIndex = 1;
			// 
			// cboBarcodeType
			// 
			this.cboBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBarcodeType.FormattingEnabled = true;
			// The list offers seven Code 39, 93 and 128 variants as plain strings; no item is
			// selected by this code, so SelectedIndex stays -1 until something sets it.
			this.cboBarcodeType.Items.AddRange(new object[] {
            "Code 39",
            "Code 39 Extended",
            "Code 93",
            "Code 128",
            "Code 128-A",
            "Code 128-B",
            "Code 128-C"});
			this.cboBarcodeType.Location = new System.Drawing.Point(44, 4);
			this.cboBarcodeType.Name = "cboBarcodeType";
			this.cboBarcodeType.Size = new System.Drawing.Size(156, _recentFilesLimit);
			this.cboBarcodeType.TabIndex = 2;
			// SelectedValueChanged is raised when the selected item changes, including changes
			// made by code.
			this.cboBarcodeType.SelectedValueChanged += new System.EventHandler(this.ControlBarcodeImage_Changed);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(3, 9);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(43, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "종류";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.rdoBarcodeAlignRight);
			this.groupBox6.Controls.Add(this.rdoBarcodeAlignCenter);
			this.groupBox6.Controls.Add(this.rdoBarcodeAlignLeft);
			// y 74 = 37 + 31 + 6, following the 31 pixel type row.
			this.groupBox6.Location = new System.Drawing.Point(3, 74);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(200, 55);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "바코드 정렬";
			// 
			// rdoBarcodeAlignRight
			// 
			this.rdoBarcodeAlignRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoBarcodeAlignRight.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312778785_text_align_right;
			// The alignment buttons sit 38 pixels apart (87 and 125); the images are the same
			// text-alignment resources used on the text page.
			this.rdoBarcodeAlignRight.Location = new System.Drawing.Point(125, 19);
			this.rdoBarcodeAlignRight.Name = "rdoBarcodeAlignRight";
			this.rdoBarcodeAlignRight.Size = new System.Drawing.Size(26, 26);
			this.rdoBarcodeAlignRight.TabIndex = 6;
			this.rdoBarcodeAlignRight.Text = " ";
			this.rdoBarcodeAlignRight.UseVisualStyleBackColor = true;
			// Like the text alignment buttons, these raise Click, so the handler runs on every
			// user click and not when code changes Checked.
			this.rdoBarcodeAlignRight.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
			// 
			// rdoBarcodeAlignCenter
			// 
			this.rdoBarcodeAlignCenter.Appearance = System.Windows.Forms.Appearance.Button;
			// Centre starts checked, making centre the initial barcode alignment; the other
			// buttons in the group start cleared.
			this.rdoBarcodeAlignCenter.Checked = true;
			this.rdoBarcodeAlignCenter.Image = global::RalveNia.CardDesigner.Main.Properties.Resources._1312778790_text_align_center;
			this.rdoBarcodeAlignCenter.Location = new System.Drawing.Point(87, 19);
			this.rdoBarcodeAlignCenter.Name = "rdoBarcodeAlignCenter";
			this.rdoBarcodeAlignCenter.Size = new System.Drawing.Size(26, 26);
			this.rdoBarcodeAlignCenter.TabIndex = 5;
			this.rdoBarcodeAlignCenter.TabStop = true;
			this.rdoBarcodeAlignCenter.Text = " ";
			this.rdoBarcodeAlignCenter.UseVisualStyleBackColor = true;
			// Centre shares ControlBarcodeImage_Changed with the content box, the type list and
			// the other alignment buttons.
			this.rdoBarcodeAlignCenter.Click += new System.EventHandler(this.ControlBarcodeImage_Changed);
			// 
			// rdoBarcodeAlignLeft
			// 
			this.rdoBarcodeAlignLeft.Appearance = System.Windows.Forms.Appearance.Button;
		}
	}
}
