using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        private void mnuCalculationsExceptions_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsVisualise_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsAngleInitiation_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsFirstMovement_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsBurdenRelief_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuBreakoutVisualisation_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsTimeEnvelope_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsPerformanceIndicators_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsProjectCosts_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsLoggers_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuCalculationsFieldReport_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuTools_Popup(object sender, EventArgs e)
        {
        }

        private void mnuToolsAutoLoadingApply_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsAutoloadingEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsAutoloadingClear_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsConvertObjectToPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsConvertSelectedToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsConvertSelectedToPolyline_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsConvertSelectedToPolygon_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsConvertDummyHolesToHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsConvertHolesToDummyHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsConvertCirclesToPolygons_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsTiesAddSubtractTime_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsEBSAdjustIntervals_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsTiesConvertPyroToEBS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsEBSDeprogramEBS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsTiesFindID_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsTiesReprogramEBS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsEBSRemoveTiming_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsEBSOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesAddAtPoints_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesAddOnlyPolyline_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesCheckForDuplicates_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesEmpty_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesRemoveTiming_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesEditLoading_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesFindHole_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesFindEmptyHole_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesFindMisfireHole_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesMoveToSelectedPoints_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolHolesSetLoadingF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesUseRomanNumerals_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesClearRomanNumerals_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesConvertAsDrilled_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesSetFloorAngles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsHolesSetHoleAngles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsTiesShowPalette_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsTiesFlipTies_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsTiesDeleteTieUp_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsGeneralMirrorImage_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsGeneralExpandPolygon_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsGeneralMoveCopyEntities_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsGeneralAddPointsAtIntersections_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuUngroupCutHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsReportDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsDxReportDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsVibrationAnalysis_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsEndPlaneGenerator_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsFacePlaneGenerator_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsTunnelScan_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsAsDrilledHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsAddSpiral_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuUnlockHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuTunnelHoleTool_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuTieTool_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuLoadingRules_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
