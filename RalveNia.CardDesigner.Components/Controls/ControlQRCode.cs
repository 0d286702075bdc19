/*
 * Draws a QR code element. Setting Text encodes it with the ThoughtWorks QRCodeEncoder using the
 * stored mode, version, scale and error-correction level. Draw stretches a copy of that bitmap
 * over the bounds, turned in the step chosen by Common.GetRotateType. SetRectangle keeps the
 * bounds square.
 */
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ThoughtWorks.QRCode.Codec;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Static;

namespace RalveNia.CardDesigner.Components.Controls
{
    /// <summary>
    /// The QR bitmap is regenerated whenever Text is set, and Draw scales it, turned by Rotation,
    /// into the rectangle.
    /// </summary>
    public class ControlQRCode : ControlObject
    {
        private Image _Image = null;
        RotateFlipType _rotateType;

        /// <summary>
        /// Encoder settings are kept per element so that a clone encodes Text the same way when
        /// Text is set again.
        /// </summary>
        int _qrVersion;//try now
        int _qrScale;//default smallest
        QRCodeEncoder.ENCODE_MODE _qrMode;//추후에 폰트 변환시 사용을 위해 멤버변수로 사용
        QRCodeEncoder.ERROR_CORRECTION _qrLevel;

        public ControlQRCode()
        {
            Initialize();

            base.Remark = "QR코드";
        }

        public override void close()
        {
            if (_Image != null)
                _Image.Dispose();
        }

        public ControlQRCode(float x, float y, float width, float height)
            : this()
        {
            this.SetRectangle(x, y, width, height);
        }
        public ControlQRCode(DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }

        #region [ Property ]
        [System.Xml.Serialization.XmlIgnore]
        public Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }
        #endregion

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Null or empty input is replaced by the literal Empty, so a bitmap exists after
                // any assignment.
                if (string.IsNullOrEmpty(value))
                    value = "Empty";
                base.Text = value;
                // The previous bitmap is disposed once the new one is made.
                Image old = _Image;
                _Image = MakeQRCode();
                if (old != null) old.Dispose();
            }
        }




        protected override bool SetRectangle(float x, float y, float width, float height)
        {
            float size = 0;
            // Forces a square with the smaller side: a requested 80x50 becomes 50x50 at the same x
            // and y.
            if (width <= height)
                size = width;
            else
                size = height;

            return base.SetRectangle(x, y, size, size);
        }
        public override void Draw(Graphics g, bool isPrinting)
        {
            if (_Image != null)

            {
                // The rotation is applied to a copy, so the stored bitmap stays unrotated.
                if (this.Rotation != 0)
                {
                    // When GetRotateType maps the angle to no turn, the element's own Rotation is
                    // reset to 0.
                    this._rotateType = Common.GetRotateType(this.Rotation);
                    if (this._rotateType == RotateFlipType.RotateNoneFlipNone)
                        this.Rotation = 0;
                }
                else
                {
                    this._rotateType = RotateFlipType.RotateNoneFlipNone;
                }
                Image rotated = _Image.Clone() as Image;
                rotated.RotateFlip(this._rotateType);
                // The turned copy is scaled into the full bounds.
                g.DrawImage(rotated, Rectangle.X, Rectangle.Y, Rectangle.Width, Rectangle.Height);
                rotated.Dispose();


            }

        }

        public override void Initialize()
        {
            // These must be set before Text below, because assigning Text encodes at once using
            // them.
            _qrVersion = 0;
            _qrScale = 4;
            _qrMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            _qrLevel = QRCodeEncoder.ERROR_CORRECTION.M;

            Text = "000000";
            base.Initialize();
        }

        //=.. 혹시모르니 함수로 사용(추후에 어렵지만 해당 영역 처리가 아닌 전체 처리가 되게 사용할수도 있지 않을까 함!?)
        public System.Drawing.Image MakeQRCode()
        {
            return MakeQRCode(Text, _qrMode, _qrVersion, _qrScale, _qrLevel);
        }

        public System.Drawing.Image MakeQRCode(string strData, QRCodeEncoder.ENCODE_MODE QrMode, int QrVersion, int QrScale, QRCodeEncoder.ERROR_CORRECTION QrLevel)
        {
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            qrCodeEncoder.QRCodeScale = QrScale;
            qrCodeEncoder.QRCodeEncodeMode = QrMode;
            qrCodeEncoder.QRCodeVersion = QrVersion;
            qrCodeEncoder.QRCodeErrorCorrect = QrLevel;


            return qrCodeEncoder.Encode(strData);
        }

        public override ControlObject Clone()
        {
            ControlQRCode control = new ControlQRCode();
            if (_Image != null)
            {
                // The new control already holds the bitmap for 000000 made by its constructor's
                // Initialize; that bitmap is released before the source's bitmap is cloned in.
                control._Image.Dispose();
                control._Image = _Image.Clone() as Bitmap;
            }

            // 다시 그릴경우를 대비해서 멤버 변수도 꼭 넣어줘야한다.
            control._qrVersion = this._qrVersion;
            control._qrScale = this._qrScale;
            control._qrMode = this._qrMode;
            control._qrLevel = this._qrLevel;
            control._rotateType = _rotateType;

            base.FillControlObjectFields(control);

            return control;
        }
    }
}
