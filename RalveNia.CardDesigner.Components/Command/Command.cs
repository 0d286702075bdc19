using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Sides;

namespace RalveNia.CardDesigner.Components.Command
{
    /// <summary>
    /// One undoable step. Controls are found by ID, so a step still applies after its controls
    /// have been replaced by copies with the same ID.
    /// </summary>
    public abstract class Command
    {
        public abstract void Undo(SideCollection sides);
        public abstract void Redo(SideCollection sides);

        /// <summary>
        /// The side and the place in it of the control with this ID, or false when no side holds
        /// it.
        /// </summary>
        protected static bool Find(SideCollection sides, string id, out int sideIndex, out int index)
        {
            for (sideIndex = 0; sideIndex < sides.Count; sideIndex++)
            {
                ControlCollection controls = sides[sideIndex].Controls;
                for (index = 0; index < controls.Count; index++)
                {
                    if (controls[index].ID == id) return true;
                }
            }
            sideIndex = index = -1;
            return false;
        }

        /// <summary>
        /// A copy that keeps the ID and the lock of its source.
        /// </summary>
        protected static ControlObject CloneWithId(ControlObject control)
        {
            ControlObject copy = control.Clone();
            copy.ID = control.ID;
            copy.Lock = control.Lock;
            return copy;
        }
    }
}
