/*
 * Drives the data tool form over a real card. The constructor builds a database with two records,
 * a red 40 by 40 picture named by the second record, and a saved card whose front image control is
 * bound to the PHOTO field; it then opens the form and lets its load events run. The tests read
 * and edit the grid and check the database through Records. They also check the picture preview
 * and saving, and run the dialog that moves and zooms every picture of a column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.ImagesContainer;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.DbPrint;
using RalveNia.CardDesigner.DbPrint.Dialog;
using RalveNia.CardDesigner.DBProc;
using Xunit;

namespace RalveNia.Tests
{
    /// <summary>
    /// A card whose database holds two records, the second with a red photo, open in the data tool.
    /// </summary>
    public class DataToolTests : IDisposable
    {
        private string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private string cardPath;
        private DBForm form;
        private MDBDataProc db = MDBDataProc.GetInstance();

        public DataToolTests()
        {
            Directory.CreateDirectory(folder);
            string mdb = Path.Combine(folder, "card.mdb");
            File.WriteAllBytes(mdb, new byte[0]);
            db.CreateTable(mdb, new List<string> { "NAME", "PHOTO" });
            db.ConnectionMdb(mdb);
            db.ExecuteNoneQry("INSERT INTO TABLE_01 VALUES (?, ?)", new object[] { "홍길동", null });
            db.ExecuteNoneQry("INSERT INTO TABLE_01 VALUES (?, ?)", new object[] { "이몽룡", "red.png" });
            db.DisConnectionMdb();
            using (Bitmap red = new Bitmap(40, 40))
            {
                using (Graphics g = Graphics.FromImage(red)) g.Clear(Color.Red);
                red.Save(Path.Combine(folder, "red.png"));
            }

            Card card = new Card { MDBFilePath = mdb };
            // The control is bound by FieldName, so a record's PHOTO value names a file looked up
            // in ImagePath.
            card.Sides[0].Controls.Add(new ControlImage(0, 0, 40, 40) { FieldName = "PHOTO", ImagePath = folder, Text = "red.png" });
            cardPath = Path.Combine(folder, "card.dnc");
            Common.Save(card, cardPath, false);
            form = new DBForm(cardPath);
            form.Show();
            // Processes pending messages so the grid is filled before a test reads it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Opens the card's database, turns each row into NAME/PHOTO text and closes the connection
        /// again; a null PHOTO prints as empty, so a record without a photo ends in a bare slash.
        /// </summary>
        private List<string> Records()
        {
            db.ConnectionMdb(Path.Combine(folder, "card.mdb"));
            List<string> records = db.ExecuteQry("select * from TABLE_01").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]).ToList();
            db.DisConnectionMdb();
            return records;
        }

        [Fact]
        public void ShowsTheRecordsOfTheCardsDatabase()
        {
            DataGridView grid = form.CurrentGridView;

            Assert.Equal(new[] { "NAME", "PHOTO" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal("이몽룡", grid[0, 1].Value);
            Assert.Contains("card.dnc", form.Text);
        }

        [Fact]
        public void EditsNewRowsAndDeletedRowsReachTheDatabase()
        {
            DataGridView grid = form.CurrentGridView;
            grid.CurrentCell = grid[0, 0];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "성춘향";
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            // Row 2 is the grid's empty new row, so typing into it adds a third record.
            grid.CurrentCell = grid[0, 2];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "변학도";
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            grid.CurrentCell = grid[0, 1];
            grid.Rows[1].Selected = true;
            // ProcessDataGridViewKey is not public, so Delete is sent through reflection, removing
            // the selected row 1 as a key press would.
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });

            // Closing the form writes the changes: the edited first record and the new one remain,
            // both without photos, and the deleted record is gone.
            form.Close();
            Assert.Equal(new[] { "성춘향/", "변학도/" }, Records());
        }

        [Fact]
        public void PreviewShowsTheCurrentRecordsPictureAndSavingKeepsIt()
        {
            DataGridView grid = form.CurrentGridView;
            // Column 1 is PHOTO. On row 1 it names red.png, so the preview's centre pixel is red;
            // row 0 has no photo and shows a white picture; choosing the NAME column clears the
            // preview.
            grid.CurrentCell = grid[1, 1];
            PictureBox preview = form.Controls.OfType<Panel>().Single().Controls.OfType<PictureBox>().Single();

            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)preview.Image).GetPixel(20, 20).ToArgb());
            grid.CurrentCell = grid[1, 0];
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)preview.Image).GetPixel(20, 20).ToArgb());
            grid.CurrentCell = grid[0, 1];
            Assert.Null(preview.Image);

            // The save button stores the image column in the card file, where ImageDataSet finds
            // it by database file name and table.
            form.Controls.OfType<Panel>().Single().Controls.OfType<Button>().First(b => b.Text == "저장").PerformClick();
            ImageDataTable images = Common.Load(cardPath).ImageDataSet["card.mdb", "TABLE_01"];
            Assert.Equal("red.png", images.Rows[1].Cells["PHOTO"].Text);
        }

        [Fact]
        public void AllImagesDialogMovesZoomsAndResetsTheColumnAndStopsBeforeZeroZoom()
        {
            List<string> states = new List<string>();
            EventHandler use = null;
            // The assertion after the click expects all three states, so the dialog is worked from
            // Application.Idle, which fires while the dialog waits for input. The handler unhooks
            // itself once it finds the dialog, so it acts only once.
            use = (sender, e) =>
            {
                dlgAllImageProc dialog = Application.OpenForms.OfType<dlgAllImageProc>().FirstOrDefault();
                if (dialog == null) return;
                Application.Idle -= use;
                // The dialog's buttons are private fields, read by name through reflection.
                Func<string, Button> button = name => (Button)typeof(dlgAllImageProc).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                List<ControlImage> cells = dialog._imageDataTable.Rows.Cast<ImageDataRow>().Select(r => r.Cells["PHOTO"]).ToList();
                // Records margin X, margin Y and zoom for each row's PHOTO cell.
                Action state = () => states.Add(string.Join(" ", cells.Select(c => c.Margin.X + "," + c.Margin.Y + "," + c.InnerZoom)));

                button("cmdImgRight").PerformClick();
                button("cmdImgTop").PerformClick();
                button("cmdImgZoomIn").PerformClick();
                state();
                button("cmdImgPosRefresh").PerformClick();
                button("cmdImgZoomClear").PerformClick();
                state();
                // Zoom moves in steps of 0.01, as 1 to 1.01 shows, so zooming out from 0.01 would
                // reach zero.
                cells[0].InnerZoom = 0.01f;
                button("cmdImgZoomOut").PerformClick();
                state();
                dialog.Close();
            };
            Application.Idle += use;
            form.CurrentGridView.CurrentCell = form.CurrentGridView[1, 0];

            form.Controls.OfType<Panel>().Single().Controls.OfType<Button>().First(b => b.Text == "전체 이미지 변환").PerformClick();

            // Right and up move every cell by one, to (1, -1), and zoom-in makes each 1.01. The
            // two resets bring them back to (0, 0) and 1. The zoom-out that would bring the first
            // cell to zero leaves both cells as they were.
            Assert.Equal(new[] { "1,-1,1.01 1,-1,1.01", "0,0,1 0,0,1", "0,0,0.01 0,0,1" }, states);
        }
    }
}
