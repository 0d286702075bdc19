/*
 * Applies bulk position and zoom changes to image cells in a shared image table, then has the
 * parent form redraw them. Only cells whose field name matches the column of the parent grid's
 * current cell are changed. The caller must set _imageDataTable and _parent before any button is
 * clicked, because both click handlers use _parent without a null check. The two track bars set
 * the step size for moves and zoom, and their labels show the current value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.ImagesContainer;
using RalveNia.CardDesigner.Components.Static;

namespace RalveNia.CardDesigner.DbPrint.Dialog
{
    public partial class dlgAllImageProc : Form
    {
        /// <summary>
        /// Rows whose cells are adjusted. When this is null, the handlers skip the adjustment but
        /// still call RefreshImage on the parent.
        /// </summary>
        public ImageDataTable _imageDataTable;
        /// <summary>
        /// Supplies the grid whose current cell's column name selects the cells to change, and
        /// performs the redraw. The grid must have a current cell.
        /// </summary>
        public DBForm _parent;

        public dlgAllImageProc()
        {
            InitializeComponent();
            // Captions are assigned in InitializeComponent, so translation has to run after it.
            // The recursive searches also reach controls nested inside the group boxes.
            Text = Common.GetText(Text);
            foreach (Label control in FindControlByType<Label>(this, true))
            {
                control.Text = Common.GetText(control.Text);
            }
            foreach (GroupBox control in FindControlByType<GroupBox>(this, true))
            {
                control.Text = Common.GetText(control.Text);
            }
            foreach (Button control in FindControlByType<Button>(this, true))
            {
                control.Text = Common.GetText(control.Text);
            }
            foreach (CheckBox control in FindControlByType<CheckBox>(this, true))
            {
                control.Text = Common.GetText(control.Text);
            }
            foreach (TabPage control in FindControlByType<TabPage>(this, true))
            {
                control.Text = Common.GetText(control.Text);
            } 
            grpImgPos.Text = Common.GetText(grpImgPos.Text);
            label18.Text = Common.GetText(label18.Text);
            groupBox5.Text = Common.GetText(groupBox5.Text);
            label32.Text = Common.GetText(label32.Text);
            cmdImgZoomIn.Text = Common.GetText(cmdImgZoomIn.Text);
            cmdImgZoomOut.Text = Common.GetText(cmdImgZoomOut.Text);
            label22.Text = Common.GetText(label22.Text);
            cmdClose.Text = Common.GetText(cmdClose.Text);
        }

        /// <summary>
        /// Searches depth-first: each child is tested against T before its own children are
        /// searched, so a parent comes before its descendants in the result. With getAllChild
        /// false, only direct children are returned.
        /// </summary>
        public static List<T> FindControlByType<T>(Control mainControl, bool getAllChild = false)
            where T : Control
        {
            List<T> result = new List<T>();

            for (int i = 0; i < mainControl.Controls.Count; i++)
            {
                if (mainControl.Controls[i] is T)
                {
                    result.Add((T)mainControl.Controls[i]);
                }
                if (getAllChild)
                {
                    result.AddRange(FindControlByType<T>(mainControl.Controls[i], getAllChild));
                }
            }

            return result;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdImgMargin_Click(object sender, EventArgs e)
        {
            // Offsets start at zero, so a sender that matches no button adds nothing to the
            // margins.
            float ix = 0, iy = 0;
            bool initMargin = false;
            int idx = _parent.CurrentGridView.CurrentCell.ColumnIndex;
            string fieldName = _parent.CurrentGridView.Columns[idx].Name;
            Button btn = sender as Button;
            if (btn != null)
            {
                // Example: with trackMove at 3, clicking Left gives ix = -3, so Margin.X of every
                // matching cell drops by 3.
                int move = trackMove.Value;
                if (btn.Equals(cmdImgPosRefresh))
                {
                    // The reset button assigns zero outright instead of adding an offset.
                    initMargin = true;
                    ix = 0;
                    iy = 0;
                }
                else if (btn.Equals(cmdImgLeft))
                {
                    ix -= move;
                }
                else if (btn.Equals(cmdImgRight))
                {
                    ix += move;
                }
                else if (btn.Equals(cmdImgTop))
                {
                    iy -= move;
                }
                else if (btn.Equals(cmdImgBottom))
                {
                    iy += move;
                }
            }

            if (_imageDataTable != null)
            {
                foreach (ImageDataRow row in _imageDataTable.Rows)
                {
                    foreach (ControlImage control in row.Cells)
                    {
                        // The match ignores case, so a column named "Photo" matches the field
                        // "photo".
                        if (control.FieldName.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!initMargin)
                            {
                                control.Margin.X += ix;
                                control.Margin.Y += iy;
                            }
                            else
                            {
                                control.Margin.X = ix;
                                control.Margin.Y = iy;
                            }
                        }
                    }
                }
            }
            // Runs even when no table is set.
            _parent.RefreshImage();
        }

        private void cmdImgZoom_Click(object sender, EventArgs e)
        {
            int izoom = 0;
            float izoomf = 0;
            bool initZoom = false;
            int idx = _parent.CurrentGridView.CurrentCell.ColumnIndex;
            string fieldName = _parent.CurrentGridView.Columns[idx].Name;
            Button btn = sender as Button;
            if (btn != null)
            {
                // The track value is a percent step. For example, 5 changes InnerZoom by 0.05 per
                // click.
                int move = trackZoom.Value;
                if (btn.Equals(cmdImgZoomIn))
                {
                    izoom += move;
                }
                else if (btn.Equals(cmdImgZoomOut))
                {
                    izoom -= move;
                }
                else if (btn.Equals(cmdImgZoomClear))
                {
                    initZoom = true;
                }

                if (_imageDataTable != null)
                {
                    foreach (ImageDataRow row in _imageDataTable.Rows)
                    {
                        foreach (ControlImage control in row.Cells)
                        {
                            if (control.FieldName.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (!initZoom)
                                {
                                    // Example: InnerZoom 1.00 with a step of 5 and Zoom Out gives
                                    // 1 + (-5 / 100f) = 0.95, rounded to two decimals.
                                    izoomf = (float)Math.Round(control.InnerZoom + izoom / 100f, 2);
                                    // A result of zero or below returns at once. Cells already
                                    // processed keep their new zoom, later cells stay unchanged,
                                    // and RefreshImage is not called.
                                    if (izoomf <= 0)
                                    {
                                        return;
                                    }
                                    control.InnerZoom = izoomf;
                                }
                                else
                                {
                                    // The reset button restores a zoom of 1 whatever the current
                                    // value is.
                                    control.InnerZoom = 1;
                                }
                            }
                        }
                    }
                }
            }
            _parent.RefreshImage();
        }

        private void trackMove_Scroll(object sender, EventArgs e)
        {
            // Keeps the label in step with the value whenever the user drags the track bar.
            lblMove.Text = trackMove.Value.ToString();
        }

        private void trackZoom_Scroll(object sender, EventArgs e)
        {
            // Shows the zoom step in percent that the next Zoom In or Zoom Out click will apply.
            lblZoom.Text = trackZoom.Value.ToString();
        }
    }
}
