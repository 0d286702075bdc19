/*
 * Draws a rectangle element as a GraphicsPath, either plain or with rounded corners of Radius, and
 * turns it about its centre by Rotation. It then fills the path with FillColor when Filled is set
 * and outlines it with the border pen. Clone copies the corner settings and leaves the rest to the
 * base class.
 */
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Controls;

namespace RalveNia.CardDesigner.Components.Controls
{
    public class ControlRectangle : ControlObject
    {
        bool _isConnerRound;
        int _radius = 5;


        public ControlRectangle()
        {
            Initialize();

            base.Remark = "도형_사각형";
        }

        public override void close()
        {
        }

        public ControlRectangle(float x, float y, float width, float height)
            : this()
        {
            this.SetRectangle(x, y, width, height);
        }

        public ControlRectangle(DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }
        #region [ Property ]
        public bool IsConnerRound
        {
            get { return _isConnerRound; }
            set { _isConnerRound = value; }
        }
        public int Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }
#endregion

        public override void Draw(Graphics g, bool isPrinting)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            Brush brush = new SolidBrush(FillColor);
            Pen pen = new Pen(BorderColor, PenWidth);
            // Inset keeps the border inside the bounds, so a thick pen does not grow the shape
            // outward.
            pen.Alignment = PenAlignment.Inset;
            GraphicsPath path = null;
            //모서리 
            if (IsConnerRound)
            {
                // Radius is used only when rounded corners are on.
                path = GetRoundRectPath(Rectangle, _radius);
            }
            else
            {
                path = GetRectPath(Rectangle);
            }

            //그래픽에 회전때문에 배열을 돌린다.
            if (this.Rotation != 0)
            {
                // The path turns about the centre of its bounding box, e.g. bounds (0,0,100,40)
                // turn about (50,20); only the path is turned, and the stored Rectangle is left
                // unchanged.
                RectangleF b = path.GetBounds();
                var mx = new Matrix();
                mx.RotateAt((float)this.Rotation, new PointF(b.Left + b.Width / 2, b.Top + b.Height / 2), MatrixOrder.Append);
                path.Transform(mx);
                mx.Dispose();
            }

            if (Filled)
                g.FillPath(brush, path);//채우기 없을 경우 color.transparent 처리

            g.DrawPath(pen, path);

            path.Dispose();
            pen.Dispose();
            brush.Dispose();
        }

        public override ControlObject Clone()
        {
            ControlRectangle control = new ControlRectangle();
            control._isConnerRound = _isConnerRound;
            control._radius = _radius;

            base.FillControlObjectFields(control);

            return control;
        }
    }
}
