/*
 * Serves the main window's Edit and View menus, the view toolbar, the dock panels and the timers.
 * Edit commands act on _Blast and _Project. Those that change the design record an undo step on
 * _Project.UndoManager, then apply the change, set IsDirty, refresh the views and report in the
 * status bar. Name and value edits all go through EditDesignValues, which shows rows in
 * frmEditValues and applies them only when a value changed. EditDesignProperties and
 * EditBlastResourceValues build on it and keep their values under prefixed keys of a properties
 * dictionary. View commands set state on glControl1 (hidden hole types, display options, zoom,
 * grid, current tool) and then invalidate it. barManager1_ItemClick serves, by item name, the
 * items that have no handler of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Adapa.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Galmevo.EVLibrary;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPTunnels.Classes;
using Galmevo.SPTunnels.Formats;
using Galmevo.SPTunnels.Forms;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        /// <summary>
        /// Zoom in passes this to glControl1.ZoomBy and zoom out passes its reciprocal, 1 / 2 =
        /// 0.5. Being a double keeps that division from truncating to 0, as integer division would.
        /// </summary>
        const double ZOOM_STEP = 2;
        /// <summary>
        /// Stored under the "Coordinates/" prefix, e.g. "Coordinates/Easting". The project's
        /// properties and the blast's properties each keep their own set under the same names.
        /// </summary>
        static readonly string[] CoordinateNames = { "Easting", "Northing", "Elevation", "Bearing" };
        /// <summary>
        /// Kept in the blast's properties under "Summary/", e.g. "Summary/Title".
        /// </summary>
        static readonly string[] SummaryBlockNames = { "Title", "Author" };
        /// <summary>
        /// Kept in the blast's properties under "Outcomes/", e.g. "Outcomes/Advance".
        /// </summary>
        static readonly string[] BlastOutcomeNames = { "Advance", "Overbreak", "Underbreak", "Fragmentation" };
        // The hole types the items "1" to "10" of View > Hole Types stand for (dummy holes have their own item).
        static readonly HoleType[] ViewHoleTypes = Enum.GetValues(typeof(HoleType)).Cast<HoleType>().Where(t => t != HoleType.Dummy).ToArray();
        // Tool buttons whose clicks other handlers serve.
        static readonly string[] ToolsWithOwnHandler = { "mnuTunnelHoleTool", "mnuTieTool", "mnuLockHolesTool" };

        /// <summary>
        /// Messages waiting for the notification button. ShowNotification appends to it, and a
        /// click on the button shows them all at once and empties it.
        /// </summary>
        readonly List<string> _Notifications = new List<string>();
        /// <summary>
        /// The button's own caption, taken on the first notification before the flashing timer
        /// starts rewriting it, so a click can put it back. It stays null until the first
        /// notification.
        /// </summary>
        string _NotificationCaption;

        #region Edit helpers

        /// <summary>
        /// Builds the status text from the item's caption and a count. A caption "Cut" with 3 holes
        /// gives "Cut: 3 " followed by stHoles.
        /// </summary>
        void ShowHoleCountStatus(BarItem item, int count)
        {
            ShowStatusMessage(item.Caption + ": " + count + " " + StrResources.stHoles);
        }

        /// <summary>Shows the selection everywhere after a select command.</summary>
        void ShowEditSelection(BarItem item)
        {
            // Selection commands record no undo step and leave IsDirty alone, unlike the edits
            // that change holes. They only redraw, update the menu state and the dock views, and
            // report the count.
            _Project.RefreshViews();
            UpdateEditMenu();
            UpdateDockViews();
            // The count is read after the command has run, so Select None reports 0.
            ShowHoleCountStatus(item, _Blast.SelectedCount);
        }

        /// <summary>The first selected hole of the blast; says so and returns null when none is selected.</summary>
        Hole FirstSelectedHoleForEdit()
        {
            // Only the first selected hole is returned. Select Like and Select Exactly use it as
            // the pattern, and Edit shows its values for the whole selection.
            var hole = _Blast.SelectedHoles.FirstOrDefault();
            if (hole == null)
                XtraMessageBox.Show(this, StrResources.stNoHolesSelected, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return hole;
        }

        /// <summary>
        /// Shows name/value rows to edit. When a value changed, records the undo step, applies the edited values
        /// (by name), marks the project modified and shows it. False when cancelled or nothing changed.
        /// </summary>
        bool EditDesignValues(string caption, Dictionary<string, string> values, Action<Dictionary<string, string>> apply)
        {
            // Each row is a two-element array of name and current value. A null value becomes ""
            // here and again in the comparison below, so an unset value that is left empty does
            // not count as a change.
            var rows = values.Select(p => new[] { p.Key, p.Value ?? "" }).ToList();
            // A negative result from frmEditValues means the dialog was cancelled. Otherwise the
            // edited text is read back from the same row arrays, and each row is compared with its
            // original value. When every row still matches, the method returns before anything is
            // recorded or marked modified.
            if (frmEditValues.Execute(this, caption, new[] { StrResources.stName, caption }, rows, 1) < 0 || rows.All(r => r[1] == (values[r[0]] ?? "")))
                return false;
            // The undo step is recorded before apply runs, so it is taken on the state before the
            // edit.
            _Project.UndoManager.Record(caption);
            // Every row is passed to apply, changed or not, keyed by its name. The callers decide
            // whether to write back all values or only the changed ones.
            apply(rows.ToDictionary(r => r[0], r => r[1]));
            _Project.IsDirty = true;
            RefreshProjectViews();
            ShowStatusMessage(caption);
            return true;
        }

        /// <summary>Edits the properties prefix + name of a project or blast.</summary>
        void EditDesignProperties(string caption, Dictionary<string, string> properties, string prefix, IEnumerable<string> names)
        {
            // Declared outside the lambda because it is the out argument of TryGetValue.
            string value;
            // A name with no stored property is offered as "". With prefix "Summary/", a stored
            // "Summary/Title" = "X" and no Author, the rows are Title = "X" and Author = "".
            // Changing Title to "Y" then writes both "Summary/Title" = "Y" and "Summary/Author" =
            // "", because apply writes back every name.
            var values = names.ToDictionary(n => n, n => properties.TryGetValue(prefix + n, out value) ? value : "");
            EditDesignValues(caption, values, edited =>
            {
                // The prefix is put back onto each edited name, so the keys match the ones read
                // above.
                foreach (var p in edited)
                    properties[prefix + p.Key] = p.Value;
            });
        }

        /// <summary>Edits a value per product of the project's list (availability, cost) in the blast's properties.</summary>
        void EditBlastResourceValues(BarItem item, string prefix)
        {
            if (_Blast == null)
                return;
            // The product names come from _Blast.PickLists. An empty list shows a message instead
            // of an empty editor.
            if (_Blast.PickLists.Count == 0)
            {
                XtraMessageBox.Show(this, StrResources.stNoProductsFound, item.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each product becomes a key of prefix plus product name, e.g. "Cost/" followed by the
            // product's name, in the blast's properties.
            EditDesignProperties(item.Caption, _Blast.Properties, prefix, _Blast.PickLists);
        }

        #endregion

        #region View helpers

        void ShowDockPanel(DockPanel panel)
        {
            // The dock views are updated before the panel is shown. An auto-hidden panel slides
            // out and any other panel is shown in place. The layout is saved afterwards so the
            // panel's new state is kept.
            UpdateDockViews();
            if (panel.Visibility == DockVisibility.AutoHide)
                panel.ShowSliding();
            else
                panel.Show();
            SaveDockLayout();
        }

        /// <summary>
        /// The order matters: item i of this array stands for ViewHoleTypes[i]. HoleTypeOfViewItem
        /// and mnuViewHoleTypes_Popup both rely on this pairing, and with ten items any hole type
        /// past the tenth gets no item.
        /// </summary>
        BarCheckItem[] HoleTypeViewItems()
        {
            return new[] { mnuViewHoleTypes1, mnuViewHoleTypes2, mnuViewHoleTypes3, mnuViewHoleTypes4, mnuViewHoleTypes5,
                mnuViewHoleTypes6, mnuViewHoleTypes7, mnuViewHoleTypes8, mnuViewHoleTypes9, mnuViewHoleTypes10 };
        }

        /// <summary>The hole type a View > Hole Types item shows or hides; null for other items.</summary>
        HoleType? HoleTypeOfViewItem(BarItem item)
        {
            // Dummy holes are checked first because ViewHoleTypes leaves them out and they have
            // their own item.
            if (item == mnuViewHoleTypesDummyHoles)
                return HoleType.Dummy;
            // mnuViewHoleTypes3 gives i = 2 and so ViewHoleTypes[2]. An item beyond the number of
            // types, or any item not in the array (index -1), gives null.
            int i = Array.IndexOf(HoleTypeViewItems(), item);
            return i >= 0 && i < ViewHoleTypes.Length ? ViewHoleTypes[i] : (HoleType?)null;
        }

        /// <summary>Makes a drawing, design, loading or view tool the view's current tool.</summary>
        void SelectViewTool(BarItem item)
        {
            // Only the view tools work without a blast.
            if (_Blast == null && !barViewTools.ItemLinks.Any(l => l.Item == item))
                return;
            // The tool is identified by the item's name string, the same names
            // barManager1_ItemClick tests with EndsWith("Tool").
            glControl1.CurrentTool = item.Name;
            ShowStatusMessage(item.Caption);
        }

        /// <summary>
        /// Shows the target radius circle in the view and its value with one decimal, e.g. 3 as
        /// "3.0". Stopping and restarting the timer resets its countdown, so the circle stays up a
        /// full interval after the latest change. timerHoleSearchRadius_Tick then hides it.
        /// </summary>
        void ShowTargetRadiusHint()
        {
            glControl1.ShowTargetRadius = true;
            glControl1.Invalidate();
            ShowStatusMessage(StrResources.stTargetRadiusHint + ": " + glControl1.TargetRadius.ToString("f1"));
            timerHoleSearchRadius.Stop();
            timerHoleSearchRadius.Start();
        }

        /// <summary>Keeps a message for the notification button, which flashes until it is clicked.</summary>
        void ShowNotification(string message)
        {
            // Messages accumulate until the button is clicked. Nothing here limits how many are
            // kept.
            _Notifications.Add(message);
            // The caption is captured only once, while it is still the button's own text.
            if (_NotificationCaption == null)
                _NotificationCaption = barButtonNotification.Caption;
            barButtonNotification.Enabled = true;
            timerNotificationMsg.Start();
        }

        #endregion

        private void mnuViewLayerManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDockPanel(dockLayerManager);
        }

        private void mnuViewVisibilityManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Hole type visibility needs a blast. The menu item is disabled without one in
            // mnuView_Popup.
            if (_Blast == null)
                return;
            // Every HoleType, Dummy included, is listed with "True" or "False" from bool.ToString,
            // according to whether the type is currently shown.
            var rows = Enum.GetValues(typeof(HoleType)).Cast<HoleType>()
                .Select(t => new[] { t.ToString(), (!glControl1.HiddenHoleTypes.Contains(t)).ToString() }).ToList();
            if (frmEditValues.Execute(this, mnuViewVisibilityManager.Caption, new[] { StrResources.stHoles, mnuViewVisibilityManager.Caption }, rows, 1) < 0)
                return;
            bool shown;
            foreach (var row in rows)
            {
                var type = (HoleType)Enum.Parse(typeof(HoleType), row[0]);
                // Only text that parses as true shows the type. Anything else, e.g. an empty cell
                // or "yes", hides it.
                if (bool.TryParse(row[1], out shown) && shown)
                    glControl1.HiddenHoleTypes.Remove(type);
                else
                    glControl1.HiddenHoleTypes.Add(type);
            }
            // All rows have been applied before the view is redrawn.
            glControl1.Invalidate();
        }

        private void mnuViewWindowManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDockPanel(dockWindowManager);
        }

        private void mnuViewProjectManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDockPanel(dockProjectManager);
        }

        private void mnuViewWholeProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null)
                return;
            // WholeProject is set before ZoomAll runs, and only when a project is open.
            glControl1.WholeProject = true;
            glControl1.ZoomAll();
            ShowStatusMessage(mnuViewWholeProject.Caption);
        }

        private void mnuViewLoading_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The checked state drives the panel. dockManager1_ClosedPanel unchecks this item when
            // the panel is closed by its own button, which keeps the two in step.
            if (mnuViewLoading.Checked)
            {
                UpdateDockViews();
                dockEBSHoleView.Show();
            }
            else
                dockEBSHoleView.Hide();
            SaveDockLayout();
        }

        private void mnuViewHoleTypes_Popup(object sender, EventArgs e)
        {
            // The dummy item is set apart from the numbered items because dummy holes are not in
            // ViewHoleTypes.
            mnuViewHoleTypesDummyHoles.Checked = !glControl1.HiddenHoleTypes.Contains(HoleType.Dummy);
            var items = HoleTypeViewItems();
            for (int i = 0; i < items.Length; i++)
            {
                // Numbered items past the number of hole types are hidden, and their captions and
                // checks are left untouched.
                bool used = i < ViewHoleTypes.Length;
                items[i].Visibility = used ? BarItemVisibility.Always : BarItemVisibility.Never;
                if (!used)
                    continue;
                // Captions are rebuilt from the enum names every time the menu opens, and each
                // check mirrors HiddenHoleTypes.
                items[i].Caption = ViewHoleTypes[i].ToString();
                items[i].Checked = !glControl1.HiddenHoleTypes.Contains(ViewHoleTypes[i]);
            }
        }

        private void mnuViewHoleTypesAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the set shows every type. Running the popup handler afterwards re-checks
            // the items while the menu is still open.
            glControl1.HiddenHoleTypes.Clear();
            mnuViewHoleTypes_Popup(sender, e);
            glControl1.Invalidate();
        }

        private void mnuHelpRestoreLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreDefaultDockLayout();
            ShowStatusMessage(mnuHelpRestoreLayout.Caption);
        }

        private void barLayerCombo_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so an empty layer box
            // sets "" rather than null.
            glControl1.CurrentLayer = Convert.ToString(barLayerCombo.EditValue);
            glControl1.Invalidate();
            ShowStatusMessage(barLayerCombo.Caption + ": " + glControl1.CurrentLayer);
        }

        private void repositoryItemSpinEdit5_EditValueChanged(object sender, EventArgs e)
        {
            // Saved on every change of the spin editor, not only when the program closes.
            SaveViewSetting(SETTING_TEXT_SIZE_LEFT, Convert.ToInt32(((BaseEdit)sender).EditValue));
        }

        private void repositoryItemSpinEdit6_EditValueChanged(object sender, EventArgs e)
        {
            SaveViewSetting(SETTING_TEXT_SIZE_RIGHT, Convert.ToInt32(((BaseEdit)sender).EditValue));
        }

        private void repositoryItemSpinEdit4_EditValueChanged(object sender, EventArgs e)
        {
            // The value arrives already rounded by repositoryItemSpinEdit4_EditValueChanging.
            SaveViewSetting(SETTING_GRID_SPACING, Convert.ToDouble(((BaseEdit)sender).EditValue));
        }

        /// <summary>
        /// Decimal rounding to one place uses midpoint-to-even, so 2.46 gives 2.5, 2.45 gives 2.4
        /// and 2.55 gives 2.6.
        /// </summary>
        private void repositoryItemSpinEdit4_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The grid spacing keeps the one decimal the editor shows.
            e.NewValue = Math.Round(Convert.ToDecimal(e.NewValue), 1);
        }

        /// <summary>
        /// IndexOf returns -1 for a value not among the items. Math.Max turns that into 0, which
        /// stands for all horizons.
        /// </summary>
        private void repositoryItemComboBox1_EditValueChanged(object sender, EventArgs e)
        {
            // Item 0 is "All horizons", then one item per deck.
            loadingChart1.SelectedHorizon = Math.Max(0, repositoryItemComboBox1.Items.IndexOf(((BaseEdit)sender).EditValue));
            glControl1.Invalidate();
        }

        private void barButtonNotification_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flashing stops first, and the caption goes back to the one saved in
            // _NotificationCaption, whatever the timer last set.
            timerNotificationMsg.Stop();
            barButtonNotification.Enabled = false;
            if (_NotificationCaption != null)
                barButtonNotification.Caption = _NotificationCaption;
            if (_Notifications.Count == 0)
                return;
            // All waiting messages are shown in one box, one per line, and the list is emptied
            // before the box appears.
            string text = string.Join(Environment.NewLine, _Notifications);
            _Notifications.Clear();
            XtraMessageBox.Show(this, text, StrResources.stInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonTargetRadius_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTargetRadiusHint();
        }

        private void spinTargetRadius_EditValueChanged(object sender, EventArgs e)
        {
            // While ApplyViewSettings is putting stored values into the controls, the change is
            // neither saved back nor shown as a hint.
            if (_ApplyingViewSettings)
                return;
            SaveViewSetting(SETTING_TARGET_RADIUS, Convert.ToDouble(spinTargetRadius.EditValue));
            ShowTargetRadiusHint();
        }

        private void barStandardButtons_VisibleChanged(object sender, EventArgs e)
        {
            SaveDockLayout();
        }

        private void mnuViewReverseView_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            glControl1.ReverseView = mnuViewReverseView.Checked;
            glControl1.Invalidate();
        }

        private void mnuViewGridButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toolbar button and the View > Grid check are kept in step. The mnuViewGrid case
            // of barManager1_ItemClick does the same from the other side.
            glControl1.GridMode = mnuViewGridButton.Down ? EVGridMode.Dot : EVGridMode.None;
            mnuViewGrid.Checked = mnuViewGridButton.Down;
            glControl1.Invalidate();
        }

        private void mnuViewSnapToGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveViewSetting(SETTING_SNAP_TO_GRID, mnuViewSnapToGrid.Down);
        }

        private void dockManager1_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            // This keeps View > Loading unchecked when its panel is closed from the panel itself.
            if (e.Panel == dockEBSHoleView)
                mnuViewLoading.Checked = false;
            SaveDockLayout();
        }

        private void dockManager1_Expanded(object sender, DockPanelEventArgs e)
        {
            UpdateDockViews();
        }

        /// <summary>
        /// Runs when a sliding panel collapses.
        /// </summary>
        private void dockManager1_Collapsed(object sender, DockPanelEventArgs e)
        {
            // The keys go back to the view once a sliding panel is gone.
            glControl1.Focus();
        }

        /// <summary>
        /// Cancelling the sizing event keeps the old size.
        /// </summary>
        private void dockManager1_Sizing(object sender, SizingEventArgs e)
        {
            // A panel is never made lower than its header.
            if (e.NewSize.Height < DOCK_PANEL_HEADER_HEIGHT)
                e.Cancel = true;
        }

        private void hideContainerLeft_Click(object sender, EventArgs e)
        {
            // The project manager is given the current blast when the hidden container on the left
            // is clicked.
            ucProjectManager1.CurrentBlast = _Blast;
        }

        private void evOpenGLControl1_Load(object sender, EventArgs e)
        {
            // The view is created once, as the main window opens: join the docks and read the layout and settings back.
            ucProjectManager1.Handler = this;
            // The grid button starts from the mode the view already has. The dock layout is loaded
            // before the view settings are applied, and the dock views are updated last.
            mnuViewGridButton.Down = glControl1.GridMode != EVGridMode.None;
            LoadDockLayout();
            ApplyViewSettings();
            UpdateDockViews();
        }

        private void evOpenGLControl1_Paint(object sender, PaintEventArgs e)
        {
            // Drawn on every paint, in grey, 4 pixels from the view's top-left corner, and only
            // while a blast is open.
            if (_Blast != null)
                e.Graphics.DrawString(_Blast.Name, glControl1.Font, Brushes.Gray, 4, 4);
        }

        /// <summary>
        /// An 8 pixel margin from the right and bottom edges. A view whose right edge is at 800
        /// with a 120 pixel wide legend puts the legend at x = 672.
        /// </summary>
        private void evOpenGLControl1_Resize(object sender, EventArgs e)
        {
            // The hole legend floats in the view's bottom right corner.
            ucHoleColourLegend1.Location = new Point(glControl1.Right - ucHoleColourLegend1.Width - 8, glControl1.Bottom - ucHoleColourLegend1.Height - 8);
        }

        private void timerNotificationMsg_Tick(object sender, EventArgs e)
        {
            // Flashes: every other second the caption shows how many messages wait.
            string waiting = _NotificationCaption + " (" + _Notifications.Count + ")";
            // A caption C with 2 waiting messages alternates between C and "C (2)". The count is
            // read on each tick, so messages added while it flashes show up straight away.
            barButtonNotification.Caption = barButtonNotification.Caption == waiting ? _NotificationCaption : waiting;
        }

        private void timerHoleSearchRadius_Tick(object sender, EventArgs e)
        {
            // The timer stops itself on its first tick, so the radius circle is hidden once per
            // ShowTargetRadiusHint.
            timerHoleSearchRadius.Stop();
            glControl1.ShowTargetRadius = false;
            glControl1.Invalidate();
        }

        private void timerStatusMessage_Tick(object sender, EventArgs e)
        {
            // The timer stops itself on its first tick.
            timerStatusMessage.Stop();
            // Another text may have replaced the message since: leave that one.
            if (barStatusLabel.Caption == _StatusMessage)
                SetStatusText("");
        }

        private void mnuEditCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cut needs a selection. It records one undo step, copies the selected holes and then
            // deletes them.
            if (_Blast == null || _Blast.SelectedCount == 0)
                return;
            _Project.UndoManager.Record(mnuEditCut.Caption);
            // The copy is made before the delete, while the holes are still selected. The count
            // reported is the one DeleteSelected returns.
            _Blast.CopySelected();
            int count = _Blast.DeleteSelected();
            _Project.IsDirty = true;
            RefreshProjectViews();
            ShowHoleCountStatus(mnuEditCut, count);
        }

        private void mnuEditCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null || _Blast.SelectedCount == 0)
                return;
            // Copy leaves the design unchanged, so nothing is recorded for undo and the project is
            // not marked modified. The Edit menu is updated so Paste can follow the new clipboard
            // content.
            int count = _Blast.CopySelected();
            UpdateEditMenu();
            ShowHoleCountStatus(mnuEditCopy, count);
        }

        private void mnuEditPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SPTBlast.ClipboardHoles is accessed through the type, so one clipboard serves every
            // blast. Holes copied in one blast can be pasted into another.
            if (_Blast == null || SPTBlast.ClipboardHoles.Count == 0)
                return;
            _Project.UndoManager.Record(mnuEditPaste.Caption);
            // Pasted holes keep their places: a round copied from one blast lands on the same face in another.
            int count = _Blast.Paste(new Point3D()).Count;
            // The count reported is the number of holes Paste returns.
            _Project.IsDirty = true;
            RefreshProjectViews();
            ShowHoleCountStatus(mnuEditPaste, count);
        }

        /// <summary>The view's picture as it is shown.</summary>
        Bitmap ViewImage()
        {
            // Math.Max keeps the bitmap at least 1 × 1, because a Bitmap of width or height 0
            // cannot be created. A view collapsed to height 0 still gives an image.
            var image = new Bitmap(Math.Max(1, glControl1.Width), Math.Max(1, glControl1.Height));
            glControl1.DrawToBitmap(image, new Rectangle(Point.Empty, image.Size));
            return image;
        }

        private void mnuEditCopyImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The image goes to the system clipboard, not to the blast's hole clipboard used by
            // Copy and Paste.
            Clipboard.SetImage(ViewImage());
            ShowStatusMessage(mnuEditCopyImage.Caption);
        }

        private void mnuEditSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            _Blast.SelectAll();
            ShowEditSelection(mnuEditSelectAll);
        }

        private void mnuEditSelectNone_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            _Blast.SelectNone();
            ShowEditSelection(mnuEditSelectNone);
        }

        private void mnuEditSelectLike_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check comes first because FirstSelectedHoleForEdit reads _Blast. Without a blast
            // the command ends silently. With a blast but no selection, that method shows its
            // message.
            var hole = _Blast == null ? null : FirstSelectedHoleForEdit();
            if (hole == null)
                return;
            _Blast.SelectLike(hole);
            ShowEditSelection(mnuEditSelectLike);
        }

        private void mnuEditSelectExactly_ItemClick(object sender, ItemClickEventArgs e)
        {
            var hole = _Blast == null ? null : FirstSelectedHoleForEdit();
            if (hole == null)
                return;
            _Blast.SelectExactly(hole);
            ShowEditSelection(mnuEditSelectExactly);
        }

        private void mnuEditSelectInvert_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            _Blast.InvertSelection();
            ShowEditSelection(mnuEditSelectInvert);
        }

        private void mnuEditEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var hole = _Blast == null ? null : FirstSelectedHoleForEdit();
            if (hole == null)
                return;
            // The selection is captured before the dialog opens, and the apply lambda changes
            // exactly these holes.
            var selected = _Blast.SelectedHoles.ToList();
            // Only diameter and hole type can be edited. Their values come from the first selected
            // hole.
            var values = new Dictionary<string, string> { { "Diameter", hole.Diameter.ToString() }, { "Type", hole.HoleType.ToString() } };
            // Only the values changed are given to every selected hole; the others keep their own.
            EditDesignValues(StrResources.stHoles, values, edited =>
            {
                double diameter;
                HoleType type;
                foreach (var h in selected)
                {
                    // A new diameter that does not parse is ignored. For example "abc" leaves
                    // every diameter as it was, while a type change made in the same dialog is
                    // still applied, and EditDesignValues still records the undo step.
                    if (edited["Diameter"] != values["Diameter"] && double.TryParse(edited["Diameter"], out diameter))
                        h.Diameter = diameter;
                    // The type name is matched ignoring case, so "dummy" matches HoleType.Dummy.
                    if (edited["Type"] != values["Type"] && Enum.TryParse(edited["Type"], true, out type))
                        h.HoleType = type;
                }
            });
        }

        private void mnuEditProgramSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ProgramSettingDefaults pairs each setting name with its default. The rows show the
            // stored user value, or the default when none is stored.
            var rows = ProgramSettingDefaults.Select(p => new[] { p.Key, AppUtils.UserData.asString(p.Key, p.Value) }).ToList();
            if (frmEditValues.Execute(this, StrResources.stEditProgramSettings, new[] { StrResources.stName, StrResources.stEditProgramSettings }, rows, 1) < 0)
                return;
            // Every row is written back, changed or not, and the settings are then applied to the
            // view.
            foreach (var row in rows)
                AppUtils.UserData.SetValue(row[0], row[1]);
            ApplyViewSettings();
            ShowStatusMessage(StrResources.stEditProgramSettings);
        }

        private void mnuEditTemplates_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The list is sorted ignoring case, and the rows are built from it in the same order,
            // so the row index returned below picks the matching file.
            var files = Directory.GetFiles(AppUtils.GetAppDataSubfolder("Templates"), "*.stt").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToList();
            // Without any template files a message is shown instead of an empty list.
            if (files.Count == 0)
            {
                XtraMessageBox.Show(this, StrResources.stPleaseSelTemplate, StrResources.stTemplates, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var rows = files.Select(f => new[] { Path.GetFileNameWithoutExtension(f) }).ToList();
            // A negative result means the dialog was cancelled.
            int row = frmEditValues.Execute(this, StrResources.stTemplates, new[] { StrResources.stName }, rows, 1);
            // The template opens as a project of its own: saving it changes the template.
            if (row >= 0)
                OpenProject(files[row]);
        }

        private void mnuEditProjectProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null)
                return;
            // The properties are copied, with the name added as an extra row. Only the apply
            // lambda writes to the project, and only after a change.
            var values = new Dictionary<string, string>(_Project.Properties) { { StrResources.stName, _Project.Name } };
            EditDesignValues(StrResources.stProjectProperties, values, edited =>
            {
                // The name row is taken out, and every other row is written back as a property.
                _Project.Name = edited[StrResources.stName];
                foreach (var p in edited.Where(p => p.Key != StrResources.stName))
                    _Project.Properties[p.Key] = p.Value;
            });
        }

        private void mnuEditBlastProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // The same scheme as the project properties: a copy with the blast's name added as a
            // row.
            var values = new Dictionary<string, string>(_Blast.Properties) { { StrResources.stName, _Blast.Name } };
            EditDesignValues(StrResources.stEditBlastProperties, values, edited =>
            {
                _Blast.Name = edited[StrResources.stName];
                foreach (var p in edited.Where(p => p.Key != StrResources.stName))
                    _Blast.Properties[p.Key] = p.Value;
            });
        }

        private void mnuEditResourceAvailability_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Availability values are kept in the blast's properties as "Availability/" plus the
            // product name.
            EditBlastResourceValues(mnuEditResourceAvailability, "Availability/");
        }

        private void mnuEditResourceCostScheme_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cost values are kept as "Cost/" plus the product name.
            EditBlastResourceValues(mnuEditResourceCostScheme, "Cost/");
        }

        private void mnuEditSummaryBlock_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast != null)
                EditDesignProperties(mnuEditSummaryBlock.Caption, _Blast.Properties, "Summary/", SummaryBlockNames);
        }

        private void mnuEditBlastOutcomes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast != null)
                EditDesignProperties(mnuEditBlastOutcomes.Caption, _Blast.Properties, "Outcomes/", BlastOutcomeNames);
        }

        private void mnuEditGradeLineObject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grade line follows the project line.
            if (_Blast == null)
                return;
            // Runs only when SurveyFiles.HasTunnelLine finds a line in the project. Otherwise a
            // message says none is defined.
            if (SurveyFiles.HasTunnelLine(_Project))
                RunEngineToolStandIn(mnuEditGradeLineObject.Caption);
            else
                XtraMessageBox.Show(this, StrResources.stNoProjectLineDefined, mnuEditGradeLineObject.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuEditProjectCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same coordinate names as the blast coordinates, kept in the project's own
            // properties.
            if (_Project != null)
                EditDesignProperties(StrResources.stEditProjectCoordinates, _Project.Properties, "Coordinates/", CoordinateNames);
        }

        private void mnuEditBlastCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast != null)
                EditDesignProperties(StrResources.stEditBlastCoordinates, _Blast.Properties, "Coordinates/", CoordinateNames);
        }

        private void mnuView_Popup(object sender, EventArgs e)
        {
            // The checks are read back from the current state every time the View menu opens,
            // because the same state is also changed by toolbar buttons and by closing dock
            // panels.
            mnuReverseDrawOrder.Checked = glControl1.ReverseDrawOrder;
            mnuViewLoading.Checked = dockEBSHoleView.Visible;
            mnuViewGrid.Checked = glControl1.GridMode != EVGridMode.None;
            mnuViewAxes.Checked = glControl1.ShowAxes;
            mnuViewHoleLegend.Checked = ucHoleColourLegend1.Visible;
            mnuViewVisibilityManager.Enabled = _Blast != null;
            mnuViewWholeProject.Enabled = _Project != null;
        }

        private void mnuViewAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Whole holes are drawn again.
            glControl1.CollarsOnly = false;
            glControl1.Invalidate();
        }

        private void mnuViewCollarsOnly_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the collars are drawn.
            glControl1.CollarsOnly = true;
            glControl1.Invalidate();
        }

        private void mnuReverseDrawOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item's checked state is copied straight to the view.
            glControl1.ReverseDrawOrder = mnuReverseDrawOrder.Checked;
            glControl1.Invalidate();
        }

        private void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Serves the items with no handler of their own: view tools, view check items and the interactive tools.
            var item = e.Item;
            // check is null for items that are not check items.
            var check = item as BarCheckItem;
            var holeType = HoleTypeOfViewItem(item);
            // The zoom cases return before the shared Invalidate at the end.
            switch (item.Name)
            {
                case "mnuZoomInTool":
                    glControl1.ZoomBy(ZOOM_STEP);
                    return;
                case "mnuZoomOutTool":
                    glControl1.ZoomBy(1 / ZOOM_STEP);
                    return;
                case "mnuUndoZoomTool":
                    glControl1.UndoZoom();
                    return;
                case "mnuZoomAllTool":
                    glControl1.ZoomAll();
                    return;
                case "mnuViewGrid":
                    // Keeps the toolbar grid button in step with the menu check, the reverse of
                    // mnuViewGridButton_ItemClick.
                    glControl1.GridMode = check.Checked ? EVGridMode.Dot : EVGridMode.None;
                    mnuViewGridButton.Down = check.Checked;
                    break;
                case "mnuViewAxes":
                    glControl1.ShowAxes = check.Checked;
                    break;
                case "mnuViewHoleLegend":
                case "mnuViewHoleColorLegend":
                    ucHoleColourLegend1.Visible = check.Checked;
                    break;
                default:
                    // The tests run in order. Hole type items come first, then check items whose
                    // names begin with "mnuView", except Loading and Reverse View, which have
                    // CheckedChanged handlers of their own. Next come names ending in "Tool" that
                    // are not listed in ToolsWithOwnHandler. Any other item returns without a
                    // redraw.
                    if (holeType != null)
                    {
                        // Remove returns false when the type was shown, so the type is then
                        // hidden. The result is a toggle: a hidden type is shown and a shown one
                        // hidden.
                        if (!glControl1.HiddenHoleTypes.Remove(holeType.Value))
                            glControl1.HiddenHoleTypes.Add(holeType.Value);
                        // The check is set from the resulting state rather than from the click.
                        check.Checked = !glControl1.HiddenHoleTypes.Contains(holeType.Value);
                    }
                    else if (check != null && item.Name.StartsWith("mnuView") && item != mnuViewLoading && item != mnuViewReverseView)
                    {
                        // Hole labels, timing, legends and counts shown in the view, by the item's name.
                        string option = item.Name.Substring("mnuView".Length);
                        // The option is the name after "mnuView", so an item named mnuViewDelays
                        // would add or remove "Delays" in DisplayOptions.
                        if (check.Checked)
                            glControl1.DisplayOptions.Add(option);
                        else
                            glControl1.DisplayOptions.Remove(option);
                    }
                    else if (item.Name.EndsWith("Tool") && !ToolsWithOwnHandler.Contains(item.Name))
                        SelectViewTool(item);
                    else
                        return;
                    break;
            }
            // Reached by the grid, axes and legend cases and by every default case that did not
            // return.
            glControl1.Invalidate();
        }

        /// <summary>
        /// The old layout's version is logged, and the default layout is restored in its place.
        /// </summary>
        private void barManager1_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {
            // A layout saved by an older version does not fit the bars and panels of this one.
            AppUtils.LogInfo("Layout of version " + e.PreviousVersion + " replaced by the default layout");
            RestoreDefaultDockLayout();
        }

        private void mnuEditDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delete needs a selection and a Yes answer before anything is recorded. Unlike Cut,
            // it leaves the hole clipboard untouched.
            if (_Blast == null || _Blast.SelectedCount == 0)
                return;
            if (XtraMessageBox.Show(this, StrResources.stConfirmDelete, StrResources.stConfirmDelete1, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            _Project.UndoManager.Record(mnuEditDelete.Caption);
            int count = _Blast.DeleteSelected();
            _Project.IsDirty = true;
            RefreshProjectViews();
            ShowHoleCountStatus(mnuEditDelete, count);
        }

        private void dockISPalette_DockChanged(object sender, EventArgs e)
        {
            // The palette is laid out vertically when docked left or right, and horizontally
            // otherwise.
            ucISPalette1.VerticalMode = dockISPalette.Dock == DockingStyle.Left || dockISPalette.Dock == DockingStyle.Right;
        }

        private void controlContainer6_VisibleChanged(object sender, EventArgs e)
        {
            // The tool gets the current blast only when its container becomes visible, not while
            // it stays hidden.
            if (controlContainer6.Visible)
                ucEBSTool1.Blast = _Blast;
        }

        private void mnuTableView_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // One row per hole, in the order of _Blast.Holes, with the products joined by ", ".
            var columns = new[] { "ID", "X", "Y", "Z", "Diameter", "Type", "Products", "Delay" };
            var rows = _Blast.Holes.Select(h => new[] { h.ID, h.Collar.X.ToString(), h.Collar.Y.ToString(), h.Collar.Z.ToString(),
                h.Diameter.ToString(), h.HoleType.ToString(), string.Join(", ", h.Products), h.Delay.ToString() }).ToList();
            // The result and the rows are not read back, so the table only shows the holes and
            // changes nothing.
            frmEditValues.Execute(this, mnuTableView.Caption, columns, rows, columns.Length);
        }

        /// <summary>
        /// The same call as the mnuZoomAllTool case of barManager1_ItemClick.
        /// </summary>
        private void mnuViewZoomAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            glControl1.ZoomAll();
        }

        private void mnuViewZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            glControl1.ZoomBy(ZOOM_STEP);
        }

        private void mnuViewZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            glControl1.ZoomBy(1 / ZOOM_STEP);
        }

        private void mnuViewUndoZoom_ItemClick(object sender, ItemClickEventArgs e)
        {
            glControl1.UndoZoom();
        }

        private void mnuViewPlanView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The rotation is reset to 0 before plan view is switched on.
            glControl1.Rotation = 0;
            glControl1.PlanView = true;
            glControl1.Invalidate();
        }

        private void mnuViewResetOrientation_ItemClick(object sender, ItemClickEventArgs e)
        {
            glControl1.ResetOrientation();
        }
    }
}
