using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;

namespace RalveNia.CardDesigner.Components.Tools
{
    /// <summary>
    /// What the left mouse button does on the card; uxCard hands every mouse event to the tool
    /// of Common.ActiveType.
    /// </summary>
    public abstract class Tool
    {
        public virtual void OnMouseDown(uxCard card, MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(uxCard card, MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(uxCard card, MouseEventArgs e)
        {
        }
    }
}
