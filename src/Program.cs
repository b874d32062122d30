using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Calnoza.Utils.IO;
using Calnoza.WinForms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using Fis.Updater;
using Galmevo.SPCommon.Cosmos;
using Galmevo.SPReporting;
using Galmevo.SPTunnels;
using Galmevo.ShotPlusT.Forms;
using Galmevo.ShotPlusT.Properties;
using Galmevo.Utils;
using SHOTPlus.Services;
using SHOTPlus.Utils;

namespace Galmevo.ShotPlusT
{
    static class Program
    {
        // The main entry point for the application.
        [STAThread]
        static void Main(string[] args)
        {
            // ***************************************************
            // Initialize DevExpress skin system
            // The application must always be initialized with a successful call BonusSkins.Register();
            // ***************************************************
            BonusSkins.Register();

            const LookAndFeelStyle defaultLookAndFeelStyle = LookAndFeelStyle.Skin;
            var userLookAndFeelSkinName = ConfigurationManager.AppSettings["Skin"]?.Trim();
            if (string.IsNullOrEmpty(userLookAndFeelSkinName) || SkinManager.Default.Skins.OfType<SkinContainer>().Any(x => string.Equals(x.SkinName, userLookAndFeelSkinName, StringComparison.OrdinalIgnoreCase)) == false)
            {
                // First run or invalid skin name, fallback to our default
                userLookAndFeelSkinName = "Office 2016 Colorful";
            }
            UserLookAndFeel.Default.Style = defaultLookAndFeelStyle;
            UserLookAndFeel.Default.SkinName = userLookAndFeelSkinName;

            try
            {
                Launch(args);
            }
            catch (Exception ex)
            {
                MessageBoxEnh.Show(ex.ToString(), Calnoza.WinForms.Properties.StrResources.stUnhandledException);
            }
        }

        public static Dictionary<string, string> GetCosmosExtensionLookup()
        {
            //lookup from ExtensionCode to enum type
            var compostEnumLookup = new Dictionary<string, string>
            {
                { "webgen_100", "SPTEXWEB" }, // ShotPlusT
                { "webgen_200", "SPTXWEB2" } // ShotPlusT
            };

            return compostEnumLookup;
        }

