/*
 * Opens a card, connects to the database file it names and copies TABLE_01 into both a DataTable
 * and the grid, row for row. The grid's insert, update and delete events become parameterized SQL
 * statements. The DataTable is changed only after a statement succeeds, so later WHERE clauses
 * match what the database holds. Pictures live in the card's ImageDataTable, keyed by record
 * index: ImageCell makes them on demand from the card's image control for the column, RefreshImage
 * draws the current one, and the save button writes the card back to its file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.ImagesContainer;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.CustomControl;
using RalveNia.CardDesigner.DBProc;
using RalveNia.CardDesigner.DbPrint.Dialog;

namespace RalveNia.CardDesigner.DbPrint
{
    /// <summary>
    /// The card's data: TABLE_01 of the card's database in a grid whose inserts, updates and
    /// deletes are written back, and the picture of the current record when its column is the
    /// field of an image control on the card.
    /// </summary>
    public class DBForm : Form
    {
        private const string TableName = "TABLE_01";

        private RalveNiaGridView _grid = new RalveNiaGridView { Dock = DockStyle.Fill };
        private PictureBox _preview = new PictureBox { Dock = DockStyle.Top, Height = 240, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        /// <summary>
        /// A shared instance from GetInstance; it is disconnected when this form closes.
        /// </summary>
        private MDBDataProc _db = MDBDataProc.GetInstance();
        private Card _card;
        /// <summary>
        /// The records as the database holds them, row for row with the grid.
        /// </summary>
        private DataTable _table;
        /// <summary>
        /// The pictures of this card's records, for its database file and TABLE_01.
        /// </summary>
        private ImageDataTable _imageDataTable;

        public DBForm(string cardPath)
        {
            StringBuilder language = new StringBuilder(255);
            // Reads LANG from section IXDETIA of lang.ini beside the program, giving KOR when it
            // is missing.
            Common.GetPrivateProfileString("IXDETIA", "LANG", "KOR", language, 255, Path.GetDirectoryName(Application.ExecutablePath) + "\\lang.ini");
            // For a value that names no language, TryParse sets SELLANG to KOR, the enum's zero
            // value.
            Enum.TryParse(language.ToString(), out Common.SELLANG);
            // Loaded before any button text is asked for, so the GetText calls below can
            // translate.
            Common.LoadLanguage();

            Text = "IxdeTia-Plus Data(IxdeTia-Plus)";
            ClientSize = new Size(900, 560);
            Panel side = new Panel { Dock = DockStyle.Right, Width = 260, Padding = new Padding(6) };
            Button cmdSave = new Button { Text = Common.GetText("저장"), Dock = DockStyle.Top, Height = 28 };
            Button cmdAllImage = new Button { Text = Common.GetText("전체 이미지 변환"), Dock = DockStyle.Top, Height = 28 };
            side.Controls.AddRange(new Control[] { cmdSave, cmdAllImage, _preview });
            // The grid is added before the side panel, so the panel takes the right edge and the
            // grid fills the rest.
            Controls.Add(_grid);
            Controls.Add(side);

            _grid.CellDataInsert += Grid_CellDataInsert;
            _grid.CellDataUpdate += Grid_CellDataUpdate;
            _grid.CellDataDelete += Grid_CellDataDelete;
            _grid.CurrentCellChanged += (sender, e) => RefreshImage();
            cmdAllImage.Click += cmdAllImage_Click;
            cmdSave.Click += (sender, e) => SaveCard();
            FormClosed += (sender, e) => _db.DisConnectionMdb();

            // With no path the window stays empty until OpenCard is called, as WndProc does.
            if (!string.IsNullOrEmpty(cardPath)) OpenCard(cardPath);
        }

        public RalveNiaGridView CurrentGridView
        {
            get { return _grid; }
        }

        /// <summary>
        /// Loads the card and shows the records of its database.
        /// </summary>
        public void OpenCard(string cardPath)
        {
            try
            {
                // A failure anywhere here, from reading the card to the query, shows a warning and
                // returns before the grid is refilled.
                _card = Common.Load(cardPath);
                Text = string.Format("IxdeTia-Plus Data(IxdeTia-Plus) : {0}", cardPath);
                _db.ConnectionMdb(_card.MDBFilePath);
                _table = _db.ExecuteQry("select * from " + TableName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Common.GetText("알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string dbFileName = Path.GetFileName(_card.MDBFilePath);
            // Looked up by database file name and table name; when absent, one is created and
            // added to the card, so ImageCell always has a table.
            _imageDataTable = _card.ImageDataSet[dbFileName, TableName];
            if (_imageDataTable == null)
            {
                _imageDataTable = new ImageDataTable(dbFileName, TableName);
                _card.ImageDataSet.Add(_imageDataTable);
            }

            _grid.Rows.Clear();
            _grid.Columns.Clear();
            // Grid columns are named after the table's columns, so ImageCell can read a cell by
            // field name and an insert can match values to columns by position.
            foreach (DataColumn column in _table.Columns) _grid.Columns.Add(column.ColumnName, column.ColumnName);
            foreach (DataRow row in _table.Rows) _grid.Rows.Add(row.ItemArray);
            RefreshImage();
        }

        #region 데이터 저장

        private void Execute(string sql, object[] values, Action done)
        {
            try
            {
                // done runs only after the statement succeeds, so _table changes only when the
                // database did.
                _db.ExecuteNoneQry(sql, values);
                done();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Common.GetText("알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Matches a record by all its values as the database holds them; the values join the
        /// statement's parameters.
        /// </summary>
        private string Where(DataRow row, List<object> values)
        {
            List<string> terms = new List<string>();
            foreach (DataColumn column in _table.Columns)
            {
                // NULL needs IS NULL, because in SQL a comparison with = never matches it.
                if (row[column] == DBNull.Value)
                {
                    terms.Add(string.Format("[{0}] IS NULL", column.ColumnName));
                    continue;
                }
                terms.Add(string.Format("[{0}] = ?", column.ColumnName));
                // Values follow the order of the ? marks, after any already in the list, so for an
                // update the SET value comes first. A row ("x", NULL) over columns A and B gives
                // "[A] = ? AND [B] IS NULL" and adds "x".
                values.Add(row[column]);
            }
            return string.Join(" AND ", terms);
        }

        private void Grid_CellDataInsert(object sender, DataGridViewCellEventArgs e)
        {
            // Cell values in column order, with an empty cell as DBNull.
            object[] values = _grid.Rows[e.RowIndex].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value ?? DBNull.Value).ToArray();
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", TableName,
                string.Join(", ", _table.Columns.Cast<DataColumn>().Select(column => "[" + column.ColumnName + "]")),
                string.Join(", ", values.Select(value => "?")));
            // On success the same values become the last row of _table, keeping it row for row
            // with the grid.
            Execute(sql, values, () => _table.Rows.Add(values));
        }

        private void Grid_CellDataUpdate(object sender, DataGridViewCellEventArgs e)
        {
            // A row the table does not hold yet, such as the grid's new row, is not updated.
            if (e.RowIndex < 0 || e.RowIndex >= _table.Rows.Count) return;
            DataRow row = _table.Rows[e.RowIndex];
            object value = _grid[e.ColumnIndex, e.RowIndex].Value ?? DBNull.Value;
            List<object> values = new List<object> { value };
            // Where is built from the stored row, so it matches the record's values from before
            // this edit.
            string sql = string.Format("UPDATE {0} SET [{1}] = ? WHERE {2}", TableName, _table.Columns[e.ColumnIndex].ColumnName, Where(row, values));
            Execute(sql, values.ToArray(), () => row[e.ColumnIndex] = value);
            // The edited column may be the current image field, whose picture follows the cell
            // text.
            RefreshImage();
        }

        /// <summary>
        /// The record's pictures go with it, and the records after it move up one place.
        /// </summary>
        private void Grid_CellDataDelete(object sender, DataGridViewRowCancelEventArgs e)
        {
            int index = e.Row.Index;
            if (index < 0 || index >= _table.Rows.Count) return;
            List<object> values = new List<object>();
            string sql = string.Format("DELETE FROM {0} WHERE {1}", TableName, Where(_table.Rows[index], values));
            Execute(sql, values.ToArray(), () =>
            {
                _table.Rows.RemoveAt(index);
                _imageDataTable.Rows.Remove(index);
                // Keys above the deleted index drop by one: deleting record 2 turns keys 3 and 5
                // into 2 and 4, so each picture stays with its record's new row.
                foreach (ImageDataRow row in _imageDataTable.Rows)
                {
                    if (row.DataIndexKey > index) row.DataIndexKey--;
                }
            });
        }

        private void SaveCard()
        {
            // Writes back to the path the card was read from. showError is off, so a single
            // message reports a failed write, and also the case of no card.
            if (_card == null || !Common.Save(_card, _card.SaveFilePath, false))
                MessageBox.Show("Save Project fail.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region 이미지

        /// <summary>
        /// The record's picture for an image field: kept in the card's image data set, made from
        /// the card's image control of that field the first time. Null for any other column.
        /// </summary>
        private ControlImage ImageCell(int rowIndex, string fieldName)
        {
            // The first image control on the card whose FieldName matches the column name,
            // ignoring case.
            ControlImage template = _card.GetChildControls().OfType<ControlImage>()
                .FirstOrDefault(control => fieldName.Equals(control.FieldName, StringComparison.CurrentCultureIgnoreCase));
            if (template == null) return null;

            ImageDataRow row = _imageDataTable.Rows[rowIndex];
            // A record gets its picture row the first time a picture is asked for, keyed by its
            // grid row.
            if (row == null)
            {
                row = new ImageDataRow { DataIndexKey = rowIndex };
                _imageDataTable.Rows.Add(row);
            }
            ControlImage cell = row.Cells[fieldName];
            if (cell == null)
            {
                // The clone starts from the template's place and settings; it is kept afterwards,
                // so changes made to this record's picture persist.
                cell = (ControlImage)template.Clone();
                row.Cells.Add(cell);
            }
            // Set on every call, so the picture follows the cell's current value; an empty cell
            // gives an empty string.
            cell.Text = Convert.ToString(_grid[fieldName, rowIndex].Value);
            return cell;
        }

        /// <summary>
        /// Shows the current record's picture, as it prints, for an image column.
        /// </summary>
        public void RefreshImage()
        {
            Image old = _preview.Image;
            _preview.Image = null;
            // The old bitmap is taken off the PictureBox before it is disposed.
            if (old != null) old.Dispose();

            DataGridViewCell current = _grid.CurrentCell;
            // Also stops on the grid's new row, which _table does not hold.
            if (_card == null || current == null || current.RowIndex >= _table.Rows.Count) return;
            ControlImage image = ImageCell(current.RowIndex, _grid.Columns[current.ColumnIndex].Name);
            if (image == null) return;

            // A bitmap the size of the control, at least 1 by 1. The translation moves the
            // control's corner to the origin, so a control at (120, 40) sized 300 by 200 fills a
            // 300 by 200 image.
            Bitmap picture = new Bitmap(Math.Max(1, (int)image.Rectangle.Width), Math.Max(1, (int)image.Rectangle.Height));
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.White);
                g.TranslateTransform(-image.Rectangle.X, -image.Rectangle.Y);
                image.Draw(g, true);
            }
            _preview.Image = picture;
        }

        /// <summary>
        /// 전체 이미지 변환: moves and zooms the pictures of every record of the current image column.
        /// </summary>
        private void cmdAllImage_Click(object sender, EventArgs e)
        {
            if (_card == null || _grid.CurrentCell == null) return;
            string fieldName = _grid.Columns[_grid.CurrentCell.ColumnIndex].Name;
            for (int i = 0; i < _table.Rows.Count; i++)
            {
                // Every record gets its picture row before the dialog opens; for a column that is
                // no image field the loop stops at the first record and no dialog opens.
                if (ImageCell(i, fieldName) == null) return;
            }
            using (dlgAllImageProc dialog = new dlgAllImageProc { _imageDataTable = _imageDataTable, _parent = this })
            {
                dialog.ShowDialog(this);
            }
        }

        #endregion

        /// <summary>
        /// A designer that finds this window already open hands it the card path with WM_COPYDATA.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Only WM_COPYDATA with wParam 10 carries a card path; any other message goes straight
            // to the base.
            if (m.Msg == Common.Win32API.WM_COPYDATA && (int)m.WParam == 10)
            {
                // lpData is marshalled as an ANSI string.
                Common.Win32API.COPYDATASTRUCT cs = (Common.Win32API.COPYDATASTRUCT)m.GetLParam(typeof(Common.Win32API.COPYDATASTRUCT));
                if (!string.IsNullOrEmpty(cs.lpData)) OpenCard(cs.lpData);
            }
            base.WndProc(ref m);
        }
    }
}
