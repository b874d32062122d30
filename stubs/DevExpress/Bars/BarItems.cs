// Stand-in for the DevExpress XtraBars suite: a working replacement on plain WinForms.
// This file: the bar items (buttons, check items, sub menus, list, static and edit items) and the
// ToolStripItems ("views") that show them in menus, tool bars and the status bar.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    internal enum ViewKind { Menu, Tool, Status }

    // What a shown ToolStripItem stands for.
    internal class ViewInfo
    {
        public BarItem Item;
        public BarItemLink Link;
        public ViewKind Kind;
        public ToolStripSeparator Separator;
        public Action Rebuild;
        public int Index = -1;
    }

    public class BarItemImageOptions : ImageCollectionImageOptions
    {
        readonly BarItem owner;

        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }

        /// <summary>
        /// DisabledImage and DisabledImageIndex are stored but never shown, because UpdateView
        /// always takes Image or ImageIndex through GetImage. DevExpress instead draws the disabled
        /// image for a disabled item.
        /// </summary>
        public Image DisabledImage { get; set; }
        public int DisabledImageIndex { get; set; } = -1;

        protected override void OnChanged()
        {
            base.OnChanged();
            owner?.RefreshViews();
        }
    }

    public class BarItemAppearance
    {
        /// <summary>
        /// Only the Normal state is offered here, unlike DevExpress, whose item appearance also has
        /// Hovered, Pressed and Disabled states. Of Normal, only the font is applied, and only by
        /// BarStaticItem outside menus.
        /// </summary>
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption = "";
        string hint;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        BarShortcut shortcut = BarShortcut.Empty;
        BarItemPaintStyle paintStyle;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public IList<BarItemLink> Links => links.AsReadOnly();

        public string Caption { get => caption; set { caption = value ?? ""; RefreshViews(); } }
        public string Hint { get => hint; set { hint = value; RefreshViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; RefreshViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; RefreshViews(); } }
        public BarShortcut ItemShortcut { get => shortcut; set { shortcut = value ?? BarShortcut.Empty; RefreshViews(); } }
        public BarItemPaintStyle PaintStyle { get => paintStyle; set { paintStyle = value; RefreshViews(); } }

        public event ItemClickEventHandler ItemClick;

        // Raises what a user's click raises (nothing when the item is disabled).
        public virtual void PerformClick() { OnLinkClick(links.Count > 0 ? links[0] : null); }

        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        internal virtual void OnLinkClick(BarItemLink link)
        {
            if (!enabled) return;
            RaiseItemClick(link);
        }

        internal void RaiseItemClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal Image GetImage()
        {
            if (ImageOptions.Image != null) return ImageOptions.Image;
            return Manager?.GetImage(ImageOptions.ImageIndex);
        }

        // Adds this item's view(s) for one link to a menu, tool bar or status bar.
        internal virtual void AddViews(ToolStripItemCollection target, BarItemLink link, ViewKind kind, ToolStripSeparator separator, Action rebuild)
        {
            var view = CreateView(link, kind);
            AddView(target, view, new ViewInfo { Item = this, Link = link, Kind = kind, Separator = separator, Rebuild = rebuild });
        }

        internal void AddView(ToolStripItemCollection target, ToolStripItem view, ViewInfo info)
        {
            view.Tag = info;
            view.AutoToolTip = false;
            views.Add(view);
            // the key must be there before the item is added, or the menu will not answer it
            var menuItem = view as ToolStripMenuItem;
            if (menuItem != null && info.Kind == ViewKind.Menu) SetShortcut(menuItem);
            target.Add(view);
            UpdateView(view);
        }

        internal virtual ToolStripItem CreateView(BarItemLink link, ViewKind kind)
        {
            ToolStripItem view;
            if (kind == ViewKind.Menu) view = new ToolStripMenuItem();
            else view = new ToolStripButton();
            view.Click += (s, e) => OnLinkClick(link);
            return view;
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            var info = (ViewInfo)view.Tag;
            view.Text = caption;
            view.ToolTipText = string.IsNullOrEmpty(hint) ? caption.Replace("&", "") : hint;
            view.Enabled = enabled;
            bool available = IsShown && (info.Link == null || info.Link.Visible);
            view.Available = available;
            if (info.Separator != null) info.Separator.Available = available;
            var image = GetImage();
            view.Image = image;
            if (info.Kind != ViewKind.Menu)
            {
                if (image == null || paintStyle == BarItemPaintStyle.Caption) view.DisplayStyle = ToolStripItemDisplayStyle.Text;
                else if (paintStyle == BarItemPaintStyle.CaptionGlyph) view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                else view.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
            var menuItem = view as ToolStripMenuItem;
            if (menuItem != null && info.Kind == ViewKind.Menu) SetShortcut(menuItem);
        }

        void SetShortcut(ToolStripMenuItem menuItem)
        {
            Keys keys = shortcut.Key;
            try { menuItem.ShortcutKeys = keys; }
            catch (InvalidEnumArgumentException) { menuItem.ShortcutKeys = Keys.None; }
            menuItem.ShortcutKeyDisplayString = keys == Keys.None ? null : shortcut.ToString();
        }

        internal void RefreshViews()
        {
            var layouts = new HashSet<Control>();
            foreach (var view in views.ToArray())
            {
                UpdateView(view);
                var parent = view.Owner?.Parent;
                if (parent is BarDockControl) layouts.Add(parent);
            }
            foreach (var control in layouts) control.PerformLayout();
        }

        // Rebuilds every menu, tool bar or status bar that shows this item.
        internal void RebuildHosts()
        {
            foreach (var rebuild in views.Select(v => ((ViewInfo)v.Tag).Rebuild).Where(r => r != null).Distinct().ToArray()) rebuild();
        }

        // Fills a menu, tool bar or status bar with the items of a list of links.
        internal static void FillItems(ToolStripItemCollection target, LinksInfo infos, ViewKind kind, BarManager manager, Action rebuild)
        {
            ClearItems(target);
            foreach (var info in infos.ToArray())
            {
                var item = info.Item;
                if (item == null) continue;
                if (item.Manager == null) item.Manager = manager;
                ToolStripSeparator separator = null;
                if (info.BeginGroup && target.Count > 0)
                {
                    separator = new ToolStripSeparator();
                    target.Add(separator);
                }
                item.AddViews(target, info.Link, kind, separator, rebuild);
            }
        }

        internal static void ClearItems(ToolStripItemCollection target)
        {
            var old = target.Cast<ToolStripItem>().ToArray();
            foreach (var view in old) Detach(view);
            target.Clear();
            foreach (var view in old) view.Dispose();
        }

        static void Detach(ToolStripItem view)
        {
            var info = view.Tag as ViewInfo;
            if (info != null) info.Item.views.Remove(view);
            var menuItem = view as ToolStripMenuItem;
            if (menuItem != null) menuItem.ShortcutKeys = Keys.None;
            var dropDownItem = view as ToolStripDropDownItem;
            if (dropDownItem != null && dropDownItem.HasDropDownItems)
                foreach (ToolStripItem child in dropDownItem.DropDownItems) Detach(child);
        }

        public override string ToString() => Name ?? caption;
    }

    public class BarBaseButtonItem : BarItem
    {
        bool down;

        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }

        internal bool IsDown => down;
        internal virtual bool ActsAsCheck => true;

        internal override void OnLinkClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (ActsAsCheck)
            {
                if (GroupIndex == 0 || !down || AllowAllUp) SetDown(!down, link);
            }
            RaiseItemClick(link);
        }

        internal void SetDown(bool value, BarItemLink link)
        {
            if (down == value) return;
            down = value;
            if (value && GroupIndex != 0 && Manager != null)
            {
                foreach (var other in Manager.Items.OfType<BarBaseButtonItem>())
                    if (other != this && other.GroupIndex == GroupIndex && other.down) other.SetDown(false, null);
            }
            RefreshViews();
            OnDownChanged(link);
        }

        internal virtual void OnDownChanged(BarItemLink link) { }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (!ActsAsCheck) return;
            var menuItem = view as ToolStripMenuItem;
            if (menuItem != null) menuItem.Checked = down;
            var button = view as ToolStripButton;
            if (button != null) button.Checked = down;
        }
    }

    public class BarButtonItem : BarBaseButtonItem
    {
        BarButtonStyle buttonStyle;

        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public BarButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; RefreshViews(); } }
        public Component DropDownControl { get; set; }
        public bool Down { get => IsDown; set => SetDown(value, null); }

        internal override bool ActsAsCheck => buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown;

        internal override ToolStripItem CreateView(BarItemLink link, ViewKind kind)
        {
            if (kind == ViewKind.Menu || DropDownControl == null || (buttonStyle != BarButtonStyle.DropDown && buttonStyle != BarButtonStyle.CheckDropDown))
                return base.CreateView(link, kind);
            var split = new ToolStripSplitButton();
            split.ButtonClick += (s, e) => OnLinkClick(link);
            var container = DropDownControl as PopupControlContainer;
            if (container != null)
            {
                var dropDown = new ToolStripDropDown();
                dropDown.Items.Add(container.CreateHost());
                split.DropDown = dropDown;
            }
            else
            {
                split.DropDownItems.Add(new ToolStripMenuItem { Available = false });
                split.DropDownOpening += (s, e) => OpenMenu(split);
            }
            return split;
        }

        void OpenMenu(ToolStripSplitButton split)
        {
            var menu = DropDownControl as PopupMenu;
            if (menu == null) return;
            if (menu.RaiseBeforePopup()) FillItems(split.DropDownItems, menu.LinksPersistInfo, ViewKind.Menu, menu.Manager ?? Manager, null);
            else ClearItems(split.DropDownItems);
            split.DropDownItems.Insert(0, new ToolStripMenuItem { Available = false });
            menu.RaisePopup();
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { PaintStyle = BarItemPaintStyle.CaptionGlyph; }
    }

    public class BarCheckItem : BarBaseButtonItem
    {
        public bool Checked { get => IsDown; set => SetDown(value, null); }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnDownChanged(BarItemLink link)
        {
            CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarCustomContainerItem : BarItem
    {
        public event EventHandler Popup;
        public event EventHandler GetItemData;

        // Opening the drop-down: the handlers may still change the items before they show.
        public override void PerformClick()
        {
            if (Enabled) RaisePopup();
        }

        internal void RaisePopup()
        {
            GetItemData?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
        }
    }

    public class BarLinkContainerItem : BarCustomContainerItem
    {
        public BarLinkContainerItem()
        {
            LinksPersistInfo = new LinksInfo();
            LinksPersistInfo.Changed += (s, e) => RebuildDropDowns();
            ItemLinks = new BarItemLinkCollection(LinksPersistInfo);
        }

        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() { ItemLinks.Clear(); }

        internal override ToolStripItem CreateView(BarItemLink link, ViewKind kind)
        {
            ToolStripDropDownItem view;
            if (kind == ViewKind.Menu) view = new ToolStripMenuItem();
            else view = new ToolStripDropDownButton();
            view.DropDownOpening += (s, e) => RaisePopup();
            return view;
        }

        internal override void AddViews(ToolStripItemCollection target, BarItemLink link, ViewKind kind, ToolStripSeparator separator, Action rebuild)
        {
            base.AddViews(target, link, kind, separator, rebuild);
            FillDropDown((ToolStripDropDownItem)views[views.Count - 1]);
        }

        void FillDropDown(ToolStripDropDownItem view)
        {
            FillItems(view.DropDownItems, LinksPersistInfo, ViewKind.Menu, Manager, () => FillDropDown(view));
            // an empty sub menu still opens (its Popup handler may fill it)
            view.DropDownItems.Insert(0, new ToolStripMenuItem { Available = false });
        }

        void RebuildDropDowns()
        {
            foreach (var view in views.OfType<ToolStripDropDownItem>().ToArray()) FillDropDown(view);
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
    }

    // The strings a BarListItem shows; a change shows at once.
    public class BarListItemStrings : Collection<string>
    {
        readonly BarListItem owner;

        internal BarListItemStrings(BarListItem owner) { this.owner = owner; }

        public void AddRange(string[] values)
        {
            foreach (var value in values) Items.Add(value);
            owner.RebuildHosts();
        }

        protected override void InsertItem(int index, string item) { base.InsertItem(index, item); owner.RebuildHosts(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.RebuildHosts(); }
        protected override void SetItem(int index, string item) { base.SetItem(index, item); owner.RebuildHosts(); }
        protected override void ClearItems() { base.ClearItems(); owner.RebuildHosts(); }
    }

    // A list of strings shown as menu entries in place (e.g. recent files).
    public class BarListItem : BarItem
    {
        public BarListItem() { Strings = new BarListItemStrings(this); }

        public BarListItemStrings Strings { get; }
        public bool ShowNumbers { get; set; }
        public int DataIndex { get; set; } = -1;

        public event ListItemClickEventHandler ListItemClick;

        public void PerformListItemClick(int index)
        {
            if (!Enabled || index < 0 || index >= Strings.Count) return;
            DataIndex = index;
            ListItemClick?.Invoke(this, new ListItemClickEventArgs(this, index));
            RaiseItemClick(links.Count > 0 ? links[0] : null);
        }

        internal override void AddViews(ToolStripItemCollection target, BarItemLink link, ViewKind kind, ToolStripSeparator separator, Action rebuild)
        {
            // a hidden marker keeps the place (and the way to rebuild) when there are no strings
            AddView(target, new ToolStripMenuItem(), new ViewInfo { Item = this, Link = link, Kind = kind, Separator = separator, Rebuild = rebuild });
            for (int i = 0; i < Strings.Count; i++)
            {
                int index = i;
                ToolStripItem entry = kind == ViewKind.Menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                entry.Click += (s, e) => PerformListItemClick(index);
                AddView(target, entry, new ViewInfo { Item = this, Link = link, Kind = kind, Rebuild = rebuild, Index = index });
            }
        }

        internal override void UpdateView(ToolStripItem view)
        {
            var info = (ViewInfo)view.Tag;
            bool available = IsShown && (info.Link == null || info.Link.Visible);
            if (info.Index < 0)
            {
                view.Available = false;
                if (info.Separator != null) info.Separator.Available = available && Strings.Count > 0;
                return;
            }
            if (info.Index >= Strings.Count) { view.Available = false; return; }
            string text = Strings[info.Index];
            view.Text = ShowNumbers ? "&" + (info.Index + 1) + " " + text : text;
            view.ToolTipText = text;
            view.Enabled = Enabled;
            view.Available = available;
        }
    }

    public class BarStaticItem : BarItem
    {
        BarStaticItemSize autoSize = BarStaticItemSize.Content;
        int width;
        StringAlignment textAlignment = StringAlignment.Near;

        public BarStaticItemSize AutoSize { get => autoSize; set { autoSize = value; RefreshViews(); } }
        public int Width { get => width; set { width = value; RefreshViews(); } }
        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; RefreshViews(); } }
        /// <summary>
        /// Border is stored but never applied to any view, unlike DevExpress, which draws the
        /// chosen border around the static item.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }

        internal override void OnLinkClick(BarItemLink link)
        {
            if (Enabled) RaiseItemClick(link);
        }

        internal override ToolStripItem CreateView(BarItemLink link, ViewKind kind)
        {
            ToolStripItem view;
            if (kind == ViewKind.Menu) view = new ToolStripMenuItem();
            else if (kind == ViewKind.Status) view = new ToolStripStatusLabel();
            else view = new ToolStripLabel();
            view.Click += (s, e) => OnLinkClick(link);
            return view;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            var info = (ViewInfo)view.Tag;
            if (info.Kind == ViewKind.Menu) return;
            view.DisplayStyle = view.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            view.TextAlign = textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            var normal = ItemAppearance.Normal;
            if (normal.Options.UseFont && normal.Font != null) view.Font = normal.Font;
            var label = view as ToolStripStatusLabel;
            if (label != null) label.Spring = autoSize == BarStaticItemSize.Spring;
            int w = info.Link != null && info.Link.Width > 0 ? info.Link.Width : width;
            if (autoSize == BarStaticItemSize.None && w > 0)
            {
                view.AutoSize = false;
                view.Width = w;
            }
            else view.AutoSize = true;
        }
    }

    // An editor (from its repository item) shown in a bar.
    public class BarEditItem : BarItem
    {
        RepositoryItem edit;
        object editValue;
        int width;
        bool syncing;

        public RepositoryItem Edit
        {
            get => edit;
            set
            {
                if (edit == value) return;
                edit = value;
                RebuildHosts();
            }
        }

        public int Width { get => width; set { width = value; RefreshViews(); } }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                PushValue(null);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        // The live editors that show this item (one per place it is shown).
        public IEnumerable<BaseEdit> Editors => views.OfType<ToolStripControlHost>().Select(h => h.Control).OfType<BaseEdit>();

        void PushValue(BaseEdit except)
        {
            syncing = true;
            try
            {
                foreach (var editor in Editors.ToArray())
                    if (editor != except && !Equals(editor.EditValue, editValue)) editor.EditValue = editValue;
            }
            finally { syncing = false; }
        }

        internal override ToolStripItem CreateView(BarItemLink link, ViewKind kind)
        {
            if (edit == null) return new ToolStripLabel();
            var editor = edit.CreateEditor();
            if (editValue != null) editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) =>
            {
                if (syncing) return;
                var source = (BaseEdit)s;
                if (Equals(editValue, source.EditValue)) return;
                editValue = source.EditValue;
                PushValue(source);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            };
            var host = new ToolStripControlHost(editor);
            host.AutoSize = false;
            return host;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            var info = (ViewInfo)view.Tag;
            view.Enabled = Enabled;
            bool available = IsShown && (info.Link == null || info.Link.Visible);
            view.Available = available;
            if (info.Separator != null) info.Separator.Available = available;
            view.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption.Trim() : Hint;
            var host = view as ToolStripControlHost;
            if (host == null) { view.Text = Caption; return; }
            int w = info.Link != null && info.Link.Width > 0 ? info.Link.Width : width > 0 ? width : 100;
            int h = Math.Max(18, Math.Min(host.Control.PreferredSize.Height, 24));
            host.Size = new Size(w, h);
        }
    }
}
