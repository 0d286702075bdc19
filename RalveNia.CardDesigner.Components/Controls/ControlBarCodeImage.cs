/*
 * Shows a barcode as a bitmap generated with BarcodeLib and stretched into the control's
 * rectangle. The bitmap is cached in _Image. RebuildImage regenerates it whenever Text, the
 * barcode type, the bar alignment, the label position or the label visibility is set, and on
 * resize once an image exists. Each rebuild disposes the image it replaces. MakeBarCode swaps the
 * requested width and height for any Rotation other than 0, ±20 and ±40, and Draw rotates a copy
 * of the cached bitmap by Rotation before drawing it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Drawing.Text;
using BarcodeLib;
using RalveNia.CardDesigner.Components.Measure;

namespace RalveNia.CardDesigner.Components.Controls
{
    public class ControlBarCodeImage : ControlObject
    {
        #region Fields
        /// <summary>
        /// The cached barcode bitmap at the rectangle's size; this control disposes it in
        /// RebuildImage and close.
        /// </summary>
        private System.Drawing.Image _Image;

        private BarcodeLib.TYPE _barCodeType;

        private BarcodeLib.AlignmentPositions _barCodeAlign;

        private BarcodeLib.LabelPositions _labelAlign;
        private bool _isVisbleLabel;

        #endregion

        #region Protected Fields

       

        /// <summary>
        /// The flip/rotate mode chosen by the last Draw; Clone copies it.
        /// </summary>
        private RotateFlipType _rotateType;

        #endregion

        #region Constructors

        /// <summary>
        /// Sets the barcode defaults but builds no image, so Draw shows only an outline until
        /// something triggers RebuildImage.
        /// </summary>
        public ControlBarCodeImage()
        {
            Initialize();
            this.Remark = "바코드_이미지";
        }
        /// <summary>
        /// SetRectangle does not rebuild here because no image exists yet; the Text assignment that
        /// follows builds the first image at the new size.
        /// </summary>
        public ControlBarCodeImage(float x, float y, float width, float height)
            : this()
        {
            SetRectangle(x, y, width, height);
            this.Text = "000000";
        }

        public override void close()
        {
            if(_Image != null)
            {
                _Image.Dispose();
            }
        }

        public ControlBarCodeImage(RalveNia.CardDesigner.Components.Measure.DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Not serialized: the image is regenerated from the settings and the rectangle.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Image Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
            }
        }

        /// <summary>
        /// The image is rebuilt even when the value is unchanged.
        /// </summary>
        public bool IsVisbleLabel
        {
            get
            {
                return _isVisbleLabel;
            }
            set
            {
                if(_isVisbleLabel != value)
                {
                    _isVisbleLabel = value;
                }
                RebuildImage();
            }
        }

        /// <summary>
        /// Null or empty text is stored as "000000", so there is always data to encode, and every
        /// assignment rebuilds the image.
        /// </summary>
        public override string Text
        {
            get { return _text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = "000000";

                _text = value;
                RebuildImage();
            }
        }

        /// <summary>
        /// Each of these setters rebuilds the image on every assignment, even when the value is the
        /// same.
        /// </summary>
        public BarcodeLib.TYPE BarCodeType { get { return _barCodeType; } set { _barCodeType = value; RebuildImage(); } }

        public BarcodeLib.AlignmentPositions BarCodeAlign { get { return _barCodeAlign; } set { _barCodeAlign = value; RebuildImage(); } }

        public BarcodeLib.LabelPositions LabelAlign { get { return _labelAlign; } set { _labelAlign = value; RebuildImage(); } }


        #endregion

        /// <summary>
        /// Resizes through the base rule, where both sides must be at least 8, and then regenerates
        /// the image only if one already exists. During construction the image is still null, so
        /// nothing is encoded before the text is set.
        /// </summary>
        protected override bool SetRectangle(float x, float y, float width, float height)
        {
            var isSuccess = base.SetRectangle(x, y, width, height);

            if (_Image != null)
                RebuildImage();
            
            return isSuccess;
        }

        #region Overriden Methods

        
        public override void Draw(Graphics g, bool isPrinting)
        {
            // Bars are drawn without anti-aliasing; the transform is saved here and put back at
            // the end.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            Matrix m = g.Transform;

            // With no image yet, only the outline of the rectangle is drawn.
            if (_Image == null)
            {
                Pen _pen = new Pen(Color.Black, -1.0f);

                g.DrawRectangle(_pen, Rectangle.X, Rectangle.Y, Rectangle.Width, Rectangle.Height);
                _pen.Dispose();
            }
            else
            {
                // A copy is rotated, so the cached image keeps its unrotated orientation for the
                // next Draw and for Clone.
                Bitmap Bmimg = _Image.Clone() as Bitmap;

                //바코드_이미지는 90도 회전만....
                if (this.Rotation != 0)
                {
                     // When GetRotateType maps the current Rotation to no rotation, Rotation is
                     // reset to 0, which also updates RotationChange and totalRotation through the
                     // base setter.
                     _rotateType = Components.Static.Common.GetRotateType(this.Rotation);
                    if (_rotateType == RotateFlipType.RotateNoneFlipNone)
                    {
                        this.Rotation = 0;
                    }

                }
                else
                {
                    _rotateType = RotateFlipType.RotateNoneFlipNone;
                }
                Bmimg.RotateFlip(_rotateType);
                // The rotated bitmap is stretched to fill the rectangle.
                g.DrawImage(Bmimg, Rectangle);
                Bmimg.Dispose();
            }

            g.Transform = m;
        }
        /// <summary>
        /// Defaults are Code 39, with the bars centred and the label below them, centred. The
        /// fields are set directly, so no image is built here and label visibility stays false.
        /// </summary>
        public override void Initialize()
        {
            _barCodeType = TYPE.CODE39;
            _barCodeAlign = BarcodeLib.AlignmentPositions.CENTER;
            _labelAlign = BarcodeLib.LabelPositions.BOTTOMCENTER;
        }

        #endregion

        /// <summary>
        /// 백그라운드에서 이미지 만들 경우 대비
        /// </summary>
        public System.Drawing.Image MakeBarCode(string strData, BarcodeLib.TYPE barCodetype, BarcodeLib.AlignmentPositions barCodeAlign,
            BarcodeLib.LabelPositions labelAlign, bool isLabelVisible, int nWidth, int nHeight)
        {
            Image imgBarCode = null;
            BarcodeLib.Barcode barCode = new BarcodeLib.Barcode();
            barCode.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
            barCode.Alignment = barCodeAlign;
            barCode.LabelPosition = labelAlign;

            barCode.IncludeLabel = isLabelVisible;

            if (String.IsNullOrEmpty(strData))
                strData = "000000";
           
            // Sizes below 1 are raised to 1 before encoding, so a zero or negative rectangle still
            // gets a requested size of at least 1 x 1.
            if (nWidth < 1)
                nWidth = 1;
            if (nHeight < 1)
                nHeight = 1;

            // Rotation 0, ±20 and ±40 encode at width x height, and any other value swaps the two.
            // A 200 x 50 rectangle at Rotation 10 is encoded 50 wide and 200 tall, and Draw then
            // rotates it.
            if (this.Rotation == 0 || this.Rotation == 20 || this.Rotation == 40
                || this.Rotation == -20 || this.Rotation == -40)
            {
                // The data is trimmed of surrounding white space and encoded as black bars on
                // white.
                imgBarCode = barCode.Encode(barCodetype, strData.Trim(), Color.Black, Color.White, nWidth, nHeight);
            }
            else
            {
                imgBarCode = barCode.Encode(barCodetype, strData.Trim(), Color.Black, Color.White, nHeight, nWidth);
            }
            // The Barcode object is disposed once Encode has returned; the image itself goes to
            // the caller.
            barCode.Dispose();
            barCode = null;

            return imgBarCode;
        }

        /// <summary>
        /// Builds the image for the current settings and disposes the one it replaces.
        /// </summary>
        private void RebuildImage()
        {
            // The new image is stored before the old one is disposed, so _Image never refers to a
            // disposed bitmap between the two steps.
            Image old = _Image;
            _Image = MakeBarCode();
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// These overloads fill in every argument not given from the current settings. The
        /// rectangle's size is truncated to whole pixels, so 120.7 becomes 120.
        /// </summary>
        public System.Drawing.Image MakeBarCode()
        {
            return MakeBarCode(Text, _barCodeType, _barCodeAlign, _labelAlign, _isVisbleLabel, (int)Rectangle.Width, (int)Rectangle.Height);
        }
        public System.Drawing.Image MakeBarCode(string strData)
        {
            return MakeBarCode(strData, _barCodeType, _barCodeAlign, _labelAlign, _isVisbleLabel, (int)Rectangle.Width, (int)Rectangle.Height);
        }
        public System.Drawing.Image MakeBarCode(int nWidth, int nHeight)
        {
            return MakeBarCode(Text, _barCodeType, _barCodeAlign, _labelAlign, _isVisbleLabel, nWidth, nHeight);
        }
        public System.Drawing.Image MakeBarCode(string strData, int nWidth, int nHeight)
        {
            return MakeBarCode(strData, _barCodeType, _barCodeAlign, _labelAlign, _isVisbleLabel, nWidth, nHeight);
        }

        /// <summary>
        /// Fields are copied directly rather than through the setters, so the clone takes a copy of
        /// the existing bitmap instead of encoding again. FillControlObjectFields then sets the
        /// text and geometry without a rebuild either.
        /// </summary>
        public override ControlObject Clone()
        {
            ControlBarCodeImage result = new ControlBarCodeImage();

            if (this.Image != null) result._Image = _Image.Clone() as Bitmap;
            result._barCodeType = _barCodeType;
            result._barCodeAlign = _barCodeAlign;
            result._labelAlign = _labelAlign;
            result._isVisbleLabel = _isVisbleLabel;
            result._rotateType = _rotateType;
            FillControlObjectFields(result);

            return result;
        }
    }
}
