/*
 * Draws an ellipse that fills the control's rectangle, outlined with BorderColor at PenWidth and
 * filled with FillColor when Filled is set. The path is built from the normalized rectangle, so a
 * rectangle with negative width or height still gives an ellipse. The pen, brush and path are
 * disposed in the finally block.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using RalveNia.CardDesigner.Components.Measure;

namespace RalveNia.CardDesigner.Components.Controls
{
    public class ControlCircle : ControlObject
    {
        #region Constructors

        /// <summary>
        /// Only the Remark label is set; a circle has no state beyond the base fields.
        /// </summary>
        public ControlCircle()
        {
            Initialize();
            this.Remark = "도형_원";
        }

        public override void close()
        {
            
        }
        public ControlCircle(float x, float y, float width, float height) : this()
        {
            SetRectangle(x, y, width, height);
        }

        public ControlCircle(RalveNia.CardDesigner.Components.Measure.DRectangle rect) : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }

        #endregion

        #region Overriden Methods


        public override void Draw(Graphics g, bool isPrinting)
        {
            Pen _pen = new Pen(this.BorderColor, this.PenWidth);
            System.Drawing.Brush _fillBrush = new SolidBrush(this.FillColor);
            

            GraphicsPath path = new GraphicsPath();
            try
            {
                g.SmoothingMode = SmoothingMode.None;

                // Inset asks GDI+ to draw the outline inside the shape's edge rather than centred
                // on it.
                _pen.Alignment = PenAlignment.Inset;

                path.AddEllipse(ControlObject.GetNormalizedRectangle( this.Rectangle));

                // The fill is painted before the outline, so the border stays on top.
                if (this.Filled == true)
                {
                    g.FillPath(_fillBrush, path);
                }

                g.DrawPath(_pen, path);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {

                path.Dispose();

                _pen.Dispose();
                _fillBrush.Dispose();
            }
        }

        #endregion

       

        /// <summary>
        /// Copies only the base fields, which hold all of a circle's state.
        /// </summary>
        public override ControlObject Clone()
        {
            ControlCircle result = new ControlCircle();

            FillControlObjectFields(result);

            return result;
        }
    }
}
