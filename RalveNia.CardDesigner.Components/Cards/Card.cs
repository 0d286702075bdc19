/*
 * Holds the layout and print settings of one card design, with its sides and their controls, and
 * can be written to and read from XML. The default rectangle is the fixed reference. The LandScape
 * and PrinterPaperSize setters call SetPrintPaper to rebuild the card and print sizes from it, and
 * IsDuplex sets PrintDuplex. Control name lookups walk every side through GetChildControls, while
 * selection, hit testing and drawing work only on the active side. Clone builds a fresh card and
 * copies settings through the same setters, so the derived values are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Sides;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.Components.ImagesContainer;
using System.Xml.Serialization;
using System.Drawing.Printing;

namespace RalveNia.CardDesigner.Components.Cards
{
    /// <summary>
    /// XmlSerializer writes the public read/write properties and leaves out get-only ones such as
    /// PrintDuplex, CardPrintRectangle and CardDefaultRectangle. On load, those start from the
    /// field initializers, and the LandScape, PrinterPaperSize and IsDuplex setters rebuild the
    /// print values.
    /// </summary>
    [XmlRoot("Card")]
    public class Card
    {
        #region Variables

        private bool _isDuplex = false;
        private bool _isDashPoint = false;
        private DateTime _fileWriteDateTime;

        private float _scale = 1f;
        private string _saveFilePath = "";
        /// <summary>
        /// Reference size in portrait form (214 wide, 340 tall); SetPrintPaper reads it but nothing
        /// here changes it.
        /// </summary>
        private DRectangle _cardDefaultRectangle = new DRectangle(75.6f, 75.6f, 214f, 340f);
        /// <summary>
        /// Paper size in portrait form; when landscape, SetPrintPaper swaps its sides into the
        /// print rectangle.
        /// </summary>
        private DSize _printerPaperSize = new DSize(214f, 340f);
        private DRectangle _cardPrintRectangle = new DRectangle();
        private DRectangle _cardRectangle = new DRectangle();

        private string _printerName = "";
        private string _readerName = "";
        private string _mdbFilePath = "";
        private bool _landScape = true;
        /// <summary>
        /// Kept in step with _isDuplex only through the IsDuplex setter.
        /// </summary>
        private System.Drawing.Printing.Duplex _printDuplex = System.Drawing.Printing.Duplex.Simplex;
        private string _imageFileExtension = "JPG";
        private SideCollection _sides = new SideCollection();
        private ImageDataSet _imageDataSet = new ImageDataSet();
        #endregion

        #region Constructors

        public Card()
        {
            // The constructor copies the default rectangle without calling SetPrintPaper. Although
            // _landScape starts true, both rectangles therefore stay 214 wide and 340 tall until
            // LandScape or PrinterPaperSize is set.
            _cardRectangle.X = _cardPrintRectangle.X = _cardDefaultRectangle.X;
            _cardRectangle.Y = _cardPrintRectangle.Y = _cardDefaultRectangle.Y;
            _cardRectangle.Width = _cardPrintRectangle.Width = _cardDefaultRectangle.Width;
            _cardRectangle.Height = _cardPrintRectangle.Height = _cardDefaultRectangle.Height;

            // The two sides are made in this order, so index 0 is the front and index 1 the back;
            // Clone replaces them by index.
            _sides.CreateNewSide("FrontSide", true);
            _sides.CreateNewSide("BackSide", false);
        }

        #endregion

        #region Properties

        public DateTime FileWriteDateTime
        {
            get { return _fileWriteDateTime; }
            set { _fileWriteDateTime = value; }
        }


        public ImageDataSet ImageDataSet
        {
            get { return _imageDataSet; }
            set { _imageDataSet = value; }
        }
        public string PrinterName
        {
            get { return _printerName; }
            set { _printerName = value; }
        }
        public string ReaderName
        {
            get { return _readerName; }
            set { _readerName = value; }
        }
        public string MDBFilePath
        {
            get { return _mdbFilePath; }
            set { _mdbFilePath = value; }
        }

        public bool LandScape
        {
            get { return _landScape; }
            set
            {
                _landScape = value;
                SetPrintPaper();
            }
        }

        public bool IsDuplex
        {
            get { return _isDuplex; }
            set
            {
                _isDuplex = value;
                // PrintDuplex has no setter, so this is the only place it changes.
                if (_isDuplex == true) _printDuplex = System.Drawing.Printing.Duplex.Horizontal;
                else _printDuplex = System.Drawing.Printing.Duplex.Simplex;
            }
        }

        public System.Drawing.Printing.Duplex PrintDuplex
        {
            get { return _printDuplex; }
        }
        public string ImageFileExtension
        {
            get { return _imageFileExtension; }
            set { _imageFileExtension = value; }
        }
        public string SaveFilePath
        {
            get { return _saveFilePath; }
            set { _saveFilePath = value; }
        }
        public float Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        public SideCollection Sides
        {
            get { return _sides; }
            set { _sides = value; }
        }
        public DSize PrinterPaperSize
        {
            get { return _printerPaperSize; }
            set
            {
                _printerPaperSize = value;
                SetPrintPaper();
            }
        }

        public DRectangle CardRectangle
        {
            get { return _cardRectangle; }
            set { _cardRectangle = value; }
        }

        public DRectangle CardPrintRectangle
        {
            get { return _cardPrintRectangle; }
        }
        public DRectangle CardDefaultRectangle
        {
            get { return _cardDefaultRectangle; }
        }
        /// <summary>
        /// Location and Size forward to the current _cardRectangle object, so after CardRectangle
        /// is replaced they read and write the new one.
        /// </summary>
        public DPoint Location
        {
            get { return _cardRectangle.Location; }
            set { _cardRectangle.Location = value; }
        }
        public DSize Size
        {
            get { return _cardRectangle.Size; }
            set { _cardRectangle.Size = value; }
        }

        public bool IsDashPoint
        {
            get { return _isDashPoint; }
            set { _isDashPoint = value; }
        }

        #endregion

        #region Propfunc

        /// <summary>
        /// Lazy filter over GetChildControls, so it yields selected controls from every side, not
        /// only from the active side that SelectAll and UnselectAll touch.
        /// </summary>
        public IEnumerable<ControlObject> SelectedControls
        {
            get
            {
                foreach (ControlObject control in this.GetChildControls())
                {
                    if (control.Selected) yield return control;
                }
            }
        }
        #endregion

        #region Function

        /// <summary>
        /// Only widths and heights change; locations stay as they are. Example in landscape: the
        /// card becomes 340 by 214, and with paper 214 by 340 the print rectangle also becomes 340
        /// by 214. Portrait copies both sizes unchanged.
        /// </summary>
        private void SetPrintPaper()
        {
            if (_landScape == true)
            {
                _cardRectangle.Width = _cardDefaultRectangle.Height;
                _cardRectangle.Height = _cardDefaultRectangle.Width;

                _cardPrintRectangle.Width = _printerPaperSize.Height;
                _cardPrintRectangle.Height = _printerPaperSize.Width;
            }
            else
            {
                _cardRectangle.Width = _cardDefaultRectangle.Width;
                _cardRectangle.Height = _cardDefaultRectangle.Height;

                _cardPrintRectangle.Width = _printerPaperSize.Width;
                _cardPrintRectangle.Height = _printerPaperSize.Height;
            }
        }

        private void DrawDashPoint(Graphics g)
        {
            if (_isDashPoint == true)
            {
                // Shifts the origin back by the card location, which cancels the Location offsets
                // added to each line below. The dots therefore land at grid positions measured
                // from the graphics origin, and the matching translate at the end restores the
                // transform.
                g.TranslateTransform(-CardRectangle.X, -CardRectangle.Y);

                using (Pen pen = new Pen(Brushes.DarkGray))
                {
                    // With a gap of 1 or less, the space in the dash pattern would be zero or
                    // negative, so no grid is drawn.
                    if (Common.GridGap.Width > 1)
                    {
                        // Dash and space are in pen-width units. With a width-1 pen and a gap of
                        // 10, this gives one dot then nine blank, so one dot per grid column.
                        float[] dashValues = { 1, Common.GridGap.Width - 1 }; //파선의 간격 조절
                        pen.DashPattern = dashValues;

                        // Draws only inner lines: with height 340 and gap 10 the bound is 34, so i
                        // runs from 1 to 33 and lines fall at y 10 to 330, none on the top or
                        // bottom edge. Each line starts one gap in from the left.
                        for (int i = 1; i < Size.Height / Common.GridGap.Height; i++) //가로점선
                        {
                            g.DrawLine(pen, Common.GridGap.Width + Location.X, Common.GridGap.Height * i + Location.Y, Size.Width + Location.X, Common.GridGap.Height * i + Location.Y);
                        }
                    }
                }

                g.TranslateTransform(CardRectangle.X, CardRectangle.Y);
            }
        }

        public void UnselectAll()
        {
            _sides.ActiveSide.Controls.UnselectAll();
        }

        public void SelectAll()
        {
            _sides.ActiveSide.Controls.SelectAll();
        }

        /// <summary>
        /// Tries controlType plus 1, 2, and so on, and returns the first name not in use; with n
        /// matching names at most n+1 tries are needed. Example: Text1 and Text2 give Text3, Text2
        /// alone gives Text1, and an empty list gives Text1 without looping.
        /// </summary>
        public string GetNextControlName(string controlType)
        {
            List<string> names = GetSimilarNameList(controlType);
            string nextControlName = controlType + "1";

            for (int i = 1; i <= names.Count; i++)
            {
                if (names.Contains(nextControlName) == false) break;
                nextControlName = controlType + (i + 1);
            }
            return nextControlName;
        }

        /// <summary>
        /// Matches by case-sensitive substring over all sides, so for Text a name like MyText5 is
        /// counted too.
        /// </summary>
        public List<string> GetSimilarNameList(string controlType)
        {
            List<string> controlNames = new List<string>();

            foreach (ControlObject control in this.GetChildControls())
            {
                if (control.Name.Contains(controlType))
                {
                    controlNames.Add(control.Name);
                }
            }
            return controlNames;
        }

        /// <summary>
        /// Scans the active side from last to first, so when controls overlap the later one in the
        /// list wins; returns null when nothing is hit.
        /// </summary>
        public ControlObject GetHitChildComponent(PointF point)
        {
            for (int i = this.Sides.ActiveSide.Controls.Count - 1; i >= 0; i--)
            {
                ControlObject control = this.Sides.ActiveSide.Controls[i].GetHitChildComponent(point);
                if (control != null) return control;
            }
            return null;
        }

        /// <summary>
        /// Lazy iterator over the sides in collection order, and over each side's controls in
        /// order.
        /// </summary>
        public IEnumerable<ControlObject> GetChildControls()
        {
            foreach (Side side in Sides)
            {
                foreach (ControlObject control in side.Controls)
                {
                    yield return control;
                }
            }
        }

        public void Draw(Graphics g)
        {
            // The grid is drawn first so the active side's controls paint over it.
            DrawDashPoint(g);
            this.Sides.ActiveSide.Controls.Draw(g);
        }

        public Card Clone()
        {
            Card card = new Card();
            card.Scale = this._scale;
            card.SaveFilePath = this._saveFilePath;
            // The cloned location survives; only its size is rebuilt below.
            card.CardRectangle = this._cardRectangle.Clone() as DRectangle;
            card.PrinterName = this._printerName;
            card.ReaderName = this._readerName;
            card.MDBFilePath = this._mdbFilePath;
            // PrinterPaperSize, LandScape and IsDuplex go through their setters, so the print
            // rectangle and PrintDuplex are rebuilt. The CardRectangle size cloned above is
            // overwritten here by SetPrintPaper.
            card.PrinterPaperSize = this._printerPaperSize.Clone() as DSize;
            card.LandScape = this._landScape;
            card.IsDuplex = this._isDuplex;
            card.IsDashPoint = this._isDashPoint;
            card.ImageFileExtension = this._imageFileExtension;
            // Assigned as is, without a Clone call, unlike the rectangle and paper size.
            card.ImageDataSet = this._imageDataSet;

            // Relies on the new card already holding sides at these indices; each one is replaced
            // by a clone of the matching side.
            for (int i = 0; i < this.Sides.Count; i++)
            {
                card.Sides[i] = this.Sides[i].Clone();
            }
            return card;
        }
        #endregion

    }
}
