// Stand-in for the DevExpress simple controls (button, label, panel, list box): a working replacement on plain WinForms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// In this stub this is only a plain WinForms Button, without the Appearance and image options
    /// of the suite's SimpleButton.
    /// </summary>
    public class SimpleButton : Button
    {
    }

    // A Label whose Appearance (font, colours, horizontal alignment) is applied when its Use... option is on.
    public class LabelControl : Label
    {
        public LabelControl()
        {
            // Labels are drawn without a background of their own, over whatever lies behind them.
            BackColor = Color.Transparent;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; private set; }

        void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.HasFont)
            {
                Font = Appearance.Font;
            }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty)
            {
                ForeColor = Appearance.ForeColor;
            }
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
            {
                BackColor = Appearance.BackColor;
            }
            if (Appearance.Options.UseTextOptions)
            {
                switch (Appearance.TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: TextAlign = ContentAlignment.TopCenter; break;
                    case HorzAlignment.Far: TextAlign = ContentAlignment.TopRight; break;
                    default: TextAlign = ContentAlignment.TopLeft; break;
                }
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, int index, object item, DrawItemState state)
        {
            Graphics = graphics;
            Cache = new GraphicsCache(graphics);
            Appearance = appearance;
            Bounds = bounds;
            Index = index;
            Item = item;
            State = state;
        }

        public Graphics Graphics { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public Rectangle Bounds { get; private set; }
        public int Index { get; private set; }
        public object Item { get; private set; }
        public DrawItemState State { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    // A ListBox; when a DrawItem handler is attached the items are owner drawn through it, otherwise drawn normally.
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        ListBoxDrawItemEventHandler _drawItem;

        public ListBoxControl()
        {
            IntegralHeight = false;
            Items = new ItemCollection(this);
        }

        public new event ListBoxDrawItemEventHandler DrawItem
        {
            add
            {
                _drawItem += value;
                UpdateDrawMode();
            }
            remove
            {
                _drawItem -= value;
                UpdateDrawMode();
            }
        }

        public int ItemCount { get { return Items.Count; } }

        // The list's items. A change only invalidates the list, as the suite's list does: it is painted when the
        // messages are handled, not in the middle of the caller's change (the plain list paints at once).
        public new ItemCollection Items { get; }

        bool _changing;

        void Change(Action change)
        {
            _changing = true;
            try { change(); }
            finally { _changing = false; }
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_PAINT = 0x000F;
            if (_changing && m.Msg == WM_PAINT)
                return;
            base.WndProc(ref m);
        }

        /// <summary>
        /// This stub's collection has only Count, a read-only indexer, Add, Insert, Clear and
        /// enumeration. The suite's ListBoxItemCollection also offers Remove, RemoveAt, AddRange
        /// and BeginUpdate/EndUpdate, so code that calls those will not compile against this stub.
        /// </summary>
        public class ItemCollection : IEnumerable
        {
            readonly ListBoxControl _Owner;
            internal ItemCollection(ListBoxControl owner) { _Owner = owner; }
            ListBox.ObjectCollection Base { get { return ((ListBox)_Owner).Items; } }
            public int Count { get { return Base.Count; } }
            public object this[int index] { get { return Base[index]; } }
            public void Add(object item) { _Owner.Change(() => Base.Add(item)); }
            public void Insert(int index, object item) { _Owner.Change(() => Base.Insert(index, item)); }
            public void Clear() { _Owner.Change(Base.Clear); }
            public IEnumerator GetEnumerator() { return Base.GetEnumerator(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        void UpdateDrawMode()
        {
            if (_drawItem != null)
            {
                ItemHeight = Math.Max(ItemHeight, Font.Height + 4);
            }
            DrawMode = _drawItem != null ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (_drawItem == null || e.Index < 0 || e.Index >= base.Items.Count)
            {
                base.OnDrawItem(e);
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            AppearanceObject appearance = new AppearanceObject();
            appearance.Font = Font;
            appearance.ForeColor = selected ? SystemColors.HighlightText : ForeColor;
            appearance.BackColor = selected ? SystemColors.Highlight : BackColor;

            ListBoxDrawItemEventArgs args = new ListBoxDrawItemEventArgs(e.Graphics, appearance, e.Bounds, e.Index, base.Items[e.Index], e.State);
            _drawItem(this, args);
            if (!args.Handled)
            {
                appearance.DrawBackground(args.Cache, e.Bounds);
                TextRenderer.DrawText(e.Graphics, GetItemText(base.Items[e.Index]), Font, e.Bounds, appearance.ForeColor, appearance.BackColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
            {
                e.DrawFocusRectangle();
            }
        }
    }
}
