using System;
using System.Windows.Forms;

namespace Galmevo.ShotPlusT
{

    public partial class frmSPTMainForm
    {
        void InitializeCloudHelpMenusStatusBar()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTMainForm));
            resources.ApplyResources(mnuToolsHolesUseRomanNumerals, "mnuToolsHolesUseRomanNumerals");
            mnuToolsHolesUseRomanNumerals.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesUseRomanNumerals.Id = 444;
            mnuToolsHolesUseRomanNumerals.Name = "mnuToolsHolesUseRomanNumerals";
            mnuToolsHolesUseRomanNumerals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesUseRomanNumerals_ItemClick);
            // 
            // mnuToolsHolesClearRomanNumerals
            // 
            resources.ApplyResources(mnuToolsHolesClearRomanNumerals, "mnuToolsHolesClearRomanNumerals");
            mnuToolsHolesClearRomanNumerals.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsHolesClearRomanNumerals.Id = 445;
            mnuToolsHolesClearRomanNumerals.Name = "mnuToolsHolesClearRomanNumerals";
            mnuToolsHolesClearRomanNumerals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesClearRomanNumerals_ItemClick);
            // 
            // mnuToolsHolesConvertAsDrilled
            // 
            resources.ApplyResources(mnuToolsHolesConvertAsDrilled, "mnuToolsHolesConvertAsDrilled");
            mnuToolsHolesConvertAsDrilled.CategoryGuid = new System.Guid("961ca7b4-d1a6-4b88-b131-44688c1a7d0b");
            mnuToolsHolesConvertAsDrilled.Id = 498;
            mnuToolsHolesConvertAsDrilled.Name = "mnuToolsHolesConvertAsDrilled";
            mnuToolsHolesConvertAsDrilled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesConvertAsDrilled_ItemClick);
            // 
            // mnuToolsHolesSetFloorAngles
            // 
            resources.ApplyResources(mnuToolsHolesSetFloorAngles, "mnuToolsHolesSetFloorAngles");
            mnuToolsHolesSetFloorAngles.Id = 528;
            mnuToolsHolesSetFloorAngles.Name = "mnuToolsHolesSetFloorAngles";
            mnuToolsHolesSetFloorAngles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesSetFloorAngles_ItemClick);
            // 
            // mnuToolsHolesSetHoleAngles
            // 
            resources.ApplyResources(mnuToolsHolesSetHoleAngles, "mnuToolsHolesSetHoleAngles");
            mnuToolsHolesSetHoleAngles.Id = 529;
            mnuToolsHolesSetHoleAngles.Name = "mnuToolsHolesSetHoleAngles";
            mnuToolsHolesSetHoleAngles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsHolesSetHoleAngles_ItemClick);
            // 
            // mnuToolsProducts
            // 
            resources.ApplyResources(mnuToolsProducts, "mnuToolsProducts");
            mnuToolsProducts.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsProducts.Id = 227;
            mnuToolsProducts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsProductsSetSite),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsProductsRefreshProductList),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsProductsCheckProducts)});
            mnuToolsProducts.Name = "mnuToolsProducts";
            // 
            // mnuToolsProductsSetSite
            // 
            resources.ApplyResources(mnuToolsProductsSetSite, "mnuToolsProductsSetSite");
            mnuToolsProductsSetSite.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsProductsSetSite.Id = 365;
            mnuToolsProductsSetSite.Name = "mnuToolsProductsSetSite";
            mnuToolsProductsSetSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsProductsSetSite_ItemClick);
            // 
            // mnuToolsProductsRefreshProductList
            // 
            resources.ApplyResources(mnuToolsProductsRefreshProductList, "mnuToolsProductsRefreshProductList");
            mnuToolsProductsRefreshProductList.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsProductsRefreshProductList.Id = 366;
            mnuToolsProductsRefreshProductList.Name = "mnuToolsProductsRefreshProductList";
            mnuToolsProductsRefreshProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsProductsRefreshProductList_ItemClick);
            // 
            // mnuToolsProductsCheckProducts
            // 
            resources.ApplyResources(mnuToolsProductsCheckProducts, "mnuToolsProductsCheckProducts");
            mnuToolsProductsCheckProducts.Id = 544;
            mnuToolsProductsCheckProducts.Name = "mnuToolsProductsCheckProducts";
            mnuToolsProductsCheckProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsProductsCheckProducts_ItemClick);
            // 
            // mnuToolsTies
            // 
            resources.ApplyResources(mnuToolsTies, "mnuToolsTies");
            mnuToolsTies.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsTies.Id = 221;
            mnuToolsTies.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesShowPalette),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesFlipTies),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsTiesDeleteTieUp)});
            mnuToolsTies.Name = "mnuToolsTies";
            // 
            // mnuToolsTiesShowPalette
            // 
            resources.ApplyResources(mnuToolsTiesShowPalette, "mnuToolsTiesShowPalette");
            mnuToolsTiesShowPalette.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsTiesShowPalette.Id = 281;
            mnuToolsTiesShowPalette.Name = "mnuToolsTiesShowPalette";
            mnuToolsTiesShowPalette.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesShowPalette_ItemClick);
            // 
            // mnuToolsTiesFlipTies
            // 
            resources.ApplyResources(mnuToolsTiesFlipTies, "mnuToolsTiesFlipTies");
            mnuToolsTiesFlipTies.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsTiesFlipTies.Id = 282;
            mnuToolsTiesFlipTies.Name = "mnuToolsTiesFlipTies";
            mnuToolsTiesFlipTies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesFlipTies_ItemClick);
            // 
            // mnuToolsTiesDeleteTieUp
            // 
            resources.ApplyResources(mnuToolsTiesDeleteTieUp, "mnuToolsTiesDeleteTieUp");
            mnuToolsTiesDeleteTieUp.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsTiesDeleteTieUp.Id = 283;
            mnuToolsTiesDeleteTieUp.Name = "mnuToolsTiesDeleteTieUp";
            mnuToolsTiesDeleteTieUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTiesDeleteTieUp_ItemClick);
            // 
            // mnuToolsGeneral
            // 
            resources.ApplyResources(mnuToolsGeneral, "mnuToolsGeneral");
            mnuToolsGeneral.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsGeneral.Id = 511;
            mnuToolsGeneral.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsGeneralMirrorImage),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsGeneralExpandPolygon),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsGeneralMoveCopyEntities),
            new DevExpress.XtraBars.LinkPersistInfo(mnuToolsGeneralAddPointsAtIntersections)});
            mnuToolsGeneral.Name = "mnuToolsGeneral";
            // 
            // mnuToolsGeneralMirrorImage
            // 
            resources.ApplyResources(mnuToolsGeneralMirrorImage, "mnuToolsGeneralMirrorImage");
            mnuToolsGeneralMirrorImage.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsGeneralMirrorImage.Id = 474;
            mnuToolsGeneralMirrorImage.Name = "mnuToolsGeneralMirrorImage";
            mnuToolsGeneralMirrorImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsGeneralMirrorImage_ItemClick);
            // 
            // mnuToolsGeneralExpandPolygon
            // 
            resources.ApplyResources(mnuToolsGeneralExpandPolygon, "mnuToolsGeneralExpandPolygon");
            mnuToolsGeneralExpandPolygon.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsGeneralExpandPolygon.Id = 426;
            mnuToolsGeneralExpandPolygon.Name = "mnuToolsGeneralExpandPolygon";
            mnuToolsGeneralExpandPolygon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsGeneralExpandPolygon_ItemClick);
            // 
            // mnuToolsGeneralMoveCopyEntities
            // 
            resources.ApplyResources(mnuToolsGeneralMoveCopyEntities, "mnuToolsGeneralMoveCopyEntities");
            mnuToolsGeneralMoveCopyEntities.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsGeneralMoveCopyEntities.Id = 427;
            mnuToolsGeneralMoveCopyEntities.Name = "mnuToolsGeneralMoveCopyEntities";
            mnuToolsGeneralMoveCopyEntities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsGeneralMoveCopyEntities_ItemClick);
            // 
            // mnuToolsGeneralAddPointsAtIntersections
            // 
            resources.ApplyResources(mnuToolsGeneralAddPointsAtIntersections, "mnuToolsGeneralAddPointsAtIntersections");
            mnuToolsGeneralAddPointsAtIntersections.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsGeneralAddPointsAtIntersections.Id = 475;
            mnuToolsGeneralAddPointsAtIntersections.Name = "mnuToolsGeneralAddPointsAtIntersections";
            mnuToolsGeneralAddPointsAtIntersections.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsGeneralAddPointsAtIntersections_ItemClick);
            // 
            // mnuUngroupCutHoles
            // 
            resources.ApplyResources(mnuUngroupCutHoles, "mnuUngroupCutHoles");
            mnuUngroupCutHoles.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuUngroupCutHoles.Id = 454;
            mnuUngroupCutHoles.Name = "mnuUngroupCutHoles";
            mnuUngroupCutHoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuUngroupCutHoles_ItemClick);
            // 
            // mnuToolsLinkToHarness
            // 
            resources.ApplyResources(mnuToolsLinkToHarness, "mnuToolsLinkToHarness");
            mnuToolsLinkToHarness.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsLinkToHarness.Id = 471;
            mnuToolsLinkToHarness.Name = "mnuToolsLinkToHarness";
            // 
            // mnuToolsUnlinkFromHarness
            // 
            resources.ApplyResources(mnuToolsUnlinkFromHarness, "mnuToolsUnlinkFromHarness");
            mnuToolsUnlinkFromHarness.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsUnlinkFromHarness.Id = 472;
            mnuToolsUnlinkFromHarness.Name = "mnuToolsUnlinkFromHarness";
            // 
            // mnuToolsReportDesigner
            // 
            resources.ApplyResources(mnuToolsReportDesigner, "mnuToolsReportDesigner");
            mnuToolsReportDesigner.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsReportDesigner.Id = 409;
            mnuToolsReportDesigner.Name = "mnuToolsReportDesigner";
            mnuToolsReportDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsReportDesigner_ItemClick);
            // 
            // mnuToolsDxReportDesigner
            // 
            resources.ApplyResources(mnuToolsDxReportDesigner, "mnuToolsDxReportDesigner");
            mnuToolsDxReportDesigner.Id = 516;
            mnuToolsDxReportDesigner.Name = "mnuToolsDxReportDesigner";
            mnuToolsDxReportDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsDxReportDesigner_ItemClick);
            // 
            // mnuToolsVibrationAnalysis
            // 
            resources.ApplyResources(mnuToolsVibrationAnalysis, "mnuToolsVibrationAnalysis");
            mnuToolsVibrationAnalysis.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsVibrationAnalysis.Id = 463;
            mnuToolsVibrationAnalysis.ImageOptions.DisabledImageIndex = 111;
            mnuToolsVibrationAnalysis.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsVibrationAnalysis.ImageOptions.ImageIndex")));
            mnuToolsVibrationAnalysis.Name = "mnuToolsVibrationAnalysis";
            mnuToolsVibrationAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsVibrationAnalysis_ItemClick);
            // 
            // mnuToolsEndPlaneGenerator
            // 
            resources.ApplyResources(mnuToolsEndPlaneGenerator, "mnuToolsEndPlaneGenerator");
            mnuToolsEndPlaneGenerator.CategoryGuid = new System.Guid("961ca7b4-d1a6-4b88-b131-44688c1a7d0b");
            mnuToolsEndPlaneGenerator.Id = 490;
            mnuToolsEndPlaneGenerator.ImageOptions.DisabledImageIndex = 308;
            mnuToolsEndPlaneGenerator.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsEndPlaneGenerator.ImageOptions.ImageIndex")));
            mnuToolsEndPlaneGenerator.Name = "mnuToolsEndPlaneGenerator";
            mnuToolsEndPlaneGenerator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsEndPlaneGenerator_ItemClick);
            // 
            // mnuToolsFacePlaneGenerator
            // 
            resources.ApplyResources(mnuToolsFacePlaneGenerator, "mnuToolsFacePlaneGenerator");
            mnuToolsFacePlaneGenerator.CategoryGuid = new System.Guid("961ca7b4-d1a6-4b88-b131-44688c1a7d0b");
            mnuToolsFacePlaneGenerator.Id = 492;
            mnuToolsFacePlaneGenerator.ImageOptions.DisabledImageIndex = 312;
            mnuToolsFacePlaneGenerator.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsFacePlaneGenerator.ImageOptions.ImageIndex")));
            mnuToolsFacePlaneGenerator.Name = "mnuToolsFacePlaneGenerator";
            mnuToolsFacePlaneGenerator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsFacePlaneGenerator_ItemClick);
            // 
            // mnuToolsTunnelScan
            // 
            resources.ApplyResources(mnuToolsTunnelScan, "mnuToolsTunnelScan");
            mnuToolsTunnelScan.CategoryGuid = new System.Guid("961ca7b4-d1a6-4b88-b131-44688c1a7d0b");
            mnuToolsTunnelScan.Id = 494;
            mnuToolsTunnelScan.ImageOptions.DisabledImageIndex = 314;
            mnuToolsTunnelScan.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsTunnelScan.ImageOptions.ImageIndex")));
            mnuToolsTunnelScan.Name = "mnuToolsTunnelScan";
            mnuToolsTunnelScan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsTunnelScan_ItemClick);
            // 
            // mnuToolsAsDrilledHoles
            // 
            resources.ApplyResources(mnuToolsAsDrilledHoles, "mnuToolsAsDrilledHoles");
            mnuToolsAsDrilledHoles.CategoryGuid = new System.Guid("961ca7b4-d1a6-4b88-b131-44688c1a7d0b");
            mnuToolsAsDrilledHoles.Id = 495;
            mnuToolsAsDrilledHoles.ImageOptions.DisabledImageIndex = 316;
            mnuToolsAsDrilledHoles.ImageOptions.ImageIndex = ((int)(resources.GetObject("mnuToolsAsDrilledHoles.ImageOptions.ImageIndex")));
            mnuToolsAsDrilledHoles.Name = "mnuToolsAsDrilledHoles";
            mnuToolsAsDrilledHoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsAsDrilledHoles_ItemClick);
            // 
            // mnuToolsAddSpiral
            // 
            resources.ApplyResources(mnuToolsAddSpiral, "mnuToolsAddSpiral");
            mnuToolsAddSpiral.CategoryGuid = new System.Guid("f3e72eda-c8de-4225-aa61-896995fe94f6");
            mnuToolsAddSpiral.Id = 512;
            mnuToolsAddSpiral.Name = "mnuToolsAddSpiral";
            mnuToolsAddSpiral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuToolsAddSpiral_ItemClick);
            // 
            // mnuBlastIQ
            // 
            resources.ApplyResources(mnuBlastIQ, "mnuBlastIQ");
            mnuBlastIQ.CategoryGuid = new System.Guid("60351f6f-62c0-48ee-bee5-09a3343a26fd");
            mnuBlastIQ.Id = 538;
            mnuBlastIQ.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuBlastIQEnvironment),
            new DevExpress.XtraBars.LinkPersistInfo(mnuBlastIQLogOff)});
            mnuBlastIQ.Name = "mnuBlastIQ";
            mnuBlastIQ.Popup += new System.EventHandler(this.mnuBlastIQ_Popup);
            // 
            // mnuBlastIQEnvironment
            // 
            resources.ApplyResources(mnuBlastIQEnvironment, "mnuBlastIQEnvironment");
            mnuBlastIQEnvironment.CategoryGuid = new System.Guid("60351f6f-62c0-48ee-bee5-09a3343a26fd");
            mnuBlastIQEnvironment.Id = 539;
            mnuBlastIQEnvironment.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuBlastIQEnvironmentProduction),
            new DevExpress.XtraBars.LinkPersistInfo(mnuBlastIQEnvironmentTest),
            new DevExpress.XtraBars.LinkPersistInfo(mnuBlastIQEnvironmentDevelopment)});
            mnuBlastIQEnvironment.Name = "mnuBlastIQEnvironment";
            // 
            // mnuBlastIQEnvironmentProduction
            // 
            resources.ApplyResources(mnuBlastIQEnvironmentProduction, "mnuBlastIQEnvironmentProduction");
            mnuBlastIQEnvironmentProduction.CategoryGuid = new System.Guid("60351f6f-62c0-48ee-bee5-09a3343a26fd");
            mnuBlastIQEnvironmentProduction.GroupIndex = 601;
            mnuBlastIQEnvironmentProduction.Id = 540;
            mnuBlastIQEnvironmentProduction.Name = "mnuBlastIQEnvironmentProduction";
            mnuBlastIQEnvironmentProduction.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBlastIQEnvironment_checkChanged);
            // 
            // mnuBlastIQEnvironmentTest
            // 
            resources.ApplyResources(mnuBlastIQEnvironmentTest, "mnuBlastIQEnvironmentTest");
            mnuBlastIQEnvironmentTest.CategoryGuid = new System.Guid("60351f6f-62c0-48ee-bee5-09a3343a26fd");
            mnuBlastIQEnvironmentTest.GroupIndex = 601;
            mnuBlastIQEnvironmentTest.Id = 541;
            mnuBlastIQEnvironmentTest.Name = "mnuBlastIQEnvironmentTest";
            mnuBlastIQEnvironmentTest.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBlastIQEnvironment_checkChanged);
            // 
            // mnuBlastIQEnvironmentDevelopment
            // 
            resources.ApplyResources(mnuBlastIQEnvironmentDevelopment, "mnuBlastIQEnvironmentDevelopment");
            mnuBlastIQEnvironmentDevelopment.CategoryGuid = new System.Guid("60351f6f-62c0-48ee-bee5-09a3343a26fd");
            mnuBlastIQEnvironmentDevelopment.GroupIndex = 601;
            mnuBlastIQEnvironmentDevelopment.Id = 542;
            mnuBlastIQEnvironmentDevelopment.Name = "mnuBlastIQEnvironmentDevelopment";
            mnuBlastIQEnvironmentDevelopment.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBlastIQEnvironment_checkChanged);
            // 
            // mnuBlastIQLogOff
            // 
            resources.ApplyResources(mnuBlastIQLogOff, "mnuBlastIQLogOff");
            mnuBlastIQLogOff.CategoryGuid = new System.Guid("60351f6f-62c0-48ee-bee5-09a3343a26fd");
            mnuBlastIQLogOff.Id = 543;
            mnuBlastIQLogOff.Name = "mnuBlastIQLogOff";
            mnuBlastIQLogOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuBlastIQLogOff_ItemClick);
            // 
            // mnuBlastIQTunnel
            // 
            resources.ApplyResources(mnuBlastIQTunnel, "mnuBlastIQTunnel");
            mnuBlastIQTunnel.CategoryGuid = new System.Guid("315d13a2-da03-4e1b-b869-8910a64a9214");
            mnuBlastIQTunnel.Id = 502;
            mnuBlastIQTunnel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuNCVIBLogin),
            new DevExpress.XtraBars.LinkPersistInfo(mnuNCVIBSelectProject),
            new DevExpress.XtraBars.LinkPersistInfo(mnuNcvibUploadBlast),
            new DevExpress.XtraBars.LinkPersistInfo(mnuNcvibUploadAll),
            new DevExpress.XtraBars.LinkPersistInfo(mnuNcvibUploadProjectData, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuNcvibDownloadProjectData),
            new DevExpress.XtraBars.LinkPersistInfo(mnuNCVIBLogoff, true)});
            mnuBlastIQTunnel.Name = "mnuBlastIQTunnel";
            // 
            // mnuNCVIBLogin
            // 
            resources.ApplyResources(mnuNCVIBLogin, "mnuNCVIBLogin");
            mnuNCVIBLogin.CategoryGuid = new System.Guid("315d13a2-da03-4e1b-b869-8910a64a9214");
            mnuNCVIBLogin.Id = 503;
            mnuNCVIBLogin.Name = "mnuNCVIBLogin";
            mnuNCVIBLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuNCVIBLogin_ItemClick);
            // 
            // mnuNCVIBSelectProject
            // 
            resources.ApplyResources(mnuNCVIBSelectProject, "mnuNCVIBSelectProject");
            mnuNCVIBSelectProject.CategoryGuid = new System.Guid("315d13a2-da03-4e1b-b869-8910a64a9214");
            mnuNCVIBSelectProject.Id = 504;
            mnuNCVIBSelectProject.Name = "mnuNCVIBSelectProject";
            mnuNCVIBSelectProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuNCVIBGetProjects_ItemClick);
            // 
            // mnuNcvibUploadBlast
            // 
            resources.ApplyResources(mnuNcvibUploadBlast, "mnuNcvibUploadBlast");
            mnuNcvibUploadBlast.CategoryGuid = new System.Guid("315d13a2-da03-4e1b-b869-8910a64a9214");
            mnuNcvibUploadBlast.Id = 506;
            mnuNcvibUploadBlast.Name = "mnuNcvibUploadBlast";
            mnuNcvibUploadBlast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuNcvibUploadBlast_ItemClick);
            // 
            // mnuNcvibUploadAll
            // 
            resources.ApplyResources(mnuNcvibUploadAll, "mnuNcvibUploadAll");
            mnuNcvibUploadAll.CategoryGuid = new System.Guid("315d13a2-da03-4e1b-b869-8910a64a9214");
            mnuNcvibUploadAll.Id = 507;
            mnuNcvibUploadAll.Name = "mnuNcvibUploadAll";
            mnuNcvibUploadAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuNcvibUploadAll_ItemClick);
            // 
            // mnuNcvibUploadProjectData
            // 
            resources.ApplyResources(mnuNcvibUploadProjectData, "mnuNcvibUploadProjectData");
            mnuNcvibUploadProjectData.CategoryGuid = new System.Guid("315d13a2-da03-4e1b-b869-8910a64a9214");
            mnuNcvibUploadProjectData.Id = 508;
            mnuNcvibUploadProjectData.Name = "mnuNcvibUploadProjectData";
            mnuNcvibUploadProjectData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuNcvibUploadProjectData_ItemClick);
            // 
            // mnuNcvibDownloadProjectData
            // 
            resources.ApplyResources(mnuNcvibDownloadProjectData, "mnuNcvibDownloadProjectData");
            mnuNcvibDownloadProjectData.CategoryGuid = new System.Guid("315d13a2-da03-4e1b-b869-8910a64a9214");
            mnuNcvibDownloadProjectData.Id = 509;
            mnuNcvibDownloadProjectData.Name = "mnuNcvibDownloadProjectData";
            mnuNcvibDownloadProjectData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuNcvibDownloadProjectData_ItemClick);
            // 
            // mnuNCVIBLogoff
            // 
            resources.ApplyResources(mnuNCVIBLogoff, "mnuNCVIBLogoff");
            mnuNCVIBLogoff.CategoryGuid = new System.Guid("315d13a2-da03-4e1b-b869-8910a64a9214");
            mnuNCVIBLogoff.Id = 505;
            mnuNCVIBLogoff.Name = "mnuNCVIBLogoff";
            mnuNCVIBLogoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuNCVIBLogoff_ItemClick);
            // 
            // mnuHelp
            // 
            resources.ApplyResources(mnuHelp, "mnuHelp");
            mnuHelp.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelp.Id = 26;
            mnuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpContents),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpAbout),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpRevisions, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpCheckForUpdates),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpRequestBlastiqLicence),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpLogfile, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpTestException, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpOpenGLConsole),
            new DevExpress.XtraBars.LinkPersistInfo(mnuTestReport),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(mnuTestEBSHoleView),
            new DevExpress.XtraBars.LinkPersistInfo(mnuTBTestMethod),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpRestoreLayout),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpCheckTranslation),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpMailSupport)});
            mnuHelp.Name = "mnuHelp";

            // 
            // mnuHelpContents
            // 
            resources.ApplyResources(mnuHelpContents, "mnuHelpContents");
            mnuHelpContents.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpContents.Id = 434;
            mnuHelpContents.Name = "mnuHelpContents";
            mnuHelpContents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpContents_ItemClick);
            // 
            // mnuHelpAbout
            // 
            resources.ApplyResources(mnuHelpAbout, "mnuHelpAbout");
            mnuHelpAbout.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpAbout.Id = 27;
            mnuHelpAbout.Name = "mnuHelpAbout";
            mnuHelpAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpAbout_ItemClick);
            // 
            // mnuHelpRevisions
            // 
            resources.ApplyResources(mnuHelpRevisions, "mnuHelpRevisions");
            mnuHelpRevisions.Id = 517;
            mnuHelpRevisions.Name = "mnuHelpRevisions";
            mnuHelpRevisions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpRevisions_ItemClick);
            // 
            // mnuHelpCheckForUpdates
            // 
            resources.ApplyResources(mnuHelpCheckForUpdates, "mnuHelpCheckForUpdates");
            mnuHelpCheckForUpdates.Id = 531;
            mnuHelpCheckForUpdates.Name = "mnuHelpCheckForUpdates";
            mnuHelpCheckForUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpCheckForUpdates_ItemClick);
            // 
            // mnuHelpRequestBlastiqLicence
            // 
            resources.ApplyResources(mnuHelpRequestBlastiqLicence, "mnuHelpRequestBlastiqLicence");
            mnuHelpRequestBlastiqLicence.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpRequestBlastiqLicence.Id = 535;
            mnuHelpRequestBlastiqLicence.Name = "mnuHelpRequestBlastiqLicence";
            mnuHelpRequestBlastiqLicence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpRequestBlastiqLicence_ItemClick);
            // 
            // mnuHelpLogfile
            // 
            resources.ApplyResources(mnuHelpLogfile, "mnuHelpLogfile");
            mnuHelpLogfile.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpLogfile.Id = 29;
            mnuHelpLogfile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpLogfileDebug),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpLogfileOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpLogfileFind),
            new DevExpress.XtraBars.LinkPersistInfo(mnuHelpSessionLog)});
            mnuHelpLogfile.Name = "mnuHelpLogfile";
            mnuHelpLogfile.Popup += new System.EventHandler(this.mnuHelpLogfile_Popup);
            // 
            // mnuHelpLogfileDebug
            // 
            resources.ApplyResources(mnuHelpLogfileDebug, "mnuHelpLogfileDebug");
            mnuHelpLogfileDebug.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpLogfileDebug.Id = 33;
            mnuHelpLogfileDebug.Name = "mnuHelpLogfileDebug";
            mnuHelpLogfileDebug.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpLogfileDebug_ItemClick);
            // 
            // mnuHelpLogfileOpen
            // 
            resources.ApplyResources(mnuHelpLogfileOpen, "mnuHelpLogfileOpen");
            mnuHelpLogfileOpen.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpLogfileOpen.Id = 34;
            mnuHelpLogfileOpen.Name = "mnuHelpLogfileOpen";
            mnuHelpLogfileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpLogfileOpen_ItemClick);
            // 
            // mnuHelpLogfileFind
            // 
            resources.ApplyResources(mnuHelpLogfileFind, "mnuHelpLogfileFind");
            mnuHelpLogfileFind.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpLogfileFind.Id = 35;
            mnuHelpLogfileFind.Name = "mnuHelpLogfileFind";
            mnuHelpLogfileFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpLogfileFind_ItemClick);
            // 
            // mnuHelpSessionLog
            // 
            resources.ApplyResources(mnuHelpSessionLog, "mnuHelpSessionLog");
            mnuHelpSessionLog.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpSessionLog.Id = 152;
            mnuHelpSessionLog.Name = "mnuHelpSessionLog";
            mnuHelpSessionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpSessionLog_ItemClick);
            // 
            // mnuHelpTestException
            // 
            resources.ApplyResources(mnuHelpTestException, "mnuHelpTestException");
            mnuHelpTestException.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpTestException.Id = 54;
            mnuHelpTestException.Name = "mnuHelpTestException";
            mnuHelpTestException.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            mnuHelpTestException.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpTestException_ItemClick);
            // 
            // mnuHelpOpenGLConsole
            // 
            resources.ApplyResources(mnuHelpOpenGLConsole, "mnuHelpOpenGLConsole");
            mnuHelpOpenGLConsole.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpOpenGLConsole.Id = 377;
            mnuHelpOpenGLConsole.Name = "mnuHelpOpenGLConsole";
            mnuHelpOpenGLConsole.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            mnuHelpOpenGLConsole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpOpenGLConsole_ItemClick);
            // 
            // mnuTestReport
            // 
            resources.ApplyResources(mnuTestReport, "mnuTestReport");
            mnuTestReport.Id = 325;
            mnuTestReport.Name = "mnuTestReport";
            mnuTestReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            mnuTestReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTestReport_ItemClick);
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(barButtonItem4, "barButtonItem4");
            barButtonItem4.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            barButtonItem4.Id = 375;
            barButtonItem4.Name = "barButtonItem4";
            barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // mnuTestEBSHoleView
            // 
            resources.ApplyResources(mnuTestEBSHoleView, "mnuTestEBSHoleView");
            mnuTestEBSHoleView.CategoryGuid = new System.Guid("41c998cc-3623-4940-ac3c-adcc9bf583ba");
            mnuTestEBSHoleView.Id = 378;
            mnuTestEBSHoleView.Name = "mnuTestEBSHoleView";
            mnuTestEBSHoleView.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            mnuTestEBSHoleView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTestEBSHoleView_ItemClick);
            // 
            // mnuTBTestMethod
            // 
            resources.ApplyResources(mnuTBTestMethod, "mnuTBTestMethod");
            mnuTBTestMethod.CategoryGuid = new System.Guid("41c998cc-3623-4940-ac3c-adcc9bf583ba");
            mnuTBTestMethod.Id = 379;
            mnuTBTestMethod.Name = "mnuTBTestMethod";
            mnuTBTestMethod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuTBTestMethod_ItemClick);
            // 
            // mnuHelpRestoreLayout
            // 
            resources.ApplyResources(mnuHelpRestoreLayout, "mnuHelpRestoreLayout");
            mnuHelpRestoreLayout.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpRestoreLayout.Id = 408;
            mnuHelpRestoreLayout.Name = "mnuHelpRestoreLayout";
            mnuHelpRestoreLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpRestoreLayout_ItemClick);
            // 
            // mnuHelpCheckTranslation
            // 
            resources.ApplyResources(mnuHelpCheckTranslation, "mnuHelpCheckTranslation");
            mnuHelpCheckTranslation.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpCheckTranslation.Id = 410;
            mnuHelpCheckTranslation.Name = "mnuHelpCheckTranslation";
            mnuHelpCheckTranslation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            mnuHelpCheckTranslation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpCheckTranslation_ItemClick);
            // 
            // mnuHelpMailSupport
            // 
            resources.ApplyResources(mnuHelpMailSupport, "mnuHelpMailSupport");
            mnuHelpMailSupport.CategoryGuid = new System.Guid("2bbe2dfd-419c-4333-99b2-113cb699c98d");
            mnuHelpMailSupport.Id = 493;
            mnuHelpMailSupport.Name = "mnuHelpMailSupport";
            mnuHelpMailSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(mnuHelpMailSupport_ItemClick);
            // 
            // barStatus
            // 
            barStatus.BarName = "Status bar";
            barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemModified),
            new DevExpress.XtraBars.LinkPersistInfo(barLocationLabel),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, barLayerCombo, " ", false, true, true, 150),
            new DevExpress.XtraBars.LinkPersistInfo(mnuStatusTextLeft),
            new DevExpress.XtraBars.LinkPersistInfo(mnuStatusTextRight),
            new DevExpress.XtraBars.LinkPersistInfo(mnuStatusGridLabel),
            new DevExpress.XtraBars.LinkPersistInfo(mnuStatusGridSpacing),
            new DevExpress.XtraBars.LinkPersistInfo(mnuDeckHorizon),
            new DevExpress.XtraBars.LinkPersistInfo(barStatusLabel),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonNotification),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonTargetRadius, true)});
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barStatus, "barStatus");

            // 
            // barStaticItemModified
            // 
            barStaticItemModified.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            resources.ApplyResources(barStaticItemModified, "barStaticItemModified");
            barStaticItemModified.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            barStaticItemModified.Id = 0;
            barStaticItemModified.ItemAppearance.Normal.Font = (System.Drawing.Font)resources.GetObject("barStaticItemModified.ItemAppearance.Normal.Font");
            barStaticItemModified.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItemModified.Name = "barStaticItemModified";
            barStaticItemModified.TextAlignment = System.Drawing.StringAlignment.Center;
            barStaticItemModified.Width = 75;
            // 
            // barLocationLabel
            // 
            barLocationLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            resources.ApplyResources(barLocationLabel, "barLocationLabel");
            barLocationLabel.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            barLocationLabel.Id = 1;
            barLocationLabel.Name = "barLocationLabel";
            barLocationLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            barLocationLabel.Width = 160;
            // 
            // barLayerCombo
            // 
            resources.ApplyResources(barLayerCombo, "barLayerCombo");
            barLayerCombo.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            barLayerCombo.Edit = repositoryItemComboLayers;
            barLayerCombo.Id = 295;
            barLayerCombo.Name = "barLayerCombo";
            barLayerCombo.EditValueChanged += new System.EventHandler(barLayerCombo_EditValueChanged);
            // 
            // repositoryItemComboLayers
            // 
            resources.ApplyResources(repositoryItemComboLayers, "repositoryItemComboLayers");
            repositoryItemComboLayers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboLayers.Buttons")))) });
            repositoryItemComboLayers.Name = "repositoryItemComboLayers";
            repositoryItemComboLayers.Sorted = true;
            repositoryItemComboLayers.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // mnuStatusTextLeft
            // 
            resources.ApplyResources(mnuStatusTextLeft, "mnuStatusTextLeft");
            mnuStatusTextLeft.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            mnuStatusTextLeft.Edit = repositoryItemSpinEdit5;
            mnuStatusTextLeft.EditValue = (short)10;
            mnuStatusTextLeft.Id = 456;
            mnuStatusTextLeft.Name = "mnuStatusTextLeft";
            // 
            // repositoryItemSpinEdit5
            // 
            resources.ApplyResources(repositoryItemSpinEdit5, "repositoryItemSpinEdit5");
            repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit5.IsFloatValue = false;
            repositoryItemSpinEdit5.Mask.EditMask = resources.GetString("repositoryItemSpinEdit5.Mask.EditMask");
            repositoryItemSpinEdit5.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            repositoryItemSpinEdit5.MinValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            repositoryItemSpinEdit5.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit5_EditValueChanged);
            // 
            // mnuStatusTextRight
            // 
            resources.ApplyResources(mnuStatusTextRight, "mnuStatusTextRight");
            mnuStatusTextRight.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            mnuStatusTextRight.Edit = repositoryItemSpinEdit6;
            mnuStatusTextRight.EditValue = (short)10;
            mnuStatusTextRight.Id = 457;
            mnuStatusTextRight.Name = "mnuStatusTextRight";
            // 
            // repositoryItemSpinEdit6
            // 
            resources.ApplyResources(repositoryItemSpinEdit6, "repositoryItemSpinEdit6");
            repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit6.IsFloatValue = false;
            repositoryItemSpinEdit6.Mask.EditMask = resources.GetString("repositoryItemSpinEdit6.Mask.EditMask");
            repositoryItemSpinEdit6.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            repositoryItemSpinEdit6.MinValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            repositoryItemSpinEdit6.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit6_EditValueChanged);
            // 
            // mnuStatusGridLabel
            // 
            mnuStatusGridLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(mnuStatusGridLabel, "mnuStatusGridLabel");
            mnuStatusGridLabel.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            mnuStatusGridLabel.Id = 443;
            mnuStatusGridLabel.Name = "mnuStatusGridLabel";
            // 
            // mnuStatusGridSpacing
            // 
            resources.ApplyResources(mnuStatusGridSpacing, "mnuStatusGridSpacing");
            mnuStatusGridSpacing.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            mnuStatusGridSpacing.Edit = repositoryItemSpinEdit4;
            mnuStatusGridSpacing.Id = 442;
            mnuStatusGridSpacing.Name = "mnuStatusGridSpacing";
            // 
            // repositoryItemSpinEdit4
            // 
            resources.ApplyResources(repositoryItemSpinEdit4, "repositoryItemSpinEdit4");
            repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit4.DisplayFormat.FormatString = "f1";
            repositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit4.EditFormat.FormatString = "f1";
            repositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            repositoryItemSpinEdit4.Mask.EditMask = resources.GetString("repositoryItemSpinEdit4.Mask.EditMask");
            repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            repositoryItemSpinEdit4.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            repositoryItemSpinEdit4.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit4_EditValueChanged);
            repositoryItemSpinEdit4.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSpinEdit4_EditValueChanging);
            // 
            // mnuDeckHorizon
            // 
            resources.ApplyResources(mnuDeckHorizon, "mnuDeckHorizon");
            mnuDeckHorizon.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            mnuDeckHorizon.Edit = repositoryItemComboBox1;
            mnuDeckHorizon.Id = 461;
            mnuDeckHorizon.Name = "mnuDeckHorizon";
            mnuDeckHorizon.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(repositoryItemComboBox1, "repositoryItemComboBox1");
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons")))) });

            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemComboBox1.EditValueChanged += new System.EventHandler(this.repositoryItemComboBox1_EditValueChanged);
            // 
            // barStatusLabel
            // 
            barStatusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            resources.ApplyResources(barStatusLabel, "barStatusLabel");
            barStatusLabel.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            barStatusLabel.Id = 3;
            barStatusLabel.Name = "barStatusLabel";
            barStatusLabel.Width = 32;
            // 
            // barButtonNotification
            // 
            barButtonNotification.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            barButtonNotification.Enabled = false;
            resources.ApplyResources(barButtonNotification, "barButtonNotification");
            barButtonNotification.Id = 56;
            barButtonNotification.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("barButtonNotification.ImageOptions.DisabledImage")));
            barButtonNotification.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonNotification.ImageOptions.Image")));
            barButtonNotification.Name = "barButtonNotification";
            barButtonNotification.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonNotification_ItemClick);
            // 
            // barButtonTargetRadius
            // 
            barButtonTargetRadius.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(barButtonTargetRadius, "barButtonTargetRadius");
            barButtonTargetRadius.CategoryGuid = new Guid("0DCF7878-43EA-46A7-BFA6-D79A78F53B22");
            barButtonTargetRadius.DropDownControl = popupControlTargetRadius;
            barButtonTargetRadius.Id = 310;
            barButtonTargetRadius.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("barButtonTargetRadius.ImageOptions.DisabledImage")));
            barButtonTargetRadius.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonTargetRadius.ImageOptions.Image")));
            barButtonTargetRadius.Name = "barButtonTargetRadius";
        }
    }
}
