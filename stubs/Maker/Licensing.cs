// Stand-in for the licensing client (Galmevo.SPCommon.Cosmos: CosmosLicenceMgr, CosmosLicenceResult, BDInterrogate).
// The licence server stand-in always refuses: no licence is ever verified, activated, renewed or confirmed, and there
// is no key, switch or setting that changes that. A licence file in the Protection folder is reported as invalid
// (it can't be verified); without one the licence is not found.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Calnoza.WinForms;

namespace Galmevo.SPCommon.Cosmos
{
    public class CosmosLicenceResult
    {
        public enum CosmosLicenceVerifyResult
        {
            LicenceOK,
            LicenceNotFound,
            LicenceInvalid,
            LicenceExpiredAllowRenew,
            LicenceExpiredAPortal
        }

        public CosmosLicenceResult(CosmosLicenceVerifyResult verificationResult, string message)
        {
            VerificationResult = verificationResult;
            Message = message ?? "";
        }

        public CosmosLicenceVerifyResult VerificationResult { get; private set; }
        public string Message { get; private set; }
    }

    public class CosmosLicenceDetails
    {
        public DateTime ExpiryDate { get; set; }
        public DateTime SiteLicenseExpiryDate { get; set; }
    }

    public class CosmosLicence
    {
        public CosmosLicenceDetails LicenseDetails { get; set; }
    }

    // The licence server stand-in: every request is refused.
    static class LicenceServer
    {
        public const string RefusedMessage = "The licence server refused the request.";

        public static bool Request(string what)
        {
            AppUtils.LogWarning("Licence server: " + what + " refused");
            return false;
        }
    }

    public class CosmosLicenceMgr
    {
        public const string SPT_LICENCE_NAME = "SPTunnels";
        public static readonly string[] SPT_APPLICATION_CODES = { "SPTEXWEB", "SPTXWEB2" };
        public const int WARNING_DAYS = 30;

        public const string LicenceNotFoundMessage = "No licence was found on this computer.";
        public const string LicenceInvalidMessage = "The licence on this computer could not be verified with the licence server.";

        CosmosLicenceMgr(string licenceName, string[] applicationCodes, int warningDays, Dictionary<string, string> extensionLookup)
        {
            LicenceName = licenceName;
            ApplicationCodes = applicationCodes ?? new string[0];
            WarningDays = warningDays;
            ExtensionLookup = extensionLookup ?? new Dictionary<string, string>();
        }

        public static CosmosLicenceMgr Instance { get; private set; }

        public string LicenceName { get; private set; }
        public string[] ApplicationCodes { get; private set; }
        public int WarningDays { get; private set; }
        public Dictionary<string, string> ExtensionLookup { get; private set; }
        public bool HasWarnedLicenceExpiry { get; set; }

        public static CosmosLicenceMgr CreateLicenceMgr(string licenceName, string[] applicationCodes, int warningDays, Dictionary<string, string> extensionLookup)
        {
            Instance = new CosmosLicenceMgr(licenceName, applicationCodes, warningDays, extensionLookup);
            return Instance;
        }

        static string FileName
        {
            get { return (Instance != null ? Instance.LicenceName : SPT_LICENCE_NAME) + ".lic"; }
        }

        // The licence files looked at: in the user's and in the machine-wide Protection folder.
        public static string[] LicenceFilePaths
        {
            get
            {
                return new[]
                {
                    Path.Combine(CalnozaWinUtils.UserAppDataFolder("Protection"), FileName),
                    Path.Combine(AppUtils.CheckMachineAppDataFolder("Protection"), FileName)
                };
            }
        }

        public static CosmosLicenceResult VerifyLicence()
        {
            if (!Array.Exists(LicenceFilePaths, File.Exists))
                return new CosmosLicenceResult(CosmosLicenceResult.CosmosLicenceVerifyResult.LicenceNotFound, LicenceNotFoundMessage);
            LicenceServer.Request("licence verification");
            return new CosmosLicenceResult(CosmosLicenceResult.CosmosLicenceVerifyResult.LicenceInvalid, LicenceInvalidMessage);
        }

        public static void DeleteLicenceFile(out bool hasDeletedOK)
        {
            hasDeletedOK = true;
            foreach (var file in LicenceFilePaths)
            {
                try
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                        AppUtils.LogInfo("Licence file deleted: " + file);
                    }
                }
                catch (Exception ex)
                {
                    hasDeletedOK = false;
                    AppUtils.LogError("Licence file not deleted: " + ex.Message);
                }
            }
        }

        // No licence is ever confirmed, so there is no current licence.
        public static CosmosLicence GetCurrentLicence()
        {
            return null;
        }

        public static bool SilentRenewActivation()
        {
            return LicenceServer.Request("silent activation renewal");
        }

        public static void RenewLicence(IWin32Window owner, bool showMessages, out bool success)
        {
            success = LicenceServer.Request("licence renewal");
            if (showMessages)
                ShowRefused(owner, "The licence could not be renewed. " + LicenceServer.RefusedMessage);
        }

        public bool VerifyLicenceWithServer()
        {
            return LicenceServer.Request("licence check");
        }

        // Asked by the main window's revocation timer: the server refuses, so the licence counts as revoked.
        public bool IsLicenceRevoked()
        {
            return !LicenceServer.Request("revocation check");
        }

        internal static void ShowRefused(IWin32Window owner, string text)
        {
            if (owner != null)
                DevExpress.XtraEditors.XtraMessageBox.Show(owner, text, "Licensing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(text, "Licensing", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static class BDInterrogate
    {
        public const string EnterpriseCaption = "Enterprise (Cloud)";
        public const string StandaloneCaption = "Standalone";
        public const string CancelCaption = "Cancel";
        public const string ActivationFailedMessage = "The licence could not be activated. " + LicenceServer.RefusedMessage;

        // Asks which licensing system to use and tries to activate with it. The server refuses, so the user is told
        // and false is returned (the program then exits).
        public static bool SelectLicencingSystem()
        {
            string choice;
            using (var form = new frmSelectLicencingSystem())
            {
                form.ShowDialog();
                choice = form.Choice;
            }
            if (choice == null)
            {
                AppUtils.LogInfo("Licensing system selection cancelled");
                return false;
            }

            AppUtils.LogInfo("Licensing system selected: " + choice);
            LicenceServer.Request(choice + " activation");
            CosmosLicenceMgr.ShowRefused(null, ActivationFailedMessage);
            return false;
        }
    }

    public class frmSelectLicencingSystem : Form
    {
        public frmSelectLicencingSystem()
        {
            Text = "Licensing";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 120);

            Controls.Add(new Label
            {
                Text = "This computer has no valid licence. Which licensing system should be used to activate it?",
                Bounds = new Rectangle(12, 12, 396, 48)
            });
            AddButton(BDInterrogate.EnterpriseCaption, "Enterprise", 12);
            AddButton(BDInterrogate.StandaloneCaption, "Standalone", 146);
            var cancel = AddButton(BDInterrogate.CancelCaption, null, 280);
            CancelButton = cancel;
        }

        // "Enterprise", "Standalone", or null when cancelled.
        public string Choice { get; private set; }

        Button AddButton(string caption, string choice, int left)
        {
            var button = new Button { Text = caption, Bounds = new Rectangle(left, 76, 128, 30) };
            button.Click += (s, e) =>
            {
                Choice = choice;
                DialogResult = choice == null ? DialogResult.Cancel : DialogResult.OK;
                Close();
            };
            Controls.Add(button);
            return button;
        }
    }
}
