using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        private void mnuHelpContents_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpRevisions_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpCheckForUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpLogfile_Popup(object sender, EventArgs e)
        {
        }

        private void mnuHelpLogfileDebug_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpLogfileOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpLogfileFind_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpSessionLog_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpTestException_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpOpenGLConsole_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuTestReport_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuTestEBSHoleView_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuTBTestMethod_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpCheckTranslation_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void mnuHelpMailSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
