// Stand-in for the DevExpress XtraBars suite: a working replacement on plain WinForms.
// This file: BarManager (builds each bar into a MenuStrip, StatusStrip or ToolStrip) and
// BarDockControl (the docked strip area on each side of the form that holds them). A right click in the bar
// area lists the bars, a check item each, to show or hide them, as the real library does.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;

namespace DevExpress.XtraBars
{
    // A list that tells its owner about each added entry.
    public class BarOwnedCollection<T> : Collection<T>
    {
        readonly Action<T> added;

        internal BarOwnedCollection(Action<T> added) { this.added = added; }

        public void AddRange(T[] values) { foreach (var value in values) Add(value); }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }

    public class BarManagerOptionsLayout : OptionsLayoutBase { }

    public class BarManager : ComponentEditorContainer, ISupportInitialize
    {
        Control form;
        bool initializing;
        bool built;
        ContextMenuStrip toolbarsMenu;

        public BarManager()
        {
            Bars = new BarOwnedCollection<Bar>(b => { if (b != null) b.Manager = this; });
            Items = new BarOwnedCollection<BarItem>(i => { if (i != null) i.Manager = this; });
            Categories = new BarOwnedCollection<BarManagerCategory>(null);
            DockControls = new BarOwnedCollection<BarDockControl>(d => { if (d != null) d.Manager = this; });
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarOwnedCollection<Bar> Bars { get; }
        public BarOwnedCollection<BarItem> Items { get; }
        public BarOwnedCollection<BarManagerCategory> Categories { get; }
        public BarOwnedCollection<BarDockControl> DockControls { get; }
        public BarAndDockingController Controller { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public ImageCollection Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool ShowFullMenusAfterDelay { get; set; }
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();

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
                if (!initializing) Build();
            }
        }

        public event ItemClickEventHandler ItemClick;
        public event LayoutUpgradeEventHandler LayoutUpgrade;

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            if (form != null) Build();
        }

