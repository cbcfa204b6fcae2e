using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace IxvoLio
{
    public partial class MainFormUI : Office2007RibbonForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormUI));
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {itemContainer2,
            itemContainer5});
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3,
            this.itemContainer4});
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.buttonItemVisitQP,
            this.buttonItemAboutSTL,
            this.buttonItemAboutQQ,
            this.buttonItemLearningCenter,
            this.buttonItemContactQP,
            this.buttonItemStartNew,
            this.buttonItemStartOpen,
            this.buttonItemStartSave,
            this.buttonItem5,
            this.buttonItemStartPrint,
            this.buttonItemStartClose});
            this.buttonItemVisitQP.BeginGroup = true;
            this.buttonItemVisitQP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVisitQP.FixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemVisitQP.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemVisitQP.Image")));
            this.buttonItemVisitQP.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemVisitQP.ImagePaddingHorizontal = 8;
            this.buttonItemVisitQP.Name = "buttonItemVisitQP";
            this.buttonItemVisitQP.Text = "Visit Cymenia.com   ";
            this.buttonItemVisitQP.Tooltip = "Click to visit Cymenia.com website... ";
            this.buttonItemVisitQP.Click += new System.EventHandler(this.buttonItemVisitQP_Click);
            //
            //buttonItemAboutSTL
            //
            this.buttonItemAboutSTL.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAboutSTL.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemAboutSTL.Image")));
            this.buttonItemAboutSTL.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemAboutSTL.ImagePaddingHorizontal = 8;
            this.buttonItemAboutSTL.Name = "buttonItemAboutSTL";
            this.buttonItemAboutSTL.Text = "About STL";
            this.buttonItemAboutSTL.Tooltip = "Click for details regarding STL files ...";
            this.buttonItemAboutSTL.Click += new System.EventHandler(this.buttonItemAboutSTL_Click);
            //
            //buttonItemAboutQQ
            //
            this.buttonItemAboutQQ.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAboutQQ.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemAboutQQ.Image")));
            this.buttonItemAboutQQ.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemAboutQQ.ImagePaddingHorizontal = 8;
            this.buttonItemAboutQQ.Name = "buttonItemAboutQQ";
            this.buttonItemAboutQQ.Text = "About QuickQuote";
            this.buttonItemAboutQQ.Tooltip = "Click for details regarding 'QuickQuote' system ";
            this.buttonItemAboutQQ.Click += new System.EventHandler(this.buttonItemAboutQQ_Click);
            //
            // buttonItemLearningCenter
            //
            this.buttonItemLearningCenter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemLearningCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemLearningCenter.Image")));
            this.buttonItemLearningCenter.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemLearningCenter.ImagePaddingHorizontal = 8;
            this.buttonItemLearningCenter.Name = "buttonItemLearningCenter";
            this.buttonItemLearningCenter.Text = "The Learning Center";
            this.buttonItemLearningCenter.Tooltip = "Click to learn more about Products and Services at Cymenia.com... ";
            this.buttonItemLearningCenter.Click += new System.EventHandler(this.buttonItemEnc_Click);
            //
            // buttonItemContactQP
            //
            this.buttonItemContactQP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemContactQP.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemContactQP.Image")));
            this.buttonItemContactQP.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemContactQP.ImagePaddingHorizontal = 8;
            this.buttonItemContactQP.Name = "buttonItemContactQP";
            this.buttonItemContactQP.Text = "Contact Info...";
            this.buttonItemContactQP.Tooltip = "Click to see the contact info... ";
            this.buttonItemContactQP.Click += new System.EventHandler(this.buttonItemContactQP_Click);
            //
            // buttonItemStartNew
            //
            this.buttonItemStartNew.BeginGroup = true;
            this.buttonItemStartNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemStartNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStartNew.Image")));
            this.buttonItemStartNew.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemStartNew.ImagePaddingHorizontal = 8;
            this.buttonItemStartNew.Name = "buttonItemStartNew";
            this.buttonItemStartNew.SubItemsExpandWidth = 24;
            this.buttonItemStartNew.Text = "&New";
            this.buttonItemStartNew.Visible = false;
            this.buttonItemStartNew.Click += new System.EventHandler(this.buttonItemStartNew_Click);
            //
            // buttonItemStartOpen
            //
            this.buttonItemStartOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemStartOpen.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStartOpen.Image")));
            this.buttonItemStartOpen.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemStartOpen.ImagePaddingHorizontal = 8;
            this.buttonItemStartOpen.Name = "buttonItemStartOpen";
            this.buttonItemStartOpen.SubItemsExpandWidth = 24;
            this.buttonItemStartOpen.Text = "&Open...";
            this.buttonItemStartOpen.Click += new System.EventHandler(this.buttonItemStartOpen_Click);
            //
            // buttonItemStartSave
            //
            this.buttonItemStartSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemStartSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStartSave.Image")));
            this.buttonItemStartSave.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemStartSave.ImagePaddingHorizontal = 8;
            this.buttonItemStartSave.Name = "buttonItemStartSave";
            this.buttonItemStartSave.SubItemsExpandWidth = 24;
            this.buttonItemStartSave.Text = "&Save As...";
            this.buttonItemStartSave.Click += new System.EventHandler(this.buttonItemStartSave_Click);
            //
            // buttonItem5
            //
            this.buttonItem5.BeginGroup = true;
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem5.Image")));
            this.buttonItem5.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItem5.ImagePaddingHorizontal = 8;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItemsExpandWidth = 24;
            this.buttonItem5.Text = "S&hare...";
            this.buttonItem5.Visible = false;
            //
            // buttonItemStartPrint
            //
            this.buttonItemStartPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemStartPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStartPrint.Image")));
            this.buttonItemStartPrint.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemStartPrint.ImagePaddingHorizontal = 8;
            this.buttonItemStartPrint.Name = "buttonItemStartPrint";
            this.buttonItemStartPrint.SubItemsExpandWidth = 24;
            this.buttonItemStartPrint.Text = "&Print...";
            this.buttonItemStartPrint.Click += new System.EventHandler(this.buttonItemStartPrint_Click);
            //
            // buttonItemStartClose
            //
            this.buttonItemStartClose.BeginGroup = true;
            this.buttonItemStartClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemStartClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStartClose.Image")));
            this.buttonItemStartClose.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonItemStartClose.ImagePaddingHorizontal = 8;
            this.buttonItemStartClose.Name = "buttonItemStartClose";
            this.buttonItemStartClose.SubItemsExpandWidth = 24;
            this.buttonItemStartClose.Text = "&Close";
            this.buttonItemStartClose.Click += new System.EventHandler(this.buttonItemStartClose_Click);
            //
            // itemContainer4
            //
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.MinimumSize = new System.Drawing.Size(180, 0);
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8,
            this.buttonItem8,
            this.buttonItem9,
            this.buttonItem10});
            this.itemContainer4.Visible = false;
            //
            // labelItem8
            //
            this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem8.CanCustomize = false;
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.PaddingBottom = 2;
            this.labelItem8.PaddingTop = 2;
            this.labelItem8.Stretch = true;
            this.labelItem8.Text = "Recent Documents";
            this.labelItem8.Visible = false;
            //
            // buttonItem8
            //
            this.buttonItem8.ImagePaddingHorizontal = 8;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "&1. Short News 5-7.rtf";
            this.buttonItem8.Visible = false;
            //
            // buttonItem9
            //
            this.buttonItem9.ImagePaddingHorizontal = 8;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "&2. Prospect Email.rtf";
            this.buttonItem9.Visible = false;
            //
            // buttonItem10
            //
            this.buttonItem10.ImagePaddingHorizontal = 8;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "&3. Customer Email.rtf";
            this.buttonItem10.Visible = false;
            //
            // itemContainer5
            //
            this.itemContainer5.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer5.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer5.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemStartPreferences,
            this.buttonItemStartExit});
            //
            // buttonItemStartPreferences
            //
            this.buttonItemStartPreferences.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemStartPreferences.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemStartPreferences.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStartPreferences.Image")));
            this.buttonItemStartPreferences.ImagePaddingHorizontal = 8;
            this.buttonItemStartPreferences.Name = "buttonItemStartPreferences";
            this.buttonItemStartPreferences.SubItemsExpandWidth = 24;
            this.buttonItemStartPreferences.Text = "Preferences";
            this.buttonItemStartPreferences.Tooltip = "Edit Preferences... ";
            this.buttonItemStartPreferences.Visible = false;
            //
            //buttonItemStartExit
            //
            this.buttonItemStartExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemStartExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemStartExit.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStartExit.Image")));
            this.buttonItemStartExit.ImagePaddingHorizontal = 8;
            this.buttonItemStartExit.Name = "buttonItemStartExit";
            this.buttonItemStartExit.SubItemsExpandWidth = 24;
            this.buttonItemStartExit.Text = "E&xit";
            this.buttonItemStartExit.Tooltip = "Exit DorviMex...";
            this.buttonItemStartExit.Click += new System.EventHandler(this.buttonItemStartExit_Click);
            //
            // buttonItemFile
            //
            this.buttonItemFile.ImagePaddingHorizontal = 8;
            this.buttonItemFile.Name = "buttonItemFile";
            this.buttonItemFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemNew,
            this.buttonItemOpen,
            this.buttonItemInsert,
            this.buttonItemOpenAssembly,
            this.buttonItemSaveAs,
            this.buttonItemFileMenuQQ,
            this.buttonItemFileClose,
            this.buttonItemFileCloseAll,
            this.buttonItemFileDeleteSelectedObject,
            this.buttonItemFileDeleteAll,
            this.buttonItemSaveImage,
            this.buttonItemPrinterSetup,
            this.buttonItemPrintPreview,
            this.buttonItemPrintImage,
            this.buttonItemExit});
            this.buttonItemFile.Text = "File";
            this.buttonItemFile.Tooltip = "File menu items such as 'Open', 'Close', 'Print', 'Exit' ...";
            this.buttonItemFile.Click += new System.EventHandler(this.buttonItemFile_Click);
            //
            // buttonItemNew
            //
            this.buttonItemNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemNew.Image")));
            this.buttonItemNew.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemNew.ImagePaddingHorizontal = 8;
            this.buttonItemNew.ImagePaddingVertical = 12;
            this.buttonItemNew.Name = "buttonItemNew";
            this.buttonItemNew.Text = "New";
            this.buttonItemNew.Tooltip = "Open a blank window for future STL file creation ";
            this.buttonItemNew.Click += new System.EventHandler(this.buttonItemNew_Click);
            //
            // buttonItemOpen
            //
            this.buttonItemOpen.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemOpen.Image")));
            this.buttonItemOpen.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemOpen.ImagePaddingHorizontal = 8;
            this.buttonItemOpen.Name = "buttonItemOpen";
            this.buttonItemOpen.Text = "Open";
            this.buttonItemOpen.Tooltip = "Open an existing STL file ";
            this.buttonItemOpen.Click += new System.EventHandler(this.buttonItemOpen_Click);
            //
            // buttonItemInsert
            //
            this.buttonItemInsert.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemInsert.Image")));
            this.buttonItemInsert.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemInsert.ImagePaddingHorizontal = 8;
            this.buttonItemInsert.Name = "buttonItemInsert";
            this.buttonItemInsert.Text = "Insert";
            this.buttonItemInsert.Tooltip = "Insert an existing STL object into a window ";
            this.buttonItemInsert.Click += new System.EventHandler(this.buttonItemInsert_Click);
            //
            // buttonItemOpenAssembly
            //
            this.buttonItemOpenAssembly.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemOpenAssembly.Image")));
            this.buttonItemOpenAssembly.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemOpenAssembly.ImagePaddingHorizontal = 8;
            this.buttonItemOpenAssembly.Name = "buttonItemOpenAssembly";
            this.buttonItemOpenAssembly.Text = "Open Multiple In One";
            this.buttonItemOpenAssembly.Tooltip = "Allows you to 'Open' more  than one STL file to go into a same window to view as" +
                " an Assembly ";
            this.buttonItemOpenAssembly.Click += new System.EventHandler(this.buttonItemOpenAssembly_Click);
            //
            // buttonItemSaveAs
            //
            this.buttonItemSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemSaveAs.Image")));
            this.buttonItemSaveAs.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemSaveAs.ImagePaddingHorizontal = 8;
            this.buttonItemSaveAs.Name = "buttonItemSaveAs";
            this.buttonItemSaveAs.Text = "Save As";
            this.buttonItemSaveAs.Tooltip = "Save the STL file(s) As ";
            this.buttonItemSaveAs.Click += new System.EventHandler(this.buttonItemSave_Click);
            //
            // buttonItemFileMenuQQ
            //
            this.buttonItemFileMenuQQ.BeginGroup = true;
            this.buttonItemFileMenuQQ.ImagePaddingHorizontal = 8;
            this.buttonItemFileMenuQQ.Name = "buttonItemFileMenuQQ";
            this.buttonItemFileMenuQQ.Text = "QuickQuote";
            this.buttonItemFileMenuQQ.Tooltip = "Quotes assume Standard Lead Time. Faster Delivery may be available upon request. " +
                " ";
            this.buttonItemFileMenuQQ.Click += new System.EventHandler(this.buttonItemAnalyzeComputeQuickQuote_Click);
            //
            // buttonItemFileClose
            //
            this.buttonItemFileClose.BeginGroup = true;
            this.buttonItemFileClose.ImagePaddingHorizontal = 8;
            this.buttonItemFileClose.Name = "buttonItemFileClose";
            this.buttonItemFileClose.Text = "Close";
            this.buttonItemFileClose.Tooltip = "Close STL Window ";
            this.buttonItemFileClose.Click += new System.EventHandler(this.buttonItemFileClose_Click);
            //
            // buttonItemFileCloseAll
            //
            this.buttonItemFileCloseAll.ImagePaddingHorizontal = 8;
            this.buttonItemFileCloseAll.Name = "buttonItemFileCloseAll";
            this.buttonItemFileCloseAll.Text = "Close All";
            this.buttonItemFileCloseAll.Tooltip = "Close All STL Windows ";
            this.buttonItemFileCloseAll.Click += new System.EventHandler(this.buttonItemFileCloseAll_Click);
            //
            // buttonItemFileDeleteSelectedObject
            //
            this.buttonItemFileDeleteSelectedObject.BeginGroup = true;
            this.buttonItemFileDeleteSelectedObject.Image = global::IxvoLio.Properties.Resources.Delete_Selected1;
            this.buttonItemFileDeleteSelectedObject.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemFileDeleteSelectedObject.ImagePaddingHorizontal = 8;
            this.buttonItemFileDeleteSelectedObject.Name = "buttonItemFileDeleteSelectedObject";
            this.buttonItemFileDeleteSelectedObject.Text = "Delete Selected";
            this.buttonItemFileDeleteSelectedObject.Tooltip = "Delete Selected STL Object ";
            this.buttonItemFileDeleteSelectedObject.Click += new System.EventHandler(this.buttonItemFileDeleteSelectedObject_Click);
            //
            // buttonItemFileDeleteAll
            //
            this.buttonItemFileDeleteAll.Image = global::IxvoLio.Properties.Resources.Delete_All;
            this.buttonItemFileDeleteAll.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemFileDeleteAll.ImagePaddingHorizontal = 8;
            this.buttonItemFileDeleteAll.Name = "buttonItemFileDeleteAll";
            this.buttonItemFileDeleteAll.Text = "Delete All";
            this.buttonItemFileDeleteAll.Tooltip = "Delete all STL object in the current window ";
            this.buttonItemFileDeleteAll.Click += new System.EventHandler(this.buttonItemFileDeleteAll_Click);
            //
            // buttonItemSaveImage
            //
            this.buttonItemSaveImage.BeginGroup = true;
            this.buttonItemSaveImage.Image = global::IxvoLio.Properties.Resources.Save_Image;
            this.buttonItemSaveImage.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemSaveImage.ImagePaddingHorizontal = 8;
            this.buttonItemSaveImage.Name = "buttonItemSaveImage";
            this.buttonItemSaveImage.Text = "Save Image";
            this.buttonItemSaveImage.Tooltip = "Save a snapshot of window as an image file ";
            this.buttonItemSaveImage.Click += new System.EventHandler(this.buttonItemSaveImage_Click);
            //
            // buttonItemPrinterSetup
            //
            this.buttonItemPrinterSetup.ImagePaddingHorizontal = 8;
            this.buttonItemPrinterSetup.Name = "buttonItemPrinterSetup";
            this.buttonItemPrinterSetup.Text = "Printer Setup";
            this.buttonItemPrinterSetup.Tooltip = "Run printer setup to configure printing ";
            this.buttonItemPrinterSetup.Click += new System.EventHandler(this.buttonItemPrinterSetup_Click);
            //
            // buttonItemPrintPreview
            //
            this.buttonItemPrintPreview.Image = global::IxvoLio.Properties.Resources.Print_Preview;
            this.buttonItemPrintPreview.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemPrintPreview.ImagePaddingHorizontal = 8;
            this.buttonItemPrintPreview.Name = "buttonItemPrintPreview";
            this.buttonItemPrintPreview.Text = "Print Preview";
            this.buttonItemPrintPreview.Tooltip = "Preview the window before printing ";
            this.buttonItemPrintPreview.Click += new System.EventHandler(this.buttonItemPrintPreview_Click);
            //
            // buttonItemPrintImage
            //
            this.buttonItemPrintImage.Image = global::IxvoLio.Properties.Resources.Print;
            this.buttonItemPrintImage.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemPrintImage.ImagePaddingHorizontal = 8;
            this.buttonItemPrintImage.Name = "buttonItemPrintImage";
            this.buttonItemPrintImage.Text = "Print";
            this.buttonItemPrintImage.Tooltip = "Prints the snapshot of the window on to a printer...";
            this.buttonItemPrintImage.Click += new System.EventHandler(this.buttonItemPrintImage_Click);
            //
            // buttonItemExit
            //
            this.buttonItemExit.BeginGroup = true;
            this.buttonItemExit.Image = global::IxvoLio.Properties.Resources.Exit1;
            this.buttonItemExit.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemExit.ImagePaddingHorizontal = 8;
            this.buttonItemExit.Name = "buttonItemExit";
            this.buttonItemExit.Text = "Exit";
            this.buttonItemExit.Tooltip = "Exit DorviMex...";
            this.buttonItemExit.Click += new System.EventHandler(this.buttonItemExit_Click);
            // 
            // buttonItemEdit
            // 
            this.buttonItemEdit.ImagePaddingHorizontal = 8;
            this.buttonItemEdit.Name = "buttonItemEdit";
            this.buttonItemEdit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemUndo,
            this.buttonItemCut,
            this.buttonItemCopy,
            this.buttonItemPaste,
            this.buttonItemEditDelete,
            this.buttonItemEditDeleteAll,
            this.buttonItemEditCopyToClipboard,
            this.buttonItemEditReset});
            this.buttonItemEdit.Text = "Edit";
            this.buttonItemEdit.Tooltip = "Copy, Cut and Paste functionalities here ...";
            //
            // buttonItemUndo
            //
            this.buttonItemUndo.Image = global::IxvoLio.Properties.Resources.Undo;
            this.buttonItemUndo.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemUndo.ImagePaddingHorizontal = 8;
            this.buttonItemUndo.Name = "buttonItemUndo";
            this.buttonItemUndo.Text = "Undo";
            this.buttonItemUndo.Click += new System.EventHandler(this.buttonItemUndo_Click);
            //
            // buttonItemCut
            //
            this.buttonItemCut.BeginGroup = true;
            this.buttonItemCut.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCut.Image")));
            this.buttonItemCut.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemCut.ImagePaddingHorizontal = 8;
            this.buttonItemCut.Name = "buttonItemCut";
            this.buttonItemCut.Text = "Cut";
            this.buttonItemCut.Tooltip = "Delete pre selected STL object and copies it to memory ... ";
            this.buttonItemCut.Click += new System.EventHandler(this.buttonItemCut_Click);
            //
            // buttonItemCopy
            //
            this.buttonItemCopy.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemCopy.Image")));
            this.buttonItemCopy.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemCopy.ImagePaddingHorizontal = 8;
            this.buttonItemCopy.Name = "buttonItemCopy";
            this.buttonItemCopy.Text = "Copy";
            this.buttonItemCopy.Tooltip = "Copies already selected STL object memory (Limit 1) ...";
            this.buttonItemCopy.Click += new System.EventHandler(this.buttonItemCopy_Click);
            //
            // buttonItemPaste
            //
            this.buttonItemPaste.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemPaste.Image")));
            this.buttonItemPaste.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemPaste.ImagePaddingHorizontal = 8;
            this.buttonItemPaste.Name = "buttonItemPaste";
            this.buttonItemPaste.Text = "Paste";
            this.buttonItemPaste.Tooltip = "Inserts previously copied STL object into current window ... ";
            this.buttonItemPaste.Click += new System.EventHandler(this.buttonItemPaste_Click);
            //
            // buttonItemEditDelete
            //
            this.buttonItemEditDelete.BeginGroup = true;
            this.buttonItemEditDelete.Image = global::IxvoLio.Properties.Resources.Delete_Selected;
            this.buttonItemEditDelete.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemEditDelete.ImagePaddingHorizontal = 8;
            this.buttonItemEditDelete.Name = "buttonItemEditDelete";
            this.buttonItemEditDelete.Text = "Delete Selected";
            this.buttonItemEditDelete.Tooltip = "Delete pre selected STL object ... ";
            this.buttonItemEditDelete.Click += new System.EventHandler(this.buttonItemEditDelete_Click);
            //
            // buttonItemEditDeleteAll
            //
            this.buttonItemEditDeleteAll.Image = global::IxvoLio.Properties.Resources.Delete_All;
            this.buttonItemEditDeleteAll.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemEditDeleteAll.ImagePaddingHorizontal = 8;
            this.buttonItemEditDeleteAll.Name = "buttonItemEditDeleteAll";
            this.buttonItemEditDeleteAll.Text = "Delete All";
            this.buttonItemEditDeleteAll.Tooltip = "Delete all STL object in the current window ";
            this.buttonItemEditDeleteAll.Click += new System.EventHandler(this.buttonItemEditDeleteAll_Click);
            //
            // buttonItemEditCopyToClipboard
            //
            this.buttonItemEditCopyToClipboard.BeginGroup = true;
            this.buttonItemEditCopyToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemEditCopyToClipboard.Image")));
            this.buttonItemEditCopyToClipboard.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemEditCopyToClipboard.ImagePaddingHorizontal = 8;
            this.buttonItemEditCopyToClipboard.Name = "buttonItemEditCopyToClipboard";
            this.buttonItemEditCopyToClipboard.Text = "Copy Image to Clipboard";
            this.buttonItemEditCopyToClipboard.Tooltip = "Copy a snapshot of the window to clipboard as an image ";
            this.buttonItemEditCopyToClipboard.Click += new System.EventHandler(this.buttonItemEditCopyToClipboard_Click);
            //
            // buttonItemEditReset
            //
            this.buttonItemEditReset.BeginGroup = true;
            this.buttonItemEditReset.Image = global::IxvoLio.Properties.Resources.Reset;
            this.buttonItemEditReset.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemEditReset.ImagePaddingHorizontal = 8;
            this.buttonItemEditReset.Name = "buttonItemEditReset";
            this.buttonItemEditReset.Text = "Reset";
            this.buttonItemEditReset.Tooltip = "Reset the model to initial state ";
            this.buttonItemEditReset.Click += new System.EventHandler(this.buttonItemEditReset_Click);
            //
            // buttonItemTools
            //
            this.buttonItemTools.ImagePaddingHorizontal = 8;
            this.buttonItemTools.Name = "buttonItemTools";
            this.buttonItemTools.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemLaunchObjectProperties,
            this.buttonItemPropertyControllers,
            this.buttonItemToolQuickQuote,
            this.buttonItemToolsCopyData,
            this.buttonItemPreferences,
            this.buttonItemToolsOptions,
            this.buttonItemThemeColor});
            this.buttonItemTools.Text = "Tools";
            this.buttonItemTools.Tooltip = "You can launch various Tool dialogs and Set Prefereneces here ...";
            this.buttonItemTools.Click += new System.EventHandler(this.buttonItemTools_Click);
            //
            // buttonItemLaunchObjectProperties
            //
            this.buttonItemLaunchObjectProperties.Image = global::IxvoLio.Properties.Resources.Launch_Properties1;
            this.buttonItemLaunchObjectProperties.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemLaunchObjectProperties.ImagePaddingHorizontal = 8;
            this.buttonItemLaunchObjectProperties.Name = "buttonItemLaunchObjectProperties";
            this.buttonItemLaunchObjectProperties.Text = "Launch Properties ... UI";
            this.buttonItemLaunchObjectProperties.Tooltip = "Launches Properties Dialog UI ";
            this.buttonItemLaunchObjectProperties.Click += new System.EventHandler(this.buttonItemObjectProperties_Click);
            //
            // buttonItemPropertyControllers
            //
            this.buttonItemPropertyControllers.Image = global::IxvoLio.Properties.Resources.Property_Controller;
            this.buttonItemPropertyControllers.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemPropertyControllers.ImagePaddingHorizontal = 8;
            this.buttonItemPropertyControllers.Name = "buttonItemPropertyControllers";
            this.buttonItemPropertyControllers.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAssemblyInfo,
            this.buttonItemPhysicalProperties,
            this.buttonItemVisualProperties,
            this.buttonItemObjectColors,
            this.buttonItemBackground,
            this.buttonItemMirroringController,
            this.buttonItemSlideController,
            this.buttonItemCrossSections,
            this.buttonItemAlignmentController,
            this.buttonItemExplode,
            this.buttonItemLights,
            this.buttonItemHideController});
            this.buttonItemPropertyControllers.Text = "Property Controllers";
            this.buttonItemPropertyControllers.Tooltip = "Click to see various property control options...";
            //
            // buttonItemAssemblyInfo
            //
            this.buttonItemAssemblyInfo.BeginGroup = true;
            this.buttonItemAssemblyInfo.ImagePaddingHorizontal = 8;
            this.buttonItemAssemblyInfo.Name = "buttonItemAssemblyInfo";
            this.buttonItemAssemblyInfo.Text = "Assembly Info...";
            this.buttonItemAssemblyInfo.Tooltip = "Show Assembly Info On The Side Panel ...";
            this.buttonItemAssemblyInfo.Click += new System.EventHandler(this.buttonItemAssemblyInfo_Click);
            //
            // buttonItemPhysicalProperties
            //
            this.buttonItemPhysicalProperties.ImagePaddingHorizontal = 8;
            this.buttonItemPhysicalProperties.Name = "buttonItemPhysicalProperties";
            this.buttonItemPhysicalProperties.Text = "Physical Properties...";
            this.buttonItemPhysicalProperties.Tooltip = "Show Physical Properties of STL object on the side panel ...";
            this.buttonItemPhysicalProperties.Click += new System.EventHandler(this.buttonItemPhysicalProperties_Click);
            //
            // buttonItemVisualProperties
            //
            this.buttonItemVisualProperties.ImagePaddingHorizontal = 8;
            this.buttonItemVisualProperties.Name = "buttonItemVisualProperties";
            this.buttonItemVisualProperties.Text = "Visual Properties...";
            this.buttonItemVisualProperties.Tooltip = "Show Visual Properties of STL object on the side panel ... ";
            this.buttonItemVisualProperties.Click += new System.EventHandler(this.buttonItemVisualProperties_Click);
            //
            // buttonItemObjectColors
            //
            this.buttonItemObjectColors.BeginGroup = true;
            this.buttonItemObjectColors.ImagePaddingHorizontal = 8;
            this.buttonItemObjectColors.Name = "buttonItemObjectColors";
            this.buttonItemObjectColors.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemColorDefault,
            this.toolCustomColorPickerDropDownObjectColor,
            this.buttonItemSetRandomColor});
            this.buttonItemObjectColors.Text = "Object Colors";
            this.buttonItemObjectColors.Tooltip = "Change the object colors as needed";
            //
            // buttonItemColorDefault
            //
            this.buttonItemColorDefault.ImagePaddingHorizontal = 8;
            this.buttonItemColorDefault.Name = "buttonItemColorDefault";
            this.buttonItemColorDefault.Text = "Set Default";
            this.buttonItemColorDefault.Tooltip = "Set Default Colors to all or selected object ";
            this.buttonItemColorDefault.Click += new System.EventHandler(this.buttonItemColorDefault_Click);
            //
            // toolCustomColorPickerDropDownObjectColor
            //
            this.toolCustomColorPickerDropDownObjectColor.ImagePaddingHorizontal = 8;
            this.toolCustomColorPickerDropDownObjectColor.Name = "toolCustomColorPickerDropDownObjectColor";
            this.toolCustomColorPickerDropDownObjectColor.Text = "Set Custom";
            this.toolCustomColorPickerDropDownObjectColor.Tooltip = "Click to pick a color from the palatte ";
            this.toolCustomColorPickerDropDownObjectColor.SelectedColorChanged += new System.EventHandler(this.toolCustomColorPickerDropDownObjectColor_SelectedColorChanged);
            //
            // buttonItemSetRandomColor
            //
            this.buttonItemSetRandomColor.ImagePaddingHorizontal = 8;
            this.buttonItemSetRandomColor.Name = "buttonItemSetRandomColor";
            this.buttonItemSetRandomColor.Text = "Set Random Color";
            this.buttonItemSetRandomColor.Tooltip = "Simply Randomize the Color ";
            this.buttonItemSetRandomColor.Click += new System.EventHandler(this.buttonItemSetRandomColor_Click);
            //
            // buttonItemBackground
            //
            this.buttonItemBackground.ImagePaddingHorizontal = 8;
            this.buttonItemBackground.Name = "buttonItemBackground";
            this.buttonItemBackground.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemSetDefaultBg,
            this.ToolColorPickerDropDownFlat,
            this.buttonItemGradientBg});
            this.buttonItemBackground.Text = "Background Colors";
            //
            // buttonItemSetDefaultBg
            //
            this.buttonItemSetDefaultBg.ImagePaddingHorizontal = 8;
            this.buttonItemSetDefaultBg.Name = "buttonItemSetDefaultBg";
            this.buttonItemSetDefaultBg.Text = "Set Default";
            this.buttonItemSetDefaultBg.Tooltip = "Set default background color as background color  ";
            this.buttonItemSetDefaultBg.Click += new System.EventHandler(this.buttonItemSetDefaultBg_Click);
            //
            // ToolColorPickerDropDownFlat
            //
            this.ToolColorPickerDropDownFlat.ImagePaddingHorizontal = 8;
            this.ToolColorPickerDropDownFlat.Name = "ToolColorPickerDropDownFlat";
            this.ToolColorPickerDropDownFlat.Text = "Set a Flat Color";
            this.ToolColorPickerDropDownFlat.Tooltip = "Set the background color to a single color";
            this.ToolColorPickerDropDownFlat.SelectedColorChanged += new System.EventHandler(this.ToolColorPickerDropDownFlat_SelectedColorChanged);
            //
            // buttonItemGradientBg
            //
            this.buttonItemGradientBg.ImagePaddingHorizontal = 8;
            this.buttonItemGradientBg.Name = "buttonItemGradientBg";
            this.buttonItemGradientBg.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colorPickerDropDownUpperBg,
            this.colorPickerDropDownLowerBg});
            this.buttonItemGradientBg.Text = "Gradient Colors";
            this.buttonItemGradientBg.Tooltip = "Allows you to select colors for upper and lower portions of the window seperatly" +
                " ";
            //
            // colorPickerDropDownUpperBg
            //
            this.colorPickerDropDownUpperBg.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownUpperBg.Name = "colorPickerDropDownUpperBg";
            this.colorPickerDropDownUpperBg.Text = "Upper";
            this.colorPickerDropDownUpperBg.Tooltip = "Select upper color ";
            this.colorPickerDropDownUpperBg.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownUpperBg_SelectedColorChanged);
            //
            // colorPickerDropDownLowerBg
            //
            this.colorPickerDropDownLowerBg.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownLowerBg.Name = "colorPickerDropDownLowerBg";
            this.colorPickerDropDownLowerBg.Text = "Lower";
            this.colorPickerDropDownLowerBg.Tooltip = "Select lower color ";
            this.colorPickerDropDownLowerBg.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownLowerBg_SelectedColorChanged);
            //
            // buttonItemMirroringController
            //
            this.buttonItemMirroringController.BeginGroup = true;
            this.buttonItemMirroringController.ImagePaddingHorizontal = 8;
            this.buttonItemMirroringController.Name = "buttonItemMirroringController";
            this.buttonItemMirroringController.Text = "Mirroring";
            this.buttonItemMirroringController.Tooltip = "Launch Mirroring Feature UI ";
            this.buttonItemMirroringController.Click += new System.EventHandler(this.buttonItemMirroringController_Click);
            //
            // buttonItemSlideController
            //
            this.buttonItemSlideController.ImagePaddingHorizontal = 8;
            this.buttonItemSlideController.Name = "buttonItemSlideController";
            this.buttonItemSlideController.Text = "Slides";
            this.buttonItemSlideController.Visible = false;
            this.buttonItemSlideController.Click += new System.EventHandler(this.buttonItemSlideController_Click);
            //
            // buttonItemCrossSections
            //
            this.buttonItemCrossSections.ImagePaddingHorizontal = 8;
            this.buttonItemCrossSections.Name = "buttonItemCrossSections";
            this.buttonItemCrossSections.Text = "Clip Planes";
            this.buttonItemCrossSections.Tooltip = "Launch clip plane controller UI";
            this.buttonItemCrossSections.Visible = false;
            this.buttonItemCrossSections.Click += new System.EventHandler(this.buttonItemClipplanes_Click);
            //
            // buttonItemAlignmentController
            //
            this.buttonItemAlignmentController.ImagePaddingHorizontal = 8;
            this.buttonItemAlignmentController.Name = "buttonItemAlignmentController";
            this.buttonItemAlignmentController.Text = "Alignment";
            this.buttonItemAlignmentController.Tooltip = "Lauches Alignment Feature Controller UI ";
            this.buttonItemAlignmentController.Click += new System.EventHandler(this.buttonItemAlignmentController_Click);
            //
            // buttonItemExplode
            //
            this.buttonItemExplode.ImagePaddingHorizontal = 8;
            this.buttonItemExplode.Name = "buttonItemExplode";
            this.buttonItemExplode.Text = "Explode";
            this.buttonItemExplode.Tooltip = "Launch Explode Feature Controller UI";
            this.buttonItemExplode.Click += new System.EventHandler(this.buttonItemExplode_Click);
            //
            // buttonItemLights
            //
            this.buttonItemLights.ImagePaddingHorizontal = 8;
            this.buttonItemLights.Name = "buttonItemLights";
            this.buttonItemLights.Text = "Light And Material ";
            this.buttonItemLights.Tooltip = "Launch Light and Material Controller UI";
            this.buttonItemLights.Click += new System.EventHandler(this.buttonItemLights_Click);
            //
            // buttonItemHideController
            //
            this.buttonItemHideController.BeginGroup = true;
            this.buttonItemHideController.ImagePaddingHorizontal = 8;
            this.buttonItemHideController.Name = "buttonItemHideController";
            this.buttonItemHideController.Text = "Hide Controller Panel";
            this.buttonItemHideController.Tooltip = "Click to hide the Controller panel on the right...";
            this.buttonItemHideController.Click += new System.EventHandler(this.buttonItemHideController_Click);
            //
            // buttonItemToolQuickQuote
            //
            this.buttonItemToolQuickQuote.BeginGroup = true;
            this.buttonItemToolQuickQuote.Enabled = false;
            this.buttonItemToolQuickQuote.Image = global::IxvoLio.Properties.Resources.QuickQuote;
            this.buttonItemToolQuickQuote.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemToolQuickQuote.ImagePaddingHorizontal = 8;
            this.buttonItemToolQuickQuote.Name = "buttonItemToolQuickQuote";
            this.buttonItemToolQuickQuote.Text = "QuickQuote";
            this.buttonItemToolQuickQuote.Tooltip = "Click to get started with Instant quoting, Quotes assume Standard Lead Time. Fas" +
                "ter Delivery may be available upon request.  ";
            this.buttonItemToolQuickQuote.Click += new System.EventHandler(this.buttonItemAnalyzeComputeQuickQuote_Click);
            //
            //buttonItemToolsCopyData
            //
            this.buttonItemToolsCopyData.Image = global::IxvoLio.Properties.Resources.Copy_Data;
            this.buttonItemToolsCopyData.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemToolsCopyData.ImagePaddingHorizontal = 8;
            this.buttonItemToolsCopyData.Name = "buttonItemToolsCopyData";
            this.buttonItemToolsCopyData.Text = "Copy Data";
            this.buttonItemToolsCopyData.Tooltip = "Click to copy current part data to clipboard...";
            this.buttonItemToolsCopyData.Click += new System.EventHandler(this.buttonItemToolsCopyData_Click);
            //
            // buttonItemPreferences
            //
            this.buttonItemPreferences.BeginGroup = true;
            this.buttonItemPreferences.ImagePaddingHorizontal = 8;
            this.buttonItemPreferences.Name = "buttonItemPreferences";
            this.buttonItemPreferences.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemPrefViewsDef,
            this.buttonItemPrefDisplayDef,
            this.buttonItemPrefRenderDef,
            this.buttonItemPrefProjDef,
            this.buttonItemPrefOutlineDef,
            this.colorPickerDropDownPrefPartColorDef,
            this.buttonItemPrefBackgroundDef,
            this.buttonItemPrefRestore});
            this.buttonItemPreferences.Text = "Preferences";
            this.buttonItemPreferences.Tooltip = "Launch Preferences UI";
            //
            // buttonItemPrefViewsDef
            //
            this.buttonItemPrefViewsDef.ImagePaddingHorizontal = 8;
            this.buttonItemPrefViewsDef.Name = "buttonItemPrefViewsDef";
            this.buttonItemPrefViewsDef.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer14});
            this.buttonItemPrefViewsDef.Text = "View ";
            this.buttonItemPrefViewsDef.Tooltip = "Allows you to set the default viewing mode...";
            // 
            // itemContainer14
            // 
            this.itemContainer14.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer14.Name = "itemContainer14";
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemViewFront,
            this.buttonItemViewBack,
            this.buttonItemViewLeft,
            this.buttonItemViewRight,
            this.buttonItemViewTop,
            this.buttonItemViewBottom,
            this.buttonItemViewIso,
            this.buttonItemViewTrimetric});
            // 
            // buttonItemViewFront
            // 
            this.buttonItemViewFront.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemViewFront.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemViewFront.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViewFront.Image")));
            this.buttonItemViewFront.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemViewFront.ImagePaddingHorizontal = 8;
            this.buttonItemViewFront.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViewFront.Name = "buttonItemViewFront";
            this.buttonItemViewFront.Text = "<div align=\"center\">Front</div>";
            this.buttonItemViewFront.Tooltip = "Sets the default start view to: Front View";
            this.buttonItemViewFront.Click += new System.EventHandler(this.buttonItemViewFront_Click);
            // 
            // buttonItemViewBack
            // 
            this.buttonItemViewBack.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemViewBack.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemViewBack.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViewBack.Image")));
            this.buttonItemViewBack.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemViewBack.ImagePaddingHorizontal = 8;
            this.buttonItemViewBack.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViewBack.Name = "buttonItemViewBack";
            this.buttonItemViewBack.Text = "<div align=\"center\">Back</div>";
            this.buttonItemViewBack.Tooltip = "Sets the default start view to: Back View";
            this.buttonItemViewBack.Click += new System.EventHandler(this.buttonItemViewBack_Click);
            // 
            // buttonItemViewLeft
            // 
            this.buttonItemViewLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemViewLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemViewLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViewLeft.Image")));
            this.buttonItemViewLeft.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemViewLeft.ImagePaddingHorizontal = 8;
            this.buttonItemViewLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViewLeft.Name = "buttonItemViewLeft";
            this.buttonItemViewLeft.Text = "<div align=\"center\">Left</div>";
            this.buttonItemViewLeft.Tooltip = "Sets the default start view to: Left View";
            this.buttonItemViewLeft.Click += new System.EventHandler(this.buttonItemViewLeft_Click);
            // 
            // buttonItemViewRight
            // 
            this.buttonItemViewRight.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemViewRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemViewRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViewRight.Image")));
            this.buttonItemViewRight.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemViewRight.ImagePaddingHorizontal = 8;
            this.buttonItemViewRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViewRight.Name = "buttonItemViewRight";
            this.buttonItemViewRight.Text = "<div align=\"center\">Right</div>";
            this.buttonItemViewRight.Tooltip = "Sets the default start view to: Right View";
            this.buttonItemViewRight.Click += new System.EventHandler(this.buttonItemViewRight_Click);
            // 
            // buttonItemViewTop
            // 
            this.buttonItemViewTop.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemViewTop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemViewTop.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViewTop.Image")));
            this.buttonItemViewTop.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemViewTop.ImagePaddingHorizontal = 8;
            this.buttonItemViewTop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViewTop.Name = "buttonItemViewTop";
            this.buttonItemViewTop.Text = "<div align=\"center\">Top</div>";
            this.buttonItemViewTop.Tooltip = "Sets the default start view to: Top View";
            this.buttonItemViewTop.Click += new System.EventHandler(this.buttonItemViewTop_Click);
            // 
            // buttonItemViewBottom
            // 
            this.buttonItemViewBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemViewBottom.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemViewBottom.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViewBottom.Image")));
            this.buttonItemViewBottom.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemViewBottom.ImagePaddingHorizontal = 8;
            this.buttonItemViewBottom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViewBottom.Name = "buttonItemViewBottom";
            this.buttonItemViewBottom.Text = "<div align=\"center\">Bottom</div>";
            this.buttonItemViewBottom.Tooltip = "Sets the default start view to: Bottom View";
            this.buttonItemViewBottom.Click += new System.EventHandler(this.buttonItemViewBottom_Click);
            // 
            // buttonItemViewIso
            // 
            this.buttonItemViewIso.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemViewIso.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemViewIso.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViewIso.Image")));
        }
    }
}
