/*
 * Draws a picture element from a file path. The Text and ImagePath setters only work out the full
 * path and drop any cached bitmap. Draw rotates a copy of the loaded bitmap by totalRotation
 * through ImageProcessor's ImageFactory and grows the bounds by RotationChange around their
 * centre. It then maps either the whole image or a margin/zoom window into those bounds, whites
 * out the corners outside the rounded-corner path, and on screen adds a magenta outline. At the
 * end it clears RotationChange and stores the grown bounds back into Rectangle, so the next draw
 * starts from them.
 */
using System;

using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using RalveNia.CardDesigner.Components.Measure;
using System.IO;

using ImageProcessor;
using RalveNia.CardDesigner.Components.Static;

namespace RalveNia.CardDesigner.Components.Controls
{   
    /// <summary>
    /// Image element. The bitmap is reloaded from _imageFilePath on every Draw and disposed again at
    /// the end, so only the path persists between draws.
    /// </summary>
    public class ControlImage : ControlObject
    {
        private Image _Image = null;
        /// <summary>
        /// Fully resolved file path built by the Text and ImagePath setters; Draw loads only from
        /// this.
        /// </summary>
        string _imageFilePath = "";
        /// <summary>
        /// Base folder joined with Text when Text carries no directory part.
        /// </summary>
        string _imagePath = "";
        /// <summary>
        /// Margin and _innerZoom define the source window used when Fullsize is false; see the
        /// worked example in Draw.
        /// </summary>
        DPoint _margin = new DPoint(0,0);
        float _innerZoom = 1;
        /// <summary>
        /// True stretches the whole image into the bounds and ignores Margin and InnerZoom.
        /// </summary>
        bool _fullsize = false;
        int _radius = 1;//정수형
        RotateFlipType _rotateType;

        public ControlImage()
        {
            Initialize();
            base.Remark = "이미지";
        }

        public override void close()
        {
            if (_Image != null)
                _Image.Dispose();
        }

        public ControlImage(float x, float y, float width, float height)
            : this()
        {
            this.SetRectangle(x, y, width, height);
        }

        public ControlImage(DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }
        #region [ Property ]
        public override string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;

                if (!string.IsNullOrEmpty(_text))
                {
                    // Example: Text logo with ImagePath C:\img has no extension, so Text becomes
                    // logo plus a dot and Common._imageFileExtension; with no directory the full
                    // path is that name under C:\img. A Text that has its own directory is used as
                    // given.
                    string directory = Path.GetDirectoryName(_text);
                    string fullPath = _text;

                    if (string.IsNullOrEmpty(Path.GetExtension(_text)))
                    {
                        _text = string.Format("{0}.{1}", _text, Common._imageFileExtension);
                        fullPath = _text;
                    }
                    if (string.IsNullOrEmpty(directory))
                    {
                        fullPath = Path.Combine(_imagePath==null?"": _imagePath, _text);
                    }

                    SetImage(fullPath);

                }
                else
                {
                    // Empty or null Text clears the path and the cached bitmap, so Draw then finds
                    // no file and draws only the outline.
                    SetImage("");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }
        

        public string ImagePath
        {
            get { return _imagePath; }
            set
            {
                // Only a real change does any work, and the path is rebuilt only when both the
                // folder and Text are set; unlike the Text setter, no extension is added here.
                if (_imagePath != value)
                {
                    _imagePath = value;
                    #region ..
                    if (!string.IsNullOrEmpty(_imagePath) && !string.IsNullOrEmpty(_text))
                    {
                        string fullPath = _text;
                        string directory = Path.GetDirectoryName(_text);

                        if (string.IsNullOrEmpty(directory))
                        {
                            fullPath = Path.Combine(_imagePath, _text);
                        }

                        SetImage(fullPath);
                    }

                    #endregion
                }
            }
        }

        public DPoint Margin
        {
            get { return _margin; }
            set { _margin = value; }
        }
        
        public int Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        public float InnerZoom
        {
            get { return _innerZoom; }
            set { _innerZoom = value; }
        }
        public bool Fullsize
        {
            get { return _fullsize; }
            set { _fullsize = value; }
        }
        #endregion
        public override void Initialize()
        {
        }

        private void SetImage(string strFileFullPath)
        {
            // Loading is deferred to Draw; here the path is stored and any bitmap loaded earlier
            // is released, so an old picture cannot be drawn.
            _imageFilePath = strFileFullPath;
            if (Image != null)
            {
                Image.Dispose();
                Image = null;
            }
        }
        /// <summary>
        /// 회전됬을때 영역
        /// </summary>
        /// <param name="g"></param>
        /// <param name="_rect"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        private Rectangle CalRect(Graphics g,Rectangle _rect,float angle)
        {
            // Rotates the rectangle's region about its centre and returns the rounded axis-aligned
            // bounds. Example: a 100x50 rectangle at (0,0) turned 90 degrees gives about
            // (25,-25,50,100), with the same centre.
            Matrix M = new Matrix();
            PointF pt = new PointF(_rect.X + _rect.Width / 2, _rect.Y + _rect.Height / 2);
            M.RotateAt(angle, pt, MatrixOrder.Prepend);

            Region R = new Region(_rect);
            R.Transform(M);
            RectangleF bounding = R.GetBounds(g);
            M.Dispose();
            R.Dispose();

            return System.Drawing.Rectangle.Round(bounding);
        }
       
