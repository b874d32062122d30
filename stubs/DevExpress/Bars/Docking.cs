// Stand-in for the DevExpress XtraBars docking suite: a working replacement on plain WinForms.
// A DockPanel is a Panel with a caption header (close and auto-hide buttons) docked on one side of the
// form, holding its ControlContainer; an auto-hidden panel shows as a tab in its AutoHideContainer strip
// and slides out over the form when the tab is clicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Docks panels along the sides of a host control using only plain WinForms. DockManager
    /// collects its panels when its Form is set, when EndInit runs, or when the form's handle is
    /// created. It takes them from the auto-hide strips, from HiddenPanels and from the form's
    /// children, then calls ApplyState on each. ApplyState docks a panel beside the bar and status
    /// strips, hides it, or moves it into an AutoHideContainer, according to its Visibility.
    /// Clicking a strip's tab calls Expand, which lays the panel over the form until a 400 ms timer
    /// sees the mouse leave. Changes to a panel's Dock or Visibility after that go back through
    /// ApplyState. Dragging a panel's edge sizer goes through ResizeTo, which stores OriginalSize
    /// for the next time the panel is docked.
    /// </summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }

    public delegate void SizingEventHandler(object sender, SizingEventArgs e);
    public class SizingEventArgs : DockPanelEventArgs
    {
        public SizingEventArgs(DockPanel panel, Size oldSize, Size newSize) : base(panel) { OldSize = oldSize; NewSize = newSize; }
        public Size OldSize { get; }
        public Size NewSize { get; }
        public bool Cancel { get; set; }
    }

    public class DockPanelOptions
    {
        /// <summary>
        /// None of the AllowDock options is read in this stub, because panels cannot be dragged to
        /// another side, whereas in DevExpress they limit where a dragged panel may dock.
        /// ShowMaximizeButton is not read either, since the header builds no maximize button.
        /// </summary>
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class DockManager : Component, ISupportInitialize
    {
        readonly List<DockPanel> panels = new List<DockPanel>();
        Control form;
        bool initializing;
        bool arranged;
        DockPanel expanded;
        Timer slideTimer;
        bool mouseWasInside;

        public DockManager() { }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public BarAndDockingController Controller { get; set; }
        public object MenuManager { get; set; }
        public string LayoutVersion { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();
        public List<DockPanel> HiddenPanels { get; } = new List<DockPanel>();
        public IList<DockPanel> Panels => panels.AsReadOnly();

        public Control Form
        {
            get => form;
            set
            {
                if (form == value) return;
                if (form != null) form.HandleCreated -= OnFormHandleCreated;
                form = value;
                if (form == null) return;
                form.HandleCreated += OnFormHandleCreated;
                if (!initializing) Arrange();
            }
        }

        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelEventHandler Expanded;
        public event DockPanelEventHandler Collapsed;
        public event SizingEventHandler Sizing;

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            if (form != null) Arrange();
        }

        void OnFormHandleCreated(object sender, EventArgs e)
        {
            if (!arranged && !initializing) Arrange();
        }

        internal bool IsArranged => arranged && form != null;

        // Places every panel the designer gave (in the form, in auto-hide containers, hidden) by its Visibility.
        void Arrange()
        {
            if (form == null) return;
            arranged = true;
            form.SuspendLayout();
            try
            {
                foreach (var container in AutoHideContainers)
                {
                    container.Manager = this;
                    if (container.Parent == null) form.Controls.Add(container);
                    foreach (var panel in container.panels) Register(panel);
                }
                foreach (var panel in HiddenPanels) Register(panel);
                foreach (var panel in form.Controls.OfType<DockPanel>().ToArray()) Register(panel);
                foreach (var panel in panels.ToArray()) ApplyState(panel);
                foreach (var container in AutoHideContainers) container.UpdateState();
            }
            finally { form.ResumeLayout(true); }
        }

        internal void Register(DockPanel panel)
        {
            panel.Manager = this;
            if (!panels.Contains(panel)) panels.Add(panel);
        }

        static DockStyle SideOf(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Left: return DockStyle.Left;
                case DockingStyle.Fill: return DockStyle.Fill;
                // DockingStyle.Float falls into this default branch, so a Float panel is docked on
                // the right in this stub, unlike DevExpress, which shows such a panel in its own
                // floating window.
                default: return DockStyle.Right;
            }
        }

        // Shows the panel as its Visibility says.
        internal void ApplyState(DockPanel panel)
        {
            if (form == null) return;
            if (expanded == panel) expanded = null;
            var side = SideOf(panel.Dock);
            if (panel.Parent != form) form.Controls.Add(panel);
            panel.ApplyAppearance();
            if (panel.Visibility == DockVisibility.AutoHide)
            {
                foreach (var other in AutoHideContainers) if (other.panels.Contains(panel) && other.Side != side) other.RemovePanel(panel);
                var container = AutoHideContainers.FirstOrDefault(c => c.panels.Contains(panel))
                    ?? AutoHideContainers.FirstOrDefault(c => c.Side == side);
                if (container == null)
                {
                    container = new AutoHideContainer { Dock = side == DockStyle.Fill ? DockStyle.Left : side, Manager = this };
                    AutoHideContainers.Add(container);
                    form.Controls.Add(container);
                }
                container.AddPanel(panel);
                panel.SetShown(false);
                panel.SetBaseDock(DockStyle.None);
                container.UpdateState();
                return;
            }
            foreach (var container in AutoHideContainers) container.RemovePanel(panel);
            if (panel.Visibility == DockVisibility.Hidden)
            {
                panel.SetShown(false);
                return;
            }
            panel.SetBaseDock(side);
            var size = panel.OriginalSize;
            if ((side == DockStyle.Left || side == DockStyle.Right) && size.Width > 0) panel.Width = size.Width;
            if ((side == DockStyle.Top || side == DockStyle.Bottom) && size.Height > 0) panel.Height = size.Height;
            // docked inside the bars and the auto-hide strips, outside the form's filling control
            int top = -1;
            foreach (Control c in form.Controls)
                if (c is BarDockControl || c is AutoHideContainer || c is StatusStrip)
                {
                    int i = form.Controls.GetChildIndex(c);
                    if (top < 0 || i < top) top = i;
                }
            if (top >= 0)
            {
                int current = form.Controls.GetChildIndex(panel);
                form.Controls.SetChildIndex(panel, current > top ? top : top - 1);
            }
            panel.SetShown(true);
        }

        internal void ToggleExpand(DockPanel panel)
        {
            if (expanded == panel) Collapse(panel);
            else Expand(panel);
        }

        internal void Expand(DockPanel panel)
        {
            if (expanded == panel || panel.Visibility != DockVisibility.AutoHide || form == null) return;
            if (expanded != null) Collapse(expanded);
            var container = AutoHideContainers.FirstOrDefault(c => c.panels.Contains(panel));
            if (container == null) return;
            Rectangle strip = container.Bounds;
            int w = panel.OriginalSize.Width > 0 ? panel.OriginalSize.Width : 200;
            int h = panel.OriginalSize.Height > 0 ? panel.OriginalSize.Height : 200;
            Rectangle bounds;
            switch (container.Side)
            {
                case DockStyle.Right: bounds = new Rectangle(strip.Left - w, strip.Top, w, strip.Height); break;
                case DockStyle.Top: bounds = new Rectangle(strip.Left, strip.Bottom, strip.Width, h); break;
                case DockStyle.Bottom: bounds = new Rectangle(strip.Left, strip.Top - h, strip.Width, h); break;
                default: bounds = new Rectangle(strip.Right, strip.Top, w, strip.Height); break;
            }
            // The panel takes its final bounds at once here, without the sliding animation that
            // DevExpress plays when an auto-hidden panel opens.
            panel.SetBaseDock(DockStyle.None);
            panel.Bounds = bounds;
            expanded = panel;
            panel.SetShown(true);
            panel.BringToFront();
            // slides back in once the mouse has been over it and left (and focus is not inside)
            mouseWasInside = false;
            if (slideTimer == null)
            {
                slideTimer = new Timer { Interval = 400 };
                slideTimer.Tick += SlideTimerTick;
            }
            slideTimer.Start();
            Expanded?.Invoke(this, new DockPanelEventArgs(panel));
        }

        internal void Collapse(DockPanel panel)
        {
            if (expanded != panel) return;
            expanded = null;
            slideTimer?.Stop();
            panel.SetShown(false);
            Collapsed?.Invoke(this, new DockPanelEventArgs(panel));
        }

        void SlideTimerTick(object sender, EventArgs e)
        {
            if (expanded == null || !expanded.IsHandleCreated) { slideTimer.Stop(); return; }
            bool inside = expanded.RectangleToScreen(expanded.ClientRectangle).Contains(Control.MousePosition);
            if (inside) mouseWasInside = true;
            else if (mouseWasInside && !expanded.ContainsFocus) Collapse(expanded);
        }

        internal bool IsExpanded(DockPanel panel) => expanded == panel;

        internal void RaiseClosedPanel(DockPanel panel) { ClosedPanel?.Invoke(this, new DockPanelEventArgs(panel)); }

        internal bool RaiseSizing(DockPanel panel, Size newSize)
        {
            var e = new SizingEventArgs(panel, panel.Size, newSize);
            Sizing?.Invoke(this, e);
            return !e.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (form != null) form.HandleCreated -= OnFormHandleCreated;
                slideTimer?.Dispose();
                slideTimer = null;
            }
            base.Dispose(disposing);
        }
    }

    // The content area of a dock panel.
    public class ControlContainer : Panel
    {
    }

    public class DockPanel : Panel
    {
        const int HeaderHeight = 20;
        readonly Panel header;
        readonly Label captionLabel;
        readonly Button closeButton;
        readonly Button autoHideButton;
        readonly Control sizer;
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility = DockVisibility.Visible;
        DockVisibility lastShown = DockVisibility.Visible;
        bool quietDock;
        Point dragStart;
        Size dragSize;
        bool dragging;

        public DockPanel()
        {
            header = new Panel { Dock = DockStyle.Top, Height = HeaderHeight, BackColor = SystemColors.ActiveCaption, Name = "header" };
            captionLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText, Name = "captionLabel", AutoEllipsis = true };
            closeButton = MakeHeaderButton("×", "closeButton");
            closeButton.Click += (s, e) => Close();
            autoHideButton = MakeHeaderButton("‒", "autoHideButton");
            autoHideButton.Click += (s, e) => Visibility = visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide;
            header.Controls.Add(captionLabel);
            header.Controls.Add(autoHideButton);
            header.Controls.Add(closeButton);
            sizer = new Control { Width = 4, Height = 4, Name = "sizer" };
            sizer.MouseDown += SizerMouseDown;
            sizer.MouseMove += SizerMouseMove;
            sizer.MouseUp += (s, e) => dragging = false;
            Controls.Add(header);
            Controls.Add(sizer);
            UpdateSizer();
        }

        static Button MakeHeaderButton(string text, string name)
        {
            return new HeaderButton { Text = text, Name = name, Dock = DockStyle.Right, Width = HeaderHeight, ForeColor = SystemColors.ActiveCaptionText, BackColor = SystemColors.ActiveCaption, TabStop = false };
        }

        // A small caption-bar button that draws its own text (a plain Button leaves no room for it at this size).
        class HeaderButton : Button
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(BackColor);
                using (var brush = new SolidBrush(ForeColor))
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }

        public DockManager DockManager => Manager;
        internal DockManager Manager { get; set; }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        /// <summary>
        /// These values are only stored in this stub. Nothing here floats a panel or saves and
        /// restores a layout with them, both of which DevExpress uses them for.
        /// </summary>
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                if (dock == value) return;
                dock = value;
                UpdateSizer();
                if (Manager != null && Manager.IsArranged && visibility != DockVisibility.Hidden) Manager.ApplyState(this);
                base.OnDockChanged(EventArgs.Empty);
            }
        }

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value) return;
                visibility = value;
                if (value != DockVisibility.Hidden) lastShown = value;
                autoHideButton.Text = value == DockVisibility.AutoHide ? "□" : "‒";
                if (Manager != null && Manager.IsArranged) Manager.ApplyState(this);
                else base.Visible = value == DockVisibility.Visible;
            }
        }

        // Visible means "not hidden" (an auto-hidden panel counts as visible); Visible = true brings back the last state.
        public new bool Visible
        {
            get => visibility != DockVisibility.Hidden;
            set => Visibility = value ? lastShown : DockVisibility.Hidden;
        }

        public new void Show() { Visible = true; }
        public new void Hide() { Visible = false; }

        // Closes the panel (as its close button does) and tells the manager.
        public void Close()
        {
            // The panel hides and ClosedPanel is raised straight away, unlike DevExpress, where
            // the manager first raises a cancelable ClosingPanel event.
            Visibility = DockVisibility.Hidden;
            Manager?.RaiseClosedPanel(this);
        }

        // Slides an auto-hidden panel out, or back in.
        public void ShowSliding() { Manager?.Expand(this); }
        public void HideSliding() { Manager?.Collapse(this); }

        internal void SetShown(bool shown) { base.Visible = shown; }

        internal void SetBaseDock(DockStyle style)
        {
            quietDock = true;
            try { base.Dock = style; }
            finally { quietDock = false; }
        }

        internal void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            closeButton.Visible = Options.ShowCloseButton;
            autoHideButton.Visible = Options.ShowAutoHideButton;
        }

        protected override void OnDockChanged(EventArgs e)
        {
            if (!quietDock) base.OnDockChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            captionLabel.Text = Text;
            (Manager?.AutoHideContainers.FirstOrDefault(c => c.panels.Contains(this)))?.Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer)
            {
                e.Control.Dock = DockStyle.Fill;
                e.Control.BringToFront();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Manager != null && Manager.IsExpanded(this)) Manager.Collapse(this);
        }

        void UpdateSizer()
        {
            switch (dock)
            {
                case DockingStyle.Left: sizer.Dock = DockStyle.Right; sizer.Cursor = Cursors.VSplit; break;
                case DockingStyle.Top: sizer.Dock = DockStyle.Bottom; sizer.Cursor = Cursors.HSplit; break;
                case DockingStyle.Bottom: sizer.Dock = DockStyle.Top; sizer.Cursor = Cursors.HSplit; break;
                default: sizer.Dock = DockStyle.Left; sizer.Cursor = Cursors.VSplit; break;
            }
            sizer.Visible = dock != DockingStyle.Fill;
            // the header stays across the whole top, above the sizer
            header.BringToFront();
            sizer.SendToBack();
            ControlContainer?.BringToFront();
        }

        void SizerMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            dragging = true;
            dragStart = Control.MousePosition;
            dragSize = Size;
        }

        void SizerMouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging) return;
            Point now = Control.MousePosition;
            int dx = now.X - dragStart.X, dy = now.Y - dragStart.Y;
            Size size = dragSize;
            switch (dock)
            {
                case DockingStyle.Left: size.Width += dx; break;
                case DockingStyle.Top: size.Height += dy; break;
                case DockingStyle.Bottom: size.Height -= dy; break;
                default: size.Width -= dx; break;
            }
            size = new Size(Math.Max(size.Width, 30), Math.Max(size.Height, HeaderHeight + 10));
            if (size == Size) return;
            ResizeTo(size);
        }

        // Resizes the panel as a drag of its edge does (raises the manager's Sizing first).
        public void ResizeTo(Size size)
        {
            if (Manager != null && !Manager.RaiseSizing(this, size)) return;
            if (base.Dock == DockStyle.None && (Manager == null || Manager.IsExpanded(this)) && (dock == DockingStyle.Right))
                Bounds = new Rectangle(Right - size.Width, Top, size.Width, Height);
            else Size = size;
            OriginalSize = size;
        }
    }

    // The strip on a side of the form showing a tab for each auto-hidden panel; clicking a tab slides the panel out.
    public class AutoHideContainer : Panel
    {
        const int Thickness = 22;
        internal readonly List<DockPanel> panels = new List<DockPanel>();

        public AutoHideContainer()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        internal DockManager Manager { get; set; }

        internal DockStyle Side
        {
            get
            {
                if (Dock != DockStyle.None && Dock != DockStyle.Fill) return Dock;
                var first = panels.FirstOrDefault();
                if (first == null) return DockStyle.Left;
                return first.Dock == DockingStyle.Right ? DockStyle.Right : first.Dock == DockingStyle.Top ? DockStyle.Top
                    : first.Dock == DockingStyle.Bottom ? DockStyle.Bottom : DockStyle.Left;
            }
        }

        bool Vertical => Side == DockStyle.Left || Side == DockStyle.Right;

        // The panels whose tabs this strip shows.
        public IList<DockPanel> Panels => panels.AsReadOnly();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var panel = e.Control as DockPanel;
            if (panel != null && !panels.Contains(panel)) panels.Add(panel);
        }

        internal void AddPanel(DockPanel panel)
        {
            if (!panels.Contains(panel)) panels.Add(panel);
            UpdateState();
        }

        internal void RemovePanel(DockPanel panel)
        {
            if (panels.Remove(panel)) UpdateState();
        }

        internal void UpdateState()
        {
            if (Dock == DockStyle.None || Dock == DockStyle.Fill) Dock = Side;
            if (Vertical) Width = Thickness;
            else Height = Thickness;
            Visible = panels.Count > 0;
            Invalidate();
        }

        List<KeyValuePair<DockPanel, Rectangle>> Tabs()
        {
            var tabs = new List<KeyValuePair<DockPanel, Rectangle>>();
            int pos = 2;
            using (var g = CreateGraphics())
                foreach (var panel in panels)
                {
                    int length = (int)g.MeasureString(panel.Text ?? "", Font).Width + 16;
                    var rect = Vertical ? new Rectangle(1, pos, Thickness - 3, length) : new Rectangle(pos, 1, length, Thickness - 3);
                    tabs.Add(new KeyValuePair<DockPanel, Rectangle>(panel, rect));
                    pos += length + 2;
                }
            return tabs;
        }

        // The panel whose tab is at a point of this strip (null if none).
        public DockPanel PanelAt(Point point)
        {
            foreach (var tab in Tabs()) if (tab.Value.Contains(point)) return tab.Key;
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                foreach (var tab in Tabs())
                {
                    var rect = tab.Value;
                    bool open = Manager != null && Manager.IsExpanded(tab.Key);
                    g.FillRectangle(open ? SystemBrushes.ControlLightLight : SystemBrushes.ControlLight, rect);
                    g.DrawRectangle(SystemPens.ControlDark, rect);
                    var state = g.Save();
                    if (Vertical)
                    {
                        g.TranslateTransform(rect.Right, rect.Top);
                        g.RotateTransform(90);
                        g.DrawString(tab.Key.Text ?? "", Font, SystemBrushes.ControlText, new RectangleF(0, 0, rect.Height, rect.Width), format);
                    }
                    else g.DrawString(tab.Key.Text ?? "", Font, SystemBrushes.ControlText, rect, format);
                    g.Restore(state);
                }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            var panel = PanelAt(e.Location);
            if (panel != null && Manager != null)
            {
                Manager.ToggleExpand(panel);
                Invalidate();
            }
            base.OnMouseClick(e);
        }
    }
}
