// Stand-in for the DockPanel Suite docking library (the 2.x API the designer is written for),
// written from the designer's calls. Documents are tabs: one is active at a time, a click on
// its tab switches to it, and a double click or middle click closes it. The skin classes only
// hold the values the designer file sets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public enum DocumentStyle { DockingMdi, DockingWindow, DockingSdi, SystemMdi }

    public class DockPanel : TabControl
    {
        private DockPane _pane;

        public DockPanel()
        {
            _pane = new DockPane(this);
            SelectedIndexChanged += (sender, e) => _pane.ActiveContent = SelectedTab == null ? null : (DockContent)SelectedTab.Tag;
            MouseDoubleClick += (sender, e) => CloseTabAt(e.Location);
            MouseUp += (sender, e) => { if (e.Button == MouseButtons.Middle) CloseTabAt(e.Location); };
        }

        public DocumentStyle DocumentStyle { get; set; }
        public Color DockBackColor { get; set; }
        public DockContent ActiveAutoHideContent { get; set; }
        public DockPanelSkin Skin { get; set; }

        /// <summary>Every document, in the order they were shown.</summary>
        public List<DockContent> Contents
        {
            get { return _pane.Contents; }
        }

        /// <summary>The pane of the documents, or null while there are none.</summary>
        public DockPane ActiveDocumentPane
        {
            get { return _pane.Contents.Count > 0 ? _pane : null; }
        }

        internal void Add(DockContent content)
        {
            TabPage page = new TabPage(content.Text) { Tag = content };
            content.TopLevel = false;
            content.FormBorderStyle = FormBorderStyle.None;
            content.Dock = DockStyle.Fill;
            content.TextChanged += (sender, e) => page.Text = content.Text;
            content.FormClosed += (sender, e) => Remove(content, page);
            page.Controls.Add(content);
            _pane.Contents.Add(content);
            TabPages.Add(page);
            content.Visible = true;
            _pane.ActiveContent = content;
        }

        private void Remove(DockContent content, TabPage page)
        {
            _pane.Contents.Remove(content);
            TabPages.Remove(page);
            page.Dispose();
            content.Dispose();
            if (SelectedTab != null) _pane.ActiveContent = (DockContent)SelectedTab.Tag;
        }

        private void CloseTabAt(Point point)
        {
            for (int i = 0; i < TabCount; i++)
            {
                if (GetTabRect(i).Contains(point)) ((DockContent)TabPages[i].Tag).Close();
            }
        }

        internal void Select(DockContent content)
        {
            foreach (TabPage page in TabPages)
            {
                if (page.Tag == content && SelectedTab != page) SelectedTab = page;
            }
        }
    }

    public class DockPane
    {
        private DockPanel _panel;
        private DockContent _activeContent;

        internal DockPane(DockPanel panel)
        {
            _panel = panel;
            Contents = new List<DockContent>();
        }

        public List<DockContent> Contents { get; private set; }

        /// <summary>Setting it brings that document's tab forward and activates the document.</summary>
        public DockContent ActiveContent
        {
            get { return _activeContent; }
            set
            {
                bool changed = _activeContent != value;
                _activeContent = value;
                if (value == null) return;
                _panel.Select(value);
                if (changed) value.RaiseActivated();
            }
        }
    }

    public class DockContent : Form
    {
        public void Show(DockPanel dockPanel)
        {
            dockPanel.Add(this);
            OnShown(EventArgs.Empty);
        }

        internal void RaiseActivated()
        {
            OnActivated(EventArgs.Empty);
        }

        /// <summary>A docked document closes like a window, and leaves its panel.</summary>
        public new void Close()
        {
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            OnFormClosing(closing);
            if (!closing.Cancel) OnFormClosed(new FormClosedEventArgs(CloseReason.UserClosing));
        }
    }

    public class DockPanelSkin
    {
        public AutoHideStripSkin AutoHideStripSkin { get; set; }
        public DockPaneStripSkin DockPaneStripSkin { get; set; }
    }

    public class AutoHideStripSkin
    {
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient TabGradient { get; set; }
        public Font TextFont { get; set; }
    }

    public class DockPaneStripSkin
    {
        public DockPaneStripGradient DocumentGradient { get; set; }
        public DockPaneStripToolWindowGradient ToolWindowGradient { get; set; }
        public Font TextFont { get; set; }
    }

    public class DockPanelGradient
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; }
    }

    public class TabGradient : DockPanelGradient
    {
        public Color TextColor { get; set; }
    }

    public class DockPaneStripGradient
    {
        public TabGradient ActiveTabGradient { get; set; }
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient InactiveTabGradient { get; set; }
    }

    public class DockPaneStripToolWindowGradient : DockPaneStripGradient
    {
        public TabGradient ActiveCaptionGradient { get; set; }
        public TabGradient InactiveCaptionGradient { get; set; }
    }
}
