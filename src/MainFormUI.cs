/*
 * Builds and starts the application's main ribbon window. The constructor shows a splash form and
 * lets InitializeComponent create every control. It then resolves an assemblies folder on disk and
 * loads user preferences. It registers a Ctrl+Z undo command, ties shared singleton views to the
 * assembly tree and sizes the recent-file buffers. Last, it tries a web service login that picks
 * online or offline mode. The singletons reached through RepSingleton are shared across the
 * program, so the order of these steps matters. The recent-files code turns the application data's
 * display count and its RecentFileDisplay list into visible, enabled gallery slots, and the undo
 * handler passes Ctrl+Z to the shared form manager.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using CommonComponents;
using DevComponents.DotNetBar;
using GraphicsLibrary;
using IxvoLio.Properties;
using RDLib;
using UIComponents;

namespace IxvoLio
{
    /// <summary>
    /// Summary description for MainFormUI.
    /// </summary>		
    public partial class MainFormUI : Office2007RibbonForm
    {
        /// <summary>
        /// All controls declared from here down to the last ribbon item are created by
        /// InitializeComponent. Each of them is null until that call returns, so no code may touch
        /// any of them earlier, including the IsActive setter.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbonControlMain;
        private Office2007StartButton office2007StartButton1;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer2;
        private ItemContainer itemContainer3;
        private ButtonItem buttonItemStartNew;
        private ButtonItem buttonItemStartOpen;
        private ButtonItem buttonItemStartSave;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItemStartPrint;
        private ButtonItem buttonItemStartClose;
        private ItemContainer itemContainer4;
        private LabelItem labelItem8;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem9;
        private ButtonItem buttonItem10;
        private ItemContainer itemContainer5;
        private ButtonItem buttonItemStartPreferences;
        private ButtonItem buttonItemStartExit;
        private ButtonItem buttonItemFile;
        private QatCustomizeItem qatCustomizeItem1;
        private ButtonItem buttonItemEdit;
        private ButtonItem buttonItemTools;
        private ButtonItem buttonItemWindow;
        private ButtonItem buttonItemHelp;
        private Bar StatusBar;
        private LabelItem labelItemStatus;
        private ButtonItem buttonItemNew;
        private ButtonItem buttonItemUndo;
        private ButtonItem buttonItemClose;
        private ButtonItem buttonItemAbout;
        private ButtonItem buttonItem34;
        private RibbonPanel ribbonPanel3;
        private RibbonTabItem ribbonTabItemRecentItems;
        private ButtonItem buttonItemRibbonExpand;
        private RibbonBar ribbonBar1;
        private GalleryContainer galleryContainerRecentlyUsedFileBitmaps;
        private ButtonItem buttonItemClearAllRecentFile;
        /// <summary>
        /// Recent-file slot buttons 1 to 15 (slot 0 is declared further down).
        /// InitializeRecentFilesUI reaches them by field name when it shows them.
        /// LoadRecentFiles2ListAndUI hides them through the gallery's container and sets their
        /// colour through these fields.
        /// </summary>
        private ButtonItem buttonItemIconRecentFile1;
        private ButtonItem buttonItemIconRecentFile2;
        private ButtonItem buttonItemIconRecentFile3;
        private ButtonItem buttonItemIconRecentFile4;
        private ButtonItem buttonItemIconRecentFile5;
        private ButtonItem buttonItemIconRecentFile6;
        private ButtonItem buttonItemIconRecentFile7;
        private ButtonItem buttonItemIconRecentFile8;
        private ButtonItem buttonItemIconRecentFile9;
        private ButtonItem buttonItemIconRecentFile10;
        private ButtonItem buttonItemIconRecentFile11;
        private ButtonItem buttonItemIconRecentFile12;
        private ButtonItem buttonItemIconRecentFile13;
        private ButtonItem buttonItemIconRecentFile14;
        private ButtonItem buttonItemIconRecentFile15;
        private ButtonItem buttonItem41;
        private GalleryContainer galleryContainer2;
        private ButtonItem buttonItem27;
        private ButtonItem buttonItem35;
        private ButtonItem buttonItem36;
        private ButtonItem buttonItem44;
        private ButtonItem buttonItem45;
        private ButtonItem buttonItem46;
        private ButtonItem buttonItem47;
        private ButtonItem buttonItem48;
        private ButtonItem buttonItem49;
        private ButtonItem buttonItem50;
        private ButtonItem buttonItem51;
        private ButtonItem buttonItem52;
        private ButtonItem buttonItem53;
        private ButtonItem buttonItem54;
        private ButtonItem buttonItem55;
        private ButtonItem buttonItem56;
        private ButtonItem buttonItem57;
        private ButtonItem buttonItem74;
        private ButtonItem buttonItem75;
        private ButtonItem buttonItem91;
        private ButtonItem buttonItem92;
        private DockContainerItem dockContainerItem1;
        private RibbonTabItem ribbonTabItem3;
        private ItemContainer itemContainer9;
        private LabelItem labelItem2;
        private ButtonItem buttonItem121;
        private ButtonItem buttonItemOpen;
        private ButtonItem buttonItemInsert;
        private ButtonItem buttonItemOpenAssembly;
        private ButtonItem buttonItem19;
        private ButtonItem buttonItem120;
        private ButtonItem buttonItemSaveAs;
        private ButtonItem buttonItemSaveImage;
        private ButtonItem buttonItemPrintPreview;
        private ButtonItem buttonItemPrintImage;
        private ButtonItem buttonItemPrinterSetup;
        private ButtonItem buttonItemExit;
        private ButtonItem buttonItemEditDelete;
        private ButtonItem buttonItemCopy;
        private ButtonItem buttonItemPaste;
        private ButtonItem buttonItemEditCopyToClipboard;
        private ButtonItem buttonItemLaunchObjectProperties;
        private ButtonItem buttonItemObjectColors;
        private ButtonItem buttonItemBackground;
        private ButtonItem buttonItemLights;
        private ButtonItem buttonItemThemeColor;
        private ButtonItem buttonItem122;
        private ButtonItem buttonItem123;
        private ButtonItem buttonItem124;
        private ColorPickerDropDown colorPickerDropDown2;
        private ButtonItem buttonItemCrossSections;
        private ButtonItem buttonItemExplode;
        private ButtonItem buttonItemMirroringController;
        private ButtonItem buttonItemAlignmentController;
        private ButtonItem buttonItemColorDefault;
        private ButtonItem buttonItemSetRandomColor;
        private ColorPickerDropDown toolCustomColorPickerDropDownObjectColor;
        private ButtonItem buttonItemSetDefaultBg;
        private ColorPickerDropDown ToolColorPickerDropDownFlat;
        private ButtonItem buttonItemGradientBg;
        private ColorPickerDropDown colorPickerDropDownUpperBg;
        private ColorPickerDropDown colorPickerDropDownLowerBg;
        private ButtonItem buttonItemCloseAll;
        private ButtonItem buttonItemFileClose;
        private ButtonItem buttonItemFileCloseAll;
        private ButtonItem buttonItemFileDeleteSelectedObject;
        private ButtonItem buttonItemFileDeleteAll;
        private ButtonItem buttonItemEditDeleteAll;
        private ButtonItem buttonItemEditReset;
        private ButtonItem buttonItemPreferences;
        private ButtonItem buttonItemRestoreDefaults;
        private ButtonItem buttonItemSlideController;
        private ContextMenuBar contextMenuBarMain;
        private PrintDocument printDocument1;
        private NavigationPane navigationPane;
        private NavigationPanePanel navigationPanePanel1;
        private ButtonItem AssemblyTreeView;
        private ItemPanel itemPanel1;
        private TreeView AssemblyTree;
        private ButtonItem buttonItem15;
        private ButtonItem buttonItem18;
        private ButtonItem buttonItemVisitQP;
        private PanelEx panelEx1;
        private ExpandableSplitter expandableSplitterRight;
        private DotNetBarManager dotNetBarManager;
        private DockSite dockSite4;
        private DockSite dockSite9;
        private Bar documentDockingBar;
        private PanelDockContainer panelDockContainer1;
        private DockContainerItem dockContainerItemDoNotDeleteThisTab;
        private DockSite dockSite1;
        private DockSite dockSite2;
        private DockSite dockSite3;
        private DockSite dockSite5;
        private DockSite dockSite6;
        private DockSite dockSite7;
        private DockSite dockSite8;
        private GLObjectPropertyControl objPropCtrl;
        private ButtonItem buttonItemAssemblyInfo;
        private ButtonItem buttonItemPhysicalProperties;
        private ButtonItem buttonItemVisualProperties;
        private ItemContainer itemContainer8;
        private ItemContainer itemContainer7;
        private ButtonItem buttonItemStatusHome;
        private ButtonItem buttonItemStausFrontView;
        private ButtonItem buttonItemStatusTopView;
        private ButtonItem buttonItemStatusRightView;
        private ItemContainer itemContainer6;
        private ItemContainer itemContainer10;
        private ButtonItem buttonItemStatusWireFrame;
        private ButtonItem buttonItemStatusSolid;
        private ButtonItem buttonItemStatusWireSolid;
        private ItemContainer itemContainer11;
        private ButtonItem buttonItemStatusAddAnnotation;
        private ButtonItem buttonItemStatusDeleteAnnotation;
        private ButtonItem buttonItemStatusOpen;
        private ButtonItem buttonItemStatusSave;
        private ButtonItem buttonItemStatusInsert;
        private ButtonItem buttonItemStatusOpenAssembly;
        private ButtonItem buttonItemStatusPrintImg;
        private ButtonItem buttonItemStatusSaveImg;
        private ButtonItem buttonItemStatusCopyImg2ClipBrd;
        /// <summary>
        /// Slot 0 of the recent-files gallery. Both recent-file methods handle it through this
        /// field rather than through the gallery container. LoadRecentFiles2ListAndUI changes only
        /// its visibility, text and colour, never its Enabled state.
        /// </summary>
        private ButtonItem buttonItemIconRecentFile0;
        private ButtonItem buttonItemAboutSTL;
        private ButtonItem buttonItemLearningCenter;
        private ButtonItem buttonItemAboutQQ;
        private ButtonItem buttonItemContactQP;
        private ButtonItem buttonItemCut;
        private ButtonItem buttonItemPlugIns;
        private ButtonItem buttonItemPlugIn1;
        private ButtonItem buttonItemPlugIn2;
        private ButtonItem buttonItemPlugIn3;
        private ButtonItem buttonItemPlugIn4;
        private ButtonItem buttonItemPlugIn5;
        private ButtonItem buttonItemPlugIn6;
        private ButtonItem buttonItemPlugIn7;
        private ButtonItem buttonItemPlugIn8;
        private ButtonItem buttonItemRefresh;
        private ItemContainer itemContainer13;
        private ButtonItem buttonItemStatusReset;
        private NavigationPanePanel navigationPanePanel2;
        private DevComponents.DotNetBar.Ribbon.QatCustomizePanel qatCustomizePanel1;
        private ButtonItem buttonItemFileAssoc;
        private ButtonItem buttonItemSetAssociation;
        private ButtonItem buttonItemAssocUnSet;
        private ButtonItem buttonItemScreen;
        private ButtonItem buttonItemScreenMaximized;
        private ButtonItem buttonItemScreenNormal;
        /// <summary>
        /// A Windows Forms timer, so its Tick events run on the thread that owns the form rather
        /// than on a pool thread.
        /// </summary>
        private System.Windows.Forms.Timer timerAnimation;
        private ButtonItem buttonItemShowAll;
        private ButtonItem buttonItemPropertyControllers;
        private ButtonItem buttonItemPrefViewsDef;
        private ButtonItem buttonItemPrefRenderDef;
        private ButtonItem buttonItemPrefOutlineDef;
        private ButtonItem buttonItemPrefBackgroundDef;
        private ItemContainer itemContainer15;
        private ButtonItem buttonItemPrefRenderWire;
        private ButtonItem buttonItemPrefRenderSolid;
        private ButtonItem buttonItemPrefRenderWireSolid;
        private ButtonItem buttonItemPrefRenderOutlined;
        private ButtonItem buttonItemPrefProjDef;
        private ItemContainer itemContainer16;
        private ButtonItem buttonItemProjectionPerspective;
        private ButtonItem buttonItemProjectionOrthoDef;
        private ItemContainer itemContainer17;
        private ButtonItem buttonItemOutLineDefImposed;
        private ButtonItem buttonItemOutlineHilightedDef;
        private ColorPickerDropDown colorPickerDropDownOutlineColorDef;
        private SliderItem sliderItemOutlineThicknessDef;
        private ColorPickerDropDown colorPickerDropDownPrefPartColorDef;
        private ColorPickerDropDown colorPickerDropDownPrefBackgroundColorUpper;
        private ColorPickerDropDown colorPickerDropDownPrefBackgroundLower;
        private ButtonItem buttonItemPrefRestore;
        private ButtonItem buttonItemPrefDisplayDef;
        private ItemContainer itemContainer18;
        private ItemContainer itemContainer14;
        private ButtonItem buttonItemViewFront;
        private ButtonItem buttonItemViewBack;
        private ButtonItem buttonItemViewLeft;
        private ButtonItem buttonItemViewRight;
        private ButtonItem buttonItemViewTop;
        private ButtonItem buttonItemViewBottom;
        private ButtonItem buttonItemViewIso;
        private ButtonItem buttonItemViewTrimetric;
        private ButtonItem buttonItemToolsOptions;
        private ButtonItem buttonItemWindowsArrange;
        private ButtonItem buttonItemArrangeTiled;
        private ButtonItem buttonItemArrangeHoriz;
        private ButtonItem buttonItemArrangeVertical;
        private ButtonItem buttonItemWindowsSplit;
        private ButtonItem buttonItemSplitSplit4;
        private ButtonItem buttonItemSplitNoSplit;
        private ButtonItem buttonItemHelpContents;
        private ButtonItem buttonItemHelpCommands;
        private ButtonItem buttonItemHelpRegister;
        private ButtonItem buttonItemHelpContactUs;
        private ButtonItem buttonItemHideController;
        private CheckBoxItem checkBoxItemDisplayNormals;
        private CheckBoxItem checkBoxItemDisplayBackface;
        private CheckBoxItem checkBoxItemHilightBackPoly;
        private CheckBoxItem checkBoxItemBBox;
        private CheckBoxItem checkBoxItemModelDimensions;
        private CheckBoxItem checkBoxItemWCS;
        private CheckBoxItem checkBoxItemOrigin;
        private CheckBoxItem checkBoxItemOrientationIcon;
        private ButtonItem buttonItemContextAll;
        private ButtonItem buttonItemParts;
        private ButtonItem buttonItemContextPartHidePropUI;
        private ButtonItem buttonItemContextPartGetQuote;
        private ButtonItem buttonItemContextPartLaunchPropUI;
        private ButtonItem buttonItemContextPartPhysicalProp;
        private ButtonItem buttonItemContextPartVisualProp;
        private ButtonItem buttonItemContextPartModelTree;
        private ButtonItem buttonItemContextPartObjColor;
        private ButtonItem buttonItemContextPartCut;
        private ButtonItem buttonItemContextPartCopy;
        private ButtonItem buttonItemContextPartPaste;
        private ButtonItem buttonItemContextPartDelete;
        private ButtonItem buttonItemContextPartHide;
        private ButtonItem buttonItemContextPartCopyData;
        private ButtonItem buttonItemContextPartHome;
        private ButtonItem buttonItemContextPartAutoFit;
        private ButtonItem buttonItemContextPartReset;
        private ButtonItem buttonItemBackgroundItems;
        private ButtonItem buttonItemBackgroundItemsOpen;
        private ButtonItem buttonItemBackgroundItemsRecent;
        private ButtonItem buttonItemBackgroundItemsInsert;
        private ButtonItem buttonItemBackgroundItemsOpenAssembly;
        private ButtonItem buttonItemBackgroundItemsSaveAs;
        private ButtonItem buttonItemBackgroundItemsBackColor;
        private ButtonItem buttonItemBackgroundItemBackSetDef;
        private ColorPickerDropDown colorPickerDropDownContextBackSetFlat;
        private ButtonItem buttonItemContextBackGrad;
        private ColorPickerDropDown colorPickerDropDownContextBackGradUpper;
        private ColorPickerDropDown colorPickerDropDownContextBackGradLower;
        private ButtonItem buttonItemContextBackDeleteAll;
        private ButtonItem buttonItemContextBackCreateSlide;
        private ButtonItem buttonItemContextBackUpdateThumbNail;
        private ButtonItem buttonItemContextBackCopyImage;
        private ButtonItem buttonItemContextBackSaveImage;
        private ButtonItem buttonItemContextBackClose;
        private ButtonItem buttonItemToolQuickQuote;
        private ButtonItem buttonItemToolsCopyData;
        private LabelItem labelItemPartName;
        private ButtonItem buttonItemContextPartColorDef;
        private ColorPickerDropDown colorPickerDropDownContextPart;
        private ButtonItem buttonItemContextPartRandomColor;
        private ButtonItem buttonItemContextView;
        private ItemContainer itemContainer19;
        private ButtonItem buttonItemContextBackViewHome;
        private ButtonItem buttonItemContextBackViewFront;
        private ButtonItem buttonItemContextBackViewBack;
        private ButtonItem buttonItemContextBackViewLeft;
        private ButtonItem buttonItemContextBackViewRight;
        private ButtonItem buttonItemContextBackViewTop;
        private ButtonItem buttonItemContextBackViewBottom;
        private ButtonItem buttonItemContextBackViewIso;
        private ButtonItem buttonItemContextBackViewTri;
        private ButtonItem buttonItemContextBackRender;
        private ItemContainer itemContainer20;
        private ButtonItem buttonItemContextBackRenderWire;
        private ButtonItem buttonItemContextBackRenderSolid;
        private ButtonItem buttonItemContextBackRenderWireSolid;
        private ButtonItem buttonItemContextBackRenderOutlined;
        private ButtonItem buttonItemContextBackProj;
        private ItemContainer itemContainer21;
        private ButtonItem buttonItemContextBackProjOrtho;
        private ButtonItem buttonItemContextBackProjPerspective;
        private ButtonItem buttonItemContextBackPrint;
        private ButtonItem buttonItemContextBackHome;
        private ButtonItem buttonItemContextBackAutoFit;
        private ButtonItem buttonItemContextBackResetAll;
        private ButtonItem buttonItemSettingOutlineEnOrDisable;
        private ColorPickerDropDown colorPickerDropDownSettingColorsBkUpper;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItemChangeUser;
        private ButtonItem buttonItemGetLatestUpdates;
        private RibbonPanel ribbonPanel3DView;
        private RibbonTabItem ribbonTabItem3DView;
        private RibbonBar ribbonBarViewAndProj;
        private ItemContainer itemContainer35;
        private ButtonItem buttonItemVPHome;
        private ButtonItem buttonItemVPView;
        private ButtonItem buttonItemVPViewFront;
        private ButtonItem buttonItemVPViewBack;
        private ButtonItem buttonItemVPViewTop;
        private ButtonItem buttonItemVPViewBottom;
        private ButtonItem buttonItemVPViewRight;
        private ButtonItem buttonItemVPViewLeft;
        private ButtonItem buttonItemVPViewTrimetric;
        private ButtonItem buttonItemVPViewIsometric;
        private RibbonBar ribbonBar3DViewAnimation;
        private ButtonItem buttonItemAnimationStart2;
        private ButtonItem buttonItemAnimationStop;
        private ItemContainer itemContainer25;
        private CheckBoxItem checkBoxItemAnimationRadioSpin;
        private CheckBoxItem checkBoxItemAnimationRadioWalk;
        private RibbonBar ribbonBarDisplayOptions;
        private ButtonItem buttonItem25;
        private ButtonItem buttonItem3DViewDisplay;
        private ButtonItem buttonItemDOLighting;
        private ButtonItem buttonItemDOColor;
        private ButtonItem buttonItemDORenderSolid;
        private ButtonItem buttonItemDORenderSolidWire;
        private ButtonItem buttonItemDORenderSolidOutline;
        private ButtonItem buttonItemDORenderWireframe;
        private ButtonItem buttonItemDODisplayNormal;
        private ButtonItem buttonItemDODisplayModelDim;
        private ButtonItem buttonItemDODisplayBBox;
        private ButtonItem buttonItemDODisplayBackFace;
        private ButtonItem buttonItemDODisplayHighlightBackFace;
        private ButtonItem buttonItemDODisplayLights;
        private ButtonItem buttonItemDODisplayWCS;
        private ButtonItem buttonItemDODisplayXYZ;
        private ButtonItem buttonItemDODisplayOrigin;
        private ButtonItem buttonItemDOPositionLight;
        private ButtonItem buttonItemDOLightReset;
        private SliderItem sliderItemDOLightHeight;
        private ColorPickerDropDown colorPickerDropDownDOColorLowerBG;
        private ColorPickerDropDown colorPickerDropDownDOPartColor;
        private ColorPickerDropDown colorPickerDropDownDOColorUpperBG;
        private ColorPickerDropDown colorPickerDropDownDOAnnotationColor;
        private ButtonItem buttonItemDORenderOutline;
        private ButtonItem buttonItemDODisplayFootPrint;
        private ColorPickerDropDown colorPickerDropDownDoMeasurmentColor;
        private ButtonItem buttonItemVPProjection;
        private ButtonItem buttonItemVPProjParallel;
        private RibbonPanel ribbonPanel1;
        private RibbonTabItem ribbonTabItemAnalyzeTab;
        private RibbonBar ribbonBarReview;
        private ButtonItem buttonItemAnReviewNote;
        private ButtonItem buttonItemAnReviewNoteAdd;
        private ButtonItem buttonItemAnReviewNoteDelete;
        private ButtonItem buttonItemAnReviewNoteEdit;
        private ButtonItem buttonItemAnReviewMeasurement;
        private ButtonItem buttonItemAnReviewMeasurementV2VDist;
        private ButtonItem buttonItemAnReviewMeasurementWallThick;
        private ButtonItem buttonItemAnReviewMeasurementF2FDist;
        private ButtonItem buttonItemAnReviewMeasurementInnerDist;
        private ButtonItem buttonItemAnReviewMeasurementSingleEdge;
        private ButtonItem buttonItemAnReviewMeasurementMultipleEdge;
        private ButtonItem buttonItemAnReviewMeasurementF2FAngle;
        private ButtonItem buttonItemAnReviewMeasurementFacetInfo;
        private ButtonItem buttonItemAnReviewMeasurementShowHide;
        private ButtonItem buttonItemAnReviewMeasurementDelete;
        private ButtonItem buttonItemAnReviewMeasurementUnDelete;
        private ButtonItem buttonItemAnReviewMeasurementClearAll;
        private ButtonItem buttonItemVPProjPerspective;
        private ButtonItem buttonItemAnReviewArchScale;
        private ButtonItem buttonItemAnReviewArchScale1_32;
        private ButtonItem buttonItemAnReviewArchScale1_16;
        private ButtonItem buttonItemAnReviewArchScale1_8;
        private ButtonItem buttonItemAnReviewArchScale1_4;
        private ButtonItem buttonItemAnReviewArchScaleCustom;
        private ButtonItem buttonItemAnReviewArchScale1_1;
        private RibbonBar ribbonBar5;
        private ButtonItem buttonItemAnReviewCompute;
        private ButtonItem buttonItemAnReviewComputeOutlines;
        private ButtonItem buttonItemAnReviewComputeQuickQuote;
        private ButtonItem buttonItemAnReviewComputeFindWall;
        private ButtonItem buttonItemAnReviewComputeFindBlendSurf;
        private ButtonItem buttonItemAnReviewComputeFindThinBlenSurf;
        private ButtonItem buttonItemAnReviewComputeWrongFacets;
        private ButtonItem buttonItemAnReviewComputeUnsharedEdge;
        private ButtonItem buttonItemAnReviewCompute3PtRad;
        private ButtonItem buttonItemAnReviewCompute3PtDia;
        private SliderItem sliderItemAnComputeBlendSurfWidth;
        private RibbonBar ribbonBar6;
        private ItemContainer itemContainer32;
        private ButtonItem buttonItemAnResetAll;
        private CheckBoxItem checkBoxItemDONormal;
        private CheckBoxItem checkBoxItemDOBBox;
        private CheckBoxItem checkBoxItem3;
        private CheckBoxItem checkBoxItemDOBackFace;
        private CheckBoxItem checkBoxItemDOHilightBackFace;
        private CheckBoxItem checkBoxItemDOLights;
        private CheckBoxItem checkBoxItemDoWCS;
        private CheckBoxItem checkBoxItemDOXYZIcon;
        private CheckBoxItem checkBoxItemDoOrigin;
        private CheckBoxItem checkBoxItemDoFootPrint;
        private ButtonItem buttonItemDORenderSolidOutlineImposed;
        private RibbonBar ribbonBar7;
        private ButtonItem buttonItem3DTExplode;
        private ButtonItem buttonItem3DTExplodePlusX;
        private ButtonItem buttonItem3DTExplodeMinusX;
        private ButtonItem buttonItem3DTExplodePlusY;
        private ButtonItem buttonItem3DTExplodeMinusY;
        private ButtonItem buttonItem3DTExplodePlusZ;
        private ButtonItem buttonItem3DTExplodeMinusZ;
        private ButtonItem buttonItem3DTExplodeReset;
        private ButtonItem buttonItem3DTRotate;
        private ButtonItem buttonItem3DTPan;
        private ButtonItem buttonItem3DTZoom;
        private ButtonItem buttonItem3DTAutofit;
        private ButtonItem buttonItemAnalyzeCrossSections;
        private ButtonItem buttonItemDOSetDefaultPartColor;
        private ButtonItem buttonItemDOResetBackgroundColor;
        private ButtonItem buttonItemDOResetAnnotationColor;
        private ButtonItem buttonItemResetMeasurementColor;
        private ItemContainer itemContainer12;
        private ItemContainer itemContainer22;
        private CheckBoxItem checkBoxItemDoModelDim;
        private ItemContainer itemContainer23;
        private ItemContainer itemContainer24;
        private ItemContainer itemContainer26;
        private ItemContainer itemContainer27;
        private ItemContainer itemContainer28;
        private ItemContainer itemContainerDisplayOrigin;
        private ItemContainer itemContainerDisplayWCS;
        private ItemContainer itemContainerDisplayFootPrint;
        private ButtonItem buttonItemDoReset;
        private ButtonItem buttonItemDoRenderReset;
        private RibbonBar ribbonBar3;
        private ButtonItem buttonItemAnVpProjRot;
        private ButtonItem buttonItemAnVpProjPan;
        private ButtonItem buttonItemAnVpProjZoom;
        private ButtonItem buttonItemAnVpProjAutoFit;
        private ButtonItem buttonItemAnVpExplode;
        private ButtonItem buttonItemAnVpExplodePlusX;
        private ButtonItem buttonItemAnVpExplodeMinusX;
        private ButtonItem buttonItemAnVpExplodePlusY;
        private ButtonItem buttonItemAnVpExplodeMinusY;
        private ButtonItem buttonItemAnVpExplodePlusZ;
        private ButtonItem buttonItemAnVpExplodeMinusZ;
        private ButtonItem buttonItemAnVpExplodeReset;
        private RibbonBar ribbonBar2;
        private ItemContainer itemContainer33;
        private ButtonItem buttonItemAnVPHome;
        private ButtonItem buttonItemAnVpView;
        private ButtonItem buttonItemAnVpViewFront;
        private ButtonItem buttonItemAnVpViewBack;
        private ButtonItem buttonItemAnVpViewTop;
        private ButtonItem buttonItemAnVpViewBottom;
        private ButtonItem buttonItemAnVpViewRight;
        private ButtonItem buttonItemAnVpViewLeft;
        private ButtonItem buttonItemAnVpViewTrimetric;
        private ButtonItem buttonItemAnVpViewIso;
        private ButtonItem buttonItemAnVpProj;
        private ButtonItem buttonItemAnVpProjParallel;
        private ButtonItem buttonItemAnVpProjPerspective;
        private ButtonItem buttonItem58;
        private ItemContainer itemContainer36;
        private ItemContainer itemContainer34;
        private LabelItem labelItem1;
        private TextBoxItem textBoxItemThinwallParam;
        private ItemContainer itemContainer37;
        private LabelItem labelItem3;
        private ButtonItem buttonItemAnalyzeComputeOutlinesAll;
        private ButtonItem buttonItemFileMenuQQ;
        private ButtonItem buttonRecentFileContextMenu;
        private ButtonItem buttonItemRemove;
        private ButtonItem buttonItemRemoveAll;
        private ButtonItem buttonItemRecentFilesOption;
        private ButtonItem buttonItemRecentFilesOptionRemoveLast;
        private ButtonItem buttonItemRecentFilesOptionRemoveAll;

        /// <summary>
        /// Per-slot buffers created in the constructor with length MaxDisplayableRecentFiles, and
        /// every entry set to null there.
        /// </summary>
        private string[] recentFilesTmb;
        private string[] recentFilesToolTips;
        /// <summary>
        /// Public array for file paths given on the command line. It has no initializer, so it is
        /// null until someone assigns it.
        /// </summary>
        public string[] commandLineStlFiles;
        /// <summary>
        /// Flags for the display defaults (bounding box, model dimensions, normals, origin, WCS,
        /// footprint, outline and lights). The constructor does not assign them directly, so they
        /// hold false unless the methods it calls set them.
        /// </summary>
        private bool formLoaded;
        private bool refreshNeeded;
        private bool active;
        private bool updateForm;
        private bool displayDefaultBboxUser;
        private bool displayDefaultModelDimUser;
        private bool displayDefaultNormalUser;
        private bool displayDefaultOriginUser;
        private bool displayDefaultWcsUser;
        private bool displayDefaultFootPrint;
        private bool displayDefaultOutline;
        private bool displayDefaultLights;
        /// <summary>
        /// Working part and GL container references: current view, its animation and the previous
        /// view. The constructor does not assign them directly, so they start as null.
        /// </summary>
        private GLStlPart tmpPart;
        private Bitmap visibleScreen;
        /// <summary>
        /// Form size captured right after InitializeComponent, so it holds the size built by the
        /// designer code, not any later resize by the user.
        /// </summary>
        private int initialWidth;
        private int initialHeight;
        private GLOpenGLContainer currentOpenGLContainer;
        private GLOpenGLContainer currentOpenGLContainerAnim;
        private GLOpenGLContainer prevOpenGLContainer;
        /// <summary>
        /// The thread that ran the constructor, which is the thread on which InitializeComponent
        /// built the form's controls.
        /// </summary>
        private Thread selfThread;
        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor copies its
        /// Properties into mq3DProperties and then calls ReloadSettings.
        /// </summary>
        private Settings userPreferences = new Settings();
        private SettingsPropertyCollection mq3DProperties;
        private bool userWarned;
        /// <summary>
        /// Assigned only on the successful-login path, from the parameters object's repository
        /// controller. On either offline path the constructor leaves it null.
        /// </summary>
        private IRepIO intRep;
        /// <summary>
        /// The shared RepParams singleton. The constructor configures it either for online mode or
        /// for offline mode, depending on the login result.
        /// </summary>
        private IRepParams intRepParams;
        private RDAplicationData rdAplicationData;
        private bool changeProdActivationCaption;
        private GLOpenGLContainer selectedGLOpenGLContainer;
        private int recentFileIdx;
        /// <summary>
        /// Copied once from MaxDisplayableRecentFiles in the constructor and used as the length of
        /// both recent-file buffers.
        /// </summary>
        private int recentFilesDisplayCnt;
        /// <summary>
        /// Background worker, completion percentage and progress dialog for web access. They start
        /// as null and 0 and are not created in the constructor.
        /// </summary>
        private BackgroundWorker webAccessThread;
        private int webAccessCompletePercent;
        private ProgressDlg webAccessProgressDlg;
        private QuoteUIData quoteUIData;
        /// <summary>
        /// Static, so every instance shares it. Each construction recomputes it from
        /// Application.StartupPath and may create the folder on disk.
        /// </summary>
        private static string installableAssemblyFolder = "";
        /// <summary>
        /// Filled through the out parameter of the web service Authenticate call. A value above
        /// zero is one of the two conditions for online mode.
        /// </summary>
        private long UserID;

        /// <summary>
        /// Builds the form in a fixed order: splash, controls, folder, settings, undo command,
        /// singleton views, preferences UI, recent-file UI, pane layout, then the online/offline
        /// decision, and finally the splash is disposed. The login step catches its own failures,
        /// but an exception in any other step leaves the constructor before the splash is disposed.
        /// </summary>
        public MainFormUI()
        {
            // The splash is shown before InitializeComponent runs. SetSplashStatus then replaces
            // its status text between the stages that follow.
            LoadingForm loadingForm = new LoadingForm();
            loadingForm.Show();

            // Requried for Windows Form Designer support
            this.InitializeComponent();
            loadingForm.SetSplashStatus("Constructing...");

            // Read after InitializeComponent. Before that call the form would still report the
            // default Form size instead of the designed one.
            this.initialWidth = this.Width;
            this.initialHeight = this.Height;
            this.selfThread = Thread.CurrentThread;

            // Both tests are case-sensitive substring searches anywhere in the path. If neither
            // "bin" nor "Debug" occurs, the folder sits beside the startup folder: a startup path
            // ending in App\program gives App\assemblies. If either occurs, the folder goes inside
            // the startup folder: App\bin gives App\bin\assemblies.
            if ((Application.StartupPath.IndexOf("bin") < 0) && (Application.StartupPath.IndexOf("Debug") < 0))
            {
                DirectoryInfo parentDir = Directory.GetParent(Application.StartupPath);
                MainFormUI.installableAssemblyFolder = parentDir.FullName + @"\assemblies";
            }
            else
            {
                MainFormUI.installableAssemblyFolder = Application.StartupPath + @"\assemblies";
            }

            // Fallback when the chosen folder does not exist: the parent-level location is tried
            // instead. If the first branch was taken above, this recomputes the same path.
            if (!Directory.Exists(MainFormUI.installableAssemblyFolder))
            {
                DirectoryInfo parentDir = Directory.GetParent(Application.StartupPath);
                MainFormUI.installableAssemblyFolder = parentDir.FullName + @"\assemblies";
            }

            // If the candidate still does not exist, it is created. At this point the candidate is
            // always the parent-level one, so after this step the folder exists at the path the
            // static field holds.
            if (!Directory.Exists(MainFormUI.installableAssemblyFolder))
            {
                Directory.CreateDirectory(MainFormUI.installableAssemblyFolder);
            }

            // Keeps the property collection of the per-user Settings object. ReloadSettings runs
            // straight after, before any preference is read further down.
            this.mq3DProperties = this.userPreferences.Properties;
            this.ReloadSettings();
            loadingForm.SetSplashStatus("Creating Command Manager...");
            this.rdAplicationData = RepSingleton<RDAplicationData>.GetCurrentInstance();
            // Registers Ctrl+Z with the shared command manager, so that pressing it runs CMUndo.
            RepSingleton<CommandManager>.GetCurrentInstance().TheCommands.Add(Keys.Control | Keys.Z, this.CMUndo);

            // security 
            loadingForm.SetSplashStatus("Creating Settings Object...");
            // Init is given the XML settings file name before GetCurrentInstance and GetSetting
            // are called on the reader/writer.
            AppSettingsReaderWriter.Init("ixvolio_settings.xml");
            AppSettingsReaderWriter srw = AppSettingsReaderWriter.GetCurrentInstance();
            string mac = AppSettingsReaderWriter.GetSetting("MacHash");

            // init the active status
            this.IsActive = true;

            // init the singleton views
            loadingForm.SetSplashStatus("Creating Output Views...");
            // Each GetCurrentInstance call here creates its singleton early and in a set order. As
            // a result, the log, output, model-structure and feedback views exist before any
            // document work starts.
            RepSingleton<LogFile>.GetCurrentInstance();
            RepSingleton<OutputWindowViewCtrl>.GetCurrentInstance();
            RepSingleton<ModelStructureViewRepTreeCtrl>.GetCurrentInstance();
            // The model-structure controller is pointed at this form's AssemblyTree, which exists
            // only after InitializeComponent. Multi-document mode is then set on the same shared
            // instance.
            RepSingleton<ModelStructureViewRepTreeCtrl>.GetCurrentInstance().DisplayTreeView = this.AssemblyTree;
            RepSingleton<ModelStructureViewRepTreeCtrl>.GetCurrentInstance().DisplayTreeMode = DisplayTreeMode.MULTI_DOCUMENT_MODE;
            RepSingleton<FeedBackCtrl>.GetCurrentInstance();

            // Marks that a refresh is needed and records the current user as "LoggedIn" before the
            // web login has even been tried.
            this.refreshNeeded = true;
            this.rdAplicationData.CurrUser = "LoggedIn";

            loadingForm.SetSplashStatus("Creating Preferences Page...");
            // The flag is raised only while InitializePreferencesUI runs and is lowered straight
            // after, so during that call it reads true and afterwards false.
            this.restoringDisplayDefaults = true;
            this.InitializePreferencesUI();
            this.restoringDisplayDefaults = false;

            // Unserializable objects in the application data are locked before the display count
            // is read. A count of 10 gives two arrays of 10 null slots. The count must not be
            // negative, because creating an array with a negative length throws OverflowException.
            this.rdAplicationData.LockUnserializableObjects();
            this.recentFilesDisplayCnt = this.rdAplicationData.MaxDisplayableRecentFiles;
            this.recentFilesTmb = new string[this.recentFilesDisplayCnt];
            this.recentFilesToolTips = new string[this.recentFilesDisplayCnt];
            // Sets each slot of both buffers to null, bounded by the same display count that sized
            // them.
            for (Int32 i = 0; i < this.recentFilesDisplayCnt; i++)
            {
                this.recentFilesTmb[i] = null;
                this.recentFilesToolTips[i] = null;
            }

            // Runs after the count is known. It reads the same MaxDisplayableRecentFiles value to
            // decide which slot buttons to show.
            this.InitializeRecentFilesUI();
            RepTreeCtrl rtCtrl = RepSingleton<ModelStructureViewRepTreeCtrl>.GetCurrentInstance();
            // TreeViewNodeSorter takes an IComparer, so the tree controller serves as the node
            // comparer. Assigning it also sorts the nodes already in the tree.
            this.AssemblyTree.TreeViewNodeSorter = rtCtrl;

            loadingForm.SetSplashStatus("Online Mode ...");
            // Menus drop to the right, the pane's navigation bar is hidden, the pane may collapse,
            // and the display mode shows panel information as info tips.
            this.dotNetBarManager.MenuDropAlignment = eMenuDropAlignment.Right;
            this.navigationPane.NavigationBar.Visible = false;
            this.navigationPane.CanCollapse = true;
            this.navigationPane.DisplayMode = NavigationPaneDisplayMode.InfoTip;
            this.navigationPane.DisplayPartialPanelInfo = true;
            this.buttonItemSlideController.Font = FontConstants.SlideControllerFont;

            // A bold PropertyController setting switches the slide-controller button to the
            // property-controller font and caption and sets a 400-pixel expanded height. Any other
            // style keeps the slide-controller font and caption and leaves the expanded height as
            // designed.
            if (Settings.Default.PropertyController == FontStyle.Bold)
            {
                this.buttonItemSlideController.Font = FontConstants.PropertyControllerFont;
                this.buttonItemSlideController.Text = Constants.PropertyControllerCaption;
                this.navigationPane.DefaultExpandedHeight = 400;
            }
            else
            {
                this.buttonItemSlideController.Font = FontConstants.SlideControllerFont;
                this.buttonItemSlideController.Text = Constants.SlideControllerCaption;
            }

            this.navigationPane.PanelPopupMaximumWidth = 141;

            {   // setup online or offline mode;
                // The shared parameters object that both the online path and the offline path
                // configure below.
                this.intRepParams = RepSingleton<RepParams>.GetCurrentInstance();

                // DummyStr is set before the login attempt and appended to after it on every path,
                // because the catch below takes every exception from the try block.
                Settings.Default.DummyStr = "ABC";

                // A new web service proxy is created on each construction of the form.
                webServices.WebServices webservice = new webServices.WebServices();
                try
                {
                    // Authenticate returns a status string and writes the user id through the out
                    // parameter. The test below checks both values.
                    string isConnected = webservice.Authenticate("<USER_EMAIL>", "<PASSWORD>", out this.UserID);
                    // Online mode needs both a positive user id and the exact status "Success",
                    // compared case-sensitively. Id 5 with "Success" goes online. Id 5 with
                    // "success", or id 0 with "Success", goes offline.
                    if ((this.UserID > 0) && (isConnected == "Success"))

                    {
                        // OfflineMode is cleared before InitOnlineMode runs. The repository
                        // controller is then taken from the parameters, and SetUpOnLineMode runs
                        // last.
                        this.intRepParams.OfflineMode = false;
                        this.intRepParams.InitOnlineMode();
                        this.intRep = this.intRepParams.IntRepCtrl;

                        this.intRepParams.SetUpOnLineMode();
                    }
                    else
                    {
                        // Offline path for a refused login. The status string returned by
                        // Authenticate is appended to the message, so the user sees the reason
                        // given.
                        this.intRepParams.OfflineMode = true;
                        this.intRepParams.InitOfflineMode();
                        MessageBox.Show("Can't Connect to IxvoLio webservice because " + isConnected);
                    }
                }
                catch
                {
                    // Any exception from the proxy or from the online setup lands here. If
                    // InitOnlineMode or SetUpOnLineMode throws after OfflineMode was cleared,
                    // OfflineMode is set back to true and offline setup runs.
                    this.intRepParams.OfflineMode = true;
                    this.intRepParams.InitOfflineMode();
                    MessageBox.Show("Can't Connect to DorviMex 3D webservice, because it's not running");
                }
                Settings.Default.DummyStr += "UVW";
            }


            // Made visible once the login step is over, whatever its result. The splash form is
            // then disposed as the constructor's last step.
            this.labelItem2.Visible = true;
            loadingForm.Dispose();
        }

        /// <summary>
        /// Caption text properties from here through AnalyzeParamSectionTitle are plain
        /// auto-properties with no logic of their own. Each starts as null until assigned.
        /// </summary>
        public string TabCaptionDefs
        {
            get;
            set;
        }

        public string TabCaptionAssemblies
        {
            get;
            set;
        }

        public string IconsTitle
        {
            get;
            set;
        }

        public string AssociationTitle
        {
            get;
            set;
        }

        public string ViewsAndProjectionsTitle
        {
            get;
            set;
        }

        public string DisplayOptions3DTitle
        { 
            get;
            set;
        }

        public string AnimationTitle
        {
            get;
            set;
        }

        public string AnalyzeTitle
        {
            get;
            set;
        }

        public string RecentFilesTitle
        {
            get;
            set;
        }

        public string VPViewsTitle
        {
            get;
            set;
        }

        public string VPExplodeModeTitle
        {
            get;
            set;
        }

        public string VPProjTitle
        {
            get;
            set;
        }

        public string DOLightingTitle
        {
            get;
            set;
        }

        public string DORenderingTitle
        {
            get;
            set;
        }

        public string DODisplayTitle
        {
            get;
            set;
        }

        public string DOColorsTitle
        {
            get;
            set;
        }

        public string DOResetTitle
        {
            get;
            set;
        }

        public string Analyze3DViewTitle
        {
            get;
            set;
        }

        public string AnalyzeMsrDelOpsTitle
        {
            get;
            set;
        }

        public string AnalyzeParamTitle
        {
            get;
            set;
        }

        public string AnalyzeParamSectionTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Reading returns the stored flag. Writing also shows or hides Save As, so after any set
        /// the menu item matches the flag. Because the setter touches a control, it can only be
        /// used after InitializeComponent, as the constructor does.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return this.active;
            }

            set
            {
                // The field is updated first and the control follows it. There is no test for an
                // unchanged value, so every set reassigns Visible.
                this.active = value;

                // set the corresponding GUI items, as well
                this.buttonItemSaveAs.Visible = this.active;
            }
        }

        #region "Undo"

        /// <summary>
        /// Ctrl+Z handler registered in the constructor. It asks the shared form manager to undo
        /// and then logs a line stamped with the current local time. The log line is written only
        /// after Undo returns, so nothing is logged if Undo throws.
        /// </summary>
        private void CMUndo()
        {
            FormManager fm = RepSingleton<FormManager>.GetCurrentInstance();
            fm.Undo();
            RepSingleton<LogFile>.GetCurrentInstance().Log("\r\n Undo - Last command reversed at " + DateTime.Now + " . \r\n ", true);
        }

        #endregion

        #region "Recent files operations"

        /// <summary>
        /// Shows slot buttons by falling through from the display count down to slot 0. A count N
        /// from 0 to 15 shows and enables slots N down to 0, which is N+1 buttons. With 3, cases 3,
        /// 2, 1 and 0 run and slots 0 to 3 appear. Slots above N are not touched and keep whatever
        /// state they already had.
        /// </summary>
        private void InitializeRecentFilesUI()
        {
            RDAplicationData rdAppData = RepSingleton<RDAplicationData>.GetCurrentInstance();

            switch (rdAppData.MaxDisplayableRecentFiles)
            {
                // Each case enables its own slot and then jumps to the next lower case. C# does
                // not allow implicit fall-through between non-empty cases, so these goto
                // statements are what chain them.
                case 15:
                    this.buttonItemIconRecentFile15.Visible = true;
                    this.buttonItemIconRecentFile15.Enabled = true;
                    goto case 14;

                case 14:
                    this.buttonItemIconRecentFile14.Visible = true;
                    this.buttonItemIconRecentFile14.Enabled = true;
                    goto case 13;

                case 13:
                    this.buttonItemIconRecentFile13.Visible = true;
                    this.buttonItemIconRecentFile13.Enabled = true;
                    goto case 12;

                case 12:
                    this.buttonItemIconRecentFile12.Visible = true;
                    this.buttonItemIconRecentFile12.Enabled = true;
                    goto case 11;

                case 11:
                    this.buttonItemIconRecentFile11.Visible = true;
                    this.buttonItemIconRecentFile11.Enabled = true;
                    goto case 10;

                case 10:
                    this.buttonItemIconRecentFile10.Visible = true;
                    this.buttonItemIconRecentFile10.Enabled = true;
                    goto case 9;

                case 9:
                    this.buttonItemIconRecentFile9.Visible = true;
                    this.buttonItemIconRecentFile9.Enabled = true;
                    goto case 8;

                case 8:
                    this.buttonItemIconRecentFile8.Visible = true;
                    this.buttonItemIconRecentFile8.Enabled = true;
                    goto case 7;

                case 7:
                    this.buttonItemIconRecentFile7.Visible = true;
                    this.buttonItemIconRecentFile7.Enabled = true;
                    goto case 6;

                case 6:
                    this.buttonItemIconRecentFile6.Visible = true;
                    this.buttonItemIconRecentFile6.Enabled = true;
                    goto case 5;

                case 5:
                    this.buttonItemIconRecentFile5.Visible = true;
                    this.buttonItemIconRecentFile5.Enabled = true;
                    goto case 4;

                case 4:
                    this.buttonItemIconRecentFile4.Visible = true;
                    this.buttonItemIconRecentFile4.Enabled = true;
                    goto case 3;

                case 3:
                    this.buttonItemIconRecentFile3.Visible = true;
                    this.buttonItemIconRecentFile3.Enabled = true;
                    goto case 2;

                case 2:
                    this.buttonItemIconRecentFile2.Visible = true;
                    this.buttonItemIconRecentFile2.Enabled = true;
                    goto case 1;

                case 1:
                    this.buttonItemIconRecentFile1.Visible = true;
                    this.buttonItemIconRecentFile1.Enabled = true;
                    goto case 0;
                // Every chain from 15 down ends here, so any count from 0 to 15 shows at least
                // slot 0.
                case 0:
                    this.buttonItemIconRecentFile0.Visible = true;
                    this.buttonItemIconRecentFile0.Enabled = true;
                    break;

                // Any count outside 0 to 15, for example -1 or 16, hides and disables all sixteen
                // slots and also disables the whole gallery container.
                default:
                    this.buttonItemIconRecentFile15.Visible = false;
                    this.buttonItemIconRecentFile15.Enabled = false;
                    this.buttonItemIconRecentFile14.Visible = false;
                    this.buttonItemIconRecentFile14.Enabled = false;
                    this.buttonItemIconRecentFile13.Visible = false;
                    this.buttonItemIconRecentFile13.Enabled = false;
                    this.buttonItemIconRecentFile12.Visible = false;
                    this.buttonItemIconRecentFile12.Enabled = false;
                    this.buttonItemIconRecentFile11.Visible = false;
                    this.buttonItemIconRecentFile11.Enabled = false;
                    this.buttonItemIconRecentFile10.Visible = false;
                    this.buttonItemIconRecentFile10.Enabled = false;
                    this.buttonItemIconRecentFile9.Visible = false;
                    this.buttonItemIconRecentFile9.Enabled = false;
                    this.buttonItemIconRecentFile8.Visible = false;
                    this.buttonItemIconRecentFile8.Enabled = false;
                    this.buttonItemIconRecentFile7.Visible = false;
                    this.buttonItemIconRecentFile7.Enabled = false;
                    this.buttonItemIconRecentFile6.Visible = false;
                    this.buttonItemIconRecentFile6.Enabled = false;
                    this.buttonItemIconRecentFile5.Visible = false;
                    this.buttonItemIconRecentFile5.Enabled = false;
                    this.buttonItemIconRecentFile4.Visible = false;
                    this.buttonItemIconRecentFile4.Enabled = false;
                    this.buttonItemIconRecentFile3.Visible = false;
                    this.buttonItemIconRecentFile3.Enabled = false;
                    this.buttonItemIconRecentFile2.Visible = false;
                    this.buttonItemIconRecentFile2.Enabled = false;
                    this.buttonItemIconRecentFile1.Visible = false;
                    this.buttonItemIconRecentFile1.Enabled = false;
                    this.buttonItemIconRecentFile0.Visible = false;
                    this.buttonItemIconRecentFile0.Enabled = false;
                    this.galleryContainerRecentlyUsedFileBitmaps.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the recent-files gallery from RecentFileDisplay. All slots are first hidden,
        /// slots 1 to 15 also disabled, and all 16 slots get the Office2007WithBackground colour
        /// table. Entries are then shown in order from index 0 until the first null or empty
        /// entry or the end of the array. Only indices 0 to 9 are ever filled, so slots 10 to 15
        /// always end up hidden.
        /// Example: {"a", "b", "", "d"} shows slots 0 and 1 only, and "d" is never reached.
        /// </summary>
        private void LoadRecentFiles2ListAndUI()
        {
            // Reads RecentFileDisplay from the shared application data on every call, so each
            // rebuild reflects the list as it is at that moment.
            RDAplicationData rdAppData = RepSingleton<RDAplicationData>.GetCurrentInstance();
            // Slots 1 to 15 are hidden, and later filled, through this first sub-item of the
            // gallery by index. The cast throws InvalidCastException if that sub-item is not an
            // ItemContainer.
            ItemContainer fileItemsContainer = (ItemContainer)this.galleryContainerRecentlyUsedFileBitmaps.SubItems[0];

            // Remove All starts hidden and disabled. It is turned on again only when entries 0 and
            // 1 are both non-empty.
            this.buttonItemRemoveAll.Visible = false;
            this.buttonItemRemoveAll.Enabled = false;

            // Slot 0 is hidden like the others and shown again below only when entry 0 is
            // non-empty, so an empty list shows no slot.
            this.buttonItemFileMenuQQ.Visible = false;
            // buttonItemFileMenuQQ, hidden just above, is not shown again anywhere in this method,
            // whatever the list holds.
            this.buttonItemIconRecentFile0.Visible = false;
            this.buttonItemIconRecentFile0.ColorTable = eButtonColor.Office2007WithBackground;

            // For each k from 1 to 15, container index k is hidden and disabled, and field
            // buttonItemIconRecentFilek gets its colour table, as a pair.
            fileItemsContainer.SubItems[1].Visible = false;
            fileItemsContainer.SubItems[1].Enabled = false;
            this.buttonItemIconRecentFile1.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[2].Visible = false;
            fileItemsContainer.SubItems[2].Enabled = false;
            this.buttonItemIconRecentFile2.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[3].Visible = false;
            fileItemsContainer.SubItems[3].Enabled = false;
            this.buttonItemIconRecentFile3.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[4].Visible = false;
            fileItemsContainer.SubItems[4].Enabled = false;
            this.buttonItemIconRecentFile4.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[5].Visible = false;
            fileItemsContainer.SubItems[5].Enabled = false;
            this.buttonItemIconRecentFile5.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[6].Visible = false;
            fileItemsContainer.SubItems[6].Enabled = false;
            this.buttonItemIconRecentFile6.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[7].Visible = false;
            fileItemsContainer.SubItems[7].Enabled = false;
            this.buttonItemIconRecentFile7.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[8].Visible = false;
            fileItemsContainer.SubItems[8].Enabled = false;
            this.buttonItemIconRecentFile8.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[9].Visible = false;
            fileItemsContainer.SubItems[9].Enabled = false;
            this.buttonItemIconRecentFile9.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[10].Visible = false;
            fileItemsContainer.SubItems[10].Enabled = false;
            this.buttonItemIconRecentFile10.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[11].Visible = false;
            fileItemsContainer.SubItems[11].Enabled = false;
            this.buttonItemIconRecentFile11.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[12].Visible = false;
            fileItemsContainer.SubItems[12].Enabled = false;
            this.buttonItemIconRecentFile12.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[13].Visible = false;
            fileItemsContainer.SubItems[13].Enabled = false;
            this.buttonItemIconRecentFile13.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[14].Visible = false;
            fileItemsContainer.SubItems[14].Enabled = false;
            this.buttonItemIconRecentFile14.ColorTable = eButtonColor.Office2007WithBackground;

            fileItemsContainer.SubItems[15].Visible = false;
            fileItemsContainer.SubItems[15].Enabled = false;
            this.buttonItemIconRecentFile15.ColorTable = eButtonColor.Office2007WithBackground;
            // The array length bounds every read below, so a shorter array stops early. With
            // length 3 and three names, slots 0 to 2 appear, and the method returns at the length
            // test guarding index 3.
            Int32 maxDisplayRecents = rdAppData.RecentFileDisplay.Length;

            // An empty array skips all the display steps and leaves every slot hidden.
            if (maxDisplayRecents > 0)
            {
                // At every level the length is tested before the entry is read, so no index past
                // the end is ever read. The first failed test returns.
                if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[0]))
                {
                    this.buttonItemIconRecentFile0.Text = rdAppData.RecentFileDisplay[0];
                    this.buttonItemIconRecentFile0.Visible = true;

                    if (maxDisplayRecents > 1)
                    {
                        if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[1]))
                        {
                            // Remove All is tied to entry 1, not entry 0. A single recent file
                            // therefore shows its own slot but no Remove All button.
                            this.buttonItemRemoveAll.Visible = true;
                            this.buttonItemRemoveAll.Enabled = true;

                            // From slot 1 onward, text and state go through the container's
                            // sub-item, which is also re-enabled. Slot 0 above was set through its
                            // field and only made visible.
                            fileItemsContainer.SubItems[1].Text = rdAppData.RecentFileDisplay[1];
                            fileItemsContainer.SubItems[1].Visible = true;
                            fileItemsContainer.SubItems[1].Enabled = true;

                            if (maxDisplayRecents > 2)
                            {
                                if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[2]))
                                {
                                    fileItemsContainer.SubItems[2].Text = rdAppData.RecentFileDisplay[2];
                                    fileItemsContainer.SubItems[2].Visible = true;
                                    fileItemsContainer.SubItems[2].Enabled = true;

                                    if (maxDisplayRecents > 3)
                                    {
                                        if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[3]))
                                        {
                                            fileItemsContainer.SubItems[3].Text = rdAppData.RecentFileDisplay[3];
                                            fileItemsContainer.SubItems[3].Visible = true;
                                            fileItemsContainer.SubItems[3].Enabled = true;

                                            if (maxDisplayRecents > 4)
                                            {
                                                if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[4]))
                                                {
                                                    fileItemsContainer.SubItems[4].Text = rdAppData.RecentFileDisplay[4];
                                                    fileItemsContainer.SubItems[4].Visible = true;
                                                    fileItemsContainer.SubItems[4].Enabled = true;

                                                    if (maxDisplayRecents > 5)
                                                    {
                                                        if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[5]))
                                                        {
                                                            fileItemsContainer.SubItems[5].Text = rdAppData.RecentFileDisplay[5];
                                                            fileItemsContainer.SubItems[5].Visible = true;
                                                            fileItemsContainer.SubItems[5].Enabled = true;

                                                            if (maxDisplayRecents > 6)
                                                            {
                                                                if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[6]))
                                                                {
                                                                    fileItemsContainer.SubItems[6].Text = rdAppData.RecentFileDisplay[6];
                                                                    fileItemsContainer.SubItems[6].Visible = true;
                                                                    fileItemsContainer.SubItems[6].Enabled = true;

                                                                    if (maxDisplayRecents > 7)
                                                                    {
                                                                        if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[7]))
                                                                        {
                                                                            fileItemsContainer.SubItems[7].Text = rdAppData.RecentFileDisplay[7];
                                                                            fileItemsContainer.SubItems[7].Visible = true;
                                                                            fileItemsContainer.SubItems[7].Enabled = true;

                                                                            if (maxDisplayRecents > 8)
                                                                            {
                                                                                if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[8]))
                                                                                {
                                                                                    fileItemsContainer.SubItems[8].Text = rdAppData.RecentFileDisplay[8];
                                                                                    fileItemsContainer.SubItems[8].Visible = true;
                                                                                    fileItemsContainer.SubItems[8].Enabled = true;

                                                                                    // Index 9 is the deepest test. Entries 10 and above
                                                                                    // are never read, so a 16-entry array with every
                                                                                    // name present still shows exactly slots 0 to 9.
                                                                                    if (maxDisplayRecents > 9)
                                                                                    {
                                                                                        if (!String.IsNullOrEmpty(rdAppData.RecentFileDisplay[9]))
                                                                                        {
                                                                                            fileItemsContainer.SubItems[9].Text = rdAppData.RecentFileDisplay[9];
                                                                                            fileItemsContainer.SubItems[9].Visible = true;
                                                                                            fileItemsContainer.SubItems[9].Enabled = true;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Returning here leaves every later slot in the
                                                                                            // hidden state set at the top of the method.
                                                                                            return;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        return;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    return;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                return;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        return;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Entry 0 is null or empty, so nothing is shown: not slot 0 and not Remove
                    // All, even if later entries hold names.
                    return;
                }
            }
        }
        #endregion
    }
}