        // ReSharper disable once FunctionComplexityOverflow
        private static void Launch(string[] args)
        {
            var postUpgrade = args.Length != 0 && args[0].ToLower() == "/postinstall";

            // Initialize the application singleton
            AppUtils.UseAppVersion = false;
            AppUtils.UserDocFolderFormat = "{0}";
            const AppUtils.CompileConfiguration compileConfig =
#if __ALPHA
                AppUtils.CompileConfiguration.Alpha;
#elif __BETA
                AppUtils.CompileConfiguration.Beta;
#else
                AppUtils.CompileConfiguration.Prod;
#endif

            const AppUtils.TestConfiguration testConf = AppUtils.TestConfiguration.BlasterTest;
            // Test Configuration - Define the test environment for the Internet Connection other log and
            // error reporting stuff.

            var mainExeName = Application.ProductName;
            AppUtils.Start(args, mainExeName, compileConfig, testConf);

            // When debugger is attached, let it's ctrl-break handle the exception logging
            if (!Debugger.IsAttached)
                AppUtils.ReportException += ReportException;


            // Initialize Feature Set
            SPFeatures.Initialize(true);
            // SPT Variant
#if __ALPHA

            SPFeatures.Variant = SPFeatures.SPVariant.ST2Academic;
#elif __BETA
            SPFeatures.Variant = SPFeatures.SPVariant.ST2Academic;
#else
            SPFeatures.Variant = SPFeatures.SPVariant.ST2Academic;
#endif

            // Show splash form unless it's a post-install setup session
            if (args.Length == 0 || args[0].ToLower() != "/postinstall")
                AppUtils.ShowSplashScreen(new frmSPSplash());

            // Log session start-up
            AppUtils.LogSession("Starting as SHOTPlus™ T Professional");

            LogFile.Instance.Log(LogLevel.Info, "Checking AppData subfolders..."); // User AppData folders
            var userSubfolder = CalnozaWinUtils.UserAppDataFolder("Protection");
            if (!Directory.Exists(userSubfolder))
                Directory.CreateDirectory(userSubfolder);
            AppUtils.GetAppDataSubfolder("Templates");
            AppUtils.GetAppDataSubfolder("Reports");
            AppUtils.GetAppDataSubfolder("CutTemplates");
            AppUtils.GetAppDataSubfolder("CutTemplates\\Cache");
            AppUtils.GetAppDataSubfolder("ProfileTemplates");
            AppUtils.GetAppDataSubfolder("ProfileTemplates\\Cache");
            AppUtils.GetAppDataSubfolder("EDEVTemplates");
            AppUtils.GetAppDataSubfolder("CostTemplates");
            AppUtils.GetAppDataSubfolder("OtherTemplates");
            AppUtils.GetAppDataSubfolder("HolePatterns");

            // Machine-wide AppData folders
            AppUtils.CheckMachineAppDataFolder("Resources");
            AppUtils.CheckMachineAppDataFolder("Protection");

            AppUtils.CheckMachineAppDataFolder("Products\\Prod");
            AppUtils.CheckMachineAppDataFolder("Products\\Beta");
            AppUtils.CheckMachineAppDataFolder("Products\\Alpha");
            AppUtils.CheckMachineAppDataFolder(CosmosProductMgr.ALPHA_PRODUCTS_CACHE);
            AppUtils.CheckMachineAppDataFolder(CosmosProductMgr.BETA_PRODUCTS_CACHE);
            AppUtils.CheckMachineAppDataFolder(CosmosProductMgr.PRODUCTION_PRODUCTS_CACHE);

            // Stop here when /postinstall option is given (i.e., just set-up new user profile)
            if (args.Length != 0 && args[0].ToLower() == "/postinstall")
            {
                LogFile.Instance.Log(LogLevel.Warning, "PostInstall completed");
                return;
            }

            // Icons
            DevExpress.XtraEditors.XtraMessageBox.Icons[MessageBoxIcon.Hand] = Resources.BlastIQ_Error;
            DevExpress.XtraEditors.XtraMessageBox.Icons[MessageBoxIcon.Exclamation] = Resources.BlastIQ_Warning;
            DevExpress.XtraEditors.XtraMessageBox.Icons[MessageBoxIcon.Question] = Resources.BlastIQ_Confirmation;
            DevExpress.XtraEditors.XtraMessageBox.Icons[MessageBoxIcon.Asterisk] = Resources.BlastIQ_Information;

            // Main Preferences Store
            PreferenceMgr.ReadStore();

            //Units manager initialization
            UnitsMgr.Initialize();
            UnitsMgr.ShowDrillAngle = false;
            UnitsMgr.SetDrillZeroDown(true);
            UnitsMgr.SetHoleAngleConvention(HoleAngleConventionType.ShotPlus);

            //Read General Options from Registry
            GeneralOptions.Initialize();

            //Initialize Compost Reporting System
            Reporting.Initialize();

            // --------------------------------------------
            // Language translation
            // --------------------------------------------

            LocalizationMgr.Initialize("SHOTPlusT2");
            LocalizationMgr.SetLanguage();

            var analyticsService = AnalyticsService.Instance;
            AppDomain.CurrentDomain.ProcessExit += (s, e) => AnalyticsService.Instance.FlushAndSleep();

            // ---------------------------------------------
            // User Profile (session ID is that of app start up)
            // ---------------------------------------------

            if (UserProfile.Validate() != true)
                return; // <<< ====== Abort user cancelled registration!

            //--------------------------------------------
            // Releases Webservice Initialization
            //--------------------------------------------

            LogFile.Instance.Log(LogLevel.Info, "Running web service initialise...");

            var noInternet = InternetConnection.Instance.UseInternet == false ||
                             args?.Any(s => String.Equals(s, "/NOINTERNET", StringComparison.OrdinalIgnoreCase)) == true;

            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            WebServiceConnector.Initialize(false);

            if (!noInternet)
                WebServiceConnector.CheckProxy();

            // ---------------------------------------------
            // Check if there is an update available.
            // If there is, ask to initiate.
            // Then after updating/cancelling, have one additional attempt to update
            // ---------------------------------------------

            AppUtils.ReShowSplashForm();
            Application.DoEvents();

            // makes no sense to run this when you are debugging the code
            if (!Debugger.IsAttached && !frmLastUpdate.LauncherInstalled())
                frmLastUpdate.Execute(null);

            AppUtils.LogDebug("Running update system...");

            var applicationUpdaterTask = CreateCheckForUpdatesTask(noInternet);
            var launcherPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? "", "..", "SHOTPlus Launcher");
            var launcherUpdaterTask = CreateCheckForUpdatesTask(noInternet, launcherPath);

