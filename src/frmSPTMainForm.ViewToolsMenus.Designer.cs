#pragma warning disable 1591

namespace Galmevo.ShotPlusT
{
    partial class frmSPTMainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeViewToolsMenus()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTMainForm));
            resources.ApplyResources(mnuViewLayerManager, "mnuViewLayerManager");
            ((DevExpress.XtraBars.BarItem)mnuViewLayerManager).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewLayerManager).Id = 57;
            ((DevExpress.XtraBars.BarItem)mnuViewLayerManager).ImageOptions.DisabledImageIndex = 9;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuViewLayerManager).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuViewLayerManager.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuViewLayerManager).Name = "mnuViewLayerManager";
            ((DevExpress.XtraBars.BarItem)mnuViewLayerManager).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewLayerManager_ItemClick);
            // 
            // mnuViewVisibilityManager
            // 
            resources.ApplyResources(mnuViewVisibilityManager, "mnuViewVisibilityManager");
            ((DevExpress.XtraBars.BarItem)mnuViewVisibilityManager).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewVisibilityManager).Id = 181;
            ((DevExpress.XtraBars.BarItem)mnuViewVisibilityManager).ImageOptions.DisabledImageIndex = 241;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuViewVisibilityManager).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuViewVisibilityManager.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuViewVisibilityManager).Name = "mnuViewVisibilityManager";
            ((DevExpress.XtraBars.BarItem)mnuViewVisibilityManager).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewVisibilityManager_ItemClick);
            // 
            // mnuViewWindowManager
            // 
            resources.ApplyResources(mnuViewWindowManager, "mnuViewWindowManager");
            ((DevExpress.XtraBars.BarItem)mnuViewWindowManager).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewWindowManager).Id = 145;
            ((DevExpress.XtraBars.BarItem)mnuViewWindowManager).ImageOptions.DisabledImageIndex = 214;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuViewWindowManager).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuViewWindowManager.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuViewWindowManager).Name = "mnuViewWindowManager";
            ((DevExpress.XtraBars.BarItem)mnuViewWindowManager).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewWindowManager_ItemClick);
            // 
            // mnuViewProjectManager
            // 
            resources.ApplyResources(mnuViewProjectManager, "mnuViewProjectManager");
            ((DevExpress.XtraBars.BarItem)mnuViewProjectManager).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewProjectManager).Id = 477;
            ((DevExpress.XtraBars.BarItem)mnuViewProjectManager).Name = "mnuViewProjectManager";
            ((DevExpress.XtraBars.BarItem)mnuViewProjectManager).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewProjectManager_ItemClick);
            // 
            // mnuViewWholeProject
            // 
            resources.ApplyResources(mnuViewWholeProject, "mnuViewWholeProject");
            ((DevExpress.XtraBars.BarItem)mnuViewWholeProject).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewWholeProject).Id = 464;
            ((DevExpress.XtraBars.BarItem)mnuViewWholeProject).ImageOptions.DisabledImageIndex = 163;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuViewWholeProject).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuViewWholeProject.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuViewWholeProject).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.O));
            ((DevExpress.XtraBars.BarItem)mnuViewWholeProject).Name = "mnuViewWholeProject";
            ((DevExpress.XtraBars.BarItem)mnuViewWholeProject).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewWholeProject_ItemClick);
            // 
            // mnuCalculationsExceptions
            // 
            resources.ApplyResources(mnuCalculationsExceptions, "mnuCalculationsExceptions");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsExceptions).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsExceptions).Id = 415;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsExceptions).ImageOptions.DisabledImageIndex = 256;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsExceptions).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsExceptions.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsExceptions).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.E));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsExceptions).Name = "mnuCalculationsExceptions";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsExceptions).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsExceptions_ItemClick);
            // 
            // mnuViewLoading
            // 
            resources.ApplyResources(mnuViewLoading, "mnuViewLoading");
            ((DevExpress.XtraBars.BarItem)mnuViewLoading).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewLoading).Id = 197;
            ((DevExpress.XtraBars.BarItem)mnuViewLoading).ImageOptions.DisabledImageIndex = 210;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuViewLoading).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuViewLoading.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuViewLoading).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.L));
            ((DevExpress.XtraBars.BarItem)mnuViewLoading).Name = "mnuViewLoading";
            mnuViewLoading.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewLoading_CheckedChanged);
            // 
            // mnuViewHoleTypes
            // 
            resources.ApplyResources(mnuViewHoleTypes, "mnuViewHoleTypes");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes).Id = 182;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes).ImageOptions.DisabledImageIndex = 188;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuViewHoleTypes).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuViewHoleTypes.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarLinkContainerItem)mnuViewHoleTypes).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypesDummyHoles),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes1),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes2),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes3),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes4),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes5),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes6),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes7),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes8),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes9),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypes10),
            new DevExpress.XtraBars.LinkPersistInfo(mnuViewHoleTypesAll)});
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes).Name = "mnuViewHoleTypes";
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ((DevExpress.XtraBars.BarCustomContainerItem)mnuViewHoleTypes).Popup += new System.EventHandler(mnuViewHoleTypes_Popup);
            // 
            // mnuViewHoleTypesDummyHoles
            // 
            resources.ApplyResources(mnuViewHoleTypesDummyHoles, "mnuViewHoleTypesDummyHoles");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypesDummyHoles).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypesDummyHoles).Id = 228;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypesDummyHoles).Name = "mnuViewHoleTypesDummyHoles";
            // 
            // mnuViewHoleTypes1
            // 
            resources.ApplyResources(mnuViewHoleTypes1, "mnuViewHoleTypes1");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes1).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes1).Id = 229;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes1).Name = "mnuViewHoleTypes1";
            // 
            // mnuViewHoleTypes2
            // 
            resources.ApplyResources(mnuViewHoleTypes2, "mnuViewHoleTypes2");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes2).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes2).Id = 231;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes2).Name = "mnuViewHoleTypes2";
            // 
            // mnuViewHoleTypes3
            // 
            resources.ApplyResources(mnuViewHoleTypes3, "mnuViewHoleTypes3");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes3).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes3).Id = 240;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes3).Name = "mnuViewHoleTypes3";
            // 
            // mnuViewHoleTypes4
            // 
            resources.ApplyResources(mnuViewHoleTypes4, "mnuViewHoleTypes4");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes4).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes4).Id = 241;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes4).Name = "mnuViewHoleTypes4";
            // 
            // mnuViewHoleTypes5
            // 
            resources.ApplyResources(mnuViewHoleTypes5, "mnuViewHoleTypes5");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes5).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes5).Id = 242;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes5).Name = "mnuViewHoleTypes5";
            // 
            // mnuViewHoleTypes6
            // 
            resources.ApplyResources(mnuViewHoleTypes6, "mnuViewHoleTypes6");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes6).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes6).Id = 243;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes6).Name = "mnuViewHoleTypes6";
            // 
            // mnuViewHoleTypes7
            // 
            resources.ApplyResources(mnuViewHoleTypes7, "mnuViewHoleTypes7");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes7).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes7).Id = 244;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes7).Name = "mnuViewHoleTypes7";
            // 
            // mnuViewHoleTypes8
            // 
            resources.ApplyResources(mnuViewHoleTypes8, "mnuViewHoleTypes8");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes8).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes8).Id = 245;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes8).Name = "mnuViewHoleTypes8";
            // 
            // mnuViewHoleTypes9
            // 
            resources.ApplyResources(mnuViewHoleTypes9, "mnuViewHoleTypes9");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes9).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes9).Id = 447;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes9).Name = "mnuViewHoleTypes9";
            // 
            // mnuViewHoleTypes10
            // 
            resources.ApplyResources(mnuViewHoleTypes10, "mnuViewHoleTypes10");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes10).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes10).Id = 448;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypes10).Name = "mnuViewHoleTypes10";
            // 
            // mnuViewHoleTypesAll
            // 
            resources.ApplyResources(mnuViewHoleTypesAll, "mnuViewHoleTypesAll");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypesAll).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypesAll).Id = 230;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypesAll).Name = "mnuViewHoleTypesAll";
            ((DevExpress.XtraBars.BarItem)mnuViewHoleTypesAll).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewHoleTypesAll_ItemClick);
            // 
            // mnuViewGrid
            // 
            ((DevExpress.XtraBars.BarBaseButtonItem)mnuViewGrid).AllowAllUp = true;
            resources.ApplyResources(mnuViewGrid, "mnuViewGrid");
            ((DevExpress.XtraBars.BarItem)mnuViewGrid).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewGrid).Id = 300;
            ((DevExpress.XtraBars.BarItem)mnuViewGrid).ImageOptions.DisabledImageIndex = 217;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuViewGrid).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuViewGrid.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuViewGrid).Name = "mnuViewGrid";
            ((DevExpress.XtraBars.BarItem)mnuViewGrid).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuViewAxes
            // 
            resources.ApplyResources(mnuViewAxes, "mnuViewAxes");
            ((DevExpress.XtraBars.BarItem)mnuViewAxes).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewAxes).Id = 301;
            ((DevExpress.XtraBars.BarItem)mnuViewAxes).ImageOptions.DisabledImageIndex = 236;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuViewAxes).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuViewAxes.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuViewAxes).Name = "mnuViewAxes";
            ((DevExpress.XtraBars.BarItem)mnuViewAxes).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuViewHoleLegend
            // 
            resources.ApplyResources(mnuViewHoleLegend, "mnuViewHoleLegend");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleLegend).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewHoleLegend).Id = 385;
            ((DevExpress.XtraBars.BarItem)mnuViewHoleLegend).Name = "mnuViewHoleLegend";
            ((DevExpress.XtraBars.BarItem)mnuViewHoleLegend).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuViewTieLegend
            // 
            resources.ApplyResources(mnuViewTieLegend, "mnuViewTieLegend");
            ((DevExpress.XtraBars.BarItem)mnuViewTieLegend).CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            ((DevExpress.XtraBars.BarItem)mnuViewTieLegend).Id = 386;
            ((DevExpress.XtraBars.BarItem)mnuViewTieLegend).Name = "mnuViewTieLegend";
            ((DevExpress.XtraBars.BarItem)mnuViewTieLegend).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuCalculations
            // 
            resources.ApplyResources(mnuCalculations, "mnuCalculations");
            ((DevExpress.XtraBars.BarItem)mnuCalculations).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculations).Id = 201;
            ((DevExpress.XtraBars.BarLinkContainerItem)mnuCalculations).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsVisualise),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsAngleInitiation),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsFirstMovement),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsBurdenRelief),
            new DevExpress.XtraBars.LinkPersistInfo(mnuBreakoutVisualisation),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsTimeEnvelope),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsQuantities),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsPerformanceIndicators),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsProjectCosts),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsLoggers),
            new DevExpress.XtraBars.LinkPersistInfo(mnuCalculationsFieldReport),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsVoidCalculator)});
            ((DevExpress.XtraBars.BarItem)mnuCalculations).Name = "mnuCalculations";
            // 
            // mnuCalculationsVisualise
            // 
            resources.ApplyResources(mnuCalculationsVisualise, "mnuCalculationsVisualise");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsVisualise).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsVisualise).Id = 202;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsVisualise).ImageOptions.DisabledImageIndex = 202;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsVisualise).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsVisualise.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsVisualise).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.V));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsVisualise).Name = "mnuCalculationsVisualise";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsVisualise).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsVisualise_ItemClick);
            // 
            // mnuCalculationsAngleInitiation
            // 
            resources.ApplyResources(mnuCalculationsAngleInitiation, "mnuCalculationsAngleInitiation");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsAngleInitiation).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsAngleInitiation).Id = 203;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsAngleInitiation).ImageOptions.DisabledImageIndex = 195;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsAngleInitiation).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsAngleInitiation.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsAngleInitiation).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsAngleInitiation).Name = "mnuCalculationsAngleInitiation";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsAngleInitiation).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsAngleInitiation_ItemClick);
            // 
            // mnuCalculationsFirstMovement
            // 
            resources.ApplyResources(mnuCalculationsFirstMovement, "mnuCalculationsFirstMovement");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFirstMovement).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFirstMovement).Id = 204;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFirstMovement).ImageOptions.DisabledImageIndex = 193;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsFirstMovement).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsFirstMovement.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFirstMovement).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFirstMovement).Name = "mnuCalculationsFirstMovement";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFirstMovement).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsFirstMovement_ItemClick);
            // 
            // mnuCalculationsBurdenRelief
            // 
            resources.ApplyResources(mnuCalculationsBurdenRelief, "mnuCalculationsBurdenRelief");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsBurdenRelief).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsBurdenRelief).Id = 205;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsBurdenRelief).ImageOptions.DisabledImageIndex = 212;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsBurdenRelief).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsBurdenRelief.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsBurdenRelief).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.B));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsBurdenRelief).Name = "mnuCalculationsBurdenRelief";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsBurdenRelief).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsBurdenRelief_ItemClick);
            // 
            // mnuBreakoutVisualisation
            // 
            resources.ApplyResources(mnuBreakoutVisualisation, "mnuBreakoutVisualisation");
            ((DevExpress.XtraBars.BarItem)mnuBreakoutVisualisation).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuBreakoutVisualisation).Id = 455;
            ((DevExpress.XtraBars.BarItem)mnuBreakoutVisualisation).ImageOptions.DisabledImageIndex = 293;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuBreakoutVisualisation).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuBreakoutVisualisation.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuBreakoutVisualisation).Name = "mnuBreakoutVisualisation";
            ((DevExpress.XtraBars.BarItem)mnuBreakoutVisualisation).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuBreakoutVisualisation_ItemClick);
            // 
            // mnuCalculationsTimeEnvelope
            // 
            resources.ApplyResources(mnuCalculationsTimeEnvelope, "mnuCalculationsTimeEnvelope");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsTimeEnvelope).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsTimeEnvelope).Id = 207;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsTimeEnvelope).ImageOptions.DisabledImageIndex = 204;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsTimeEnvelope).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsTimeEnvelope.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsTimeEnvelope).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsTimeEnvelope).Name = "mnuCalculationsTimeEnvelope";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsTimeEnvelope).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsTimeEnvelope_ItemClick);
            // 
            // mnuCalculationsQuantities
            // 
            resources.ApplyResources(mnuCalculationsQuantities, "mnuCalculationsQuantities");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsQuantities).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsQuantities).Id = 208;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsQuantities).ImageOptions.DisabledImageIndex = 197;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsQuantities).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsQuantities.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsQuantities).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Q));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsQuantities).Name = "mnuCalculationsQuantities";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsQuantities).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsQuantities_ItemClick);
            // 
            // mnuCalculationsPerformanceIndicators
            // 
            resources.ApplyResources(mnuCalculationsPerformanceIndicators, "mnuCalculationsPerformanceIndicators");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsPerformanceIndicators).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsPerformanceIndicators).Id = 458;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsPerformanceIndicators).ImageOptions.DisabledImageIndex = 298;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsPerformanceIndicators).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsPerformanceIndicators.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsPerformanceIndicators).Name = "mnuCalculationsPerformanceIndicators";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsPerformanceIndicators).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsPerformanceIndicators_ItemClick);
            // 
            // mnuCalculationsProjectCosts
            // 
            resources.ApplyResources(mnuCalculationsProjectCosts, "mnuCalculationsProjectCosts");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsProjectCosts).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsProjectCosts).Id = 460;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsProjectCosts).ImageOptions.DisabledImageIndex = 300;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsProjectCosts).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsProjectCosts.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsProjectCosts).Name = "mnuCalculationsProjectCosts";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsProjectCosts).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsProjectCosts_ItemClick);
            // 
            // mnuCalculationsLoggers
            // 
            resources.ApplyResources(mnuCalculationsLoggers, "mnuCalculationsLoggers");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsLoggers).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsLoggers).Id = 353;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsLoggers).ImageOptions.DisabledImageIndex = 245;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsLoggers).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsLoggers.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsLoggers).Name = "mnuCalculationsLoggers";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsLoggers).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsLoggers_ItemClick);
            // 
            // mnuCalculationsFieldReport
            // 
            resources.ApplyResources(mnuCalculationsFieldReport, "mnuCalculationsFieldReport");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFieldReport).CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFieldReport).Id = 354;
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFieldReport).ImageOptions.DisabledImageIndex = 201;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuCalculationsFieldReport).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuCalculationsFieldReport.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFieldReport).Name = "mnuCalculationsFieldReport";
            ((DevExpress.XtraBars.BarItem)mnuCalculationsFieldReport).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsFieldReport_ItemClick);
            // 
            // mnuToolsVoidCalculator
            // 
            resources.ApplyResources(mnuToolsVoidCalculator, "mnuToolsVoidCalculator");
            ((DevExpress.XtraBars.BarItem)mnuToolsVoidCalculator).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsVoidCalculator).Id = 453;
            ((DevExpress.XtraBars.BarItem)mnuToolsVoidCalculator).ImageOptions.DisabledImageIndex = 291;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuToolsVoidCalculator).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuToolsVoidCalculator.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuToolsVoidCalculator).Name = "mnuToolsVoidCalculator";
            ((DevExpress.XtraBars.BarItem)mnuToolsVoidCalculator).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsVoidCalculator_ItemClick);
            // 
            // mnuTools
            // 
            resources.ApplyResources(mnuTools, "mnuTools");
            ((DevExpress.XtraBars.BarItem)mnuTools).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuTools).Id = 36;
            ((DevExpress.XtraBars.BarLinkContainerItem)mnuTools).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAutoLoading, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvert),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBS),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHoles),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsProducts),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTies),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsGeneral),
            new DevExpress.XtraBars.LinkPersistInfo(mnuUngroupCutHoles, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsLinkToHarness, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsUnlinkFromHarness),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsReportDesigner, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsDxReportDesigner),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsVibrationAnalysis, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEndPlaneGenerator),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsFacePlaneGenerator),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTunnelScan),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAsDrilledHoles),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAddSpiral)});
            ((DevExpress.XtraBars.BarItem)mnuTools).Name = "mnuTools";
            ((DevExpress.XtraBars.BarCustomContainerItem)mnuTools).Popup += new System.EventHandler(mnuTools_Popup);
            // 
            // mnuToolsAutoLoading
            // 
            resources.ApplyResources(mnuToolsAutoLoading, "mnuToolsAutoLoading");
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoLoading).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoLoading).Id = 223;
            ((DevExpress.XtraBars.BarLinkContainerItem)mnuToolsAutoLoading).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAutoLoadingApply),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAutoloadingEdit),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAutoloadingClear)});
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoLoading).Name = "mnuToolsAutoLoading";
            // 
            // mnuToolsAutoLoadingApply
            // 
            resources.ApplyResources(mnuToolsAutoLoadingApply, "mnuToolsAutoLoadingApply");
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoLoadingApply).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoLoadingApply).Id = 291;
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoLoadingApply).Name = "mnuToolsAutoLoadingApply";
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoLoadingApply).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsAutoLoadingApply_ItemClick);
            // 
            // mnuToolsAutoloadingEdit
            // 
            resources.ApplyResources(mnuToolsAutoloadingEdit, "mnuToolsAutoloadingEdit");
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingEdit).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingEdit).Id = 292;
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingEdit).ImageOptions.DisabledImageIndex = 157;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingEdit).ImageOptions).ImageIndex = ((int)(resources.GetObject("mnuToolsAutoloadingEdit.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingEdit).Name = "mnuToolsAutoloadingEdit";
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingEdit).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsAutoloadingEdit_ItemClick);
            // 
            // mnuToolsAutoloadingClear
            // 
            resources.ApplyResources(mnuToolsAutoloadingClear, "mnuToolsAutoloadingClear");
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingClear).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingClear).Id = 293;
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingClear).Name = "mnuToolsAutoloadingClear";
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingClear).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ((DevExpress.XtraBars.BarItem)mnuToolsAutoloadingClear).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsAutoloadingClear_ItemClick);
            // 
            // mnuToolsConvert
            // 
            resources.ApplyResources(mnuToolsConvert, "mnuToolsConvert");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvert).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvert).Id = 226;
            ((DevExpress.XtraBars.BarLinkContainerItem)mnuToolsConvert).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertObjectToPoint),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertSelectedToGroup),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertSelectedToPolyline),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertSelectedToPolygon),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertDummyHolesToHoles, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertHolesToDummyHoles),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertCirclesToPolygons)});
            ((DevExpress.XtraBars.BarItem)mnuToolsConvert).Name = "mnuToolsConvert";
            // 
            // mnuToolsConvertObjectToPoint
            // 
            resources.ApplyResources(mnuToolsConvertObjectToPoint, "mnuToolsConvertObjectToPoint");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertObjectToPoint).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertObjectToPoint).Id = 356;
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertObjectToPoint).Name = "mnuToolsConvertObjectToPoint";
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertObjectToPoint).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertObjectToPoint_ItemClick);
            // 
            // mnuToolsConvertSelectedToGroup
            // 
            resources.ApplyResources(mnuToolsConvertSelectedToGroup, "mnuToolsConvertSelectedToGroup");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToGroup).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToGroup).Id = 357;
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToGroup).Name = "mnuToolsConvertSelectedToGroup";
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToGroup).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertSelectedToGroup_ItemClick);
            // 
            // mnuToolsConvertSelectedToPolyline
            // 
            resources.ApplyResources(mnuToolsConvertSelectedToPolyline, "mnuToolsConvertSelectedToPolyline");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToPolyline).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToPolyline).Id = 358;
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToPolyline).Name = "mnuToolsConvertSelectedToPolyline";
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToPolyline).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertSelectedToPolyline_ItemClick);
            // 
            // mnuToolsConvertSelectedToPolygon
            // 
            resources.ApplyResources(mnuToolsConvertSelectedToPolygon, "mnuToolsConvertSelectedToPolygon");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToPolygon).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToPolygon).Id = 359;
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToPolygon).Name = "mnuToolsConvertSelectedToPolygon";
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertSelectedToPolygon).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertSelectedToPolygon_ItemClick);
            // 
            // mnuToolsConvertDummyHolesToHoles
            // 
            resources.ApplyResources(mnuToolsConvertDummyHolesToHoles, "mnuToolsConvertDummyHolesToHoles");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertDummyHolesToHoles).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertDummyHolesToHoles).Id = 360;
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertDummyHolesToHoles).Name = "mnuToolsConvertDummyHolesToHoles";
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertDummyHolesToHoles).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertDummyHolesToHoles_ItemClick);
            // 
            // mnuToolsConvertHolesToDummyHoles
            // 
            resources.ApplyResources(mnuToolsConvertHolesToDummyHoles, "mnuToolsConvertHolesToDummyHoles");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertHolesToDummyHoles).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertHolesToDummyHoles).Id = 361;
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertHolesToDummyHoles).Name = "mnuToolsConvertHolesToDummyHoles";
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertHolesToDummyHoles).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertHolesToDummyHoles_ItemClick);
            // 
            // mnuToolsConvertCirclesToPolygons
            // 
            resources.ApplyResources(mnuToolsConvertCirclesToPolygons, "mnuToolsConvertCirclesToPolygons");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertCirclesToPolygons).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertCirclesToPolygons).Id = 389;
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertCirclesToPolygons).Name = "mnuToolsConvertCirclesToPolygons";
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertCirclesToPolygons).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ((DevExpress.XtraBars.BarItem)mnuToolsConvertCirclesToPolygons).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertCirclesToPolygons_ItemClick);
            // 
            // mnuToolsEBS
            // 
            resources.ApplyResources(mnuToolsEBS, "mnuToolsEBS");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBS).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBS).Id = 222;
            ((DevExpress.XtraBars.BarLinkContainerItem)mnuToolsEBS).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesAddSubtractTime),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBSAdjustIntervals),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesConvertPyroToEBS),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBSDeprogramEBS),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesFindID),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesReprogramEBS),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBSRemoveTiming),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBSOptions, true)});
            ((DevExpress.XtraBars.BarItem)mnuToolsEBS).Name = "mnuToolsEBS";
            // 
            // mnuToolsTiesAddSubtractTime
            // 
            resources.ApplyResources(mnuToolsTiesAddSubtractTime, "mnuToolsTiesAddSubtractTime");
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesAddSubtractTime).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesAddSubtractTime).Id = 287;
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesAddSubtractTime).Name = "mnuToolsTiesAddSubtractTime";
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesAddSubtractTime).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesAddSubtractTime_ItemClick);
            // 
            // mnuToolsEBSAdjustIntervals
            // 
            resources.ApplyResources(mnuToolsEBSAdjustIntervals, "mnuToolsEBSAdjustIntervals");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSAdjustIntervals).Id = 387;
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSAdjustIntervals).Name = "mnuToolsEBSAdjustIntervals";
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSAdjustIntervals).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEBSAdjustIntervals_ItemClick);
            // 
            // mnuToolsTiesConvertPyroToEBS
            // 
            resources.ApplyResources(mnuToolsTiesConvertPyroToEBS, "mnuToolsTiesConvertPyroToEBS");
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesConvertPyroToEBS).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesConvertPyroToEBS).Id = 286;
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesConvertPyroToEBS).Name = "mnuToolsTiesConvertPyroToEBS";
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesConvertPyroToEBS).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesConvertPyroToEBS_ItemClick);
            // 
            // mnuToolsEBSDeprogramEBS
            // 
            resources.ApplyResources(mnuToolsEBSDeprogramEBS, "mnuToolsEBSDeprogramEBS");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSDeprogramEBS).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSDeprogramEBS).Id = 284;
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSDeprogramEBS).Name = "mnuToolsEBSDeprogramEBS";
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSDeprogramEBS).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEBSDeprogramEBS_ItemClick);
            // 
            // mnuToolsTiesFindID
            // 
            resources.ApplyResources(mnuToolsTiesFindID, "mnuToolsTiesFindID");
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesFindID).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesFindID).Id = 289;
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesFindID).Name = "mnuToolsTiesFindID";
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesFindID).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesFindID_ItemClick);
            // 
            // mnuToolsTiesReprogramEBS
            // 
            resources.ApplyResources(mnuToolsTiesReprogramEBS, "mnuToolsTiesReprogramEBS");
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesReprogramEBS).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesReprogramEBS).Id = 288;
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesReprogramEBS).Name = "mnuToolsTiesReprogramEBS";
            ((DevExpress.XtraBars.BarItem)mnuToolsTiesReprogramEBS).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesReprogramEBS_ItemClick);
            // 
            // mnuToolsEBSRemoveTiming
            // 
            resources.ApplyResources(mnuToolsEBSRemoveTiming, "mnuToolsEBSRemoveTiming");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSRemoveTiming).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSRemoveTiming).Id = 479;
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSRemoveTiming).Name = "mnuToolsEBSRemoveTiming";
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSRemoveTiming).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEBSRemoveTiming_ItemClick);
            // 
            // mnuToolsEBSOptions
            // 
            resources.ApplyResources(mnuToolsEBSOptions, "mnuToolsEBSOptions");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSOptions).CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSOptions).Id = 380;
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSOptions).Name = "mnuToolsEBSOptions";
            ((DevExpress.XtraBars.BarItem)mnuToolsEBSOptions).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEBSOptions_ItemClick);
            // 
            // mnuToolsHoles
            // 
            resources.ApplyResources(mnuToolsHoles, "mnuToolsHoles");
            ((DevExpress.XtraBars.BarItem)mnuToolsHoles).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHoles).Id = 219;
            ((DevExpress.XtraBars.BarLinkContainerItem)mnuToolsHoles).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesAddAtPoints),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesAddAlongPolyline),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesCheckForDuplicates),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesEmpty),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesRemoveInholeInitiation),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesEditLoading),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesFindHole),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesFindEmptyHole),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesFindMisfireHole),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesMoveToSelectedPoints),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesSetLoadingF),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesUseRomanNumerals),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesClearRomanNumerals),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesConvertAsDrilled),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesSetFloorAngles, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsHolesSetHoleAngles)});
            ((DevExpress.XtraBars.BarItem)mnuToolsHoles).Name = "mnuToolsHoles";
            // 
            // mnuToolsHolesAddAtPoints
            // 
            resources.ApplyResources(mnuToolsHolesAddAtPoints, "mnuToolsHolesAddAtPoints");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesAddAtPoints).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesAddAtPoints).Id = 257;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesAddAtPoints).Name = "mnuToolsHolesAddAtPoints";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesAddAtPoints).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesAddAtPoints_ItemClick);
            // 
            // mnuToolsHolesAddAlongPolyline
            // 
            resources.ApplyResources(mnuToolsHolesAddAlongPolyline, "mnuToolsHolesAddAlongPolyline");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesAddAlongPolyline).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesAddAlongPolyline).Id = 258;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesAddAlongPolyline).Name = "mnuToolsHolesAddAlongPolyline";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesAddAlongPolyline).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesAddOnlyPolyline_ItemClick);
            // 
            // mnuToolsHolesCheckForDuplicates
            // 
            resources.ApplyResources(mnuToolsHolesCheckForDuplicates, "mnuToolsHolesCheckForDuplicates");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesCheckForDuplicates).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesCheckForDuplicates).Id = 262;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesCheckForDuplicates).Name = "mnuToolsHolesCheckForDuplicates";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesCheckForDuplicates).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesCheckForDuplicates_ItemClick);
            // 
            // mnuToolsHolesEmpty
            // 
            resources.ApplyResources(mnuToolsHolesEmpty, "mnuToolsHolesEmpty");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesEmpty).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesEmpty).Id = 260;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesEmpty).Name = "mnuToolsHolesEmpty";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesEmpty).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesEmpty_ItemClick);
            // 
            // mnuToolsHolesRemoveInholeInitiation
            // 
            resources.ApplyResources(mnuToolsHolesRemoveInholeInitiation, "mnuToolsHolesRemoveInholeInitiation");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesRemoveInholeInitiation).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesRemoveInholeInitiation).Id = 476;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesRemoveInholeInitiation).Name = "mnuToolsHolesRemoveInholeInitiation";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesRemoveInholeInitiation).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesRemoveTiming_ItemClick);
            // 
            // mnuToolsHolesEditLoading
            // 
            resources.ApplyResources(mnuToolsHolesEditLoading, "mnuToolsHolesEditLoading");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesEditLoading).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesEditLoading).Id = 261;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesEditLoading).Name = "mnuToolsHolesEditLoading";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesEditLoading).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesEditLoading_ItemClick);
            // 
            // mnuToolsHolesFindHole
            // 
            resources.ApplyResources(mnuToolsHolesFindHole, "mnuToolsHolesFindHole");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindHole).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindHole).Id = 263;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindHole).Name = "mnuToolsHolesFindHole";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindHole).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesFindHole_ItemClick);
            // 
            // mnuToolsHolesFindEmptyHole
            // 
            resources.ApplyResources(mnuToolsHolesFindEmptyHole, "mnuToolsHolesFindEmptyHole");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindEmptyHole).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindEmptyHole).Id = 264;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindEmptyHole).Name = "mnuToolsHolesFindEmptyHole";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindEmptyHole).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesFindEmptyHole_ItemClick);
            // 
            // mnuToolsHolesFindMisfireHole
            // 
            resources.ApplyResources(mnuToolsHolesFindMisfireHole, "mnuToolsHolesFindMisfireHole");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindMisfireHole).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindMisfireHole).Id = 265;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindMisfireHole).Name = "mnuToolsHolesFindMisfireHole";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesFindMisfireHole).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesFindMisfireHole_ItemClick);
            // 
            // mnuToolsHolesMoveToSelectedPoints
            // 
            resources.ApplyResources(mnuToolsHolesMoveToSelectedPoints, "mnuToolsHolesMoveToSelectedPoints");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesMoveToSelectedPoints).CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesMoveToSelectedPoints).Id = 266;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesMoveToSelectedPoints).Name = "mnuToolsHolesMoveToSelectedPoints";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesMoveToSelectedPoints).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesMoveToSelectedPoints_ItemClick);
            // 
            // mnuToolsHolesSetLoadingF
            // 
            resources.ApplyResources(mnuToolsHolesSetLoadingF, "mnuToolsHolesSetLoadingF");
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesSetLoadingF).Id = 382;
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesSetLoadingF).Name = "mnuToolsHolesSetLoadingF";
            ((DevExpress.XtraBars.BarItem)mnuToolsHolesSetLoadingF).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolHolesSetLoadingF_ItemClick);
        }
        #endregion
    }
}
