/*
 * Draws a barcode as text in a barcode font, filling the control's rectangle with repeated copies
 * of that text. SetBarcodeFont picks the font from the families in Common._barCodeFonts whose name
 * contains FontName. It runs again whenever FontName or FontSize actually changes. Draw wraps the
 * text in asterisks and maps the rectangle and font into device space: through the Common scale
 * helpers when printing, or through the graphics transform on screen. It then stacks as many whole
 * rows as fit and pins one extra row to the bottom when space is left over.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Measure;


namespace RalveNia.CardDesigner.Components.Controls
{
    public class ControlBarCodeFont : ControlObject
    {
        #region Fields

        private System.Drawing.Font _font;
        /// <summary>
        /// Matched as a substring of the loaded barcode family names, not as an exact name.
        /// </summary>
        private string _fontName = "Code39(1:2)";
        private float _fontSize = 20;


        private System.Drawing.StringAlignment _fontAlignment = System.Drawing.StringAlignment.Center;
        #endregion

        #region Constructors

        /// <summary>
        /// Builds the font at once from the default name and size, so a control whose FontName and
        /// FontSize are never changed still has a font.
        /// </summary>
        public ControlBarCodeFont()
        {
            Initialize();
            this.Remark = "바코드_폰트";
            SetBarcodeFont();
        }

        public override void close()
        {
            
        }
        /// <summary>
        /// The rectangle goes through SetRectangle, so a width or height under 8 is not applied;
        /// Text starts as six zeros.
        /// </summary>
        public ControlBarCodeFont(float x, float y, float width, float height)
            : this()
        {
            SetRectangle(x, y, width, height);
            this.Text = "000000";
        }

        public ControlBarCodeFont(RalveNia.CardDesigner.Components.Measure.DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }

        #endregion

        #region Properties

        public string FontName
        {
            get
            {
                return _fontName;
            }
            set
            {
                // The comparison ignores case under the current culture, so changing only the
                // letter case neither stores the new name nor rebuilds the font.
                if (!_fontName.Equals(value, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    _fontName = value;
                    SetBarcodeFont();
                }
            }
        }
        public float FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                // Any change of size, however small, rebuilds the font at the new size.
                if (_fontSize != value)
                {
                    _fontSize = value;
                    SetBarcodeFont();
                }
            }
        }
        /// <summary>
        /// Derived from FontName and FontSize, so only those two are serialized and the font is
        /// rebuilt from them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Drawing.Font Font
        {
            get
            {
                return _font;
            }
            private set
            {
                _font = value;
            }
        }

        public System.Drawing.StringAlignment FontAlignment
        {
            get
            {
                return _fontAlignment;
            }
            set
            {
                _fontAlignment = value;
            }
        }

        #endregion

        #region Overriden Methods

        public override void Draw(Graphics g, bool isPrinting)
        {
            // Starts from the stored font; both branches below replace it with a scaled font, and
            // that result is disposed at the end of Draw.
            Font cloneFont = _font;
            using(var brush = new SolidBrush(this.FillColor))
            {
                var textFormat = TextFormatFlags.NoClipping | TextFormatFlags.PreserveGraphicsClipping;

                string sBarcode = this.Text;

                // An asterisk is added only where one is missing: "123" becomes "*123*", while
                // "*123*" is left as it is.
                if (!sBarcode.StartsWith("*"))
                {
                    sBarcode = "*" + sBarcode;
                }
                if (!sBarcode.EndsWith("*"))
                {
                    sBarcode = sBarcode + "*";
                }


                RectangleF layoutRect = new RectangleF(Rectangle.X, Rectangle.Y, Rectangle.Width, Rectangle.Height);
                // When printing, the transform's offset is added to the rectangle before the
                // Common helper scales it.
                if (isPrinting)
                {
                    //Scale the font
                    cloneFont = RalveNia.CardDesigner.Components.Static.Common.ScaleFont(g, cloneFont);

                    layoutRect.X += g.Transform.OffsetX;
                    layoutRect.Y += g.Transform.OffsetY;

                    //Scale the destRectable
                    layoutRect = RalveNia.CardDesigner.Components.Static.Common.ScaleRectangle(g, ref layoutRect);
                }
                else
                {
                    // On screen the font size follows the vertical scale (Elements[3]) of the
                    // transform: a 20-point font at a zoom of 1.5 becomes 30 points.
                    cloneFont = new Font(cloneFont.FontFamily, (cloneFont.Size * g.Transform.Elements[3]), cloneFont.Style);

                    // The rectangle is scaled by the horizontal (Elements[0]) and vertical
                    // (Elements[3]) factors and then shifted by the translation, because
                    // TextRenderer draws in device coordinates and does not apply the Graphics
                    // transform.
                    layoutRect = new RectangleF(
                       layoutRect.X * g.Transform.Elements[0],
                       layoutRect.Y * g.Transform.Elements[3],
                       layoutRect.Width * g.Transform.Elements[0],
                       layoutRect.Height * g.Transform.Elements[3]);

                    layoutRect.X += g.Transform.OffsetX;
                    layoutRect.Y += g.Transform.OffsetY;


                }

                // Near adds no flag and keeps TextRenderer's default left alignment; vertically
                // the text always starts at the top.
                switch (_fontAlignment)
                {
                    case StringAlignment.Center:
                        textFormat |= TextFormatFlags.HorizontalCenter;
                        break;
                    case StringAlignment.Far:
                        textFormat |= TextFormatFlags.Right;
                        break;
                    case StringAlignment.Near:
                        textFormat |= TextFormatFlags.Default;
                        break;
                }


                brush.Color = Color.Black;


                // The height of one row is measured once and used for both the row count and the
                // leftover space.
                Size fontSize = TextRenderer.MeasureText(sBarcode, cloneFont);

                //세로 멀티라인 파악
                int nRow = (int)(layoutRect.Height / fontSize.Height) - 1;

                string s = sBarcode;
                int nRowCount = 1;
                // Adds nRow more copies, each on its own line. With a 100-pixel rectangle and
                // 30-pixel rows, nRow is 3 - 1 = 2, which gives 3 rows. A rectangle shorter than
                // one row makes nRow negative, and only the single copy remains.
                for (int i = 0; i < nRow; i++)
                {
                    s = string.Format("{0}\r\n{1}", s, sBarcode);
                    nRowCount++;
                }

                // This is the space left below the stacked rows: 100 - 3 * 30 = 10 in the example
                // above.
                float spareHeight = layoutRect.Height - (fontSize.Height * nRowCount);


                // BeginText prepares the graphics for text and returns the state that Restore puts
                // back after both draw calls.
                System.Drawing.Drawing2D.GraphicsState state = RalveNia.CardDesigner.Components.Static.Common.BeginText(g, isPrinting);
                TextRenderer.DrawText(g, s, cloneFont, System.Drawing.Rectangle.Round(layoutRect), Color.Black, textFormat);

                // Leftover space gets one more copy whose top sits one row height above the
                // rectangle's bottom, so the bottom edge is covered too; this copy can overlap the
                // last stacked row.
                if (spareHeight > 0)
                {
                    TextRenderer.DrawText(g, sBarcode, cloneFont, System.Drawing.Rectangle.Round(new RectangleF(layoutRect.X, layoutRect.Bottom - fontSize.Height, layoutRect.Width, layoutRect.Height)), Color.Black, textFormat);
                }
                g.Restore(state);
                cloneFont.Dispose();

                brush.Dispose();
            }

        }
        /// <summary>
        /// Walks the loaded barcode families in order and keeps the first one whose name contains
        /// FontName. If none match, the previous font stays; if no families are loaded, the system
        /// default font is used instead.
        /// </summary>
        public void SetBarcodeFont()
        {
            
            if (Components.Static.Common._barCodeFonts.Families != null
                && Components.Static.Common._barCodeFonts.Families.Length > 0)
            {

                foreach (var f in Components.Static.Common._barCodeFonts.Families)
                {
                    if (f.Name.Contains(_fontName))
                    {
                        _font = new Font(f, _fontSize);
                        break;
                    }
                }
            }
            else
            {
                _font = SystemFonts.DefaultFont;
            }
          
        }


        #endregion

        /// <summary>
        /// The new instance builds its own font in its constructor; the setters rebuild it only
        /// when the copied name or size differs from the defaults.
        /// </summary>
        public override ControlObject Clone()
        {
            ControlBarCodeFont result = new ControlBarCodeFont();

            result.FontName = _fontName;
            result.FontSize = _fontSize;
            result.FontAlignment = _fontAlignment;

            FillControlObjectFields(result);

            return result;
        }
    }
}
