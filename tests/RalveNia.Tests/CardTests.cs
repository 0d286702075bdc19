using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Command;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Sides;
using RalveNia.CardDesigner.Components.Static;
using Xunit;

namespace RalveNia.Tests
{
    /// <summary>A uxCard on a form, as a card window holds it.</summary>
    public class MouseCard : uxCard
    {
        /// <summary>
        /// An 800 by 800 form gives the docked card a real client area that holds every point the
        /// drags below use.
        /// </summary>
        public Form Host = new Form { Width = 800, Height = 800 };

        public MouseCard()
        {
            Dock = DockStyle.Fill;
            Host.Controls.Add(this);
        }

        /// <summary>
        /// This always reads the active side, so after a side switch it lists the new side's
        /// controls.
        /// </summary>
        public RalveNia.CardDesigner.Components.Controls.ControlCollection Items { get { return Card.Sides.ActiveSide.Controls; } }
    }

    public class CardTests
    {
        public CardTests()
        {
            // typeof(int) stands for the pointer tool. Each test starts with no creation tool
            // armed, because the tool setting is static and shared.
            Common.ActiveType = typeof(int);
        }

        [Fact]
        public void SaveAndLoadKeepEveryControlTypeAndItsSettings()
        {
            Card card = new Card { IsDuplex = true, LandScape = false, MDBFilePath = "data.mdb" };
            ControlCollection front = card.Sides[0].Controls;
            front.Add(new ControlText(10, 20, 100, 30) { Text = "이름", Font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold), FontColor = Color.Red, FontAlignment = StringAlignment.Far, FieldName = "NAME" });
            front.Add(new ControlImage(10, 60, 80, 90) { Text = "photo.jpg", InnerZoom = 1.5f, Margin = new DPoint(3, 4), Radius = 6 });
            front.Add(new ControlBarCodeImage(10, 160, 150, 40) { Text = "12345", BarCodeType = BarcodeLib.TYPE.CODE128, IsVisbleLabel = true });
            front.Add(new ControlBarCodeFont(10, 210, 150, 40) { Text = "777", FontSize = 24 });
            front.Add(new ControlQRCode(170, 20, 60, 60) { Text = "QR" });
            front.Add(new ControlLine(170, 90, 60, 20) { Direction = ControlLine.LineDirection.Vertical, PenWidth = 3, BorderColor = Color.Blue });
            front.Add(new ControlCircle(170, 120, 40, 40) { Filled = true, FillColor = Color.Green });
            front.Add(new ControlRectangle(170, 170, 40, 40) { IsConnerRound = true, Radius = 9 });
            card.Sides[1].Controls.Add(new ControlMagnetic(10, 10, 200, 20) { TrackNumber = 2, Text = "123" });
            card.Sides[1].Controls.Add(new ControlRFIC(10, 40, 50, 50) { BlockNumber = "04", KeyNumber = "02", Text = "RF" });
            // GetTempFileName leaves an empty file behind, and Save writes over it.
            string path = Path.GetTempFileName();

            Assert.True(Common.Save(card, path, false));
            Card loaded = Common.Load(path);

            Assert.Equal(path, loaded.SaveFilePath);
            Assert.True(loaded.IsDuplex);
            Assert.False(loaded.LandScape);
            Assert.Equal("data.mdb", loaded.MDBFilePath);
            List<ControlObject> controls = loaded.GetChildControls().ToList();
            // The two sequences are compared in order, so Save and Load must keep control order.
            // Front controls come first, then back: index 8 is the back side's magnetic stripe.
            Assert.Equal(card.GetChildControls().Select(c => c.GetType()), controls.Select(c => c.GetType()));
            Assert.Equal(card.GetChildControls().Select(c => c.Rectangle.ToString()), controls.Select(c => c.Rectangle.ToString()));
            ControlText text = (ControlText)controls[0];
            // Colors are compared by ToArgb because a loaded Color and Color.Red can hold the same
            // value yet differ under Color.Equals.
            Assert.Equal(new object[] { "이름", "NAME", 14f, FontStyle.Bold, Color.Red.ToArgb(), StringAlignment.Far },
                new object[] { text.Text, text.FieldName, text.Font.Size, text.Font.Style, text.FontColor.ToArgb(), text.FontAlignment });
            ControlImage image = (ControlImage)controls[1];
            Assert.Equal(new object[] { 1.5f, 3f, 4f, 6 }, new object[] { image.InnerZoom, image.Margin.X, image.Margin.Y, image.Radius });
            Assert.Equal(BarcodeLib.TYPE.CODE128, ((ControlBarCodeImage)controls[2]).BarCodeType);
            Assert.Equal(24f, ((ControlBarCodeFont)controls[3]).FontSize);
            Assert.Equal("QR", controls[4].Text);
            Assert.Equal(ControlLine.LineDirection.Vertical, ((ControlLine)controls[5]).Direction);
            Assert.Equal(Color.Blue.ToArgb(), controls[5].BorderColor.ToArgb());
            Assert.True(controls[6].Filled);
            Assert.Equal(9, ((ControlRectangle)controls[7]).Radius);
            Assert.Equal(2, ((ControlMagnetic)controls[8]).TrackNumber);
            Assert.Equal("04", ((ControlRFIC)controls[9]).BlockNumber);
            Assert.Single(loaded.Sides[1].Controls.Cast<ControlObject>().OfType<ControlRFIC>());
        }

