/*
 * Exercises the Help menu and the test-only items of the main window: help and revisions files
 * beside the program, the About box, update checks, log-file commands, mail support, the
 * unhandled-exception report, the translation check and the EBS test views. Dialogs are answered
 * through Dialogs scopes and private bar items are clicked by field name through ClickItem.
 * Commands that hand a file, folder or mailto link to the desktop are run by WithOpener under a
 * PATH holding only a recording xdg-open script, so the test reads back what was asked to be
 * opened, or sees the failure when no opener exists. WaitFor polls for work that completes after
 * the click returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Calnoza.Utils.IO;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Fis.Updater;
using Galmevo.SPTunnels.Classes;
using SHOTPlus.Services;
using Xunit;
using S = Galmevo.ShotPlusT.Properties.StrResources;

namespace Galmevo.ShotPlusT.Tests
{
    public class HelpTests
    {
        static void ClickItem(frmSPTMainForm form, string name)
        {
            // Clicks a bar item found by its private field name on the UI thread, for items not
            // reached through MainWindow.Click.
            Ui.Run(() => Private.Get<BarItem>(form, name).PerformClick());
        }

        static bool WaitFor(Func<bool> condition)
        {
            // Polls up to 50 times at 100 ms, about five seconds, then checks once more, so a
            // condition that becomes true on the last wait still counts.
            for (int i = 0; i < 50 && !condition(); i++)
                Thread.Sleep(100);
            return condition();
        }

        /// <summary>Runs the action with a PATH holding only a recording "xdg-open" (or none); returns what it was asked to open.</summary>
        static string WithOpener(bool present, Action action)
        {
            // A fresh folder with a unique name per call, so recordings from earlier calls cannot
            // leak into this one.
            var dir = Path.Combine(Path.GetTempPath(), "spt-opener-" + Guid.NewGuid().ToString("N"));
            var record = Path.Combine(dir, "opened.txt");
            Directory.CreateDirectory(dir);
            if (present)
            {
                // The script appends its first argument to the record file, one line per call.
                File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + record + "\"\n");
                // The script must be executable for the shell to run it from PATH.
                using (var chmod = System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(dir, "xdg-open") + "\""))
                    chmod.WaitForExit();
            }
            var path = Environment.GetEnvironmentVariable("PATH");
            // PATH is replaced with the single folder, so with no script present no other opener
            // can be found.
            Environment.SetEnvironmentVariable("PATH", dir);
            try
            {
                action();
                // The opener runs as a separate process, so its record may appear after the click
                // returns; when no script exists this waits the full five seconds and returns
                // null.
                WaitFor(() => File.Exists(record));
                return File.Exists(record) ? File.ReadAllText(record).Trim() : null;
            }
            finally
            {
                // PATH is restored even if the action throws, since later tests depend on it.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ContentsOpensTheHelpFileBesideTheProgramOrNamesItsPath()
        {
            var form = MainWindow.Open();
            // The help file is looked for in the program folder under this fixed name.
            var file = Path.Combine(UpdateHelper.ProgramFolder, "ShotPlusT.chm");
            using (var dialogs = new Dialogs(f => "OK"))
            {
                MainWindow.Click(form, "Help", "Contents");
                // Without the file, an error message naming its full path is shown; the failure
                // text lists every dialog seen.
                Assert.True(dialogs.SawText(S.stErrorOpeningFile) && dialogs.SawText(file), string.Join("\n", dialogs.Seen));
                // An empty file is enough for the command to find it.
                File.WriteAllText(file, "");
                try
                {
                    MainWindow.Click(form, "Help", "Contents");
                    // The count stays at the one error message from before, so finding the file
                    // raised no new message.
                    Assert.Single(dialogs.Seen);
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void AboutShowsVersionProfileAndLicenceFallbacks()
        {
            var form = MainWindow.Open();
            var version = typeof(frmSPTMainForm).Assembly.GetName().Version;
            // An empty organisation is shown with the unknown-organization text.
            SHOTPlus.Utils.UserProfile.Organisation = "";
            using (var dialogs = new Dialogs(f => "OK"))
            {
                MainWindow.Click(form, "Help", "About");
                Assert.True(dialogs.SawText(string.Format(S.stVersionBuild, version.ToString(3), version.Revision)), string.Join("\n", dialogs.Seen));
                Assert.True(dialogs.SawText(S.stUnknownOrganization));
                // With no expiry date known, both the program and licence expiry lines fall back
                // to the unknown-expiry text.
                Assert.True(dialogs.SawText(string.Format(S.stAboutExpiryDate, S.stUnknownExpiryDate)));
                Assert.True(dialogs.SawText(string.Format(S.stAboutLicExpiryDate, S.stUnknownExpiryDate)));
            }
        }

        [Fact]
        public void RevisionsShowsTheLastUpdateNotesOrSaysTheyAreMissing()
        {
            var form = MainWindow.Open();
            var file = Path.Combine(UpdateHelper.ProgramFolder, frmLastUpdate.LastUpdateFileName);
            // The notes file is removed first so the missing-file case is certain.
            File.Delete(file);
            using (var dialogs = new Dialogs(f => "OK"))
            {
                MainWindow.Click(form, "Help", "Revisions");
                Assert.True(dialogs.SawText(S.stErrorOpeningFile));
            }
            string shown = null;
            File.WriteAllText(file, "Version 9: faster holes");
            try
            {
                // The notes window's first text box is captured as the dialog appears, then the
                // window is closed with its Close button.
                using (var dialogs = new Dialogs(f => { shown = Dialogs.AllControls(f).OfType<TextBox>().First().Text; return S.stClose; }))
                    MainWindow.Click(form, "Help", "Revisions");
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal("Version 9: faster holes", shown);
        }

        [Fact]
        public void CheckForUpdatesAsksToSaveThenReportsNoneOrOffersTheUpdate()
        {
            var form = MainWindow.Open();
            var updater = Path.Combine(UpdateHelper.ProgramFolder, UpdateHelper.UpdaterExeName);
            var flag = Path.Combine(UpdateHelper.ProgramFolder, UpdateHelper.UpdateAvailableFileName);
            MainWindow.Click(form, "File", "New", "Project");
            // The project is marked unsaved directly so the save prompt appears before any update
            // check.
            Ui.Run(() => Private.Get<SPTProject>(form, "_Project").IsDirty = true);
            using (var dialogs = new Dialogs(f => "Cancel"))
            {
                MainWindow.Click(form, "Help", "Check For Updates");
                Assert.True(dialogs.SawText(S.stWishToSaveBeforeCheckingUpdates));
                // Cancel at the save prompt stops the check before any result is reported.
                Assert.False(dialogs.SawText(S.stNoAppUpdatesFound));
            }
            Ui.Run(() => Private.Get<SPTProject>(form, "_Project").IsDirty = false);
            using (var dialogs = new Dialogs(f => "OK"))
            {
                MainWindow.Click(form, "Help", "Check For Updates");
                Assert.True(dialogs.SawText(S.stNoAppUpdatesFound));
            }
            // An updater that reports an update but can't be started.
            File.WriteAllText(updater, "not a program");
            File.WriteAllText(flag, "");
            try
            {
                // The update offer is answered with its install button; every other message is
                // accepted.
                using (var dialogs = new Dialogs(f => IsUpdateOffer(f) ? S.stApplicationUpdateInstall : "OK"))
                {
                    MainWindow.Click(form, "Help", "Check For Updates");
                    // The confirmation text holds a placeholder, so only its part before the first
                    // brace is matched.
                    Assert.True(dialogs.SawText(S.stApplicationUpdateConfirmation.Split('{')[0]), string.Join("\n", dialogs.Seen));
                    // Starting the non-program updater fails, and that failure is reported while
                    // the window stays visible.
                    Assert.True(dialogs.SawText(S.stFailedToUpdateAndRestart));
                }
            }
            finally
            {
                File.Delete(updater);
                File.Delete(flag);
            }
            Assert.True(Ui.Run(() => form.Visible));
        }

        static bool IsUpdateOffer(Form f)
        {
            // An update offer is recognised by a button whose caption is the install text.
            return Dialogs.AllControls(f).OfType<Button>().Any(b => b.Text == S.stApplicationUpdateInstall);
        }

        [Fact]
        public void LogFileDebugTogglesDebugLinesAndPopupShowsTheState()
        {
            var form = MainWindow.Open();
            var debug = Private.Get<BarCheckItem>(form, "mnuHelpLogfileDebug");
            // Debug logging is switched on before the Log File submenu is fetched, so the check
            // mark must reflect that state.
            LogFile.Instance.DebugEnabled = true;
            Ui.Run(() => MainWindow.Item(form, "Help", "Log File"));
            Assert.True(Ui.Run(() => debug.Checked));
            MainWindow.Click(form, "Help", "Log File", "Debug");
            Assert.False(LogFile.Instance.DebugEnabled);
            // Written while debug logging is off, so this line must not reach the log file.
            Calnoza.WinForms.AppUtils.LogDebug("help-debug-off");
            MainWindow.Click(form, "Help", "Log File", "Debug");
            Assert.True(LogFile.Instance.DebugEnabled);
            Calnoza.WinForms.AppUtils.LogDebug("help-debug-on");
            // Debug logging is switched back off so later tests do not log debug lines.
            LogFile.Instance.DebugEnabled = false;
            var lines = File.ReadAllText(LogFile.Instance.FilePath);
            Assert.DoesNotContain("help-debug-off", lines);
            Assert.Contains("help-debug-on", lines);
        }

        [Fact]
        public void LogFileOpenAndFindHandTheFileAndFolderToTheDesktop()
        {
            var form = MainWindow.Open();
            Calnoza.WinForms.AppUtils.LogInfo("help-open");
            // Open hands the log file's path to the desktop opener and Find hands over its folder.
            Assert.Equal(LogFile.Instance.FilePath, WithOpener(true, () => MainWindow.Click(form, "Help", "Log File", "Logfile Open")));
            Assert.Equal(LogFile.Instance.LogFolder, WithOpener(true, () => MainWindow.Click(form, "Help", "Log File", "Find")));
            using (var dialogs = new Dialogs(f => "OK"))
            {
                // With no opener on PATH, Find reports an error opening the file.
                WithOpener(false, () => MainWindow.Click(form, "Help", "Log File", "Find"));
                Assert.True(dialogs.SawText(S.stErrorOpeningFile));
            }
        }

        [Fact]
        public void SessionLogShowsThisSessionsLines()
        {
            var form = MainWindow.Open();
            // The marker is logged during this session, so the session log window must include it.
            Calnoza.WinForms.AppUtils.LogInfo("help-session-marker");
            string shown = null;
            // The session log's first text box is captured as it appears, then the window is
            // closed.
            using (var dialogs = new Dialogs(f => { shown = Dialogs.AllControls(f).OfType<TextBox>().First().Text; return S.stClose; }))
                MainWindow.Click(form, "Help", "Log File", "Session Log");
            Assert.Contains("help-session-marker", shown);
        }

        [Fact]
        public void MailSupportStartsTheMailClientOrSaysThereIsNone()
        {
            var form = MainWindow.Open();
            // The support address is stored in user data, and the command builds its mailto link
            // from it.
            Adapa.WinForms.AppUtils.UserData.SetValue("Support/Email", "help@localhost");
            var mail = WithOpener(true, () => MainWindow.Click(form, "Help", "Mail Support"));
            Assert.StartsWith("mailto:help@localhost?subject=", mail);
            using (var dialogs = new Dialogs(f => "OK"))
            {
                // With no opener on PATH, the command reports that no mail client was found.
                WithOpener(false, () => MainWindow.Click(form, "Help", "Mail Support"));
                Assert.True(dialogs.SawText(S.stFailedToFindEmailClient));
            }
        }

        [Fact]
        public void TestExceptionReachesReportException()
        {
            // The start hooks the unhandled exception report (a /postinstall start ends right after).
            var thread = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { "/postinstall" } }));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)));
            var form = MainWindow.Open();
            using (var dialogs = new Dialogs(f => "OK"))
            {
                // Clicked from inside a window message, as a real click is, so the exception meets the message loop.
                Ui.Run(() =>
                {
                    // A temporary button is added so that giving it focus raises a window message
                    // whose handler clicks the test-exception item.
                    var target = new Button();
                    form.Controls.Add(target);
                    // The click happens inside the focus handler, so the thrown exception travels
                    // through the message loop rather than into this test.
                    target.GotFocus += (s, e) => Private.Get<BarItem>(form, "mnuHelpTestException").PerformClick();
                    target.Focus();
                    form.Controls.Remove(target);
                    target.Dispose();
                });
                // The exception must be tracked by analytics and reported with the
                // unhandled-exception message, both polled since they can arrive after the click
                // returns.
                Assert.True(WaitFor(() => AnalyticsService.Instance.TrackedExceptions.Any(x => x.Message == "Test Exception")));
                Assert.True(WaitFor(() => dialogs.SawText(S.stUnhandledException)));
            }
        }

        [Fact]
        public void CheckTranslationShowsEachViewOfTheProgramsForms()
        {
            var form = MainWindow.Open();
            using (var dialogs = new Dialogs(f => "OK"))
            {
                // The check shows each of the program's forms in turn; every form shown is
                // accepted with OK.
                ClickItem(form, "mnuHelpCheckTranslation");
                Assert.Contains("frmSPSplash", dialogs.FormTypes);
                Assert.Contains("frmProgramStartup", dialogs.FormTypes);
                // Each form is captioned with its type name and a view count, here one view of
                // one.
                Assert.True(dialogs.SawText("frmProgramStartup 1/1"));
                Assert.True(dialogs.SawText("frmSPSplash 1/1"));
            }
        }

        [Fact]
        public void TestItemsShowTheEbsViewsAndReadTheBlastsInTheBackground()
        {
            var form = MainWindow.Open();
            MainWindow.Click(form, "File", "New", "Project");
            var project = Private.Get<SPTProject>(form, "_Project");
            // The first blast is marked unread so the background read can be seen to set it again.
            project.Blasts[0].IsRead = false;
            ClickItem(form, "barButtonItem4");
            Assert.True(WaitFor(() => project.Blasts[0].IsRead));
            ClickItem(form, "mnuTBTestMethod");
            // The test method item shows the EBS controls panel bound to the project's first
            // blast.
            Assert.Equal(DockVisibility.Visible, Ui.Run(() => Private.Get<DockPanel>(form, "dockEBSControls").Visibility));
            Assert.Same(project.Blasts[0], Ui.Run(() => Private.Get<Galmevo.SPCommon.Forms.ucEBSToolBar>(form, "ucEBSTool1").Blast));
            ClickItem(form, "mnuTestEBSHoleView");
            Assert.Equal(DockVisibility.Visible, Ui.Run(() => Private.Get<DockPanel>(form, "dockEBSHoleView").Visibility));
            // A second click on the hole view item hides the panel the first click showed.
            ClickItem(form, "mnuTestEBSHoleView");
            Assert.Equal(DockVisibility.Hidden, Ui.Run(() => Private.Get<DockPanel>(form, "dockEBSHoleView").Visibility));
            using (var dialogs = new Dialogs(f => "OK"))
            {
                ClickItem(form, "mnuTestReport");
                Assert.True(dialogs.SawText(S.stFeatureNotAvailable));
            }
            // The controls panel is hidden again so the window is left as it was found.
            Ui.Run(() => Private.Get<DockPanel>(form, "dockEBSControls").Visibility = DockVisibility.Hidden);
        }
    }
}
