/*
 * Draws an RF read/write element in design form: a blue frame around the bounds, Text left-aligned
 * and vertically centred inside it, and a blue RF-RW caption above the top-left corner. Both
 * strings use a 10-point bold font of the default font family. BlockNumber and KeyNumber are plain
 * stored values that Clone carries over along with the base fields.
 */
using RalveNia.CardDesigner.Components.Measure;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RalveNia.CardDesigner.Components.Controls
{
    public class ControlRFIC : ControlObject
    {
        string _blockNumber = "00";
        string _keyNumber = "00";
        Font _font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 10f, FontStyle.Bold);//기본 key값만 작게
      
        public string BlockNumber
        {
            get
            { return _blockNumber; }
            set { _blockNumber = value; }
        }

        public override void close()
        {
        }

        public string KeyNumber
        {
            get
            { return _keyNumber; }
            set
            { _keyNumber = value; }
        }

        public ControlRFIC()
        {
            Initialize();

            base.Remark = "RF-RW";
        }

        public ControlRFIC(float x, float y, float width, float height)
            : this()
        {
            this.SetRectangle(x, y, width, height);
        }
        public ControlRFIC(DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }


        public override void Draw(Graphics g, bool isPrinting)
        {
            StringFormat strformat = System.Drawing.StringFormat.GenericTypographic;
            strformat.Alignment = StringAlignment.Near;
            strformat.LineAlignment = StringAlignment.Center;
            // NoWrap and NoClip keep long text on one line and let it run past the frame instead
            // of being cut.
            strformat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;

            using (SolidBrush br = new SolidBrush(Color.Black))
            {
                g.DrawRectangle(Pens.Blue, Rectangle.X, Rectangle.Y, Rectangle.Width, Rectangle.Height);
                g.DrawString(Text, _font, br
                    , Rectangle, strformat);

                using (var brText = new System.Drawing.SolidBrush(System.Drawing.Color.Blue))
                {

                    // The caption uses the point overload and is anchored 10 units above the
                    // frame's top edge; with LineAlignment Center it is centred vertically on that
                    // point.
                    g.DrawString("RF-RW", _font
                        , brText
                        , Rectangle.X, Rectangle.Top - 10, strformat);
                }
            }
            strformat.Dispose();
        }

        public override ControlObject Clone()
        {
            ControlRFIC control = new ControlRFIC();

            control._blockNumber = this._blockNumber;
            control._keyNumber = this._keyNumber;
            base.FillControlObjectFields(control);

            return control;
        }
    }
}
