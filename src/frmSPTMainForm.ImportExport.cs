/*
 * Handles the File menu's import, export and print commands for the open project and its current
 * blast. Each import handler hands a format reader to ImportBlastFile, which asks for a file,
 * reads it through ReadImportFile and appends the holes as one undo step. Each export handler
 * hands a writer to ExportBlastFile, which asks for a target through AskExportFileName and runs
 * the writer inside WriteExportFile. Both wrappers show the wait cursor, log and report any
 * exception, and turn it into a null or false result, so handlers act only on success. Machine and
 * charge exports first require an ID on every hole.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Adapa.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPReporting;
using Galmevo.SPTunnels.Classes;
using Galmevo.SPTunnels.Formats;

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        #region Import and export

        /// <summary>Asks for the file to import; null when cancelled.</summary>
        string AskImportFileName(string title, string filter)
        {
            openFileDialog1.Title = title;
            openFileDialog1.Filter = filter;
            // Cleared so the dialog does not offer the last file picked, which may have been for a
            // different format.
            openFileDialog1.FileName = "";
            return openFileDialog1.ShowDialog(this) == DialogResult.OK ? openFileDialog1.FileName : null;
        }

        /// <summary>Asks for the file to export to, named after the blast; null when cancelled.</summary>
        string AskExportFileName(string title, string filter)
        {
            saveFileDialog1.Title = title;
            saveFileDialog1.Filter = filter;
            // The filter's second field is its first pattern: for "Text files|*.txt" Split gives
            // "*.txt", GetExtension gives ".txt" and the trim leaves "txt", which is added when
            // the user types a name without an extension.
            saveFileDialog1.DefaultExt = Path.GetExtension(filter.Split('|')[1]).TrimStart('.');
            saveFileDialog1.InitialDirectory = "";
            // The suggested name is the current blast's name, or the project's name when no blast
            // is open.
            saveFileDialog1.FileName = _Blast != null ? _Blast.Name : _Project.Name;
            return saveFileDialog1.ShowDialog(this) == DialogResult.OK ? saveFileDialog1.FileName : null;
        }

        /// <summary>Writes an export file with the engine; says so when it can't be created.</summary>
        bool WriteExportFile(Action write)
        {
            try
            {
                // Set inside the try so the finally restores the default cursor whether the write
                // ends normally or throws.
                Cursor.Current = Cursors.WaitCursor;
                write();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the writer, including one thrown part way through, is logged
                // and shown with its message. The status line repeats the short form and the
                // caller gets false, so no success message follows.
                AppUtils.LogException(ex);
                XtraMessageBox.Show(this, StrResources.stUnableToCreateExportFile1 + Environment.NewLine + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShowStatusMessage(StrResources.stUnableToCreateExportFile);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>Asks for the export file and writes it; the status then says result.</summary>
        void ExportBlastFile(string title, string filter, Action<string> write, string result)
        {
            string fileName = AskExportFileName(title, filter);
            // Nothing is written when the dialog is cancelled, and the result message shows only
            // when the write returned without throwing.
            if (fileName != null && WriteExportFile(() => write(fileName)))
                ShowStatusMessage(result);
        }

        /// <summary>Machine files need an ID on every hole: says so when one has none.</summary>
        bool CheckExportHoleIDs(IEnumerable<Hole> holes)
        {
            // All is true for an empty sequence, so a blast without holes passes; IDs made only of
            // whitespace count as missing.
            if (holes.All(h => !string.IsNullOrWhiteSpace(h.ID)))
                return true;
            XtraMessageBox.Show(this, StrResources.stMissingHoleIDs, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>Reads a file with the engine; says why when it can't (null then).</summary>
        T ReadImportFile<T>(string fileName, Func<string, T> read) where T : class
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A reader that returns null without throwing gives the same null as a failure,
                // but no message is shown.
                return read(fileName);
            }
            catch (Exception ex)
            {
                AppUtils.LogException(ex);
                XtraMessageBox.Show(this, StrResources.stErrorOpeningFile + Environment.NewLine + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShowStatusMessage(StrResources.stErrorOpeningFile);
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>Asks for a file, reads its holes and adds them to the blast as one undo step.</summary>
        void ImportBlastFile(string title, string filter, Func<string, List<Hole>> read, string undoName, string result)
        {
            if (_Blast == null)
                return;
            string fileName = AskImportFileName(title, filter);
            // A cancelled dialog skips reading; holes stays null and the method returns below.
            var holes = fileName == null ? null : ReadImportFile(fileName, read);
            // An empty result adds nothing and records no undo step.
            if (holes == null || holes.Count == 0)
                return;
            // Recorded before the blast changes, and only once there are holes to add, so a
            // cancelled or failed import leaves no undo entry.
            _Project.UndoManager.Record(undoName);
            _Blast.Holes.AddRange(holes);
            // Called after AddRange, so it runs on the enlarged hole list.
            _Blast.Resources.UpdateResources();
            _Project.IsDirty = true;
            RefreshProjectViews();
            ShowStatusMessage(result);
        }

        /// <summary>
        /// Builds the undo step's name from the Import menu caption and the item's caption without
        /// its trailing dots: "Import" and "Text file..." give "Import Text file".
        /// </summary>
        string ImportUndoName(BarItem item)
        {
            return mnuFileImport.Caption + " " + item.Caption.TrimEnd('.');
        }

        #endregion

        private void mnuFileImportText_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportBlastFile(mnuFileImport.Caption + " " + mnuFileImportText.Caption, StrResources.stTextFiles, f =>
            {
                // The text reader reports problems into this list instead of throwing. They are
                // shown together as one warning, but the holes it did read are still returned and
                // imported.
                var errors = new List<string>();
                var holes = HoleTextFormat.Import(f, errors);
                if (errors.Count > 0)
                    XtraMessageBox.Show(this, StrResources.stErrorOpeningFile + Environment.NewLine + string.Join(Environment.NewLine, errors), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return holes;
            }, ImportUndoName(mnuFileImportText), StrResources.stOpenedFile);
        }

        private void mnuFileImportDXF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DXF import uses its own caption, undo name and result message rather than the menu
            // captions.
            ImportBlastFile(StrResources.stDXFImportCaption, StrResources.stDXFExportDXFFiles, CadFile.Import, StrResources.stUndoDXFImport, StrResources.stDXFImportResult);
        }

        private void mnuFileImportIredesFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportBlastFile(mnuFileImport.Caption + " " + mnuFileImportIredesFile.Caption, StrResources.stSandvikFiles, DrillRigFile.ImportIredes,
                ImportUndoName(mnuFileImportIredesFile), StrResources.stOpenedFile);
        }

        private void mnuFileImportLegacyDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null)
                return;
            // Legacy designs bring whole blasts, so this path merges into the project instead of
            // going through ImportBlastFile, and it needs only a project, not a current blast.
            string fileName = AskImportFileName(mnuFileImport.Caption + " " + mnuFileImportLegacyDesign.Caption, StrResources.stShotplusTFilter);
            if (fileName == null)
                return;
            // Both paths are made absolute and compared ignoring case, so "..\Mine\a.spt" and
            // "C:\Mine\A.SPT" match when the working folder is C:\Work. An unsaved project, with
            // no file name, skips the check.
            if (!string.IsNullOrEmpty(_Project.FileName) &&
                string.Equals(Path.GetFullPath(fileName), Path.GetFullPath(_Project.FileName), StringComparison.OrdinalIgnoreCase))
            {
                XtraMessageBox.Show(this, StrResources.stCannotImportFromSelf, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            var design = ReadImportFile(fileName, HoleTransferFiles.ReadLegacyDesign);
            if (design == null)
                return;
            // A readable file with no blasts is reported and leaves the project and its undo
            // history unchanged.
            if (design.Blasts.Count == 0)
            {
                XtraMessageBox.Show(this, StrResources.stNoBlastsInFile, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The undo step is recorded before Merge changes the project.
            _Project.UndoManager.Record(ImportUndoName(mnuFileImportLegacyDesign));
            _Project.Merge(design);
            _Project.IsDirty = true;
            RefreshProjectViews();
            ShowStatusMessage(StrResources.stFileOldFormat);
        }

        private void mnuFileImportAnotoStroke_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportBlastFile(mnuFileImport.Caption + " " + mnuFileImportAnotoStroke.Caption, StrResources.stXmlFiles, HoleTransferFiles.ReadAnotoStrokes,
                ImportUndoName(mnuFileImportAnotoStroke), StrResources.stOpenedFile);
        }

        private void mnuFileImportSptHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportBlastFile(StrResources.stSpu2SptTransferFile, StrResources.stXmlFiles, HoleTransferFiles.ImportSptHoles,
                ImportUndoName(mnuFileImportSptHoles), StrResources.stOpenedFile);
        }

        private void mnuFileExportText_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // Export handlers return early when no blast is open, since the writers read
            // _Blast.Holes.
            ExportBlastFile(StrResources.stExportTextFiles, StrResources.stTextFiles, f => HoleTextFormat.Export(_Blast.Holes, f), StrResources.stFileSaved);
        }

        private void mnuFileExportDXF_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            ExportBlastFile(StrResources.stDXFExportCaption, StrResources.stDXFExportDXFFiles, f => CadFile.Export(_Blast.Holes, f), StrResources.stDXFExportResult);
        }

        private void mnuFileExportDeckTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            ExportBlastFile(StrResources.stExportDeckTableFile, StrResources.stCsvFiles, f => ChargeFiles.ExportDeckTable(_Blast.Holes, f), StrResources.stFileSaved);
        }

        private void mnuFileExportQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            ExportBlastFile(StrResources.stExportQuantitiesFile, StrResources.stCsvFiles, f => BlastReports.ExportQuantities(_Blast, f), StrResources.stFileSaved);
        }

        /// <summary>
        /// Shared by the three firing data items: the plain file passes (false, false), the cosines
        /// file (true, false) and the extended file with cosines (true, true).
        /// </summary>
        void ExportFiringDataFile(bool cosines, bool extended)
        {
            // The ID check runs before the save dialog, so a blast with an unnamed hole never gets
            // as far as asking for a file.
            if (_Blast == null || !CheckExportHoleIDs(_Blast.Holes))
                return;
            ExportBlastFile(StrResources.stExportDataFiles, StrResources.stCsvFiles, f => ChargeFiles.ExportFiringData(_Blast.Holes, f, cosines, extended), StrResources.stFileSaved);
        }

        private void mnuFileExportFiringData_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportFiringDataFile(false, false);
        }

        private void mnuFileExportFiringDataCosines_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportFiringDataFile(true, false);
        }

        private void mnuFileExportExtendedFiringDataWithCosines_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportFiringDataFile(true, true);
        }

        private void mnuFileExportIredes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null || !CheckExportHoleIDs(_Blast.Holes))
                return;
            ExportBlastFile(StrResources.stExportDataFiles, StrResources.stSandvikFiles, f => DrillRigFile.ExportIredes(_Blast.Holes, f), StrResources.stFileSaved);
        }

        private void mnuFileExportAppendIredesData_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null || !CheckExportHoleIDs(_Blast.Holes))
                return;
            // The target is picked through the import dialog rather than the save dialog, because
            // the holes are appended to a file the user chooses; no name is suggested.
            string fileName = AskImportFileName(mnuFileExportAppendIredesData.Caption, StrResources.stSandvikFiles);
            if (fileName != null && WriteExportFile(() => DrillRigFile.AppendIredes(_Blast.Holes, fileName)))
                ShowStatusMessage(StrResources.stFileSaved);
        }

        private void mnuFileExportProfileWorldCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // World coordinates need the project's tunnel line. With one present, the work is done
            // by the local profile export below, which adds its own profile check.
            if (!SurveyFiles.HasTunnelLine(_Project))
            {
                XtraMessageBox.Show(this, StrResources.stYouMustHaveTunnelLine, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            mnuFileExportSsrViewerProfileLocal_ItemClick(sender, e);
        }

        private void mnuFileExportBlastholesWorldCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            if (!SurveyFiles.HasTunnelLine(_Project))
            {
                XtraMessageBox.Show(this, StrResources.stYouMustHaveTunnelLine, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ExportBlastFile(StrResources.stExportDataFiles, StrResources.stCsvFiles, f => SurveyFiles.ExportHoles(_Blast.Holes, f), StrResources.stFileSaved);
        }

        private void mnuFileExportSptHoles_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            ExportBlastFile(StrResources.stSpu2SptTransferFile, StrResources.stXmlFiles, f => HoleTransferFiles.ExportSptHoles(_Blast, f), StrResources.stFileSaved);
        }

        private void mnuFileExportMdcuChargeFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null || !CheckExportHoleIDs(_Blast.Holes))
                return;
            ExportBlastFile(StrResources.stMdcuDrillFileLocation, StrResources.stCsvFiles, f => ChargeFiles.ExportMdcu(_Blast.Holes, f), StrResources.stFileSaved);
        }

        private void mnuFileExportAllMdcuChargeFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null)
                return;
            // Called before the ID check and the writes, both of which run over every blast of the
            // project.
            ReadAllBlasts();
            // A hole without an ID in any blast stops the whole export before a file is asked for.
            if (!CheckExportHoleIDs(_Project.Blasts.SelectMany(b => b.Holes)))
                return;
            // One charge file per blast, named after it, in the folder of the file chosen.
            string fileName = AskExportFileName(StrResources.stMdcuDrillFileLocation, StrResources.stCsvFiles);
            if (fileName == null)
                return;
            // Only the folder of the chosen name is used; a blast named "B1" is written there as
            // B1.csv.
            string folder = Path.GetDirectoryName(fileName);
            // All blasts are written in one action. If one write throws, the files written before
            // it stay and the error is reported once, with no count shown.
            if (WriteExportFile(() => _Project.Blasts.ForEach(b => ChargeFiles.ExportMdcu(b.Holes, Path.Combine(folder, b.Name + ".csv")))))
                ShowStatusMessage(string.Format(StrResources.stAfterLinkedExport, _Project.Blasts.Count));
        }

        private void mnuFileExportRobodrillWinTp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null || !CheckExportHoleIDs(_Blast.Holes))
                return;
            // The last argument picks the Robodrill variant: 1 for this WinTp item, 2 for the V2
            // item below.
            ExportBlastFile(StrResources.stSaveTextFile, StrResources.stTextFiles, f => DrillRigFile.ExportRobodrill(_Blast.Holes, f, 1), StrResources.stFileSaved);
        }

        private void mnuFileExportRobodrillV2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null || !CheckExportHoleIDs(_Blast.Holes))
                return;
            ExportBlastFile(StrResources.stSaveTextFile, StrResources.stTextFiles, f => DrillRigFile.ExportRobodrill(_Blast.Holes, f, 2), StrResources.stFileSaved);
        }

        private void mnuFileExportSsrViewer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // Without a tunnel line the holes go out in the blast's local coordinates.
            if (!SurveyFiles.HasTunnelLine(_Project) &&
                XtraMessageBox.Show(this, StrResources.stLocalCoordinatesUsed, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;
            ExportBlastFile(StrResources.stExportDataFiles, StrResources.stCsvFiles, f => SurveyFiles.ExportHoles(_Blast.Holes, f), StrResources.stFileSaved);
        }

        private void mnuFileExportSsrViewerProjectCentreline_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Project == null)
                return;
            if (!SurveyFiles.HasTunnelLine(_Project))
            {
                XtraMessageBox.Show(this, StrResources.stNoProjectLineDefined, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The centreline belongs to the project, so this export needs no current blast.
            ExportBlastFile(StrResources.stExportDataFiles, StrResources.stCsvFiles, f => SurveyFiles.ExportCentreline(_Project, f), StrResources.stFileSaved);
        }

        private void mnuFileExportSsrViewerProfileLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // A blast whose profile name is empty has no profile to write.
            if (SurveyFiles.ProfileName(_Blast).Length == 0)
            {
                XtraMessageBox.Show(this, StrResources.stNoProfileSpecified, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ExportBlastFile(StrResources.stExportDataFiles, StrResources.stCsvFiles, f => SurveyFiles.ExportProfile(_Blast, f), StrResources.stFileSaved);
        }

        private void mnuFilePrintAlteVikPassport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // The last argument is the only difference from the print plan report below, which
            // passes false.
            BlastReports.Show(this, mnuFilePrintAlteVikPassport.Caption.TrimEnd('.'), BlastReports.Report(_Project, _Blast, true));
        }

        private void mnuFilePrintView_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            // The using blocks close in reverse order, so the image stays valid for as long as the
            // preview can print pages.
            using (var image = ViewImage())
            using (var document = new PrintDocument { DocumentName = _Blast.Name })
            using (var preview = new PrintPreviewDialog { Document = document })
            {
                // The view's picture fills the page within its margins, keeping its proportions.
                document.PrintPage += (s, args) =>
                {
                    var margins = args.MarginBounds;
                    // The smaller ratio keeps the whole picture on the page. Margins of 700 by
                    // 1000 and an image of 1400 by 1000 give min(0.5, 1.0) = 0.5, so the image is
                    // drawn 700 by 500 from the top-left margin corner.
                    float scale = Math.Min((float)margins.Width / image.Width, (float)margins.Height / image.Height);
                    args.Graphics.DrawImage(image, margins.X, margins.Y, image.Width * scale, image.Height * scale);
                };
                preview.ShowDialog(this);
            }
            // The status shows the caption whether the preview was printed or just closed.
            ShowStatusMessage(mnuFilePrintView.Caption.TrimEnd('.'));
        }

        private void mnuPrintReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Blast == null)
                return;
            BlastReports.Show(this, StrResources.stPrintPlanTitle, BlastReports.Report(_Project, _Blast, false));
        }
    }
}
