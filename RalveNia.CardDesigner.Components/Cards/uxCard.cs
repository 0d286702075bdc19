/*
 * A WinForms control that paints a Card scaled by Card.Scale and shifted by its own scroll bars,
 * and passes mouse input to the tool that Common selects for the active type. Mouse positions are
 * mapped back to card coordinates by BackTrackMouse and kept in _lastPoint. Callers drive the
 * public flags and the assist-rectangle move methods, and the paint handler draws the selection
 * rectangle and the dashed move or resize previews from them. Each left-button release that leaves
 * a selection records a CommandAdd in the UndoManager and raises SelectedControlChanged.
 * Right-clicking a selection that holds a ControlImage opens a capture menu that calls the host's
 * CAPTUREEVENT.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using RalveNia.CardDesigner.Components;
using RalveNia.CardDesigner.Components.Command;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Static;

namespace RalveNia.CardDesigner.Components.Cards {
    [Serializable]
    public class uxCard : UserControl {
        /// <summary>
        /// Signature of SelectedControlChanged; SelectEvent passes a new list copied from
        /// Card.SelectedControls.
        /// </summary>
        public delegate void SelectedControlEvent(object sender, List<ControlObject> SelectedControls);
        /// <summary>
        /// Type of CAPTUREEVENT, which the host assigns and the popup's capture item invokes
        /// through CaptureImage.
        /// </summary>
        public delegate void CaptureEvent();
        public event SelectedControlEvent SelectedControlChanged;
        public CaptureEvent CAPTUREEVENT { get; set; }

        /// <summary>
        /// When false, ReDrawScroll still sets scroll ranges but never makes the bars or their
        /// panels visible.
        /// </summary>
        bool _isScroll = true;
        Card _card;
        bool _isDrawNetRectangle;
        bool _isDrawSizing;
        bool _isDrawMoving;
        bool _isAssistLine;
        /// <summary>
        /// Resize handle being dragged, 1 to 8, clockwise from top-left; any other value leaves the
        /// assist rectangles' edges untouched in both MoveHandleTo and the sizing preview.
        /// </summary>
        int _selectedHandleNumber;
        /// <summary>
        /// Card-space position from BackTrackMouse; MouseMove updates it after the tool's
        /// OnMouseMove, so during that call it still holds the previous position.
        /// </summary>
        DPoint _lastPoint;
        [XmlIgnore]
        DRectangle _netRectangle = new DRectangle();
        /// <summary>
        /// Built over the Sides of the card created in the constructor; assigning Card does not
        /// rebind it, so SetUndoManagerLayers must follow a Card change.
        /// </summary>
        UndoManager _undoManager;
        private DRectangle _netRectangleBefore = new DRectangle();
        /// <summary>
        /// Dashed preview outlines for a move or resize; the Before list is refilled with clones at
        /// the start of each move call, so it holds the state before the latest step only.
        /// </summary>
        private List<DRectangle> _assistRectangleList = new List<DRectangle>();
        private List<DRectangle> _assistRectangleBeforeList = new List<DRectangle>();

        ContextMenu m_popup = new ContextMenu();

        private IContainer components;
        private Label label1;
        public VScrollBar vScrollBar;
        public HScrollBar hScrollBar;
        private Panel panel1;
        private Panel panel2;

        /// <summary>
        /// Creates the card and its undo manager, then adds the single capture item to the
        /// right-click popup.
        /// </summary>
        public uxCard() {
            InitializeComponent();
            _card = new Card();
            _undoManager = new UndoManager(this._card.Sides);
            MenuItem capture = new MenuItem("사진 캡쳐");
            capture.Click += CaptureImage;
            m_popup.MenuItems.Add(capture);
        }

        public Card Card {
            get { return _card; }
            set { _card = value; }
        }
        public int SelectedHandleNumber { get { return _selectedHandleNumber; } set { _selectedHandleNumber = value; } }
        public bool IsDrawNetRectangle { get { return _isDrawNetRectangle; } set { _isDrawNetRectangle = value; } }
        public bool IsAssistLine { get { return _isAssistLine; } set { _isAssistLine = value; } }
        public bool IsDrawSizing { get { return _isDrawSizing; } set { _isDrawSizing = value; } }
        public bool IsDrawMoving { get { return _isDrawMoving; } set { _isDrawMoving = value; } }
        public bool IsScroll { get { return _isScroll; } set { _isScroll = value; } }


        /// <summary>
        /// If the field is null the getter returns a fresh rectangle each time, so changes made
        /// through it are not kept.
        /// </summary>
        public DRectangle NetRectangle {
            get { return _netRectangle ?? new DRectangle(); }
            set { _netRectangle = value; }
        }
        public DRectangle NetRectangleBefore {
            get { return _netRectangleBefore ?? new DRectangle(); }
            set { _netRectangleBefore = value; }
        }
        public List<DRectangle> AssistRectangleList {
            get { return _assistRectangleList; }
            set { _assistRectangleList = value; }
        }
        public List<DRectangle> AssistRectangleBeforeList {
            get { return _assistRectangleBeforeList; }
            set { _assistRectangleBeforeList = value; }
        }


        public bool CanUndo {
            get { return _undoManager != null && _undoManager.CanUndo; }
        }

        public bool CanRedo {
            get { return _undoManager != null && _undoManager.CanRedo; }
        }


        /// <summary>
        /// 선택 영역 사각형을 그린다.
        /// </summary>
        public void DrawNetSelection(Graphics g) {
            // The rectangle is rounded to whole pixels before drawing.
            if (_isDrawNetRectangle) {
                ControlPaint.DrawFocusRectangle(g, Rectangle.Round(NetRectangle), Color.Black, Color.Transparent);
            }
        }

        /// <summary>
        /// For a move, each preview keeps its size and only its top-left corner is snapped to the
        /// grid. For a resize, only the edges the active handle drags are snapped; for example
        /// handle 3 snaps Right and Top while Left and Bottom stay as they are.
        /// </summary>
        private void DrawSizingAndMoving(Graphics g) {
            float left, top;
            if (IsDrawMoving) {
                foreach (DRectangle rect in this.AssistRectangleList) {
                    left = Common.GetGridSnapWidth(rect.X);
                    top = Common.GetGridSnapHeight(rect.Y);
                    using (Pen assistPen = new Pen(Brushes.Gray)) {
                        assistPen.DashStyle = DashStyle.DashDot;
                        g.DrawRectangle(assistPen, left, top, rect.Width, rect.Height);
                    }
                }
            }
            if (IsDrawSizing) {
                foreach (DRectangle rect in this.AssistRectangleList) {
                    using (Pen assistPen = new Pen(Brushes.Gray)) {
                        assistPen.DashStyle = DashStyle.DashDot;
                        float nleft = rect.X, nright = rect.Right, ntop = rect.Y, nbottom = rect.Bottom;
                        switch (SelectedHandleNumber) {
                            case 1:
                                //Top Left
                                nleft = Common.GetGridSnapWidth(rect.X);
                                ntop = Common.GetGridSnapHeight(rect.Y);
                                break;
                            case 2:
                                //Top-Center
                                ntop = Common.GetGridSnapHeight(rect.Y);
                                break;
                            case 3:
                                //Top-Right
                                nright = Common.GetGridSnapWidth(rect.Right);
                                ntop = Common.GetGridSnapHeight(rect.Y);
                                break;
                            case 4:
                                //Center-Right
                                nright = Common.GetGridSnapWidth(rect.Right);
                                break;
                            case 5:
                                //Bottom-Right
                                nright = Common.GetGridSnapWidth(rect.Right);
                                nbottom = Common.GetGridSnapHeight(rect.Bottom);
                                break;
                            case 6:
                                //Bottom-Center
                                nbottom = Common.GetGridSnapHeight(rect.Bottom);
                                break;
                            case 7:
                                //Bottom-Left
                                nleft = Common.GetGridSnapWidth(rect.X);
                                nbottom = Common.GetGridSnapHeight(rect.Bottom);
                                break;
                            case 8:
                                //Center-Left
                                nleft = Common.GetGridSnapWidth(rect.X);
                                break;
                        }

                        // FromLTRB rebuilds the rectangle from the four edges, so snapping one
                        // edge changes the size and leaves the opposite edge in place.
                        g.DrawRectangle(assistPen, Rectangle.Round(RectangleF.FromLTRB(nleft, ntop, nright, nbottom)));

                    }
                }
            }
        }
        /// <summary>
        /// Deltas are subtracted, so a positive deltax moves the previews left; a caller passes the
        /// previous point minus the current one.
        /// </summary>
        public void MoveAssistRectangles(float deltax, float deltay) {
            AssistRectangleBeforeList.Clear();
            foreach (DRectangle assist in AssistRectangleList) {
                AssistRectangleBeforeList.Add(assist.Clone() as DRectangle);
                assist.X -= deltax;
                assist.Y -= deltay;
            }
        }
        /// <summary>
        /// Moves only the edges the handle owns, using the same subtract convention as
        /// MoveAssistRectangles. Left and top are clamped at 0 after the move: with X=10, Right=50
        /// and handle 1 dragged by deltax 15, X becomes -5, is clamped to 0, and Width becomes 50.
        /// </summary>
        public void MoveHandleTo(float deltax, float deltay) {
            AssistRectangleBeforeList.Clear();
            foreach (DRectangle assist in AssistRectangleList) {
                AssistRectangleBeforeList.Add(assist.Clone() as DRectangle);
                float X = assist.Left;
                float Y = assist.Top;
                float Right = assist.Right;
                float Bottom = assist.Bottom;
                switch (SelectedHandleNumber) {
                    case 1:
                        X -= deltax;
                        Y -= deltay;
                        break;
                    case 2:
                        Y -= deltay;
                        break;
                    case 3:
                        Right -= deltax;
                        Y -= deltay;
                        break;
                    case 4:
                        Right -= deltax;
                        break;
                    case 5:
                        Right -= deltax;
                        Bottom -= deltay;
                        break;
                    case 6:
                        Bottom -= deltay;
                        break;
                    case 7:
                        X -= deltax;
                        Bottom -= deltay;
                        break;
                    case 8:
                        X -= deltax;
                        break;
                }
                Y = Y < 0 ? 0 : Y;
                X = X < 0 ? 0 : X;
                assist.X = X;
                assist.Y = Y;
                assist.Width = Right - X;
                assist.Height = Bottom - Y;
            }
        }
        /// <summary>
        /// Both invalidate methods repaint the whole control synchronously through Refresh.
        /// </summary>
        public void InvalidateNetRectangle() {
            Refresh();
        }
        public void InvalidateAssist() {
            Refresh();
        }

        /// <summary>
        /// The scroll extent is the larger of the card's print area end (Location plus print size)
        /// and the farthest control edge, times Scale. For example Location.X 20, print width 300,
        /// a control reaching 350 and Scale 2 give width 700; with a parent 600 wide, Maximum
        /// becomes 730 and LargeChange 600.
        /// </summary>
        public void ReDrawScroll() {
            if (Card == null) {
                return;
            }

            float maxRightAllComponents = 0;
            float maxBottomAllComponents = 0;

            foreach (ControlObject ctrl in this.Card.GetChildControls()) {
                maxRightAllComponents = maxRightAllComponents > ctrl.Rectangle.Right ? maxRightAllComponents : ctrl.Rectangle.Right;
                maxBottomAllComponents = maxBottomAllComponents > ctrl.Rectangle.Bottom ? maxBottomAllComponents : ctrl.Rectangle.Bottom;
            }

            float width = Card.Location.X + Card.CardPrintRectangle.Width;
            float height = Card.Location.Y + Card.CardPrintRectangle.Height;

            #region 카드 영역보다 바깥쪽에 컨트롤이 위치시 카드의 출력 영역을 조정
            if (width < maxRightAllComponents) {
                width = maxRightAllComponents;
            }
            if (height < maxBottomAllComponents) {
                height = maxBottomAllComponents;
            }
            #endregion
            width = width * Card.Scale;
            height = height * Card.Scale;

            // Hiding a bar also resets its Value to 0, which keeps BackTrackMouse correct, since
            // it adds the scroll values whether the bars are visible or not.
            if (this.Parent.Height > height) {
                panel1.Visible = vScrollBar.Visible = false;
                vScrollBar.Value = 0;
            } else {
                vScrollBar.Minimum = 0;
                vScrollBar.Maximum = (int)(height + 30);
                vScrollBar.LargeChange = this.Parent.ClientRectangle.Height;
                if (IsScroll) {
                    panel1.Visible = vScrollBar.Visible = true;
                    label1.Visible = true;
                }
            }

            if (this.Parent.Width > width) {
                panel2.Visible = hScrollBar.Visible = false;
                hScrollBar.Value = 0;
            } else {
                hScrollBar.Minimum = 0;
                hScrollBar.Maximum = (int)(width + 30);
                hScrollBar.LargeChange = this.Parent.ClientRectangle.Width;
                if (IsScroll) {
                    panel2.Visible = hScrollBar.Visible = true;
                    label1.Visible = true;
                }
            }

            // label1 fills the corner square between the two bars and is shown whenever either bar
            // is visible.
            if (vScrollBar.Visible || hScrollBar.Visible) {
                label1.Visible = true;
            } else {
                label1.Visible = false;
            }
        }

        /// <summary>
        /// Inverts the scale, adds the scroll offsets in unscaled units, then subtracts the card
        /// rectangle's origin. For example, with Scale 2, point (100,60), horizontal scroll 30,
        /// vertical scroll 0 and CardRectangle at (20,10), the steps give (50,30), then (80,30),
        /// then (60,20).
        /// </summary>
        public PointF BackTrackMouse(PointF point) {
            PointF[] pt = { point };
            Matrix m = new Matrix();
            m.Scale(Card.Scale, Card.Scale, MatrixOrder.Append);
            m.Invert();
            m.TransformPoints(pt);

            //정상적인 값을 계산하기 위해
            pt[0].X += hScrollBar.Value;
            pt[0].Y += vScrollBar.Value;

            pt[0].X -= Card.CardRectangle.X;
            pt[0].Y -= Card.CardRectangle.Y;

            return pt[0];
        }

        #region Public - Paint Action Event
        /// <summary>
        /// Paint method
        /// Refresh()시 Paint가 발생, 화면을 다시 그림
        /// </summary>
        private void uxCard_Paint(object sender, PaintEventArgs e) {
            // The device DPI is stored in Common's static fields so that code outside the paint
            // handler can use the current values.
            if (Common._xDpi != e.Graphics.DpiX) {
                Common._xDpi = e.Graphics.DpiX;
            }
            if (Common._yDpi != e.Graphics.DpiY) {
                Common._yDpi = e.Graphics.DpiY;
            }
            // TranslateTransform prepends, so the scroll offset is applied in card units before
            // scaling, which matches the inverse order in BackTrackMouse.
            Matrix m = new Matrix();
            m.Scale(Card.Scale, Card.Scale, MatrixOrder.Append);
            e.Graphics.Transform = m;
            e.Graphics.TranslateTransform(hScrollBar.Visible ? -hScrollBar.Value : 0, vScrollBar.Visible ? -vScrollBar.Value : 0);

            // 전체 배경색을 지정한다.
            e.Graphics.FillRectangle(Brushes.White, this.Card.Location.X, this.Card.Location.Y, this.Card.Size.Width, this.Card.Size.Height);

            // 카드의 프린트 영역을 지정.
            e.Graphics.DrawRectangle(Pens.YellowGreen, this.Card.CardPrintRectangle.X, this.Card.CardPrintRectangle.Y, this.Card.CardPrintRectangle.Width, this.Card.CardPrintRectangle.Height);

            // 카드 영역을 그린다.
            e.Graphics.TranslateTransform(this.Card.Location.X, this.Card.Location.Y);

            this.Card.Draw(e.Graphics);

            foreach (ControlObject ctrl in this.Card.SelectedControls) {
                ctrl.DrawTracker(e.Graphics);
            }
            DrawSizingAndMoving(e.Graphics);
            DrawNetSelection(e.Graphics);

            // Reverses the two translations, leaving only the scale transform on the Graphics.
            e.Graphics.TranslateTransform(-this.Card.Location.X, -this.Card.Location.Y);
            e.Graphics.TranslateTransform(hScrollBar.Visible ? hScrollBar.Value : 0, vScrollBar.Visible ? vScrollBar.Value : 0);
        }

        private void CaptureImage(object sender, EventArgs e) {
            CAPTUREEVENT();
        }
        #endregion

        #region Public - Mouse Action Event
        /// <summary>
        /// UserControl에서 MouseDown 이벤트 처리
        /// Tool활성 및 SelectionMode 활성화, Draw시작.
        /// </summary>
        private void uxCard_MouseDown(object sender, MouseEventArgs e) {
            // The point is recorded before the button is checked. Right clicks never reach the
            // tool: they report the current selection and show the popup only if some selected
            // control is a ControlImage.
            _lastPoint = BackTrackMouse(e.Location);
            if (e.Button == MouseButtons.Right) {
                SelectEvent();
                foreach (ControlObject ctrl in Card.SelectedControls) {
                    if (ctrl is ControlImage) {
                        m_popup.Show(this,new Point(e.X,e.Y));
                        break;
                    }
                }
                return;
            }
            if (e.Button == MouseButtons.Left) {
                // The tool is looked up through Common.DrawType for Common.ActiveType; other
                // buttons such as the middle one do nothing here.
                Common._tools[Common.DrawType[Common.ActiveType]].OnMouseDown(this, e);
            }
        }

        /// <summary>
        /// UserControl에서 MouseMove 이벤트 처리
        /// SelectionMode인 경우 컨트롤 이동 수행.
        /// </summary>
        private void uxCard_MouseMove(object sender, MouseEventArgs e) {
            // Every move is forwarded to the tool, including moves with no button pressed.
            Common._tools[Common.DrawType[Common.ActiveType]].OnMouseMove(this, e);

            _lastPoint = BackTrackMouse(e.Location);
        }

        /// <summary>
        /// UserControl에서 MouseUp 이벤트 발생
        /// </summary>
        private void uxCard_MouseUp(object sender, MouseEventArgs e) {
            // Ends any move or resize preview and releases any cursor clip before the tool handles
            // the release.
            IsDrawMoving = false;
            IsDrawSizing = false;

            Cursor.Clip = Rectangle.Empty;
            // Captured before the tool's handler runs, so the test below uses the type that was
            // active when this release arrived, even if the handler changes it.
            Type current = Common.ActiveType;
            Common._tools[Common.DrawType[Common.ActiveType]].OnMouseUp(this, e);
            if (e.Button == MouseButtons.Left && this.Card.Sides.ActiveSide.Controls.SelectionCount > 0 && current != typeof(int)) {
                // The command is built from Common.LastSelectedControl, not from the whole
                // selection.
                AddCommandToHistory(new CommandAdd(Common.LastSelectedControl));
            }
            SelectEvent();
        }
        #endregion

        #region Public - Method
        private void uxCard_SizeChanged(object sender, EventArgs e) {
            ReDrawScroll();
        }
        /// <summary>
        /// Raised only when there are subscribers; the copied list keeps subscribers from changing
        /// Card.SelectedControls through it.
        /// </summary>
        public void SelectEvent() {
            if (SelectedControlChanged != null) {
                List<ControlObject> selected = new List<ControlObject>();
                foreach (ControlObject c in this.Card.SelectedControls) {
                    selected.Add(c);
                }
                SelectedControlChanged(this, selected);
            }
        }

        /// <summary>
        /// UndoManager의 최신값 갱신
        /// </summary>
        public void SetUndoManagerLayers() {
            _undoManager.SetLayer(Card.Sides);
        }

        #region UndoRedo
        /// <summary>
        /// History추가
        /// </summary>
        public void AddCommandToHistory(Command.Command command) {
            _undoManager.AddCommandToHistory(command);
        }
        /// <summary>
        /// History 전체 삭제.
        /// </summary>
        public void ClearHistory() {
            _undoManager.ClearHistory();
        }

        /// <summary>
        /// UndoRedoCount()
        /// Undo, Redo의 누적 수는 항상 동일하기에 하나만 표현
        /// </summary>
        public int UndoRedoCount() {
            return _undoManager.nextUndo;
        }
        /// <summary>
        /// Undo and Redo repaint straight away so the restored state is visible.
        /// </summary>
        public void Undo() {
            _undoManager.Undo();
            Refresh();
        }
        public void Redo() {
            _undoManager.Redo();
            Refresh();
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each scroll bar fills a panel that starts hidden, and ReDrawScroll shows the panels as
        /// needed. Double buffering keeps the frequent Refresh calls from flickering. The paint,
        /// mouse and size handlers are wired here.
        /// </summary>
        private void InitializeComponent() {
            this.vScrollBar = new VScrollBar();
            this.hScrollBar = new HScrollBar();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vScrollBar
            // 
            this.vScrollBar.Dock = DockStyle.Fill;
            this.vScrollBar.Location = new Point(0, 0);
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Size = new Size(16, 194);
            this.vScrollBar.TabIndex = 1;
            // 
            // hScrollBar
            // 
            this.hScrollBar.Dock = DockStyle.Fill;
            this.hScrollBar.Location = new Point(0, 0);
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Size = new Size(204, 16);
            this.hScrollBar.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.BackColor = SystemColors.Control;
            this.label1.Location = new Point(203, 193);
            this.label1.Name = "label1";
            this.label1.Size = new Size(16, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "   ";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.panel1.Controls.Add(this.vScrollBar);
            this.panel1.Location = new Point(203, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(16, 194);
            this.panel1.TabIndex = 3;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.hScrollBar);
            this.panel2.Location = new Point(-1, 194);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(204, 16);
            this.panel2.TabIndex = 4;
            this.panel2.Visible = false;
            // 
            // uxCard
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DimGray;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Name = "uxCard";
            this.Size = new Size(219, 210);
            this.Paint += new PaintEventHandler(this.uxCard_Paint);
            this.MouseMove += new MouseEventHandler(this.uxCard_MouseMove);
            this.MouseDown += new MouseEventHandler(this.uxCard_MouseDown);
            this.MouseUp += new MouseEventHandler(this.uxCard_MouseUp);
            this.SizeChanged += new EventHandler(this.uxCard_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