            CosmosLicenceMgr.CreateLicenceMgr(CosmosLicenceMgr.SPT_LICENCE_NAME, CosmosLicenceMgr.SPT_APPLICATION_CODES, CosmosLicenceMgr.WARNING_DAYS, GetCosmosExtensionLookup());

            // Check License
            if (SPFeatures.UseProtection)
            {
                bool success, retry;
                do
                {
                    success = CheckProtectionIsValid(out retry);
                    if (!success && !retry)
                        return;
                } while (!success && retry);
            }

            // Start the App session after any 'return's from this point to cover all exits
            analyticsService.Properties["Application"] = SPFeatures.AppDisplayName;
            analyticsService.Properties["Environment"] = ApplicationInfo.GetEnvironment();

            Application.DoEvents();

            if (ProcessUpdate(applicationUpdaterTask, launcherUpdaterTask, launcherPath) == false)
            {
                // If we get here, then we need to exit the app so that the updater can proceed.
                return;
            }

            // Run main application form
            try
            {
                AppUtils.MainForm = new frmSPTMainForm();
                Application.Run(AppUtils.MainForm);
            }
            catch (Exception ex)
            {
                AppUtils.LogException(ex);
            }
        }


        public static void ReportException(Exception ex)
        {
            XtraMessageBox.Show(StrResources.stUnhandledException);

            var customProperties = new Dictionary<string, string>
            {
                { "First name", UserProfile.FirstName },
                { "Last name", UserProfile.LastName },
                { "Email", UserProfile.Email },
                { "Organisation", UserProfile.Organisation }
            };
            
            try
            {
                AnalyticsService.Instance.TrackException(ex);
            }
            catch (Exception e)
            {
                AppUtils.LogError("Failed to send error report to Application Insights: " + e.ToString());
            }
        }

        internal static string GetApplicationInsightsUserId()
        {
            try
            {
                return AppUtils.UserData.asString("AcceptedCEIPUniqueId");
            }
            catch
            {
                //if this throws, it means no Unique Id has been set before.
                var uniqueId = Guid.NewGuid().ToString();
                AppUtils.UserData.SetValue("AcceptedCEIPUniqueId", uniqueId);
                return uniqueId;
            }
        }

        private static Task<bool> CreateCheckForUpdatesTask(
          bool noInternet,
          string path = null)
        {
            Task<bool> applicationUpdaterTask = null;
            if (!noInternet && UpdateHelper.IsUpdaterPresent(path))
            {
                string server;
                int? port;
                string username;
                string password;
                GetProxySettingsForUpdater(out server, out port, out username, out password);
                applicationUpdaterTask = UpdateHelper.IsAnUpdateAvailableAsync(30000U, server, port.HasValue ? new uint?((uint)Math.Abs(port.Value)) : new uint?(), username, password, path);
            }
            else
                AppUtils.LogDebug("Updater not present, unable to continue");

            return applicationUpdaterTask;
        }

        private static void RunUpdater(bool runAsynchronously = true, string path = null)
        {
            if (!UpdateHelper.IsUpdaterPresent(path))
                return;

            string server;
            int? port;
            string username;
            string password;
            GetProxySettingsForUpdater(out server, out port, out username, out password);

            if (runAsynchronously)
            {
                UpdateHelper.RunUpdaterAsync(false, false, server, port.HasValue ? new uint?((uint)Math.Abs(port.Value)) : new uint?(), username, password, path);
            }
            else
            {
                UpdateHelper.RunUpdater(false, false, server, port.HasValue ? new uint?((uint)Math.Abs(port.Value)) : new uint?(), username, password, path);
            }
        }

        public static void GetProxySettingsForUpdater(out string server, out int? port, out string username,
            out string password)
        {
            server = null;
            port = null;
            username = null;
            password = null;

            switch (InternetConnection.Instance.ProxyCredentials.ProxyAccessType)
            {
                case ProxyCredentialType.SystemValue:
                case ProxyCredentialType.Manual:
                    server = InternetConnection.Instance.ProxyCredentials.ProxyHost;
                    port = InternetConnection.Instance.ProxyCredentials.ProxyPort;
                    if (InternetConnection.Instance.ProxyCredentials.ProxyAccessType2 == ProxyCredentialType2.AskForCredentials)
                    {
                        username = InternetConnection.Instance.ProxyCredentials.ProxyUser;
                        password = InternetConnection.Instance.ProxyCredentials.ProxyPassword;
                    }
                    else if (InternetConnection.Instance.ProxyCredentials.ProxyAccessType2 == ProxyCredentialType2.Default)
                    {
                        username = CredentialCache.DefaultNetworkCredentials.UserName;
                        password = CredentialCache.DefaultNetworkCredentials.Password;
                    }
                    break;
            }
        }

