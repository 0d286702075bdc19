/*
 * Base for the designer's shapes. It holds the bounding rectangle, colours, pen width, z-order,
 * rotation and selection state, and gives subclasses default handles, hit testing, moving and
 * resizing. The eight handles are numbered 1 to 8 clockwise from the top-left, and GetHandle,
 * HitTest, GetHandleCursor and both MoveHandleTo overloads share that numbering. Moves and handle
 * drags snap the edges they move through Common's grid helpers. Lock blocks the property setters,
 * Move and handle drags, while SetRectangle instead rejects sides under 8. Clones take the shared
 * state through FillControlObjectFields, and instances sort by ZOrder.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Drawing.Text;
using RalveNia.CardDesigner.Components.Measure;

namespace RalveNia.CardDesigner.Components.Controls
{
    public abstract class ControlObject : IComparable
    {
        #region Fields

        private bool _selected;
        private bool _lock;
        private bool _dirty;

        private bool _filled;
        private int _penWidth;

        /// <summary>
        /// The drawing-order key used by CompareTo; a lower value sorts first.
        /// </summary>
        private int _zOrder = 0;

        #endregion
        #region Protected Fields

        private int _rotation = 0;
        /// <summary>
        /// Running sum, in degrees, of the turns applied by the Rotation setter. It is serialized,
        /// unlike Rotation itself.
        /// </summary>
        public int totalRotation { get; set; }
        /// <summary>
        /// The most recent change made by the Rotation setter, in degrees within 0..359; not
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int RotationChange { get; set; }
        /// <summary>
        /// The constructor assigns a new GUID string here, and FillControlObjectFields does not
        /// copy it, so every clone has its own ID.
        /// </summary>
        private string _id = "";
        private string _parentId = "";
        private string _name = "";
        private string _fieldName = "";

        /// <summary>
        /// Backing field for Text, shared with subclasses that override Text.
        /// </summary>
        protected string _text = "";

        private Color _borderColor = Color.Black;
        private Color _fillColor = Color.Transparent;


        protected int _backtrackWith = 0;
        protected DRectangle _rectangle = new DRectangle();

        #endregion

        #region Constructors

        protected ControlObject()
        {
            _id = Guid.NewGuid().ToString();
        }

        #endregion

        #region Properties

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public string ParentID
        {
            get
            {
                // With no parent set, the control reports its own ID, so a top-level control is
                // its own parent.
                if (string.IsNullOrEmpty(_parentId))
                {
                    return _id;
                }
                return _parentId;
            }
            set { _parentId = value; }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public virtual DRectangle Rectangle
        {
            get { return _rectangle; }
            set
            {
                // A locked control ignores a new rectangle assigned here.
                if (!Lock)
                {
                    _rectangle = value;
                }
            }
        }

        public virtual string Text
        {
            get { return _text; }
            set
            {
                _text = value;
            }
        }
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string Remark { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool Selected
        {
            get { return _selected; }
            set
            {
                // Selecting records this control as Common.LastSelectedControl, which DrawTracker
                // uses to pick its colour; deselecting leaves that record unchanged.
                _selected = value;
                if (_selected)
                {
                    Components.Static.Common.LastSelectedControl = this;
                }
            }
        }
        public virtual bool Lock
        {
            get { return _lock; }
            set { _lock = value; }
        }
        public bool Dirty
        {
            get { return _dirty; }
            set { _dirty = value; }
        }

        public bool Filled
        {
            get { return _filled; }
            set { _filled = value; }
        }


        [System.Xml.Serialization.XmlIgnore]
        public int Rotation
        {
            get { return _rotation; }
            set
            {
                // Each 10 of Rotation is a quarter turn (as in Common.GetRotateType), so the
                // change is counted in degrees. Setting the same value again counts as 0.
                this.RotationChange = (value - _rotation) * 9;

                // The sum is taken before the wrap below, so it keeps its sign: turning from 0 to
                // 10 and back to 0 adds 90 and then -90.
                this.totalRotation += this.RotationChange;

                // This keeps RotationChange in 0..359, so -90 becomes 270.
                if (this.RotationChange >= 360)
                {
                    this.RotationChange %= 360;
                }
                else if (this.RotationChange < 0)
                {
                    // For -90: -90 % 360 is -90, adding 360 gives 270, and % 360 leaves 270.
                    this.RotationChange = (this.RotationChange % 360 + 360) % 360;
                }
                // Values beyond ±360 are brought back by a single 360: 370 becomes 10, while the
                // change above was already counted from 370.
                if (value > 360)
                    _rotation = value - 360;
                else if (value < -360)
                    _rotation = value + 360;
                else
                    _rotation = value;
            }
        }
        public int ZOrder
        {
            get { return _zOrder; }
            set { _zOrder = value; }
        }


        [System.Xml.Serialization.XmlIgnore]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        /// <summary>
        /// Serialized under the element name BorderColor in place of the XmlIgnore Color property.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BorderColor")]
        public string BorderColorHtml
        {
            // Known colours are written by name and others as a #RRGGBB string; FromHtml reads
            // both forms back.
            get { return ColorTranslator.ToHtml(_borderColor); }
            set
            {
                if (!_borderColor.Equals(value))
                    _borderColor = ColorTranslator.FromHtml(value);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Color FillColor
        {
            get { return _fillColor; }
            set { _fillColor = value; }
        }

        /// <summary>
        /// Serialized under the element name FillColor in place of the XmlIgnore Color property.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FillColor")]
        public string FillColorHtml
        {
            get { return ColorTranslator.ToHtml(_fillColor); }
            set
            {
                if (!_fillColor.Equals(value))
                    _fillColor = ColorTranslator.FromHtml(value);
            }
        }

        public int PenWidth
        {
            get { return _penWidth; }
            set
            {
                // Values outside -1..50 are ignored, and the previous width stays.
                if (value >= -1 && value <= 50)
                    _penWidth = value;
            }
        }

        /// <summary>
        /// The number of resize handles; every handle loop runs from 1 to HandleCount.
        /// </summary>
        public virtual int HandleCount
        {
            get { return 8; }
        }

        /// <summary>
        /// Changes the rectangle's location in place; ignored while the control is locked.
        /// </summary>
        public virtual DPoint Location
        {
            get { return _rectangle.Location; }
            set
            {
                if (!Lock)
                {
                    _rectangle.Location = value;
                }
            }
        }
        public virtual DSize Size
        {
            get { return _rectangle.Size; }
            set
            {
                if (!Lock)
                {
                    _rectangle.Size = value;
                }
            }
        }



        #endregion

        #region Abstract Methods

        /// <summary>
        /// Releases what a subclass holds; ControlBarCodeImage disposes its bitmap here.
        /// </summary>
        public abstract void close();
        #endregion

        #region Public Methods

        public virtual void Initialize()
        {
        }
        /// <summary>
        /// Screen drawing; the two-argument form with true is the printing path.
        /// </summary>
        public virtual void Draw(Graphics g)
        {
            Draw(g, false);
        }
        public virtual void Draw(Graphics g, bool isPrinting)
        {
        }

        /// <summary>
        /// Handle 1 is the top-left, 2 the top middle, 3 the top-right, 4 the right middle, 5 the
        /// bottom-right, 6 the bottom middle, 7 the bottom-left and 8 the left middle. For the
        /// rectangle (0,0,100,50), handle 4 is (100,25). Any other number returns the top-left.
        /// </summary>
        public virtual PointF GetHandle(int handleNumber)
        {
            float x, y;
            float xCenter = _rectangle.X + _rectangle.Width / 2;
            float yCenter = _rectangle.Y + _rectangle.Height / 2;
            x = _rectangle.X;
            y = _rectangle.Y;

            switch (handleNumber)
            {
                case 1:
                    x = _rectangle.X;
                    y = _rectangle.Y;
                    break;
                case 2:
                    x = xCenter;
                    y = _rectangle.Y;
                    break;
                case 3:
                    x = _rectangle.Right;
                    y = _rectangle.Y;
                    break;
                case 4:
                    x = _rectangle.Right;
                    y = yCenter;
                    break;
                case 5:
                    x = _rectangle.Right;
                    y = _rectangle.Bottom;
                    break;
                case 6:
                    x = xCenter;
                    y = _rectangle.Bottom;
                    break;
                case 7:
                    x = _rectangle.X;
                    y = _rectangle.Bottom;
                    break;
                case 8:
                    x = _rectangle.X;
                    y = yCenter;
                    break;
            }
            return new PointF(x, y);
        }

        /// <summary>
        /// Returns this control when the point hits a handle or the body, and null otherwise.
        /// </summary>
        public virtual ControlObject GetHitChildComponent(PointF point)
        {
            if (HitTest(point) >= 0)
            {
                return this;
            }
            return null;
        }
        public virtual RectangleF GetHandleRectangle(int handleNumber)
        {
            PointF point = GetHandle(handleNumber);
            // A 6 x 6 square centred on the handle point.
            return new RectangleF(point.X - 3, point.Y - 3, 6, 6);
        }
        public virtual void DrawTracker(Graphics g)
        {
            if (Selected)
            {
                // The most recently selected control gets Magenta handles and the others Blue;
                // Silver replaces both while locked.
                var bc = this.Equals(Components.Static.Common.LastSelectedControl) ? Brushes.Magenta : Brushes.Blue;

                if (Lock)
                {
                    bc = Brushes.Silver;
                }
                for (int i = 1; i <= HandleCount; i++)
                {
                    g.FillRectangle(bc, GetHandleRectangle(i));
                }
            }
        }
        /// <summary>
        /// Returns the handle number 1..HandleCount, 0 for a point inside the body, or -1 for a
        /// miss. Handles are tested first, and only while the control is selected, so a handle
        /// overlapping the body wins over the body.
        /// </summary>
        public virtual int HitTest(PointF point)
        {
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                    {
                        return i;
                    }
                }
            }
            if (PointInObject(point))
            {
                return 0;
            }
            return -1;
        }

        protected virtual bool PointInObject(PointF point)
        {
            return Rectangle.Contains(point);
        }

        /// <summary>
        /// Corners get diagonal sizing cursors and edge midpoints straight ones, matching the
        /// handle numbering; any other number gets the default cursor.
        /// </summary>
        public virtual Cursor GetHandleCursor(int handleNumber)
        {
            switch (handleNumber)
            {
                case 1:
                    return Cursors.SizeNWSE;
                case 2:
                    return Cursors.SizeNS;
                case 3:
                    return Cursors.SizeNESW;
                case 4:
                    return Cursors.SizeWE;
                case 5:
                    return Cursors.SizeNWSE;
                case 6:
                    return Cursors.SizeNS;
                case 7:
                    return Cursors.SizeNESW;
                case 8:
                    return Cursors.SizeWE;
                default:
                    return Cursors.Default;
            }
        }

        public virtual bool IntersectsWith(RectangleF rectangle)
        {
            return Rectangle.IntersectsWith(rectangle);
        }

        public virtual void Move(float deltaX, float deltaY)
        {
            Move(deltaX, deltaY, true);
        }
        /// <summary>
        /// Ignored while locked. The deltas are added first, and with moveGap only the axes that
        /// moved are snapped, so a horizontal drag leaves Y as it was.
        /// </summary>
        public virtual void Move(float deltaX, float deltaY, bool moveGap)
        {


            if (!this.Lock)
            {
                this._rectangle.X += deltaX;
                this._rectangle.Y += deltaY;

                if (moveGap)
                {
                    if (deltaX != 0f)
                        this._rectangle.X = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapWidth(_rectangle.X);
                    if (deltaY != 0f)
                        this._rectangle.Y = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapHeight(_rectangle.Y);
                }
            }
        }

        /// <summary>
        /// Works out the dragged rectangle with the other overload, snaps only the edges this
        /// handle moves, and applies the result through SetRectangle, which leaves the rectangle as
        /// it was if either side would be under 8. The unsnapped rectangle is returned. Dragging
        /// handle 5 of (10,10,100,50) by (5,3) gives right 115 and bottom 63 before snapping, while
        /// left and top stay at 10.
        /// </summary>
        public virtual RalveNia.CardDesigner.Components.Measure.DRectangle MoveHandleTo(float deltaX, float deltaY, int handleNumber)
        {
            if (Lock)
            {
                return Rectangle;
            }

            RalveNia.CardDesigner.Components.Measure.DRectangle rectangle = MoveHandleTo(new RalveNia.CardDesigner.Components.Measure.DPoint(deltaX, deltaY), handleNumber);
            float left = rectangle.X;
            float right = rectangle.Right;

            float top = rectangle.Y;
            float bottom = rectangle.Bottom;

            switch (handleNumber)
            {
                case 1:
                    left = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapWidth(rectangle.X);
                    top = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapHeight(rectangle.Y);
                    break;
                case 2:
                    top = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapHeight(rectangle.Y);
                    break;
                case 3:
                    right = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapWidth(rectangle.Right);
                    top = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapHeight(rectangle.Y);
                    break;
                case 4:
                    right = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapWidth(rectangle.Right);
                    break;
                case 5:
                    right = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapWidth(rectangle.Right);
                    bottom = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapHeight(rectangle.Bottom);
                    break;
                case 6:
                    bottom = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapHeight(rectangle.Bottom);
                    break;
                case 7:
                    left = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapWidth(rectangle.X);
                    bottom = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapHeight(rectangle.Bottom);
                    break;
                case 8:
                    left = RalveNia.CardDesigner.Components.Static.Common.GetGridSnapWidth(rectangle.X);
                    break;
            }

            SetRectangle(left, top, right - left, bottom - top);
            return rectangle;
        }
        /// <summary>
        /// A pure calculation: returns the rectangle after moving the edges that belong to the
        /// handle, without checking Lock or changing this control. Dragging an edge past the
        /// opposite one gives a negative width or height.
        /// </summary>
        public virtual RalveNia.CardDesigner.Components.Measure.DRectangle MoveHandleTo(RalveNia.CardDesigner.Components.Measure.DPoint point, int handleNumber)
        {
            float left = Rectangle.Left;
            float top = Rectangle.Top;
            float right = Rectangle.Right;
            float bottom = Rectangle.Bottom;

            switch (handleNumber)
            {
                case 1:
                    left += point.X;
                    top += point.Y;
                    break;
                case 2:
                    top += point.Y;
                    break;
                case 3:
                    right += point.X;
                    top += point.Y;
                    break;
                case 4:
                    right += point.X;
                    break;
                case 5:
                    right += point.X;
                    bottom += point.Y;
                    break;
                case 6:
                    bottom += point.Y;
                    break;
                case 7:
                    left += point.X;
                    bottom += point.Y;
                    break;
                case 8:
                    left += point.X;
                    break;
            }

            return new RalveNia.CardDesigner.Components.Measure.DRectangle(left, top, right - left, bottom - top);
        }

        /// <summary>
        /// Applies only when both sides are at least 8, so a negative size is rejected too; Lock is
        /// not checked here. Returns whether the rectangle was applied.
        /// </summary>
        protected virtual bool SetRectangle(float x, float y, float width, float height)
        {
            if (width >= 8 && height >= 8)
            {
                _rectangle.X = x;
                _rectangle.Y = y;
                _rectangle.Width = width;
                _rectangle.Height = height;
                return true;
            }
            return false;
        }
        public virtual bool SetRectangle(RalveNia.CardDesigner.Components.Measure.DRectangle rectangle)
        {
            return SetRectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }
        public virtual void Normalize()
        {
        }

        /// <summary>
        /// The rectangle is normalized first, and the caller owns the returned path.
        /// </summary>
        public virtual GraphicsPath GetRectPath(RectangleF rect)
        {
            GraphicsPath pPath = new GraphicsPath();
            pPath.AddRectangle(GetNormalizedRectangle(rect));
            return pPath;
        }

        /// <summary>
        /// Four arcs of diameter 2*radius sit in the corners, and AddArc joins each one to the
        /// previous one with a straight line. For (0,0,100,50) with radius 10, the arc boxes are 20
        /// x 20 at (0,0), (80,0), (80,30) and (0,30).
        /// </summary>
        public virtual GraphicsPath GetRoundRectPath(RectangleF rect, int radius)
        {
            int diameter = 2 * radius;
            RectangleF arcRect = new RectangleF(rect.Location, new Size(diameter, diameter));
            GraphicsPath pPath = new GraphicsPath();

            // top left arc  
            pPath.AddArc(arcRect, 180, 90);

            // top right arc  
            arcRect.X = rect.Right - diameter;
            pPath.AddArc(arcRect, 270, 90);

            // bottom right arc
            arcRect.Y = rect.Bottom - diameter;
            pPath.AddArc(arcRect, 0, 90);

            // bottom left arc
            arcRect.X = rect.Left;
            pPath.AddArc(arcRect, 90, 90);
            pPath.CloseFigure();
            return pPath;
        }

        /// <summary>
        /// Swaps the corners so width and height are never negative: the points (50,40) and (10,20)
        /// give the rectangle (10,20,40,20).
        /// </summary>
        public static RectangleF GetNormalizedRectangle(float x1, float y1, float x2, float y2)
        {
            float tmp = 0;
            if (x2 < x1)
            {
                tmp = x2;
                x2 = x1;
                x1 = tmp;
            }
            if (y2 < y1)
            {
                tmp = y2;
                y2 = y1;
                y1 = tmp;
            }

            return new RectangleF(x1, y1, x2 - x1, y2 - y1);
        }
        public static RectangleF GetNormalizedRectangle(RalveNia.CardDesigner.Components.Measure.DPoint p1, RalveNia.CardDesigner.Components.Measure.DPoint p2)
        {
            return GetNormalizedRectangle(p1.X, p1.Y, p2.X, p2.Y);
        }
        public static RectangleF GetNormalizedRectangle(RalveNia.CardDesigner.Components.Measure.DRectangle r)
        {
            return GetNormalizedRectangle(r.X, r.Y, r.X + r.Width, r.Y + r.Height);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Copies the geometry, text, colours, fill, pen width, z-order and rotation field into the
        /// target. ID, parent, lock, selection, the dirty flag and totalRotation keep the target's
        /// own values.
        /// </summary>
        protected void FillControlObjectFields(ControlObject control)
        {
            control._rectangle = _rectangle.Clone() as RalveNia.CardDesigner.Components.Measure.DRectangle;
            control._name = _name;
            control._text = _text;
            control._fieldName = _fieldName;

            control._borderColor = _borderColor;
            control._fillColor = _fillColor;
            control._filled = _filled;
            control._penWidth = _penWidth;
            control._zOrder = _zOrder;
            control._rotation = _rotation;


        }
        #endregion

        #region IComparable Members

        /// <summary>
        /// Orders by ZOrder ascending; a null or non-ControlObject argument compares as equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            var c = obj as ControlObject;

            var result = 0;
            if (c != null)
            {
                if (c.ZOrder == this.ZOrder)
                {
                    result = 0;
                }
                else if (c.ZOrder > this.ZOrder)
                {
                    result = -1;
                }
                else
                {
                    result = 1;
                }
            }
            return result;
        }

        #endregion
        /// <summary>
        /// Subclasses create their own instance and call FillControlObjectFields for the shared
        /// state.
        /// </summary>
        public abstract ControlObject Clone();
    }
}
