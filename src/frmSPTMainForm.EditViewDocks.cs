/*
 * Binds the plan view and the docked tool panels to the open project and its current blast, and
 * stores view settings and the dock layout in AppUtils.UserData. SelectBlast and
 * RefreshProjectViews lead into UpdateDockViews, which rebinds every view and rebuilds the layer
 * and deck combos from the blast's holes. ApplyViewSettings reads the stored values into
 * glControl1 and copies them to the status bar editors; SaveViewSetting writes one value and then
 * reapplies them all. The dock layout is a plain name=state string. LoadDockLayout has to run
 * first, because it captures the designer's layout, and SaveDockLayout and
 * RestoreDefaultDockLayout do nothing until that layout exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Adapa.WinForms;
using DevExpress.XtraBars.Docking;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPTunnels.Classes;
using Galmevo.SPTunnels.Forms;

namespace Galmevo.ShotPlusT
{
    /// <summary>The dock views joined to the open project, the view settings kept between sessions and the dock layout.</summary>
    partial class frmSPTMainForm : ISPTProjectManagerHandler
    {
        /// <summary>
        /// The keys under which AppUtils.UserData keeps each view setting. ProgramSettingDefaults
        /// and ApplyViewSettings both use them, so renaming a key loses any value already stored
        /// under it.
        /// </summary>
        const string SETTING_GRID_SPACING = "View/GridSpacing";
        const string SETTING_TEXT_SIZE_LEFT = "View/TextSizeLeft";
        const string SETTING_TEXT_SIZE_RIGHT = "View/TextSizeRight";
        const string SETTING_TARGET_RADIUS = "View/TargetRadius";
        const string SETTING_SNAP_TO_GRID = "View/SnapToGrid";
        const string SETTING_DOCK_LAYOUT = "Layout/Main";

        // The program settings the settings dialog edits, with their values when none is kept.
        static readonly Dictionary<string, string> ProgramSettingDefaults = new Dictionary<string, string>
        {
            { "General/ShowProgramStartup", "True" },
            { SETTING_GRID_SPACING, "1" },
            { SETTING_TEXT_SIZE_LEFT, "10" },
            { SETTING_TEXT_SIZE_RIGHT, "10" },
            { SETTING_TARGET_RADIUS, "1" },
            { SETTING_SNAP_TO_GRID, "False" },
        };

        /// <summary>
        /// True only while ApplyViewSettings copies stored values into the view and editors. The
        /// finally block lowers it even if a setter throws.
        /// </summary>
        bool _ApplyingViewSettings;
        /// <summary>
        /// True only while ApplyDockLayout is changing panels and bars. SaveDockLayout checks it so
        /// that a half-applied layout is never stored.
        /// </summary>
        bool _ApplyingDockLayout;
        // The layout the designer gave, kept when the view is created (Restore Layout goes back to it).
        string _DefaultDockLayout;

        /// <summary>The project manager makes a blast the current blast.</summary>
        public void SelectBlast(SPTBlast blast)
        {
            // A null blast, or the blast already current, does nothing, so reselecting it neither
            // redraws nor posts a status message.
            if (blast == null || blast == _Blast)
                return;
            _Blast = blast;
            glControl1.WholeProject = false;
            RefreshProjectViews();
            ShowStatusMessage(blast.Name);
        }

        /// <summary>Joins the plan view and the dock views to the open project and its current blast.</summary>
        void UpdateDockViews()
        {
            glControl1.Blast = _Blast;
            ucProjectManager1.Project = _Project;
            ucProjectManager1.CurrentBlast = _Blast;
            frmLayerManager1.DataOwner = _Blast;
            ucHoleColourLegend1.DataOwner = _Blast;
            ucViewCustomData1.Blast = _Blast;
            ucISPalette1.Project = _Project;
            ucEBSTool1.Blast = _Blast;
            // The loading chart follows the first selected hole. With no blast or no selection,
            // both its hole ID and its loading become null.
            var hole = _Blast?.SelectedHoles.FirstOrDefault();
            loadingChart1.HoleID = hole?.ID;
            loadingChart1.Loading = hole?.Products.ToList();
            // With no blast, an empty list stands in, so both combos are rebuilt with no hole
            // entries.
            var holes = _Blast?.Holes ?? new List<Hole>();
            repositoryItemComboLayers.Items.Clear();
            // Adds one layer entry per distinct hole type, in sorted order. For example, types B,
            // A, B give A then B.
            foreach (var type in holes.Select(h => h.HoleType).Distinct().OrderBy(t => t))
                repositoryItemComboLayers.Items.Add(type.ToString());
            repositoryItemComboBox1.Items.Clear();
            repositoryItemComboBox1.Items.Add(StrResources.stAllHorizons);
            // Adds one deck entry per product slot of the hole with the most products. Holes with
            // 2 and 3 products give decks 1 to 3. With no holes, DefaultIfEmpty makes the maximum
            // 0, and only the stAllHorizons entry is left.
            for (int deck = 1; deck <= holes.Select(h => h.Products.Count).DefaultIfEmpty(0).Max(); deck++)
                repositoryItemComboBox1.Items.Add(StrResources.stDeck + " " + deck);
        }

        #region View settings

        /// <summary>Shows the kept view settings in the view and the status bar editors.</summary>
        void ApplyViewSettings()
        {
            var data = AppUtils.UserData;
            _ApplyingViewSettings = true;
            try
            {
                glControl1.GridSpacing = data.asDouble(SETTING_GRID_SPACING, 1);
                glControl1.TextSizeLeft = data.asInt(SETTING_TEXT_SIZE_LEFT, 10);
                glControl1.TextSizeRight = data.asInt(SETTING_TEXT_SIZE_RIGHT, 10);
                glControl1.TargetRadius = data.asDouble(SETTING_TARGET_RADIUS, 1);
                glControl1.SnapToGrid = data.asBool(SETTING_SNAP_TO_GRID, false);
                // The editors are filled from the view after it has taken the stored values, so
                // both show the same numbers. The casts give the numeric editors decimal values.
                mnuStatusGridSpacing.EditValue = (decimal)glControl1.GridSpacing;
                mnuStatusTextLeft.EditValue = (decimal)glControl1.TextSizeLeft;
                mnuStatusTextRight.EditValue = (decimal)glControl1.TextSizeRight;
                spinTargetRadius.EditValue = (decimal)glControl1.TargetRadius;
                mnuViewSnapToGrid.Down = glControl1.SnapToGrid;
            }
            finally
            {
                _ApplyingViewSettings = false;
            }
            // Redraws once, after all five values are in place and the flag is lowered.
            glControl1.Invalidate();
        }

        /// <summary>
        /// Stores one value and then reapplies every view setting, so the view and the editors
        /// reflect what is stored.
        /// </summary>
        void SaveViewSetting(string key, object value)
        {
            AppUtils.UserData.SetValue(key, value);
            ApplyViewSettings();
        }

        #endregion

        #region Dock layout

        /// <summary>The dock panels' and tool bars' states: "name=state;...".</summary>
        string DockLayout()
        {
            // Panels come first, then bars. An example result is
            // dockPanel1=Visible;dockPanel2=AutoHide;bar1=True.
            return string.Join(";", dockManager1.Panels.Select(p => p.Name + "=" + p.Visibility)
                .Concat(barManager1.Bars.Select(b => b.BarName + "=" + b.Visible)));
        }

        void ApplyDockLayout(string layout)
        {
            _ApplyingDockLayout = true;
            try
            {
                // Entries that don't split into exactly a name and a value are skipped. An empty
                // layout gives one such entry and so changes nothing.
                foreach (var entry in layout.Split(';').Select(s => s.Split('=')).Where(s => s.Length == 2))
                {
                    DockVisibility visibility;
                    bool visible;
                    // Names with no matching panel or bar, and values that don't parse as
                    // DockVisibility or bool, are ignored, so a stored layout still loads after a
                    // panel is removed.
                    var panel = dockManager1.Panels.FirstOrDefault(p => p.Name == entry[0]);
                    if (panel != null && Enum.TryParse(entry[1], out visibility))
                        panel.Visibility = visibility;
                    var bar = barManager1.Bars.FirstOrDefault(b => b.BarName == entry[0]);
                    if (bar != null && bool.TryParse(entry[1], out visible))
                        bar.Visible = visible;
                }
                // Keeps the Loading menu check in step with the EBS hole panel after the layout is
                // applied.
                mnuViewLoading.Checked = dockEBSHoleView.Visible;
            }
            finally
            {
                _ApplyingDockLayout = false;
            }
        }

        void LoadDockLayout()
        {
            // Captures the designer's layout before the stored one overwrites it. Until this runs,
            // _DefaultDockLayout is null.
            _DefaultDockLayout = DockLayout();
            ApplyDockLayout(AppUtils.UserData.asString(SETTING_DOCK_LAYOUT, ""));
        }

        void SaveDockLayout()
        {
            if (_DefaultDockLayout != null && !_ApplyingDockLayout)
                AppUtils.UserData.SetValue(SETTING_DOCK_LAYOUT, DockLayout());
        }

        void RestoreDefaultDockLayout()
        {
            if (_DefaultDockLayout == null)
                return;
            ApplyDockLayout(_DefaultDockLayout);
            // Clears the stored layout, so the next LoadDockLayout applies an empty string and the
            // designer's layout stays.
            AppUtils.UserData.SetValue(SETTING_DOCK_LAYOUT, "");
        }

        #endregion
    }
}