        [Fact]
        public void CloneKeepsAChangedPrinterPaper()
        {
            Card card = new Card { PrinterPaperSize = new DSize(243f, 153f) };

            // The print rectangle follows PrinterPaperSize, so Clone must carry a changed paper
            // size across.
            Assert.Equal(card.CardPrintRectangle.ToString(), card.Clone().CardPrintRectangle.ToString());
        }

        [Fact]
        public void PointsRectanglesAndSizesCompareWithNullAndOtherObjects()
        {
            DPoint point = new DPoint(1, 2), none = null;
            DRectangle rect = new DRectangle(1, 2, 3, 4);
            DSize size = new DSize(3, 4);

            // Equals must return false, not throw, for null, for a string with the same text and
            // for another shape type.
            Assert.False(point == null || rect == null || size == null || point.Equals(null) || point.Equals("1, 2") || rect.Equals(size));
            // The == and != operators must accept null on either side without dereferencing it.
            Assert.True(point != null && rect != null && size != null && none == null);
            Assert.True(point.Equals(new DPoint(1, 2)) && rect.Equals(rect.Clone()));
            Assert.Equal(point.GetHashCode(), new DPoint(1, 2).GetHashCode());
        }

        [Fact]
        public void ASideAloneIsActiveEvenWhenNotMarkedSo()
        {
            SideCollection sides = new SideCollection();
            // The side is not marked active, yet a lone side still becomes active at index 0.
            sides.CreateNewSide("FrontSide", false);

            Assert.Equal(0, sides.ActiveSideIndex);
            Assert.Same(sides[0], sides.ActiveSide);
        }

        [Fact]
        public void CreationToolDrawsASnappedNamedControlAndReturnsToThePointer()
        {
            MouseCard ux = new MouseCard();
            ux.Items.Add(new ControlText(0, 0, 20, 20) { Name = "Text1" });
            Common.ActiveType = typeof(ControlText);

            // Both ends snap to a grid of 10: (21, 32) becomes (20, 30) and (99, 78) becomes (100,
            // 80). That gives 80 by 50.
            ux.Drag(21, 32, 99, 78);

            ControlObject drawn = ux.Items[1];
            Assert.IsType<ControlText>(drawn);
            // The name takes the next free number after the existing Text1.
            Assert.Equal("Text2", drawn.Name);
            Assert.Equal("X: 20, Y: 30, Width: 80, Height: 50", drawn.Rectangle.ToString());
            Assert.True(drawn.Selected);
            // One finished drawing puts the tool back to the pointer.
            Assert.Equal(typeof(int), Common.ActiveType);
            Assert.True(ux.CanUndo);

            ux.Undo();
            Assert.Equal(1, ux.Items.Count);
            ux.Redo();
            // Redo restores the very instance that was drawn, not a copy.
            Assert.Same(drawn, ux.Items[1]);
        }

        [Fact]
        public void CreationToolIgnoresADragSmallerThanAControl()
        {
            MouseCard ux = new MouseCard();
            Common.ActiveType = typeof(ControlLine);

            // A drag 3 wide is under a control's size, so nothing is drawn and the tool stays
            // armed.
            ux.Drag(20, 20, 23, 60);

            Assert.Equal(0, ux.Items.Count);
            Assert.Equal(typeof(ControlLine), Common.ActiveType);
        }

