/*
 * Provides floating-point point, size and rectangle types for layout. Every coordinate and
 * dimension is rounded to Common.DECIMAL_FRACTION_LIMIT decimal places when stored, so equality
 * can use exact float comparison of the rounded values. DRectangle keeps its position in a DPoint
 * and its extent in a DSize, and forwards its X, Y, Width and Height to them. Each type converts
 * implicitly to and from its System.Drawing counterpart. The ForGrid and ForMargin properties show
 * values divided by Common.ConversionValue and convert back by multiplying on set.
 */
using System;
using RalveNia.CardDesigner.Components.Static;
using System.Drawing;
using System.Xml.Serialization;

namespace RalveNia.CardDesigner.Components.Measure
{
    /// <summary>
    /// A reference type with value equality: code holding the same instance sees the same changes,
    /// so Clone it when an independent copy is needed.
    /// </summary>
    [Serializable]
    public sealed class DPoint : ICloneable
    {
        float _x;
        float _y;

        public DPoint()
        {
            this._x = 0;
            this._y = 0;
        }

        /// <summary>
        /// Assigns through the properties so the arguments get rounded. The parameterless
        /// constructor instead writes zeros straight to the fields.
        /// </summary>
        public DPoint(float x, float y)
        {
            this.X = x;
            this.Y = y;
        }

