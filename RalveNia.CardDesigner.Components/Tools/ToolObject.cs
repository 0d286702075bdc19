/*
 * Handles the drawing of a new control. Mouse down clears the selection and starts a net rectangle
 * at the card point, and moves with the left button stretch it. Release snaps both corners to the
 * grid and builds a control of the stored type in that rectangle.
 */
using System;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Static;

namespace RalveNia.CardDesigner.Components.Tools
{
    /// <summary>
    /// Creates one control type: drag a rectangle, and on release the control is made in it
    /// (snapped to the grid),
    /// named, added to the active side and selected, and the pointer becomes active again.
    /// </summary>
    public class ToolObject : Tool
    {
        private Type _controlType;
        private DPoint _start;

        public ToolObject(Type controlType)
        {
            _controlType = controlType;
        }

        public override void OnMouseDown(uxCard card, MouseEventArgs e)
        {
            _start = card.BackTrackMouse(e.Location);
            card.Card.UnselectAll();
            card.NetRectangle = new DRectangle(_start.X, _start.Y, 0, 0);
            card.IsDrawNetRectangle = true;
        }

        public override void OnMouseMove(uxCard card, MouseEventArgs e)
        {
            card.Cursor = Cursors.Cross;
            // Casting to object compares references, so the check holds whatever equality DPoint
            // defines; _start is null until a press and again after each release.
            if (e.Button != MouseButtons.Left || (object)_start == null) return;

            card.NetRectangle = ControlObject.GetNormalizedRectangle(_start, card.BackTrackMouse(e.Location));
            card.InvalidateNetRectangle();
        }

        public override void OnMouseUp(uxCard card, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || (object)_start == null) return;

            DPoint end = card.BackTrackMouse(e.Location);
            // Each corner is snapped on its own and the size is their difference: with a gap of
            // 10, a drag from (12,12) to (14,40) gives x 10 and width 10 - 10 = 0, so nothing is
            // made.
            DRectangle rect = new DRectangle(Common.GetGridSnapWidth(Math.Min(_start.X, end.X)), Common.GetGridSnapHeight(Math.Min(_start.Y, end.Y)), 0, 0);
            rect.Width = Common.GetGridSnapWidth(Math.Max(_start.X, end.X)) - rect.X;
            rect.Height = Common.GetGridSnapHeight(Math.Max(_start.Y, end.Y)) - rect.Y;
            // Cleared first, so moves and releases after this one do nothing until the next press.
            _start = null;
            card.IsDrawNetRectangle = false;
            // A control needs at least 8 by 8 units; a smaller drag makes nothing.
            if (rect.Width < 8 || rect.Height < 8)
            {
                card.Refresh();
                return;
            }

            // The control type needs a public constructor that takes a DRectangle.
            ControlObject control = (ControlObject)Activator.CreateInstance(_controlType, rect);
            // ControlText, for example, asks for the next name based on "Text".
            control.Name = card.Card.GetNextControlName(_controlType.Name.Replace("Control", ""));
            card.Card.Sides.ActiveSide.Controls.Add(control);
            control.Selected = true;

            Common.ActiveType = typeof(int);
            card.Cursor = Cursors.Default;
            card.Refresh();
        }
    }
}
