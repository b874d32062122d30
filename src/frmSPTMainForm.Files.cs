/*
 * Runs the project's life cycle in the main form: creating, opening, merging, saving and closing
 * projects and blasts, plus the recent-file list and the title, menus and status that show the
 * current state. Every path that would replace or drop unsaved work first passes through
 * CheckSaveModified. SetProject moves the DirtyChanged handler from the old project to the new
 * one. After a change the code calls RefreshProjectViews, which repairs _Blast if it no longer
 * belongs to _Project, then updates the title, the File and Edit menus, the dock views and the
 * project's own views. Recent files are stored oldest first and shown newest first.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Adapa.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galmevo.ShotPlusT.Forms;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        /// <summary>
        /// The user-data key of the recent-file array, stored oldest first.
        /// </summary>
        const string MRU_KEY = "Files/MainFileMRU";

        #region Project files

        /// <summary>Asks to save a modified project. False when the user cancels or the save fails.</summary>
        bool CheckSaveModified()
        {
            // With no project, or nothing unsaved, the caller goes on without asking.
            if (_Project == null || !_Project.IsDirty)
                return true;
            switch (XtraMessageBox.Show(this, StrResources.stWishToSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // Yes continues only if the save succeeds. A cancelled save dialog or a failed
                    // write also stops the caller.
                    return SaveProject(false);
                case DialogResult.No:
                    return true;
                default:
                    // Cancel, or closing the message box, stops the caller's action.
                    return false;
            }
        }

        void SetProject(SPTProject project, SPTBlast blast)
        {
            // The handler is removed from the old project before it is attached to the new one, so
            // a closed project's DirtyChanged no longer rewrites the title.
            if (_Project != null)
                _Project.DirtyChanged -= Project_DirtyChanged;
            _Project = project;
            if (_Project != null)
                _Project.DirtyChanged += Project_DirtyChanged;
            // Set before RefreshProjectViews, which replaces the blast with the project's first
            // blast if it isn't one of the project's blasts.
            _Blast = blast;
            RefreshProjectViews();
        }

        void Project_DirtyChanged(object sender, EventArgs e)
        {
            UpdateTitle();
        }

        void NewProject()
        {
            if (!CheckSaveModified())
                return;
            var project = SPTProject.NewProject(this);
            project.Name = StrResources.stNewProject;
            var blast = project.AddBlast("Blast 1");
            // Cleared after the name and first blast are set, so a project nobody has edited yet
            // does not ask to be saved.
            project.IsDirty = false;
            SetProject(project, blast);
            ShowStatusMessage(StrResources.stCreatedNewFile);
        }

        void NewBlast()
        {
            // Without a project, asking for a new blast creates a new project, which comes with
            // its own first blast.
            if (_Project == null)
            {
                NewProject();
                return;
            }
            // Recorded before AddBlast, so this undo step, named after the menu caption, removes
            // the added blast.
            _Project.UndoManager.Record(mnuFileNewBlast.Caption);
            // The name comes from the blast count: a project with 2 blasts gets "Blast 3".
            _Blast = _Project.AddBlast("Blast " + (_Project.Blasts.Count + 1));
            RefreshProjectViews();
            ShowStatusMessage(StrResources.stCreatedNewFile);
        }

        /// <summary>Opens a project file; with no name, asks for one.</summary>
        bool OpenProject(string fileName = null)
        {
            // Runs before the file dialog, so cancelling the save prompt means the dialog never
            // appears.
            if (!CheckSaveModified())
                return false;
            if (string.IsNullOrEmpty(fileName))
            {
                openFileDialog1.Filter = StrResources.stShotplusTFilter;
                // The dialog title is the menu caption without its trailing dots; for example,
                // "Open..." becomes "Open".
                openFileDialog1.Title = mnuFileOpen.Caption.TrimEnd('.');
                openFileDialog1.DefaultExt = SPTProject.DefaultExtension;
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                    return false;
                fileName = openFileDialog1.FileName;
            }
            SPTProject project;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                project = SPTProject.Open(fileName, this);
            }
            catch (Exception ex)
            {
                // A file that fails to open is logged and reported. The current project stays as
                // it was, since the save prompt has already run.
                AppUtils.LogException(ex);
                XtraMessageBox.Show(this, StrResources.stErrorOpeningFile + Environment.NewLine + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShowStatusMessage(StrResources.stErrorOpeningFile);
                return false;
            }
            finally
            {
                // Restored in finally, so an exception does not leave the wait cursor showing.
                Cursor.Current = Cursors.Default;
            }
            // A file with no blasts opens with no current blast.
            SetProject(project, project.Blasts.FirstOrDefault());
            AddToRecentFiles(fileName);
            ShowStatusMessage(StrResources.stOpenedFile);
            return true;
        }

        /// <summary>Saves the project to its file, or asks for a name (always with saveAs).</summary>
        bool SaveProject(bool saveAs)
        {
            if (_Project == null)
                return false;
            string fileName = _Project.FileName;
            // The dialog also appears for a project that was never saved, whose FileName is empty.
            if (saveAs || string.IsNullOrEmpty(fileName))
            {
                saveFileDialog1.Filter = StrResources.stShotplusSaveFilter;
                saveFileDialog1.Title = StrResources.stSPTSaveCaption;
                saveFileDialog1.DefaultExt = SPTProject.DefaultExtension;
                // A saved project's dialog starts in its own folder with its own file name. An
                // unsaved project's dialog offers the project name instead.
                saveFileDialog1.InitialDirectory = string.IsNullOrEmpty(fileName) ? "" : Path.GetDirectoryName(fileName);
                saveFileDialog1.FileName = string.IsNullOrEmpty(fileName) ? _Project.Name : Path.GetFileName(fileName);
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                    return false;
                fileName = saveFileDialog1.FileName;
            }
            // A failed write has already shown its own message, so the file is not added to the
            // recent list and the title stays as it is.
            if (!WriteProject(fileName))
                return false;
            AddToRecentFiles(fileName);
            UpdateTitle();
            ShowStatusMessage(StrResources.stFileSaved);
            return true;
        }

        /// <summary>Writes the project; says why when the file can't be written.</summary>
        bool WriteProject(string fileName)
        {
            // A read-only file is refused before SaveAs is tried, with its own message rather than
            // a write exception.
            if (File.Exists(fileName) && (File.GetAttributes(fileName) & FileAttributes.ReadOnly) != 0)
            {
                XtraMessageBox.Show(this, StrResources.stFileReadonly, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ShowStatusMessage(StrResources.stFileSaveError);
                return false;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _Project.SaveAs(fileName);
                return true;
            }
            catch (Exception ex)
            {
                AppUtils.LogException(ex);
                XtraMessageBox.Show(this, StrResources.stFileNotAvailableForWriting + Environment.NewLine + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShowStatusMessage(StrResources.stFileSaveError);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>Saves a copy of the project into the Templates folder; the project keeps its own file.</summary>
        void SaveAsTemplate()
        {
            if (_Project == null)
                return;
            // Templates go in a Templates subfolder of the application data folder.
            string folder = AppUtils.GetAppDataSubfolder("Templates");
            saveFileDialog1.Filter = StrResources.stShotplusTemplateFilter;
            saveFileDialog1.Title = StrResources.stSPTTemplateSaveCaption;
            saveFileDialog1.DefaultExt = "stt";
            saveFileDialog1.InitialDirectory = folder;
            saveFileDialog1.FileName = StrResources.stNewTemplate;
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            // Only the typed base name counts: its extension is dropped and .stt is added below.
            // For example, " Site A .xyz" becomes "Site A.stt".
            string name = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName).Trim();
            // A blank name, or one containing a character not allowed in file names, is refused
            // before anything is written.
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                XtraMessageBox.Show(this, StrResources.stInvalidTemplateName, StrResources.stTemplates, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string templateFile = Path.Combine(folder, name + ".stt");
            // An existing template is not overwritten; the user must pick another name.
            if (File.Exists(templateFile))
            {
                XtraMessageBox.Show(this, StrResources.stTemplateDuplicate, StrResources.stTemplates, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The name, file name and dirty flag are saved here and put back after the write,
            // whatever its result. The open project then still points at its own file and keeps
            // its unsaved state.
            string fileName = _Project.FileName;
            string projectName = _Project.Name;
            bool dirty = _Project.IsDirty;
            if (WriteProject(templateFile))
                ShowStatusMessage(StrResources.stFileSaved);
            _Project.Name = projectName;
            _Project.FileName = fileName;
            _Project.IsDirty = dirty;
            UpdateTitle();
        }

        void MergeProject()
        {
            if (_Project == null)
                return;
            openFileDialog1.Filter = StrResources.stShotplusTFilter;
            openFileDialog1.Title = StrResources.stMergeFile;
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            string fileName = openFileDialog1.FileName;
            // Merging the open file into itself is refused. Full paths are compared ignoring case,
            // so c:\Data\..\Site.spt matches C:\Site.spt.
            if (!string.IsNullOrEmpty(_Project.FileName) &&
                string.Equals(Path.GetFullPath(fileName), Path.GetFullPath(_Project.FileName), StringComparison.OrdinalIgnoreCase))
            {
                XtraMessageBox.Show(this, StrResources.stErrorOpeningFile, StrResources.stMergeFile, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SPTProject other;
            try
            {
                other = SPTProject.Open(fileName, null);
            }
            catch (Exception ex)
            {
                AppUtils.LogException(ex);
                XtraMessageBox.Show(this, StrResources.stErrorOpeningFile + Environment.NewLine + ex.Message, StrResources.stMergeFile, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A file without blasts is reported, and nothing is recorded or merged.
            if (other.Blasts.Count == 0)
            {
                XtraMessageBox.Show(this, StrResources.stNoBlastsInFile, StrResources.stMergeFile, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Recorded before Merge, so the whole merge can be undone as one step.
            _Project.UndoManager.Record(StrResources.stMergeFile);
            _Project.Merge(other);
            RefreshProjectViews();
            ShowStatusMessage(StrResources.stOpenedFile);
        }

        void CloseBlast()
        {
            if (_Blast == null)
                return;
            // Only the current blast is dropped; the project and all its blasts stay open.
            _Blast = null;
            RefreshProjectViews();
            ShowStatusMessage(StrResources.stBlastClosed);
        }

        bool CloseProject()
        {
            if (_Project == null)
                return true;
            // If the user cancels, or the save fails, the project stays open and false is
            // returned.
            if (!CheckSaveModified())
                return false;
            SetProject(null, null);
            ShowStatusMessage(StrResources.stProjectClosed);
            return true;
        }

        #endregion

        #region Recent files

        /// <summary>The recent files, oldest first, as frmProgramStartup reads them.</summary>
        static List<string> RecentFiles()
        {
            return AppUtils.UserData.asStringArray(MRU_KEY).ToList();
        }

        static void AddToRecentFiles(string fileName)
        {
            var files = RecentFiles();
            // Removes duplicates ignoring case, so reopening a file moves it to the newest end.
            // For example, [a, b, c] plus A gives [b, c, A].
            files.RemoveAll(f => string.Equals(f, fileName, StringComparison.OrdinalIgnoreCase));
            files.Add(fileName);
            // Drops the oldest entries from the front until at most MAX_RECENT_FILES remain.
            while (files.Count > MAX_RECENT_FILES)
                files.RemoveAt(0);
            AppUtils.UserData.SetValue(MRU_KEY, files.ToArray());
        }

        /// <summary>The recent files as mnuFileRecentFiles lists them: newest first.</summary>
        List<string> RecentFilesShown()
        {
            var files = RecentFiles();
            // Reversed so that index 0 is the newest file, which is the order mnuFileRecentFiles
            // shows and its click handler indexes.
            files.Reverse();
            return files;
        }

        #endregion

        #region Title, menus and status

        void UpdateTitle()
        {
            string title = Application.ProductName;
            if (_Project != null)
            {
                // A saved project shows its file name and an unsaved one its project name, with "
                // *" added when dirty, for example "ProductName - Site.spt *".
                string name = string.IsNullOrEmpty(_Project.FileName) ? _Project.Name : Path.GetFileName(_Project.FileName);
                title += " - " + name + (_Project.IsDirty ? " *" : "");
            }
            Text = title;
            // The status bar's Modified caption follows the same dirty flag and is empty when no
            // project is open.
            barStaticItemModified.Caption = _Project != null && _Project.IsDirty ? StrResources.stModified : "";
        }

        void UpdateFileMenu()
        {
            bool project = _Project != null;
            mnuFileSave.Enabled = project;
            mnuFileSaveAs.Enabled = project;
            mnuFileSaveAsTemplate.Enabled = project;
            mnuFileMerge.Enabled = project;
            mnuFileCloseProject.Enabled = project;
            // These items need a current blast, not just an open project.
            mnuFileCloseBlast.Enabled = _Blast != null;
            mnuFileNewBlast.Enabled = project;
            mnuPrintReports.Enabled = _Blast != null;
            mnuFilePrintView.Enabled = _Blast != null;
            // The recent list is rebuilt from stored data on every update, so a file just saved or
            // opened shows up at once.
            mnuFileRecentFiles.Strings.Clear();
            foreach (var file in RecentFilesShown())
                mnuFileRecentFiles.Strings.Add(file);
        }

        void UpdateEditMenu()
        {
            bool blast = _Blast != null;
            // Cut, Copy and Delete need at least one selected item in the current blast.
            bool selected = blast && _Blast.SelectedCount > 0;
            mnuEditUndo.Enabled = _Project != null && _Project.UndoManager.CanUndo;
            mnuEditRedo.Enabled = _Project != null && _Project.UndoManager.CanRedo;
            mnuEditCut.Enabled = selected;
            mnuEditCopy.Enabled = selected;
            mnuEditDelete.Enabled = selected;
            // Paste depends on the static SPTBlast.ClipboardHoles, not on the current blast's
            // selection.
            mnuEditPaste.Enabled = blast && SPTBlast.ClipboardHoles.Count > 0;
        }

        /// <summary>Shows the project's state everywhere: title, menus and views.</summary>
        void RefreshProjectViews()
        {
            // A blast that no longer belongs to the project, for example after the project was
            // closed or replaced, is swapped for the project's first blast, or for null.
            if (_Blast != null && (_Project == null || !_Project.Blasts.Contains(_Blast)))
                _Blast = _Project?.Blasts.FirstOrDefault();
            // The title and menus are updated before the dock views, and the project's own views
            // are refreshed last.
            UpdateTitle();
            UpdateFileMenu();
            UpdateEditMenu();
            UpdateDockViews();
            _Project?.RefreshViews();
        }

        #endregion

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cancel or a failed save keeps the form open. UI preferences are saved only when
            // closing goes ahead.
            if (!CheckSaveModified())
            {
                e.Cancel = true;
                return;
            }
            _UIPrefs.Save();
        }

        private void frmMainForm_Load(object sender, EventArgs e)
        {
            // The form's size and place are restored first, then ApplyBlastIQEnvironment runs
            // before the first refresh.
            _UIPrefs.RememberForm(UIPrefsFormResize.FillScreen);
            ApplyBlastIQEnvironment();
            RefreshProjectViews();
            timerLicenceRevocation.Start();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The startup dialog appears only while General/ShowProgramStartup is true, with true
            // passed as the fallback when the setting is unset.
            if (!AppUtils.UserData.asBool("General/ShowProgramStartup", true))
                return;
            string file = frmProgramStartup.ExecuteDialog(helpProviderMain);
            // The dialog returns "<new>" for a new project and an empty string for no choice; any
            // other value is a file to open.
            if (file == "<new>")
                NewProject();
            else if (file != "")
                OpenProject(file);
        }

        private void frmMainForm_DragDrop(object sender, DragEventArgs e)
        {
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Only the first dropped file is opened; any others are ignored.
            if (files != null && files.Length > 0)
                OpenProject(files[0]);
        }

        private void frmMainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops show the copy cursor; any other data is refused.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void frmMainForm_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void frmMainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape drops the current selection, as the Edit menu's Select None does.
            if (e.KeyCode == Keys.Escape && _Blast != null && _Blast.SelectedCount > 0)
            {
                _Blast.SelectNone();
                _Project.RefreshViews();
                UpdateEditMenu();
                // Marked handled only when a selection was cleared. With nothing selected, Escape
                // passes on to other handlers.
                e.Handled = true;
            }
        }

        private void mnuEditRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null || !_Project.UndoManager.CanRedo)
                return;
            // Read before Redo runs, so the status message names the step being redone.
            string step = _Project.UndoManager.RedoDescriptions.First();
            _Project.UndoManager.Redo();
            RefreshProjectViews();
            ShowStatusMessage(StrResources.stRedo + ": " + step);
        }

        private void mnuEditUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null || !_Project.UndoManager.CanUndo)
                return;
            UndoSteps(1);
        }

        void UndoSteps(int count)
        {
            // The name shown is the first entry in UndoDescriptions, read before undoing. Undoing
            // several steps still names only that one.
            string step = _Project.UndoManager.UndoDescriptions.First();
            _Project.UndoManager.Undo(count);
            RefreshProjectViews();
            ShowStatusMessage(StrResources.stUndo + ": " + step);
        }

        private void popupMenuUndoMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            // Old step items are cleared each time the menu opens, and the menu does not open at
            // all when there is nothing to undo.
            popupMenuUndoMenu.ItemLinks.Clear();
            if (_Project == null || !_Project.UndoManager.CanUndo)
            {
                e.Cancel = true;
                return;
            }
            // Choosing the n-th step undoes it and every step after it (named, as barManager1_ItemClick reads every name).
            var steps = _Project.UndoManager.UndoDescriptions;
            for (int i = 0; i < steps.Count; i++)
            {
                // Tag holds the 1-based step count passed to UndoSteps; for example, the third
                // item undoes three steps.
                var item = new BarButtonItem(barManager1, steps[i]) { Name = "mnuEditUndoStep" + (i + 1), Tag = i + 1 };
                item.ItemClick += (s, args) => UndoSteps((int)args.Item.Tag);
                popupMenuUndoMenu.ItemLinks.Add(item);
            }
        }

        private void mnuEdit_Popup(object sender, EventArgs e)
        {
            UpdateEditMenu();
        }

        /// <summary>
        /// The File menu is refreshed both here and when it pops up, so enabled states and recent
        /// files match the current project.
        /// </summary>
        private void mnuFile_GetItemData(object sender, EventArgs e)
        {
            UpdateFileMenu();
        }

        private void mnuFile_Popup(object sender, EventArgs e)
        {
            UpdateFileMenu();
        }

        private void mnuFileNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewProject();
        }

        private void mnuFileNewProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewProject();
        }

        private void mnuFileNewBlast_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewBlast();
        }

        private void mnuFileOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenProject();
        }

        private void mnuFileSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveProject(false);
        }

        private void mnuFileSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveProject(true);
        }

        private void mnuFileSaveAsTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveAsTemplate();
        }

        private void mnuFileClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseBlast();
        }

        private void mnuFileCloseProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseProject();
        }

        private void mnuFileMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            MergeProject();
        }

        private void mnuFileRecentFiles_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            var files = RecentFilesShown();
            // The index refers to the newest-first list that UpdateFileMenu filled. An index
            // outside that list is ignored.
            if (e.Index >= 0 && e.Index < files.Count)
                OpenProject(files[e.Index]);
        }

        private void mnuFileExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
