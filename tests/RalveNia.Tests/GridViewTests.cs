/*
 * Tests the custom grid's keyboard handling and its insert, update and delete events on a two-row
 * grid. Grid builds the fixture and records each event as a string in the caller's list. Each test
 * then asserts the resulting current cell or the exact event list.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RalveNia.CardDesigner.CustomControl;
using Xunit;

namespace RalveNia.Tests
{
    public class GridViewTests
    {
        /// <summary>
        /// Invokes the non-public ProcessDataGridViewKey by reflection, so a key is handled as the
        /// grid's own key processing would handle it without real keyboard input; the returned bool
        /// says whether the grid consumed the key.
        /// </summary>
        private static bool Key(RalveNiaGridView grid, Keys key)
        {
            return (bool)typeof(RalveNiaGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new KeyEventArgs(key) });
        }

        private static RalveNiaGridView Grid(List<string> events)
        {
            RalveNiaGridView grid = new RalveNiaGridView { Dock = DockStyle.Fill };
            Form form = new Form();
            form.Controls.Add(grid);
            // The form is shown so the grid is created and laid out before the tests select and
            // edit its cells.
            form.Show();
            grid.Columns.Add("NAME", "NAME");
            grid.Columns.Add("DEPT", "DEPT");
            grid.Rows.Add("홍길동", "A");
            grid.Rows.Add("이몽룡", "B");
            // Handlers are attached only after the seed rows are added, so those two rows put
            // nothing in the list.
            grid.CellDataInsert += (s, e) => events.Add("insert " + e.RowIndex);
            grid.CellDataUpdate += (s, e) => events.Add("update " + e.RowIndex + "," + e.ColumnIndex);
            grid.CellDataDelete += (s, e) => events.Add("delete " + e.Row.Index);
            return grid;
        }

        [Fact]
        public void EnterMovesToTheNextCellOnTheRight()
        {
            RalveNiaGridView grid = Grid(new List<string>());
            grid.CurrentCell = grid[0, 0];

            Key(grid, Keys.Enter);

            Assert.Equal(1, grid.CurrentCell.ColumnIndex);
            Assert.Equal(0, grid.CurrentCell.RowIndex);
        }

        [Fact]
        public void EditOfARowRaisesUpdateAndEscapeEndsIt()
        {
            List<string> events = new List<string>();
            RalveNiaGridView grid = Grid(events);
            grid.CurrentCell = grid[1, 1];

            grid.BeginEdit(false);
            grid[1, 1].Value = "C";
            Key(grid, Keys.Escape);
            grid[1, 0].Value = "D";

            // Only the edit made before Escape counts; the value set afterwards raises no update.
            Assert.Equal(new[] { "update 1,1" }, events);
        }

        [Fact]
        public void NewRowRaisesInsertOnceWhenLeft()
        {
            List<string> events = new List<string>();
            RalveNiaGridView grid = Grid(events);
            // Indexers take column first, then row, so this is row 2, the row after the two added
            // ones.
            grid.CurrentCell = grid[0, 2];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "성춘향";
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();

            grid.CurrentCell = grid[0, 0];
            grid.CurrentCell = grid[1, 1];

            Assert.Equal(new[] { "insert 2" }, events);
        }

        [Fact]
        public void DeleteKeyRaisesDeleteForEachSelectedRow()
        {
            List<string> events = new List<string>();
            RalveNiaGridView grid = Grid(events);
            grid.CurrentCell = grid[0, 0];
            grid.Rows[0].Selected = true;
            grid.Rows[1].Selected = true;

            Key(grid, Keys.Delete);

            // The selected rows are reported highest index first.
            Assert.Equal(new[] { "delete 1", "delete 0" }, events);
        }
    }
}