        // Shows the popup menu when the control is right-clicked.
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            if (menu == null) { control.ContextMenuStrip = null; return; }
            if (menu.Manager == null) menu.Manager = this;
            control.ContextMenuStrip = menu.Menu;
        }

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        internal Image GetImage(int index)
        {
            if (Images == null || index < 0) return null;
            try
            {
                if (index >= Images.Images.Count) return null;
                return Images.Images[index];
            }
            catch (Exception) { return null; }
        }

        void OnFormHandleCreated(object sender, EventArgs e)
        {
            if (!built && !initializing) Build();
        }

        static readonly DockStyle[] DefaultSides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };

        // Builds every bar into the dock control on its side.
        void Build()
        {
            if (form == null) return;
            built = true;
            form.SuspendLayout();
            try
            {
                if (DockControls.Count == 0)
                    foreach (var side in DefaultSides) DockControls.Add(new BarDockControl { Dock = side });
                for (int i = 0; i < DockControls.Count; i++)
                {
                    var dc = DockControls[i];
                    if (dc.Dock == DockStyle.None || dc.Dock == DockStyle.Fill) dc.Dock = DefaultSides[Math.Min(i, 3)];
                    if (dc.Parent == null) form.Controls.Add(dc);
                    dc.ContextMenuStrip = ToolbarsMenu;
                    dc.ClearBars();
                }
                foreach (var bar in Bars) BuildBar(bar);
                AddShortcutHolder();
                foreach (var dc in DockControls) dc.PerformLayout();
            }
            finally { form.ResumeLayout(true); }
        }

        // The list of the bars that a right click in the bar area shows; a bar that can't be closed is listed greyed.
        ContextMenuStrip ToolbarsMenu
        {
            get
            {
                if (toolbarsMenu != null) return toolbarsMenu;
                toolbarsMenu = new ContextMenuStrip();
                toolbarsMenu.Opening += (s, e) =>
                {
                    toolbarsMenu.Items.Clear();
                    foreach (var bar in Bars.Where(b => b != null))
                    {
                        var item = new ToolStripMenuItem(bar.Text ?? bar.BarName) { Checked = bar.Visible, Enabled = !bar.OptionsBar.DisableClose };
                        item.Click += (sender, args) => bar.Visible = !bar.Visible;
                        toolbarsMenu.Items.Add(item);
                    }
                    e.Cancel = toolbarsMenu.Items.Count == 0;
                };
                return toolbarsMenu;
            }
        }

        BarDockControl FindDockControl(BarDockStyle style)
        {
            // A bar whose DockStyle is None or Standalone goes into the top dock control in this
            // stub. In DevExpress, a None bar floats at its FloatLocation and a Standalone bar
            // sits in a StandaloneBarDockControl.
            DockStyle side = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left
                : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            return DockControls.FirstOrDefault(d => d.Dock == side);
        }

        void BuildBar(Bar bar)
        {
            if (bar == null) return;
            bar.Manager = this;
            var dc = FindDockControl(bar.DockStyle);
            if (dc == null) return;
            ToolStrip strip;
            ViewKind kind;
            if (bar == MainMenu)
            {
                var menuStrip = new MenuStrip();
                var owner = form as Form;
                if (owner != null && owner.MainMenuStrip == null) owner.MainMenuStrip = menuStrip;
                strip = menuStrip;
                kind = ViewKind.Menu;
            }
            else if (bar == StatusBar)
            {
                strip = new StatusStrip { SizingGrip = false };
                kind = ViewKind.Status;
            }
            else
            {
                strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                kind = ViewKind.Tool;
            }
            strip.Name = bar.BarName;
            strip.Text = bar.Text ?? bar.BarName;
            strip.Dock = DockStyle.None;
            strip.AutoSize = false;
            strip.Stretch = false;
            strip.CanOverflow = true;
            strip.ShowItemToolTips = true;
            strip.Tag = bar;
            if (dc.Dock == DockStyle.Left || dc.Dock == DockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            strip.Visible = bar.Visible;
            strip.ContextMenuStrip = ToolbarsMenu;
            BarItem.FillItems(strip.Items, bar.LinksPersistInfo, kind, this, () => RebuildBar(bar));
            bar.Strip = strip;
            dc.AddBar(bar, strip);
        }

        internal void RebuildBar(Bar bar)
        {
            if (!built || bar.Strip == null) return;
            var kind = bar == MainMenu ? ViewKind.Menu : bar == StatusBar ? ViewKind.Status : ViewKind.Tool;
            BarItem.FillItems(bar.Strip.Items, bar.LinksPersistInfo, kind, this, () => RebuildBar(bar));
            if (bar == MainMenu) AddShortcutHolder();
            bar.Strip.Parent?.PerformLayout();
        }

        // Items with a shortcut that no menu shows (tool bar only) get a menu entry in a hidden
        // holder of the main menu, so that their keys work as well.
        void AddShortcutHolder()
        {
            var strip = MainMenu?.Strip ?? Bars.Select(b => b?.Strip).FirstOrDefault(s => s != null);
            if (strip == null) return;
            var holder = new ToolStripMenuItem { Name = "shortcutHolder" };
            foreach (var item in Items)
            {
                if (item == null || !item.ItemShortcut.IsExist) continue;
                if (item.views.Any(v => v is ToolStripMenuItem && ((ViewInfo)v.Tag).Kind == ViewKind.Menu)) continue;
                item.AddViews(holder.DropDownItems, item.links.FirstOrDefault(), ViewKind.Menu, null, null);
            }
            if (holder.DropDownItems.Count == 0) { holder.Dispose(); return; }
            strip.Items.Add(holder);
            holder.Available = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && form != null) form.HandleCreated -= OnFormHandleCreated;
            if (disposing) toolbarsMenu?.Dispose();
            base.Dispose(disposing);
        }
    }

    // The strip area on one side of the form; lays its bars out in rows (DockRow) and columns (DockCol).
    public class BarDockControl : Control
    {
        readonly List<Bar> bars = new List<Bar>();
        bool inLayout;

        public BarDockControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public BarManager Manager { get; set; }

        protected override Size DefaultSize => new Size(0, 0);

        internal void ClearBars()
        {
            foreach (var bar in bars)
            {
                if (bar.Strip == null) continue;
                BarItem.ClearItems(bar.Strip.Items);
                Controls.Remove(bar.Strip);
                bar.Strip.Dispose();
                bar.Strip = null;
            }
            bars.Clear();
        }

        internal void AddBar(Bar bar, ToolStrip strip)
        {
            bars.Add(bar);
            Controls.Add(strip);
        }

        bool Vertical => Dock == DockStyle.Left || Dock == DockStyle.Right;

        bool WholeRow(Bar bar) => Manager != null && (bar == Manager.MainMenu || bar == Manager.StatusBar) || bar.OptionsBar.UseWholeRow;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (inLayout) return;
            inLayout = true;
            try { ArrangeBars(); }
            finally { inLayout = false; }
        }

        // The size a strip needs to show its items in one line.
        Size Measure(ToolStrip strip)
        {
            int length = 0, thick = 0;
            foreach (ToolStripItem item in strip.Items)
            {
                if (!item.Available) continue;
                Size size = item.GetPreferredSize(Size.Empty);
                if (Vertical)
                {
                    length += size.Height + item.Margin.Vertical;
                    thick = Math.Max(thick, size.Width + item.Margin.Horizontal);
                }
                else
                {
                    length += size.Width + item.Margin.Horizontal;
                    thick = Math.Max(thick, size.Height + item.Margin.Vertical);
                }
            }
            thick = Math.Max(thick, 20);
            return Vertical ? new Size(thick + strip.Padding.Horizontal, length + strip.Padding.Vertical + 4)
                : new Size(length + strip.Padding.Horizontal + 4, thick + strip.Padding.Vertical);
        }

        void ArrangeBars()
        {
            var shown = bars.Where(b => b.Strip != null && b.Visible).ToList();
            int along = Vertical ? Height : Width;
            int pos = 0;
            foreach (var row in shown.GroupBy(b => b.DockRow).OrderBy(g => g.Key))
            {
                int offset = 0, line = 0;
                // Bars in a row are placed in DockCol order, each right after the previous one
                // from the start of the row. Bar.Offset is never read here, while DevExpress uses
                // it as the bar's distance from the start of its row.
                foreach (var bar in row.OrderBy(b => b.DockCol))
                {
                    var strip = bar.Strip;
                    // Each strip is sized for a single line of items, and what does not fit goes
                    // to its overflow button even when OptionsBar.MultiLine is set. DevExpress
                    // instead wraps a MultiLine bar's links onto more lines.
                    Size pref = Measure(strip);
                    int length = Vertical ? pref.Height : pref.Width;
                    int thick = Vertical ? pref.Width : pref.Height;
                    if (WholeRow(bar)) length = Math.Max(along - offset, 0);
                    else if (along > 0 && offset + length > along)
                    {
                        if (offset > 0) { pos += line; offset = 0; line = 0; }
                        length = Math.Min(length, along);
                    }
                    strip.Bounds = Vertical ? new Rectangle(pos, offset, thick, length) : new Rectangle(offset, pos, length, thick);
                    offset += length;
                    line = Math.Max(line, thick);
                }
                pos += line;
            }
            if (Vertical) { if (Width != pos) Width = pos; }
            else if (Height != pos) Height = pos;
        }
    }
}
