/*
 * Two lists of ID-keeping copies of the active side's selection are taken: one when the command is
 * built, one when NewState runs. Undo and Redo look each stored copy up by ID on any side and swap
 * a fresh copy of it into that place.
 */
using System.Collections.Generic;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Sides;

namespace RalveNia.CardDesigner.Components.Command
{
    /// <summary>
    /// The selected controls of the active side before a change, and after it once NewState is
    /// called: undo puts the old copies in their places, redo the new ones.
    /// </summary>
    public class CommandChangeState : Command
    {
        private List<ControlObject> _oldState;
        private List<ControlObject> _newState;

        public CommandChangeState(SideCollection sides)
        {
            _oldState = CopySelection(sides);
        }

        public void NewState(SideCollection sides)
        {
            _newState = CopySelection(sides);
        }

        private static List<ControlObject> CopySelection(SideCollection sides)
        {
            List<ControlObject> copies = new List<ControlObject>();
            foreach (ControlObject control in sides.ActiveSide.Controls.Selection)
            {
                copies.Add(CloneWithId(control));
            }
            return copies;
        }

        private static void Replace(SideCollection sides, List<ControlObject> state)
        {
            int sideIndex, index;
            // Before NewState has run, _newState is null, so Redo replaces nothing.
            foreach (ControlObject control in state ?? new List<ControlObject>())
            {
                if (Find(sides, control.ID, out sideIndex, out index))
                {
                    // A fresh copy on every call leaves the stored list untouched, so the step can
                    // be undone and redone any number of times.
                    ControlObject copy = CloneWithId(control);
                    // The control keeps the selection it has now, not the one it had when copied.
                    copy.Selected = sides[sideIndex].Controls[index].Selected;
                    sides[sideIndex].Controls.Replace(index, copy);
                }
            }
        }

        public override void Undo(SideCollection sides)
        {
            Replace(sides, _oldState);
        }

        public override void Redo(SideCollection sides)
        {
            Replace(sides, _newState);
        }
    }
}
