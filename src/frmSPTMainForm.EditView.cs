using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        private void mnuViewLayerManager_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewVisibilityManager_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewWindowManager_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewProjectManager_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewWholeProject_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewLoading_CheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewHoleTypes_Popup(object sender, EventArgs e)
        {
        }

        private void mnuViewHoleTypesAll_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpRestoreLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barLayerCombo_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemSpinEdit5_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemSpinEdit6_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemSpinEdit4_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemSpinEdit4_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void repositoryItemComboBox1_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void barButtonNotification_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonTargetRadius_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void spinTargetRadius_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void barStandardButtons_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void mnuViewReverseView_CheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewGridButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewSnapToGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void dockManager1_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
        }

        private void dockManager1_Expanded(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
        }

        private void dockManager1_Collapsed(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
        }

        private void dockManager1_Sizing(object sender, DevExpress.XtraBars.Docking.SizingEventArgs e)
        {
        }

        private void hideContainerLeft_Click(object sender, EventArgs e)
        {
        }

        private void evOpenGLControl1_Load(object sender, EventArgs e)
        {
        }

        private void evOpenGLControl1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void evOpenGLControl1_Resize(object sender, EventArgs e)
        {
        }

        private void timerNotificationMsg_Tick(object sender, EventArgs e)
        {
        }

        private void timerHoleSearchRadius_Tick(object sender, EventArgs e)
        {
        }

        private void timerStatusMessage_Tick(object sender, EventArgs e)
        {
            timerStatusMessage.Stop();
            // Another text may have replaced the message since: leave that one.
            if (barStatusLabel.Caption == _StatusMessage)
                SetStatusText("");
        }

        private void mnuEditCut_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditCopyImage_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditSelectNone_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditSelectLike_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditSelectExactly_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditSelectInvert_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditProgramSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditTemplates_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditProjectProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditBlastProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditResourceAvailability_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditResourceCostScheme_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditSummaryBlock_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditGradeLineObject_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditProjectCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuEditBlastCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuView_Popup(object sender, EventArgs e)
        {
        }

        private void mnuViewAll_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewCollarsOnly_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuReverseDrawOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barManager1_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {
        }

        private void mnuEditDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void dockISPalette_DockChanged(object sender, EventArgs e)
        {
        }

        private void controlContainer6_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void mnuTableView_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewZoomAll_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewUndoZoom_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewPlanView_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuViewResetOrientation_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
