/*
 * Draws a straight-line element between corners of its bounding Rectangle with the border colour
 * and pen width. Direction decides whether the line runs diagonally or is flattened to a
 * horizontal or vertical stroke. Clone copies the direction and leaves the shared fields to the
 * base class.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Controls;

namespace RalveNia.CardDesigner.Components.Controls
{
    public class ControlLine : ControlObject
    {
        /// <summary>
        /// Not set in the constructors, so a new line starts as Default, which draws diagonally.
        /// </summary>
        ControlLine.LineDirection _lineDirection;

        public enum LineDirection
        { 
            Default,//직접 선택
            Horizontal,//x 
            Vertical//y
        }
        public ControlLine()
        {
            Initialize();

            base.Remark = "도형_선";
        }

        public override void close()
        {
        }

        public ControlLine(float x, float y, float width, float height)
            : this()
        {
            this.SetRectangle(x, y, width, height);
        }

        public ControlLine(DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }
        #region [ Property ]
        public LineDirection Direction
        {
            get { return _lineDirection; }
            set { _lineDirection = value; }
        }
        #endregion

        public override void Draw(Graphics g, bool isPrinting)
        {
            Pen pen = new Pen(BorderColor, PenWidth);
            GraphicsPath path = new GraphicsPath();
            float left = Rectangle.Left;
            float top = Rectangle.Top;
            float right = Rectangle.Right;
            float bottom = Rectangle.Bottom;
            try
            {
                // Anti-aliasing is switched off on the shared Graphics and not restored, which
                // gives crisp lines; later drawing on the same Graphics keeps this setting.
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                switch (_lineDirection)
                {
                    // Horizontal keeps the top edge and vertical keeps the left edge. Example:
                    // bounds (10,20,30,40) give (10,20)-(40,20) horizontally, (10,20)-(10,60)
                    // vertically and (10,20)-(40,60) by default.
                    case ControlLine.LineDirection.Horizontal:
                        bottom = top;
                        break;
                    case ControlLine.LineDirection.Vertical:
                        right = left;
                        break;
                    case ControlLine.LineDirection.Default:
                        break;
                    default:
                        break;
                }
                //_lineDirection 에 따라서 기울기를 변경해준다.

                path.AddLine(left, top, right, bottom);

                g.DrawPath(pen, path);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Pen and path are released even if drawing throws.
                path.Dispose();
                pen.Dispose();
            }

        }
        public override ControlObject Clone()
        {
            ControlLine control = new ControlLine();

            control._lineDirection = _lineDirection;

            base.FillControlObjectFields(control);

            return control;
        }


    }
}
