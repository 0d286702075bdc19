/*
 * Undo finds the added control by ID and takes out the instance the side now holds, remembering
 * its side and place; Redo inserts that instance again there.
 */
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Sides;

namespace RalveNia.CardDesigner.Components.Command
{
    /// <summary>
    /// A control drawn or pasted: undo takes it away, redo puts it back where it was.
    /// </summary>
    public class CommandAdd : Command
    {
        private ControlObject _control;
        private int _sideIndex;
        private int _index;

        public CommandAdd(ControlObject control)
        {
            _control = control;
        }

        public override void Undo(SideCollection sides)
        {
            if (Find(sides, _control.ID, out _sideIndex, out _index))
            {
                // Keeps the side's current instance, which may be a copy with the same ID, so a
                // later redo restores it as it was.
                _control = sides[_sideIndex].Controls[_index];
                sides[_sideIndex].Controls.RemoveAt(_index);
            }
        }

        public override void Redo(SideCollection sides)
        {
            if (_sideIndex < 0) return;
            ControlCollection controls = sides[_sideIndex].Controls;
            // Min clamps the place when the side now has fewer controls than before.
            controls.Insert(System.Math.Min(_index, controls.Count), _control);
        }
    }
}
