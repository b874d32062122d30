/*
 * Handles the main form's Help menu and a few test commands: help contents, About text, revision
 * notes, update check, log file, session log, translation check and support mail. StartHelpShell
 * opens files, folders and mailto links through the shell on Windows or through xdg-open on Unix.
 * ShowHelpTextWindow shows plain text in a modal window. HelpCheckForUpdates waits on the
 * updater's asynchronous calls and reports whether an update was found, which the menu handler
 * turns into a no-updates message. A BackgroundWorker runs ReadAllBlasts away from the UI thread
 * and refreshes the views when it completes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Adapa.WinForms;
using Calnoza.Utils.IO;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Fis.Updater;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPCommon.Cosmos;
using Galmevo.SPReporting;
using Galmevo.SPTunnels;
using SHOTPlus.Utils;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        /// <summary>
        /// The user-data key holding the support mail address. If it is unset, the mailto link has
        /// an empty address.
        /// </summary>
        const string SUPPORT_EMAIL_KEY = "Support/Email";

        #region Help helpers

        /// <summary>Opens a file, folder or mailto address with the desktop's handler; says so when none starts.</summary>
        bool StartHelpShell(string target, string failure)
        {
            try
            {
                // Mono has no shell of its own: the desktop's opener does the work there.
                var info = Environment.OSVersion.Platform == PlatformID.Unix
                    ? new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false }
                    : new ProcessStartInfo(target) { UseShellExecute = true };
                // The started process is only disposed here, never waited on. Process.Start can
                // return null, which using accepts.
                using (Process.Start(info))
                {
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure to start, such as no handler for the target, is logged and shown
                // with the caller's message, and false is returned.
                AppUtils.LogException(ex);
                XtraMessageBox.Show(this, failure, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Shows a read-only text (session log, revisions) in a window of its own.</summary>
        void ShowHelpTextWindow(string caption, string text)
        {
            // ShowDialog makes the window modal, and using disposes it and its controls once it
            // closes.
            using (var form = new XtraForm { Text = caption, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, ClientSize = new Size(640, 420) })
            {
                var close = new Button { Text = StrResources.stClose, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = text };
                // The box is added before the button, so the button docks to the bottom first and
                // the box fills the space above it.
                form.Controls.Add(box);
                form.Controls.Add(close);
                // Enter and Escape both press Close, which ends the dialog with OK.
                form.AcceptButton = close;
                form.CancelButton = close;
                form.ShowDialog(this);
            }
        }

        /// <summary>The About box's text: program, version, user profile and licence.</summary>
        string HelpAboutText()
        {
            var version = GetType().Assembly.GetName().Version;
            // Beta builds use their own version format.
            string format = AppUtils.CompileConfig == AppUtils.CompileConfiguration.Beta ? StrResources.stVersionBuildBeta : StrResources.stVersionBuild;
            // Trimmed so that missing names leave no stray space. An empty result shows the
            // unknown-user text instead.
            string user = (UserProfile.FirstName + " " + UserProfile.LastName).Trim();
            // Without a current licence, both dates show the unknown-expiry text.
            var licence = CosmosLicenceMgr.GetCurrentLicence()?.LicenseDetails;
            return string.Join(Environment.NewLine,
                SPFeatures.AppDisplayName,
                string.Format(format, version.ToString(3), version.Revision),
                "",
                user.Length > 0 ? user : StrResources.stUnknownUser,
                string.IsNullOrEmpty(UserProfile.Email) ? StrResources.stUnknownEmailAddress : UserProfile.Email,
                string.IsNullOrEmpty(UserProfile.Organisation) ? StrResources.stUnknownOrganization : UserProfile.Organisation,
                "",
                string.Format(StrResources.stAboutExpiryDate, licence != null ? licence.ExpiryDate.ToShortDateString() : StrResources.stUnknownExpiryDate),
                string.Format(StrResources.stAboutLicExpiryDate, licence != null ? licence.SiteLicenseExpiryDate.ToShortDateString() : StrResources.stUnknownExpiryDate));
        }

        /// <summary>Asks the updater as the start does and offers the update; false when none was found.</summary>
        bool HelpCheckForUpdates()
        {
            string server, username, password;
            int? port;
            Program.GetProxySettingsForUpdater(out server, out port, out username, out password);
            // The updater takes an unsigned port, so the proxy's port is made positive (-8080
            // becomes 8080). No port stays null.
            uint? updaterPort = port.HasValue ? (uint)Math.Abs(port.Value) : (uint?)null;
            bool available;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // With no updater present, no query is made. Otherwise .Result blocks until the
                // query returns, and the wait cursor shows meanwhile.
                available = UpdateHelper.IsUpdaterPresent(null) &&
                    UpdateHelper.IsAnUpdateAvailableAsync(30000U, server, updaterPort, username, password, null).Result;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Returns false when there is no update or no updater, so the caller reports that none
            // was found.
            if (!available)
                return false;

            var choice = MessageBoxEnh.Show(
                string.Format(StrResources.stApplicationUpdateConfirmation, SPFeatures.AppDisplayName),
                StrResources.stApplicationUpdateConfirmationTitle,
                this, MessageBoxIcon.Question, new[]
                {
                    new MessageBoxEnhButton(StrResources.stApplicationUpdateInstall, 1, StrResources.stApplicationUpdateInstallTooltip, true),
                    new MessageBoxEnhButton(StrResources.stApplicationUpdateIgnore, 2, StrResources.stApplicationUpdateIgnoreTooltip, isDefaultButton: true)
                });
            // Any choice other than Install (1), including Ignore, ends here. It still returns
            // true, because an update was found.
            if (choice != 1)
            {
                ShowStatusMessage(StrResources.stAppUpdateCancelled);
                return true;
            }
            // The updater replaces the program's files: the program ends once it has started.
            if (UpdateHelper.RunUpdaterAsync(false, false, server, updaterPort, username, password, null).Result)
                Close();
            else
                XtraMessageBox.Show(this, StrResources.stFailedToUpdateAndRestart, StrResources.stApplicationUpdateConfirmationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Returns true whether the updater started or failed, since an update was found either
            // way.
            return true;
        }

        #endregion

        private void mnuHelpContents_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help file ships beside the program, not with this project: a missing one is said.
            string helpFile = helpProviderMain.HelpNamespace;
            if (!File.Exists(helpFile))
            {
                XtraMessageBox.Show(this, StrResources.stErrorOpeningFile + Environment.NewLine + helpFile,
                    string.Format(StrResources.stUserDocFormatStr, SPFeatures.AppDisplayName), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents);
        }

        private void mnuHelpAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, HelpAboutText(), mnuHelpAbout.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuHelpRevisions_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The revision notes are those the updater leaves beside the program.
            string file = Path.Combine(UpdateHelper.ProgramFolder, frmLastUpdate.LastUpdateFileName);
            // A missing notes file is reported with its full path.
            if (!File.Exists(file))
            {
                XtraMessageBox.Show(this, StrResources.stErrorOpeningFile + Environment.NewLine + file, mnuHelpRevisions.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ShowHelpTextWindow(mnuHelpRevisions.Caption, File.ReadAllText(file));
        }

        private void mnuHelpCheckForUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unsaved work is offered for saving first, because a successful update start closes
            // the form. Cancel, or a failed save, stops the check.
            if (_Project != null && _Project.IsDirty)
            {
                switch (XtraMessageBox.Show(this, StrResources.stWishToSaveBeforeCheckingUpdates, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!SaveProject(false))
                            return;
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        return;
                }
            }
            if (!HelpCheckForUpdates())
            {
                XtraMessageBox.Show(this, StrResources.stNoAppUpdatesFound, mnuHelpCheckForUpdates.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ShowStatusMessage(StrResources.stNoAppUpdatesFound);
            }
        }

        private void mnuHelpLogfile_Popup(object sender, EventArgs e)
        {
            // The check mark is read from the log's current debug state each time the submenu
            // opens.
            mnuHelpLogfileDebug.Checked = LogFile.Instance.DebugEnabled;
        }

        private void mnuHelpLogfileDebug_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check item has already changed its state when its click is raised.
            LogFile.Instance.DebugEnabled = mnuHelpLogfileDebug.Checked;
        }

        private void mnuHelpLogfileOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            string file = LogFile.Instance.FilePath;
            // The log file must exist before the shell can open it, whereas the folder item below
            // creates its folder.
            if (!File.Exists(file))
            {
                XtraMessageBox.Show(this, StrResources.stErrorOpeningFile + Environment.NewLine + file, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StartHelpShell(file, StrResources.stErrorOpeningFile + Environment.NewLine + file);
        }

        private void mnuHelpLogfileFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            string folder = LogFile.Instance.LogFolder;
            // Creates the folder if it is missing, so the shell has something to open. An existing
            // folder is left as it is.
            Directory.CreateDirectory(folder);
            StartHelpShell(folder, StrResources.stErrorOpeningFile + Environment.NewLine + folder);
        }

        private void mnuHelpSessionLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The session lines are joined one per line for the text window.
            ShowHelpTextWindow(mnuHelpSessionLog.Caption, string.Join(Environment.NewLine, LogFile.Instance.SessionLines));
        }

        private void mnuHelpTestException_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Left unhandled on purpose: the program's exception report must pick it up.
            throw new InvalidOperationException(mnuHelpTestException.Caption);
        }

        private void mnuHelpOpenGLConsole_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!glControl1.ShowConsole(this))
                XtraMessageBox.Show(this, StrResources.stFeatureNotAvailable, mnuHelpOpenGLConsole.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuTestReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            if (!Reporting.RunTestReport(this, _Blast))
                XtraMessageBox.Show(this, StrResources.stFeatureNotAvailable, mnuTestReport.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs a project. A second start while the worker is running is skipped, because
            // RunWorkerAsync throws on a busy worker.
            if (_Project == null || backgroundWorker1.IsBusy)
                return;
            ShowStatusMessage(StrResources.stReadingBlasts);
            backgroundWorker1.RunWorkerAsync();
        }

        private void mnuTestEBSHoleView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any state other than Visible, including auto-hide, counts as hidden and is shown.
            // The EBS tool is told before the panel changes.
            bool show = dockEBSHoleView.Visibility != DockVisibility.Visible;
            ucEBSTool1.DisplayHoleView = show;
            dockEBSHoleView.Visibility = show ? DockVisibility.Visible : DockVisibility.Hidden;
        }

        private void mnuTBTestMethod_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // Binds the EBS tool to the current blast before its panel is shown.
            ucEBSTool1.Blast = _Blast;
            dockEBSControls.Visibility = DockVisibility.Visible;
        }

        private void mnuHelpCheckTranslation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every form of the program that can show its views for a translation check, one view at a time.
            var types = GetType().Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(Form).IsAssignableFrom(t) && typeof(Calnoza.WinForms.IFormTranslationCheck).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.Name);
            foreach (var type in types)
            {
                // Each form is created through its parameterless constructor, stepped through view
                // by view, and disposed once finished.
                using (var form = (Form)Activator.CreateInstance(type))
                {
                    var check = (Calnoza.WinForms.IFormTranslationCheck)form;
                    int views = check.GetNumTranslationViews();
                    for (int view = 0; view < views; view++)
                    {
                        check.ShowTranslationView(view);
                        // Cancel, or closing the box, ends the whole check, not just this form;
                        // the using block still disposes the form.
                        if (XtraMessageBox.Show(this, type.Name + " " + (view + 1) + "/" + views, mnuHelpCheckTranslation.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                            return;
                    }
                }
            }
        }

        private void mnuHelpMailSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The support address is a setting; the subject names the program and its version.
            string address = AppUtils.UserData.asString(SUPPORT_EMAIL_KEY, "");
            // Escaped for use in the URI, so spaces become %20.
            string subject = Uri.EscapeDataString(SPFeatures.AppDisplayName + " " + Application.ProductVersion);
            StartHelpShell("mailto:" + address + "?subject=" + subject, StrResources.stFailedToFindEmailClient);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. An exception thrown here reaches RunWorkerCompleted as
            // e.Error.
            ReadAllBlasts();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an error, the exception is logged and shown, and the views are not refreshed.
            if (e.Error != null)
            {
                AppUtils.LogException(e.Error);
                XtraMessageBox.Show(this, StrResources.stAnErrorHasOccured + Environment.NewLine + e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RefreshProjectViews();
            // Clears the status text once the views are refreshed.
            SetStatusText("");
        }
    }
}