        /// <summary>
        /// Proceeds to update only if there are pending updates. If the user desires to update (1 or more updates pending),
        /// then it forces a new update from the wyUpdate server.
        /// </summary>
        /// <param name="applicationUpdaterTask"> actual process </param>
        /// <param name="launcherUpdaterTask"> launcher update check </param>
        /// <param name="launcherPath"> launcher folder </param>
        private static bool ProcessUpdate(Task<bool> applicationUpdaterTask, Task<bool> launcherUpdaterTask, string launcherPath)
        {
            if (applicationUpdaterTask == null && launcherUpdaterTask == null)
            {
                AppUtils.LogDebug("No update found");
                return true; //wasn't able to run update check so keep going with app execution
            }

            AppUtils.SplashStatus = StrResources.stCheckAppUpdates;

            Task.WaitAll(new[] { applicationUpdaterTask, launcherUpdaterTask }.Where(t => t != null).ToArray());

            if (launcherUpdaterTask?.Result == true)
            {
                AppUtils.LogDebug("Running wyUpdate update system for SHOTPlus Launcher...");
                AppUtils.HideSplashFormImmediate();

                var msgConfirmResult = MessageBoxEnh.Show(StrResources.stLauncherUpdateConfirmation, StrResources.stUpdateConfirmationTitle,
                    null, MessageBoxIcon.Question, new[]
                    {
                        new MessageBoxEnhButton(StrResources.stUpdateInstall, 1, StrResources.stLauncherUpdateInstallTooltip, true),
                        new MessageBoxEnhButton(StrResources.stUpdateIgnore, 2, StrResources.stLauncherUpdateIgnoreTooltip, isDefaultButton: true)
                    });

                if (msgConfirmResult == 1)
                {
                    // Ok. Let's proceed
                    // auto-invoke wyUpdater.exe & wyUpdateSHOT.exe
                    try
                    {
                        RunUpdater(false, launcherPath);
                    }
                    catch
                    {
                        // ignored
                    }
                }

                AppUtils.LogDebug("wyUpdate process for SHOTPlus Launcher completed (but could have errored or been aborted).");
                AppUtils.ReShowSplashForm();
            }
            if (applicationUpdaterTask?.Result == true)
            {
                AppUtils.LogDebug("Running wyUpdate update system...");
                AppUtils.HideSplashFormImmediate();

                var msgConfirmResult = MessageBoxEnh.Show(
                    string.Format(StrResources.stApplicationUpdateConfirmation, "SHOTPlus™ T Professional"),
                    StrResources.stApplicationUpdateConfirmationTitle,
                    null, MessageBoxIcon.Question, new[]
                    {
                        new MessageBoxEnhButton(StrResources.stApplicationUpdateInstall, 1, StrResources.stApplicationUpdateInstallTooltip, true),
                        new MessageBoxEnhButton(StrResources.stApplicationUpdateIgnore, 2, StrResources.stApplicationUpdateIgnoreTooltip, isDefaultButton: true)
                    });

                if (msgConfirmResult == 1)
                {
                    // Ok. Let's proceed
                    // auto-invoke wyUpdater.exe & wyUpdateSHOT.exe
                    try
                    {
                        RunUpdater(runAsynchronously: true);
                        return false;
                    }
                    catch
                    {
                        // ignored
                    }
                }

                AppUtils.SplashStatus = StrResources.stAppUpdateCancelled;
                AppUtils.LogDebug("User aborted wyUpdate process.");
                AppUtils.ReShowSplashForm();
            }
            else
            {
                AppUtils.SplashStatus = StrResources.stNoAppUpdatesFound;
            }
            return true;
        }

