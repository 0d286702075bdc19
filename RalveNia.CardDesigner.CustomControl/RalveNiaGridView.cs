/*
 * Extends DataGridView so that Enter can move like Tab, row numbers are painted into the row
 * header, and user edits are reported through insert, update, cancel and delete events. A private
 * save-type field ties the handlers together. Starting an edit on the new row marks an insert, and
 * starting one on another row marks an update unless an insert is already pending. Value changes
 * raise CellDataUpdate while the state is update, and row validation raises CellDataInsert once
 * and clears the insert. Escape clears the state and raises CellDataCancel. Deleting rows raises
 * CellDataDelete.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;


namespace RalveNia.CardDesigner.CustomControl
{
    public class RalveNiaGridView : DataGridView
    {
        /// <summary>
        /// Defaults to true, which makes both key paths below hand Enter to ProcessTabKey.
        /// </summary>
        bool _isEnterRight = true;

        /// <summary>
        /// Mono's grid never raises RowValidating or UserDeletingRow; on Mono this grid raises them
        /// itself when a row is left and when the Delete key removes rows.
        /// </summary>
        static readonly bool _isMono = Type.GetType("Mono.Runtime") != null;

        public bool IsEnterRight
        {
            get { return _isEnterRight; }
            set { _isEnterRight = value; }
        }

        private enum CellSaveType
        {
            NONE = 0,
            INSERT = 1,
            UPDATE = 2
        }

        /// <summary>
        /// Shared by the edit, validation, value-change and Escape handlers; being
        /// field-initialised to 0, it starts as NONE.
        /// </summary>
        private CellSaveType _cellSaveType;

        public delegate void CancelEditHandler(object sender, DataGridViewCellEventArgs e);
        public event CancelEditHandler CellDataCancel;

        public delegate void DataInsertHandler(object sender, DataGridViewCellEventArgs e);
        public event DataInsertHandler CellDataInsert;

        public delegate void DataUpdateHandler(object sender, DataGridViewCellEventArgs e);
        public event DataUpdateHandler CellDataUpdate;

        public delegate void DataDeleteHandler(object sender, DataGridViewRowCancelEventArgs e);
        public event DataDeleteHandler CellDataDelete;


        // constructor
        public RalveNiaGridView()
            : base()
        {
            this.Font = new Font("굴림체", 9);
        }

        public void Init()
        {

        }

        [UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Modifier bits are masked off only for this test, so Shift+Enter also matches, while
            // the full keyData is still passed on.
            Keys key = keyData & Keys.KeyCode;

            if (_isEnterRight && key == Keys.Return)
            {
                return ProcessTabKey(keyData);
            }

            return base.ProcessDialogKey(keyData);
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags =
              SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Repeats the Enter-as-Tab rule for keys the grid processes while it has focus.
            if (_isEnterRight && e.KeyCode == Keys.Return)
            {
                return ProcessTabKey(e.KeyData);
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Cleared before the event is raised, so the next edit decides afresh between
                // INSERT and UPDATE.
                _cellSaveType = CellSaveType.NONE;

                if (CellDataCancel != null)
                {
                    DataGridViewCellEventArgs cea = new DataGridViewCellEventArgs(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex);
                    CellDataCancel(this, cea);
                }
            }


            if (_isMono && e.KeyCode == Keys.Delete && AllowUserToDeleteRows && !IsCurrentCellInEditMode)
            {
                // The selection is copied into a list with the new row excluded, and each row is
                // raised highest index first.
                foreach (DataGridViewRow row in SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).OrderByDescending(r => r.Index).ToList())
                {
                    OnUserDeletingRow(new DataGridViewRowCancelEventArgs(row));
                }
            }

            bool returnKey = false;

            try
            {
                // Any exception from the base key handling is discarded, and the key is then
                // reported as not processed.
                returnKey = base.ProcessDataGridViewKey(e);
            }
            catch (System.Exception)
            {

            }

            return returnKey;
           
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {

            // Pads the number on the left to the digit count of RowCount; with 150 rows, row index
            // 4 becomes "  5".
            string sRowNo = (e.RowIndex + 1).ToString();
            while (sRowNo.Length < RowCount.ToString().Length)
            {
                sRowNo = " " + sRowNo;
            }


            SizeF measureSize = e.Graphics.MeasureString(sRowNo, this.Font);
            // The header grows to the text width plus 20 pixels but is never narrowed here.
            if (this.RowHeadersWidth < (int)(measureSize.Width + 20))
            {
                this.RowHeadersWidth = (int)(measureSize.Width + 20);
            }

            Brush brush = SystemBrushes.ControlText;

            // Text starts 15 pixels from the row's left edge and is centred vertically in the row.
            e.Graphics.DrawString(sRowNo, this.Font, brush,
                                e.RowBounds.Location.X + 15,
                                e.RowBounds.Location.Y +
                                ((e.RowBounds.Height - measureSize.Height) / 2));

     
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (this.Rows[e.RowIndex].IsNewRow)
            {
                _cellSaveType = CellSaveType.INSERT;
            }
            else if (_cellSaveType != CellSaveType.INSERT)
            {
                _cellSaveType = CellSaveType.UPDATE;
            }


            base.OnCellBeginEdit(e);
        }

        protected override void OnRowValidating(DataGridViewCellCancelEventArgs e)
        {
            base.OnRowValidating(e);

            // Negative row indexes are ignored, so the state is left unchanged for them.
            if (e.RowIndex >= 0)
            {
                if (_cellSaveType == CellSaveType.INSERT)
                {
                    if (CellDataInsert != null)
                    {
                        DataGridViewCellEventArgs cea = new DataGridViewCellEventArgs(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex);
                        CellDataInsert(this, cea);
                    }

                    // Only INSERT is reset here; an UPDATE state is left as it is.
                    _cellSaveType = CellSaveType.NONE;
                }
            }
        }

        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            base.OnRowLeave(e);
            if (_isMono)
            {
                // Uses the column and row of the row being left, so the insert check runs as it
                // would on validation.
                OnRowValidating(new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex));
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);

            if (_cellSaveType == CellSaveType.UPDATE)
            {
                if (CellDataUpdate != null)
                {
                    DataGridViewCellEventArgs cea = new DataGridViewCellEventArgs(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex);
                    CellDataUpdate(this, cea);
                }
            }
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            if (CellDataDelete != null)
            {
                // Handlers get fresh arguments wrapping the same row, so a Cancel they set is not
                // copied back to e.
                DataGridViewRowCancelEventArgs cea = new DataGridViewRowCancelEventArgs(e.Row);
                CellDataDelete(this, cea);
            }
        }
}
}
