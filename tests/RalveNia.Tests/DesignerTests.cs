/*
 * Drives the main designer window through a Designer helper. The helper finds controls by name,
 * clicks items, sends keys, drags on the card and keeps the shown dialogs, which the tests compare
 * as type name, colon, title. Tests cover start-up, opening and saving, drawing each control type,
 * clipboard and undo, arranging, card settings, property panels, printing and PDF output, database
 * creation, the RF test, capture, language, launching the data tool, recent files and the ad
 * picture. Files the tests make beside the assembly, in temp or in the PDF folder are checked and
 * mostly removed again.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MT.WindowsUI.NavigationPane;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.DBProc;
using RalveNia.CardDesigner.Main;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace RalveNia.Tests
{
    public class DesignerTests
    {
        public DesignerTests()
        {
            // ActiveType and SELLANG are static and outlive each test instance, so each test
            // starts from the same tool type and Korean texts, whatever the previous test left.
            Common.ActiveType = typeof(int);
            Common.SELLANG = Common.LANGUAGE_SEL.KOR;
        }

        /// <summary>
        /// Saves a new card with the given controls on its front side to a uniquely named temporary
        /// .dnc file and returns its path.
        /// </summary>
        private static string CardFile(params ControlObject[] controls)
        {
            Card card = new Card();
            foreach (ControlObject control in controls) card.Sides[0].Controls.Add(control);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dnc");
            Common.Save(card, path, false);
            return path;
        }

        private static ControlCollection Front(Designer designer)
        {
            return designer.Card.Card.Sides[0].Controls;
        }

        [Fact]
        public void StartsUnregisteredWithANewCardOrTheCardGiven()
        {
            string path = CardFile(new ControlText(10, 10, 50, 20) { Text = "열린 카드" });
            string fonts = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "font");
            // Two files of one font family are copied into the application's font folder; the font
            // list then holds the installed families plus that one family, added last.
            foreach (string font in new[] { "DejaVuSerif.ttf", "DejaVuSerif-Bold.ttf" }) File.Copy("/usr/share/fonts/truetype/dejavu/" + font, Path.Combine(fonts, font), true);
            using (Designer designer = new Designer())
            {
                ComboBox fontList = designer.Get<ComboBox>("cboTextFontList");
                Assert.Equal(new System.Drawing.Text.InstalledFontCollection().Families.Length + 1, fontList.Items.Count);
                Assert.Equal("DejaVu Serif", fontList.Items[fontList.Items.Count - 1]);
                Assert.NotEqual(-1, fontList.SelectedIndex);
                // Without registration, start-up first shows the certification dialog.
                Assert.Equal("CertificationDlg:제품 등록", designer.Dialogs.First());
                Assert.Equal("IxdeTia-PlusX (IxdeTia Card Designer 0.9.1)", designer.Form.Text);
                Assert.Equal("New Card1", designer.Form.CardForm.Text);
                // Every position and field box on the toolbar must have a nonzero width.
                Assert.DoesNotContain(0, new[] { "txtAllPosX", "txtAllPosY", "txtAllPosBottom", "txtAllPosWidth", "txtAllPosHeight", "txtAllFieldName" }.Select(box => designer.Get<ToolStripTextBox>(box).Width));
                Assert.Equal(0, Front(designer).Count);
            }
            // Empties the font folder again, so later designers see only installed fonts.
            Array.ForEach(Directory.GetFiles(fonts), File.Delete);
            using (Designer designer = new Designer(path))
            {
                // Opening with a path names the card form after the file and loads its controls.
                Assert.Equal(Path.GetFileName(path), designer.Form.CardForm.Text);
                Assert.Equal("열린 카드", Front(designer)[0].Text);
            }
        }

        [Fact]
        public void OpensDroppedCardsSavesAndListsRecentFiles()
        {
            string first = CardFile(), second = CardFile();
            using (Designer designer = new Designer())
            {
                DataObject drop = new DataObject(DataFormats.FileDrop, new[] { first, second });
                // Both dropped files open; the dock panel then has three contents, and the last
                // file dropped is the active card.
                designer.Form.MainForm_DragDrop(designer.Form, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                Assert.Equal(3, designer.Get<DockPanel>("uxDockPanel").Contents.Count);
                Assert.Equal(Path.GetFileName(second), designer.Form.CardForm.Text);

                Front(designer).Add(new ControlLine(0, 0, 40, 40));
                // Saving writes to the active card's file, which is the second one.
                designer.Click("tsSaveFile");
                Assert.Single(Common.Load(second).Sides[0].Controls.Cast<ControlObject>());

                ToolStripMenuItem recent = designer.Get<ToolStripMenuItem>("RecentFilesToolStripMenuItem");
                // Recent files are listed newest first, so the saved second file comes before the
                // first.
                Assert.Equal(new[] { second, first }, recent.DropDownItems.Cast<ToolStripItem>().Take(2).Select(i => i.Text));
                designer.Dialogs.Clear();
                designer.Click("tsNewFile");
                // The number counts the dropped cards too: New Card1 at start plus two dropped
                // files makes the next new card number 4.
                Assert.Equal("New Card4", designer.Form.CardForm.Text);
            }
        }

        [Fact]
        public void DrawsEachControlTypeFromTheToolbarAndTheToolsMenu()
        {
            // Each entry pairs a toolbar button and a Tools menu item with the control type both
            // must draw.
            var tools = new[]
            {
                Tuple.Create("tsControlLine", "mnuLine", typeof(ControlLine)), Tuple.Create("tsControlCircle", "mnuCircle", typeof(ControlCircle)),
                Tuple.Create("tsControlRectangle", "mnuRectangle", typeof(ControlRectangle)), Tuple.Create("tsControlText", "mnuText", typeof(ControlText)),
                Tuple.Create("tsControlImage", "mnuImage", typeof(ControlImage)), Tuple.Create("tsControlBarCodeImg", "mnuBarcode_img", typeof(ControlBarCodeImage)),
                Tuple.Create("tsControlBarCodeFont", "mnuBarcode_font", typeof(ControlBarCodeFont)), Tuple.Create("tsControlQRCode", "mnuQRCode", typeof(ControlQRCode)),
                Tuple.Create("tsControlMagnetic", "mnuMagnetic", typeof(ControlMagnetic)), Tuple.Create("tsControlRFIC", "mnuRFID", typeof(ControlRFIC)),
            };
            using (Designer designer = new Designer())
            {
                foreach (var tool in tools)
                {
                    foreach (string item in new[] { tool.Item1, tool.Item2 })
                    {
                        designer.Click(item);
                        designer.Card.Drag(10, 10, 60, 60);
                        Assert.IsType(tool.Item3, Front(designer)[Front(designer).Count - 1]);
                        // After each drawing the active type is back to the constructor's value,
                        // so each tool draws once and must be chosen again; ten tools used twice
                        // each leave 20 controls.
                        Assert.Equal(typeof(int), Common.ActiveType);
                    }
                }
                Assert.Equal(20, Front(designer).Count);
            }
        }

        [Fact]
        public void KeyboardCopiesPastesFurtherEachTimeUndoesRedoesAndDeletes()
        {
            using (Designer designer = new Designer())
            {
                designer.Click("tsControlRectangle");
                designer.Card.Drag(10, 10, 50, 50);
                designer.Key(Keys.Control | Keys.C);
                // Each paste lands 10 further right than the one before, giving 10, 20, 30.
                designer.Key(Keys.Control | Keys.V);
                designer.Key(Keys.Control | Keys.V);
                Assert.Equal(new[] { 10f, 20f, 30f }, Front(designer).Cast<ControlObject>().Select(c => c.Rectangle.X));

                designer.Key(Keys.Control | Keys.Z);
                Assert.Equal(2, Front(designer).Count);
                designer.Key(Keys.Control | Keys.Y);
                Assert.Equal(3, Front(designer).Count);

                // Arrow keys move the selection, here the last pasted control, by one unit: 30 to
                // 31.
                designer.Key(Keys.Right);
                Assert.Equal(31f, Front(designer)[2].Rectangle.X);

                designer.Key(Keys.Control | Keys.A);
                Assert.Equal(3, Front(designer).SelectionCount);
                designer.Key(Keys.Delete);
                Assert.Equal(0, Front(designer).Count);
                // Undo brings back all three deleted controls in one step.
                designer.Click("tsUndo");
                Assert.Equal(3, Front(designer).Count);

                designer.Click("tsCut");
                Assert.Equal(0, Front(designer).Count);
                designer.Click("tsPaste");
                // Cut removes the controls at 10, 20 and 31; pasting puts each 10 further right,
                // at 20, 30 and 41.
                Assert.Equal(new[] { 20f, 30f, 41f }, Front(designer).Cast<ControlObject>().Select(c => c.Rectangle.X));
            }
        }

        [Fact]
        public void ArrangesTheSelection()
        {
            using (Designer designer = new Designer())
            {
                ControlObject a = new ControlRectangle(10, 10, 20, 20), b = new ControlRectangle(50, 40, 30, 30);
                Front(designer).Add(a);
                Front(designer).Add(b);
                a.Selected = true;
                b.Selected = true;

                // a takes b's top edge, 40.
                designer.Click("tsSortTop");
                Assert.Equal(40f, a.Rectangle.Y);
                designer.Click("tsSortRight");
                // Right edges are aligned: b ends at 50 + 30 = 80, so a, being 20 wide, starts at
                // 60.
                Assert.Equal(60f, a.Rectangle.X);
                designer.Click("tsControlBack");
                Assert.Same(b, Front(designer)[0]);
                designer.Click("tsHeightCenter");
                designer.Click("tsWidthCenter");
                // After centring both ways, a's centre, its corner plus half of its 20 by 20 size,
                // is at (168.5, 106).
                Assert.Equal(new[] { 168.5f, 106f }, new[] { a.Rectangle.X + 10, a.Rectangle.Y + 10 });
                designer.Click("tsLock");
                Assert.True(a.Lock && b.Lock);
                // One right turn is a rotation step of 10, which GetRotateType counts as a quarter
                // turn.
                designer.Click("tsRotateRight");
                Assert.Equal(10, a.Rotation);
                designer.Click("tsRotateRight");
                // Reset clears both the step count and totalRotation, even after two turns.
                designer.Click("tsRotateReset");
                Assert.Equal(new[] { 0, 0 }, new[] { a.Rotation, a.totalRotation });
                designer.Click("tsDrawGrid");
                Assert.True(designer.Card.Card.IsDashPoint);
                designer.Click("tsZoomIn");
                Assert.Equal(1.1f, designer.Card.Card.Scale);
                designer.Click("tsZoomReset");
                Assert.Equal(1f, designer.Card.Card.Scale);
            }
        }

        [Fact]
        public void CardSideOrientationPrintFaceAndPanel()
        {
            using (Designer designer = new Designer())
            {
                Card card = designer.Card.Card;
                // Back makes side index 1 active, and portrait makes the card 214 wide.
                designer.Click("tsCardBack");
                Assert.Equal(1, card.Sides.ActiveSideIndex);
                designer.Click("tsCardPortrait");
                Assert.Equal(214f, card.Size.Width);
                designer.Get<ToolStripMenuItem>("tsPrintFaceDuplex").PerformClick();
                Assert.True(card.IsDuplex);

                // The card panel's boxes write straight into the card's image extension and
                // database path.
                designer.Get<ComboBox>("cboImgDefaultExtension2").SelectedItem = "PNG";
                designer.Get<TextBox>("txtMDBFilePath").Text = "/tmp/card.mdb";
                Assert.Equal("PNG", card.ImageFileExtension);
                Assert.Equal("/tmp/card.mdb", card.MDBFilePath);
                Assert.Equal("Stand-in RF Reader 0", card.ReaderName);
            }
        }

        [Fact]
        public void SelectingAControlShowsItsPanelAndEditsChangeIt()
        {
            using (Designer designer = new Designer())
            {
                ControlText text = new ControlText(20, 20, 100, 30) { Text = "이름" };
                Front(designer).Add(text);
                // A zero-size drag inside the text control selects it, like a click.
                designer.Card.Drag(30, 30, 30, 30);

                NavigateBar bar = designer.Get<NavigateBar>("navigateBar");
                // The navigation bar switches to the text panel, tagged with the control type
                // name, and fills it from the control.
                Assert.Equal("ControlText", bar.SelectedButton.Tag);
                Assert.Same(designer.Get<FlowLayoutPanel>("fpText").Parent.Parent, bar);
                TextBox content = designer.Get<TextBox>("txtTextCont");
                Assert.Equal("이름", content.Text);

                content.Text = "홍길동";
                designer.Get<CheckBox>("chkTextFontBold").Checked = true;
                // Panel and toolbar edits apply at once. Typing 10 for X puts the control at
                // 39.37, so each unit in the box is 3.937 units of the rectangle.
                designer.Get<ToolStripTextBox>("txtAllPosX").Text = "10";
                Assert.Equal("홍길동", text.Text);
                Assert.True(text.Font.Bold);
                Assert.Equal(39.37f, text.Rectangle.X);

                // A click on empty card area clears the selection, and the bar goes back to the
                // card page.
                designer.Card.Drag(300, 300, 300, 300);
                Assert.Equal("Card", bar.SelectedButton.Tag);
            }
        }

        [Fact]
        public void RefusedBarcodeValueKeepsTheLastGoodOneAndAResizeAfterItWorks()
        {
            using (Designer designer = new Designer())
            {
                ControlBarCodeImage barcode = new ControlBarCodeImage(20, 20, 150, 60) { Text = "ABC-123" };
                Front(designer).Add(barcode);
                designer.Card.Drag(30, 30, 30, 30);

                // Both the type change and the new text are refused, so the control keeps CODE39
                // and its earlier text.
                designer.Get<ComboBox>("cboBarcodeType").SelectedItem = "EAN13";
                designer.Get<TextBox>("txtBarcodeCont").Text = "12AB";
                Assert.Equal(BarcodeLib.TYPE.CODE39, barcode.BarCodeType);
                Assert.Equal("ABC-123", barcode.Text);

                // The bottom-right corner sits at 20 + 150 and 20 + 60. Dragging it to (203, 104)
                // still resizes the control after the refused edits, to 180 by 80 at the same
                // place.
                designer.Card.Drag(170, 80, 203, 104);
                Assert.Equal("X: 20, Y: 20, Width: 180, Height: 80", barcode.Rectangle.ToString());
            }
        }

        [Fact]
        public void DuplexCardPrintsFrontThenBack()
        {
            using (Designer designer = new Designer())
            {
                designer.Card.Card.Sides[0].Controls.Add(new ControlText(10, 10, 100, 30) { Text = "앞" });
                designer.Card.Card.Sides[1].Controls.Add(new ControlText(10, 10, 100, 30) { Text = "뒤" });
                PrintDocument document = designer.Get<PrintDocument>("printDocument");
                // PreviewPrintController keeps printed pages in memory instead of sending them to
                // a printer, so they can be counted.
                PreviewPrintController preview = new PreviewPrintController();
                document.PrintController = preview;

                document.Print();
                // One side prints one page; with IsDuplex the back side adds a second.
                Assert.Single(preview.GetPreviewPageInfo());

                designer.Card.Card.IsDuplex = true;
                document.Print();
                Assert.Equal(2, preview.GetPreviewPageInfo().Length);

                designer.Dialogs.Clear();
                designer.Click("tsPrintPreview");
                // The preview button opens the print preview dialog, recorded with an empty title.
                Assert.Equal(new[] { "PrintPreviewDialog:" }, designer.Dialogs);
            }
        }

        [Fact]
        public void PreviewAfterAPrintCollectsTheSidesAsTheCardLiesAndPrintsNothing()
        {
            using (Designer designer = new Designer())
            {
                designer.Card.Card.IsDuplex = true;
                PrintDocument document = designer.Get<PrintDocument>("printDocument");
                PrintPreviewDialog preview = designer.Get<PrintPreviewDialog>("printPreviewDialog");
                // Refreshing the preview control when the dialog shows makes it render its pages,
                // so PrintPage also runs for the preview.
                preview.Shown += (sender, e) => preview.PrintPreviewControl.Refresh();
                List<bool> pagesToPreview = new List<bool>();
                List<bool> wide = new List<bool>();
                // Notes for each page whether it was previewed and, for previews, whether the page
                // is wider than tall.
                document.PrintPage += (sender, e) =>
                {
                    pagesToPreview.Add(document.PrintController.IsPreview);
                    if (document.PrintController.IsPreview) wide.Add(e.Graphics.VisibleClipBounds.Width > e.Graphics.VisibleClipBounds.Height);
                };
                // With Accept set to Print, DoPrint goes through to real printing, as the two
                // non-preview pages show.
                designer.Accept = "Print";
                designer.Call("DoPrint");
                designer.Click("tsPrintPreview");
                // The print gives two real pages for the two sides and the preview two more, and
                // the page settings stay landscape.
                Assert.Equal(new[] { false, false, true, true }, pagesToPreview);
                Assert.True(document.DefaultPageSettings.Landscape);

                designer.Click("tsCardPortrait");
                designer.Click("tsPrintPreview");
                // The first preview, of the landscape card, gives wide pages; after the card turns
                // to portrait, the second preview gives tall ones.
                Assert.Equal(new[] { true, true, false, false }, wide);
            }
        }

        [Fact]
        public void PrintedDuplexLandscapeCardLandsAsAPdfOfTwoUpright242x152Pages()
        {
            // The printed pages land as a new file in the PDF folder under HOME; files already
            // there are listed first so only the new one is read.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder);
            using (Designer designer = new Designer())
            {
                designer.Card.Card.IsDuplex = true;
                designer.Card.Card.Sides[0].Controls.Add(new ControlText(10, 10, 100, 30) { Text = "PDF" });
                designer.Card.Card.Sides[1].Controls.Add(new ControlText(10, 10, 100, 30) { Text = "뒤" });
                designer.Accept = "Print";
                designer.Call("DoPrint");
            }
            string pdf = "";
            // Polls every 500 ms, at most 60 times or 30 seconds, until the new file has been
            // written up to its end-of-file marker.
            for (int i = 0; i < 60 && !pdf.Contains("%%EOF"); i++)
            {
                System.Threading.Thread.Sleep(500);
                string file = Directory.GetFiles(folder).Except(before).FirstOrDefault();
                // ISO-8859-1 maps each byte to one character, so the binary PDF can be searched as
                // text.
                if (file != null) pdf = File.ReadAllText(file, System.Text.Encoding.GetEncoding("ISO-8859-1"));
            }
            // Expects two pages, both with a 242 by 152 media box and neither turned by a Rotate
            // entry.
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(pdf, @"/MediaBox ?\[0 0 242 152\]").Count);
            Assert.DoesNotContain("/Rotate 90", pdf);
        }

        [Fact]
        public void CreatesTheCardDatabaseWithItsFieldNames()
        {
            using (Designer designer = new Designer())
            {
                Front(designer).Add(new ControlText(0, 0, 50, 20) { FieldName = "NAME" });
                Front(designer).Add(new ControlImage(0, 30, 50, 50) { FieldName = "PHOTO" });
                // The dialog's database is Card.mdb in the folder GetMdbPath returns, as the later
                // MDBPath check shows.
                string path = MDBDataProc.GetInstance().GetMdbPath() + "Card.mdb";
                var creator = new RalveNia.CardDesigner.Main.Dialog.dlgDbCreator { Card = designer.Card.Card };
                creator.Show();
                designer.Dialogs.Clear();
                creator.Controls.OfType<Button>().First(b => b.Text == "생성").PerformClick();
                // Mono has no ADOX to make a new file: the dialog says so and makes nothing.
                Assert.Equal(new[] { "MessageBoxForm:알림" }, designer.Dialogs);
                Assert.Null(creator.MDBPath);

                // With an empty file already at that path, the dialog fills it with TABLE_01, one
                // column per field name in control order.
                File.WriteAllBytes(path, new byte[0]);
                try
                {
                    creator.Controls.OfType<Button>().First(b => b.Text == "생성").PerformClick();

                    Assert.Equal(path, creator.MDBPath);
                    MDBDataProc.GetInstance().ConnectionMdb(path);
                    Assert.Equal(new object[] { "NAME", "PHOTO" }, MDBDataProc.GetInstance().GetColumns("TABLE_01").Rows.Cast<System.Data.DataRow>().Select(r => r["COLUMN_NAME"]));
                }
                finally
                {
                    MDBDataProc.GetInstance().DisConnectionMdb();
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void RFTestCaptureLanguageAboutAndExit()
        {
            using (Designer designer = new Designer())
            {
                designer.Dialogs.Clear();
                // Opens the RF panel directly by its type name.
                designer.Call("SelectNavigatorBtn", "ControlRFIC");
                designer.Get<TextBox>("txtRFIC").Text = "RF-1234";
                designer.Get<ComboBox>("BlockComboBox").SelectedIndex = 4;
                designer.Click("cmdMifareTest");
                // The RF test ends with a message box; only its type and title are checked.
                Assert.StartsWith("MessageBoxForm:알림", designer.Dialogs.Last());

                ControlImage image = new ControlImage(10, 10, 80, 100);
                Front(designer).Add(image);
                image.Selected = true;
                // Capturing with an image control selected stores a .jpg in the control's
                // ImagePath and puts the file name in its Text.
                designer.Call("CaptureEvent");
                Assert.True(File.Exists(Path.Combine(image.ImagePath, image.Text)));
                Assert.EndsWith(".jpg", image.Text);

                designer.Get<ToolStripMenuItem>("eNGToolStripMenuItem").PerformClick();
                string ini = Path.Combine(Path.GetDirectoryName(typeof(Designer).Assembly.Location), "lang.ini");
                // Choosing English writes the language to lang.ini beside the assembly; the file
                // is deleted so later tests start without it.
                Assert.Contains("LANG=ENG", File.ReadAllText(ini));
                File.Delete(ini);

                designer.Dialogs.Clear();
                designer.Click("mnuAbout");
                designer.Click("mnuExit");
                // Exit here only shows a message, and the window stays open.
                Assert.Equal(new[] { "dlgAbout:정보", "MessageBoxForm:알림" }, designer.Dialogs);
                Assert.True(designer.Form.Visible);
            }
        }

        [Fact]
        public void DataButtonSavesTheCardAndStartsTheDataToolWithIt()
        {
            string path = CardFile();
            string started = null;
            bool? captured = null;
            ToolStrip strip = null;
            // The data tool starts as a separate process. This thread scans the /proc command
            // lines every 100 ms, for up to 60 seconds. For the tool's process it notes the
            // command and whether the toolbar still had mouse capture at that moment, then kills
            // the process.
            System.Threading.Thread watcher = new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 600 && started == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    foreach (string dir in Directory.GetDirectories("/proc").Where(d => char.IsDigit(Path.GetFileName(d)[0])))
                    {
                        string command;
                        // A process can end between listing and reading, so read failures just
                        // skip it.
                        try { command = File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' '); } catch (IOException) { continue; } catch (UnauthorizedAccessException) { continue; }
                        if (!command.Contains("IxdeTia-Plus(Data).exe")) continue;
                        started = command;
                        captured = strip.Capture;
                        System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(dir))).Kill();
                    }
                }
            });
            using (Designer designer = new Designer(path))
            {
                Front(designer).Add(new ControlText(0, 0, 50, 20) { FieldName = "NAME" });
                strip = designer.Get<ToolStripButton>("tsDBFormOpen").Owner;
                // Capture is set on the toolbar by hand; captured must come back false, so it has
                // been released by the time the tool starts.
                strip.Capture = true;
                watcher.Start();
                designer.Click("tsDBFormOpen");
                watcher.Join();

                // The tool's command line carries the card's path. The card was saved before the
                // launch, since the reloaded file holds the added control.
                Assert.Contains(path, started);
                Assert.False(captured);
                Assert.Single(Common.Load(path).Sides[0].Controls.Cast<ControlObject>());
                Assert.True(designer.Form.Visible);
            }
        }

        [Fact]
        public void LockTogglesEqualSpacingSpreadsAndRecentFilesKeepTheNewestTwenty()
        {
            using (Designer designer = new Designer())
            {
                ControlObject a = new ControlRectangle(0, 0, 10, 10), b = new ControlRectangle(0, 15, 10, 10), c = new ControlRectangle(0, 100, 10, 10);
                foreach (ControlObject control in new[] { a, b, c })
                {
                    Front(designer).Add(control);
                    control.Selected = true;
                }

                designer.Click("tsControlSame");
                // Equal spacing keeps the first and last tops, 0 and 100, and moves b halfway, to
                // 50.
                Assert.Equal(new[] { 0f, 50f, 100f }, new[] { a.Rectangle.Y, b.Rectangle.Y, c.Rectangle.Y });

                a.Lock = true;
                // With one of the three locked, the first click locks all of them and the second
                // unlocks all.
                designer.Click("tsLock");
                Assert.True(a.Lock && b.Lock && c.Lock);
                designer.Click("tsLock");
                Assert.False(a.Lock || b.Lock || c.Lock);

                // card0 to card21 are added; the list keeps the newest 20, card21 down to card2.
                for (int i = 0; i < 22; i++) designer.Call("AddToolBarRecentFiles", "card" + i + ".dnc");
                designer.Call("AddToolBarRecentFiles", "CARD5.dnc");
                ToolStripItemCollection recent = designer.Get<ToolStripMenuItem>("RecentFilesToolStripMenuItem").DropDownItems;
                Assert.Equal(20, recent.Count);
                // Adding CARD5 puts it first and removes the earlier card5 entry, so names match
                // regardless of case and the count stays 20.
                Assert.Equal(new[] { "CARD5.dnc", "card21.dnc", "card20.dnc" }, recent.Cast<ToolStripItem>().Take(3).Select(item => item.Text));
                Assert.DoesNotContain("card5.dnc", recent.Cast<ToolStripItem>().Select(item => item.Text));
            }
        }

        [Fact]
        public void ShowsTheAdPictureFromTheAdDatabase()
        {
            // The designer reads its ad pictures from this fixed file beside the assembly.
            string ads = AppDomain.CurrentDomain.BaseDirectory + "Database.mdb";
            File.WriteAllBytes(ads, new byte[0]);
            MemoryStream png = new MemoryStream();
            new System.Drawing.Bitmap(30, 10).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            MDBDataProc db = MDBDataProc.GetInstance();
            db.ConnectionMdb(ads);
            db.ExecuteNoneQry("CREATE TABLE tab_IMG (ID1 TEXT, IMG1 BLOB, URL1 TEXT)");
            // A single DOWN row holds a 30 by 10 PNG and an address.
            db.ExecuteNoneQry("INSERT INTO tab_IMG VALUES (?, ?, ?)", new object[] { "DOWN", png.ToArray(), "www.ad.example" });
            db.DisConnectionMdb();
            try
            {
                using (Designer designer = new Designer())
                {
                    PictureBox ad = designer.Get<PictureBox>("picAdDown");
                    // The lower ad box shows that PNG as its background and keeps the address in
                    // Tag.
                    Assert.Equal(30, ad.BackgroundImage.Width);
                    Assert.Equal("www.ad.example", ad.Tag);
                }
            }
            finally
            {
                File.Delete(ads);
            }
        }
    }
}
