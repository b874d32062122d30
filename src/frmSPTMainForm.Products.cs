/*
 * Runs the Tools product commands and the BlastIQ and tunnel vibration cloud menus against the
 * shared sign-in state of CosmosAuthenticator.Instance. ApplyBlastIQEnvironment is called before
 * product work and when the BlastIQ menu opens, so that at those points the product cache folder
 * and the checked environment item follow the stored environment. The cloud commands sign in
 * through the same authenticator, call NcvibService, and report through message boxes and the
 * status line. A timer checks for licence revocation and closes the main form when it finds one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Adapa.WinForms;
using Cosmos.Authentication;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galmevo.SPCommon.Cosmos;
using Galmevo.SPCosmos.Services;
using Galmevo.SPTunnels.Forms;
using Galmevo.ShotPlusT.Properties;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        #region Products

        /// <summary>
        /// Points the product cache at the folder of the stored BlastIQ environment and checks that environment's
        /// menu item.
        /// </summary>
        void ApplyBlastIQEnvironment()
        {
            // Test uses the beta cache, Development the alpha cache, and every other value the
            // production cache. The Production item is checked only for Production itself, so any
            // other value leaves all three items unchecked.
            var environment = CosmosAuthenticator.Instance.Environment;
            if (environment == CosmosEnvironment.Test)
                CosmosProductMgr.ProductsCache = CosmosProductMgr.BETA_PRODUCTS_CACHE;
            else if (environment == CosmosEnvironment.Development)
                CosmosProductMgr.ProductsCache = CosmosProductMgr.ALPHA_PRODUCTS_CACHE;
            else
                CosmosProductMgr.ProductsCache = CosmosProductMgr.PRODUCTION_PRODUCTS_CACHE;
            mnuBlastIQEnvironmentProduction.Checked = environment == CosmosEnvironment.Production;
            mnuBlastIQEnvironmentTest.Checked = environment == CosmosEnvironment.Test;
            mnuBlastIQEnvironmentDevelopment.Checked = environment == CosmosEnvironment.Development;
        }

        private void mnuToolsProductsSetSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both a project and a current blast are needed, as the picker is given the blast.
            if (_Project == null || _Blast == null)
                return;
            // Applied first so the cache folder matches the environment before the picker runs.
            ApplyBlastIQEnvironment();
            // The picker sets the project's site (SiteId, CosmosSettings), takes that site's products and leaves the project on them.
            if (!frmPickCountrySite.Execute(this, _Blast))
            {
                XtraMessageBox.Show(this, StrResources.stNoSiteSelected, StrResources.stSelectBlastIQSite, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only a site actually picked marks the project changed and refreshes the views; the
            // status line shows the new site's name.
            _Project.IsDirty = true;
            RefreshProjectViews();
            ShowStatusMessage(mnuToolsProductsSetSite.Caption + ": " + _Project.CosmosSettings.SiteName);
        }

        private void mnuToolsProductsRefreshProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplyBlastIQEnvironment();
            // The environment is applied first so the refresh runs with the matching cache folder.
            RefreshProducts();
        }

        private void mnuToolsProductsCheckProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null || _Blast == null)
                return;
            ApplyBlastIQEnvironment();
            OnUpdateProductsMsgHandler();
        }

        #endregion

        #region BlastIQ

        private void mnuBlastIQ_Popup(object sender, EventArgs e)
        {
            ApplyBlastIQEnvironment();
            // Log off is enabled only while signed in. The environment is applied on each opening
            // so the check marks match the stored value.
            mnuBlastIQLogOff.Enabled = CosmosAuthenticator.Instance.IsSignedIn;
        }

        private void mnuBlastIQEnvironment_checkChanged(object sender, ItemClickEventArgs e)
        {
            // Checking one item of the group unchecks the others: only the checked one counts.
            var item = (BarCheckItem)e.Item;
            if (!item.Checked)
                return;
            // Any item that is neither Test nor Development means Production.
            var environment = CosmosEnvironment.Production;
            if (item == mnuBlastIQEnvironmentTest)
                environment = CosmosEnvironment.Test;
            else if (item == mnuBlastIQEnvironmentDevelopment)
                environment = CosmosEnvironment.Development;
            // Re-checking the current environment changes nothing, so the user stays signed in.
            if (environment == CosmosAuthenticator.Instance.Environment)
                return;
            // Changing the environment signs the user off.
            CosmosAuthenticator.Instance.Environment = environment;
            // Reapplied after the change so the cache folder and check marks follow the new
            // environment.
            ApplyBlastIQEnvironment();
            ShowStatusMessage(mnuBlastIQEnvironment.Caption + ": " + item.Caption);
        }

        private void mnuBlastIQLogOff_ItemClick(object sender, ItemClickEventArgs e)
        {
            CosmosAuthenticator.Instance.LogOff();
            ShowStatusMessage(mnuBlastIQLogOff.Caption + ": " + StrResources.stCosmosDone);
        }

        private async void mnuHelpRequestBlastiqLicence_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An unreachable service is reported before any sign-in dialog appears.
            if (!await CosmosAuthenticator.Instance.CosmosReachable())
            {
                XtraMessageBox.Show(this, StrResources.stBlastIQNotAvail, StrResources.stBlastIQAppLicensing, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var logon = await CosmosAuthenticator.Instance.AuthenticateWithUserLogin(this, true);
            // Only a failed login shows its error; any other status that is not a success returns
            // without a message.
            if (logon.Status == LoginResultStatus.Failed)
                XtraMessageBox.Show(this, logon.Error, StrResources.stBlastIQAppLicensing, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (logon.Status != LoginResultStatus.Success)
                return;
            // The licence server tells the user when it refuses.
            bool success;
            // The success message shows only when RenewLicence reports success through its out
            // flag.
            CosmosLicenceMgr.RenewLicence(this, true, out success);
            if (success)
                XtraMessageBox.Show(this, StrResources.stProductKeyMgr15, StrResources.stBlastIQAppLicensing, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void timerLicenceRevocation_Tick(object sender, EventArgs e)
        {
            if (!CosmosLicenceMgr.Instance.IsLicenceRevoked())
                return;
            // Stopped while the message is open, so no second tick asks again meanwhile.
            timerLicenceRevocation.Stop();
            AppUtils.LogWarning(StrResources.stActivationRevoked);
            XtraMessageBox.Show(this, StrResources.stYourLicRevoked, StrResources.stActivationRevoked, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Without a licence the program ends; the user may still save the project. A window still open (save
            // cancelled, or a modal dialog open) keeps the check going, so the next tick asks again.
            Close();
            if (!IsDisposed && Visible)
                timerLicenceRevocation.Start();
        }

        #endregion

        #region Tunnel vibration cloud

        /// <summary>Signs in to the cloud, reusing this session's sign-in; false when not signed in.</summary>
        async System.Threading.Tasks.Task<bool> NcvibSignIn()
        {
            // Passes the same true argument as the licence request. The result is reduced to a yes
            // or no, so callers treat every non-success status alike.
            var logon = await CosmosAuthenticator.Instance.AuthenticateWithUserLogin(this, true);
            return logon.Status == LoginResultStatus.Success;
        }

        void ShowNcvibResult(bool ok, string success, string failure)
        {
            // Gives one message box and a matching status line for both outcomes: an information
            // icon on success, an error icon otherwise.
            XtraMessageBox.Show(this, ok ? success : failure, mnuBlastIQTunnel.Caption, MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            ShowStatusMessage(ok ? success : failure);
        }

        private async void mnuNCVIBLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowStatusMessage(StrResources.stCosmosLoggingIn);
            var logon = await CosmosAuthenticator.Instance.AuthenticateWithUserLogin(this, true);
            // A status that is neither success nor failure leaves the logging-in status in place
            // and shows nothing else.
            if (logon.Status == LoginResultStatus.Success)
                ShowStatusMessage(mnuNCVIBLogin.Caption + ": " + logon.UserName);
            else if (logon.Status == LoginResultStatus.Failed)
            {
                XtraMessageBox.Show(this, StrResources.stCosmosLoginFailed + Environment.NewLine + logon.Error, mnuBlastIQTunnel.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShowStatusMessage(StrResources.stCosmosLoginFailed);
            }
        }

        private async void mnuNCVIBGetProjects_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A failed sign-in and a null project list from the service are reported the same way,
            // as the service being unavailable.
            var projects = await NcvibSignIn() ? await NcvibService.GetProjects() : null;
            if (projects == null)
            {
                XtraMessageBox.Show(this, StrResources.stBlastIQNotAvail, mnuBlastIQTunnel.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (projects.Count == 0)
            {
                XtraMessageBox.Show(this, StrResources.stVibNoServerSites, mnuBlastIQTunnel.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The status changes only when a project is selected from the list.
            if (NcvibService.SelectProject(this, projects))
                ShowStatusMessage(mnuNCVIBSelectProject.Caption + ": " + NcvibService.ProjectName);
        }

        private async void mnuNcvibUploadBlast_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // The && skips the upload when sign-in fails; both failures end in the same failure
            // message.
            bool ok = await NcvibSignIn() && await NcvibService.UploadBlast(_Project, _Blast);
            ShowNcvibResult(ok, StrResources.stNcvibSuccessUploadBlast, StrResources.stNcvibFailedUploadBlast);
        }

        private async void mnuNcvibUploadAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null)
                return;
            // Called before the loop, which uploads each blast of the project in turn.
            ReadAllBlasts();
            bool ok = await NcvibSignIn();
            // The loop stops at the first upload that fails. Blasts uploaded before it stay
            // uploaded, and the whole project is reported as failed.
            for (int i = 0; ok && i < _Project.Blasts.Count; i++)
                ok = await NcvibService.UploadBlast(_Project, _Project.Blasts[i]);
            ShowNcvibResult(ok, StrResources.stNcvibSuccessUploadProject, StrResources.stNcvibFailedUploadProject);
        }

        private async void mnuNcvibUploadProjectData_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null)
                return;
            bool ok = await NcvibSignIn() && await NcvibService.UploadProjectData(_Project);
            ShowNcvibResult(ok, StrResources.stNcvibSuccessUploadProject, StrResources.stNcvibFailedUploadProject);
        }

        private async void mnuNcvibDownloadProjectData_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null)
                return;
            // Null means sign-in or download failed; the project is then left untouched and no
            // undo step is recorded.
            var data = await NcvibSignIn() ? await NcvibService.DownloadProjectData(_Project) : null;
            if (data != null)
            {
                _Project.UndoManager.Record(mnuNcvibDownloadProjectData.Caption);
                // Each downloaded key overwrites or adds that project property; properties not in
                // the download keep their values.
                foreach (var item in data)
                    _Project.Properties[item.Key] = item.Value;
                _Project.IsDirty = true;
                RefreshProjectViews();
            }
            ShowNcvibResult(data != null, StrResources.stNcvibSuccessDownloadProject, StrResources.stNcvibFailedDownloadProject);
        }

        private void mnuNCVIBLogoff_ItemClick(object sender, ItemClickEventArgs e)
        {
            NcvibService.Logoff();
            ShowStatusMessage(mnuNCVIBLogoff.Caption + ": " + StrResources.stCosmosDone);
        }

        #endregion
    }
}
