/*
 * Hosts one card editor that fills a dock window, repaints it whenever either of its scroll bars
 * moves, and zooms the card in steps of one tenth. Each zoom change keeps the scale at 0.1 or more
 * and rounds it to two places, then rebuilds the scroll bars before repainting.
 */
using System;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;
using WeifenLuo.WinFormsUI.Docking;

namespace RalveNia.CardDesigner.Main
{
    /// <summary>
    /// One card document in the designer's dock panel: a uxCard filling the window.
    /// </summary>
    public class CardTemplateForm : DockContent
    {
        private const float ZoomStep = 0.1f;
        private const float ZoomMinimum = 0.1f;

        private uxCard _uxCard = new uxCard();

        public CardTemplateForm()
        {
            _uxCard.Dock = DockStyle.Fill;
            Controls.Add(_uxCard);
            _uxCard.hScrollBar.ValueChanged += ScrollBar_ValueChanged;
            _uxCard.vScrollBar.ValueChanged += ScrollBar_ValueChanged;
        }

        public uxCard UxCard
        {
            get { return _uxCard; }
        }

        private void ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            _uxCard.Refresh();
        }

        /// <summary>
        /// Starts an empty card with its own undo history.
        /// </summary>
        public void CreateNewCard()
        {
            _uxCard.Card = new Card();
            _uxCard.SetUndoManagerLayers();
            _uxCard.ClearHistory();
            _uxCard.ReDrawScroll();
            _uxCard.Refresh();
        }

        public void ZoomIn()
        {
            SetZoom(_uxCard.Card.Scale + ZoomStep);
        }

        public void ZoomOut()
        {
            SetZoom(_uxCard.Card.Scale - ZoomStep);
        }

        public void SetZoom(float scale)
        {
            // The floor applies before rounding, so a step below it lands on 0.1: from 0.1,
            // ZoomOut asks for 0.0 and gets 0.1. Rounding keeps repeated float steps on exact
            // tenths, so ten ZoomIn calls from 1.0 give 2.0.
            _uxCard.Card.Scale = (float)Math.Round(Math.Max(ZoomMinimum, scale), 2);
            _uxCard.ReDrawScroll();
            _uxCard.Refresh();
        }
    }
}
