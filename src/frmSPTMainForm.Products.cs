using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        private void mnuToolsProductsSetSite_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsProductsRefreshProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuToolsProductsCheckProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuBlastIQ_Popup(object sender, EventArgs e)
        {
        }

        private void mnuBlastIQEnvironment_checkChanged(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuBlastIQLogOff_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuNCVIBLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuNCVIBGetProjects_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuNcvibUploadBlast_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuNcvibUploadAll_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuNcvibUploadProjectData_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuNcvibDownloadProjectData_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuNCVIBLogoff_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpRequestBlastiqLicence_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void timerLicenceRevocation_Tick(object sender, EventArgs e)
        {
        }
    }
}
