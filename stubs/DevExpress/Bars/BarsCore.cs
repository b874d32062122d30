// Stand-in for the DevExpress XtraBars suite: a working replacement on plain WinForms.
// This file: enums, event types, links (LinkPersistInfo, BarItemLink), Bar and the small option classes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarStaticItemSize { None, Content, Spring }
    [Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1, Width = 2, KeyTip = 4 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarListItem item, int index) { Item = item; Index = index; }
        public BarListItem Item { get; }
        public int Index { get; }
    }

    // One place of an item in a bar, sub menu or popup menu, as the designer lists them.
    public class LinkPersistInfo
    {
        BarItemLink link;

        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
        {
            // The mostRecentlyUsed argument is dropped in this stub, whereas DevExpress keeps it
            // in the link's MostRecentlyUsed property.
            UserDefine = userDefine; Item = item; KeyTip = keyTip; BeginGroup = beginGroup; Visible = visible; Width = width;
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public string KeyTip { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }

        internal BarItemLink Link
        {
            get
            {
                if (link == null && Item != null)
                {
                    link = new BarItemLink(Item, this);
                    Item.links.Add(link);
                }
                return link;
            }
        }
    }

    // The list of links of a bar, sub menu or popup menu; any change rebuilds what shows them.
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        internal event EventHandler Changed;

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos) Items.Add(info);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, LinkPersistInfo item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarItemLink
    {
        readonly LinkPersistInfo info;

        internal BarItemLink(BarItem item, LinkPersistInfo info) { Item = item; this.info = info; }

        public BarItem Item { get; }
        public string Caption => Item.Caption;
        public bool BeginGroup { get => info.BeginGroup; set => info.BeginGroup = value; }
        public bool Visible { get => info.Visible; set => info.Visible = value; }
        public int Width { get => info.Width; set => info.Width = value; }
    }

    // ItemLinks of a bar, sub menu or popup menu: a view on its LinksPersistInfo.
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly LinksInfo infos;

        internal BarItemLinkCollection(LinksInfo infos) { this.infos = infos; }

        public int Count => infos.Count;
        public BarItemLink this[int index] => infos[index].Link;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var info = new LinkPersistInfo(item, beginGroup);
            infos.Add(info);
            return info.Link;
        }
        public void Clear() { infos.Clear(); }
        public IEnumerator<BarItemLink> GetEnumerator() { foreach (var info in infos) yield return info.Link; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);

        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => IsExist ? TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(Key) : "";
    }

    [Serializable]
    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public override string ToString() => Name;
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    // A tool bar, the main menu or the status bar; shown as a ToolStrip, MenuStrip or StatusStrip by its manager.
    public class Bar
    {
        bool visible = true;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            LinksPersistInfo.Changed += (s, e) => Manager?.RebuildBar(this);
            ItemLinks = new BarItemLinkCollection(LinksPersistInfo);
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }

        // The strip that shows this bar once its manager has built the bars (null before).
        public ToolStrip Strip { get; internal set; }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (Strip != null)
                {
                    Strip.Visible = value;
                    Strip.Parent?.PerformLayout();
                }
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler VisibleChanged;

        public override string ToString() => BarName ?? base.ToString();
    }

    public class BarAndDockingControllerBarProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingControllerBarProperties PropertiesBar { get; } = new BarAndDockingControllerBarProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