        public override void Draw(Graphics g, bool isPrinting)
        {
            //빠른 읽기을 위한 ... 꼼수.. 디자인시에는 파일명만 저장되있으
            //디자인 ui에서 넣을때는 image파일을 저장해서 읽게 처리함.
            if (File.Exists(this._imageFilePath) == true)
            {
                // The file is loaded only when it exists; otherwise nothing is loaded here and,
                // with _Image null, only the outline part below runs.
                this.Image = System.Drawing.Image.FromFile(this._imageFilePath);
                
            }
           
            RectangleF rect = this.Rectangle;

            if (_Image != null)
            {
                // Drawing works on a clone, which ImageFactory is loaded from.
                Bitmap rotateImage = _Image.Clone() as Bitmap;
                 
                Image image = rotateImage;

                ImageFactory imageFactory = new ImageFactory(preserveExifData: false);
                imageFactory.Load(rotateImage);
                imageFactory.Quality(100);


                // totalRotation is reduced modulo 360 at 360 or more.
                if (this.totalRotation >= 360)
                    this.totalRotation %= 360;
                // With a nonzero turn the clone is released and the factory's rotated image is
                // drawn instead; with zero the clone itself is drawn. Either way, image is the
                // object disposed after drawing.
                if (this.totalRotation != 0)
                {
                    rotateImage.Dispose();
                    imageFactory.Rotate(this.totalRotation);
                    image = imageFactory.Image;
                }
             
                // The source rectangle defaults to the whole image in pixels, after any rotation.
                RectangleF rectoriginal = new Rectangle(0, 0, imageFactory.Image.Size.Width,imageFactory.Image.Size.Height);
                // RotationChange is applied once to grow the bounds, then reset to 0 at the end of
                // Draw so it is not applied again.
                rect = this.CalRect(g, new Rectangle((int)Rectangle.X, (int)Rectangle.Y, (int)Rectangle.Width, (int)Rectangle.Height), this.RotationChange);//이미지 회전

                {
                    // Full size: the grown bounds are copied into Rectangle at once and the whole
                    // image is stretched into them.
                    if (_fullsize)
                    {
                        Rectangle.X = rect.X;
                        Rectangle.Y = rect.Y;
                        Rectangle.Width = rect.Width;
                        Rectangle.Height = rect.Height;
                        

                    }
                    else
                    {
                        // The source window starts at -Margin/InnerZoom and is the bounds divided
                        // by InnerZoom, so Margin is in destination units. Example: bounds 100x50,
                        // InnerZoom 2 and Margin (10,20) give source (-5,-10,50,25); at the
                        // resulting 2x scale the picture is shown twice as large and shifted 10
                        // right and 20 down.
                        rectoriginal = new RectangleF(
                              _margin.X * -1 / _innerZoom
                            , _margin.Y * -1 / _innerZoom
                            , rect.Width / _innerZoom
                            , rect.Height / _innerZoom);
                    }
                }
                g.DrawImage(image, rect,rectoriginal, GraphicsUnit.Pixel);

                //이미지를 뿌려준 후 모서리 각도만큼 하얀색으로  밖을 채운다
                image.Dispose();
                imageFactory.Dispose();
                // The region is made infinite, cut to rect, and then the rounded path is removed,
                // which leaves only the corner areas to fill.
                GraphicsPath gpath = GetRoundRectPath(rect, Radius);
                Region outer = new Region(gpath);
                outer.MakeInfinite();
                outer.Intersect(rect);
                outer.Exclude(gpath);
                g.FillRegion(System.Drawing.Brushes.White, outer);
                gpath.Dispose();
                outer.Dispose();
            }
            {
                // Design view only: printing never shows this magenta guide.
                if (isPrinting == false)
                {
                    if (Radius > 1)
                    {
                        GraphicsPath gpath = GetRoundRectPath(rect, Radius);
                        Region outer = new Region(gpath);
                        outer.MakeInfinite();
                        outer.Exclude(gpath);
                        outer.Intersect(Rectangle);
                        // The corner areas are removed from the Graphics clip and stay removed
                        // after Draw returns, so later painting on the same Graphics skips them.
                        g.ExcludeClip(outer);
                        g.DrawPath(Pens.Magenta, gpath);
                        gpath.Dispose();
                        outer.Dispose();
                    }
                    else
                    {

                        g.DrawRectangle(Pens.Magenta, rect.X, rect.Y, rect.Width, rect.Height);
                    }
                }
            }

            if (Image != null)
            {
                Image.Dispose();
                Image = null;
            }
            // Clearing RotationChange and storing rect together make the growth a one-off: the
            // next draw starts from the grown bounds with a zero angle. The reset happens on every
            // draw, even when no bitmap was loaded.
            this.RotationChange = 0;
            this.Rectangle = rect;
            
        }

        public override ControlObject Clone()
        {
            // The copy takes the resolved path and cached bitmap directly instead of going through
            // Text, so no path is worked out again; the base fields come from
            // FillControlObjectFields.
            ControlImage control = new ControlImage();
            control._imageFilePath = this._imageFilePath;
            if (_Image != null)
                control._Image = _Image.Clone() as Image;
            control._imagePath = _imagePath;
            control._margin =_margin.Clone()  as DPoint;
            control._radius = _radius;
            control._innerZoom = _innerZoom;
            control._fullsize = _fullsize;
            control._rotateType = _rotateType;

            base.FillControlObjectFields(control);

            return control;
        }
    }
}
