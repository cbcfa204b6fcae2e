namespace IxvoLio
{
    public partial class MainFormUI
            : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region Windows Form Designer generated code
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControlMain = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemAnResetAll = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer32 = new DevComponents.DotNetBar.ItemContainer();
            this.ribbonBar5 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemAnReviewCompute = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewComputeQuickQuote = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer36 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemAnReviewComputeFindWall = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItemThinwallParam = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItemAnReviewCompute3PtRad = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewCompute3PtDia = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewComputeUnsharedEdge = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewComputeWrongFacets = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewComputeOutlines = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnalyzeComputeOutlinesAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewComputeFindThinBlenSurf = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer34 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemAnReviewComputeFindBlendSurf = new DevComponents.DotNetBar.ButtonItem();
            this.sliderItemAnComputeBlendSurfWidth = new DevComponents.DotNetBar.SliderItem();
            this.buttonItemAnalyzeCrossSections = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarReview = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemAnReviewNote = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewNoteAdd = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewNoteDelete = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewNoteEdit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurement = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementWallThick = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementInnerDist = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementV2VDist = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementF2FDist = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementSingleEdge = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementMultipleEdge = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementF2FAngle = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementFacetInfo = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementShowHide = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementDelete = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementUnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewMeasurementClearAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewArchScale = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewArchScale1_1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewArchScale1_4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewArchScale1_8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewArchScale1_16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewArchScale1_32 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnReviewArchScaleCustom = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemAnVpProjRot = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpProjPan = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpProjZoom = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpProjAutoFit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpExplode = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpExplodePlusX = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpExplodeMinusX = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpExplodePlusY = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpExplodeMinusY = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpExplodePlusZ = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpExplodeMinusZ = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpExplodeReset = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer33 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemAnVPHome = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpViewFront = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpViewBack = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpViewTop = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpViewBottom = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpViewRight = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpViewLeft = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpViewTrimetric = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpViewIso = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpProj = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpProjParallel = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnVpProjPerspective = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel3DView = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBarDisplayOptions = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDORenderSolid = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDORenderSolidWire = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDORenderSolidOutline = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDORenderSolidOutlineImposed = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDORenderWireframe = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDORenderOutline = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDoRenderReset = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DViewDisplay = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer22 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayModelDim = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDoModelDim = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer23 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayBBox = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDOBBox = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayNormal = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDONormal = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItem3 = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainerDisplayFootPrint = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayFootPrint = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDoFootPrint = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainerDisplayWCS = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayWCS = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDoWCS = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer24 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayBackFace = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDOBackFace = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer26 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayHighlightBackFace = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDOHilightBackFace = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer27 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayLights = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDOLights = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer28 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayXYZ = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDOXYZIcon = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainerDisplayOrigin = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemDODisplayOrigin = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItemDoOrigin = new DevComponents.DotNetBar.CheckBoxItem();
            this.buttonItemDoReset = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDOLighting = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDOPositionLight = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer37 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.sliderItemDOLightHeight = new DevComponents.DotNetBar.SliderItem();
            this.buttonItemDOLightReset = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDOColor = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDownDOPartColor = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.colorPickerDropDownDOColorLowerBG = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.colorPickerDropDownDOColorUpperBG = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.colorPickerDropDownDOAnnotationColor = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.colorPickerDropDownDoMeasurmentColor = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemDOSetDefaultPartColor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDOResetBackgroundColor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDOResetAnnotationColor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemResetMeasurementColor = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar3DViewAnimation = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemAnimationStart2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAnimationStop = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer25 = new DevComponents.DotNetBar.ItemContainer();
            this.checkBoxItemAnimationRadioSpin = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItemAnimationRadioWalk = new DevComponents.DotNetBar.CheckBoxItem();
            this.ribbonBar7 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem3DTRotate = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTPan = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTZoom = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTAutofit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTExplode = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTExplodePlusX = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTExplodeMinusX = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTExplodePlusY = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTExplodeMinusY = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTExplodePlusZ = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTExplodeMinusZ = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3DTExplodeReset = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarViewAndProj = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer35 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemVPHome = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPViewFront = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPViewBack = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPViewTop = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPViewBottom = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPViewRight = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPViewLeft = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPViewTrimetric = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPViewIsometric = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPProjection = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPProjParallel = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVPProjPerspective = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.galleryContainerRecentlyUsedFileBitmaps = new DevComponents.DotNetBar.GalleryContainer();
            this.buttonItemClearAllRecentFile = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile0 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemIconRecentFile15 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItemRecentItems = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem3DView = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemAnalyzeTab = new DevComponents.DotNetBar.RibbonTabItem();
            this.buttonItemRibbonExpand = new DevComponents.DotNetBar.ButtonItem();
            this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemVisitQP = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAboutSTL = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAboutQQ = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemLearningCenter = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContactQP = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStartNew = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStartOpen = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStartSave = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStartPrint = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStartClose = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemStartPreferences = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStartExit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFile = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemNew = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemOpen = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemInsert = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemOpenAssembly = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFileMenuQQ = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFileClose = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFileCloseAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFileDeleteSelectedObject = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFileDeleteAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSaveImage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrinterSetup = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrintPreview = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrintImage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemExit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemEdit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemUndo = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCut = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCopy = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPaste = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemEditDelete = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemEditDeleteAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemEditCopyToClipboard = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemEditReset = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemTools = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemLaunchObjectProperties = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPropertyControllers = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAssemblyInfo = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPhysicalProperties = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemVisualProperties = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemObjectColors = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemColorDefault = new DevComponents.DotNetBar.ButtonItem();
            this.toolCustomColorPickerDropDownObjectColor = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemSetRandomColor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackground = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSetDefaultBg = new DevComponents.DotNetBar.ButtonItem();
            this.ToolColorPickerDropDownFlat = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemGradientBg = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDownUpperBg = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.colorPickerDropDownLowerBg = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemMirroringController = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSlideController = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCrossSections = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAlignmentController = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemExplode = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemLights = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemHideController = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemToolQuickQuote = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemToolsCopyData = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPreferences = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrefViewsDef = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer14 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemViewFront = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemViewBack = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemViewLeft = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemViewRight = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemViewTop = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemViewBottom = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemViewIso = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemViewTrimetric = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrefDisplayDef = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer18 = new DevComponents.DotNetBar.ItemContainer();
            this.checkBoxItemDisplayNormals = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItemDisplayBackface = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItemHilightBackPoly = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItemBBox = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItemModelDimensions = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItemWCS = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItemOrigin = new DevComponents.DotNetBar.CheckBoxItem();
            this.checkBoxItemOrientationIcon = new DevComponents.DotNetBar.CheckBoxItem();
            this.buttonItemPrefRenderDef = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer15 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemPrefRenderWire = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrefRenderSolid = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrefRenderWireSolid = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrefRenderOutlined = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrefProjDef = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer16 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemProjectionOrthoDef = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemProjectionPerspective = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPrefOutlineDef = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer17 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemSettingOutlineEnOrDisable = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemOutLineDefImposed = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemOutlineHilightedDef = new DevComponents.DotNetBar.ButtonItem();
            this.sliderItemOutlineThicknessDef = new DevComponents.DotNetBar.SliderItem();
            this.colorPickerDropDownOutlineColorDef = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.colorPickerDropDownPrefPartColorDef = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemPrefBackgroundDef = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDownPrefBackgroundColorUpper = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.colorPickerDropDownPrefBackgroundLower = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemPrefRestore = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemToolsOptions = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFileAssoc = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSetAssociation = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAssocUnSet = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIns = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIn1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIn2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIn3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIn4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIn5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIn6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIn7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPlugIn8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRecentFilesOption = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRecentFilesOptionRemoveLast = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRecentFilesOptionRemoveAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemThemeColor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem122 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem123 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem124 = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDown2 = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemWindow = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemShowAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemWindowsArrange = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemArrangeTiled = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemArrangeHoriz = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemArrangeVertical = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemWindowsSplit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSplitSplit4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemSplitNoSplit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemScreen = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemScreenMaximized = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemScreenNormal = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemClose = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCloseAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemHelp = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemHelpContents = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemHelpCommands = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemChangeUser = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemGetLatestUpdates = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemHelpRegister = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemHelpContactUs = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAbout = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.buttonItem91 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem92 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRestoreDefaults = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem74 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem75 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem121 = new DevComponents.DotNetBar.ButtonItem();
            this.StatusBar = new DevComponents.DotNetBar.Bar();
            this.labelItemStatus = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemStatusOpen = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusSave = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusInsert = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusOpenAssembly = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemStatusAddAnnotation = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusDeleteAnnotation = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemStatusPrintImg = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusSaveImg = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusCopyImg2ClipBrd = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemStatusWireFrame = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusSolid = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusWireSolid = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemStatusHome = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStausFrontView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusTopView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemStatusRightView = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemStatusReset = new DevComponents.DotNetBar.ButtonItem();
            this.galleryContainer2 = new DevComponents.DotNetBar.GalleryContainer();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem44 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem45 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem46 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem47 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem48 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem49 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem50 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem51 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem52 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem53 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem54 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem55 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem56 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem57 = new DevComponents.DotNetBar.ButtonItem();
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.ribbonTabItem3 = new DevComponents.DotNetBar.RibbonTabItem();
            this.itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem120 = new DevComponents.DotNetBar.ButtonItem();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.navigationPane = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel1 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.AssemblyTree = new System.Windows.Forms.TreeView();
            this.AssemblyTreeView = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel2 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.qatCustomizePanel1 = new DevComponents.DotNetBar.Ribbon.QatCustomizePanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.objPropCtrl = new GraphicsLibrary.GLObjectPropertyControl();
            this.expandableSplitterRight = new DevComponents.DotNetBar.ExpandableSplitter();
            this.dotNetBarManager = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite9 = new DevComponents.DotNetBar.DockSite();
            this.documentDockingBar = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.contextMenuBarMain = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItemContextAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemParts = new DevComponents.DotNetBar.ButtonItem();
            this.labelItemPartName = new DevComponents.DotNetBar.LabelItem();
            this.buttonItemContextPartLaunchPropUI = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartHidePropUI = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartGetQuote = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartCopyData = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartObjColor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartColorDef = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDownContextPart = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemContextPartRandomColor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartPhysicalProp = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartVisualProp = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartModelTree = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartCut = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartCopy = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartPaste = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartDelete = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartHide = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartHome = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartAutoFit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextPartReset = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackgroundItems = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackgroundItemsOpen = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackgroundItemsRecent = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackgroundItemsInsert = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackgroundItemsOpenAssembly = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackgroundItemsSaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackHome = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackAutoFit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextView = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer19 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemContextBackViewHome = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackViewFront = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackViewBack = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackViewLeft = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackViewRight = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackViewTop = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackViewBottom = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackViewIso = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackViewTri = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackProj = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer21 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemContextBackProjOrtho = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackProjPerspective = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackRender = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer20 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemContextBackRenderWire = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackRenderSolid = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackRenderWireSolid = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackRenderOutlined = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackgroundItemsBackColor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemBackgroundItemBackSetDef = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDownContextBackSetFlat = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemContextBackGrad = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDownContextBackGradUpper = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.colorPickerDropDownContextBackGradLower = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItemContextBackDeleteAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackResetAll = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackCreateSlide = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackUpdateThumbNail = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackCopyImage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackSaveImage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackPrint = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextBackClose = new DevComponents.DotNetBar.ButtonItem();
            this.buttonRecentFileContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRemove = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRemoveAll = new DevComponents.DotNetBar.ButtonItem();
            this.dockContainerItemDoNotDeleteThisTab = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.timerAnimation = new System.Windows.Forms.Timer(this.components);
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem41 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDownSettingColorsBkUpper = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem58 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonControlMain.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel3DView.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).BeginInit();
            this.navigationPane.SuspendLayout();
            this.navigationPanePanel1.SuspendLayout();
            this.itemPanel1.SuspendLayout();
            this.navigationPanePanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.dockSite9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentDockingBar)).BeginInit();
            this.documentDockingBar.SuspendLayout();
            this.panelDockContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBarMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControlMain
            // 
            this.ribbonControlMain.AllowDrop = true;
            this.ribbonControlMain.BackColor = System.Drawing.Color.White;
            this.ribbonControlMain.CaptionHeight = 12;
            this.ribbonControlMain.CaptionVisible = true;
            this.ribbonControlMain.Controls.Add(this.ribbonPanel1);
            this.ribbonControlMain.Controls.Add(this.ribbonPanel3DView);
            this.ribbonControlMain.Controls.Add(this.ribbonPanel3);
            this.ribbonControlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControlMain.ForeColor = System.Drawing.Color.Cornsilk;
            this.ribbonControlMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItemRecentItems,
            this.ribbonTabItem3DView,
            this.ribbonTabItemAnalyzeTab,
            this.buttonItemRibbonExpand});
            this.ribbonControlMain.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControlMain.Location = new System.Drawing.Point(4, 1);
            this.ribbonControlMain.Margin = new System.Windows.Forms.Padding(2);
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black;
            this.ribbonControlMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.ribbonControlMain.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton1,
            this.buttonItemFile,
            this.buttonItemEdit,
            this.buttonItemTools,
            this.buttonItemWindow,
            this.buttonItemHelp,
            this.qatCustomizeItem1});
            this.ribbonControlMain.RibbonStripIndent = 42;
            this.ribbonControlMain.Size = new System.Drawing.Size(1026, 138);
            this.ribbonControlMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonControlMain.TabGroupHeight = 14;
            this.ribbonControlMain.TabIndex = 0;
            this.ribbonControlMain.Text = "ribbonControlMain";
            this.ribbonControlMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.ribbonControl1_DragDrop);
            this.ribbonControlMain.DragEnter += new System.Windows.Forms.DragEventHandler(this.ribbonControl1_DragEnter);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel1.Controls.Add(this.ribbonBar6);
            this.ribbonPanel1.Controls.Add(this.ribbonBar5);
            this.ribbonPanel1.Controls.Add(this.ribbonBarReview);
            this.ribbonPanel1.Controls.Add(this.ribbonBar3);
            this.ribbonPanel1.Controls.Add(this.ribbonBar2);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 59);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(1026, 78);
            this.ribbonPanel1.TabIndex = 15;
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnResetAll,
            this.itemContainer32});
            this.ribbonBar6.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar6.Location = new System.Drawing.Point(638, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(43, 75);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar6.TabIndex = 10;
            this.ribbonBar6.Text = "Reset";
            // 
            // buttonItemAnResetAll
            // 
            this.buttonItemAnResetAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnResetAll.Image = global::IxvoLio.Properties.Resources.Reset1;
            this.buttonItemAnResetAll.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemAnResetAll.ImagePaddingHorizontal = 8;
            this.buttonItemAnResetAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnResetAll.Name = "buttonItemAnResetAll";
            this.buttonItemAnResetAll.Text = "All";
            this.buttonItemAnResetAll.Tooltip = "Reset all to initial its state ";
            this.buttonItemAnResetAll.Click += new System.EventHandler(this.buttonItemAnResetAll_Click);
            // 
            // itemContainer32
            // 
            this.itemContainer32.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer32.Name = "itemContainer32";
            // 
            // ribbonBar5
            // 
            this.ribbonBar5.AutoOverflowEnabled = true;
            this.ribbonBar5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnReviewCompute,
            this.buttonItemAnalyzeCrossSections});
            this.ribbonBar5.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar5.Location = new System.Drawing.Point(533, 0);
            this.ribbonBar5.Name = "ribbonBar5";
            this.ribbonBar5.Size = new System.Drawing.Size(105, 75);
            this.ribbonBar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar5.TabIndex = 3;
            this.ribbonBar5.Text = "Analyze";
            // 
            // buttonItemAnReviewCompute
            // 
            this.buttonItemAnReviewCompute.AutoExpandOnClick = true;
            this.buttonItemAnReviewCompute.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewCompute.Image = global::IxvoLio.Properties.Resources.Compute;
            this.buttonItemAnReviewCompute.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemAnReviewCompute.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewCompute.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnReviewCompute.Name = "buttonItemAnReviewCompute";
            this.buttonItemAnReviewCompute.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnReviewComputeQuickQuote,
            this.itemContainer36,
            this.buttonItemAnReviewCompute3PtRad,
            this.buttonItemAnReviewCompute3PtDia,
            this.buttonItemAnReviewComputeUnsharedEdge,
            this.buttonItemAnReviewComputeWrongFacets,
            this.buttonItemAnReviewComputeOutlines,
            this.buttonItemAnalyzeComputeOutlinesAll,
            this.buttonItemAnReviewComputeFindThinBlenSurf,
            this.itemContainer34});
            this.buttonItemAnReviewCompute.Text = "<div align=\"center\">Compute</div>";
            this.buttonItemAnReviewCompute.Tooltip = "Click to see available compuating features...";
            // 
            // buttonItemAnReviewComputeQuickQuote
            // 
            this.buttonItemAnReviewComputeQuickQuote.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewComputeQuickQuote.Image = global::IxvoLio.Properties.Resources.QuickQuote;
            this.buttonItemAnReviewComputeQuickQuote.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewComputeQuickQuote.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewComputeQuickQuote.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnReviewComputeQuickQuote.Name = "buttonItemAnReviewComputeQuickQuote";
            this.buttonItemAnReviewComputeQuickQuote.Text = "<div align=\"center\">QuickQuote</div>";
            this.buttonItemAnReviewComputeQuickQuote.Tooltip = "Click to initiate quoting process...";
            this.buttonItemAnReviewComputeQuickQuote.Click += new System.EventHandler(this.buttonItemAnReviewComputeQuickQuote_Click);
            // 
            // itemContainer36
            // 
            this.itemContainer36.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer36.Name = "itemContainer36";
            this.itemContainer36.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnReviewComputeFindWall,
            this.labelItem1,
            this.textBoxItemThinwallParam});
            // 
            // buttonItemAnReviewComputeFindWall
            // 
            this.buttonItemAnReviewComputeFindWall.BeginGroup = true;
            this.buttonItemAnReviewComputeFindWall.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewComputeFindWall.Image = global::IxvoLio.Properties.Resources.Analyze_Menu_Find_ThinWall;
            this.buttonItemAnReviewComputeFindWall.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewComputeFindWall.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewComputeFindWall.Name = "buttonItemAnReviewComputeFindWall";
            this.buttonItemAnReviewComputeFindWall.Text = "<div align=\"center\">Find Thin Wall  </div>";
            this.buttonItemAnReviewComputeFindWall.Tooltip = "Click to find facets facing each other closer than thin wall parameter forming a" +
                " thin wall ... (This will take a while) ";
            this.buttonItemAnReviewComputeFindWall.Click += new System.EventHandler(this.buttonItemAnReviewComputeFindWall_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.SystemColors.Control;
            this.labelItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 1;
            this.labelItem1.PaddingTop = 1;
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem1.Text = "Thinner than:";
            this.labelItem1.Tooltip = "Specify thinwall parameter in the text box right ";
            // 
            // textBoxItemThinwallParam
            // 
            this.textBoxItemThinwallParam.BeginGroup = true;
            this.textBoxItemThinwallParam.ControlText = "0.030";
            this.textBoxItemThinwallParam.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.textBoxItemThinwallParam.MaxLength = 8;
            this.textBoxItemThinwallParam.Name = "textBoxItemThinwallParam";
            this.textBoxItemThinwallParam.Text = "0.031";
            this.textBoxItemThinwallParam.TextBoxWidth = 6;
            this.textBoxItemThinwallParam.Tooltip = "Enter a (positive) number/fraction as thinwall parameter ";
            // 
            // buttonItemAnReviewCompute3PtRad
            // 
            this.buttonItemAnReviewCompute3PtRad.BeginGroup = true;
            this.buttonItemAnReviewCompute3PtRad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewCompute3PtRad.Image = global::IxvoLio.Properties.Resources.Analyze_Menu_3pt_Radius;
            this.buttonItemAnReviewCompute3PtRad.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewCompute3PtRad.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewCompute3PtRad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnReviewCompute3PtRad.Name = "buttonItemAnReviewCompute3PtRad";
            this.buttonItemAnReviewCompute3PtRad.Text = "<div align=\"center\">3 Point Radius</div>";
            this.buttonItemAnReviewCompute3PtRad.Tooltip = "Click to find 3 point circle radius feature, Esc = Cancel ";
            this.buttonItemAnReviewCompute3PtRad.Click += new System.EventHandler(this.buttonItemAnReviewCompute3PtRad_Click);
            // 
            // buttonItemAnReviewCompute3PtDia
            // 
            this.buttonItemAnReviewCompute3PtDia.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewCompute3PtDia.Image = global::IxvoLio.Properties.Resources.Analyze_Menu_3pt_Diameter;
            this.buttonItemAnReviewCompute3PtDia.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewCompute3PtDia.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewCompute3PtDia.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnReviewCompute3PtDia.Name = "buttonItemAnReviewCompute3PtDia";
            this.buttonItemAnReviewCompute3PtDia.Text = "<div align=\"center\">3 Point Diameter</div>";
            this.buttonItemAnReviewCompute3PtDia.Tooltip = "Click to find 3 point circle diameter feature, Esc = Cancel ";
            this.buttonItemAnReviewCompute3PtDia.Click += new System.EventHandler(this.buttonItemAnReviewCompute3PtDia_Click);
            // 
            // buttonItemAnReviewComputeUnsharedEdge
            // 
            this.buttonItemAnReviewComputeUnsharedEdge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewComputeUnsharedEdge.Image = global::IxvoLio.Properties.Resources.Analyze_Menu_Unshared_Edges;
            this.buttonItemAnReviewComputeUnsharedEdge.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewComputeUnsharedEdge.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewComputeUnsharedEdge.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnReviewComputeUnsharedEdge.Name = "buttonItemAnReviewComputeUnsharedEdge";
            this.buttonItemAnReviewComputeUnsharedEdge.Text = "<div align=\"center\">Unshared Edges</div>";
            this.buttonItemAnReviewComputeUnsharedEdge.Tooltip = "Click to find unshared edges feature ";
            this.buttonItemAnReviewComputeUnsharedEdge.Click += new System.EventHandler(this.buttonItemAnReviewComputeUnsharedEdge_Click);
            // 
            // buttonItemAnReviewComputeWrongFacets
            // 
            this.buttonItemAnReviewComputeWrongFacets.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewComputeWrongFacets.Image = global::IxvoLio.Properties.Resources.Analyze_Menu_Wrong_Facets;
            this.buttonItemAnReviewComputeWrongFacets.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewComputeWrongFacets.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewComputeWrongFacets.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
        #endregion
    }
}
