namespace Galmevo.ShotPlusT
{
    public partial class frmSPTMainForm : DevExpress.XtraEditors.XtraForm, System.ComponentModel.ISynchronizeInvoke,Calnoza.WinForms.INotifyObserver,Galmevo.SPTunnels.Classes.ISPTProjectMessageHandler,Calnoza.WinForms.IProgressStatusControl
    {
        private void InitializeToolbarsDocking()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTMainForm));
            this.barButtonTargetRadius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTargetRadius_ItemClick);
            this.popupControlTargetRadius.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlTargetRadius.Controls.Add(this.spinTargetRadius);
            resources.ApplyResources(this.popupControlTargetRadius, "popupControlTargetRadius");
            this.popupControlTargetRadius.Manager = this.barManager1;
            this.popupControlTargetRadius.Name = "popupControlTargetRadius";
            resources.ApplyResources(this.spinTargetRadius, "spinTargetRadius");
            this.spinTargetRadius.MenuManager = this.barManager1;
            this.spinTargetRadius.Name = "spinTargetRadius";
            this.spinTargetRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTargetRadius.Properties.DisplayFormat.FormatString = "f1";
            this.spinTargetRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTargetRadius.Properties.EditFormat.FormatString = "f1";
            this.spinTargetRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTargetRadius.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinTargetRadius.Properties.MaxValue = new decimal(new int[] {20,
                                                                               0,
                                                                               0,
                                                                               0});
            this.spinTargetRadius.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinTargetRadius.EditValueChanged += new System.EventHandler(this.spinTargetRadius_EditValueChanged);
            // 
            // barViewTools
            // 
            this.barViewTools.BarName = "barViewTools";
            this.barViewTools.DockCol = 1;
            this.barViewTools.DockRow = 1;
            this.barViewTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barViewTools.FloatLocation = new System.Drawing.Point(28, 273);
            this.barViewTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEVSelectTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuZoomTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuZoomInTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuZoomOutTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuUndoZoomTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRotateViewsTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPanTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuZoomAllTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuNorthTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnu3DRotateTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewReverseView),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewLayerManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewGridButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewSnapToGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsVoidCalculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuUnlockHoles, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuLockHolesTool)});
            this.barViewTools.OptionsBar.AllowQuickCustomization = false;
            this.barViewTools.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barViewTools, "barViewTools");
            this.barViewTools.Visible = false;
            this.barViewTools.VisibleChanged += new System.EventHandler(this.barStandardButtons_VisibleChanged);
            // 
            // mnuEVSelectTool
            // 
            this.mnuEVSelectTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuEVSelectTool, "mnuEVSelectTool");
            this.mnuEVSelectTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuEVSelectTool.GroupIndex = 2;
            this.mnuEVSelectTool.Id = 89;
            this.mnuEVSelectTool.ImageOptions.DisabledImageIndex = 8;
            this.mnuEVSelectTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEVSelectTool.ImageOptions.ImageIndex")));
            this.mnuEVSelectTool.Name = "mnuEVSelectTool";
            this.mnuEVSelectTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuZoomTool
            // 
            this.mnuZoomTool.AllowAllUp = true;
            this.mnuZoomTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuZoomTool, "mnuZoomTool");
            this.mnuZoomTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuZoomTool.GroupIndex = 1;
            this.mnuZoomTool.Id = 91;
            this.mnuZoomTool.ImageOptions.DisabledImageIndex = 16;
            this.mnuZoomTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuZoomTool.ImageOptions.ImageIndex")));
            this.mnuZoomTool.Name = "mnuZoomTool";
            this.mnuZoomTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuZoomInTool
            // 
            resources.ApplyResources(this.mnuZoomInTool, "mnuZoomInTool");
            this.mnuZoomInTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuZoomInTool.Id = 92;
            this.mnuZoomInTool.ImageOptions.DisabledImageIndex = 34;
            this.mnuZoomInTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuZoomInTool.ImageOptions.ImageIndex")));
            this.mnuZoomInTool.Name = "mnuZoomInTool";
            this.mnuZoomInTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuZoomOutTool
            // 
            resources.ApplyResources(this.mnuZoomOutTool, "mnuZoomOutTool");
            this.mnuZoomOutTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuZoomOutTool.Id = 93;
            this.mnuZoomOutTool.ImageOptions.DisabledImageIndex = 36;
            this.mnuZoomOutTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuZoomOutTool.ImageOptions.ImageIndex")));
            this.mnuZoomOutTool.Name = "mnuZoomOutTool";
            this.mnuZoomOutTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuUndoZoomTool
            // 
            resources.ApplyResources(this.mnuUndoZoomTool, "mnuUndoZoomTool");
            this.mnuUndoZoomTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuUndoZoomTool.Id = 94;
            this.mnuUndoZoomTool.ImageOptions.DisabledImageIndex = 22;
            this.mnuUndoZoomTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuUndoZoomTool.ImageOptions.ImageIndex")));
            this.mnuUndoZoomTool.Name = "mnuUndoZoomTool";
            this.mnuUndoZoomTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuRotateViewsTool
            // 
            resources.ApplyResources(this.mnuRotateViewsTool, "mnuRotateViewsTool");
            this.mnuRotateViewsTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuRotateViewsTool.Id = 95;
            this.mnuRotateViewsTool.ImageOptions.DisabledImageIndex = 72;
            this.mnuRotateViewsTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuRotateViewsTool.ImageOptions.ImageIndex")));
            this.mnuRotateViewsTool.Name = "mnuRotateViewsTool";
            this.mnuRotateViewsTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuPanTool
            // 
            this.mnuPanTool.AllowAllUp = true;
            this.mnuPanTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuPanTool, "mnuPanTool");
            this.mnuPanTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuPanTool.GroupIndex = 1;
            this.mnuPanTool.Id = 97;
            this.mnuPanTool.ImageOptions.DisabledImageIndex = 24;
            this.mnuPanTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuPanTool.ImageOptions.ImageIndex")));
            this.mnuPanTool.Name = "mnuPanTool";
            this.mnuPanTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuZoomAllTool
            // 
            resources.ApplyResources(this.mnuZoomAllTool, "mnuZoomAllTool");
            this.mnuZoomAllTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuZoomAllTool.Id = 98;
            this.mnuZoomAllTool.ImageOptions.DisabledImageIndex = 20;
            this.mnuZoomAllTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuZoomAllTool.ImageOptions.ImageIndex")));
            this.mnuZoomAllTool.Name = "mnuZoomAllTool";
            // 
            // mnuNorthTool
            // 
            this.mnuNorthTool.AllowAllUp = true;
            this.mnuNorthTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuNorthTool, "mnuNorthTool");
            this.mnuNorthTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuNorthTool.GroupIndex = 1;
            this.mnuNorthTool.Id = 99;
            this.mnuNorthTool.ImageOptions.DisabledImageIndex = 40;
            this.mnuNorthTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuNorthTool.ImageOptions.ImageIndex")));
            this.mnuNorthTool.Name = "mnuNorthTool";
            this.mnuNorthTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnu3DRotateTool
            // 
            this.mnu3DRotateTool.AllowAllUp = true;
            this.mnu3DRotateTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnu3DRotateTool, "mnu3DRotateTool");
            this.mnu3DRotateTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnu3DRotateTool.GroupIndex = 1;
            this.mnu3DRotateTool.Id = 90;
            this.mnu3DRotateTool.ImageOptions.DisabledImageIndex = 42;
            this.mnu3DRotateTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnu3DRotateTool.ImageOptions.ImageIndex")));
            this.mnu3DRotateTool.Name = "mnu3DRotateTool";
            this.mnu3DRotateTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuViewReverseView
            // 
            resources.ApplyResources(this.mnuViewReverseView, "mnuViewReverseView");
            this.mnuViewReverseView.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            this.mnuViewReverseView.Id = 473;
            this.mnuViewReverseView.ImageOptions.DisabledImageIndex = 287;
            this.mnuViewReverseView.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewReverseView.ImageOptions.ImageIndex")));
            this.mnuViewReverseView.Name = "mnuViewReverseView";
            this.mnuViewReverseView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuViewReverseView_CheckedChanged);
            // 
            // mnuViewGridButton
            // 
            this.mnuViewGridButton.AllowAllUp = true;
            this.mnuViewGridButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuViewGridButton, "mnuViewGridButton");
            this.mnuViewGridButton.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            this.mnuViewGridButton.Id = 441;
            this.mnuViewGridButton.ImageOptions.DisabledImageIndex = 217;
            this.mnuViewGridButton.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewGridButton.ImageOptions.ImageIndex")));
            this.mnuViewGridButton.Name = "mnuViewGridButton";
            this.mnuViewGridButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuViewGridButton_ItemClick);
            // 
            // mnuViewSnapToGrid
            // 
            this.mnuViewSnapToGrid.AllowAllUp = true;
            this.mnuViewSnapToGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuViewSnapToGrid, "mnuViewSnapToGrid");
            this.mnuViewSnapToGrid.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            this.mnuViewSnapToGrid.Id = 440;
            this.mnuViewSnapToGrid.ImageOptions.DisabledImageIndex = 289;
            this.mnuViewSnapToGrid.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewSnapToGrid.ImageOptions.ImageIndex")));
            this.mnuViewSnapToGrid.Name = "mnuViewSnapToGrid";
            this.mnuViewSnapToGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuViewSnapToGrid_ItemClick);
            // 
            // mnuUnlockHoles
            // 
            resources.ApplyResources(this.mnuUnlockHoles, "mnuUnlockHoles");
            this.mnuUnlockHoles.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuUnlockHoles.Id = 101;
            this.mnuUnlockHoles.ImageOptions.DisabledImageIndex = 68;
            this.mnuUnlockHoles.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuUnlockHoles.ImageOptions.ImageIndex")));
            this.mnuUnlockHoles.Name = "mnuUnlockHoles";
            this.mnuUnlockHoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuUnlockHoles_ItemClick);
            // 
            // mnuLockHolesTool
            // 
            resources.ApplyResources(this.mnuLockHolesTool, "mnuLockHolesTool");
            this.mnuLockHolesTool.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            this.mnuLockHolesTool.Id = 308;
            this.mnuLockHolesTool.ImageOptions.DisabledImageIndex = 69;
            this.mnuLockHolesTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuLockHolesTool.ImageOptions.ImageIndex")));
            this.mnuLockHolesTool.Name = "mnuLockHolesTool";
            this.mnuLockHolesTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuUnlockHoles_ItemClick);
            // 
            // barBlastDesignTools
            // 
            this.barBlastDesignTools.BarName = "Blast Tools";
            this.barBlastDesignTools.DockCol = 2;
            this.barBlastDesignTools.DockRow = 2;
            this.barBlastDesignTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barBlastDesignTools.FloatLocation = new System.Drawing.Point(30, 383);
            this.barBlastDesignTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTunnelProfileTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTunnelCutTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTunnelHoleTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBaselineTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuHoleTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuHoleLabelTool)});
            this.barBlastDesignTools.OptionsBar.AllowQuickCustomization = false;
            this.barBlastDesignTools.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barBlastDesignTools, "barBlastDesignTools");
            this.barBlastDesignTools.Visible = false;
            this.barBlastDesignTools.VisibleChanged += new System.EventHandler(this.barStandardButtons_VisibleChanged);
            // 
            // mnuTunnelProfileTool
            // 
            resources.ApplyResources(this.mnuTunnelProfileTool, "mnuTunnelProfileTool");
            this.mnuTunnelProfileTool.CategoryGuid = new System.Guid("961ca7b4-d1a6-4b88-b131-44688c1a7d0b");
            this.mnuTunnelProfileTool.GroupIndex = 2;
            this.mnuTunnelProfileTool.Id = 436;
            this.mnuTunnelProfileTool.ImageOptions.DisabledImageIndex = 285;
            this.mnuTunnelProfileTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuTunnelProfileTool.ImageOptions.ImageIndex")));
            this.mnuTunnelProfileTool.Name = "mnuTunnelProfileTool";
            // 
            // mnuTunnelCutTool
            // 
            this.mnuTunnelCutTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuTunnelCutTool, "mnuTunnelCutTool");
            this.mnuTunnelCutTool.CategoryGuid = new System.Guid("961ca7b4-d1a6-4b88-b131-44688c1a7d0b");
            this.mnuTunnelCutTool.GroupIndex = 2;
            this.mnuTunnelCutTool.Id = 437;
            this.mnuTunnelCutTool.ImageOptions.DisabledImageIndex = 267;
            this.mnuTunnelCutTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuTunnelCutTool.ImageOptions.ImageIndex")));
            this.mnuTunnelCutTool.Name = "mnuTunnelCutTool";
            // 
            // mnuTunnelHoleTool
            // 
            resources.ApplyResources(this.mnuTunnelHoleTool, "mnuTunnelHoleTool");
            this.mnuTunnelHoleTool.CategoryGuid = new System.Guid("961ca7b4-d1a6-4b88-b131-44688c1a7d0b");
            this.mnuTunnelHoleTool.GroupIndex = 2;
            this.mnuTunnelHoleTool.Id = 438;
            this.mnuTunnelHoleTool.ImageOptions.DisabledImageIndex = 275;
            this.mnuTunnelHoleTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuTunnelHoleTool.ImageOptions.ImageIndex")));
            this.mnuTunnelHoleTool.Name = "mnuTunnelHoleTool";
            this.mnuTunnelHoleTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTunnelHoleTool_ItemClick);
            // 
            // mnuBaselineTool
            // 
            this.mnuBaselineTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuBaselineTool, "mnuBaselineTool");
            this.mnuBaselineTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuBaselineTool.GroupIndex = 2;
            this.mnuBaselineTool.Id = 112;
            this.mnuBaselineTool.ImageOptions.DisabledImageIndex = 139;
            this.mnuBaselineTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuBaselineTool.ImageOptions.ImageIndex")));
            this.mnuBaselineTool.Name = "mnuBaselineTool";
            // 
            // mnuHoleTool
            // 
            this.mnuHoleTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuHoleTool, "mnuHoleTool");
            this.mnuHoleTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuHoleTool.GroupIndex = 2;
            this.mnuHoleTool.Id = 115;
            this.mnuHoleTool.ImageOptions.DisabledImageIndex = 302;
            this.mnuHoleTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuHoleTool.ImageOptions.ImageIndex")));
            this.mnuHoleTool.Name = "mnuHoleTool";
            this.mnuHoleTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuHoleLabelTool
            // 
            this.mnuHoleLabelTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuHoleLabelTool, "mnuHoleLabelTool");
            this.mnuHoleLabelTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuHoleLabelTool.GroupIndex = 2;
            this.mnuHoleLabelTool.Id = 136;
            this.mnuHoleLabelTool.ImageOptions.DisabledImageIndex = 65;
            this.mnuHoleLabelTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuHoleLabelTool.ImageOptions.ImageIndex")));
            this.mnuHoleLabelTool.Name = "mnuHoleLabelTool";
            // 
            // barLoadingTools
            // 
            this.barLoadingTools.BarName = "Loading Tools";
            this.barLoadingTools.DockCol = 1;
            this.barLoadingTools.DockRow = 2;
            this.barLoadingTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barLoadingTools.FloatLocation = new System.Drawing.Point(16, 355);
            this.barLoadingTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuLeadinTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTieTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDummyTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuInHoleDetLoadingTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsEdevTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsCommonDelayTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsHarnessTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuHoleMeasureTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsAutoloadingEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuLoadingTool)});
            this.barLoadingTools.OptionsBar.AllowQuickCustomization = false;
            this.barLoadingTools.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barLoadingTools, "barLoadingTools");
            this.barLoadingTools.Visible = false;
            this.barLoadingTools.VisibleChanged += new System.EventHandler(this.barStandardButtons_VisibleChanged);
            // 
            // mnuLeadinTool
            // 
            this.mnuLeadinTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuLeadinTool, "mnuLeadinTool");
            this.mnuLeadinTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuLeadinTool.GroupIndex = 2;
            this.mnuLeadinTool.Id = 134;
            this.mnuLeadinTool.ImageOptions.DisabledImageIndex = 109;
            this.mnuLeadinTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuLeadinTool.ImageOptions.ImageIndex")));
            this.mnuLeadinTool.Name = "mnuLeadinTool";
            // 
            // mnuTieTool
            // 
            this.mnuTieTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuTieTool, "mnuTieTool");
            this.mnuTieTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuTieTool.GroupIndex = 2;
            this.mnuTieTool.Id = 133;
            this.mnuTieTool.ImageOptions.DisabledImageIndex = 77;
            this.mnuTieTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuTieTool.ImageOptions.ImageIndex")));
            this.mnuTieTool.Name = "mnuTieTool";
            this.mnuTieTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTieTool_ItemClick);
            // 
            // mnuDummyTool
            // 
            this.mnuDummyTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuDummyTool, "mnuDummyTool");
            this.mnuDummyTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuDummyTool.GroupIndex = 2;
            this.mnuDummyTool.Id = 125;
            this.mnuDummyTool.ImageOptions.DisabledImageIndex = 75;
            this.mnuDummyTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuDummyTool.ImageOptions.ImageIndex")));
            this.mnuDummyTool.Name = "mnuDummyTool";
            // 
            // mnuInHoleDetLoadingTool
            // 
            this.mnuInHoleDetLoadingTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuInHoleDetLoadingTool, "mnuInHoleDetLoadingTool");
            this.mnuInHoleDetLoadingTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuInHoleDetLoadingTool.GroupIndex = 2;
            this.mnuInHoleDetLoadingTool.Id = 135;
            this.mnuInHoleDetLoadingTool.ImageOptions.DisabledImageIndex = 141;
            this.mnuInHoleDetLoadingTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuInHoleDetLoadingTool.ImageOptions.ImageIndex")));
            this.mnuInHoleDetLoadingTool.Name = "mnuInHoleDetLoadingTool";
            this.mnuInHoleDetLoadingTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuToolsEdevTool
            // 
            resources.ApplyResources(this.mnuToolsEdevTool, "mnuToolsEdevTool");
            this.mnuToolsEdevTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuToolsEdevTool.Id = 450;
            this.mnuToolsEdevTool.ImageOptions.DisabledImageIndex = 277;
            this.mnuToolsEdevTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsEdevTool.ImageOptions.ImageIndex")));
            this.mnuToolsEdevTool.Name = "mnuToolsEdevTool";
            // 
            // mnuToolsCommonDelayTool
            // 
            resources.ApplyResources(this.mnuToolsCommonDelayTool, "mnuToolsCommonDelayTool");
            this.mnuToolsCommonDelayTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuToolsCommonDelayTool.Id = 451;
            this.mnuToolsCommonDelayTool.ImageOptions.DisabledImageIndex = 279;
            this.mnuToolsCommonDelayTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsCommonDelayTool.ImageOptions.ImageIndex")));
            this.mnuToolsCommonDelayTool.Name = "mnuToolsCommonDelayTool";
            // 
            // mnuToolsHarnessTool
            // 
            resources.ApplyResources(this.mnuToolsHarnessTool, "mnuToolsHarnessTool");
            this.mnuToolsHarnessTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuToolsHarnessTool.Id = 449;
            this.mnuToolsHarnessTool.ImageOptions.DisabledImageIndex = 273;
            this.mnuToolsHarnessTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsHarnessTool.ImageOptions.ImageIndex")));
            this.mnuToolsHarnessTool.Name = "mnuToolsHarnessTool";
            // 
            // mnuHoleMeasureTool
            // 
            resources.ApplyResources(this.mnuHoleMeasureTool, "mnuHoleMeasureTool");
            this.mnuHoleMeasureTool.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            this.mnuHoleMeasureTool.Id = 538;
            this.mnuHoleMeasureTool.ImageOptions.DisabledImageIndex = 105;
            this.mnuHoleMeasureTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuHoleMeasureTool.ImageOptions.ImageIndex")));
            this.mnuHoleMeasureTool.Name = "mnuHoleMeasureTool";
            // 
            // mnuLoadingTool
            // 
            this.mnuLoadingTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuLoadingTool, "mnuLoadingTool");
            this.mnuLoadingTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuLoadingTool.GroupIndex = 2;
            this.mnuLoadingTool.Id = 132;
            this.mnuLoadingTool.ImageOptions.DisabledImageIndex = 118;
            this.mnuLoadingTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuLoadingTool.ImageOptions.ImageIndex")));
            this.mnuLoadingTool.Name = "mnuLoadingTool";
            // 
            // barEBSTools
            // 
            this.barEBSTools.BarName = "EBS Tools";
            this.barEBSTools.DockCol = 3;
            this.barEBSTools.DockRow = 2;
            this.barEBSTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barEBSTools.FloatLocation = new System.Drawing.Point(182, 326);
            this.barEBSTools.FloatSize = new System.Drawing.Size(76, 52);
            this.barEBSTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuIkonLoggerTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEBSSetTool)});
            this.barEBSTools.Offset = 793;
            this.barEBSTools.OptionsBar.AllowQuickCustomization = false;
            this.barEBSTools.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barEBSTools, "barEBSTools");
            this.barEBSTools.Visible = false;
            this.barEBSTools.VisibleChanged += new System.EventHandler(this.barStandardButtons_VisibleChanged);
            // 
            // mnuIkonLoggerTool
            // 
            this.mnuIkonLoggerTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuIkonLoggerTool, "mnuIkonLoggerTool");
            this.mnuIkonLoggerTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuIkonLoggerTool.GroupIndex = 2;
            this.mnuIkonLoggerTool.Id = 137;
            this.mnuIkonLoggerTool.ImageOptions.DisabledImageIndex = 66;
            this.mnuIkonLoggerTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuIkonLoggerTool.ImageOptions.ImageIndex")));
            this.mnuIkonLoggerTool.Name = "mnuIkonLoggerTool";
            // 
            // mnuEBSSetTool
            // 
            this.mnuEBSSetTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuEBSSetTool, "mnuEBSSetTool");
            this.mnuEBSSetTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuEBSSetTool.GroupIndex = 2;
            this.mnuEBSSetTool.Id = 139;
            this.mnuEBSSetTool.ImageOptions.DisabledImageIndex = 89;
            this.mnuEBSSetTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuEBSSetTool.ImageOptions.ImageIndex")));
            this.mnuEBSSetTool.Name = "mnuEBSSetTool";
            // 
            // barDrawingTools
            // 
            this.barDrawingTools.BarName = "barDrawingTools";
            this.barDrawingTools.DockCol = 0;
            this.barDrawingTools.DockRow = 2;
            this.barDrawingTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barDrawingTools.FloatLocation = new System.Drawing.Point(80, 306);
            this.barDrawingTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPointTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTextTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuArrowTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPolyLineTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPolyGonTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuMeasureTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDimensionTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCircleTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuImageTool)});
            this.barDrawingTools.OptionsBar.AllowQuickCustomization = false;
            this.barDrawingTools.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barDrawingTools, "barDrawingTools");
            this.barDrawingTools.Visible = false;
            this.barDrawingTools.VisibleChanged += new System.EventHandler(this.barStandardButtons_VisibleChanged);
            // 
            // mnuPointTool
            // 
            this.mnuPointTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuPointTool, "mnuPointTool");
            this.mnuPointTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuPointTool.GroupIndex = 2;
            this.mnuPointTool.Id = 104;
            this.mnuPointTool.ImageOptions.DisabledImageIndex = 44;
            this.mnuPointTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuPointTool.ImageOptions.ImageIndex")));
            this.mnuPointTool.Name = "mnuPointTool";
            this.mnuPointTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuTextTool
            // 
            this.mnuTextTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuTextTool, "mnuTextTool");
            this.mnuTextTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuTextTool.GroupIndex = 2;
            this.mnuTextTool.Id = 105;
            this.mnuTextTool.ImageOptions.DisabledImageIndex = 46;
            this.mnuTextTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuTextTool.ImageOptions.ImageIndex")));
            this.mnuTextTool.Name = "mnuTextTool";
            this.mnuTextTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuArrowTool
            // 
            this.mnuArrowTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuArrowTool, "mnuArrowTool");
            this.mnuArrowTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuArrowTool.GroupIndex = 2;
            this.mnuArrowTool.Id = 106;
            this.mnuArrowTool.ImageOptions.DisabledImageIndex = 83;
            this.mnuArrowTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuArrowTool.ImageOptions.ImageIndex")));
            this.mnuArrowTool.Name = "mnuArrowTool";
            // 
            // mnuPolyLineTool
            // 
            this.mnuPolyLineTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuPolyLineTool, "mnuPolyLineTool");
            this.mnuPolyLineTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuPolyLineTool.GroupIndex = 2;
            this.mnuPolyLineTool.Id = 110;
            this.mnuPolyLineTool.ImageOptions.DisabledImageIndex = 48;
            this.mnuPolyLineTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuPolyLineTool.ImageOptions.ImageIndex")));
            this.mnuPolyLineTool.Name = "mnuPolyLineTool";
            this.mnuPolyLineTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuPolyGonTool
            // 
            this.mnuPolyGonTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuPolyGonTool, "mnuPolyGonTool");
            this.mnuPolyGonTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuPolyGonTool.GroupIndex = 2;
            this.mnuPolyGonTool.Id = 111;
            this.mnuPolyGonTool.ImageOptions.DisabledImageIndex = 63;
            this.mnuPolyGonTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuPolyGonTool.ImageOptions.ImageIndex")));
            this.mnuPolyGonTool.Name = "mnuPolyGonTool";
            this.mnuPolyGonTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuMeasureTool
            // 
            this.mnuMeasureTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuMeasureTool, "mnuMeasureTool");
            this.mnuMeasureTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuMeasureTool.GroupIndex = 2;
            this.mnuMeasureTool.Id = 96;
            this.mnuMeasureTool.ImageOptions.DisabledImageIndex = 64;
            this.mnuMeasureTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuMeasureTool.ImageOptions.ImageIndex")));
            this.mnuMeasureTool.Name = "mnuMeasureTool";
            // 
            // mnuDimensionTool
            // 
            this.mnuDimensionTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuDimensionTool, "mnuDimensionTool");
            this.mnuDimensionTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuDimensionTool.GroupIndex = 2;
            this.mnuDimensionTool.Id = 294;
            this.mnuDimensionTool.ImageOptions.DisabledImageIndex = 87;
            this.mnuDimensionTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuDimensionTool.ImageOptions.ImageIndex")));
            this.mnuDimensionTool.Name = "mnuDimensionTool";
            // 
            // mnuCircleTool
            // 
            this.mnuCircleTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.mnuCircleTool, "mnuCircleTool");
            this.mnuCircleTool.CategoryGuid = new System.Guid("d170e1af-4238-489e-84c4-4527405a949e");
            this.mnuCircleTool.GroupIndex = 2;
            this.mnuCircleTool.Id = 114;
            this.mnuCircleTool.ImageOptions.DisabledImageIndex = 85;
            this.mnuCircleTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCircleTool.ImageOptions.ImageIndex")));
            this.mnuCircleTool.Name = "mnuCircleTool";
            // 
            // mnuImageTool
            // 
            resources.ApplyResources(this.mnuImageTool, "mnuImageTool");
            this.mnuImageTool.CategoryGuid = new System.Guid("aafebc16-5a03-43eb-9950-56fcf90bc5de");
            this.mnuImageTool.Id = 462;
            this.mnuImageTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuImageTool.ImageOptions.ImageIndex")));
            this.mnuImageTool.Name = "mnuImageTool";
            // 
            // barTunnelsTools
            // 
            this.barTunnelsTools.BarName = "Tunnels tools";
            this.barTunnelsTools.DockCol = 0;
            this.barTunnelsTools.DockRow = 3;
            this.barTunnelsTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTunnelsTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsFacePlaneGenerator),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsEndPlaneGenerator),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsTunnelScan),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuToolsAsDrilledHoles)});
            this.barTunnelsTools.OptionsBar.AllowQuickCustomization = false;
            this.barTunnelsTools.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barTunnelsTools, "barTunnelsTools");
            this.barTunnelsTools.Visible = false;
            this.barTunnelsTools.VisibleChanged += new System.EventHandler(this.barStandardButtons_VisibleChanged);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            this.helpProviderMain.SetShowHelp(this.barDockControlTop, ((bool)(resources.GetObject("barDockControlTop.ShowHelp"))));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            this.helpProviderMain.SetShowHelp(this.barDockControlBottom, ((bool)(resources.GetObject("barDockControlBottom.ShowHelp"))));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            this.helpProviderMain.SetShowHelp(this.barDockControlLeft, ((bool)(resources.GetObject("barDockControlLeft.ShowHelp"))));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            this.helpProviderMain.SetShowHelp(this.barDockControlRight, ((bool)(resources.GetObject("barDockControlRight.ShowHelp"))));
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight,
            this.hideContainerLeft});
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockEBSHoleView,
            this.dockISPalette,
            this.dockEBSControls});
            this.dockManager1.LayoutVersion = "1";
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager1.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockManager1_ClosedPanel);
            this.dockManager1.Expanded += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockManager1_Expanded);
            this.dockManager1.Collapsed += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockManager1_Collapsed);
            this.dockManager1.Sizing += new DevExpress.XtraBars.Docking.SizingEventHandler(this.dockManager1_Sizing);
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.SystemColors.Control;
            this.hideContainerRight.Controls.Add(this.dockLayerManager);
            this.hideContainerRight.Controls.Add(this.dockViewDataMgr);
            resources.ApplyResources(this.hideContainerRight, "hideContainerRight");
            this.hideContainerRight.Name = "hideContainerRight";
            // 
            // dockLayerManager
            // 
            this.dockLayerManager.Controls.Add(this.controlContainer1);
            this.dockLayerManager.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockLayerManager.ID = new System.Guid("4d428b06-a5c9-4a1c-96b9-63876428465c");
            resources.ApplyResources(this.dockLayerManager, "dockLayerManager");
            this.dockLayerManager.Name = "dockLayerManager";
            this.dockLayerManager.OriginalSize = new System.Drawing.Size(188, 144);
            this.dockLayerManager.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockLayerManager.SavedIndex = 0;
            this.helpProviderMain.SetShowHelp(this.dockLayerManager, ((bool)(resources.GetObject("dockLayerManager.ShowHelp"))));
            this.dockLayerManager.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.frmLayerManager1);
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            this.helpProviderMain.SetShowHelp(this.controlContainer1, ((bool)(resources.GetObject("controlContainer1.ShowHelp"))));
            // 
            // frmLayerManager1
            // 
            this.frmLayerManager1.DataOwner = null;
            resources.ApplyResources(this.frmLayerManager1, "frmLayerManager1");
            this.frmLayerManager1.Name = "frmLayerManager1";
            this.helpProviderMain.SetShowHelp(this.frmLayerManager1, ((bool)(resources.GetObject("frmLayerManager1.ShowHelp"))));
            this.frmLayerManager1.ToolManager = null;
            this.frmLayerManager1.UniqueID = "LAYER_MANAGER";
            // 
            // dockViewDataMgr
            // 
            this.dockViewDataMgr.Controls.Add(this.controlContainer5);
            this.dockViewDataMgr.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockViewDataMgr.ID = new System.Guid("b001554b-4a16-4080-8161-13aed9442eed");
            resources.ApplyResources(this.dockViewDataMgr, "dockViewDataMgr");
            this.dockViewDataMgr.Name = "dockViewDataMgr";
            this.dockViewDataMgr.Options.AllowDockBottom = false;
            this.dockViewDataMgr.Options.AllowDockTop = false;
            this.dockViewDataMgr.OriginalSize = new System.Drawing.Size(250, 200);
            this.dockViewDataMgr.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockViewDataMgr.SavedIndex = 0;
            this.helpProviderMain.SetShowHelp(this.dockViewDataMgr, ((bool)(resources.GetObject("dockViewDataMgr.ShowHelp"))));
            this.dockViewDataMgr.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer5
            // 
            this.controlContainer5.Controls.Add(this.ucViewCustomData1);
            resources.ApplyResources(this.controlContainer5, "controlContainer5");
            this.controlContainer5.Name = "controlContainer5";
            // 
            // ucViewCustomData1
            // 
            resources.ApplyResources(this.ucViewCustomData1, "ucViewCustomData1");
            this.ucViewCustomData1.Name = "ucViewCustomData1";
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.SystemColors.Control;
            this.hideContainerLeft.Controls.Add(this.dockWindowManager);
            this.hideContainerLeft.Controls.Add(this.dockProjectManager);
            resources.ApplyResources(this.hideContainerLeft, "hideContainerLeft");
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Click += new System.EventHandler(this.hideContainerLeft_Click);
            // 
            // dockWindowManager
            // 
            this.dockWindowManager.Controls.Add(this.controlContainer3);
            this.dockWindowManager.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockWindowManager.ID = new System.Guid("01926b18-770d-4612-9e5a-f55f81109373");
            resources.ApplyResources(this.dockWindowManager, "dockWindowManager");
            this.dockWindowManager.Name = "dockWindowManager";
            this.dockWindowManager.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockWindowManager.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockWindowManager.SavedIndex = 1;
            this.helpProviderMain.SetShowHelp(this.dockWindowManager, ((bool)(resources.GetObject("dockWindowManager.ShowHelp"))));
            this.dockWindowManager.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer3
            // 
            this.controlContainer3.Controls.Add(this.ucFloatingWindowManager1);
            resources.ApplyResources(this.controlContainer3, "controlContainer3");
            this.controlContainer3.Name = "controlContainer3";
        }
    }
}
