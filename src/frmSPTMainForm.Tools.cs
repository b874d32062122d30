/*
 * Connects the main form's Tools and Calculations menu commands to the current blast, `_Blast`.
 * Most handlers pass their menu caption to RunEngineToolStandIn. That method returns quietly when
 * there is no blast, can require a selection through ToolsHolesSelected, and then hands the
 * caption and blast to EngineToolStandIn.Execute. Handlers that edit holes directly go through
 * ChangeToolsHoles: it records a blast method under a description with the project's UndoManager,
 * and only when the returned count is nonzero does it mark the project dirty and refresh the
 * views. Query handlers call a blast finder and report its count through ShowToolsHolesFound, and
 * mnuTools_Popup enables items by whether a blast and any holes exist.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPTunnels.Tools;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        // Collars closer than this (m) are duplicates.
        const double DUPLICATE_HOLE_TOLERANCE = 0.01;

        #region Tools helpers

        /// <summary>True when the blast has selected holes; otherwise says so (quietly false without a blast).</summary>
        bool ToolsHolesSelected(string caption)
        {
            if (_Blast == null)
                return false;
            if (_Blast.SelectedCount > 0)
                return true;
            // The box is modal to this form, so the caller gets false only after the user closes
            // it. Every caller treats false as "run nothing", which is why the message is the only
            // feedback for an empty selection.
            XtraMessageBox.Show(this, StrResources.stNoHolesSelected, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>Makes a change of the blast's holes one undo step when a hole changed; returns the count the engine reports.</summary>
        int ChangeToolsHoles(string description, Func<int> change)
        {
            // The change delegate is not called here. It goes to the undo manager together with
            // the description, and Record's result is taken as the number of holes changed.
            int count = _Project.UndoManager.Record(description, change);
            // A zero count returns before the dirty flag and the view refresh. A command that
            // changed no hole leaves the project unmodified and the views untouched, while still
            // returning 0 for the caller's status text.
            if (count == 0)
                return 0;
            // The order is dirty flag, then refresh, then return. Every caller passes the returned
            // count on, either to ShowHoleCountStatus or as argument {0} of a status format
            // string.
            _Project.IsDirty = true;
            RefreshProjectViews();
            return count;
        }

        /// <summary>Shows the holes a query selected and reports their count.</summary>
        void ShowToolsHolesFound(string format, int count)
        {
            // Unlike ChangeToolsHoles, this records no undo step and leaves IsDirty alone. The
            // views are refreshed even when count is 0.
            RefreshProjectViews();
            // The count is filled in as argument {0} of the resource format string. For example, 3
            // holes found gives the format's text with 3 in place of {0}.
            ShowStatusMessage(string.Format(format, count));
        }

        /// <summary>Asks, then clears the timing of the selected holes; -1 when nothing was done.</summary>
        int RemoveToolsTiming(string caption, string question, string description)
        {
            // -1 is the "nothing done" marker. It is distinct from 0, which means the user
            // confirmed but ChangeToolsHoles reported no changed hole. Callers test count >= 0, so
            // a confirmed zero still reaches the status bar.
            if (!ToolsHolesSelected(caption))
                return -1;
            // Any answer but Yes cancels before an undo step is recorded.
            if (XtraMessageBox.Show(this, question, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return -1;
            // `_Blast` cannot be null here, because ToolsHolesSelected returns true only when a
            // blast exists.
            return ChangeToolsHoles(description, _Blast.RemoveTiming);
        }

        /// <summary>Hands a command the engine stand-in does not rebuild to it, after the guards on the blast and selection.</summary>
        void RunEngineToolStandIn(string caption, bool needsSelection = false)
        {
            // This check comes first so that a command with needsSelection false still requires a
            // blast. ToolsHolesSelected would also reject a null blast, but it is only called when
            // needsSelection is true.
            if (_Blast == null)
                return;
            // With needsSelection true and no selected hole, the user sees the no-holes message
            // under this caption and Execute is not reached.
            if (needsSelection && !ToolsHolesSelected(caption))
                return;
            // Only the caption tells EngineToolStandIn.Execute which command was chosen. Handlers
            // that share this path differ only in the caption text they pass.
            EngineToolStandIn.Execute(this, caption, _Blast);
        }

        #endregion

        #region Calculations

        /// <summary>
        /// Every Calculations handler passes its menu caption with needsSelection false, so each
        /// one runs whenever a blast exists, with or without selected holes.
        /// </summary>
        private void mnuCalculationsExceptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsVisualise_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsAngleInitiation_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsFirstMovement_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsBurdenRelief_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuBreakoutVisualisation_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsTimeEnvelope_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsPerformanceIndicators_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsProjectCosts_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsLoggers_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuCalculationsFieldReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsVoidCalculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        #endregion

        /// <summary>
        /// Enabled states are set only when this handler runs, not kept in step with edits to the
        /// blast. Items listed in neither array keep whatever Enabled value they already had.
        /// </summary>
        private void mnuTools_Popup(object sender, EventArgs e)
        {
            // Commands on the selection stay enabled with holes present: they say when none are selected.
            bool blast = _Blast != null;
            // holes implies blast, so the second group is never enabled while the first is
            // disabled. With a blast but zero holes, only the first group is enabled.
            bool holes = blast && _Blast.Holes.Count > 0;
            // The first group needs a blast only, for example to add holes to an empty blast.
            foreach (var item in new BarItem[] { mnuToolsHoles, mnuToolsConvert, mnuToolsGeneral, mnuToolsAutoLoading,
                mnuToolsHolesAddAtPoints, mnuToolsHolesAddAlongPolyline, mnuToolsEndPlaneGenerator, mnuToolsFacePlaneGenerator,
                mnuToolsTunnelScan, mnuToolsAsDrilledHoles, mnuToolsAddSpiral })
                item.Enabled = blast;
            // The second group acts on existing holes. Commands that need a selection still check
            // it themselves when clicked.
            foreach (var item in new BarItem[] { mnuToolsTies, mnuToolsEBS, mnuUngroupCutHoles, mnuToolsVibrationAnalysis,
                mnuToolsHolesCheckForDuplicates, mnuToolsHolesEmpty, mnuToolsHolesRemoveInholeInitiation, mnuToolsHolesEditLoading,
                mnuToolsHolesFindHole, mnuToolsHolesFindEmptyHole, mnuToolsHolesFindMisfireHole, mnuToolsHolesMoveToSelectedPoints,
                mnuToolsHolesSetLoadingF, mnuToolsHolesUseRomanNumerals, mnuToolsHolesClearRomanNumerals, mnuToolsHolesConvertAsDrilled,
                mnuToolsHolesSetFloorAngles, mnuToolsHolesSetHoleAngles, mnuToolsAutoLoadingApply,
                mnuToolsConvertDummyHolesToHoles, mnuToolsConvertHolesToDummyHoles })
                item.Enabled = holes;
        }

        #region Loading

        /// <summary>
        /// needsSelection is true, so Apply is refused without selected holes. Edit, Clear and
        /// Loading Rules below need only a blast.
        /// </summary>
        private void mnuToolsAutoLoadingApply_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption, true);
        }

        private void mnuToolsAutoloadingEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsAutoloadingClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuLoadingRules_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        #endregion

        #region Convert

        private void mnuToolsConvertObjectToPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsConvertSelectedToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsConvertSelectedToPolyline_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsConvertSelectedToPolygon_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        /// <summary>
        /// Both dummy conversions edit the selection directly through ChangeToolsHoles instead of
        /// EngineToolStandIn. Each is one undo step named by the menu caption.
        /// </summary>
        private void mnuToolsConvertDummyHolesToHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ToolsHolesSelected(e.Item.Caption))
                ShowHoleCountStatus(e.Item, ChangeToolsHoles(e.Item.Caption, _Blast.ConvertDummyToHoles));
        }

        private void mnuToolsConvertHolesToDummyHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ToolsHolesSelected(e.Item.Caption))
                ShowHoleCountStatus(e.Item, ChangeToolsHoles(e.Item.Caption, _Blast.ConvertHolesToDummy));
        }

        private void mnuToolsConvertCirclesToPolygons_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        #endregion

        #region Timing and electronic programming

        private void mnuToolsTiesAddSubtractTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            string caption = e.Item.Caption;
            if (!ToolsHolesSelected(caption))
                return;
            // The caption is used as both prompt and title, and the default text is "0".
            string text = XtraInputBox.Show(this, caption, caption, "0");
            double ms;
            // A null result, or text that double.TryParse cannot read with the current culture's
            // number format, returns before any undo step. Negative numbers parse too: "-25"
            // passes -25 to AddSubtractTime.
            if (text == null || !double.TryParse(text, out ms))
                return;
            // The lambda adapts AddSubtractTime(double) to the Func<int> that ChangeToolsHoles
            // takes, capturing the parsed ms.
            ShowHoleCountStatus(e.Item, ChangeToolsHoles(caption, () => _Blast.AddSubtractTime(ms)));
        }

        private void mnuToolsEBSAdjustIntervals_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        /// <summary>
        /// This needs a selection, as does Flip Ties. The other timing commands here need only a
        /// blast.
        /// </summary>
        private void mnuToolsTiesConvertPyroToEBS_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption, true);
        }

        private void mnuToolsEBSDeprogramEBS_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsTiesFindID_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsTiesReprogramEBS_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsEBSRemoveTiming_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resource strings replace the menu caption for the dialog and the undo description.
            // stRemoveTiming is also the undo description of mnuToolsHolesRemoveTiming_ItemClick,
            // so both commands give the same undo entry text.
            int count = RemoveToolsTiming(StrResources.stRemoveEbsTiming, StrResources.stForceConfirm, StrResources.stRemoveTiming);
            // count >= 0 includes a confirmed change of zero holes. -1 (no selection, or an answer
            // other than Yes) shows no status.
            if (count >= 0)
                ShowHoleCountStatus(e.Item, count);
        }

        private void mnuToolsEBSOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsTiesShowPalette_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other timing handlers, this has no blast check.
            ShowDockPanel(dockISPalette);
        }

        private void mnuToolsTiesFlipTies_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption, true);
        }

        private void mnuToolsTiesDeleteTieUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The stand-in's ties are the delays of the holes they reach.
            int count = RemoveToolsTiming(StrResources.stDeleteTieUpSelection, StrResources.stConfirmDelete, StrResources.stDeleteTieUpSelection);
            // The status uses the stAfterDeleteTieUp format directly instead of
            // ShowHoleCountStatus.
            if (count >= 0)
                ShowStatusMessage(string.Format(StrResources.stAfterDeleteTieUp, count));
        }

        private void mnuTieTool_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        #endregion

        #region Holes

        private void mnuToolsHolesAddAtPoints_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsHolesAddOnlyPolyline_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsHolesCheckForDuplicates_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No selection is needed. DUPLICATE_HOLE_TOLERANCE (0.01) goes to CheckForDuplicates,
            // and its returned count is reported without an undo step.
            if (_Blast != null)
                ShowToolsHolesFound(StrResources.stAfterCheckDuplicateHoles, _Blast.CheckForDuplicates(DUPLICATE_HOLE_TOLERANCE));
        }

        private void mnuToolsHolesEmpty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The stEmptyHoles resource serves as both the caption and the undo description, not
            // the menu caption.
            if (!ToolsHolesSelected(StrResources.stEmptyHoles))
                return;
            int count = ChangeToolsHoles(StrResources.stEmptyHoles, _Blast.EmptySelected);
            // Unlike the other edit handlers, the status is formatted from whatever
            // ChangeToolsHoles returned, including 0.
            ShowStatusMessage(string.Format(StrResources.stAfterEmpty, count));
        }

        private void mnuToolsHolesRemoveTiming_ItemClick(object sender, ItemClickEventArgs e)
        {
            int count = RemoveToolsTiming(StrResources.stRemoveInholeInitiation, StrResources.stForceConfirm, StrResources.stRemoveTiming);
            if (count >= 0)
                ShowHoleCountStatus(e.Item, count);
        }

        private void mnuToolsHolesEditLoading_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A resource caption replaces e.Item.Caption, so Execute receives stEditLoading
            // whatever the menu text reads.
            RunEngineToolStandIn(StrResources.stEditLoading, true);
        }

        private void mnuToolsHolesFindHole_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // The default text is empty. Blank or whitespace-only input returns before FindHole is
            // called.
            string id = XtraInputBox.Show(this, StrResources.stFindHolePrompt, StrResources.stFindHoleCaption, "");
            if (string.IsNullOrWhiteSpace(id))
                return;
            var hole = _Blast.FindHole(id);
            // A hole that is not found shows an information box and leaves the views and status
            // untouched.
            if (hole == null)
            {
                XtraMessageBox.Show(this, StrResources.stDipHoleNotFound, StrResources.stFindHoleCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            RefreshProjectViews();
            // The status shows hole.ID as FindHole returned it, which may differ from the typed
            // text.
            ShowStatusMessage(string.Format(StrResources.stAfterFindHole, hole.ID));
        }

        private void mnuToolsHolesFindEmptyHole_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The empty-hole and misfire searches need no selection and record no undo step. The
            // count each finder returns goes to ShowToolsHolesFound.
            if (_Blast != null)
                ShowToolsHolesFound(StrResources.stAfterFindEmptyHoles, _Blast.FindEmptyHoles());
        }

        private void mnuToolsHolesFindMisfireHole_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast != null)
                ShowToolsHolesFound(StrResources.stAfterFindMisfireHoles, _Blast.FindMisfireHoles());
        }

        private void mnuToolsHolesMoveToSelectedPoints_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption, true);
        }

        private void mnuToolHolesSetLoadingF_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption, true);
        }

        private void mnuToolsHolesUseRomanNumerals_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both Roman-numeral handlers act on the selection as one undo step each, named by the
            // menu caption.
            if (ToolsHolesSelected(e.Item.Caption))
                ShowHoleCountStatus(e.Item, ChangeToolsHoles(e.Item.Caption, _Blast.UseRomanNumerals));
        }

        private void mnuToolsHolesClearRomanNumerals_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ToolsHolesSelected(e.Item.Caption))
                ShowHoleCountStatus(e.Item, ChangeToolsHoles(e.Item.Caption, _Blast.ClearRomanNumerals));
        }

        private void mnuToolsHolesConvertAsDrilled_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption, true);
        }

        private void mnuToolsHolesSetFloorAngles_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption, true);
        }

        private void mnuToolsHolesSetHoleAngles_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption, true);
        }

        private void mnuUnlockHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The lock button shares this handler: it locks the selection, the unlock button frees every hole.
            if (e.Item == mnuLockHolesTool)
            {
                // Locking needs a selection and shows the no-holes message without one. Unlocking,
                // in the else branch, needs only a blast and acts regardless of selection.
                if (ToolsHolesSelected(e.Item.Caption))
                    ShowHoleCountStatus(e.Item, ChangeToolsHoles(e.Item.Caption, _Blast.LockSelected));
            }
            else if (_Blast != null)
                ShowHoleCountStatus(e.Item, ChangeToolsHoles(e.Item.Caption, _Blast.UnlockAll));
        }

        private void mnuUngroupCutHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuTunnelHoleTool_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        #endregion

        #region General, generators, scanning and report designers

        private void mnuToolsGeneralMirrorImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsGeneralExpandPolygon_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsGeneralMoveCopyEntities_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsGeneralAddPointsAtIntersections_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsReportDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike RunEngineToolStandIn, there is no blast check here, so _Blast may reach
            // Execute as null. The same holds for the next handler.
            EngineToolStandIn.Execute(this, e.Item.Caption, _Blast);
        }

        private void mnuToolsDxReportDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            EngineToolStandIn.Execute(this, e.Item.Caption, _Blast);
        }

        private void mnuToolsVibrationAnalysis_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // The blast check comes before the question, so no prompt appears without a blast.
            // Only a Yes answer runs the command.
            if (XtraMessageBox.Show(this, StrResources.stConfirmEnterVibMode, e.Item.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                EngineToolStandIn.Execute(this, e.Item.Caption, _Blast);
        }

        /// <summary>
        /// The generators, scan, as-drilled and spiral commands need only a blast. mnuTools_Popup
        /// disables them when there is none.
        /// </summary>
        private void mnuToolsEndPlaneGenerator_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsFacePlaneGenerator_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsTunnelScan_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsAsDrilledHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        private void mnuToolsAddSpiral_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunEngineToolStandIn(e.Item.Caption);
        }

        #endregion
    }
}