        private static bool CheckProtectionIsValid(out bool retry)
        {
            AppUtils.LogDebug("Running protection system...");
            AppUtils.SplashStatus = StrResources.stCheckActivationStatus;

            retry = false;
            CosmosLicenceResult result = CosmosLicenceMgr.VerifyLicence();
            switch (result.VerificationResult)
            {
                case CosmosLicenceResult.CosmosLicenceVerifyResult.LicenceOK:
                    {
                        break;
                    }
                case CosmosLicenceResult.CosmosLicenceVerifyResult.LicenceInvalid:
                    {
                        XtraMessageBox.Show(result.Message, StrResources.stBlastIQAppLicensing, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        bool hasDeletedOK;
                        CosmosLicenceMgr.DeleteLicenceFile(out hasDeletedOK);

                        //Go to licensing system without the big licence activation message
                        if (BDInterrogate.SelectLicencingSystem())
                        {
                            retry = true;
                            return false;
                        }
                        return false;
                    }
                case CosmosLicenceResult.CosmosLicenceVerifyResult.LicenceExpiredAllowRenew:
                case CosmosLicenceResult.CosmosLicenceVerifyResult.LicenceExpiredAPortal:
                    {
                        CheckLicenceExpiry(result.Message);
                        var valid = CosmosLicenceMgr.Instance.VerifyLicenceWithServer();
                        if (!valid)
                        {
                            XtraMessageBox.Show(StrResources.stYourLicRevoked, StrResources.stBlastIQAppLicensing, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            bool hasDeletedOK;
                            CosmosLicenceMgr.DeleteLicenceFile(out hasDeletedOK);
                            retry = true;
                            return false;
                        }

                        AppUtils.LogInfo("Cosmos licence confirmed for " + SPFeatures.AppDisplayName + " variant=" + SPFeatures.Variant + " addons=" + SPFeatures.CosmosFeatures);
                        return true;
                    }
            }

            if (result.VerificationResult == CosmosLicenceResult.CosmosLicenceVerifyResult.LicenceNotFound)
            {
                XtraMessageBox.Show(result.Message, StrResources.stBlastIQAppLicensing, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            //Licence must be invalid/not found so select enterprise or standalone
            bool hasDeleted;
            CosmosLicenceMgr.DeleteLicenceFile(out hasDeleted);

            if (!BDInterrogate.SelectLicencingSystem())
                return false;

            result = CosmosLicenceMgr.VerifyLicence();
            if (result.VerificationResult == CosmosLicenceResult.CosmosLicenceVerifyResult.LicenceExpiredAllowRenew)
            {
                CheckLicenceExpiry(result.Message);
            }

            return true;
        }

        private static void CheckLicenceExpiry(string resultMessage)
        {
            var cosmosLicence = CosmosLicenceMgr.GetCurrentLicence();
            var enterpriseExpiryDays = (cosmosLicence.LicenseDetails.SiteLicenseExpiryDate.Date - DateTime.UtcNow.Date).TotalDays;
            var individualExpiryDays = (cosmosLicence.LicenseDetails.ExpiryDate.Date - DateTime.UtcNow.Date).TotalDays;

            //the site licence will likely only have months left, (but that gets floored to 0 days), so stick with the individual licence time as well
            if (individualExpiryDays < 7)
            {
                //if this is true, then enterprise will expire from now
                if ((Math.Abs(enterpriseExpiryDays - individualExpiryDays)) < 1)
                {
                    XtraMessageBox.Show(
                        string.Format(StrResources.stBlastIqLicenceSoonExpire,
                            enterpriseExpiryDays), StrResources.stBlastIQAppExpiry,
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CosmosLicenceMgr.Instance.HasWarnedLicenceExpiry = true;
                }
                else
                {
                    var selectedBtn = MessageBoxEnh.Show(resultMessage, StrResources.stBlastIQAppExpiry, true, null,
                        MessageBoxIcon.Information, new[]
                        {
                            new MessageBoxEnhButton(StrResources.stRenew, 1, "", true)
                        });

                    if (selectedBtn == 1)
                    {
                        bool success;
                        CosmosLicenceMgr.RenewLicence(null, true, out success);
                    }
                }
            }
            else if (enterpriseExpiryDays < 30)
            {
                XtraMessageBox.Show(
                        string.Format(StrResources.stBlastIqLicenceSoonExpire,
                            enterpriseExpiryDays), StrResources.stBlastIQAppExpiry,
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                CosmosLicenceMgr.Instance.HasWarnedLicenceExpiry = true;
            }
        }
    }
}
