using System.Collections.Generic;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Sides;

namespace RalveNia.CardDesigner.Components.Command
{
    /// <summary>
    /// Built before the selection is deleted, so it holds the selected controls of the active
    /// side and their places: undo puts them back there, redo deletes them again.
    /// </summary>
    public class CommandDelete : Command
    {
        private int _sideIndex;
        private List<KeyValuePair<int, ControlObject>> _deleted = new List<KeyValuePair<int, ControlObject>>();

        public CommandDelete(SideCollection sides)
        {
            _sideIndex = sides.ActiveSideIndex;
            ControlCollection controls = sides.ActiveSide.Controls;
            for (int i = 0; i < controls.Count; i++)
            {
                if (controls[i].Selected) _deleted.Add(new KeyValuePair<int, ControlObject>(i, controls[i]));
            }
        }

        public override void Undo(SideCollection sides)
        {
            ControlCollection controls = sides[_sideIndex].Controls;
            foreach (KeyValuePair<int, ControlObject> pair in _deleted)
            {
                controls.Insert(System.Math.Min(pair.Key, controls.Count), pair.Value);
            }
        }

        public override void Redo(SideCollection sides)
        {
            int sideIndex, index;
            foreach (KeyValuePair<int, ControlObject> pair in _deleted)
            {
                if (Find(sides, pair.Value.ID, out sideIndex, out index)) sides[sideIndex].Controls.RemoveAt(index);
            }
        }
    }
}
