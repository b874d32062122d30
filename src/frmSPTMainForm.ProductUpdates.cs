/*
 * Keeps the project's blast products current with Cosmos, either by re-importing them
 * (RefreshProducts) or by replacing products that need substituting (OnUpdateProductsMsgHandler).
 * Both work on the shared _Project and _Blast fields and on the country selected in
 * CountrySupport. RefreshProducts checks that Cosmos is reachable, logs the user in, then imports
 * products from the cached country data or from the project's site, and reports the import count
 * and up to 20 errors. OnUpdateProductsMsgHandler finds substitutions, lets the user choose a
 * product source, and then opens the substitution editor. If the user accepts, it applies the
 * substitutions, marks the project dirty and saves the blasts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Adapa.WinForms;
using Cosmos.Authentication;
using Cosmos.Products.Contracts.Get;
using DevExpress.XtraEditors;
using Galmevo.SPCommon.Cosmos;
using Galmevo.SPCosmos.Services;
using Galmevo.SPTunnels;
using Galmevo.SPTunnels.Classes;
using Galmevo.SPTunnels.Forms;
using Galmevo.ShotPlusT.Properties;

namespace Galmevo.ShotPlusT
{
    public partial class frmSPTMainForm : XtraForm, ISynchronizeInvoke, INotifyObserver, ISPTProjectMessageHandler, IProgressStatusControl
    {
        #region Private Methods

        async void RefreshProducts()
        {
            // Without a loaded project the method does nothing and shows no message.
            if (_Project != null)
            {
                // Reachability is tested before login so an offline user gets an informational
                // message instead of a login error.
                var cosmosReachable = await CosmosAuthenticator.Instance.CosmosReachable();
                if (!cosmosReachable)
                {
                    XtraMessageBox.Show(this, StrResources.stBlastIQNotAvail, StrResources.stBlastIQUpdateProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                LoginResult logon;
                try
                {
                    // A successful login also triggers a silent licence activation renewal before
                    // any import starts.
                    logon = await Cosmos.Authentication.CosmosAuthenticator.Instance.AuthenticateWithUserLogin(this, true);
                    if (logon.Status == LoginResultStatus.Success)
                        CosmosLicenceMgr.SilentRenewActivation();
                }
                catch (Exception ex)
                {
                    // The null-conditional reads pass null site and plan names to the handler when
                    // the project has no Cosmos settings.
                    string siteName = _Project.CosmosSettings?.SiteName;
                    string planName = _Project.CosmosSettings?.PlanName;
                    Cosmos.XApi.CosmosHandleException.HandleException(ex, true, "RefreshProucts", this, null, siteName, null, planName, false);
                    XtraMessageBox.Show(this, StrResources.stUnableToLogin, StrResources.stBlastIQUpdateProducts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Login statuses other than Success and Failed fall through both branches and end
                // the method with no message.
                if (logon.Status == LoginResultStatus.Success)
                {
                    try
                    {
                        // The wait cursor is reset in the finally block, so it is restored even on
                        // the early return when no site products are found.
                        Cursor.Current = Cursors.WaitCursor;
                        List<string> errMsgs = new List<string>();
                        int productCount = 0;
                        if (_Project.UseCountryResources)
                        {
                            // Country data is saved to the cache first, then read back from it. If
                            // the save fails nothing is imported or reported, but resources are
                            // still updated and the project is still marked dirty.
                            bool saved = await CountrySupport.TrySaveCountryResources(this); // ensure non-overriden country products are saved to cache first
                            if (saved)
                            {
                                string responseXml;
                                // The callee fills errMsgs and productCount through their
                                // references, so both are read right after the call.
                                CosmosProductMgr.UpdateCountryProductsFromCache(CountrySupport.CountryCode, _Blast, errMsgs, ref productCount, out responseXml);
                                Cursor.Current = Cursors.Default;
                                // At most the first 20 errors are listed. With 35 errors, 20 lines
                                // are shown, while the summary below still reports 35.
                                if (errMsgs.Count > 0)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    for (int i = 0; i < Math.Min(errMsgs.Count, 20); i++)
                                    {
                                        sb.AppendLine(errMsgs[i]);
                                    }

                                    XtraMessageBox.Show(this, sb.ToString(), StrResources.stCosmosProductValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // The two summary formats differ only by whether errors occurred.
                                // Each gets the product count, the error count and the country
                                // name.
                                if (errMsgs.Count == 0)
                                    XtraMessageBox.Show(this, string.Format(StrResources.stCosmosProductImported4, productCount, errMsgs.Count, CountrySupport.CountryName), StrResources.stCosmosProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    XtraMessageBox.Show(this, string.Format(StrResources.stCosmosProductImported3, productCount, errMsgs.Count, CountrySupport.CountryName), StrResources.stCosmosProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else if (_Project.SiteId != null)
                        {
                            // The site name from the Cosmos settings names the source in the
                            // summary and is also passed to the refresh.
                            string fromSPEXSystemName = _Project.CosmosSettings?.SiteName;
                            {
                                // SiteId is nullable. This branch runs only when it has a value,
                                // which is why .Value can be read below.
                                SiteProductsArray products = await ProductService.GetProducts(_Project.SiteId);

                                // An empty or missing product list returns early, skipping the
                                // resource update and the dirty flag.
                                if (products == null || products.Products.Count == 0)
                                {
                                    XtraMessageBox.Show(this, StrResources.stNoProductsFound, StrResources.stBlastIQUpdateProducts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                CosmosProductMgr.RefreshProducts(_Blast, _Project.SiteId.Value, fromSPEXSystemName, CountrySupport.CountryCode, products, errMsgs, ref productCount);
                                Cursor.Current = Cursors.Default;
                                if (errMsgs.Count > 0)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    for (int i = 0; i < Math.Min(errMsgs.Count, 20); i++)
                                    {
                                        sb.AppendLine(errMsgs[i]);
                                    }

                                    XtraMessageBox.Show(this, sb.ToString(), StrResources.stCosmosProductValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                if (errMsgs.Count == 0)
                                    XtraMessageBox.Show(this, string.Format(StrResources.stCosmosProductImported2, productCount, errMsgs.Count, fromSPEXSystemName), StrResources.stCosmosProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    XtraMessageBox.Show(this, string.Format(StrResources.stCosmosProductImported, productCount, errMsgs.Count, fromSPEXSystemName), StrResources.stCosmosProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // Runs after either import branch. It also runs when the project neither
                        // uses country resources nor has a site id.
                        _Blast.Resources.UpdateResources();
                        _Project.IsDirty = true;
                    }
                    catch (Exception e)
                    {
                        // Any exception during import goes to the Cosmos handler. Resources are
                        // then left un-updated and the project is not marked dirty.
                        Cosmos.XApi.CosmosHandleException.HandleException(e, true, "Refresh products", this, null, null, null, null, false);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                else if (logon.Status == LoginResultStatus.Failed)
                {
                    // A failed login shows the error text carried by the login result.
                    XtraMessageBox.Show(this, logon.Error, StrResources.stBlastIQUpdateProducts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// silent only suppresses the "nothing to do" message. showQuestion decides whether the
        /// user picks a product source before the substitution editor opens.
        /// </summary>
        async void OnUpdateProductsMsgHandler(bool silent = false, bool showQuestion = true)
        {
            AppUtils.LogInfo("Checking for product sustitutions");
            // All blasts are read first, so the substitution check covers every blast in the
            // project.
            this.ReadAllBlasts();

            var result = _Project.CheckForBMSProductSubstitution();
            // A null or empty result means there is nothing to substitute.
            if (result == null || result.Count <= 0)
            {
                AppUtils.LogInfo("No product substitutions found");
                if (!silent)
                    XtraMessageBox.Show(StrResources.stBlastIQNoProductSubstitutionRequired, StrResources.stNoActionRequired, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            AppUtils.LogInfo($"{result.Count} product substitutions found");
            result.DebugDump();

            // The default of 1 is used only inside the showQuestion block. With showQuestion
            // false, the method goes straight to the substitution editor with the project's
            // current products.
            int dlgResult = 1;
            bool showWarning = false;
            string warning = "";
            if (showQuestion)
            {
                // The buttons return 1 for the cached country list for the current country code, 2
                // for choosing a site and 3 for cancel.
                dlgResult = MessageBoxEnh.Show(StrResources.stUpdateProducts,
                        StrResources.stBlastIQInvalidProducts, null, MessageBoxIcon.Question,
                        new MessageBoxEnhButton(String.Format(StrResources.stCountryListProducts, CountrySupport.CountryCode), 1, StrResources.stUseCachedCountryData, true, false),
                        new MessageBoxEnhButton(StrResources.stSelectBlastIQSite, 2, StrResources.stSelectBlastIQSiteTip, false, false),
                        new MessageBoxEnhButton(StrResources.stCancel, 3, StrResources.stCancelTip, false, true));
                if (dlgResult == 3)
                {
                    XtraMessageBox.Show(this, StrResources.stUpdateProducts2,
                        StrResources.stBlastIQInvalidProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (dlgResult == 1)
                    {
                        // The project is switched to country resources for the current country
                        // before loading. This switch stays in place even if a warning later stops
                        // the method.
                        _Project.UseCountryResources = true;
                        _Project.CountryCode = CountrySupport.CountryCode;
                        // Without cached country data, a site must be picked from Cosmos. An
                        // unreachable Cosmos gives one warning, and a declined pick gives another.
                        if (!CountrySupport.CachedDataExists())
                        {
                            bool cosmosReachable = await CosmosAuthenticator.Instance.CosmosReachable();

                            if (cosmosReachable)
                            {
                                if (!frmPickCountrySite.Execute(this, _Blast))
                                {
                                    showWarning = true;
                                    warning = StrResources.stUpdateProducts5;
                                }
                            }
                            else
                            {
                                showWarning = true;
                                warning = StrResources.stUpdateProducts6;
                            }
                        }
                        else
                        {
                            List<string> errMsgs = new List<string>();
                            int productCount = 0;
                            // With cached data, country products are loaded straight into the
                            // project. Mapping problems are listed in their own dialog before the
                            // summary.
                            CosmosProductMgr.LoadCountryProductsFromCache(CountrySupport.CountryCode, _Project, errMsgs, ref productCount, out string responseXml);
                            if (errMsgs.Count > 0)
                            {
                                frmListMappingProblems.Execute(this, errMsgs);
                                XtraMessageBox.Show(this, string.Format(StrResources.stCosmosProductImported3, productCount, errMsgs.Count, CountrySupport.CountryCodeToName(CountrySupport.CountryCode)), StrResources.stCosmosProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                                XtraMessageBox.Show(this, string.Format(StrResources.stCosmosProductImported4, productCount, errMsgs.Count, CountrySupport.CountryCodeToName(CountrySupport.CountryCode)), StrResources.stCosmosProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (dlgResult == 2)
                    {
                        // Choosing a site opens the same site picker. Declining it sets a warning
                        // that stops the method.
                        if (!frmPickCountrySite.Execute(this, _Blast))
                        {
                            showWarning = true;
                            warning = StrResources.stUpdateProducts8;
                        }
                    }
                    else
                        return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            // Any warning stops the method before the substitution editor opens. showWarning picks
            // the icon.
            if (warning != "")
            {
                if (showWarning)
                    XtraMessageBox.Show(this, warning, StrResources.stBlastIQInvalidProducts, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    XtraMessageBox.Show(this, warning, StrResources.stBlastIQInvalidProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Substitutions are applied only when the editor returns true. Otherwise the user is
            // told some products remain unresolved.
            if (frmEditProductSubstitutionsDlg.Execute(this, _Blast.PickLists, _Project, result))
            {
                _Project.ApplyProductSubstitutions(result);
                // The undo history is cleared after applying, so earlier edits cannot be undone
                // across the substitution.
                _Project.UndoManager.Clear();
                _Project.IsDirty = true;
                _Project.RefreshViews();
                // Unresolved substitutions produce the same message as declining the editor. A
                // full resolution gets its own message.
                if (result.HasUnResolved())
                {
                    XtraMessageBox.Show(this, StrResources.stUpdateProducts4,
                        StrResources.stBlastIQInvalidProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(this, StrResources.stUpdateProducts7,
                        StrResources.stBlastIQInvalidProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The blasts are saved under a wait cursor, which the finally block restores
                    // even if saving throws.
                    SaveBlasts();
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                // Nothing is substituted here, but a country-resource switch made above stays on
                // the project.
                XtraMessageBox.Show(this, StrResources.stUpdateProducts4,
                        StrResources.stBlastIQInvalidProducts, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

    }
}
