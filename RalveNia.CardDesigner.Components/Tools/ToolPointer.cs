/*
 * A press picks a mode: a handle of a selected control starts sizing, a selected control under the
 * mouse starts moving, and empty space starts a net rectangle. Begin snapshots the selection into
 * a CommandChangeState and into cloned guide rectangles. Moves shift only the guides; the release
 * applies the whole offset from the press to each control, records the new state and adds the step
 * to the card's history.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Command;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Measure;

namespace RalveNia.CardDesigner.Components.Tools
{
    /// <summary>
    /// Selects by click, Ctrl-click and net rectangle, moves the selection, and resizes it by the
    /// handle under the mouse. Guides follow the mouse; the controls change on release, snapped
    /// to the grid, as one undoable step.
    /// </summary>
    public class ToolPointer : Tool
    {
        private enum Mode { None, Net, Move, Size }

        private Mode _mode = Mode.None;
        /// <summary>
        /// _start is the press point, used for the total offset; _last is the previous move point,
        /// used for step offsets.
        /// </summary>
        private DPoint _start;
        private DPoint _last;
        private List<ControlObject> _selection = new List<ControlObject>();
        private CommandChangeState _change;

        public override void OnMouseDown(uxCard card, MouseEventArgs e)
        {
            _start = _last = card.BackTrackMouse(e.Location);
            ControlCollection controls = card.Card.Sides.ActiveSide.Controls;

            // Handles are tested before the body hit, so a handle lying over another control still
            // resizes.
            foreach (ControlObject control in controls.Selection)
            {
                int handle = control.HitTest(_start);
                if (handle > 0)
                {
                    card.SelectedHandleNumber = handle;
                    card.IsDrawSizing = true;
                    Begin(card, Mode.Size);
                    return;
                }
            }

            ControlObject hit = card.Card.GetHitChildComponent(_start);
            bool addToSelection = (Control.ModifierKeys & Keys.Control) == Keys.Control;
            if (hit != null)
            {
                if (addToSelection)
                {
                    hit.Selected = !hit.Selected;
                }
                else
                {
                    // A plain click on a control that is already selected keeps the rest of the
                    // selection, so a group can be dragged together.
                    if (!hit.Selected) card.Card.UnselectAll();
                    hit.Selected = true;
                }
                // A Ctrl-click that deselects the control starts no move.
                if (hit.Selected)
                {
                    card.IsDrawMoving = true;
                    Begin(card, Mode.Move);
                }
            }
            else
            {
                // With Ctrl the current selection is left as it is before the net rectangle
                // starts.
                if (!addToSelection) card.Card.UnselectAll();
                card.NetRectangle = new DRectangle(_start.X, _start.Y, 0, 0);
                card.IsDrawNetRectangle = true;
                _mode = Mode.Net;
            }
            card.Refresh();
        }

        private void Begin(uxCard card, Mode mode)
        {
            _mode = mode;
            _selection = card.Card.Sides.ActiveSide.Controls.GetSelectedControls();
            // Built before any change, so it holds the old copies of the selection.
            _change = new CommandChangeState(card.Card.Sides);
            card.AssistRectangleList.Clear();
            foreach (ControlObject control in _selection)
            {
                // The guides are clones, so dragging them leaves the controls as they are until
                // release.
                card.AssistRectangleList.Add(control.Rectangle.Clone() as DRectangle);
            }
        }

        public override void OnMouseMove(uxCard card, MouseEventArgs e)
        {
            DPoint point = card.BackTrackMouse(e.Location);
            if (e.Button != MouseButtons.Left || _mode == Mode.None)
            {
                // With no drag under way only the cursor changes, following the handle under the
                // mouse; the last selected control with a handle there wins.
                card.Cursor = Cursors.Default;
                foreach (ControlObject control in card.Card.Sides.ActiveSide.Controls.Selection)
                {
                    int handle = control.HitTest(point);
                    if (handle > 0) card.Cursor = control.GetHandleCursor(handle);
                }
                return;
            }

            switch (_mode)
            {
                case Mode.Net:
                    card.NetRectangle = ControlObject.GetNormalizedRectangle(_start, point);
                    card.InvalidateNetRectangle();
                    break;
                case Mode.Move:
                    // The offset runs from the previous point to this one, because _last is
                    // updated after every step.
                    card.MoveAssistRectangles(_last.X - point.X, _last.Y - point.Y);
                    card.InvalidateAssist();
                    break;
                case Mode.Size:
                    card.MoveHandleTo(_last.X - point.X, _last.Y - point.Y);
                    card.InvalidateAssist();
                    break;
            }
            _last = point;
        }

        public override void OnMouseUp(uxCard card, MouseEventArgs e)
        {
            DPoint point = card.BackTrackMouse(e.Location);
            // These offsets are measured from the press, not from the last move.
            float deltaX = point.X - _start.X;
            float deltaY = point.Y - _start.Y;

            if (_mode == Mode.Net)
            {
                card.IsDrawNetRectangle = false;
                card.Card.Sides.ActiveSide.Controls.SelectInRectangle(card.NetRectangle);
            }
            else if (_mode != Mode.None && (deltaX != 0 || deltaY != 0))
            {
                // The controls listed at press time get the total offset; a release at the press
                // point records no step.
                foreach (ControlObject control in _selection)
                {
                    if (_mode == Mode.Move) control.Move(deltaX, deltaY);
                    else control.MoveHandleTo(deltaX, deltaY, card.SelectedHandleNumber);
                }
                // Taken after the change, so Redo can swap the new copies back in.
                _change.NewState(card.Card.Sides);
                card.AddCommandToHistory(_change);
            }

            // Reset, so moves without a press only set the cursor.
            _mode = Mode.None;
            card.AssistRectangleList.Clear();
            card.Refresh();
        }
    }
}
