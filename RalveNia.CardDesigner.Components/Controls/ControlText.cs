/*
 * Draws a text element with GDI TextRenderer after mapping the bounds and font into device terms.
 * When printing this goes through Common.ScaleFont and Common.ScaleRectangle; on screen the code
 * multiplies by the Graphics transform's scale and adds its offset. The text is then drawn in one
 * call with alignment flags, or, when IsFontSpace is on, spread letter by letter so the first and
 * last characters touch the edges of the bounds. Font and FontColor are saved to XML as strings
 * through SerializeFontAttribute and FontColorHtml. Setting Font also keeps a clone in _fontScale,
 * and drawing uses that clone.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Static;

namespace RalveNia.CardDesigner.Components.Controls
{
    public class ControlText : ControlObject
    {
        Font _font = SystemFonts.DefaultFont;
        Font _fontScale = SystemFonts.DefaultFont;
        Color _fontColor = Color.Black;

        StringAlignment _fontAlignment = StringAlignment.Center;

        bool _isfontSpace = false;

        public ControlText()
        {
            Initialize();

            base.Remark = "텍스트";
        }

        public override void close()
        {

        }

        public ControlText(float x, float y, float width, float height)
            : this()
        {
            this.SetRectangle(x, y, width, height);
        }
        public ControlText(DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }

        #region [ Property ]


        [System.Xml.Serialization.XmlIgnore]
        public Font Font
        { get { return _font; }
            set { _font = value;
                _fontScale = _font.Clone() as Font;
            } }

        [XmlElement("Font")]
        public string SerializeFontAttribute
        {
            get
            {
                // XML form of Font through FontXmlConverter; on read, the string is turned back
                // into a Font through the Font setter, which also refreshes _fontScale.
                return FontXmlConverter.ConvertToString(this.Font);
            }
            set
            {
                if (!this.Font.Equals(value))
                {
                    this.Font = FontXmlConverter.ConvertToFont(value);

            }
        }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Color FontColor
        {
            get { return _fontColor; }
            set { _fontColor = value; }
        }

        [XmlElement("FontColor")]
        public string FontColorHtml
        {
            get
            {
                // The colour is stored as an HTML colour string and parsed back with
                // ColorTranslator.FromHtml.
                return System.Drawing.ColorTranslator.ToHtml(this._fontColor);
            }
            set
            {
                if (this._fontColor.Equals(value) == false)
                {
                    this._fontColor = System.Drawing.ColorTranslator.FromHtml(value);
                }
            }
        }




        public StringAlignment FontAlignment
        {
            get { return _fontAlignment; }
            set { _fontAlignment = value; }
        }

        public bool IsFontSpace
        {
            get { return _isfontSpace; }
            set { _isfontSpace = value; }
        }
        #endregion

        /// <summary>
        /// Base setup runs first, then the placeholder Text is set.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            // 필드 매개 변수 초기화
            Text = "Text";
    }

        #region CONTROLOBJECT MEMBERS
        /// <summary>
        /// Both overloads lead into DrawText; this one draws in screen mode.
        /// </summary>
        public override void Draw(Graphics g)
        {
            DrawText(g,false);


        }
        public override void Draw(Graphics g,bool isPrinting)
        {
            DrawText(g,isPrinting);


        }


        public void DrawText(Graphics g, bool printing)
        {
            string text = this.Text;

            //테두리가 있으니 
            SolidBrush br = new SolidBrush(FillColor);

            TextFormatFlags flags = TextFormatFlags.NoClipping | TextFormatFlags.VerticalCenter| TextFormatFlags.PreserveGraphicsClipping;

            Font font = _fontScale;
            var rect = Rectangle.GetRectangleF();

            if (printing)
            {
                // Print path: the transform offset is added before Common.ScaleRectangle rescales
                // the rectangle.
                font = Common.ScaleFont(g, font);
                rect.X = rect.X + g.Transform.OffsetX;
                rect.Y = rect.Y + g.Transform.OffsetY;
                 rect = Common.ScaleRectangle(g, ref rect);
            }
            else//[printing mode = false] 일때는 저장 상태를 피킹하여 기존 폰트에서 수행한 밑행만큼 폰트를 줄여준다.
            {
                // Screen path: M11 scales x and width, M22 scales y, height and the font size, and
                // then the translation is added. Example: zoom 2, offset (5,5), rect
                // (10,10,100,20) and a 9-point font give an 18-point font and rect (25,25,200,40).
                font = new Font(font.FontFamily, font.Size * g.Transform.Elements[3], font.Style);
                rect = new RectangleF(rect.X * g.Transform.Elements[0], rect.Y * g.Transform.Elements[3], rect.Width * g.Transform.Elements[0], rect.Height * g.Transform.Elements[3]);
                rect.X = rect.X + g.Transform.OffsetX;
                rect.Y = rect.Y + g.Transform.OffsetY;
            }

            switch (_fontAlignment)
            {
                // Near adds no flag and leaves TextRenderer's left alignment; vertical centring
                // comes from the base flags.
                case StringAlignment.Center:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case StringAlignment.Far:
                    flags |= TextFormatFlags.Right;
                    break;
                case StringAlignment.Near:
                    flags |= TextFormatFlags.Default;
                    break;
                default:
                    break;
            }

            // The background uses the unscaled Rectangle, since FillRectangle applies the Graphics
            // transform itself.
            if (Filled)
                g.FillRectangle(br, Rectangle);

            #region 출력(따로 분리)

            // The Graphics state is saved here and restored right after the text, so the bracket
            // covers only the text output.
            System.Drawing.Drawing2D.GraphicsState state = Common.BeginText(g, printing);

            br.Color = FontColor;
            //해당 폰트 사이즈를 구하고서 자간을 나누고 출력 Y는 그대로의 높이
            SizeF size = TextRenderer.MeasureText(text, font);

            // Spacing mode needs measurable text; an empty string measures 0 wide and goes to the
            // single-call path.
            if (_isfontSpace && (size.Width != 0))
            {
                string s;
                float fltTotalWidth =0;
                float[] fltWidth = new float[text.Length];
                for (int i = 0; i < text.Length; i++)
                {
                    s = text.Substring(i, 1);
                    fltWidth[i] = TextRenderer.MeasureText(s, font).Width;
                    
                    if (i != 0 && i!=(text.Length-1))
                            fltTotalWidth += fltWidth[i];
                }
                // The width left after the two outer characters is reduced below by each middle
                // character's width and then shared equally among Length-1 gaps. Example: ABC at
                // 10 each in width 100 gives 80, then 70, so the gap is 35; A is at x, B at x+45
                // and C at x+90.
                float fltSpace = rect.Width - (fltWidth[0] + fltWidth[text.Length-1]);
                float fltSpaceColl = fltSpace;

                //전체 길이에서 첫문자의 너비, 마지막 문자의 너비를 갖고 총 몇 double 글자인지 구해본다. 해당 글자의 갯수가 구해진다. sizeWidth /4;                    
                for (int i = 1; i < text.Length - 1; i++)
                    fltSpaceColl -= fltWidth[i];


                int gapCount = text.Length - 1;
                float fltEx = 0;

                // For a single character gapCount is 0, but this path then only draws that one
                // character.
                if (fltSpaceColl != 0)
                    fltEx = fltSpaceColl / gapCount;

                RectangleF exrect = new RectangleF(rect.X, rect.Y, rect.Width, rect.Height);

                // Each character is drawn with no flags, so the alignment and vertical-centre
                // flags apply only to the single-call path.
                for (int i = 0; i < text.Length; i++)
                {
                    if (i == 0)
                    {
                        // The first character sits at the left edge and the last is right-aligned
                        // to the right edge; middle characters step on from after the first by
                        // their width plus the gap.
                        exrect.Width = fltWidth[i];
                        exrect.X = rect.X;
                        TextRenderer.DrawText(g, text[i].ToString(), font, System.Drawing.Rectangle.Round(exrect), FontColor);
                    }
                    else if (i == text.Length - 1)
                    {
                        exrect.Width = fltWidth[i];
                        exrect.X = rect.X + rect.Width - fltWidth[i];
                        TextRenderer.DrawText(g, text[i].ToString(), font, System.Drawing.Rectangle.Round(exrect), FontColor);
                    }
                    else
                    {
                        if (i == 1)
                            exrect.X = rect.X + fltWidth[0] + fltEx;

                        exrect.Width = fltWidth[i];
                        TextRenderer.DrawText(g, text[i].ToString(), font, System.Drawing.Rectangle.Round(exrect), FontColor);
                        exrect.X += exrect.Width + fltEx;
                    }
                }
            }
            else
            {
                TextRenderer.DrawText(g, text, font, System.Drawing.Rectangle.Round(rect), FontColor, flags);
            }
            g.Restore(state);
            #endregion

            // In the screen path this is the Font created above, so _fontScale itself is kept.
            font.Dispose();
            br.Dispose();
        }
        #endregion //CONTROLOBJECT MEMBERS

        public override ControlObject Clone()
        {
            ControlText control = new ControlText();

            // Both fonts are cloned so that the copy shares no Font objects with the source.
            control._font = _font.Clone() as Font;
            control._fontScale = _fontScale.Clone() as Font;

            control._fontColor = _fontColor;

            control._fontAlignment = _fontAlignment;
            control._isfontSpace = _isfontSpace;
            base.FillControlObjectFields(control);

            return control;
        }
    }
}
