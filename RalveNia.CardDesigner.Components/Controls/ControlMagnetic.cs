/*
 * Shows a magnetic-stripe element as one line of text built from TrackNumber and Text between a
 * leading ~ and a trailing ?. On screen the line is centred in the bounds with GDI+ DrawString;
 * when printing it goes through GDI TextRenderer instead.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Measure;

namespace RalveNia.CardDesigner.Components.Controls
{
    /// <summary>
    /// Class encapsulating ControlMagnetic properties
    /// </summary>
    /// 
    public class ControlMagnetic : ControlObject
    {

        int _trackNumber = 1;

        public ControlMagnetic()
        {
            Initialize();

            base.Remark = "마그네틱";
        }


        #region [ Constructors ]

        public ControlMagnetic(float x, float y, float width, float height)
            : this()
        {
            this.SetRectangle(x, y, width, height);
        }


        public ControlMagnetic(DRectangle rect)
            : this(rect.X, rect.Y, rect.Width, rect.Height)
        {

        }

        #endregion

        public override void close()
        {
        }

        #region [ Property ]

        public int TrackNumber
        {
            get { return _trackNumber; }
            set { _trackNumber = value; }
        }
        #endregion

        #region CONTROLOBJECT MEMBERS




        public override void Draw(Graphics g, bool isPrinting)
        {
           
            Font font = SystemFonts.DefaultFont;
            
            var trackform = System.Drawing.StringFormat.GenericTypographic;
            trackform.Alignment = StringAlignment.Center;
            trackform.LineAlignment = StringAlignment.Center;

            string drawstr = "";
            string sub = "%";

            int tn = TrackNumber;
            // The mark after the track number is % for track 1 and ; for any other value. Example:
            // track 2 with Text 1234 draws ~2;1234?.
            switch (tn)
            {
                case 1: sub = "%"; break;
                case 2: sub = ";"; break;
                case 3: sub = ";"; break;
                default: sub = ";"; break;
            }


            drawstr = String.Format("~{0}{1}{2}?", TrackNumber, sub, Text);

            if (isPrinting)
            {
                // TextRenderer is given no format flags, so its default top-left placement applies
                // instead of the centring set in trackform.
                TextRenderer.DrawText(g, drawstr, font, Rectangle.GetRectangle(), Color.Black);
            }
            else
            {
                g.DrawString(drawstr, font, System.Drawing.Brushes.Black, Rectangle, trackform);
            }
            trackform.Dispose();

        }

        #endregion

        public override ControlObject Clone()
        {
            ControlMagnetic control = new ControlMagnetic();
            control._trackNumber = this._trackNumber;

            base.FillControlObjectFields(control);

            return control;
        }
    }
}
