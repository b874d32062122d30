/*
 * Drives the main window through its File menu the way a user would, to check saving, reopening,
 * merging, templates, undo, drag and drop and the startup dialog. Each test opens a window with
 * MainWindow.Open, clicks menu paths by caption, and answers every modal dialog through a Dialogs
 * scope whose function gets the dialog form and returns a reply such as "OK", "Cancel" or "file:"
 * plus a path. Results are read from the window's private _Project field and status bar caption
 * rather than from the screen. Files go to a shared spt-files folder under the temp path, cleared
 * per name by TempFile so an earlier run cannot satisfy a File.Exists check.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Adapa.WinForms;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPTunnels.Classes;
using Xunit;

namespace Galmevo.ShotPlusT.Tests
{
    public class FilesTests
    {
        /// <summary>
        /// Returns a path in the shared temp folder that is certain not to exist yet, creating the
        /// folder if needed.
        /// </summary>
        static string TempFile(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "spt-files");
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, name);
            if (File.Exists(path))
            {
                // A file left read-only, as the read-only save test leaves one, would make the
                // delete fail, so its attributes are reset first.
                File.SetAttributes(path, FileAttributes.Normal);
                File.Delete(path);
            }
            return path;
        }

        /// <summary>
        /// Reads the window's current project straight from its private field; null means no
        /// project is open.
        /// </summary>
        static SPTProject Project(frmSPTMainForm form) { return Private.Get<SPTProject>(form, "_Project"); }

        static string Status(frmSPTMainForm form)
        {
            // The caption is read on the UI thread, since the bar item belongs to the window.
            return Ui.Run(() => Private.Get<DevExpress.XtraBars.BarStaticItem>(form, "barStatusLabel").Caption);
        }

        [Fact]
        public void SavedProjectReopensFromTheRecentListWithItsBlasts()
        {
            var form = MainWindow.Open();
            var file = TempFile("saved.stz");
            // The new project plus one new blast gives two blasts, the count the reopened file
            // must still hold.
            MainWindow.Click(form, "File", "New", "Project");
            MainWindow.Click(form, "File", "New", "Blast");
            Assert.True(Project(form).IsDirty);
            // An unsaved change shows as a trailing asterisk in the window title.
            Assert.EndsWith("*", Ui.Run(() => form.Text));
            // The Save As file dialog is answered with the full temp path.
            using (new Dialogs(f => "file:" + file))
                MainWindow.Click(form, "File", "Save As...");
            Assert.True(File.Exists(file));
            Assert.False(Project(form).IsDirty);
            Assert.Equal(StrResources.stFileSaved, Status(form));
            // The saved file becomes the newest entry of the recent-files list, which is what
            // makes it appear as a File menu item below.
            Assert.Equal(file, AppUtils.UserData.asStringArray("Files/MainFileMRU").Last());

            MainWindow.Click(form, "File", "Close Project");
            Assert.Null(Project(form));
            // The recent-file item is captioned with the full path, so clicking it by that caption
            // reopens the project.
            MainWindow.Click(form, "File", file);
            Assert.Equal(file, Project(form).FileName);
            Assert.Equal(2, Project(form).Blasts.Count);
            Assert.Equal(StrResources.stOpenedFile, Status(form));
        }

        [Fact]
        public void CancelAtTheSavePromptKeepsTheWindowAndProject()
        {
            var form = MainWindow.Open();
            MainWindow.Click(form, "File", "New", "Project");
            MainWindow.Click(form, "File", "New", "Blast");
            var project = Project(form);
            // Cancel answers the save-changes prompt raised by Exit on a modified project.
            using (var dialogs = new Dialogs(f => "Cancel"))
            {
                MainWindow.Click(form, "File", "Exit");
                Assert.True(dialogs.SawText(StrResources.stWishToSave));
            }
            // Cancel must stop the exit: the window is still shown, not disposed, and holds the
            // very same project object.
            Assert.True(Ui.Run(() => form.Visible && !form.IsDisposed));
            Assert.Same(project, Project(form));

            // No at the prompt drops the changes: the new project replaces the modified one.
            using (new Dialogs(f => "No"))
                MainWindow.Click(form, "File", "New", "Project");
            Assert.NotSame(project, Project(form));
        }

        [Fact]
        public void SaveRefusesAReadOnlyFileAndSaysSo()
        {
            var form = MainWindow.Open();
            var file = TempFile("readonly.stz");
            File.WriteAllText(file, "keep");
            File.SetAttributes(file, FileAttributes.ReadOnly);
            MainWindow.Click(form, "File", "New", "Project");
            // The read-only file is offered in the Save As dialog and the refusal message is
            // accepted.
            using (var dialogs = new Dialogs(f => FileOrOk(f, file)))
            {
                MainWindow.Click(form, "File", "Save As...");
                Assert.True(dialogs.SawText(StrResources.stFileReadonly));
            }
            // The original contents prove nothing was written over the read-only file.
            Assert.Equal("keep", File.ReadAllText(file));
            Assert.Equal(StrResources.stFileSaveError, Status(form));
        }

        [Fact]
        public void UndoAndRedoANewBlast()
        {
            var form = MainWindow.Open();
            MainWindow.Click(form, "File", "New", "Project");
            // A fresh project has nothing to undo, so Undo starts disabled.
            Assert.False(Ui.Run(() => MainWindow.Item(form, "Edit", "Undo").Enabled));
            MainWindow.Click(form, "File", "New", "Blast");
            Assert.Equal(2, Project(form).Blasts.Count);
            // Undoing the new blast brings the project back to one blast; Redo then adds it back.
            MainWindow.Click(form, "Edit", "Undo");
            Assert.Single(Project(form).Blasts);
            Assert.True(Ui.Run(() => MainWindow.Item(form, "Edit", "Redo").Enabled));
            MainWindow.Click(form, "Edit", "Redo");
            Assert.Equal(2, Project(form).Blasts.Count);
        }

        [Fact]
        public void MergeAddsAnotherProjectsBlastsAndRefusesOneWithout()
        {
            // Two files are written directly through the engine: one holding a blast named Face 12
            // and one saved with no blast added.
            var other = TempFile("other.stz");
            var project = SPTProject.NewProject(null);
            project.AddBlast("Face 12");
            project.SaveAs(other);
            var empty = TempFile("empty.stz");
            SPTProject.NewProject(null).SaveAs(empty);

            var form = MainWindow.Open();
            MainWindow.Click(form, "File", "New", "Project");
            using (new Dialogs(f => "file:" + other))
                MainWindow.Click(form, "File", "Merge...");
            // Merging the first file brings its named blast into the open project.
            Assert.Contains(Project(form).Blasts, b => b.Name == "Face 12");
            using (var dialogs = new Dialogs(f => FileOrOk(f, empty)))
            {
                MainWindow.Click(form, "File", "Merge...");
                Assert.True(dialogs.SawText(StrResources.stNoBlastsInFile));
            }
            // The project still holds two blasts after the refusal, so the merge of the blast-less
            // file added nothing.
            Assert.Equal(2, Project(form).Blasts.Count);
        }

        /// <summary>Types the file into a file dialog (it has a file name box) and accepts any message box.</summary>
        static string FileOrOk(Form dialog, string file)
        {
            // A file dialog is told apart from a message box by its combo box, so one answer
            // function can serve both kinds of dialog in a single click.
            return Dialogs.AllControls(dialog).OfType<ComboBox>().Any() ? "file:" + file : "OK";
        }

        [Fact]
        public void SaveAsTemplateWritesIntoTemplatesAndRefusesADuplicate()
        {
            var form = MainWindow.Open();
            // The template is written to the app-data Templates folder under the name typed into
            // the dialog; any copy from an earlier run is removed so the first save is not taken
            // as a duplicate.
            var template = Path.Combine(AppUtils.GetAppDataSubfolder("Templates"), "Tunnel 5x5.stt");
            if (File.Exists(template))
                File.Delete(template);
            MainWindow.Click(form, "File", "New", "Project");
            using (new Dialogs(f => "file:Tunnel 5x5.stt"))
                MainWindow.Click(form, "File", "Save As Template...");
            Assert.True(File.Exists(template));
            // Saving as a template leaves the project's own file name empty, so the project does
            // not become the template.
            Assert.Equal("", Project(form).FileName);
            using (var dialogs = new Dialogs(f => FileOrOk(f, "Tunnel 5x5.stt")))
            {
                // Saving under the same name again is refused with the duplicate-template message.
                MainWindow.Click(form, "File", "Save As Template...");
                Assert.True(dialogs.SawText(StrResources.stTemplateDuplicate));
            }
        }

        [Fact]
        public void NewProjectIsNamedAndKeepsItselfThroughTemplateAndSaveAsInItsFolder()
        {
            var form = MainWindow.Open();
            MainWindow.Click(form, "File", "New", "Project");
            // A new project takes the new-project caption as its name, and the title shows it
            // followed by the unsaved marker.
            Assert.Equal(StrResources.stNewProject, Project(form).Name);
            MainWindow.Click(form, "File", "New", "Blast");
            Assert.EndsWith(" - " + StrResources.stNewProject + " *", Ui.Run(() => form.Text));
            var templates = AppUtils.GetAppDataSubfolder("Templates");
            // Both template names are removed first so neither save runs into the
            // duplicate-template refusal.
            foreach (var name in new[] { "Kept 1.stt", "Kept 2.stt" })
                File.Delete(Path.Combine(templates, name));
            using (new Dialogs(f => "file:Kept 1.stt"))
                MainWindow.Click(form, "File", "Save As Template...");
            Assert.Equal(StrResources.stNewProject, Project(form).Name);
            Assert.Equal("", Project(form).FileName);
            // A template save leaves the project's name, empty file name and unsaved state
            // untouched.
            Assert.True(Project(form).IsDirty);
            Assert.EndsWith(StrResources.stNewProject + " *", Ui.Run(() => form.Text));

            // Save As starts in the project's own folder, though the last dialog was in Templates.
            var first = TempFile("first.stz");
            var second = TempFile("second.stz");
            // The first save fixes the project's folder as the temp spt-files folder.
            using (new Dialogs(f => "file:" + first))
                MainWindow.Click(form, "File", "Save As...");
            using (new Dialogs(f => "file:Kept 2.stt"))
                MainWindow.Click(form, "File", "Save As Template...");
            // Only a bare file name is typed here: it resolves to spt-files/second.stz, equal to
            // the second path, only if the dialog opened in the project's folder and not in
            // Templates, where the previous dialog was.
            using (new Dialogs(f => "file:second.stz"))
                MainWindow.Click(form, "File", "Save As...");
            Assert.Equal(second, Project(form).FileName);
            Assert.True(File.Exists(second));
        }

        [Fact]
        public void OpenDialogHasItsOwnTitleAfterAnImport()
        {
            var form = MainWindow.Open();
            MainWindow.Click(form, "File", "New", "Project");
            // The import's file dialog is cancelled; it is opened only so the next dialog follows
            // it.
            using (new Dialogs(f => "Cancel"))
                MainWindow.Click(form, "File", "Import", "Legacy Design");
            using (var dialogs = new Dialogs(f => "Cancel"))
            {
                MainWindow.Click(form, "File", "Open...");
                // Exactly one dialog is seen, and its recorded text starts with the Open title,
                // not a title carried over from the import.
                Assert.StartsWith("Open:", dialogs.Seen.Single());
            }
        }

        [Fact]
        public void DroppedProjectFileOpens()
        {
            var file = TempFile("dropped.stz");
            // The dropped file is written through the engine with a single named blast.
            var project = SPTProject.NewProject(null);
            project.AddBlast("Dropped");
            project.SaveAs(file);
            var form = MainWindow.Open();
            Ui.Run(() =>
            {
                // A file-drop data object carrying one path, as a desktop drag would supply it.
                var data = new DataObject(DataFormats.FileDrop, new[] { file });
                var enter = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                // The protected drag handlers are called directly on the UI thread; entering with
                // a project file must offer a copy effect.
                Private.Call(form, "OnDragEnter", enter);
                Assert.Equal(DragDropEffects.Copy, enter.Effect);
                Private.Call(form, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            });
            // The drop opens the file, so the window now holds its single blast.
            Assert.Equal("Dropped", Project(form).Blasts.Single().Name);
        }
    
        [Fact]
        public void StartupDialogAtShownOpensTheChosenProject()
        {
            var file = TempFile("startup.stz");
            var project = SPTProject.NewProject(null);
            project.AddBlast("Heading 3");
            project.SaveAs(file);
            // The recent-files list is set to hold only this file, and the startup dialog is
            // switched on for the next window created.
            AppUtils.UserData.SetValue("Files/MainFileMRU", new[] { file });
            AppUtils.UserData.SetValue("General/ShowProgramStartup", true);
            frmSPTMainForm form = null;
            // The startup dialog is answered with its Open button, which opens the chosen recent
            // project.
            using (var dialogs = new Dialogs(f => "Open"))
            {
                form = Ui.Run(() =>
                {
                    // The window is created and shown here rather than through MainWindow.Open, so
                    // the startup dialog is raised when it is shown.
                    var created = new frmSPTMainForm();
                    created.Show();
                    return created;
                });
                // The project arrives after the window is shown, so this polls up to 50 times at
                // 100 ms, about five seconds, until it appears.
                for (int i = 0; i < 50 && Project(form) == null; i++)
                    Ui.Settle(100);
                Assert.Contains("frmProgramStartup", dialogs.FormTypes);
            }
            Assert.Equal("Heading 3", Project(form).Blasts.Single().Name);
            // The window is disposed and the startup setting switched off, so windows opened by
            // later tests start without the dialog.
            Ui.Run(form.Dispose);
            AppUtils.UserData.SetValue("General/ShowProgramStartup", false);
        }
    }
}
