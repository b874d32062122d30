// Stand-in for the DevExpress XtraBars suite: a working replacement on plain WinForms.
// This file: PopupMenu (a ContextMenuStrip built from its links) and PopupControlContainer
// (a panel of controls that drops down under a bar button).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public PopupMenu()
        {
            LinksPersistInfo = new LinksInfo();
            ItemLinks = new BarItemLinkCollection(LinksPersistInfo);
        }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;

        // The menu that shows the links; built again each time it opens.
        public ContextMenuStrip Menu
        {
            get
            {
                if (menu == null)
                {
                    menu = new ContextMenuStrip { Tag = this, ShowItemToolTips = true };
                    menu.Items.Add(new ToolStripMenuItem { Available = false });
                    menu.Opening += OnOpening;
                }
                return menu;
            }
        }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() { ItemLinks.Clear(); }

        // Shows the menu at a screen point.
        public void ShowPopup(Point screenPoint) { Menu.Show(screenPoint); }
        public void HidePopup() { menu?.Close(); }

        public void BeginInit() { }
        public void EndInit() { }

        internal bool RaiseBeforePopup()
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }

        void OnOpening(object sender, CancelEventArgs e)
        {
            if (!RaiseBeforePopup()) { e.Cancel = true; return; }
            BarItem.FillItems(menu.Items, LinksPersistInfo, ViewKind.Menu, Manager, null);
            if (menu.Items.Count == 0) { e.Cancel = true; return; }
            RaisePopup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
            {
                BarItem.ClearItems(menu.Items);
                menu.Dispose();
                menu = null;
            }
            base.Dispose(disposing);
        }
    }

    // Holds controls (e.g. an editor) that drop down under a BarButtonItem whose DropDownControl it is.
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        ToolStripControlHost host;

        public PopupControlContainer() { Visible = false; }
        public PopupControlContainer(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { if (host == null) Visible = false; }

        internal ToolStripControlHost CreateHost()
        {
            if (host == null)
            {
                Parent?.Controls.Remove(this);
                Visible = true;
                host = new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = Padding.Empty, Padding = Padding.Empty };
                TakeKeys(this);
            }
            return host;
        }

        // Under Mono a key typed into a control whose top level is a drop-down, not a form, throws where the menu
        // shortcuts are looked up (that top level is cast to Form): the controls in the container take each key as input.
        static void TakeKeys(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                control.PreviewKeyDown += (s, e) => e.IsInputKey = true;
                TakeKeys(control);
            }
        }

        // Shows the container on its own at a screen point.
        public void ShowPopup(Point screenPoint)
        {
            var dropDown = new ToolStripDropDown();
            if (host != null && host.Owner != null) host.Owner.Items.Remove(host);
            dropDown.Items.Add(CreateHost());
            dropDown.Show(screenPoint);
        }

        public void HidePopup()
        {
            (host?.Owner as ToolStripDropDown)?.Close();
        }
    }
}