        public float X
        {
            get
            {
                return _x;
            }
            // Because the setter rounds, a value read back can differ from the value written. With
            // a limit of 2 decimals, writing 1.237 stores 1.24.
            set
            {
                _x = (float)Math.Round(value, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        public float Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = (float)Math.Round(value, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        /// <summary>
        /// A scaled view of X for the grid, not serialized. The getter divides by
        /// Common.ConversionValue and the setter multiplies. If ConversionValue is 4, setting
        /// XForGrid to 2.5 stores X as 10, and reading it gives 2.5 again. Both directions round,
        /// so a round trip can drift in the last kept decimal.
        /// </summary>
        [XmlIgnore]
        public float XForGrid
        {
            get
            {
                return (float)Math.Round(X / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
            set
            {
                this.X = (float)Math.Round(value * Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        [XmlIgnore]
        public float YForGrid
        {
            get
            {
                return (float)Math.Round(Y / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
            set
            {
                Y = (float)Math.Round(value * Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        /// <summary>
        /// Only the conversion into DPoint changes values, because the DPoint constructor rounds
        /// the PointF coordinates.
        /// </summary>
        public static implicit operator PointF(DPoint point)
        {
            return new PointF(point.X, point.Y);
        }

        public static implicit operator DPoint(PointF point)
        {
            return new DPoint(point.X, point.Y);
        }

        /// <summary>
        /// Compares coordinates only. A null operand equals only null.
        /// </summary>
        public static bool operator ==(DPoint point, DPoint otherPoint)
        {
            // ReferenceEquals is used because writing point == null here would call this operator
            // again and recurse.
            if (ReferenceEquals(point, null) || ReferenceEquals(otherPoint, null)) return ReferenceEquals(point, otherPoint);
            if (point.X == otherPoint.X && point.Y == otherPoint.Y) return true;
            return false;
        }

        public static bool operator !=(DPoint point, DPoint otherPoint)
        {
            if (ReferenceEquals(point, null) || ReferenceEquals(otherPoint, null)) return !ReferenceEquals(point, otherPoint);
            if (point.X != otherPoint.X || point.Y != otherPoint.Y) return true;
            return false;
        }

        public override string ToString()
        {
            return string.Format("X: {0}, Y: {1}", _x, _y);
        }

        /// <summary>
        /// False for null and for objects that are not a DPoint.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this == (obj as DPoint);
        }

        /// <summary>
        /// Hash of the coordinates, so equal points hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return _x.GetHashCode() ^ _y.GetHashCode();
        }

        public object Clone()
        {
            return new DPoint(this._x, this._y);
        }
    }

    /// <summary>
    /// The rectangle is stored as a DPoint location and a DSize size. X, Y, Width and Height
    /// forward to them, so the rounding happens inside those objects.
    /// </summary>
    [Serializable]
    public sealed class DRectangle : ICloneable
    {
        DPoint _location;
        DSize _size;
        float _x;

        public DRectangle()
        {
            this._location = new DPoint();
            this._size = new DSize();
        }

        public DRectangle(float x, float y, float width, float height)
        {
            this._location = new DPoint(x, y);
            this._size = new DSize(width, height);
        }

        public float X
        {
            get
            {
                return _location.X;
            }
            set
            {
                _location.X = value;
            }
        }

        public float Y
        {
            get
            {
                return _location.Y;
            }
            set
            {
                _location.Y = value;
            }
        }

        /// <summary>
        /// Top and Left are read-only aliases of Y and X.
        /// </summary>
        public float Top
        {
            get
            {
                return _location.Y;
            }
        }

        /// <summary>
        /// The sum is rounded again because adding two rounded floats can carry extra digits. Right
        /// does the same.
        /// </summary>
        public float Bottom
        {
            get
            {
                return (float)Math.Round(_location.Y + _size.Height, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        public float Left
        {
            get
            {
                return _location.X;
            }
        }

        public float Right
        {
            get
            {
                return (float)Math.Round(_location.X + _size.Width, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        public float Width
        {
            get
            {
                return _size.Width;
            }
            set
            {
                _size.Width = value;
            }
        }

        public float Height
        {
            get
            {
                return _size.Height;
            }
            set
            {
                _size.Height = value;
            }
        }

        /// <summary>
        /// Not serialized; the XML carries X, Y, Width and Height instead, which write into this
        /// object. The setter keeps the reference it is given, so later changes to that DPoint also
        /// move this rectangle.
        /// </summary>
        [XmlIgnore]
        public DPoint Location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
            }
        }

        /// <summary>
        /// Like Location, this is excluded from XML, and the setter keeps the given DSize instance,
        /// shared with the caller.
        /// </summary>
        [XmlIgnore]
        public DSize Size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
            }
        }

        /// <summary>
        /// The margin views of the four components use the same scaling by Common.ConversionValue
        /// as the grid properties of DPoint and DSize: divide on get, multiply on set, rounding
        /// each time.
        /// </summary>
        [XmlIgnore]
        public float XForMargin
        {
            get
            {
                return (float)Math.Round(X / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
            set
            {
                X = (float)Math.Round(value * Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        [XmlIgnore]
        public float YForMargin
        {
            get
            {
                return (float)Math.Round(Y / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
            set
            {
                Y = (float)Math.Round(value * Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        [XmlIgnore]
        public float WidthForMargin
        {
            get
            {
                return (float)Math.Round(Width / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
            set
            {
                Width = (float)Math.Round(value * Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        [XmlIgnore]
        public float HeightForMargin
        {
            get
            {
                return (float)Math.Round(Height / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
            set
            {
                Height = (float)Math.Round(value * Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        public RectangleF GetRectangleF()
        {
            RectangleF rectf = new RectangleF(X, Y, Width, Height);

            return rectf;
        }

        /// <summary>
        /// Rectangle.Round rounds X, Y, Width and Height separately, so its right edge can differ
        /// from rounding Right. X 0.4 and Width 0.4 give X 0 and Width 0, a right edge of 0,
        /// although Right is 0.8.
        /// </summary>
        public Rectangle GetRectangle()
        {
            return Rectangle.Round(GetRectangleF());
        }

        /// <summary>
        /// Inclusive on all four edges, so a point exactly on the Right or Bottom boundary counts
        /// as inside.
        /// </summary>
        public bool Contains(PointF point)
        {
            if (point.X >= this.Left && point.X <= this.Right && point.Y >= this.Top && point.Y <= this.Bottom)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when rect lies within this one, with shared edges allowed. A rectangle therefore
        /// contains an equal rectangle.
        /// </summary>
        public bool Contains(DRectangle rect)
        {
            if (rect.Top >= this.Top && rect.Bottom <= this.Bottom && rect.Left >= this.Left && rect.Right <= this.Right)
            {
                return true;
            }

            return false;
        }

        public bool Contains(RectangleF rect)
        {
            if (rect.Top >= this.Top && rect.Bottom <= this.Bottom && rect.Left >= this.Left && rect.Right <= this.Right)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts both rectangles to RectangleF and uses that type's test, which is strict.
        /// Rectangles that only share an edge do not intersect here, although Contains counts a
        /// shared edge.
        /// </summary>
        public bool IntersectsWith(DRectangle rect)
        {
            RectangleF rect1 = new RectangleF(rect.Location, rect.Size);
            return rect1.IntersectsWith(this);
        }

        public static implicit operator RectangleF(DRectangle point)
        {
            return new RectangleF(point.Location, point.Size);
        }

        /// <summary>
        /// The conversion goes through the constructor, which rounds the RectangleF values.
        /// </summary>
        public static implicit operator DRectangle(RectangleF point)
        {
            return new DRectangle(point.X, point.Y, point.Width, point.Height);
        }

        /// <summary>
        /// Exact float comparison of already-rounded values. A null operand equals only null.
        /// </summary>
        public static bool operator ==(DRectangle rect, DRectangle otherRect)
        {
            if (ReferenceEquals(rect, null) || ReferenceEquals(otherRect, null)) return ReferenceEquals(rect, otherRect);
            if (rect.X == otherRect.X && rect.Y == otherRect.Y && rect.Width == otherRect.Width && rect.Height == otherRect.Height) return true;
            return false;
        }

        public static bool operator !=(DRectangle rect, DRectangle otherRect)
        {
            if (ReferenceEquals(rect, null) || ReferenceEquals(otherRect, null)) return !ReferenceEquals(rect, otherRect);
            if (rect.X != otherRect.X || rect.Y != otherRect.Y || rect.Width != otherRect.Width || rect.Height != otherRect.Height) return true;
            return false;
        }

        public override string ToString()
        {
            return string.Format("X: {0}, Y: {1}, Width: {2}, Height: {3}", _location.X, _location.Y, _size.Width, _size.Height);
        }

        public override bool Equals(object obj)
        {
            return this == (obj as DRectangle);
        }

        /// <summary>
        /// Hash of the location and size, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return _location.GetHashCode() ^ _size.GetHashCode();
        }

        /// <summary>
        /// Builds a new DPoint and DSize, so the copy shares no objects with the original.
        /// </summary>
        public object Clone()
        {
            return new DRectangle(this._location.X, this._location.Y, this._size.Width, this._size.Height);
        }
    }

    /// <summary>
    /// Width and height follow the same rounding, grid scaling and equality rules as DPoint.
    /// </summary>
    [Serializable]
    public sealed class DSize : ICloneable
    {
        float _width;
        float _height;

        public DSize()
        {
            this._width = 0;
            this._height = 0;
        }

        public DSize(float width, float height)
        {
            this.Width = width;
            this.Height = height;
        }

        public float Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = (float)Math.Round(value, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        public float Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = (float)Math.Round(value, Common.DECIMAL_FRACTION_LIMIT);
            }
        }
        
        /// <summary>
        /// The grid views divide by Common.ConversionValue on get and multiply on set, rounding
        /// each time, as in DPoint.
        /// </summary>
        [XmlIgnore]
        public float HeightForGrid
        {
            get
            {
                return (float)Math.Round(Height / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
            set
            {
                Height = (float)Math.Round(value * Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        [XmlIgnore]
        public float WidthForGrid
        {
            get
            {
                return (float)Math.Round(Width / Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
            set
            {
                Width = (float)Math.Round(value * Common.ConversionValue, Common.DECIMAL_FRACTION_LIMIT);
            }
        }

        public static implicit operator SizeF(DSize point)
        {
            return new SizeF(point.Width, point.Height);
        }

        public static implicit operator DSize(SizeF point)
        {
            return new DSize(point.Width, point.Height);
        }

        public static bool operator ==(DSize size, DSize otherSize)
        {
            // The null check uses ReferenceEquals so it does not call this operator again.
            if (ReferenceEquals(size, null) || ReferenceEquals(otherSize, null)) return ReferenceEquals(size, otherSize);
            if (size.Width == otherSize.Width && size.Height == otherSize.Height) return true;
            return false;
        }

        public static bool operator !=(DSize size, DSize otherSize)
        {
            if (ReferenceEquals(size, null) || ReferenceEquals(otherSize, null)) return !ReferenceEquals(size, otherSize);
            if (size.Width != otherSize.Width || size.Height != otherSize.Height) return true;
            return false;
        }

        /// <summary>
        /// Adds width to width and height to height, then rounds the sums through the constructor.
        /// Both operands must be non-null.
        /// </summary>
        public static DSize operator +(DSize size, DSize otherSize)
        {
            return new DSize(size.Width + otherSize.Width, size.Height + otherSize.Height);
        }

        public override string ToString()
        {
            return string.Format("Width: {0}, Height: {1}", _width, _height);
        }

        public override bool Equals(object obj)
        {
            return this == (obj as DSize);
        }

        /// <summary>
        /// Hash of the size, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return _width.GetHashCode() ^ _height.GetHashCode();
        }
        public object Clone()
        {
            return new DSize(this._width, this._height);
        }
    }
    
}
