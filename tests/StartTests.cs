/*
 * Drives the program's startup from outside. Program.Main is run by reflection on its own STA
 * thread, while a Dialogs instance polls the open forms and answers each modal dialog that startup
 * raises. The tests then check which forms and texts appeared and what was left on disk, in the
 * log or in the analytics service. The startup-dialog tests first seed the recent-files list in
 * the user settings. They then call frmProgramStartup.ExecuteDialog on the shared Ui thread and
 * read the dialog's list box and check box from inside the answering callback.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Adapa.WinForms;
using Calnoza.Utils.IO;
using Galmevo.ShotPlusT.Forms;
using SHOTPlus.Services;
using Xunit;

namespace Galmevo.ShotPlusT.Tests
{
    public class StartTests
    {
        static void RunMain(params string[] args)
        {
            // Main is found by name among static non-public methods and called in this process, so
            // the dialogs it opens appear in Application.OpenForms, where Dialogs can see them.
            var main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // The argument array is wrapped in an object[] because Invoke takes one element per
            // parameter. Passing args itself would spread its strings over Main's single string[]
            // parameter.
            var thread = new Thread(() => main.Invoke(null, new object[] { args }));
            // WinForms dialogs expect a single-threaded apartment, so the thread is marked STA
            // before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A dialog that nobody answers keeps Main blocked, and the test fails here after 90
            // seconds.
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "Program.Main did not end");
        }

        [Fact]
        public void PlainStartShowsSplashAndEndsAtRefusedLicence()
        {
            // An empty Ui call runs Ui's static constructor first, which points XDG_CONFIG_HOME at
            // the tests' own folder before Main reads any settings.
            Ui.Run(() => { });
            // Kept by reference, so the end of the test can show that startup never replaced the
            // main form.
            var mainForm = Calnoza.WinForms.AppUtils.MainForm;
            // The licensing-system chooser is answered with Standalone, and every other dialog,
            // such as the licence messages, gets OK.
            using (var dialogs = new Dialogs(f => f.GetType().Name == "frmSelectLicencingSystem" ? "Standalone" : "OK"))
            {
                RunMain();
                Assert.Contains("frmSPSplash", dialogs.FormTypes);
                // On failure the message lists every dialog text read so far, in the order the
                // dialogs were answered.
                Assert.True(dialogs.SawText("No licence was found"), string.Join("\n", dialogs.Seen));
                Assert.Contains("frmSelectLicencingSystem", dialogs.FormTypes);
                Assert.True(dialogs.SawText("could not be activated"), string.Join("\n", dialogs.Seen));
            }
            // No main window was created.
            Assert.Same(mainForm, Calnoza.WinForms.AppUtils.MainForm);
            // The process would end here; the test session goes on without the splash.
            Calnoza.WinForms.AppUtils.CloseSplashForm();
        }

        [Fact]
        public void PostInstallCreatesFoldersAndExits()
        {
            Ui.Run(() => { });
            // Ui has already set XDG_CONFIG_HOME. The folder is removed so that its existence
            // afterwards shows the post-install run created it.
            string templates = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galmevo", "ShotPlusT", "Templates");
            if (Directory.Exists(templates))
                Directory.Delete(templates, true);
            using (var dialogs = new Dialogs(f => "OK"))
            {
                RunMain("/postinstall");
                // Post-install must finish without any modal dialog and without the splash form
                // ever being listed among the open forms.
                Assert.Empty(dialogs.Seen);
                Assert.DoesNotContain("frmSPSplash", dialogs.FormTypes);
            }
            Assert.True(Directory.Exists(templates));
            Assert.Contains(LogFile.Instance.SessionLines, l => l.Contains("PostInstall completed"));
        }

        [Fact]
        public void ReportExceptionShowsMessageAndTracksIt()
        {
            var ex = new InvalidOperationException("boom");
            using (var dialogs = new Dialogs(f => "OK"))
            {
                Ui.Run(() => Program.ReportException(ex));
                Assert.True(dialogs.SawText(Properties.StrResources.stUnhandledException));
            }
            // Contains uses the exception's default equality, which compares references, so the
            // very object passed in must have been tracked.
            Assert.Contains(ex, AnalyticsService.Instance.TrackedExceptions);
        }
    }

    public class StartupDialogTests
    {
        /// <summary>
        /// Creates the named files in a shared temp folder and returns their full paths in the
        /// given order. A name starting with "missing" is deleted instead, so that path does not
        /// exist even after earlier runs.
        /// </summary>
        static string[] MakeFiles(params string[] names)
        {
            var dir = Path.Combine(Path.GetTempPath(), "spt-mru");
            Directory.CreateDirectory(dir);
            return names.Select(n =>
            {
                var path = Path.Combine(dir, n);
                if (!n.StartsWith("missing")) File.WriteAllText(path, "");
                else File.Delete(path);
                return path;
            }).ToArray();
        }

        [Fact]
        public void EmptyRecentListReturnsNothingWithoutShowing()
        {
            // With an empty recent-files list, ExecuteDialog is expected to return an empty string
            // without showing its form, so no dialog text is recorded.
            AppUtils.UserData.SetValue("Files/MainFileMRU", new string[0]);
            using (var dialogs = new Dialogs(f => "Cancel"))
            {
                Assert.Equal("", Ui.Run(() => frmProgramStartup.ExecuteDialog(null)));
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void ListsExistingFilesLastFirstAndReturnsTheChosenOne()
        {
            // Given a.stz, missing.stz and c.stz, the dialog should skip the absent file and list
            // the rest last-first: c.stz, then a.stz.
            var files = MakeFiles("a.stz", "missing.stz", "c.stz");
            AppUtils.UserData.SetValue("Files/MainFileMRU", files);
            string[] listed = null;
            // Open is clicked without picking an item, and the returned path must be files[2],
            // c.stz, the top of the list.
            using (new Dialogs(f =>
            {
                listed = Dialogs.AllControls(f).OfType<DevExpress.XtraEditors.ListBoxControl>().Single().Items.Cast<object>().Select(o => o.ToString()).ToArray();
                return "Open";
            }))
                Assert.Equal(files[2], Ui.Run(() => frmProgramStartup.ExecuteDialog(null)));
            Assert.Equal(new[] { files[2], files[0] }, listed);
        }

        [Fact]
        public void NewProjectCancelAndShowAtStartupAreKept()
        {
            AppUtils.UserData.SetValue("Files/MainFileMRU", MakeFiles("a.stz"));
            AppUtils.UserData.SetValue("General/ShowProgramStartup", true);
            using (new Dialogs(f => "New Project"))
                Assert.Equal("<new>", Ui.Run(() => frmProgramStartup.ExecuteDialog(null)));
            using (new Dialogs(f =>
            {
                // The form's only check box is flipped before Cancel. The assertion below then
                // shows the choice is stored even when the dialog is cancelled.
                var check = Dialogs.AllControls(f).OfType<CheckBox>().Single();
                check.Checked = !check.Checked;
                return "Cancel";
            }))
                Assert.Equal("", Ui.Run(() => frmProgramStartup.ExecuteDialog(null)));
            // asBool falls back to true, so false here means a false value was actually stored.
            Assert.False(AppUtils.UserData.asBool("General/ShowProgramStartup", true));
        }
    }
}
