namespace IxvoLio
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Rendering;


    public partial class MainFormUI : DevComponents.DotNetBar.Office2007RibbonForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormUI));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("[No Data]");
            // 
            // itemContainer11
            // 
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemStatusAddAnnotation,
            this.buttonItemStatusDeleteAnnotation});
            this.itemContainer11.Visible = false;
            // 
            // buttonItemStatusAddAnnotation
            // 
            this.buttonItemStatusAddAnnotation.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusAddAnnotation.Image")));
            this.buttonItemStatusAddAnnotation.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusAddAnnotation.ImagePaddingHorizontal = 4;
            this.buttonItemStatusAddAnnotation.ImagePaddingVertical = 4;
            this.buttonItemStatusAddAnnotation.Name = "buttonItemStatusAddAnnotation";
            this.buttonItemStatusAddAnnotation.Text = "Add Annotation ";
            this.buttonItemStatusAddAnnotation.Tooltip = "Add Annotation ";
            this.buttonItemStatusAddAnnotation.Click += new System.EventHandler(this.buttonItemAnnotationsAdd_Click);
            // 
            // buttonItemStatusDeleteAnnotation
            // 
            this.buttonItemStatusDeleteAnnotation.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusDeleteAnnotation.Image")));
            this.buttonItemStatusDeleteAnnotation.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusDeleteAnnotation.ImagePaddingHorizontal = 4;
            this.buttonItemStatusDeleteAnnotation.ImagePaddingVertical = 4;
            this.buttonItemStatusDeleteAnnotation.Name = "buttonItemStatusDeleteAnnotation";
            this.buttonItemStatusDeleteAnnotation.Text = "Delete Annotation";
            this.buttonItemStatusDeleteAnnotation.Tooltip = "Delete Annotation ";
            this.buttonItemStatusDeleteAnnotation.Click += new System.EventHandler(this.buttonItemAnnotationDelete_Click);
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer6.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer6.BeginGroup = true;
            this.itemContainer6.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemStatusPrintImg,
            this.buttonItemStatusSaveImg,
            this.buttonItemStatusCopyImg2ClipBrd});
            this.itemContainer6.Visible = false;
            // 
            // buttonItemStatusPrintImg
            // 
            this.buttonItemStatusPrintImg.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusPrintImg.Image")));
            this.buttonItemStatusPrintImg.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusPrintImg.ImagePaddingHorizontal = 4;
            this.buttonItemStatusPrintImg.ImagePaddingVertical = 4;
            this.buttonItemStatusPrintImg.Name = "buttonItemStatusPrintImg";
            this.buttonItemStatusPrintImg.Text = "Print Image";
            this.buttonItemStatusPrintImg.Tooltip = "Click to get a hardcopy ";
            this.buttonItemStatusPrintImg.Click += new System.EventHandler(this.buttonItemPrintImage_Click);
            // 
            // buttonItemStatusSaveImg
            // 
            this.buttonItemStatusSaveImg.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusSaveImg.Image")));
            this.buttonItemStatusSaveImg.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusSaveImg.ImagePaddingHorizontal = 4;
            this.buttonItemStatusSaveImg.ImagePaddingVertical = 4;
            this.buttonItemStatusSaveImg.Name = "buttonItemStatusSaveImg";
            this.buttonItemStatusSaveImg.Text = "Save Image";
            this.buttonItemStatusSaveImg.Tooltip = "Save Image to a File ";
            this.buttonItemStatusSaveImg.Click += new System.EventHandler(this.buttonItemSaveImage_Click);
            // 
            // buttonItemStatusCopyImg2ClipBrd
            // 
            this.buttonItemStatusCopyImg2ClipBrd.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusCopyImg2ClipBrd.Image")));
            this.buttonItemStatusCopyImg2ClipBrd.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusCopyImg2ClipBrd.ImagePaddingHorizontal = 4;
            this.buttonItemStatusCopyImg2ClipBrd.ImagePaddingVertical = 4;
            this.buttonItemStatusCopyImg2ClipBrd.Name = "buttonItemStatusCopyImg2ClipBrd";
            this.buttonItemStatusCopyImg2ClipBrd.Text = "Copy to Clipboard";
            this.buttonItemStatusCopyImg2ClipBrd.Tooltip = "Copy Image to Clipboard ... ";
            this.buttonItemStatusCopyImg2ClipBrd.Click += new System.EventHandler(this.buttonItemCopytoClipboard_Click);
            // 
            // itemContainer10
            // 
            this.itemContainer10.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer10.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer10.BeginGroup = true;
            this.itemContainer10.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer10.Name = "itemContainer10";
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemStatusWireFrame,
            this.buttonItemStatusSolid,
            this.buttonItemStatusWireSolid});
            this.itemContainer10.Visible = false;
            // 
            // buttonItemStatusWireFrame
            // 
            this.buttonItemStatusWireFrame.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusWireFrame.Image")));
            this.buttonItemStatusWireFrame.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusWireFrame.ImagePaddingHorizontal = 4;
            this.buttonItemStatusWireFrame.ImagePaddingVertical = 4;
            this.buttonItemStatusWireFrame.Name = "buttonItemStatusWireFrame";
            this.buttonItemStatusWireFrame.Text = "Wire Frame";
            this.buttonItemStatusWireFrame.Tooltip = "Render as Wireframe models ";
            this.buttonItemStatusWireFrame.Click += new System.EventHandler(this.buttonItemVisualizeWireFrame_Click);
            // 
            // buttonItemStatusSolid
            // 
            this.buttonItemStatusSolid.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusSolid.Image")));
            this.buttonItemStatusSolid.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusSolid.ImagePaddingHorizontal = 4;
            this.buttonItemStatusSolid.ImagePaddingVertical = 4;
            this.buttonItemStatusSolid.Name = "buttonItemStatusSolid";
            this.buttonItemStatusSolid.Text = "Solid";
            this.buttonItemStatusSolid.Tooltip = "Render as Solid Model ";
            this.buttonItemStatusSolid.Click += new System.EventHandler(this.buttonItemVisualizeSolid_Click);
            // 
            // buttonItemStatusWireSolid
            // 
            this.buttonItemStatusWireSolid.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusWireSolid.Image")));
            this.buttonItemStatusWireSolid.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusWireSolid.ImagePaddingHorizontal = 4;
            this.buttonItemStatusWireSolid.ImagePaddingVertical = 4;
            this.buttonItemStatusWireSolid.Name = "buttonItemStatusWireSolid";
            this.buttonItemStatusWireSolid.Text = "Wire+Solid";
            this.buttonItemStatusWireSolid.Tooltip = "Render as both Wireframe and Solid ";
            this.buttonItemStatusWireSolid.Click += new System.EventHandler(this.buttonItemVisualizeWireSolid_Click);
            // 
            // itemContainer7
            // 
            this.itemContainer7.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer7.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer7.BeginGroup = true;
            this.itemContainer7.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemStatusHome,
            this.buttonItemStausFrontView,
            this.buttonItemStatusTopView,
            this.buttonItemStatusRightView});
            this.itemContainer7.Visible = false;
            this.itemContainer7.Click += new System.EventHandler(this.buttonItem3DViewHome_Click);
            // 
            // buttonItemStatusHome
            // 
            this.buttonItemStatusHome.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusHome.Image")));
            this.buttonItemStatusHome.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusHome.ImagePaddingHorizontal = 4;
            this.buttonItemStatusHome.ImagePaddingVertical = 4;
            this.buttonItemStatusHome.Name = "buttonItemStatusHome";
            this.buttonItemStatusHome.Text = "Home";
            this.buttonItemStatusHome.Tooltip = "Goto Home Position ";
            this.buttonItemStatusHome.Click += new System.EventHandler(this.buttonItem3DViewHome_Click);
            // 
            // buttonItemStausFrontView
            // 
            this.buttonItemStausFrontView.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStausFrontView.Image")));
            this.buttonItemStausFrontView.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStausFrontView.ImagePaddingHorizontal = 4;
            this.buttonItemStausFrontView.ImagePaddingVertical = 4;
            this.buttonItemStausFrontView.Name = "buttonItemStausFrontView";
            this.buttonItemStausFrontView.Text = "Front View";
            this.buttonItemStausFrontView.Tooltip = "Goto Front View ";
            this.buttonItemStausFrontView.Click += new System.EventHandler(this.buttonItem3DViewFront_Click);
            // 
            // buttonItemStatusTopView
            // 
            this.buttonItemStatusTopView.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusTopView.Image")));
            this.buttonItemStatusTopView.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusTopView.ImagePaddingHorizontal = 4;
            this.buttonItemStatusTopView.ImagePaddingVertical = 4;
            this.buttonItemStatusTopView.Name = "buttonItemStatusTopView";
            this.buttonItemStatusTopView.Text = "Top View";
            this.buttonItemStatusTopView.Tooltip = "Goto Top View ";
            this.buttonItemStatusTopView.Click += new System.EventHandler(this.buttonItem3DViewTop_Click);
            // 
            // buttonItemStatusRightView
            // 
            this.buttonItemStatusRightView.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusRightView.Image")));
            this.buttonItemStatusRightView.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusRightView.ImagePaddingHorizontal = 4;
            this.buttonItemStatusRightView.ImagePaddingVertical = 4;
            this.buttonItemStatusRightView.Name = "buttonItemStatusRightView";
            this.buttonItemStatusRightView.Text = "Right View";
            this.buttonItemStatusRightView.Tooltip = "Goto Right View ";
            this.buttonItemStatusRightView.Click += new System.EventHandler(this.buttonItem3DViewRight_Click);
            // 
            // itemContainer13
            // 
            this.itemContainer13.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer13.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer13.BeginGroup = true;
            this.itemContainer13.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemStatusReset});
            this.itemContainer13.Visible = false;
            // 
            // buttonItemStatusReset
            // 
            this.buttonItemStatusReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusReset.Image")));
            this.buttonItemStatusReset.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusReset.ImagePaddingHorizontal = 4;
            this.buttonItemStatusReset.ImagePaddingVertical = 4;
            this.buttonItemStatusReset.Name = "buttonItemStatusReset";
            this.buttonItemStatusReset.Text = "Print Image";
            this.buttonItemStatusReset.Tooltip = "Click To Reset Models...";
            this.buttonItemStatusReset.Click += new System.EventHandler(this.buttonItemStatusReset_Click);
            // 
            // galleryContainer2
            // 
            this.galleryContainer2.BackgroundStyle.Class = "RibbonGalleryContainer";
            this.galleryContainer2.DefaultSize = new System.Drawing.Size(580, 58);
            this.galleryContainer2.MinimumSize = new System.Drawing.Size(58, 58);
            this.galleryContainer2.Name = "galleryContainer2";
            this.galleryContainer2.PopupGalleryItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem27});
            this.galleryContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem35,
            this.buttonItem36,
            this.buttonItem44,
            this.buttonItem45,
            this.buttonItem46,
            this.buttonItem47,
            this.buttonItem48,
            this.buttonItem49,
            this.buttonItem50,
            this.buttonItem51,
            this.buttonItem52,
            this.buttonItem53,
            this.buttonItem54,
            this.buttonItem55,
            this.buttonItem56,
            this.buttonItem57});
            // 
            // buttonItem27
            // 
            this.buttonItem27.ImagePaddingHorizontal = 8;
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.Text = "Clear All";
            // 
            // buttonItem35
            // 
            this.buttonItem35.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem35.Image")));
            this.buttonItem35.ImagePaddingHorizontal = 8;
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.Text = "buttonItem1";
            // 
            // buttonItem36
            // 
            this.buttonItem36.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem36.Image")));
            this.buttonItem36.ImagePaddingHorizontal = 8;
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.Text = "buttonItem1";
            // 
            // buttonItem44
            // 
            this.buttonItem44.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem44.Image")));
            this.buttonItem44.ImagePaddingHorizontal = 8;
            this.buttonItem44.Name = "buttonItem44";
            this.buttonItem44.Text = "buttonItem1";
            // 
            // buttonItem45
            // 
            this.buttonItem45.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem45.Image")));
            this.buttonItem45.ImagePaddingHorizontal = 8;
            this.buttonItem45.Name = "buttonItem45";
            this.buttonItem45.Text = "buttonItem1";
            // 
            // buttonItem46
            // 
            this.buttonItem46.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem46.Image")));
            this.buttonItem46.ImagePaddingHorizontal = 8;
            this.buttonItem46.Name = "buttonItem46";
            this.buttonItem46.Text = "buttonItem1";
            // 
            // buttonItem47
            // 
            this.buttonItem47.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem47.Image")));
            this.buttonItem47.ImagePaddingHorizontal = 8;
            this.buttonItem47.Name = "buttonItem47";
            this.buttonItem47.Text = "buttonItem1";
            // 
            // buttonItem48
            // 
            this.buttonItem48.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem48.Image")));
            this.buttonItem48.ImagePaddingHorizontal = 8;
            this.buttonItem48.Name = "buttonItem48";
            this.buttonItem48.Text = "buttonItem1";
            // 
            // buttonItem49
            // 
            this.buttonItem49.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem49.Image")));
            this.buttonItem49.ImagePaddingHorizontal = 8;
            this.buttonItem49.Name = "buttonItem49";
            this.buttonItem49.Text = "buttonItem1";
            // 
            // buttonItem50
            // 
            this.buttonItem50.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem50.Image")));
            this.buttonItem50.ImagePaddingHorizontal = 8;
            this.buttonItem50.Name = "buttonItem50";
            this.buttonItem50.Text = "buttonItem1";
            // 
            // buttonItem51
            // 
            this.buttonItem51.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem51.Image")));
            this.buttonItem51.ImagePaddingHorizontal = 8;
            this.buttonItem51.Name = "buttonItem51";
            this.buttonItem51.Text = "buttonItem1";
            // 
            // buttonItem52
            // 
            this.buttonItem52.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem52.Image")));
            this.buttonItem52.ImagePaddingHorizontal = 8;
            this.buttonItem52.Name = "buttonItem52";
            this.buttonItem52.Text = "buttonItem1";
            // 
            // buttonItem53
            // 
            this.buttonItem53.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem53.Image")));
            this.buttonItem53.ImagePaddingHorizontal = 8;
            this.buttonItem53.Name = "buttonItem53";
            this.buttonItem53.Text = "buttonItem1";
            // 
            // buttonItem54
            // 
            this.buttonItem54.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem54.Image")));
            this.buttonItem54.ImagePaddingHorizontal = 8;
            this.buttonItem54.Name = "buttonItem54";
            this.buttonItem54.Text = "buttonItem1";
            // 
            // buttonItem55
            // 
            this.buttonItem55.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem55.Image")));
            this.buttonItem55.ImagePaddingHorizontal = 8;
            this.buttonItem55.Name = "buttonItem55";
            this.buttonItem55.Text = "buttonItem1";
            // 
            // buttonItem56
            // 
            this.buttonItem56.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem56.Image")));
            this.buttonItem56.ImagePaddingHorizontal = 8;
            this.buttonItem56.Name = "buttonItem56";
            this.buttonItem56.Text = "buttonItem1";
            // 
            // buttonItem57
            // 
            this.buttonItem57.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem57.Image")));
            this.buttonItem57.ImagePaddingHorizontal = 8;
            this.buttonItem57.Name = "buttonItem57";
            this.buttonItem57.Text = "buttonItem1";
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.Name = "dockContainerItem1";
            this.dockContainerItem1.Text = "dockContainerItem1";
            // 
            // ribbonTabItem3
            // 
            this.ribbonTabItem3.ImagePaddingHorizontal = 8;
            this.ribbonTabItem3.Name = "ribbonTabItem3";
            this.ribbonTabItem3.Text = "ribbonTabItem3";
            // 
            // itemContainer9
            // 
            this.itemContainer9.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.itemContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer9.MinimumSize = new System.Drawing.Size(180, 0);
            this.itemContainer9.Name = "itemContainer9";
            // 
            // labelItem2
            // 
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem2.CanCustomize = false;
            this.labelItem2.Name = "labelItem2";
            // 
            // buttonItem19
            // 
            this.buttonItem19.ImagePaddingHorizontal = 8;
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "buttonItem19";
            // 
            // buttonItem120
            // 
            this.buttonItem120.ImagePaddingHorizontal = 8;
            this.buttonItem120.Name = "buttonItem120";
            this.buttonItem120.Text = "buttonItem120";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            // 
            // navigationPane
            // 
            this.navigationPane.AllowDrop = true;
            this.navigationPane.AutoScroll = true;
            this.navigationPane.BackColor = System.Drawing.SystemColors.Control;
            this.navigationPane.CanCollapse = true;
            this.navigationPane.Controls.Add(this.navigationPanePanel1);
            this.navigationPane.Controls.Add(this.navigationPanePanel2);
            this.navigationPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationPane.Expanded = false;
            this.navigationPane.ForeColor = System.Drawing.SystemColors.ControlText;
            this.navigationPane.ItemPaddingBottom = 2;
            this.navigationPane.ItemPaddingTop = 2;
            this.navigationPane.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.AssemblyTreeView});
            this.navigationPane.Location = new System.Drawing.Point(4, 139);
            this.navigationPane.Name = "navigationPane";
            this.navigationPane.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPane.Size = new System.Drawing.Size(159, 562);
            this.navigationPane.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane.TabIndex = 39;
            this.navigationPane.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPane.TitlePanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPane.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPane.TitlePanel.Name = "panelTitle";
            this.navigationPane.TitlePanel.Size = new System.Drawing.Size(157, 24);
            this.navigationPane.TitlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(193, 4, 53);
            this.navigationPane.TitlePanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(193, 4, 53);
            this.navigationPane.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.navigationPane.TitlePanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(193, 4, 53);
            this.navigationPane.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPane.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPane.TitlePanel.Style.GradientAngle = 90;
            this.navigationPane.TitlePanel.Style.MarginLeft = 4;
            this.navigationPane.TitlePanel.TabIndex = 0;
            this.navigationPane.TitlePanel.Text = "Assembly Tree";
            this.navigationPane.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.navigationPane_ExpandedChanged);
            this.navigationPane.DragDrop += new System.Windows.Forms.DragEventHandler(this.navigationPane_DragDrop);
            this.navigationPane.DragEnter += new System.Windows.Forms.DragEventHandler(this.navigationPane_DragEnter);
            this.navigationPane.MouseLeave += new System.EventHandler(this.navigationPane_MouseLeave);
            this.navigationPane.MouseHover += new System.EventHandler(this.navigationPane_MouseHover);
            this.navigationPane.Click += new System.EventHandler(this.navigationPane_Click);
            // 
            // navigationPanePanel1
            // 
            this.navigationPanePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel1.Controls.Add(this.itemPanel1);
            this.navigationPanePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel1.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel1.Name = "navigationPanePanel1";
            this.navigationPanePanel1.ParentItem = this.AssemblyTreeView;
            this.navigationPanePanel1.Size = new System.Drawing.Size(157, 504);
            this.navigationPanePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(193, 4, 53);
            this.navigationPanePanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(193, 4, 53);
            this.navigationPanePanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(193, 4, 53);
            this.navigationPanePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel1.Style.GradientAngle = 90;
            this.navigationPanePanel1.TabIndex = 2;
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.itemPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.Controls.Add(this.AssemblyTree);
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(157, 504);
            this.itemPanel1.TabIndex = 0;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // AssemblyTree
            // 
            this.AssemblyTree.AllowDrop = true;
            this.AssemblyTree.BackColor = System.Drawing.SystemColors.Window;
            this.AssemblyTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssemblyTree.Location = new System.Drawing.Point(0, 0);
            this.AssemblyTree.Name = "AssemblyTree";
            treeNode1.Name = "Node0";
            treeNode1.Text = "[No Data]";
            this.AssemblyTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.AssemblyTree.Size = new System.Drawing.Size(153, 500);
            this.AssemblyTree.TabIndex = 0;
            this.AssemblyTree.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.AssemblyTree_AfterCollapse);
            this.AssemblyTree.Enter += new System.EventHandler(this.AssemblyTree_Enter);
            this.AssemblyTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.AssemblyTree_AfterSelect);
            // 
            // AssemblyTreeView
            // 
            this.AssemblyTreeView.Checked = true;
            this.AssemblyTreeView.Image = ((System.Drawing.Image)(resources.GetObject("AssemblyTreeView.Image")));
            this.AssemblyTreeView.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.AssemblyTreeView.ImagePaddingHorizontal = 8;
            this.AssemblyTreeView.Name = "AssemblyTreeView";
            this.AssemblyTreeView.OptionGroup = "navBar";
            this.AssemblyTreeView.Text = "Assembly Tree";
            this.AssemblyTreeView.Tooltip = "Tree View of STL Objects in Assemly in a Window ";
            this.AssemblyTreeView.Visible = false;
            // 
            // navigationPanePanel2
            // 
            this.navigationPanePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel2.Controls.Add(this.qatCustomizePanel1);
            this.navigationPanePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel2.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel2.Name = "navigationPanePanel2";
            this.navigationPanePanel2.ParentItem = null;
            this.navigationPanePanel2.Size = new System.Drawing.Size(157, 528);
            this.navigationPanePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.navigationPanePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel2.Style.GradientAngle = 90;
            this.navigationPanePanel2.TabIndex = 3;
            // 
            // qatCustomizePanel1
            // 
            this.qatCustomizePanel1.BackColor = System.Drawing.Color.Transparent;
            this.qatCustomizePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qatCustomizePanel1.Location = new System.Drawing.Point(0, 0);
            this.qatCustomizePanel1.Name = "qatCustomizePanel1";
            this.qatCustomizePanel1.Size = new System.Drawing.Size(157, 528);
            this.qatCustomizePanel1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.objPropCtrl);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(682, 139);
            this.panelEx1.MaximumSize = new System.Drawing.Size(348, 0);
            this.panelEx1.MinimumSize = new System.Drawing.Size(348, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(348, 562);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 51;
            this.panelEx1.Text = "panelEx1";
          
            // 
            // objPropCtrl
            // 
            this.objPropCtrl.AllowDrop = true;
            this.objPropCtrl.BackColor = System.Drawing.Color.FromArgb(193, 4, 50);
            this.objPropCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objPropCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objPropCtrl.Enabled = false;
            this.objPropCtrl.Location = new System.Drawing.Point(0, 0);
            this.objPropCtrl.Name = "objPropCtrl";
            this.objPropCtrl.Size = new System.Drawing.Size(348, 562);
            this.objPropCtrl.TabIndex = 0;
            this.objPropCtrl.DragDrop += new System.Windows.Forms.DragEventHandler(this.objPropCtrl1_DragDrop);
            this.objPropCtrl.DragEnter += new System.Windows.Forms.DragEventHandler(this.objPropCtrl1_DragEnter);
            // 
            // expandableSplitterRight
            // 
            this.expandableSplitterRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
            this.expandableSplitterRight.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitterRight.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitterRight.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitterRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandableSplitterRight.ExpandableControl = this.panelEx1;
            this.expandableSplitterRight.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitterRight.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitterRight.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitterRight.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandableSplitterRight.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitterRight.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandableSplitterRight.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(208)))), ((int)(((byte)(213)))));
            this.expandableSplitterRight.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitterRight.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitterRight.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitterRight.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.expandableSplitterRight.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorderDark;
            this.expandableSplitterRight.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitterRight.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitterRight.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitterRight.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandableSplitterRight.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitterRight.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitterRight.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(208)))), ((int)(((byte)(213)))));
            this.expandableSplitterRight.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitterRight.Location = new System.Drawing.Point(677, 139);
            this.expandableSplitterRight.Name = "expandableSplitterRight";
            this.expandableSplitterRight.Size = new System.Drawing.Size(5, 562);
            this.expandableSplitterRight.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitterRight.TabIndex = 52;
            this.expandableSplitterRight.TabStop = false;
            this.expandableSplitterRight.MouseLeave += new System.EventHandler(this.expandableSplitterRight_MouseLeave);
            this.expandableSplitterRight.Click += new System.EventHandler(this.expandableSplitterRight_Click);
            this.expandableSplitterRight.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandableSplitterRight_ExpandedChanged);
            this.expandableSplitterRight.MouseHover += new System.EventHandler(this.expandableSplitterRight_MouseHover);
            this.expandableSplitterRight.MouseEnter += new System.EventHandler(this.expandableSplitterRight_MouseEnter);
            // 
            // dotNetBarManager
            // 
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager.BottomDockSite = this.dockSite4;
            this.dotNetBarManager.ColorScheme.CustomizeBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.CustomizeBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.DockSiteBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.DockSiteBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.MenuBackground = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dotNetBarManager.ColorScheme.MenuSide = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.MenuSide2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.MenuUnusedBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.MenuUnusedSide = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.MenuUnusedSide2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.PanelBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.PanelBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dotNetBarManager.ColorScheme.PanelBorder = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(4)))), ((int)(((byte)(4)))));
            this.dotNetBarManager.DefinitionName = "";
            this.dotNetBarManager.EnableFullSizeDock = false;
            this.dotNetBarManager.FillDockSite = this.dockSite9;
            this.dotNetBarManager.LeftDockSite = this.dockSite1;
            this.dotNetBarManager.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.dotNetBarManager.MinimumClientSize = new System.Drawing.Size(250, 250);
            this.dotNetBarManager.ParentForm = this;
            this.dotNetBarManager.RightDockSite = this.dockSite2;
            this.dotNetBarManager.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dotNetBarManager.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManager.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManager.TopDockSite = this.dockSite3;
            this.dotNetBarManager.DockTabClosing += new DevComponents.DotNetBar.DockTabClosingEventHandler(this.dotNetBarManager_DockTabClosing);
            this.dotNetBarManager.ItemClick += new System.EventHandler(this.dotNetBarManager_ItemClick);
            this.dotNetBarManager.BarTearOff += new System.EventHandler(this.dotNetBarManager_BarTearOff);
            this.dotNetBarManager.DockTabChange += new DevComponents.DotNetBar.DotNetBarManager.DockTabChangeEventHandler(this.dotNetBarManager_DockTabChange);
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.BackColor = System.Drawing.Color.FromArgb(193, 4, 53);
            this.dockSite4.BackColor2 = System.Drawing.Color.FromArgb(193, 4, 53);
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(4, 724);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(1026, 0);
            this.dockSite4.TabIndex = 56;
            this.dockSite4.TabStop = false;
            // 
            // dockSite9
            // 
            this.dockSite9.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite9.BackColor = System.Drawing.Color.FromArgb(193, 4, 53);
            this.dockSite9.BackColor2 = System.Drawing.Color.FromArgb(193, 4, 53);
            this.dockSite9.Controls.Add(this.documentDockingBar);
            this.dockSite9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockSite9.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.documentDockingBar, 514, 562)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite9.Location = new System.Drawing.Point(163, 139);
            this.dockSite9.Name = "dockSite9";
            this.dockSite9.Size = new System.Drawing.Size(514, 562);
            this.dockSite9.TabIndex = 61;
            this.dockSite9.TabStop = false;
            // 
            // documentDockingBar
            // 
            this.documentDockingBar.AccessibleDescription = "DotNetBar Bar (documentDockingBar)";
            this.documentDockingBar.AccessibleName = "DotNetBar Bar";
            this.documentDockingBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.documentDockingBar.AlwaysDisplayDockTab = true;
            this.documentDockingBar.AutoHideTabTextAlwaysVisible = true;
            this.documentDockingBar.AutoSyncBarCaption = true;
            this.documentDockingBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(4)))), ((int)(((byte)(20)))));
            this.documentDockingBar.CanCustomize = false;
            this.documentDockingBar.CanDockBottom = false;
            this.documentDockingBar.CanDockDocument = true;
            this.documentDockingBar.CanDockLeft = false;
            this.documentDockingBar.CanDockRight = false;
            this.documentDockingBar.CanDockTop = false;
            this.documentDockingBar.CanHide = true;
            this.documentDockingBar.CanUndock = false;
            this.documentDockingBar.ColorScheme.BarBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.BarBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.CustomizeBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.CustomizeBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.DockSiteBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.DockSiteBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.ExplorerBarBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.ExplorerBarBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.PanelBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.documentDockingBar.ColorScheme.PanelBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.SetContextMenuEx(this.documentDockingBar, this.buttonItemContextAll);
            this.documentDockingBar.Controls.Add(this.panelDockContainer1);
            this.documentDockingBar.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.documentDockingBar.FadeEffect = true;
            this.documentDockingBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItemDoNotDeleteThisTab});
            this.documentDockingBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.documentDockingBar.Location = new System.Drawing.Point(0, 0);
            this.documentDockingBar.MinimumSize = new System.Drawing.Size(256, 256);
            this.documentDockingBar.Name = "documentDockingBar";
            this.documentDockingBar.SelectedDockTab = 0;
            this.documentDockingBar.Size = new System.Drawing.Size(514, 562);
            this.documentDockingBar.Stretch = true;
            this.documentDockingBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.documentDockingBar.TabIndex = 0;
            this.documentDockingBar.TabStop = false;
            this.documentDockingBar.Text = "DoNotDeleteThisTab";
            this.documentDockingBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.documentDockingBar_MouseClick);
            this.documentDockingBar.PopupShowing += new System.EventHandler(this.documentDockingBar_PopupShowing);
            this.documentDockingBar.Resize += new System.EventHandler(this.documentDockingBar_Resize);
            this.documentDockingBar.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.documentDockingBar_PopupOpen);
            this.documentDockingBar.DockTabClosing += new DevComponents.DotNetBar.DockTabClosingEventHandler(this.documentDockingBar_DockTabClosing);
            this.documentDockingBar.ItemClick += new System.EventHandler(this.documentDockingBar_ItemClick);
            this.documentDockingBar.TabStopChanged += new System.EventHandler(this.documentDockingBar_TabStopChanged);
            this.documentDockingBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.documentDockingBar_MouseDown);
            this.documentDockingBar.Closing += new DevComponents.DotNetBar.DotNetBarManager.BarClosingEventHandler(this.documentDockingBar_Closing);
            this.documentDockingBar.PostRender += new DevComponents.DotNetBar.RenderBarEventHandler(this.documentDockingBar_PostRender);
            this.documentDockingBar.DockTabChange += new DevComponents.DotNetBar.DotNetBarManager.DockTabChangeEventHandler(this.documentDockingBar_DockTabChange);
            this.documentDockingBar.TabIndexChanged += new System.EventHandler(this.documentDockingBar_TabIndexChanged);
            this.documentDockingBar.PreRender += new DevComponents.DotNetBar.RenderBarEventHandler(this.documentDockingBar_PreRender);
            this.documentDockingBar.Click += new System.EventHandler(this.documentDockingBar_Click);
            // 
            // panelDockContainer1
            // 
            this.panelDockContainer1.AllowDrop = true;
            this.panelDockContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBarMain.SetContextMenuEx(this.panelDockContainer1, this.buttonRecentFileContextMenu);
            this.panelDockContainer1.Controls.Add(this.contextMenuBarMain);

            this.panelDockContainer1.Location = new System.Drawing.Point(3, 28);
            this.panelDockContainer1.Name = "panelDockContainer1";
            this.panelDockContainer1.Size = new System.Drawing.Size(508, 531);
            this.panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDockContainer1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDockContainer1.Style.GradientAngle = 90;
            this.panelDockContainer1.TabIndex = 0;
            this.panelDockContainer1.Click += new System.EventHandler(this.panelDockContainer1_Click);
            this.panelDockContainer1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelDockContainer1_DragDrop);
            this.panelDockContainer1.Resize += new System.EventHandler(this.panelDockContainer1_Resize);
            this.panelDockContainer1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelDockContainer1_DragEnter);
            // 

            // contextMenuBarMain
            // 
            this.contextMenuBarMain.ColorScheme.CustomizeBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.CustomizeBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.DockSiteBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.DockSiteBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.MenuBorder = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(4)))), ((int)(((byte)(4)))));
            this.contextMenuBarMain.ColorScheme.MenuSide = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.MenuSide2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.MenuUnusedBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.MenuUnusedSide = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.MenuUnusedSide2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.PanelBackground = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.PanelBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.contextMenuBarMain.ColorScheme.PanelBorder = System.Drawing.Color.Red;
            this.contextMenuBarMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextAll,
            this.buttonRecentFileContextMenu});
            this.contextMenuBarMain.Location = new System.Drawing.Point(6, 8);
            this.contextMenuBarMain.Name = "contextMenuBarMain";
            this.contextMenuBarMain.Size = new System.Drawing.Size(499, 25);
            this.contextMenuBarMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBarMain.TabIndex = 1;
            this.contextMenuBarMain.TabStop = false;
            this.contextMenuBarMain.Text = "contextMenuBarMain";
            //
            // buttonItemContextAll
            //
            this.buttonItemContextAll.AutoExpandOnClick = true;
            this.buttonItemContextAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemContextAll.ImagePaddingHorizontal = 2;
            this.buttonItemContextAll.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItemContextAll.Name = "buttonItemContextAll";
            this.buttonItemContextAll.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemParts,
            this.buttonItemBackgroundItems});
            this.buttonItemContextAll.Text = "ContexAll";
            this.buttonItemContextAll.PopupShowing += new System.EventHandler(this.buttonItemContextAll_PopupShowing);
            this.buttonItemContextAll.Click += new System.EventHandler(this.buttonItemContextAll_Click);
            // 
            // buttonItemParts
            // 
            this.buttonItemParts.AutoCheckOnClick = true;
            this.buttonItemParts.AutoCollapseOnClick = false;
            this.buttonItemParts.AutoExpandOnClick = true;
            this.buttonItemParts.Checked = true;
        }
    }
}
