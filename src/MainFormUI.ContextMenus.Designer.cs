using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Microsoft.Win32;


namespace IxvoLio
{
    public partial class MainFormUI : Office2007RibbonForm
    {
        /// <summary>
        /// Every item must already exist when this runs; AddRange order sets menu order, and
        /// BeginGroup starts a separated group.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormUI)) ;
        //
        // buttonItemParts
        //
            this.buttonItemParts.Image = global::IxvoLio.Properties.Resources.Navigation_Front ;
            this.buttonItemParts.ImageFixedSize = new System.Drawing.Size(24, 18) ;
            this.buttonItemParts.ImagePaddingHorizontal = 0 ;
            this.buttonItemParts.Name = "buttonItemParts" ;
            this.buttonItemParts.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItemPartName ,
            this.buttonItemContextPartLaunchPropUI ,
            this.buttonItemContextPartHidePropUI ,
            this.buttonItemContextPartGetQuote ,
            this.buttonItemContextPartCopyData ,
            this.buttonItemContextPartObjColor ,
            this.buttonItemContextPartPhysicalProp ,
            this.buttonItemContextPartVisualProp ,
            this.buttonItemContextPartModelTree ,
            this.buttonItemContextPartCut ,
            this.buttonItemContextPartCopy ,
            this.buttonItemContextPartPaste ,
            this.buttonItemContextPartDelete ,
            this.buttonItemContextPartHide ,
            this.buttonItemContextPartHome ,
            this.buttonItemContextPartAutoFit ,
            this.buttonItemContextPartReset});
            this.buttonItemParts.Tooltip = "Part Menu" ;
            this.buttonItemParts.MouseEnter += new System.EventHandler(this.buttonItemParts_MouseEnter) ;
        //
        // labelItemPartName
        //
            this.labelItemPartName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))) , ((int)(((byte)(231)))) , ((int)(((byte)(238))))) ;
            this.labelItemPartName.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom ;
            this.labelItemPartName.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine ;
            this.labelItemPartName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))) , ((int)(((byte)(21)))) , ((int)(((byte)(110))))) ;
            this.labelItemPartName.Name = "labelItemPartName" ;
            this.labelItemPartName.PaddingBottom = 1 ;
            this.labelItemPartName.PaddingLeft = 10 ;
            this.labelItemPartName.PaddingTop = 1 ;
            this.labelItemPartName.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))) , ((int)(((byte)(197)))) , ((int)(((byte)(197))))) ;
            this.labelItemPartName.Text = "No Name" ;
            this.labelItemPartName.TextAlignment = System.Drawing.StringAlignment.Center ;
        //
        // buttonItemContextPartLaunchPropUI
        //
            this.buttonItemContextPartLaunchPropUI.BeginGroup = true ;
            this.buttonItemContextPartLaunchPropUI.Image = global::IxvoLio.Properties.Resources.Launch_Properties ;
            this.buttonItemContextPartLaunchPropUI.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartLaunchPropUI.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartLaunchPropUI.Name = "buttonItemContextPartLaunchPropUI" ;
            this.buttonItemContextPartLaunchPropUI.Text = "Launch Properties UI" ;
            this.buttonItemContextPartLaunchPropUI.Tooltip = "Launches Properties Popup..." ;
            this.buttonItemContextPartLaunchPropUI.Click += new System.EventHandler(this.buttonItemContextPartLaunchPropUI_Click) ;
        //
        // buttonItemContextPartHidePropUI
        //
            this.buttonItemContextPartHidePropUI.Image = global::IxvoLio.Properties.Resources.Property_Controller ;
            this.buttonItemContextPartHidePropUI.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartHidePropUI.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartHidePropUI.Name = "buttonItemContextPartHidePropUI" ;
            this.buttonItemContextPartHidePropUI.Text = "Hide Property Panel" ;
            this.buttonItemContextPartHidePropUI.Tooltip = "Hides the property panel and the pop up..." ;
            this.buttonItemContextPartHidePropUI.Click += new System.EventHandler(this.buttonItemContextPartHidePropUI_Click) ;
        //
        // buttonItemContextPartGetQuote
        //
            this.buttonItemContextPartGetQuote.BeginGroup = true ;
            this.buttonItemContextPartGetQuote.Enabled = false ;
            this.buttonItemContextPartGetQuote.Image = global::IxvoLio.Properties.Resources.QuickQuote ;
            this.buttonItemContextPartGetQuote.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartGetQuote.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartGetQuote.Name = "buttonItemContextPartGetQuote" ;
            this.buttonItemContextPartGetQuote.Text = "QuickQuote" ;
            this.buttonItemContextPartGetQuote.Tooltip = "Click to get started with Instant quoting, Quotes assume Standard Lead Time. Faste" +
                "r Delivery may be available upon request.  " ;
            this.buttonItemContextPartGetQuote.Click += new System.EventHandler(this.buttonItemAnalyzeComputeQuickQuote_Click) ;
        //
        // buttonItemContextPartCopyData
        //
            this.buttonItemContextPartCopyData.BeginGroup = true ;
            this.buttonItemContextPartCopyData.Image = global::IxvoLio.Properties.Resources.Copy_Data ;
            this.buttonItemContextPartCopyData.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartCopyData.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartCopyData.Name = "buttonItemContextPartCopyData" ;
            this.buttonItemContextPartCopyData.Text = "Copy Data" ;
            this.buttonItemContextPartCopyData.Tooltip = "Copies property info to clipboard..." ;
            this.buttonItemContextPartCopyData.Click += new System.EventHandler(this.buttonItemContextPartCopyData_Click) ;
        //
        // buttonItemContextPartObjColor
        //
            this.buttonItemContextPartObjColor.BeginGroup = true ;
            this.buttonItemContextPartObjColor.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartObjColor.Name = "buttonItemContextPartObjColor" ;
            this.buttonItemContextPartObjColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextPartColorDef ,
            this.colorPickerDropDownContextPart ,
            this.buttonItemContextPartRandomColor});
            this.buttonItemContextPartObjColor.Text = "Object Color" ;
        //
        // buttonItemContextPartColorDef
        //
            this.buttonItemContextPartColorDef.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartColorDef.Name = "buttonItemContextPartColorDef" ;
            this.buttonItemContextPartColorDef.Text = "Set Default" ;
            this.buttonItemContextPartColorDef.Tooltip = "Set Default Colors to all or selected object " ;
            this.buttonItemContextPartColorDef.Click += new System.EventHandler(this.buttonItemContextPartColorDef_Click) ;
        //
        // colorPickerDropDownContextPart
        //
            this.colorPickerDropDownContextPart.ImagePaddingHorizontal = 8 ;
            this.colorPickerDropDownContextPart.Name = "colorPickerDropDownContextPart" ;
            this.colorPickerDropDownContextPart.Text = "Set Custom" ;
            this.colorPickerDropDownContextPart.Tooltip = "Click to pick a color from the palatte " ;
            this.colorPickerDropDownContextPart.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownContextPart_SelectedColorChanged) ;
        //
        // buttonItemContextPartRandomColor
        //
            this.buttonItemContextPartRandomColor.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartRandomColor.Name = "buttonItemContextPartRandomColor" ;
            this.buttonItemContextPartRandomColor.Text = "Set Random Color" ;
            this.buttonItemContextPartRandomColor.Tooltip = "Simply Randomize the Color " ;
            this.buttonItemContextPartRandomColor.Click += new System.EventHandler(this.buttonItemContextPartRandomColor_Click) ;
        //
        // buttonItemContextPartPhysicalProp
        //
            this.buttonItemContextPartPhysicalProp.BeginGroup = true ;
            this.buttonItemContextPartPhysicalProp.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartPhysicalProp.Name = "buttonItemContextPartPhysicalProp" ;
            this.buttonItemContextPartPhysicalProp.Text = "Physical Properties" ;
            this.buttonItemContextPartPhysicalProp.Tooltip = "Launches physical properties directly..." ;
            this.buttonItemContextPartPhysicalProp.Click += new System.EventHandler(this.buttonItemContextPartPhysicalProp_Click) ;
        //
        // buttonItemContextPartVisualProp
        //
            this.buttonItemContextPartVisualProp.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartVisualProp.Name = "buttonItemContextPartVisualProp" ;
            this.buttonItemContextPartVisualProp.Text = "Visual Properties" ;
            this.buttonItemContextPartVisualProp.Tooltip = "Launches visual properties directly..." ;
            this.buttonItemContextPartVisualProp.Click += new System.EventHandler(this.buttonItemContextPartVisualProp_Click) ;
        //
        // buttonItemContextPartModelTree
        //
            this.buttonItemContextPartModelTree.Enabled = false ;
            this.buttonItemContextPartModelTree.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartModelTree.Name = "buttonItemContextPartModelTree" ;
            this.buttonItemContextPartModelTree.Text = "Model Tree" ;
            this.buttonItemContextPartModelTree.Tooltip = "Launches Assembly tree UI" ;
            this.buttonItemContextPartModelTree.Visible = false ;
            this.buttonItemContextPartModelTree.Click += new System.EventHandler(this.buttonItemContextPartModelTree_Click) ;
        //
        // buttonItemContextPartCut
        //
            this.buttonItemContextPartCut.BeginGroup = true ;
            this.buttonItemContextPartCut.Image = global::IxvoLio.Properties.Resources.Edit_Cut ;
            this.buttonItemContextPartCut.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartCut.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartCut.Name = "buttonItemContextPartCut" ;
            this.buttonItemContextPartCut.Text = "Cut" ;
            this.buttonItemContextPartCut.Tooltip = "Cut the object ..." ;
            this.buttonItemContextPartCut.Click += new System.EventHandler(this.buttonItemContextPartCut_Click) ;
        //
        // buttonItemContextPartCopy
        //
            this.buttonItemContextPartCopy.Image = global::IxvoLio.Properties.Resources.Edit_Copy ;
            this.buttonItemContextPartCopy.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartCopy.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartCopy.Name = "buttonItemContextPartCopy" ;
            this.buttonItemContextPartCopy.Text = "Copy" ;
            this.buttonItemContextPartCopy.Tooltip = "Copy the object to clipboard" ;
            this.buttonItemContextPartCopy.Click += new System.EventHandler(this.buttonItemContextPartCopy_Click) ;
        //
        // buttonItemContextPartPaste
        //
            this.buttonItemContextPartPaste.Image = global::IxvoLio.Properties.Resources.Edit_Paste ;
            this.buttonItemContextPartPaste.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartPaste.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartPaste.Name = "buttonItemContextPartPaste" ;
            this.buttonItemContextPartPaste.Text = "Paste" ;
            this.buttonItemContextPartPaste.Tooltip = "Paste an object from the clipboard" ;
            this.buttonItemContextPartPaste.Click += new System.EventHandler(this.buttonItemContextPartPaste_Click) ;
        //
        // buttonItemContextPartDelete
        //
            this.buttonItemContextPartDelete.Image = global::IxvoLio.Properties.Resources.Delete_Selected ;
            this.buttonItemContextPartDelete.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartDelete.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartDelete.Name = "buttonItemContextPartDelete" ;
            this.buttonItemContextPartDelete.Text = "Delete" ;
            this.buttonItemContextPartDelete.Tooltip = "Delete the current object..." ;
            this.buttonItemContextPartDelete.Click += new System.EventHandler(this.buttonItemContextPartDelete_Click) ;
        //
        // buttonItemContextPartHide
        //
            this.buttonItemContextPartHide.Image = global::IxvoLio.Properties.Resources.Show_Hide ;
            this.buttonItemContextPartHide.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartHide.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartHide.Name = "buttonItemContextPartHide" ;
            this.buttonItemContextPartHide.Text = "Hide" ;
            this.buttonItemContextPartHide.Tooltip = "Hide the objects..." ;
            this.buttonItemContextPartHide.Click += new System.EventHandler(this.buttonItemContextPartHide_Click) ;
        //
        // buttonItemContextPartHome
        //
            this.buttonItemContextPartHome.BeginGroup = true ;
            this.buttonItemContextPartHome.Image = global::IxvoLio.Properties.Resources.Navigation_Home ;
            this.buttonItemContextPartHome.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartHome.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartHome.Name = "buttonItemContextPartHome" ;
            this.buttonItemContextPartHome.Text = "Home" ;
            this.buttonItemContextPartHome.Tooltip = "Goes to home position..." ;
            this.buttonItemContextPartHome.Click += new System.EventHandler(this.buttonItemContextPartHome_Click) ;
        //
        // buttonItemContextPartAutoFit
        //
            this.buttonItemContextPartAutoFit.Image = global::IxvoLio.Properties.Resources.Autofit ;
            this.buttonItemContextPartAutoFit.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartAutoFit.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartAutoFit.Name = "buttonItemContextPartAutoFit" ;
            this.buttonItemContextPartAutoFit.Text = "Auto Fit" ;
            this.buttonItemContextPartAutoFit.Tooltip = "Autofits the all object within the screen" ;
            this.buttonItemContextPartAutoFit.Click += new System.EventHandler(this.buttonItemContextPartAutoFit_Click) ;
        //
        // buttonItemContextPartReset
        //
            this.buttonItemContextPartReset.BeginGroup = true ;
            this.buttonItemContextPartReset.Image = global::IxvoLio.Properties.Resources.Reset ;
            this.buttonItemContextPartReset.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextPartReset.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextPartReset.Name = "buttonItemContextPartReset" ;
            this.buttonItemContextPartReset.Text = "Reset" ;
            this.buttonItemContextPartReset.Tooltip = "Initializes the object to its initial state..." ;
            this.buttonItemContextPartReset.Click += new System.EventHandler(this.buttonItemContextPartReset_Click) ;
        //
        // buttonItemBackgroundItems
        //
            this.buttonItemBackgroundItems.AutoExpandOnClick = true ;
            this.buttonItemBackgroundItems.Checked = true ;
            this.buttonItemBackgroundItems.Image = global::IxvoLio.Properties.Resources.Navigation_Front ;
            this.buttonItemBackgroundItems.ImageFixedSize = new System.Drawing.Size(24, 18) ;
            this.buttonItemBackgroundItems.ImagePaddingHorizontal = 0 ;
            this.buttonItemBackgroundItems.Name = "buttonItemBackgroundItems" ;
            this.buttonItemBackgroundItems.SplitButton = true ;
            this.buttonItemBackgroundItems.Stretch = true ;
            this.buttonItemBackgroundItems.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemBackgroundItemsOpen ,
            this.buttonItemBackgroundItemsRecent ,
            this.buttonItemBackgroundItemsInsert ,
            this.buttonItemBackgroundItemsOpenAssembly ,
            this.buttonItemBackgroundItemsSaveAs ,
            this.buttonItemContextBackHome ,
            this.buttonItemContextBackAutoFit ,
            this.buttonItemContextView ,
            this.buttonItemContextBackProj ,
            this.buttonItemContextBackRender ,
            this.buttonItemBackgroundItemsBackColor ,
            this.buttonItemContextBackDeleteAll ,
            this.buttonItemContextBackResetAll ,
            this.buttonItemContextBackCreateSlide ,
            this.buttonItemContextBackUpdateThumbNail ,
            this.buttonItemContextBackCopyImage ,
            this.buttonItemContextBackSaveImage ,
            this.buttonItemContextBackPrint ,
            this.buttonItemContextBackClose});
            this.buttonItemBackgroundItems.SubItemsExpandWidth = 1 ;
            this.buttonItemBackgroundItems.Tooltip = "Background menu" ;
            this.buttonItemBackgroundItems.MouseEnter += new System.EventHandler(this.buttonItemBackgroundItems_MouseEnter) ;
        //
        // buttonItemBackgroundItemsOpen
        //
            this.buttonItemBackgroundItemsOpen.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemBackgroundItemsOpen.Image"))) ;
            this.buttonItemBackgroundItemsOpen.ImageFixedSize = new System.Drawing.Size(20, 20) ;
            this.buttonItemBackgroundItemsOpen.ImagePaddingHorizontal = 8 ;
            this.buttonItemBackgroundItemsOpen.Name = "buttonItemBackgroundItemsOpen" ;
            this.buttonItemBackgroundItemsOpen.Text = "Open" ;
            this.buttonItemBackgroundItemsOpen.Tooltip = "Open a new object in a new window..." ;
            this.buttonItemBackgroundItemsOpen.Click += new System.EventHandler(this.buttonItemBackgroundItemsOpen_Click) ;
        //
        // buttonItemBackgroundItemsRecent
        //
            this.buttonItemBackgroundItemsRecent.ImagePaddingHorizontal = 8 ;
            this.buttonItemBackgroundItemsRecent.Name = "buttonItemBackgroundItemsRecent" ;
            this.buttonItemBackgroundItemsRecent.Text = "Open From Recent Files" ;
            this.buttonItemBackgroundItemsRecent.Tooltip = "Open From Recent Files... " ;
            this.buttonItemBackgroundItemsRecent.Visible = false ;
            this.buttonItemBackgroundItemsRecent.Click += new System.EventHandler(this.buttonItemBackgroundItemsRecent_Click) ;
        //
        // buttonItemBackgroundItemsInsert
        //
            this.buttonItemBackgroundItemsInsert.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemBackgroundItemsInsert.Image"))) ;
            this.buttonItemBackgroundItemsInsert.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemBackgroundItemsInsert.ImagePaddingHorizontal = 8 ;
            this.buttonItemBackgroundItemsInsert.Name = "buttonItemBackgroundItemsInsert" ;
            this.buttonItemBackgroundItemsInsert.Text = "Insert" ;
            this.buttonItemBackgroundItemsInsert.Tooltip = "Inserts a new object into top window..." ;
            this.buttonItemBackgroundItemsInsert.Click += new System.EventHandler(this.buttonItemBackgroundItemsInsert_Click) ;
        //
        // buttonItemBackgroundItemsOpenAssembly
        //
            this.buttonItemBackgroundItemsOpenAssembly.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemBackgroundItemsOpenAssembly.Image"))) ;
            this.buttonItemBackgroundItemsOpenAssembly.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemBackgroundItemsOpenAssembly.ImagePaddingHorizontal = 8 ;
            this.buttonItemBackgroundItemsOpenAssembly.Name = "buttonItemBackgroundItemsOpenAssembly" ;
            this.buttonItemBackgroundItemsOpenAssembly.Text = "Open Multiple..." ;
            this.buttonItemBackgroundItemsOpenAssembly.Tooltip = "Opens multiple objects in same window..." ;
            this.buttonItemBackgroundItemsOpenAssembly.Click += new System.EventHandler(this.buttonItemBackgroundItemsOpenAssembly_Click) ;
        //
        // buttonItemBackgroundItemsSaveAs
        //
            this.buttonItemBackgroundItemsSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemBackgroundItemsSaveAs.Image"))) ;
            this.buttonItemBackgroundItemsSaveAs.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemBackgroundItemsSaveAs.ImagePaddingHorizontal = 8 ;
            this.buttonItemBackgroundItemsSaveAs.Name = "buttonItemBackgroundItemsSaveAs" ;
            this.buttonItemBackgroundItemsSaveAs.Text = "Save As" ;
            this.buttonItemBackgroundItemsSaveAs.Tooltip = "Click To File Save As..." ;
            this.buttonItemBackgroundItemsSaveAs.Click += new System.EventHandler(this.buttonItemBackgroundItemsSaveAs_Click) ;
        //
        // buttonItemContextBackHome
        //
            this.buttonItemContextBackHome.BeginGroup = true ;
            this.buttonItemContextBackHome.Image = global::IxvoLio.Properties.Resources.Navigation_Home ;
            this.buttonItemContextBackHome.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackHome.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackHome.Name = "buttonItemContextBackHome" ;
            this.buttonItemContextBackHome.Text = "Home" ;
            this.buttonItemContextBackHome.Click += new System.EventHandler(this.buttonItemContextBackHome_Click) ;
        //
        // buttonItemContextBackAutoFit
        //
            this.buttonItemContextBackAutoFit.Image = global::IxvoLio.Properties.Resources.Autofit ;
            this.buttonItemContextBackAutoFit.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackAutoFit.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackAutoFit.Name = "buttonItemContextBackAutoFit" ;
            this.buttonItemContextBackAutoFit.Text = "Auto Fit" ;
            this.buttonItemContextBackAutoFit.Click += new System.EventHandler(this.buttonItemContextBackAutoFit_Click) ;
        //
        // buttonItemContextView
        //
            this.buttonItemContextView.Image = global::IxvoLio.Properties.Resources.View3D_Isometric ;
            this.buttonItemContextView.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextView.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextView.Name = "buttonItemContextView" ;
            this.buttonItemContextView.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer19});
            this.buttonItemContextView.Text = "View " ;
            this.buttonItemContextView.Tooltip = "Allows you to set the default viewing mode..." ;
        //
        // itemContainer19
        //
            this.itemContainer19.MinimumSize = new System.Drawing.Size(0, 0) ;
            this.itemContainer19.Name = "itemContainer19" ;
            this.itemContainer19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextBackViewHome ,
            this.buttonItemContextBackViewFront ,
            this.buttonItemContextBackViewBack ,
            this.buttonItemContextBackViewLeft ,
            this.buttonItemContextBackViewRight ,
            this.buttonItemContextBackViewTop ,
            this.buttonItemContextBackViewBottom ,
            this.buttonItemContextBackViewIso ,
            this.buttonItemContextBackViewTri});
        //
        // buttonItemContextBackViewHome
        //
            this.buttonItemContextBackViewHome.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewHome.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewHome.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewHome.Image"))) ;
            this.buttonItemContextBackViewHome.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewHome.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewHome.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewHome.Name = "buttonItemContextBackViewHome" ;
            this.buttonItemContextBackViewHome.Text = "<div align=\"center\">Home</div>" ;
            this.buttonItemContextBackViewHome.Tooltip = "Goes to Home Position View" ;
            this.buttonItemContextBackViewHome.Click += new System.EventHandler(this.buttonItemContextBackViewHome_Click) ;
        //
        // buttonItemContextBackViewFront
        //
            this.buttonItemContextBackViewFront.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewFront.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewFront.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewFront.Image"))) ;
            this.buttonItemContextBackViewFront.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewFront.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewFront.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewFront.Name = "buttonItemContextBackViewFront" ;
            this.buttonItemContextBackViewFront.Text = "<div align=\"center\">Front</div>" ;
            this.buttonItemContextBackViewFront.Tooltip = "Goes to Front View" ;
            this.buttonItemContextBackViewFront.Click += new System.EventHandler(this.buttonItemContextBackViewFront_Click) ;
        //
        // buttonItemContextBackViewBack
        //
            this.buttonItemContextBackViewBack.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewBack.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewBack.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewBack.Image"))) ;
            this.buttonItemContextBackViewBack.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewBack.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewBack.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewBack.Name = "buttonItemContextBackViewBack" ;
            this.buttonItemContextBackViewBack.Text = "<div align=\"center\">Back</div>" ;
            this.buttonItemContextBackViewBack.Tooltip = "Goes to Back View" ;
            this.buttonItemContextBackViewBack.Click += new System.EventHandler(this.buttonItemContextBackViewBack_Click) ;
        //
        // buttonItemContextBackViewLeft
        //
            this.buttonItemContextBackViewLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewLeft.Image"))) ;
            this.buttonItemContextBackViewLeft.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewLeft.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewLeft.Name = "buttonItemContextBackViewLeft" ;
            this.buttonItemContextBackViewLeft.Text = "<div align=\"center\">Left</div>" ;
            this.buttonItemContextBackViewLeft.Tooltip = "Goes to Left View" ;
            this.buttonItemContextBackViewLeft.Click += new System.EventHandler(this.buttonItemContextBackViewLeft_Click) ;
        //
        // buttonItemContextBackViewRight
        //
            this.buttonItemContextBackViewRight.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewRight.Image"))) ;
            this.buttonItemContextBackViewRight.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewRight.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewRight.Name = "buttonItemContextBackViewRight" ;
            this.buttonItemContextBackViewRight.Text = "<div align=\"center\">Right</div>" ;
            this.buttonItemContextBackViewRight.Tooltip = "Goes to  Right View" ;
            this.buttonItemContextBackViewRight.Click += new System.EventHandler(this.buttonItemContextBackViewRight_Click) ;
        //
        // buttonItemContextBackViewTop
        //
            this.buttonItemContextBackViewTop.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewTop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewTop.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewTop.Image"))) ;
            this.buttonItemContextBackViewTop.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewTop.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewTop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewTop.Name = "buttonItemContextBackViewTop" ;
            this.buttonItemContextBackViewTop.Text = "<div align=\"center\">Top</div>" ;
            this.buttonItemContextBackViewTop.Tooltip = "Goes to Top View" ;
            this.buttonItemContextBackViewTop.Click += new System.EventHandler(this.buttonItemContextBackViewTop_Click) ;
        //
        // buttonItemContextBackViewBottom
        //
            this.buttonItemContextBackViewBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewBottom.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewBottom.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewBottom.Image"))) ;
            this.buttonItemContextBackViewBottom.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewBottom.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewBottom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewBottom.Name = "buttonItemContextBackViewBottom" ;
            this.buttonItemContextBackViewBottom.Text = "<div align=\"center\">Bottom</div>" ;
            this.buttonItemContextBackViewBottom.Tooltip = "Goes to Bottom View" ;
            this.buttonItemContextBackViewBottom.Click += new System.EventHandler(this.buttonItemContextBackViewBottom_Click) ;
        //
        // buttonItemContextBackViewIso
        //
            this.buttonItemContextBackViewIso.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewIso.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewIso.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewIso.Image"))) ;
            this.buttonItemContextBackViewIso.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewIso.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewIso.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewIso.Name = "buttonItemContextBackViewIso" ;
            this.buttonItemContextBackViewIso.Text = "<div align=\"center\">Iso</div>" ;
            this.buttonItemContextBackViewIso.Tooltip = "Goes to Isometric View" ;
            this.buttonItemContextBackViewIso.Click += new System.EventHandler(this.buttonItemContextBackViewIso_Click) ;
        //
        // buttonItemContextBackViewTri
        //
            this.buttonItemContextBackViewTri.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackViewTri.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackViewTri.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackViewTri.Image"))) ;
            this.buttonItemContextBackViewTri.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackViewTri.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackViewTri.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackViewTri.Name = "buttonItemContextBackViewTri" ;
            this.buttonItemContextBackViewTri.Text = "<div align=\"center\">Trimetric</div>" ;
            this.buttonItemContextBackViewTri.Tooltip = "Goes to Trimetric View" ;
            this.buttonItemContextBackViewTri.Click += new System.EventHandler(this.buttonItemContextBackViewTri_Click) ;
        //
        // buttonItemContextBackProj
        //
            this.buttonItemContextBackProj.Image = global::IxvoLio.Properties.Resources.View3D_Perspective ;
            this.buttonItemContextBackProj.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackProj.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackProj.Name = "buttonItemContextBackProj" ;
            this.buttonItemContextBackProj.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer21});
            this.buttonItemContextBackProj.Text = "Projection" ;
            this.buttonItemContextBackProj.Tooltip = "Allows you to set the default viewing projection..." ;
        //
        // itemContainer21
        //
            this.itemContainer21.MinimumSize = new System.Drawing.Size(0, 0) ;
            this.itemContainer21.Name = "itemContainer21" ;
            this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextBackProjOrtho ,
            this.buttonItemContextBackProjPerspective});
        //
        // buttonItemContextBackProjOrtho
        //
            this.buttonItemContextBackProjOrtho.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackProjOrtho.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackProjOrtho.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackProjOrtho.Image"))) ;
            this.buttonItemContextBackProjOrtho.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackProjOrtho.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackProjOrtho.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackProjOrtho.Name = "buttonItemContextBackProjOrtho" ;
            this.buttonItemContextBackProjOrtho.Text = "<div align=\"center\">Orthographic</div>" ;
            this.buttonItemContextBackProjOrtho.Tooltip = "Sets projection default to: Orthographic (aka Parallel)" ;
            this.buttonItemContextBackProjOrtho.Click += new System.EventHandler(this.buttonItemContextBackProjOrtho_Click) ;
        //
        // buttonItemContextBackProjPerspective
        //
            this.buttonItemContextBackProjPerspective.AccessibleRole = System.Windows.Forms.AccessibleRole.None ;
            this.buttonItemContextBackProjPerspective.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackProjPerspective.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackProjPerspective.Image"))) ;
            this.buttonItemContextBackProjPerspective.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackProjPerspective.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackProjPerspective.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackProjPerspective.Name = "buttonItemContextBackProjPerspective" ;
            this.buttonItemContextBackProjPerspective.Text = "<div align=\"center\">Perspective </div>" ;
            this.buttonItemContextBackProjPerspective.Tooltip = "Sets projection default to: Pespective" ;
            this.buttonItemContextBackProjPerspective.Click += new System.EventHandler(this.buttonItemContextBackProjPerspective_Click) ;
        //
        // buttonItemContextBackRender
        //
            this.buttonItemContextBackRender.Image = global::IxvoLio.Properties.Resources.Render_Solid_Wireframe ;
            this.buttonItemContextBackRender.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackRender.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackRender.Name = "buttonItemContextBackRender" ;
            this.buttonItemContextBackRender.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer20});
            this.buttonItemContextBackRender.Text = "Render" ;
            this.buttonItemContextBackRender.Tooltip = "Allows you to set the defalut rendering mode..." ;
        //
        // itemContainer20
        //
            this.itemContainer20.MinimumSize = new System.Drawing.Size(0, 0) ;
            this.itemContainer20.Name = "itemContainer20" ;
            this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextBackRenderWire ,
            this.buttonItemContextBackRenderSolid ,
            this.buttonItemContextBackRenderWireSolid ,
            this.buttonItemContextBackRenderOutlined});
        //
        // buttonItemContextBackRenderWire
        //
            this.buttonItemContextBackRenderWire.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackRenderWire.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackRenderWire.Image"))) ;
            this.buttonItemContextBackRenderWire.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackRenderWire.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackRenderWire.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackRenderWire.Name = "buttonItemContextBackRenderWire" ;
            this.buttonItemContextBackRenderWire.Text = "<div align=\"center\">Wireframe</div>" ;
            this.buttonItemContextBackRenderWire.Tooltip = "Click for Wireframe mode of rendering..." ;
            this.buttonItemContextBackRenderWire.Click += new System.EventHandler(this.buttonItemContextBackRenderWire_Click) ;
        //
        // buttonItemContextBackRenderSolid
        //
            this.buttonItemContextBackRenderSolid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackRenderSolid.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackRenderSolid.Image"))) ;
            this.buttonItemContextBackRenderSolid.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackRenderSolid.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackRenderSolid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackRenderSolid.Name = "buttonItemContextBackRenderSolid" ;
            this.buttonItemContextBackRenderSolid.Text = "<div align=\"center\">Solid</div>" ;
            this.buttonItemContextBackRenderSolid.Tooltip = "Click for Solid (Shaded) mode of rendering..." ;
            this.buttonItemContextBackRenderSolid.Click += new System.EventHandler(this.buttonItemContextBackRenderSolid_Click) ;
        //
        // buttonItemContextBackRenderWireSolid
        //
            this.buttonItemContextBackRenderWireSolid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackRenderWireSolid.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackRenderWireSolid.Image"))) ;
            this.buttonItemContextBackRenderWireSolid.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackRenderWireSolid.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackRenderWireSolid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackRenderWireSolid.Name = "buttonItemContextBackRenderWireSolid" ;
            this.buttonItemContextBackRenderWireSolid.Text = "<div align=\"center\">Wireframe + <br/>Solid</div>" ;
            this.buttonItemContextBackRenderWireSolid.Tooltip = "Click for Solid (Shaded) with Wireframe  mode of rendering..." ;
            this.buttonItemContextBackRenderWireSolid.Click += new System.EventHandler(this.buttonItemContextBackRenderWireSolid_Click) ;
        //
        // buttonItemContextBackRenderOutlined
        //
            this.buttonItemContextBackRenderOutlined.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText ;
            this.buttonItemContextBackRenderOutlined.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContextBackRenderOutlined.Image"))) ;
            this.buttonItemContextBackRenderOutlined.ImageFixedSize = new System.Drawing.Size(32, 32) ;
            this.buttonItemContextBackRenderOutlined.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackRenderOutlined.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top ;
            this.buttonItemContextBackRenderOutlined.Name = "buttonItemContextBackRenderOutlined" ;
            this.buttonItemContextBackRenderOutlined.Text = "<div align=\"center\">Outlined<br/></div>" ;
            this.buttonItemContextBackRenderOutlined.Tooltip = "Click for  Outlined Wireframe mode of rendering..." ;
            this.buttonItemContextBackRenderOutlined.Click += new System.EventHandler(this.buttonItemContextBackRenderOutlined_Click) ;
        //
        // buttonItemBackgroundItemsBackColor
        //
            this.buttonItemBackgroundItemsBackColor.BeginGroup = true ;
            this.buttonItemBackgroundItemsBackColor.ImagePaddingHorizontal = 8 ;
            this.buttonItemBackgroundItemsBackColor.Name = "buttonItemBackgroundItemsBackColor" ;
            this.buttonItemBackgroundItemsBackColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemBackgroundItemBackSetDef ,
            this.colorPickerDropDownContextBackSetFlat ,
            this.buttonItemContextBackGrad});
            this.buttonItemBackgroundItemsBackColor.Text = "Background Colors" ;
        //
        // buttonItemBackgroundItemBackSetDef
        //
            this.buttonItemBackgroundItemBackSetDef.ImagePaddingHorizontal = 8 ;
            this.buttonItemBackgroundItemBackSetDef.Name = "buttonItemBackgroundItemBackSetDef" ;
            this.buttonItemBackgroundItemBackSetDef.Text = "Set Default" ;
            this.buttonItemBackgroundItemBackSetDef.Tooltip = "Set default background color as background color  " ;
            this.buttonItemBackgroundItemBackSetDef.Click += new System.EventHandler(this.buttonItemBackgroundItemBackSetDef_Click) ;
        //
        // colorPickerDropDownContextBackSetFlat
        //
            this.colorPickerDropDownContextBackSetFlat.ImagePaddingHorizontal = 8 ;
            this.colorPickerDropDownContextBackSetFlat.Name = "colorPickerDropDownContextBackSetFlat" ;
            this.colorPickerDropDownContextBackSetFlat.Text = "Set a Flat Color" ;
            this.colorPickerDropDownContextBackSetFlat.Tooltip = "Set the background color to a single color" ;
            this.colorPickerDropDownContextBackSetFlat.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownContextBackSetFlat_SelectedColorChanged) ;
        //
        // buttonItemContextBackGrad
        //
            this.buttonItemContextBackGrad.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackGrad.Name = "buttonItemContextBackGrad" ;
            this.buttonItemContextBackGrad.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colorPickerDropDownContextBackGradUpper ,
            this.colorPickerDropDownContextBackGradLower});
            this.buttonItemContextBackGrad.Text = "Gradient Colors" ;
            this.buttonItemContextBackGrad.Tooltip = "Allows you to select colors for upper and lower portions of the window seperatly " ;
        //
        // colorPickerDropDownContextBackGradUpper
        //
            this.colorPickerDropDownContextBackGradUpper.ImagePaddingHorizontal = 8 ;
            this.colorPickerDropDownContextBackGradUpper.Name = "colorPickerDropDownContextBackGradUpper" ;
            this.colorPickerDropDownContextBackGradUpper.Text = "Upper" ;
            this.colorPickerDropDownContextBackGradUpper.Tooltip = "Select upper color " ;
            this.colorPickerDropDownContextBackGradUpper.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownContextBackGradUpper_SelectedColorChanged) ;
        //
        // colorPickerDropDownContextBackGradLower
        //
            this.colorPickerDropDownContextBackGradLower.ImagePaddingHorizontal = 8 ;
            this.colorPickerDropDownContextBackGradLower.Name = "colorPickerDropDownContextBackGradLower" ;
            this.colorPickerDropDownContextBackGradLower.Text = "Lower" ;
            this.colorPickerDropDownContextBackGradLower.Tooltip = "Select lower color " ;
            this.colorPickerDropDownContextBackGradLower.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownContextBackGradLower_SelectedColorChanged) ;
        //
        // buttonItemContextBackDeleteAll
        //
            this.buttonItemContextBackDeleteAll.BeginGroup = true ;
            this.buttonItemContextBackDeleteAll.Image = global::IxvoLio.Properties.Resources.Delete_All ;
            this.buttonItemContextBackDeleteAll.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackDeleteAll.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackDeleteAll.Name = "buttonItemContextBackDeleteAll" ;
            this.buttonItemContextBackDeleteAll.Text = "Delete All" ;
            this.buttonItemContextBackDeleteAll.Click += new System.EventHandler(this.buttonItemContextBackDeleteAll_Click) ;
        //
        // buttonItemContextBackResetAll
        //
            this.buttonItemContextBackResetAll.Image = global::IxvoLio.Properties.Resources.Reset1 ;
            this.buttonItemContextBackResetAll.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackResetAll.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackResetAll.Name = "buttonItemContextBackResetAll" ;
            this.buttonItemContextBackResetAll.Text = "Reset All" ;
            this.buttonItemContextBackResetAll.Click += new System.EventHandler(this.buttonItemContextBackResetAll_Click) ;
        //
        // buttonItemContextBackCreateSlide
        //
            this.buttonItemContextBackCreateSlide.BeginGroup = true ;
            this.buttonItemContextBackCreateSlide.Enabled = false ;
            this.buttonItemContextBackCreateSlide.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackCreateSlide.Name = "buttonItemContextBackCreateSlide" ;
            this.buttonItemContextBackCreateSlide.Text = "Create Slide" ;
            this.buttonItemContextBackCreateSlide.Tooltip = "Take a snap shot to create a slide " ;
            this.buttonItemContextBackCreateSlide.Visible = false ;
            this.buttonItemContextBackCreateSlide.Click += new System.EventHandler(this.buttonItemContextBackCreateSlide_Click) ;
        //
        // buttonItemContextBackUpdateThumbNail
        //
            this.buttonItemContextBackUpdateThumbNail.BeginGroup = true ;
            this.buttonItemContextBackUpdateThumbNail.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackUpdateThumbNail.Name = "buttonItemContextBackUpdateThumbNail" ;
            this.buttonItemContextBackUpdateThumbNail.Text = "Update Thumbnail " ;
            this.buttonItemContextBackUpdateThumbNail.Tooltip = "Click to update the thumbnail image for use in recent files meu item... " ;
            this.buttonItemContextBackUpdateThumbNail.Click += new System.EventHandler(this.buttonItemContextBackUpdateThumbNail_Click) ;
        //
        // buttonItemContextBackCopyImage
        //
            this.buttonItemContextBackCopyImage.Image = global::IxvoLio.Properties.Resources.Edit_Copy_Clipboard ;
            this.buttonItemContextBackCopyImage.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackCopyImage.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackCopyImage.Name = "buttonItemContextBackCopyImage" ;
            this.buttonItemContextBackCopyImage.Text = "Copy Image To Clipboard" ;
            this.buttonItemContextBackCopyImage.Click += new System.EventHandler(this.buttonItemContextBackCopyImage_Click) ;
        //
        // buttonItemContextBackSaveImage
        //
            this.buttonItemContextBackSaveImage.Image = global::IxvoLio.Properties.Resources.Save_Image ;
            this.buttonItemContextBackSaveImage.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackSaveImage.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackSaveImage.Name = "buttonItemContextBackSaveImage" ;
            this.buttonItemContextBackSaveImage.Text = "Save Image" ;
            this.buttonItemContextBackSaveImage.Click += new System.EventHandler(this.buttonItemContextBackSaveImage_Click) ;
        //
        // buttonItemContextBackPrint
        //
            this.buttonItemContextBackPrint.Image = global::IxvoLio.Properties.Resources.Print ;
            this.buttonItemContextBackPrint.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackPrint.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackPrint.Name = "buttonItemContextBackPrint" ;
            this.buttonItemContextBackPrint.Text = "Print" ;
            this.buttonItemContextBackPrint.Click += new System.EventHandler(this.buttonItemContextBackPrint_Click) ;
        //
        // buttonItemContextBackClose
        //
            this.buttonItemContextBackClose.BeginGroup = true ;
            this.buttonItemContextBackClose.Image = global::IxvoLio.Properties.Resources.Close ;
            this.buttonItemContextBackClose.ImageFixedSize = new System.Drawing.Size(22, 25) ;
            this.buttonItemContextBackClose.ImagePaddingHorizontal = 8 ;
            this.buttonItemContextBackClose.Name = "buttonItemContextBackClose" ;
            this.buttonItemContextBackClose.Text = "Close" ;
            this.buttonItemContextBackClose.Click += new System.EventHandler(this.buttonItemContextBackClose_Click) ;
        //
        // buttonRecentFileContextMenu
        //
            this.buttonRecentFileContextMenu.AutoExpandOnClick = true ;
            this.buttonRecentFileContextMenu.ImagePaddingHorizontal = 8 ;
            this.buttonRecentFileContextMenu.Name = "buttonRecentFileContextMenu" ;
            this.buttonRecentFileContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemRemove ,
            this.buttonItemRemoveAll});
            this.buttonRecentFileContextMenu.Text = "RecentFileContextMenu" ;
        //
        // buttonItemRemove
        //
            this.buttonItemRemove.ImagePaddingHorizontal = 8 ;
            this.buttonItemRemove.Name = "buttonItemRemove" ;
        }
    }
}