        [Fact]
        public void PointerSelectsByClickCtrlClickAndNetRectangle()
        {
            MouseCard ux = new MouseCard();
            ControlObject a = new ControlRectangle(10, 10, 30, 30), b = new ControlRectangle(100, 10, 30, 30), c = new ControlRectangle(200, 200, 30, 30);
            ux.Items.Add(a); ux.Items.Add(b); ux.Items.Add(c);

            // A drag that starts and ends at one point is a click.
            ux.Drag(20, 20, 20, 20);
            Assert.Equal(new[] { true, false, false }, new[] { a.Selected, b.Selected, c.Selected });

            ux.Drag(110, 20, 110, 20);
            Assert.Equal(new[] { false, true, false }, new[] { a.Selected, b.Selected, c.Selected });

            // The net rectangle (5, 5) to (150, 50) holds a and b whole. c lies outside it.
            ux.Drag(5, 5, 150, 50);
            Assert.Equal(new[] { true, true, false }, new[] { a.Selected, b.Selected, c.Selected });

            // A click on empty space clears the whole selection.
            ux.Drag(300, 300, 300, 300);
            Assert.Equal(0, ux.Items.SelectionCount);
        }

        [Fact]
        public void PointerMovesTheSelectionAndResizesByAHandleSnappedToTheGrid()
        {
            MouseCard ux = new MouseCard();
            ControlObject a = new ControlRectangle(10, 10, 30, 30);
            ux.Items.Add(a);
            ux.Drag(20, 20, 20, 20);

            // A move by (24, 17) takes the corner to (34, 27), which snaps to (30, 30).
            ux.Drag(20, 20, 44, 37);
            Assert.Equal("X: 30, Y: 30, Width: 30, Height: 30", a.Rectangle.ToString());

            // handle 5 is the bottom-right corner at (60, 60)
            ux.Drag(60, 60, 83, 92);
            // The corner dragged to (83, 92) snaps to (80, 90), so 80 - 30 = 50 wide and 90 - 30 =
            // 60 high.
            Assert.Equal("X: 30, Y: 30, Width: 50, Height: 60", a.Rectangle.ToString());

            // The move and the resize are separate history steps, undone newest first.
            ux.Undo();
            Assert.Equal("X: 30, Y: 30, Width: 30, Height: 30", ux.Items[0].Rectangle.ToString());
            ux.Undo();
            Assert.Equal("X: 10, Y: 10, Width: 30, Height: 30", ux.Items[0].Rectangle.ToString());
            ux.Redo();
            Assert.Equal("X: 30, Y: 30, Width: 30, Height: 30", ux.Items[0].Rectangle.ToString());
        }

        [Fact]
        public void LockedControlKeepsItsPlaceWhenDragged()
        {
            MouseCard ux = new MouseCard();
            // A locked control can still be selected, but a drag must not move it.
            ControlObject a = new ControlRectangle(10, 10, 30, 30) { Lock = true };
            ux.Items.Add(a);

            ux.Drag(20, 20, 60, 60);

            Assert.True(a.Selected);
            Assert.Equal("X: 10, Y: 10, Width: 30, Height: 30", a.Rectangle.ToString());
        }

        [Fact]
        public void DeleteIsUndoneIntoItsPlaceAndRedone()
        {
            MouseCard ux = new MouseCard();
            ControlObject a = new ControlLine(0, 0, 10, 10), b = new ControlLine(0, 20, 10, 10), c = new ControlLine(0, 40, 10, 10);
            ux.Items.Add(a); ux.Items.Add(b); ux.Items.Add(c);
            b.Selected = true;

            // The command is built before the deletion so it can record b and its index. Undo then
            // puts b back between a and c.
            CommandDelete delete = new CommandDelete(ux.Card.Sides);
            ux.Items.DeleteSelection();
            ux.AddCommandToHistory(delete);

            ux.Undo();
            Assert.Equal(new[] { a, b, c }, ux.Items.Cast<ControlObject>());
            ux.Redo();
            Assert.Equal(new[] { a, c }, ux.Items.Cast<ControlObject>());
            Assert.False(ux.CanRedo);
        }

        [Fact]
        public void NewStepDropsTheStepsThatWereUndone()
        {
            MouseCard ux = new MouseCard();
            ControlObject a = new ControlLine(0, 0, 10, 10);
            ux.Items.Add(a);
            ux.AddCommandToHistory(new CommandAdd(a));
            ux.Undo();
            Assert.True(ux.CanRedo);

            // A new step after an undo discards the undone one, leaving one step and nothing to
            // redo.
            ux.AddCommandToHistory(new CommandAdd(new ControlLine(0, 0, 10, 10)));

            Assert.False(ux.CanRedo);
            Assert.Equal(1, ux.UndoRedoCount());
        }
    }
}
