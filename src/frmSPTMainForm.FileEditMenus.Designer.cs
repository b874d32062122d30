using System.Windows.Forms;

namespace Galmevo.ShotPlusT {


    public partial class frmSPTMainForm {
        void InitializeFileEditMenus() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTMainForm));

            this.mnuEditUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditUndo_ItemClick);
            this.popupMenuUndoMenu.Manager = this.barManager1;
            this.popupMenuUndoMenu.Name = "popupMenuUndoMenu";
            this.popupMenuUndoMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuUndoMenu_BeforePopup);

            resources.ApplyResources(this.mnuEditRedo, "mnuEditRedo");
            this.mnuEditRedo.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditRedo.Enabled = false;
            this.mnuEditRedo.Id = 46;
            this.mnuEditRedo.ImageOptions.DisabledImageIndex = 58;
            this.mnuEditRedo.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditRedo.ImageOptions.ImageIndex")));
            this.mnuEditRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control))));
            this.mnuEditRedo.Name = "mnuEditRedo";
            this.mnuEditRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditRedo_ItemClick);
            resources.ApplyResources(this.mnuEditCut, "mnuEditCut");
            this.mnuEditCut.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditCut.Enabled = false;
            this.mnuEditCut.Id = 19;
            this.mnuEditCut.ImageOptions.DisabledImageIndex = 26;
            this.mnuEditCut.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditCut.ImageOptions.ImageIndex")));
            this.mnuEditCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control))));
            this.mnuEditCut.Name = "mnuEditCut";
            this.mnuEditCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditCut_ItemClick);
            resources.ApplyResources(this.mnuEditCopy, "mnuEditCopy");
            this.mnuEditCopy.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditCopy.Enabled = false;
            this.mnuEditCopy.Id = 20;
            this.mnuEditCopy.ImageOptions.DisabledImageIndex = 52;
            this.mnuEditCopy.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditCopy.ImageOptions.ImageIndex")));
            this.mnuEditCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control))));
            this.mnuEditCopy.Name = "mnuEditCopy";
            this.mnuEditCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditCopy_ItemClick);
            resources.ApplyResources(this.mnuEditPaste, "mnuEditPaste");
            this.mnuEditPaste.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditPaste.Enabled = false;
            this.mnuEditPaste.Id = 21;
            this.mnuEditPaste.ImageOptions.DisabledImageIndex = 38;
            this.mnuEditPaste.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditPaste.ImageOptions.ImageIndex")));
            this.mnuEditPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control))));
            this.mnuEditPaste.Name = "mnuEditPaste";
            this.mnuEditPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditPaste_ItemClick);

            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.FloatLocation = new System.Drawing.Point(136, 193);
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuView),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCalculations),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBlastIQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBlastIQTunnel),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuHelp)});
            this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenu.OptionsBar.DisableClose = true;
            this.barMainMenu.OptionsBar.DisableCustomization = true;
            this.barMainMenu.OptionsBar.DrawBorder = false;
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMainMenu, "barMainMenu");
            resources.ApplyResources(this.mnuFile, "mnuFile");
            this.mnuFile.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFile.Id = 8;
            this.mnuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuHelpNew2),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileSaveAsTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileCloseBlast),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileCloseProject),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileMerge, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPrintSub, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileRecentFiles, true)});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.GetItemData += new System.EventHandler(this.mnuFile_GetItemData);
            this.mnuFile.Popup += new System.EventHandler(this.mnuFile_Popup);

            resources.ApplyResources(this.mnuHelpNew2, "mnuHelpNew2");
            this.mnuHelpNew2.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuHelpNew2.Id = 487;
            this.mnuHelpNew2.ImageOptions.DisabledImageIndex = 5;
            this.mnuHelpNew2.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuHelpNew2.ImageOptions.ImageIndex")));
            this.mnuHelpNew2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileNewProject),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileNewBlast)});
            this.mnuHelpNew2.Name = "mnuHelpNew2";

            resources.ApplyResources(this.mnuFileNewProject, "mnuFileNewProject");
            this.mnuFileNewProject.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileNewProject.Id = 488;
            this.mnuFileNewProject.Name = "mnuFileNewProject";
            this.mnuFileNewProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileNewProject_ItemClick);
            resources.ApplyResources(this.mnuFileNewBlast, "mnuFileNewBlast");
            this.mnuFileNewBlast.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileNewBlast.Id = 489;
            this.mnuFileNewBlast.Name = "mnuFileNewBlast";
            this.mnuFileNewBlast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileNewBlast_ItemClick);
            resources.ApplyResources(this.mnuFileSaveAs, "mnuFileSaveAs");
            this.mnuFileSaveAs.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileSaveAs.Id = 11;
            this.mnuFileSaveAs.Name = "mnuFileSaveAs";
            this.mnuFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileSaveAs_ItemClick);
            resources.ApplyResources(this.mnuFileSaveAsTemplate, "mnuFileSaveAsTemplate");
            this.mnuFileSaveAsTemplate.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileSaveAsTemplate.Id = 154;
            this.mnuFileSaveAsTemplate.Name = "mnuFileSaveAsTemplate";
            this.mnuFileSaveAsTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileSaveAsTemplate_ItemClick);
            resources.ApplyResources(this.mnuFileCloseBlast, "mnuFileCloseBlast");
            this.mnuFileCloseBlast.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileCloseBlast.Id = 12;
            this.mnuFileCloseBlast.Name = "mnuFileCloseBlast";
            this.mnuFileCloseBlast.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.mnuFileCloseBlast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileClose_ItemClick);
            resources.ApplyResources(this.mnuFileCloseProject, "mnuFileCloseProject");
            this.mnuFileCloseProject.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileCloseProject.Id = 478;
            this.mnuFileCloseProject.Name = "mnuFileCloseProject";
            this.mnuFileCloseProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileCloseProject_ItemClick);
            resources.ApplyResources(this.mnuFileMerge, "mnuFileMerge");
            this.mnuFileMerge.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileMerge.Id = 158;
            this.mnuFileMerge.ImageOptions.DisabledImageIndex = 169;
            this.mnuFileMerge.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuFileMerge.ImageOptions.ImageIndex")));
            this.mnuFileMerge.Name = "mnuFileMerge";
            this.mnuFileMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileMerge_ItemClick);
            resources.ApplyResources(this.mnuFileImport, "mnuFileImport");
            this.mnuFileImport.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileImport.Id = 155;
            this.mnuFileImport.ImageOptions.DisabledImageIndex = 171;
            this.mnuFileImport.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuFileImport.ImageOptions.ImageIndex")));
            this.mnuFileImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileImportText),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileImportDXF),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileImportIredesFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileImportLegacyDesign),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileImportAnotoStroke),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileImportSptHoles)});
            this.mnuFileImport.Name = "mnuFileImport";
            resources.ApplyResources(this.mnuFileImportText, "mnuFileImportText");
            this.mnuFileImportText.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileImportText.Id = 159;
            this.mnuFileImportText.ImageOptions.DisabledImageIndex = 228;
            this.mnuFileImportText.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuFileImportText.ImageOptions.ImageIndex")));
            this.mnuFileImportText.Name = "mnuFileImportText";
            this.mnuFileImportText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileImportText_ItemClick);
            resources.ApplyResources(this.mnuFileImportDXF, "mnuFileImportDXF");
            this.mnuFileImportDXF.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileImportDXF.Id = 160;
            this.mnuFileImportDXF.ImageOptions.DisabledImageIndex = 232;
            this.mnuFileImportDXF.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuFileImportDXF.ImageOptions.ImageIndex")));
            this.mnuFileImportDXF.Name = "mnuFileImportDXF";
            this.mnuFileImportDXF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileImportDXF_ItemClick);
            resources.ApplyResources(this.mnuFileImportIredesFile, "mnuFileImportIredesFile");
            this.mnuFileImportIredesFile.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileImportIredesFile.Id = 465;
            this.mnuFileImportIredesFile.Name = "mnuFileImportIredesFile";
            this.mnuFileImportIredesFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileImportIredesFile_ItemClick);
            resources.ApplyResources(this.mnuFileImportLegacyDesign, "mnuFileImportLegacyDesign");
            this.mnuFileImportLegacyDesign.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileImportLegacyDesign.Id = 484;
            this.mnuFileImportLegacyDesign.Name = "mnuFileImportLegacyDesign";
            this.mnuFileImportLegacyDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileImportLegacyDesign_ItemClick);
            resources.ApplyResources(this.mnuFileImportAnotoStroke, "mnuFileImportAnotoStroke");
            this.mnuFileImportAnotoStroke.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileImportAnotoStroke.Id = 510;
            this.mnuFileImportAnotoStroke.Name = "mnuFileImportAnotoStroke";
            this.mnuFileImportAnotoStroke.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileImportAnotoStroke_ItemClick);
            resources.ApplyResources(this.mnuFileImportSptHoles, "mnuFileImportSptHoles");
            this.mnuFileImportSptHoles.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileImportSptHoles.Id = 533;
            this.mnuFileImportSptHoles.Name = "mnuFileImportSptHoles";
            this.mnuFileImportSptHoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileImportSptHoles_ItemClick);
            resources.ApplyResources(this.mnuFileExport, "mnuFileExport");
            this.mnuFileExport.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExport.Id = 156;
            this.mnuFileExport.ImageOptions.DisabledImageIndex = 165;
            this.mnuFileExport.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuFileExport.ImageOptions.ImageIndex")));
            this.mnuFileExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportText),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportDXF),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportQuantities),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportFiringData),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportFiringDataCosines),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportExtendedFiringDataWithCosines),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportDeckTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportIredes),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportAppendIredesData),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportProfileWorldCoordinates),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportBlastholesWorldCoordinates),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportSptHoles),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportMdcuChargeFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportAllMdcuChargeFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportRobodrill, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportSsrViewerGroundProbe)});
            this.mnuFileExport.Name = "mnuFileExport";
            resources.ApplyResources(this.mnuFileExportText, "mnuFileExportText");
            this.mnuFileExportText.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportText.Id = 161;
            this.mnuFileExportText.ImageOptions.DisabledImageIndex = 230;
            this.mnuFileExportText.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuFileExportText.ImageOptions.ImageIndex")));
            this.mnuFileExportText.Name = "mnuFileExportText";
            this.mnuFileExportText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportText_ItemClick);
            resources.ApplyResources(this.mnuFileExportDXF, "mnuFileExportDXF");
            this.mnuFileExportDXF.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportDXF.Id = 162;
            this.mnuFileExportDXF.ImageOptions.DisabledImageIndex = 234;
            this.mnuFileExportDXF.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuFileExportDXF.ImageOptions.ImageIndex")));
            this.mnuFileExportDXF.Name = "mnuFileExportDXF";
            this.mnuFileExportDXF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportDXF_ItemClick);
            resources.ApplyResources(this.mnuFileExportQuantities, "mnuFileExportQuantities");
            this.mnuFileExportQuantities.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportQuantities.Id = 273;
            this.mnuFileExportQuantities.ImageOptions.DisabledImageIndex = 260;
            this.mnuFileExportQuantities.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuFileExportQuantities.ImageOptions.ImageIndex")));
            this.mnuFileExportQuantities.Name = "mnuFileExportQuantities";
            this.mnuFileExportQuantities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportQuantities_ItemClick);
            resources.ApplyResources(this.mnuFileExportFiringData, "mnuFileExportFiringData");
            this.mnuFileExportFiringData.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportFiringData.Id = 274;
            this.mnuFileExportFiringData.Name = "mnuFileExportFiringData";
            this.mnuFileExportFiringData.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.mnuFileExportFiringData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportFiringData_ItemClick);
            resources.ApplyResources(this.mnuFileExportFiringDataCosines, "mnuFileExportFiringDataCosines");
            this.mnuFileExportFiringDataCosines.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportFiringDataCosines.Id = 278;
            this.mnuFileExportFiringDataCosines.Name = "mnuFileExportFiringDataCosines";
            this.mnuFileExportFiringDataCosines.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.mnuFileExportFiringDataCosines.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportFiringDataCosines_ItemClick);
            resources.ApplyResources(this.mnuFileExportExtendedFiringDataWithCosines, "mnuFileExportExtendedFiringDataWithCosines");
            this.mnuFileExportExtendedFiringDataWithCosines.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportExtendedFiringDataWithCosines.Id = 532;
            this.mnuFileExportExtendedFiringDataWithCosines.Name = "mnuFileExportExtendedFiringDataWithCosines";
            this.mnuFileExportExtendedFiringDataWithCosines.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportExtendedFiringDataWithCosines_ItemClick);
            resources.ApplyResources(this.mnuFileExportDeckTable, "mnuFileExportDeckTable");
            this.mnuFileExportDeckTable.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportDeckTable.Id = 381;
            this.mnuFileExportDeckTable.Name = "mnuFileExportDeckTable";
            this.mnuFileExportDeckTable.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.mnuFileExportDeckTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportDeckTable_ItemClick);
            resources.ApplyResources(this.mnuFileExportIredes, "mnuFileExportIredes");
            this.mnuFileExportIredes.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportIredes.Id = 466;
            this.mnuFileExportIredes.Name = "mnuFileExportIredes";
            this.mnuFileExportIredes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportIredes_ItemClick);
            resources.ApplyResources(this.mnuFileExportAppendIredesData, "mnuFileExportAppendIredesData");
            this.mnuFileExportAppendIredesData.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportAppendIredesData.Id = 468;
            this.mnuFileExportAppendIredesData.Name = "mnuFileExportAppendIredesData";
            this.mnuFileExportAppendIredesData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportAppendIredesData_ItemClick);
            resources.ApplyResources(this.mnuFileExportProfileWorldCoordinates, "mnuFileExportProfileWorldCoordinates");
            this.mnuFileExportProfileWorldCoordinates.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportProfileWorldCoordinates.Id = 469;
            this.mnuFileExportProfileWorldCoordinates.Name = "mnuFileExportProfileWorldCoordinates";
            this.mnuFileExportProfileWorldCoordinates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportProfileWorldCoordinates_ItemClick);
            resources.ApplyResources(this.mnuFileExportBlastholesWorldCoordinates, "mnuFileExportBlastholesWorldCoordinates");
            this.mnuFileExportBlastholesWorldCoordinates.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportBlastholesWorldCoordinates.Id = 470;
            this.mnuFileExportBlastholesWorldCoordinates.Name = "mnuFileExportBlastholesWorldCoordinates";
            this.mnuFileExportBlastholesWorldCoordinates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportBlastholesWorldCoordinates_ItemClick);
            resources.ApplyResources(this.mnuFileExportSptHoles, "mnuFileExportSptHoles");
            this.mnuFileExportSptHoles.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportSptHoles.Id = 534;
            this.mnuFileExportSptHoles.Name = "mnuFileExportSptHoles";
            this.mnuFileExportSptHoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportSptHoles_ItemClick);
            resources.ApplyResources(this.mnuFileExportMdcuChargeFile, "mnuFileExportMdcuChargeFile");
            this.mnuFileExportMdcuChargeFile.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportMdcuChargeFile.Id = 513;
            this.mnuFileExportMdcuChargeFile.Name = "mnuFileExportMdcuChargeFile";
            this.mnuFileExportMdcuChargeFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportMdcuChargeFile_ItemClick);
            resources.ApplyResources(this.mnuFileExportAllMdcuChargeFiles, "mnuFileExportAllMdcuChargeFiles");
            this.mnuFileExportAllMdcuChargeFiles.Id = 530;
            this.mnuFileExportAllMdcuChargeFiles.Name = "mnuFileExportAllMdcuChargeFiles";
            this.mnuFileExportAllMdcuChargeFiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportAllMdcuChargeFiles_ItemClick);
            resources.ApplyResources(this.mnuFileExportRobodrill, "mnuFileExportRobodrill");
            this.mnuFileExportRobodrill.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportRobodrill.Id = 536;
            this.mnuFileExportRobodrill.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportRobodrillWinTp),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportRobodrillV2)});
            this.mnuFileExportRobodrill.Name = "mnuFileExportRobodrill";
            resources.ApplyResources(this.mnuFileExportRobodrillWinTp, "mnuFileExportRobodrillWinTp");
            this.mnuFileExportRobodrillWinTp.Id = 519;
            this.mnuFileExportRobodrillWinTp.Name = "mnuFileExportRobodrillWinTp";
            this.mnuFileExportRobodrillWinTp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportRobodrillWinTp_ItemClick);
            resources.ApplyResources(this.mnuFileExportRobodrillV2, "mnuFileExportRobodrillV2");
            this.mnuFileExportRobodrillV2.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExportRobodrillV2.Id = 537;
            this.mnuFileExportRobodrillV2.Name = "mnuFileExportRobodrillV2";
            this.mnuFileExportRobodrillV2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportRobodrillV2_ItemClick);
            resources.ApplyResources(this.mnuFileExportSsrViewerGroundProbe, "mnuFileExportSsrViewerGroundProbe");
            this.mnuFileExportSsrViewerGroundProbe.Id = 525;
            this.mnuFileExportSsrViewerGroundProbe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportSsrViewerBlastholes),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportSsrViewerProjectCentreline),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExportSsrViewerProfileLocal)});
            this.mnuFileExportSsrViewerGroundProbe.Name = "mnuFileExportSsrViewerGroundProbe";
            resources.ApplyResources(this.mnuFileExportSsrViewerBlastholes, "mnuFileExportSsrViewerBlastholes");
            this.mnuFileExportSsrViewerBlastholes.Id = 524;
            this.mnuFileExportSsrViewerBlastholes.Name = "mnuFileExportSsrViewerBlastholes";
            this.mnuFileExportSsrViewerBlastholes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportSsrViewer_ItemClick);
            resources.ApplyResources(this.mnuFileExportSsrViewerProjectCentreline, "mnuFileExportSsrViewerProjectCentreline");
            this.mnuFileExportSsrViewerProjectCentreline.Id = 526;
            this.mnuFileExportSsrViewerProjectCentreline.Name = "mnuFileExportSsrViewerProjectCentreline";
            this.mnuFileExportSsrViewerProjectCentreline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportSsrViewerProjectCentreline_ItemClick);
            resources.ApplyResources(this.mnuFileExportSsrViewerProfileLocal, "mnuFileExportSsrViewerProfileLocal");
            this.mnuFileExportSsrViewerProfileLocal.Id = 527;
            this.mnuFileExportSsrViewerProfileLocal.Name = "mnuFileExportSsrViewerProfileLocal";
            this.mnuFileExportSsrViewerProfileLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExportSsrViewerProfileLocal_ItemClick);
            resources.ApplyResources(this.mnuPrintSub, "mnuPrintSub");
            this.mnuPrintSub.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuPrintSub.Id = 146;
            this.mnuPrintSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPrintReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFilePrintView),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFilePrintAlteVikPassport)});
            this.mnuPrintSub.Name = "mnuPrintSub";
            resources.ApplyResources(this.mnuFilePrintAlteVikPassport, "mnuFilePrintAlteVikPassport");
            this.mnuFilePrintAlteVikPassport.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFilePrintAlteVikPassport.Id = 514;
            this.mnuFilePrintAlteVikPassport.Name = "mnuFilePrintAlteVikPassport";
            this.mnuFilePrintAlteVikPassport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFilePrintAlteVikPassport_ItemClick);
            resources.ApplyResources(this.mnuFileExit, "mnuFileExit");
            this.mnuFileExit.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileExit.Id = 16;
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExit_ItemClick);
            resources.ApplyResources(this.mnuFileRecentFiles, "mnuFileRecentFiles");
            this.mnuFileRecentFiles.CategoryGuid = new System.Guid("f88205d0-0d2d-4c3a-ba46-c8adce332118");
            this.mnuFileRecentFiles.Id = 47;
            this.mnuFileRecentFiles.Name = "mnuFileRecentFiles";
            this.mnuFileRecentFiles.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.mnuFileRecentFiles_ListItemClick);

            resources.ApplyResources(this.mnuEdit, "mnuEdit");
            this.mnuEdit.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEdit.Id = 22;
            this.mnuEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditCopyImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditSelect, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditProgramSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditTemplates),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditProjectProperties, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditBlastProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditResourceAvailability),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditResourceCostScheme),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditBlastOutcomes),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditSummaryBlock),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditGradeLineObject),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditProjectCoordinates),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditBlastCoordinates)});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Popup += new System.EventHandler(this.mnuEdit_Popup);
            resources.ApplyResources(this.mnuEditCopyImage, "mnuEditCopyImage");
            this.mnuEditCopyImage.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditCopyImage.Id = 157;
            this.mnuEditCopyImage.Name = "mnuEditCopyImage";
            this.mnuEditCopyImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditCopyImage_ItemClick);
            resources.ApplyResources(this.mnuEditSelect, "mnuEditSelect");
            this.mnuEditSelect.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditSelect.Id = 163;
            this.mnuEditSelect.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditSelectNone),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditSelectLike),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditSelectExactly),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditSelectInvert)});
            this.mnuEditSelect.Name = "mnuEditSelect";
            resources.ApplyResources(this.mnuEditSelectAll, "mnuEditSelectAll");
            this.mnuEditSelectAll.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditSelectAll.Id = 164;
            this.mnuEditSelectAll.Name = "mnuEditSelectAll";
            this.mnuEditSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditSelectAll_ItemClick);
            resources.ApplyResources(this.mnuEditSelectNone, "mnuEditSelectNone");
            this.mnuEditSelectNone.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditSelectNone.Id = 165;
            this.mnuEditSelectNone.Name = "mnuEditSelectNone";
            this.mnuEditSelectNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditSelectNone_ItemClick);
            resources.ApplyResources(this.mnuEditSelectLike, "mnuEditSelectLike");
            this.mnuEditSelectLike.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditSelectLike.Id = 166;
            this.mnuEditSelectLike.Name = "mnuEditSelectLike";
            this.mnuEditSelectLike.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditSelectLike_ItemClick);
            resources.ApplyResources(this.mnuEditSelectExactly, "mnuEditSelectExactly");
            this.mnuEditSelectExactly.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditSelectExactly.Id = 167;
            this.mnuEditSelectExactly.Name = "mnuEditSelectExactly";
            this.mnuEditSelectExactly.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditSelectExactly_ItemClick);
            resources.ApplyResources(this.mnuEditSelectInvert, "mnuEditSelectInvert");
            this.mnuEditSelectInvert.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditSelectInvert.Id = 428;
            this.mnuEditSelectInvert.Name = "mnuEditSelectInvert";
            this.mnuEditSelectInvert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditSelectInvert_ItemClick);
            resources.ApplyResources(this.mnuEditEdit, "mnuEditEdit");
            this.mnuEditEdit.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditEdit.Id = 169;
            this.mnuEditEdit.ImageOptions.DisabledImageIndex = 218;
            this.mnuEditEdit.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditEdit.ImageOptions.ImageIndex")));
            this.mnuEditEdit.Name = "mnuEditEdit";
            this.mnuEditEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditEdit_ItemClick);
            resources.ApplyResources(this.mnuEditProgramSettings, "mnuEditProgramSettings");
            this.mnuEditProgramSettings.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            this.mnuEditProgramSettings.Id = 48;
            this.mnuEditProgramSettings.ImageOptions.DisabledImageIndex = 173;
            this.mnuEditProgramSettings.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditProgramSettings.ImageOptions.ImageIndex")));
            this.mnuEditProgramSettings.Name = "mnuEditProgramSettings";
            this.mnuEditProgramSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditProgramSettings_ItemClick);
            resources.ApplyResources(this.mnuEditTemplates, "mnuEditTemplates");
            this.mnuEditTemplates.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditTemplates.Id = 355;
            this.mnuEditTemplates.Name = "mnuEditTemplates";
            this.mnuEditTemplates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditTemplates_ItemClick);
            resources.ApplyResources(this.mnuEditProjectProperties, "mnuEditProjectProperties");
            this.mnuEditProjectProperties.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditProjectProperties.Id = 485;
            this.mnuEditProjectProperties.Name = "mnuEditProjectProperties";
            this.mnuEditProjectProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditProjectProperties_ItemClick);
            resources.ApplyResources(this.mnuEditBlastProperties, "mnuEditBlastProperties");
            this.mnuEditBlastProperties.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditBlastProperties.Id = 151;
            this.mnuEditBlastProperties.ImageOptions.DisabledImageIndex = 252;
            this.mnuEditBlastProperties.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditBlastProperties.ImageOptions.ImageIndex")));
            this.mnuEditBlastProperties.Name = "mnuEditBlastProperties";
            this.mnuEditBlastProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditBlastProperties_ItemClick);
            resources.ApplyResources(this.mnuEditResourceAvailability, "mnuEditResourceAvailability");
            this.mnuEditResourceAvailability.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditResourceAvailability.Id = 173;
            this.mnuEditResourceAvailability.ImageOptions.DisabledImageIndex = 183;
            this.mnuEditResourceAvailability.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditResourceAvailability.ImageOptions.ImageIndex")));
            this.mnuEditResourceAvailability.Name = "mnuEditResourceAvailability";
            this.mnuEditResourceAvailability.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditResourceAvailability_ItemClick);
            resources.ApplyResources(this.mnuEditResourceCostScheme, "mnuEditResourceCostScheme");
            this.mnuEditResourceCostScheme.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditResourceCostScheme.Id = 459;
            this.mnuEditResourceCostScheme.ImageOptions.DisabledImageIndex = 296;
            this.mnuEditResourceCostScheme.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditResourceCostScheme.ImageOptions.ImageIndex")));
            this.mnuEditResourceCostScheme.Name = "mnuEditResourceCostScheme";
            this.mnuEditResourceCostScheme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditResourceCostScheme_ItemClick);
            resources.ApplyResources(this.mnuEditBlastOutcomes, "mnuEditBlastOutcomes");
            this.mnuEditBlastOutcomes.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditBlastOutcomes.Id = 172;
            this.mnuEditBlastOutcomes.ImageOptions.DisabledImageIndex = 180;
            this.mnuEditBlastOutcomes.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditBlastOutcomes.ImageOptions.ImageIndex")));
            this.mnuEditBlastOutcomes.Name = "mnuEditBlastOutcomes";
            this.mnuEditBlastOutcomes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditBlastOutcomes_ItemClick);
            resources.ApplyResources(this.mnuEditSummaryBlock, "mnuEditSummaryBlock");
            this.mnuEditSummaryBlock.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditSummaryBlock.Id = 323;
            this.mnuEditSummaryBlock.ImageOptions.DisabledImageIndex = 179;
            this.mnuEditSummaryBlock.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEditSummaryBlock.ImageOptions.ImageIndex")));
            this.mnuEditSummaryBlock.Name = "mnuEditSummaryBlock";
            this.mnuEditSummaryBlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditSummaryBlock_ItemClick);
            resources.ApplyResources(this.mnuEditGradeLineObject, "mnuEditGradeLineObject");
            this.mnuEditGradeLineObject.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditGradeLineObject.Id = 439;
            this.mnuEditGradeLineObject.Name = "mnuEditGradeLineObject";
            this.mnuEditGradeLineObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditGradeLineObject_ItemClick);
            resources.ApplyResources(this.mnuEditProjectCoordinates, "mnuEditProjectCoordinates");
            this.mnuEditProjectCoordinates.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditProjectCoordinates.Id = 446;
            this.mnuEditProjectCoordinates.Name = "mnuEditProjectCoordinates";
            this.mnuEditProjectCoordinates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditProjectCoordinates_ItemClick);
            resources.ApplyResources(this.mnuEditBlastCoordinates, "mnuEditBlastCoordinates");
            this.mnuEditBlastCoordinates.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            this.mnuEditBlastCoordinates.Id = 486;
            this.mnuEditBlastCoordinates.Name = "mnuEditBlastCoordinates";
            this.mnuEditBlastCoordinates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEditBlastCoordinates_ItemClick);

            resources.ApplyResources(this.mnuView, "mnuView");
            this.mnuView.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            this.mnuView.Id = 23;
            this.mnuView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewCollarsOnly),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReverseDrawOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewLayerManager, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewVisibilityManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewWindowManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewProjectManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewWholeProject),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCalculationsExceptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewLoading),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewHoleTypes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewGrid, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewAxes),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewHoleLegend),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewTieLegend)});
            this.mnuView.Name = "mnuView";
            this.mnuView.Popup += new System.EventHandler(this.mnuView_Popup);
            resources.ApplyResources(this.mnuViewAll, "mnuViewAll");
            this.mnuViewAll.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            this.mnuViewAll.Id = 177;
            this.mnuViewAll.Name = "mnuViewAll";
            this.mnuViewAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuViewAll_ItemClick);
            resources.ApplyResources(this.mnuViewCollarsOnly, "mnuViewCollarsOnly");
            this.mnuViewCollarsOnly.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            this.mnuViewCollarsOnly.Id = 178;
            this.mnuViewCollarsOnly.Name = "mnuViewCollarsOnly";
            this.mnuViewCollarsOnly.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuViewCollarsOnly_ItemClick);
            resources.ApplyResources(this.mnuReverseDrawOrder, "mnuReverseDrawOrder");
            this.mnuReverseDrawOrder.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            this.mnuReverseDrawOrder.Id = 417;
            this.mnuReverseDrawOrder.Name = "mnuReverseDrawOrder";
            this.mnuReverseDrawOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuReverseDrawOrder_ItemClick);
        }
    }
}
