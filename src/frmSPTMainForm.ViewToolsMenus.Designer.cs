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
            mnuViewLayerManager.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewLayerManager.Id = 57;
            mnuViewLayerManager.ImageOptions.DisabledImageIndex = 9;
            mnuViewLayerManager.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewLayerManager.ImageOptions.ImageIndex")));
            mnuViewLayerManager.Name = "mnuViewLayerManager";
            mnuViewLayerManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewLayerManager_ItemClick);
            // 
            // mnuViewVisibilityManager
            // 
            resources.ApplyResources(mnuViewVisibilityManager, "mnuViewVisibilityManager");
            mnuViewVisibilityManager.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewVisibilityManager.Id = 181;
            mnuViewVisibilityManager.ImageOptions.DisabledImageIndex = 241;
            mnuViewVisibilityManager.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewVisibilityManager.ImageOptions.ImageIndex")));
            mnuViewVisibilityManager.Name = "mnuViewVisibilityManager";
            mnuViewVisibilityManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewVisibilityManager_ItemClick);
            // 
            // mnuViewWindowManager
            // 
            resources.ApplyResources(mnuViewWindowManager, "mnuViewWindowManager");
            mnuViewWindowManager.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewWindowManager.Id = 145;
            mnuViewWindowManager.ImageOptions.DisabledImageIndex = 214;
            mnuViewWindowManager.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewWindowManager.ImageOptions.ImageIndex")));
            mnuViewWindowManager.Name = "mnuViewWindowManager";
            mnuViewWindowManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewWindowManager_ItemClick);
            // 
            // mnuViewProjectManager
            // 
            resources.ApplyResources(mnuViewProjectManager, "mnuViewProjectManager");
            mnuViewProjectManager.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewProjectManager.Id = 477;
            mnuViewProjectManager.Name = "mnuViewProjectManager";
            mnuViewProjectManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewProjectManager_ItemClick);
            // 
            // mnuViewWholeProject
            // 
            resources.ApplyResources(mnuViewWholeProject, "mnuViewWholeProject");
            mnuViewWholeProject.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewWholeProject.Id = 464;
            mnuViewWholeProject.ImageOptions.DisabledImageIndex = 163;
            mnuViewWholeProject.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewWholeProject.ImageOptions.ImageIndex")));
            mnuViewWholeProject.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.O));
            mnuViewWholeProject.Name = "mnuViewWholeProject";
            mnuViewWholeProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewWholeProject_ItemClick);
            // 
            // mnuCalculationsExceptions
            // 
            resources.ApplyResources(mnuCalculationsExceptions, "mnuCalculationsExceptions");
            mnuCalculationsExceptions.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsExceptions.Id = 415;
            mnuCalculationsExceptions.ImageOptions.DisabledImageIndex = 256;
            mnuCalculationsExceptions.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsExceptions.ImageOptions.ImageIndex")));
            mnuCalculationsExceptions.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.E));
            mnuCalculationsExceptions.Name = "mnuCalculationsExceptions";
            mnuCalculationsExceptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsExceptions_ItemClick);
            // 
            // mnuViewLoading
            // 
            resources.ApplyResources(mnuViewLoading, "mnuViewLoading");
            mnuViewLoading.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewLoading.Id = 197;
            mnuViewLoading.ImageOptions.DisabledImageIndex = 210;
            mnuViewLoading.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewLoading.ImageOptions.ImageIndex")));
            mnuViewLoading.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.L));
            mnuViewLoading.Name = "mnuViewLoading";
            mnuViewLoading.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewLoading_CheckedChanged);
            // 
            // mnuViewHoleTypes
            // 
            resources.ApplyResources(mnuViewHoleTypes, "mnuViewHoleTypes");
            mnuViewHoleTypes.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes.Id = 182;
            mnuViewHoleTypes.ImageOptions.DisabledImageIndex = 188;
            mnuViewHoleTypes.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewHoleTypes.ImageOptions.ImageIndex")));
            mnuViewHoleTypes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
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
            mnuViewHoleTypes.Name = "mnuViewHoleTypes";
            mnuViewHoleTypes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            mnuViewHoleTypes.Popup += new System.EventHandler(mnuViewHoleTypes_Popup);
            // 
            // mnuViewHoleTypesDummyHoles
            // 
            resources.ApplyResources(mnuViewHoleTypesDummyHoles, "mnuViewHoleTypesDummyHoles");
            mnuViewHoleTypesDummyHoles.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypesDummyHoles.Id = 228;
            mnuViewHoleTypesDummyHoles.Name = "mnuViewHoleTypesDummyHoles";
            // 
            // mnuViewHoleTypes1
            // 
            resources.ApplyResources(mnuViewHoleTypes1, "mnuViewHoleTypes1");
            mnuViewHoleTypes1.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes1.Id = 229;
            mnuViewHoleTypes1.Name = "mnuViewHoleTypes1";
            // 
            // mnuViewHoleTypes2
            // 
            resources.ApplyResources(mnuViewHoleTypes2, "mnuViewHoleTypes2");
            mnuViewHoleTypes2.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes2.Id = 231;
            mnuViewHoleTypes2.Name = "mnuViewHoleTypes2";
            // 
            // mnuViewHoleTypes3
            // 
            resources.ApplyResources(mnuViewHoleTypes3, "mnuViewHoleTypes3");
            mnuViewHoleTypes3.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes3.Id = 240;
            mnuViewHoleTypes3.Name = "mnuViewHoleTypes3";
            // 
            // mnuViewHoleTypes4
            // 
            resources.ApplyResources(mnuViewHoleTypes4, "mnuViewHoleTypes4");
            mnuViewHoleTypes4.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes4.Id = 241;
            mnuViewHoleTypes4.Name = "mnuViewHoleTypes4";
            // 
            // mnuViewHoleTypes5
            // 
            resources.ApplyResources(mnuViewHoleTypes5, "mnuViewHoleTypes5");
            mnuViewHoleTypes5.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes5.Id = 242;
            mnuViewHoleTypes5.Name = "mnuViewHoleTypes5";
            // 
            // mnuViewHoleTypes6
            // 
            resources.ApplyResources(mnuViewHoleTypes6, "mnuViewHoleTypes6");
            mnuViewHoleTypes6.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes6.Id = 243;
            mnuViewHoleTypes6.Name = "mnuViewHoleTypes6";
            // 
            // mnuViewHoleTypes7
            // 
            resources.ApplyResources(mnuViewHoleTypes7, "mnuViewHoleTypes7");
            mnuViewHoleTypes7.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes7.Id = 244;
            mnuViewHoleTypes7.Name = "mnuViewHoleTypes7";
            // 
            // mnuViewHoleTypes8
            // 
            resources.ApplyResources(mnuViewHoleTypes8, "mnuViewHoleTypes8");
            mnuViewHoleTypes8.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes8.Id = 245;
            mnuViewHoleTypes8.Name = "mnuViewHoleTypes8";
            // 
            // mnuViewHoleTypes9
            // 
            resources.ApplyResources(mnuViewHoleTypes9, "mnuViewHoleTypes9");
            mnuViewHoleTypes9.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes9.Id = 447;
            mnuViewHoleTypes9.Name = "mnuViewHoleTypes9";
            // 
            // mnuViewHoleTypes10
            // 
            resources.ApplyResources(mnuViewHoleTypes10, "mnuViewHoleTypes10");
            mnuViewHoleTypes10.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypes10.Id = 448;
            mnuViewHoleTypes10.Name = "mnuViewHoleTypes10";
            // 
            // mnuViewHoleTypesAll
            // 
            resources.ApplyResources(mnuViewHoleTypesAll, "mnuViewHoleTypesAll");
            mnuViewHoleTypesAll.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleTypesAll.Id = 230;
            mnuViewHoleTypesAll.Name = "mnuViewHoleTypesAll";
            mnuViewHoleTypesAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuViewHoleTypesAll_ItemClick);
            // 
            // mnuViewGrid
            // 
            mnuViewGrid.AllowAllUp = true;
            resources.ApplyResources(mnuViewGrid, "mnuViewGrid");
            mnuViewGrid.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewGrid.Id = 300;
            mnuViewGrid.ImageOptions.DisabledImageIndex = 217;
            mnuViewGrid.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewGrid.ImageOptions.ImageIndex")));
            mnuViewGrid.Name = "mnuViewGrid";
            mnuViewGrid.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuViewAxes
            // 
            resources.ApplyResources(mnuViewAxes, "mnuViewAxes");
            mnuViewAxes.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewAxes.Id = 301;
            mnuViewAxes.ImageOptions.DisabledImageIndex = 236;
            mnuViewAxes.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuViewAxes.ImageOptions.ImageIndex")));
            mnuViewAxes.Name = "mnuViewAxes";
            mnuViewAxes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuViewHoleLegend
            // 
            resources.ApplyResources(mnuViewHoleLegend, "mnuViewHoleLegend");
            mnuViewHoleLegend.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewHoleLegend.Id = 385;
            mnuViewHoleLegend.Name = "mnuViewHoleLegend";
            mnuViewHoleLegend.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuViewTieLegend
            // 
            resources.ApplyResources(mnuViewTieLegend, "mnuViewTieLegend");
            mnuViewTieLegend.CategoryGuid = new System.Guid("634bdd7d-4d23-47e2-88e5-082109c6fcfa");
            mnuViewTieLegend.Id = 386;
            mnuViewTieLegend.Name = "mnuViewTieLegend";
            mnuViewTieLegend.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuCalculations
            // 
            resources.ApplyResources(mnuCalculations, "mnuCalculations");
            mnuCalculations.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculations.Id = 201;
            mnuCalculations.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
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
            mnuCalculations.Name = "mnuCalculations";
            // 
            // mnuCalculationsVisualise
            // 
            resources.ApplyResources(mnuCalculationsVisualise, "mnuCalculationsVisualise");
            mnuCalculationsVisualise.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsVisualise.Id = 202;
            mnuCalculationsVisualise.ImageOptions.DisabledImageIndex = 202;
            mnuCalculationsVisualise.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsVisualise.ImageOptions.ImageIndex")));
            mnuCalculationsVisualise.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.V));
            mnuCalculationsVisualise.Name = "mnuCalculationsVisualise";
            mnuCalculationsVisualise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsVisualise_ItemClick);
            // 
            // mnuCalculationsAngleInitiation
            // 
            resources.ApplyResources(mnuCalculationsAngleInitiation, "mnuCalculationsAngleInitiation");
            mnuCalculationsAngleInitiation.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsAngleInitiation.Id = 203;
            mnuCalculationsAngleInitiation.ImageOptions.DisabledImageIndex = 195;
            mnuCalculationsAngleInitiation.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsAngleInitiation.ImageOptions.ImageIndex")));
            mnuCalculationsAngleInitiation.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A));
            mnuCalculationsAngleInitiation.Name = "mnuCalculationsAngleInitiation";
            mnuCalculationsAngleInitiation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsAngleInitiation_ItemClick);
            // 
            // mnuCalculationsFirstMovement
            // 
            resources.ApplyResources(mnuCalculationsFirstMovement, "mnuCalculationsFirstMovement");
            mnuCalculationsFirstMovement.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsFirstMovement.Id = 204;
            mnuCalculationsFirstMovement.ImageOptions.DisabledImageIndex = 193;
            mnuCalculationsFirstMovement.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsFirstMovement.ImageOptions.ImageIndex")));
            mnuCalculationsFirstMovement.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F));
            mnuCalculationsFirstMovement.Name = "mnuCalculationsFirstMovement";
            mnuCalculationsFirstMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsFirstMovement_ItemClick);
            // 
            // mnuCalculationsBurdenRelief
            // 
            resources.ApplyResources(mnuCalculationsBurdenRelief, "mnuCalculationsBurdenRelief");
            mnuCalculationsBurdenRelief.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsBurdenRelief.Id = 205;
            mnuCalculationsBurdenRelief.ImageOptions.DisabledImageIndex = 212;
            mnuCalculationsBurdenRelief.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsBurdenRelief.ImageOptions.ImageIndex")));
            mnuCalculationsBurdenRelief.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.B));
            mnuCalculationsBurdenRelief.Name = "mnuCalculationsBurdenRelief";
            mnuCalculationsBurdenRelief.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsBurdenRelief_ItemClick);
            // 
            // mnuBreakoutVisualisation
            // 
            resources.ApplyResources(mnuBreakoutVisualisation, "mnuBreakoutVisualisation");
            mnuBreakoutVisualisation.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuBreakoutVisualisation.Id = 455;
            mnuBreakoutVisualisation.ImageOptions.DisabledImageIndex = 293;
            mnuBreakoutVisualisation.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuBreakoutVisualisation.ImageOptions.ImageIndex")));
            mnuBreakoutVisualisation.Name = "mnuBreakoutVisualisation";
            mnuBreakoutVisualisation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuBreakoutVisualisation_ItemClick);
            // 
            // mnuCalculationsTimeEnvelope
            // 
            resources.ApplyResources(mnuCalculationsTimeEnvelope, "mnuCalculationsTimeEnvelope");
            mnuCalculationsTimeEnvelope.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsTimeEnvelope.Id = 207;
            mnuCalculationsTimeEnvelope.ImageOptions.DisabledImageIndex = 204;
            mnuCalculationsTimeEnvelope.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsTimeEnvelope.ImageOptions.ImageIndex")));
            mnuCalculationsTimeEnvelope.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T));
            mnuCalculationsTimeEnvelope.Name = "mnuCalculationsTimeEnvelope";
            mnuCalculationsTimeEnvelope.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsTimeEnvelope_ItemClick);
            // 
            // mnuCalculationsQuantities
            // 
            resources.ApplyResources(mnuCalculationsQuantities, "mnuCalculationsQuantities");
            mnuCalculationsQuantities.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsQuantities.Id = 208;
            mnuCalculationsQuantities.ImageOptions.DisabledImageIndex = 197;
            mnuCalculationsQuantities.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsQuantities.ImageOptions.ImageIndex")));
            mnuCalculationsQuantities.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Q));
            mnuCalculationsQuantities.Name = "mnuCalculationsQuantities";
            mnuCalculationsQuantities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsQuantities_ItemClick);
            // 
            // mnuCalculationsPerformanceIndicators
            // 
            resources.ApplyResources(mnuCalculationsPerformanceIndicators, "mnuCalculationsPerformanceIndicators");
            mnuCalculationsPerformanceIndicators.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsPerformanceIndicators.Id = 458;
            mnuCalculationsPerformanceIndicators.ImageOptions.DisabledImageIndex = 298;
            mnuCalculationsPerformanceIndicators.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsPerformanceIndicators.ImageOptions.ImageIndex")));
            mnuCalculationsPerformanceIndicators.Name = "mnuCalculationsPerformanceIndicators";
            mnuCalculationsPerformanceIndicators.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsPerformanceIndicators_ItemClick);
            // 
            // mnuCalculationsProjectCosts
            // 
            resources.ApplyResources(mnuCalculationsProjectCosts, "mnuCalculationsProjectCosts");
            mnuCalculationsProjectCosts.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsProjectCosts.Id = 460;
            mnuCalculationsProjectCosts.ImageOptions.DisabledImageIndex = 300;
            mnuCalculationsProjectCosts.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsProjectCosts.ImageOptions.ImageIndex")));
            mnuCalculationsProjectCosts.Name = "mnuCalculationsProjectCosts";
            mnuCalculationsProjectCosts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsProjectCosts_ItemClick);
            // 
            // mnuCalculationsLoggers
            // 
            resources.ApplyResources(mnuCalculationsLoggers, "mnuCalculationsLoggers");
            mnuCalculationsLoggers.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsLoggers.Id = 353;
            mnuCalculationsLoggers.ImageOptions.DisabledImageIndex = 245;
            mnuCalculationsLoggers.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsLoggers.ImageOptions.ImageIndex")));
            mnuCalculationsLoggers.Name = "mnuCalculationsLoggers";
            mnuCalculationsLoggers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsLoggers_ItemClick);
            // 
            // mnuCalculationsFieldReport
            // 
            resources.ApplyResources(mnuCalculationsFieldReport, "mnuCalculationsFieldReport");
            mnuCalculationsFieldReport.CategoryGuid = new System.Guid("d0117753-d39e-41f7-8ec9-c3833a79d31f");
            mnuCalculationsFieldReport.Id = 354;
            mnuCalculationsFieldReport.ImageOptions.DisabledImageIndex = 201;
            mnuCalculationsFieldReport.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuCalculationsFieldReport.ImageOptions.ImageIndex")));
            mnuCalculationsFieldReport.Name = "mnuCalculationsFieldReport";
            mnuCalculationsFieldReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuCalculationsFieldReport_ItemClick);
            // 
            // mnuToolsVoidCalculator
            // 
            resources.ApplyResources(mnuToolsVoidCalculator, "mnuToolsVoidCalculator");
            mnuToolsVoidCalculator.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsVoidCalculator.Id = 453;
            mnuToolsVoidCalculator.ImageOptions.DisabledImageIndex = 291;
            mnuToolsVoidCalculator.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsVoidCalculator.ImageOptions.ImageIndex")));
            mnuToolsVoidCalculator.Name = "mnuToolsVoidCalculator";
            mnuToolsVoidCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsVoidCalculator_ItemClick);
            // 
            // mnuTools
            // 
            resources.ApplyResources(mnuTools, "mnuTools");
            mnuTools.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuTools.Id = 36;
            mnuTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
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
            mnuTools.Name = "mnuTools";
            mnuTools.Popup += new System.EventHandler(mnuTools_Popup);
            // 
            // mnuToolsAutoLoading
            // 
            resources.ApplyResources(mnuToolsAutoLoading, "mnuToolsAutoLoading");
            mnuToolsAutoLoading.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsAutoLoading.Id = 223;
            mnuToolsAutoLoading.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAutoLoadingApply),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAutoloadingEdit),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsAutoloadingClear)});
            mnuToolsAutoLoading.Name = "mnuToolsAutoLoading";
            // 
            // mnuToolsAutoLoadingApply
            // 
            resources.ApplyResources(mnuToolsAutoLoadingApply, "mnuToolsAutoLoadingApply");
            mnuToolsAutoLoadingApply.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsAutoLoadingApply.Id = 291;
            mnuToolsAutoLoadingApply.Name = "mnuToolsAutoLoadingApply";
            mnuToolsAutoLoadingApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsAutoLoadingApply_ItemClick);
            // 
            // mnuToolsAutoloadingEdit
            // 
            resources.ApplyResources(mnuToolsAutoloadingEdit, "mnuToolsAutoloadingEdit");
            mnuToolsAutoloadingEdit.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsAutoloadingEdit.Id = 292;
            mnuToolsAutoloadingEdit.ImageOptions.DisabledImageIndex = 157;
            mnuToolsAutoloadingEdit.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsAutoloadingEdit.ImageOptions.ImageIndex")));
            mnuToolsAutoloadingEdit.Name = "mnuToolsAutoloadingEdit";
            mnuToolsAutoloadingEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsAutoloadingEdit_ItemClick);
            // 
            // mnuToolsAutoloadingClear
            // 
            resources.ApplyResources(mnuToolsAutoloadingClear, "mnuToolsAutoloadingClear");
            mnuToolsAutoloadingClear.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsAutoloadingClear.Id = 293;
            mnuToolsAutoloadingClear.Name = "mnuToolsAutoloadingClear";
            mnuToolsAutoloadingClear.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            mnuToolsAutoloadingClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsAutoloadingClear_ItemClick);
            // 
            // mnuToolsConvert
            // 
            resources.ApplyResources(mnuToolsConvert, "mnuToolsConvert");
            mnuToolsConvert.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsConvert.Id = 226;
            mnuToolsConvert.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertObjectToPoint),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertSelectedToGroup),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertSelectedToPolyline),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertSelectedToPolygon),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertDummyHolesToHoles, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertHolesToDummyHoles),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsConvertCirclesToPolygons)});
            mnuToolsConvert.Name = "mnuToolsConvert";
            // 
            // mnuToolsConvertObjectToPoint
            // 
            resources.ApplyResources(mnuToolsConvertObjectToPoint, "mnuToolsConvertObjectToPoint");
            mnuToolsConvertObjectToPoint.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsConvertObjectToPoint.Id = 356;
            mnuToolsConvertObjectToPoint.Name = "mnuToolsConvertObjectToPoint";
            mnuToolsConvertObjectToPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertObjectToPoint_ItemClick);
            // 
            // mnuToolsConvertSelectedToGroup
            // 
            resources.ApplyResources(mnuToolsConvertSelectedToGroup, "mnuToolsConvertSelectedToGroup");
            mnuToolsConvertSelectedToGroup.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsConvertSelectedToGroup.Id = 357;
            mnuToolsConvertSelectedToGroup.Name = "mnuToolsConvertSelectedToGroup";
            mnuToolsConvertSelectedToGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertSelectedToGroup_ItemClick);
            // 
            // mnuToolsConvertSelectedToPolyline
            // 
            resources.ApplyResources(mnuToolsConvertSelectedToPolyline, "mnuToolsConvertSelectedToPolyline");
            mnuToolsConvertSelectedToPolyline.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsConvertSelectedToPolyline.Id = 358;
            mnuToolsConvertSelectedToPolyline.Name = "mnuToolsConvertSelectedToPolyline";
            mnuToolsConvertSelectedToPolyline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertSelectedToPolyline_ItemClick);
            // 
            // mnuToolsConvertSelectedToPolygon
            // 
            resources.ApplyResources(mnuToolsConvertSelectedToPolygon, "mnuToolsConvertSelectedToPolygon");
            mnuToolsConvertSelectedToPolygon.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsConvertSelectedToPolygon.Id = 359;
            mnuToolsConvertSelectedToPolygon.Name = "mnuToolsConvertSelectedToPolygon";
            mnuToolsConvertSelectedToPolygon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertSelectedToPolygon_ItemClick);
            // 
            // mnuToolsConvertDummyHolesToHoles
            // 
            resources.ApplyResources(mnuToolsConvertDummyHolesToHoles, "mnuToolsConvertDummyHolesToHoles");
            mnuToolsConvertDummyHolesToHoles.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsConvertDummyHolesToHoles.Id = 360;
            mnuToolsConvertDummyHolesToHoles.Name = "mnuToolsConvertDummyHolesToHoles";
            mnuToolsConvertDummyHolesToHoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertDummyHolesToHoles_ItemClick);
            // 
            // mnuToolsConvertHolesToDummyHoles
            // 
            resources.ApplyResources(mnuToolsConvertHolesToDummyHoles, "mnuToolsConvertHolesToDummyHoles");
            mnuToolsConvertHolesToDummyHoles.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsConvertHolesToDummyHoles.Id = 361;
            mnuToolsConvertHolesToDummyHoles.Name = "mnuToolsConvertHolesToDummyHoles";
            mnuToolsConvertHolesToDummyHoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertHolesToDummyHoles_ItemClick);
            // 
            // mnuToolsConvertCirclesToPolygons
            // 
            resources.ApplyResources(mnuToolsConvertCirclesToPolygons, "mnuToolsConvertCirclesToPolygons");
            mnuToolsConvertCirclesToPolygons.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsConvertCirclesToPolygons.Id = 389;
            mnuToolsConvertCirclesToPolygons.Name = "mnuToolsConvertCirclesToPolygons";
            mnuToolsConvertCirclesToPolygons.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            mnuToolsConvertCirclesToPolygons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsConvertCirclesToPolygons_ItemClick);
            // 
            // mnuToolsEBS
            // 
            resources.ApplyResources(mnuToolsEBS, "mnuToolsEBS");
            mnuToolsEBS.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsEBS.Id = 222;
            mnuToolsEBS.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesAddSubtractTime),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBSAdjustIntervals),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesConvertPyroToEBS),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBSDeprogramEBS),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesFindID),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesReprogramEBS),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBSRemoveTiming),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsEBSOptions, true)});
            mnuToolsEBS.Name = "mnuToolsEBS";
            // 
            // mnuToolsTiesAddSubtractTime
            // 
            resources.ApplyResources(mnuToolsTiesAddSubtractTime, "mnuToolsTiesAddSubtractTime");
            mnuToolsTiesAddSubtractTime.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsTiesAddSubtractTime.Id = 287;
            mnuToolsTiesAddSubtractTime.Name = "mnuToolsTiesAddSubtractTime";
            mnuToolsTiesAddSubtractTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesAddSubtractTime_ItemClick);
            // 
            // mnuToolsEBSAdjustIntervals
            // 
            resources.ApplyResources(mnuToolsEBSAdjustIntervals, "mnuToolsEBSAdjustIntervals");
            mnuToolsEBSAdjustIntervals.Id = 387;
            mnuToolsEBSAdjustIntervals.Name = "mnuToolsEBSAdjustIntervals";
            mnuToolsEBSAdjustIntervals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEBSAdjustIntervals_ItemClick);
            // 
            // mnuToolsTiesConvertPyroToEBS
            // 
            resources.ApplyResources(mnuToolsTiesConvertPyroToEBS, "mnuToolsTiesConvertPyroToEBS");
            mnuToolsTiesConvertPyroToEBS.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsTiesConvertPyroToEBS.Id = 286;
            mnuToolsTiesConvertPyroToEBS.Name = "mnuToolsTiesConvertPyroToEBS";
            mnuToolsTiesConvertPyroToEBS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesConvertPyroToEBS_ItemClick);
            // 
            // mnuToolsEBSDeprogramEBS
            // 
            resources.ApplyResources(mnuToolsEBSDeprogramEBS, "mnuToolsEBSDeprogramEBS");
            mnuToolsEBSDeprogramEBS.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsEBSDeprogramEBS.Id = 284;
            mnuToolsEBSDeprogramEBS.Name = "mnuToolsEBSDeprogramEBS";
            mnuToolsEBSDeprogramEBS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEBSDeprogramEBS_ItemClick);
            // 
            // mnuToolsTiesFindID
            // 
            resources.ApplyResources(mnuToolsTiesFindID, "mnuToolsTiesFindID");
            mnuToolsTiesFindID.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsTiesFindID.Id = 289;
            mnuToolsTiesFindID.Name = "mnuToolsTiesFindID";
            mnuToolsTiesFindID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesFindID_ItemClick);
            // 
            // mnuToolsTiesReprogramEBS
            // 
            resources.ApplyResources(mnuToolsTiesReprogramEBS, "mnuToolsTiesReprogramEBS");
            mnuToolsTiesReprogramEBS.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsTiesReprogramEBS.Id = 288;
            mnuToolsTiesReprogramEBS.Name = "mnuToolsTiesReprogramEBS";
            mnuToolsTiesReprogramEBS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesReprogramEBS_ItemClick);
            // 
            // mnuToolsEBSRemoveTiming
            // 
            resources.ApplyResources(mnuToolsEBSRemoveTiming, "mnuToolsEBSRemoveTiming");
            mnuToolsEBSRemoveTiming.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsEBSRemoveTiming.Id = 479;
            mnuToolsEBSRemoveTiming.Name = "mnuToolsEBSRemoveTiming";
            mnuToolsEBSRemoveTiming.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEBSRemoveTiming_ItemClick);
            // 
            // mnuToolsEBSOptions
            // 
            resources.ApplyResources(mnuToolsEBSOptions, "mnuToolsEBSOptions");
            mnuToolsEBSOptions.CategoryGuid = new System.Guid("fb02598f-bf06-45b4-9b78-4ec9e0722226");
            mnuToolsEBSOptions.Id = 380;
            mnuToolsEBSOptions.Name = "mnuToolsEBSOptions";
            mnuToolsEBSOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEBSOptions_ItemClick);
            // 
            // mnuToolsHoles
            // 
            resources.ApplyResources(mnuToolsHoles, "mnuToolsHoles");
            mnuToolsHoles.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHoles.Id = 219;
            mnuToolsHoles.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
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
            mnuToolsHoles.Name = "mnuToolsHoles";
            // 
            // mnuToolsHolesAddAtPoints
            // 
            resources.ApplyResources(mnuToolsHolesAddAtPoints, "mnuToolsHolesAddAtPoints");
            mnuToolsHolesAddAtPoints.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesAddAtPoints.Id = 257;
            mnuToolsHolesAddAtPoints.Name = "mnuToolsHolesAddAtPoints";
            mnuToolsHolesAddAtPoints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesAddAtPoints_ItemClick);
            // 
            // mnuToolsHolesAddAlongPolyline
            // 
            resources.ApplyResources(mnuToolsHolesAddAlongPolyline, "mnuToolsHolesAddAlongPolyline");
            mnuToolsHolesAddAlongPolyline.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesAddAlongPolyline.Id = 258;
            mnuToolsHolesAddAlongPolyline.Name = "mnuToolsHolesAddAlongPolyline";
            mnuToolsHolesAddAlongPolyline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesAddOnlyPolyline_ItemClick);
            // 
            // mnuToolsHolesCheckForDuplicates
            // 
            resources.ApplyResources(mnuToolsHolesCheckForDuplicates, "mnuToolsHolesCheckForDuplicates");
            mnuToolsHolesCheckForDuplicates.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesCheckForDuplicates.Id = 262;
            mnuToolsHolesCheckForDuplicates.Name = "mnuToolsHolesCheckForDuplicates";
            mnuToolsHolesCheckForDuplicates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesCheckForDuplicates_ItemClick);
            // 
            // mnuToolsHolesEmpty
            // 
            resources.ApplyResources(mnuToolsHolesEmpty, "mnuToolsHolesEmpty");
            mnuToolsHolesEmpty.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesEmpty.Id = 260;
            mnuToolsHolesEmpty.Name = "mnuToolsHolesEmpty";
            mnuToolsHolesEmpty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesEmpty_ItemClick);
            // 
            // mnuToolsHolesRemoveInholeInitiation
            // 
            resources.ApplyResources(mnuToolsHolesRemoveInholeInitiation, "mnuToolsHolesRemoveInholeInitiation");
            mnuToolsHolesRemoveInholeInitiation.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesRemoveInholeInitiation.Id = 476;
            mnuToolsHolesRemoveInholeInitiation.Name = "mnuToolsHolesRemoveInholeInitiation";
            mnuToolsHolesRemoveInholeInitiation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesRemoveTiming_ItemClick);
            // 
            // mnuToolsHolesEditLoading
            // 
            resources.ApplyResources(mnuToolsHolesEditLoading, "mnuToolsHolesEditLoading");
            mnuToolsHolesEditLoading.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesEditLoading.Id = 261;
            mnuToolsHolesEditLoading.Name = "mnuToolsHolesEditLoading";
            mnuToolsHolesEditLoading.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesEditLoading_ItemClick);
            // 
            // mnuToolsHolesFindHole
            // 
            resources.ApplyResources(mnuToolsHolesFindHole, "mnuToolsHolesFindHole");
            mnuToolsHolesFindHole.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesFindHole.Id = 263;
            mnuToolsHolesFindHole.Name = "mnuToolsHolesFindHole";
            mnuToolsHolesFindHole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesFindHole_ItemClick);
            // 
            // mnuToolsHolesFindEmptyHole
            // 
            resources.ApplyResources(mnuToolsHolesFindEmptyHole, "mnuToolsHolesFindEmptyHole");
            mnuToolsHolesFindEmptyHole.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesFindEmptyHole.Id = 264;
            mnuToolsHolesFindEmptyHole.Name = "mnuToolsHolesFindEmptyHole";
            mnuToolsHolesFindEmptyHole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesFindEmptyHole_ItemClick);
            // 
            // mnuToolsHolesFindMisfireHole
            // 
            resources.ApplyResources(mnuToolsHolesFindMisfireHole, "mnuToolsHolesFindMisfireHole");
            mnuToolsHolesFindMisfireHole.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesFindMisfireHole.Id = 265;
            mnuToolsHolesFindMisfireHole.Name = "mnuToolsHolesFindMisfireHole";
            mnuToolsHolesFindMisfireHole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesFindMisfireHole_ItemClick);
            // 
            // mnuToolsHolesMoveToSelectedPoints
            // 
            resources.ApplyResources(mnuToolsHolesMoveToSelectedPoints, "mnuToolsHolesMoveToSelectedPoints");
            mnuToolsHolesMoveToSelectedPoints.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesMoveToSelectedPoints.Id = 266;
            mnuToolsHolesMoveToSelectedPoints.Name = "mnuToolsHolesMoveToSelectedPoints";
            mnuToolsHolesMoveToSelectedPoints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesMoveToSelectedPoints_ItemClick);
            // 
            // mnuToolsHolesSetLoadingF
            // 
            resources.ApplyResources(mnuToolsHolesSetLoadingF, "mnuToolsHolesSetLoadingF");
            mnuToolsHolesSetLoadingF.Id = 382;
            mnuToolsHolesSetLoadingF.Name = "mnuToolsHolesSetLoadingF";
            mnuToolsHolesSetLoadingF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolHolesSetLoadingF_ItemClick);
        }
        #endregion
    }
}
