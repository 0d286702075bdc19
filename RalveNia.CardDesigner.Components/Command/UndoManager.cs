using System.Collections.Generic;
using RalveNia.CardDesigner.Components.Sides;

namespace RalveNia.CardDesigner.Components.Command
{
    /// <summary>
    /// The undo history of one card. nextUndo counts the steps that can be undone; the steps
    /// after it can be redone until a new step is added.
    /// </summary>
    public class UndoManager
    {
        private SideCollection _sides;
        private List<Command> _history = new List<Command>();

        public int nextUndo;

        public UndoManager(SideCollection sides)
        {
            _sides = sides;
        }

        public bool CanUndo
        {
            get { return nextUndo > 0; }
        }

        public bool CanRedo
        {
            get { return nextUndo < _history.Count; }
        }

        public void SetLayer(SideCollection sides)
        {
            _sides = sides;
        }

        public void ClearHistory()
        {
            _history.Clear();
            nextUndo = 0;
        }

        /// <summary>
        /// A new step drops the steps that had been undone.
        /// </summary>
        public void AddCommandToHistory(Command command)
        {
            _history.RemoveRange(nextUndo, _history.Count - nextUndo);
            _history.Add(command);
            nextUndo = _history.Count;
        }

        public void Undo()
        {
            if (!CanUndo) return;
            nextUndo--;
            _history[nextUndo].Undo(_sides);
        }

        public void Redo()
        {
            if (!CanRedo) return;
            _history[nextUndo].Redo(_sides);
            nextUndo++;
        }
    }
}
