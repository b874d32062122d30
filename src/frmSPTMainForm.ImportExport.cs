using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        private void mnuFileImportText_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileImportDXF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileImportIredesFile_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileImportLegacyDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileImportAnotoStroke_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileImportSptHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportText_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportDXF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportFiringData_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportFiringDataCosines_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportExtendedFiringDataWithCosines_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportIredes_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportAppendIredesData_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportProfileWorldCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportBlastholesWorldCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportSptHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportMdcuChargeFile_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportAllMdcuChargeFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportRobodrillWinTp_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportRobodrillV2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportSsrViewer_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportSsrViewerProjectCentreline_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFileExportSsrViewerProfileLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuFilePrintAlteVikPassport_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuPrintReports_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
