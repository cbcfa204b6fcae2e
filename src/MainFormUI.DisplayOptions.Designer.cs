using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace IxvoLio
{
    public partial class MainFormUI : Office2007RibbonForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormUI));

            // 
            // buttonItemAnVpViewRight
            // 
            this.buttonItemAnVpViewRight.Name = "buttonItemAnVpViewRight";
            this.buttonItemAnVpViewRight.Text = "<div align=\"center\">Right</div>";
            this.buttonItemAnVpViewRight.Tooltip = "Sets the view to right view...";
            this.buttonItemAnVpViewRight.Click += new System.EventHandler(this.buttonItemVPViewRight_Click);
            // 
            // buttonItemAnVpViewLeft
            // 
            this.buttonItemAnVpViewLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnVpViewLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpViewLeft.Image = global::IxvoLio.Properties.Resources.View3D_LSide;
            this.buttonItemAnVpViewLeft.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpViewLeft.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpViewLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnVpViewLeft.Name = "buttonItemAnVpViewLeft";
            this.buttonItemAnVpViewLeft.Text = "<div align=\"center\">Left</div>";
            this.buttonItemAnVpViewLeft.Tooltip = "Sets the view to left view...";
            this.buttonItemAnVpViewLeft.Click += new System.EventHandler(this.buttonItemVPViewLeft_Click);
            // 
            // buttonItemAnVpViewTrimetric
            // 
            this.buttonItemAnVpViewTrimetric.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnVpViewTrimetric.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpViewTrimetric.Image = global::IxvoLio.Properties.Resources.View3D_Trimetric;
            this.buttonItemAnVpViewTrimetric.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpViewTrimetric.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpViewTrimetric.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnVpViewTrimetric.Name = "buttonItemAnVpViewTrimetric";
            this.buttonItemAnVpViewTrimetric.Text = "<div align=\"center\">Trimetric</div>";
            this.buttonItemAnVpViewTrimetric.Tooltip = "Sets the view to trimetric view...";
            this.buttonItemAnVpViewTrimetric.Click += new System.EventHandler(this.buttonItemVPViewTrimetric_Click);
            // 
            // buttonItemAnVpViewIso
            // 
            this.buttonItemAnVpViewIso.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnVpViewIso.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpViewIso.Checked = true;
            this.buttonItemAnVpViewIso.Image = global::IxvoLio.Properties.Resources.View3D_Isometric;
            this.buttonItemAnVpViewIso.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpViewIso.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpViewIso.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnVpViewIso.Name = "buttonItemAnVpViewIso";
            this.buttonItemAnVpViewIso.Text = "<div align=\"center\">Isometric</div>";
            this.buttonItemAnVpViewIso.Tooltip = "Sets the view to isometric view...";
            this.buttonItemAnVpViewIso.Click += new System.EventHandler(this.buttonItemVPViewIsometric_Click);
            // 
            // buttonItemAnVpProj
            // 
            this.buttonItemAnVpProj.AutoExpandOnClick = true;
            this.buttonItemAnVpProj.BeginGroup = true;
            this.buttonItemAnVpProj.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpProj.Image = global::IxvoLio.Properties.Resources.View3D_Perspective;
            this.buttonItemAnVpProj.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemAnVpProj.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpProj.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnVpProj.Name = "buttonItemAnVpProj";
            this.buttonItemAnVpProj.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnVpProjParallel,
            this.buttonItemAnVpProjPerspective});
            this.buttonItemAnVpProj.Text = "<div align=\"center\">Projection</div>";
            this.buttonItemAnVpProj.Tooltip = "Click to select either a parallel (orthographic) or a pespective projection...";
            // 
            // buttonItemAnVpProjParallel
            // 
            this.buttonItemAnVpProjParallel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpProjParallel.Image = global::IxvoLio.Properties.Resources.View3D_Orthographic;
            this.buttonItemAnVpProjParallel.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpProjParallel.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpProjParallel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnVpProjParallel.Name = "buttonItemAnVpProjParallel";
            this.buttonItemAnVpProjParallel.Text = "Parallel";
            this.buttonItemAnVpProjParallel.Tooltip = "Set the projection to parallel (aka orthographic) projection ...";
            this.buttonItemAnVpProjParallel.Click += new System.EventHandler(this.buttonItemVPProjParallel_Click);
            // 
            // buttonItemAnVpProjPerspective
            // 
            this.buttonItemAnVpProjPerspective.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpProjPerspective.Image = global::IxvoLio.Properties.Resources.View3D_Perspective;
            this.buttonItemAnVpProjPerspective.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpProjPerspective.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpProjPerspective.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnVpProjPerspective.Name = "buttonItemAnVpProjPerspective";
            this.buttonItemAnVpProjPerspective.Text = "Perspective";
            this.buttonItemAnVpProjPerspective.Tooltip = "Set the projection to perspective projection ...";
            this.buttonItemAnVpProjPerspective.Click += new System.EventHandler(this.buttonItemVPProjPerspective_Click);
            // 
            // ribbonPanel3DView
            // 
            this.ribbonPanel3DView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel3DView.Controls.Add(this.ribbonBarDisplayOptions);
            this.ribbonPanel3DView.Controls.Add(this.ribbonBar3DViewAnimation);
            this.ribbonPanel3DView.Controls.Add(this.ribbonBar7);
            this.ribbonPanel3DView.Controls.Add(this.ribbonBarViewAndProj);
            this.ribbonPanel3DView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3DView.Location = new System.Drawing.Point(0, 59);
            this.ribbonPanel3DView.Name = "ribbonPanel3DView";
            this.ribbonPanel3DView.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3DView.Size = new System.Drawing.Size(1026, 78);
            this.ribbonPanel3DView.TabIndex = 14;
            this.ribbonPanel3DView.Visible = false;
            // 
            // ribbonBarDisplayOptions
            // 
            this.ribbonBarDisplayOptions.AutoOverflowEnabled = true;
            this.ribbonBarDisplayOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarDisplayOptions.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem25,
            this.buttonItem3DViewDisplay,
            this.buttonItemDOLighting,
            this.buttonItemDOColor});
            this.ribbonBarDisplayOptions.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarDisplayOptions.Location = new System.Drawing.Point(511, 0);
            this.ribbonBarDisplayOptions.Name = "ribbonBarDisplayOptions";
            this.ribbonBarDisplayOptions.Size = new System.Drawing.Size(191, 75);
            this.ribbonBarDisplayOptions.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarDisplayOptions.TabIndex = 7;
            this.ribbonBarDisplayOptions.Text = "Display Options";
            // 
            // buttonItem25
            // 
            this.buttonItem25.AutoExpandOnClick = true;
            this.buttonItem25.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem25.Image = global::IxvoLio.Properties.Resources.Render_Solid_Wireframe;
            this.buttonItem25.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItem25.ImagePaddingHorizontal = 8;
            this.buttonItem25.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDORenderSolid,
            this.buttonItemDORenderSolidWire,
            this.buttonItemDORenderSolidOutline,
            this.buttonItemDORenderSolidOutlineImposed,
            this.buttonItemDORenderWireframe,
            this.buttonItemDORenderOutline,
            this.buttonItemDoRenderReset});
            this.buttonItem25.Text = "<div align=\"center\">Render</div>";
            this.buttonItem25.Tooltip = "Click to delete a measurement by picking it one by one ...";
            // 
            // buttonItemDORenderSolid
            // 
            this.buttonItemDORenderSolid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDORenderSolid.Image = global::IxvoLio.Properties.Resources.Render_Solid;
            this.buttonItemDORenderSolid.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDORenderSolid.ImagePaddingHorizontal = 8;
            this.buttonItemDORenderSolid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDORenderSolid.Name = "buttonItemDORenderSolid";
            this.buttonItemDORenderSolid.Text = "<div align=\"center\">Solid</div>";
            this.buttonItemDORenderSolid.Tooltip = "Click for Solid (Shaded) mode of rendering...";
            this.buttonItemDORenderSolid.Click += new System.EventHandler(this.buttonItemDORenderSolid_Click);
            // 
            // buttonItemDORenderSolidWire
            // 
            this.buttonItemDORenderSolidWire.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDORenderSolidWire.Image = global::IxvoLio.Properties.Resources.Render_Solid_Wireframe;
            this.buttonItemDORenderSolidWire.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDORenderSolidWire.ImagePaddingHorizontal = 8;
            this.buttonItemDORenderSolidWire.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDORenderSolidWire.Name = "buttonItemDORenderSolidWire";
            this.buttonItemDORenderSolidWire.Text = "<div align=\"center\">Solid + Wireframe</div>";
            this.buttonItemDORenderSolidWire.Tooltip = "Click for Solid (Shaded) with Wireframe  mode of rendering...";
            this.buttonItemDORenderSolidWire.Click += new System.EventHandler(this.buttonItemDORenderSolidWire_Click);
            // 
            // buttonItemDORenderSolidOutline
            // 
            this.buttonItemDORenderSolidOutline.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDORenderSolidOutline.Image = global::IxvoLio.Properties.Resources.Render_Solid_Wireframe;
            this.buttonItemDORenderSolidOutline.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDORenderSolidOutline.ImagePaddingHorizontal = 8;
            this.buttonItemDORenderSolidOutline.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDORenderSolidOutline.Name = "buttonItemDORenderSolidOutline";
            this.buttonItemDORenderSolidOutline.Text = "<div align=\"center\">Solid + Outlined</div>";
            this.buttonItemDORenderSolidOutline.Tooltip = "Click for solid model with edges highlighted mode of rendering...";
            this.buttonItemDORenderSolidOutline.Click += new System.EventHandler(this.buttonItemDORenderSolidOutline_Click);
            // 
            // buttonItemDORenderSolidOutlineImposed
            // 
            this.buttonItemDORenderSolidOutlineImposed.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDORenderSolidOutlineImposed.Image = global::IxvoLio.Properties.Resources.Render_Solid_Wireframe;
            this.buttonItemDORenderSolidOutlineImposed.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDORenderSolidOutlineImposed.ImagePaddingHorizontal = 8;
            this.buttonItemDORenderSolidOutlineImposed.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDORenderSolidOutlineImposed.Name = "buttonItemDORenderSolidOutlineImposed";
            this.buttonItemDORenderSolidOutlineImposed.Text = "<div align=\"center\">Solid + Outlined (Imposed)</div>";
            this.buttonItemDORenderSolidOutlineImposed.Tooltip = "Click for solid model with edges super imposed mode of rendering...";
            this.buttonItemDORenderSolidOutlineImposed.Click += new System.EventHandler(this.buttonItemDORenderSolidOutlineImposed_Click);
            // 
            // buttonItemDORenderWireframe
            // 
            this.buttonItemDORenderWireframe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDORenderWireframe.Image = global::IxvoLio.Properties.Resources.Render_Wireframe;
            this.buttonItemDORenderWireframe.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDORenderWireframe.ImagePaddingHorizontal = 8;
            this.buttonItemDORenderWireframe.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDORenderWireframe.Name = "buttonItemDORenderWireframe";
            this.buttonItemDORenderWireframe.Text = "<div align=\"center\">Wireframe</div>";
            this.buttonItemDORenderWireframe.Tooltip = "Click for wireframe mode of rendering...";
            this.buttonItemDORenderWireframe.Click += new System.EventHandler(this.buttonItemDORenderWireframe_Click);
            // 
            // buttonItemDORenderOutline
            // 
            this.buttonItemDORenderOutline.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDORenderOutline.Image = global::IxvoLio.Properties.Resources.Render_Wireframe;
            this.buttonItemDORenderOutline.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDORenderOutline.ImagePaddingHorizontal = 8;
            this.buttonItemDORenderOutline.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDORenderOutline.Name = "buttonItemDORenderOutline";
            this.buttonItemDORenderOutline.Text = "<div align=\"center\">Outline</div>";
            this.buttonItemDORenderOutline.Tooltip = "Click for  edge only wireframe mode of rendering...";
            this.buttonItemDORenderOutline.Click += new System.EventHandler(this.buttonItemDORenderOutline_Click);
            // 
            // buttonItemDoRenderReset
            // 
            this.buttonItemDoRenderReset.BeginGroup = true;
            this.buttonItemDoRenderReset.Image = global::IxvoLio.Properties.Resources.Reset;
            this.buttonItemDoRenderReset.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemDoRenderReset.ImagePaddingHorizontal = 8;
            this.buttonItemDoRenderReset.Name = "buttonItemDoRenderReset";
            this.buttonItemDoRenderReset.Text = "Reset";
            this.buttonItemDoRenderReset.Tooltip = "Click to reset to default mode of rendering ";
            this.buttonItemDoRenderReset.Click += new System.EventHandler(this.buttonItemDoRenderReset_Click);
            // 
            // buttonItem3DViewDisplay
            // 
            this.buttonItem3DViewDisplay.AutoExpandOnClick = true;
            this.buttonItem3DViewDisplay.BeginGroup = true;
            this.buttonItem3DViewDisplay.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DViewDisplay.Image = global::IxvoLio.Properties.Resources.Display_Bounding_Box;
            this.buttonItem3DViewDisplay.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItem3DViewDisplay.ImagePaddingHorizontal = 8;
            this.buttonItem3DViewDisplay.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DViewDisplay.Name = "buttonItem3DViewDisplay";
            this.buttonItem3DViewDisplay.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer22,
            this.itemContainer23,
            this.itemContainer12,
            this.itemContainerDisplayFootPrint,
            this.itemContainerDisplayWCS,
            this.itemContainer24,
            this.itemContainer26,
            this.itemContainer27,
            this.itemContainer28,
            this.itemContainerDisplayOrigin,
            this.buttonItemDoReset});
            this.buttonItem3DViewDisplay.Text = "<div align=\"center\">Display</div>";
            this.buttonItem3DViewDisplay.Tooltip = "Click to delete a measurement by picking it one by one ...";
            this.buttonItem3DViewDisplay.DoubleClick += new System.EventHandler(this.buttonItem3DViewDisplay_DoubleClick);
            // 
            // itemContainer22
            // 
            this.itemContainer22.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer22.Name = "itemContainer22";
            this.itemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayModelDim,
            this.checkBoxItemDoModelDim});
            // 
            // buttonItemDODisplayModelDim
            // 
            this.buttonItemDODisplayModelDim.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayModelDim.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDODisplayModelDim.Image")));
            this.buttonItemDODisplayModelDim.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayModelDim.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayModelDim.Name = "buttonItemDODisplayModelDim";
            this.buttonItemDODisplayModelDim.Text = "<div align=\"center\">Model Dimension  </div>";
            this.buttonItemDODisplayModelDim.Tooltip = "Click to toggle displaying the model dimensions ";
            this.buttonItemDODisplayModelDim.Click += new System.EventHandler(this.buttonItemDODisplayModelDim_Click);
            // 
            // checkBoxItemDoModelDim
            // 
            this.checkBoxItemDoModelDim.Name = "checkBoxItemDoModelDim";
            this.checkBoxItemDoModelDim.Text = "Model Dimension";
            this.checkBoxItemDoModelDim.Click += new System.EventHandler(this.checkBoxItemDoModelDim_Click);
            // 
            // itemContainer23
            // 
            this.itemContainer23.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer23.Name = "itemContainer23";
            this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayBBox,
            this.checkBoxItemDOBBox});
            // 
            // buttonItemDODisplayBBox
            // 
            this.buttonItemDODisplayBBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayBBox.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDODisplayBBox.Image")));
            this.buttonItemDODisplayBBox.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayBBox.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayBBox.Name = "buttonItemDODisplayBBox";
            this.buttonItemDODisplayBBox.Text = "<div align=\"center\">Bounding Box  </div>";
            this.buttonItemDODisplayBBox.Tooltip = "Click to toggle displaying bounding boxes  (aka extents)";
            this.buttonItemDODisplayBBox.Click += new System.EventHandler(this.buttonItemDODisplayBBox_Click);
            // 
            // checkBoxItemDOBBox
            // 
            this.checkBoxItemDOBBox.Name = "checkBoxItemDOBBox";
            this.checkBoxItemDOBBox.Text = "Bounding Box";
            this.checkBoxItemDOBBox.Click += new System.EventHandler(this.checkBoxItemDOBBox_Click);
            // 
            // itemContainer12
            // 
            this.itemContainer12.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer12.Name = "itemContainer12";
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayNormal,
            this.checkBoxItemDONormal});
            // 
            // buttonItemDODisplayNormal
            // 
            this.buttonItemDODisplayNormal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemDODisplayNormal.AutoCheckOnClick = true;
            this.buttonItemDODisplayNormal.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDODisplayNormal.Image")));
            this.buttonItemDODisplayNormal.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayNormal.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayNormal.Name = "buttonItemDODisplayNormal";
            this.buttonItemDODisplayNormal.Text = "<div align=\"center\">Normal  </div>";
            this.buttonItemDODisplayNormal.Tooltip = "Click to Toggle displaying facet normals ...";
            this.buttonItemDODisplayNormal.Click += new System.EventHandler(this.buttonItemDODisplayNormal_Click);
            // 
            // checkBoxItemDONormal
            // 
            this.checkBoxItemDONormal.Name = "checkBoxItemDONormal";
            this.checkBoxItemDONormal.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.checkBoxItem3});
            this.checkBoxItemDONormal.Text = "Normal";
            this.checkBoxItemDONormal.Click += new System.EventHandler(this.checkBoxItemDONormal_Click);
            // 
            // checkBoxItem3
            // 
            this.checkBoxItem3.Name = "checkBoxItem3";
            this.checkBoxItem3.Text = "checkBoxItem1";
            // 
            // itemContainerDisplayFootPrint
            // 
            this.itemContainerDisplayFootPrint.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerDisplayFootPrint.Name = "itemContainerDisplayFootPrint";
            this.itemContainerDisplayFootPrint.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayFootPrint,
            this.checkBoxItemDoFootPrint});
            this.itemContainerDisplayFootPrint.Visible = false;
            // 
            // buttonItemDODisplayFootPrint
            // 
            this.buttonItemDODisplayFootPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayFootPrint.Image = global::IxvoLio.Properties.Resources.View3D_Display_Footprint;
            this.buttonItemDODisplayFootPrint.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayFootPrint.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayFootPrint.Name = "buttonItemDODisplayFootPrint";
            this.buttonItemDODisplayFootPrint.Text = "<div align=\"center\">Foot Print  </div>";
            this.buttonItemDODisplayFootPrint.Tooltip = "Click to toggle displaying  foot print rectangle ...";
            this.buttonItemDODisplayFootPrint.Visible = false;
            this.buttonItemDODisplayFootPrint.Click += new System.EventHandler(this.buttonItemDODisplayFootPrint_Click);
            // 
            // checkBoxItemDoFootPrint
            // 
            this.checkBoxItemDoFootPrint.Name = "checkBoxItemDoFootPrint";
            this.checkBoxItemDoFootPrint.Text = "Foot Print";
            this.checkBoxItemDoFootPrint.Visible = false;
            this.checkBoxItemDoFootPrint.Click += new System.EventHandler(this.checkBoxItemDoFootPrint_Click);
            // 
            // itemContainerDisplayWCS
            // 
            this.itemContainerDisplayWCS.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerDisplayWCS.Name = "itemContainerDisplayWCS";
            this.itemContainerDisplayWCS.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayWCS,
            this.checkBoxItemDoWCS});
            // 
            // buttonItemDODisplayWCS
            // 
            this.buttonItemDODisplayWCS.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayWCS.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDODisplayWCS.Image")));
            this.buttonItemDODisplayWCS.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayWCS.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayWCS.Name = "buttonItemDODisplayWCS";
            this.buttonItemDODisplayWCS.Text = "<div align=\"center\">World Coordinate System  </div>";
            this.buttonItemDODisplayWCS.Tooltip = "Click to toggle displaying world coordinate system ";
            this.buttonItemDODisplayWCS.Click += new System.EventHandler(this.buttonItemDODisplayWCS_Click);
            // 
            // checkBoxItemDoWCS
            // 
            this.checkBoxItemDoWCS.Name = "checkBoxItemDoWCS";
            this.checkBoxItemDoWCS.Text = "World Coordinate System .";
            this.checkBoxItemDoWCS.Click += new System.EventHandler(this.checkBoxItemDoWCS_Click);
            // 
            // itemContainer24
            // 
            this.itemContainer24.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer24.Name = "itemContainer24";
            this.itemContainer24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayBackFace,
            this.checkBoxItemDOBackFace});
            // 
            // buttonItemDODisplayBackFace
            // 
            this.buttonItemDODisplayBackFace.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayBackFace.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDODisplayBackFace.Image")));
            this.buttonItemDODisplayBackFace.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayBackFace.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayBackFace.Name = "buttonItemDODisplayBackFace";
            this.buttonItemDODisplayBackFace.Text = "<div align=\"center\">Back Face  </div>";
            this.buttonItemDODisplayBackFace.Tooltip = "Click to toggle displaying facet back faces...";
            this.buttonItemDODisplayBackFace.Click += new System.EventHandler(this.buttonItemDODisplayBackFace_Click);
            // 
            // checkBoxItemDOBackFace
            // 
            this.checkBoxItemDOBackFace.Name = "checkBoxItemDOBackFace";
            this.checkBoxItemDOBackFace.Text = "Back Face";
            this.checkBoxItemDOBackFace.Click += new System.EventHandler(this.checkBoxItemDOBackFace_Click);
            // 
            // itemContainer26
            // 
            this.itemContainer26.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer26.Name = "itemContainer26";
            this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayHighlightBackFace,
            this.checkBoxItemDOHilightBackFace});
            // 
            // buttonItemDODisplayHighlightBackFace
            // 
            this.buttonItemDODisplayHighlightBackFace.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayHighlightBackFace.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDODisplayHighlightBackFace.Image")));
            this.buttonItemDODisplayHighlightBackFace.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayHighlightBackFace.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayHighlightBackFace.Name = "buttonItemDODisplayHighlightBackFace";
            this.buttonItemDODisplayHighlightBackFace.Text = "<div align=\"center\">Hilight Back Face  </div>";
            this.buttonItemDODisplayHighlightBackFace.Tooltip = "Click to toggle hilighting backface with red color  ";
            this.buttonItemDODisplayHighlightBackFace.Click += new System.EventHandler(this.buttonItemDODisplayHighlightBackFace_Click);
            // 
            // checkBoxItemDOHilightBackFace
            // 
            this.checkBoxItemDOHilightBackFace.Name = "checkBoxItemDOHilightBackFace";
            this.checkBoxItemDOHilightBackFace.Text = "Highlight Back Face";
            this.checkBoxItemDOHilightBackFace.Click += new System.EventHandler(this.checkBoxItemDOHilightBackFace_Click);
            // 
            // itemContainer27
            // 
            this.itemContainer27.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer27.Name = "itemContainer27";
            this.itemContainer27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayLights,
            this.checkBoxItemDOLights});
            // 
            // buttonItemDODisplayLights
            // 
            this.buttonItemDODisplayLights.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayLights.Image = global::IxvoLio.Properties.Resources.View3D_Explode;
            this.buttonItemDODisplayLights.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayLights.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayLights.Name = "buttonItemDODisplayLights";
            this.buttonItemDODisplayLights.Text = "<div align=\"center\">Display Lights  </div>";
            this.buttonItemDODisplayLights.Tooltip = "Click to toggle displaying lights ";
            this.buttonItemDODisplayLights.Click += new System.EventHandler(this.buttonItemDODisplayLights_Click);
            // 
            // checkBoxItemDOLights
            // 
            this.checkBoxItemDOLights.Name = "checkBoxItemDOLights";
            this.checkBoxItemDOLights.Text = "Display Lights";
            this.checkBoxItemDOLights.Click += new System.EventHandler(this.checkBoxItemDOLights_Click);
            // 
            // itemContainer28
            // 
            this.itemContainer28.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer28.Name = "itemContainer28";
            this.itemContainer28.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayXYZ,
            this.checkBoxItemDOXYZIcon});
            this.itemContainer28.Visible = false;
            // 
            // buttonItemDODisplayXYZ
            // 
            this.buttonItemDODisplayXYZ.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayXYZ.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDODisplayXYZ.Image")));
            this.buttonItemDODisplayXYZ.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayXYZ.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayXYZ.Name = "buttonItemDODisplayXYZ";
            this.buttonItemDODisplayXYZ.Text = "<div align=\"center\">XYZ Icon  </div>";
            this.buttonItemDODisplayXYZ.Tooltip = "Click to toggle displaying  orientation Icon near lower left corner... ";
            this.buttonItemDODisplayXYZ.Click += new System.EventHandler(this.buttonItemDODisplayXYZ_Click);
            // 
            // checkBoxItemDOXYZIcon
            // 
            this.checkBoxItemDOXYZIcon.Name = "checkBoxItemDOXYZIcon";
            this.checkBoxItemDOXYZIcon.Text = "XYZ Icon";
            this.checkBoxItemDOXYZIcon.Visible = false;
            this.checkBoxItemDOXYZIcon.Click += new System.EventHandler(this.checkBoxItemDOXYZIcon_Click);
            // 
            // itemContainerDisplayOrigin
            // 
            this.itemContainerDisplayOrigin.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerDisplayOrigin.Name = "itemContainerDisplayOrigin";
            this.itemContainerDisplayOrigin.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDODisplayOrigin,
            this.checkBoxItemDoOrigin});
            this.itemContainerDisplayOrigin.Visible = false;
            // 
            // buttonItemDODisplayOrigin
            // 
            this.buttonItemDODisplayOrigin.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemDODisplayOrigin.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDODisplayOrigin.Image")));
            this.buttonItemDODisplayOrigin.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDODisplayOrigin.ImagePaddingHorizontal = 8;
            this.buttonItemDODisplayOrigin.Name = "buttonItemDODisplayOrigin";
            this.buttonItemDODisplayOrigin.Text = "<div align=\"center\">Origin  </div>";
            this.buttonItemDODisplayOrigin.Tooltip = "Click to toggle displaying  global origin (yellow dot) ...";
            this.buttonItemDODisplayOrigin.Visible = false;
            this.buttonItemDODisplayOrigin.Click += new System.EventHandler(this.buttonItemDODisplayOrigin_Click);
            // 
            // checkBoxItemDoOrigin
            // 
            this.checkBoxItemDoOrigin.Name = "checkBoxItemDoOrigin";
            this.checkBoxItemDoOrigin.Text = "Origin";
            this.checkBoxItemDoOrigin.Visible = false;
            this.checkBoxItemDoOrigin.Click += new System.EventHandler(this.checkBoxItemDoOrigin_Click);
            // 
            // buttonItemDoReset
            // 
            this.buttonItemDoReset.BeginGroup = true;
            this.buttonItemDoReset.Image = global::IxvoLio.Properties.Resources.Reset;
            this.buttonItemDoReset.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDoReset.ImagePaddingHorizontal = 8;
            this.buttonItemDoReset.Name = "buttonItemDoReset";
            this.buttonItemDoReset.Text = "Reset";
            this.buttonItemDoReset.Tooltip = "Click to reset display options...";
            this.buttonItemDoReset.Click += new System.EventHandler(this.buttonItemDoReset_Click);
            // 
            // buttonItemDOLighting
            // 
            this.buttonItemDOLighting.AutoExpandOnClick = true;
            this.buttonItemDOLighting.BeginGroup = true;
            this.buttonItemDOLighting.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDOLighting.Image = global::IxvoLio.Properties.Resources.Lighting1;
            this.buttonItemDOLighting.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemDOLighting.ImagePaddingHorizontal = 8;
            this.buttonItemDOLighting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDOLighting.Name = "buttonItemDOLighting";
            this.buttonItemDOLighting.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDOPositionLight,
            this.itemContainer37,
            this.buttonItemDOLightReset});
            this.buttonItemDOLighting.Text = "<div align=\"center\">Lighting</div>";
            this.buttonItemDOLighting.Tooltip = "Click to delete a measurement by picking it one by one ...";
            this.buttonItemDOLighting.Click += new System.EventHandler(this.buttonItemDOLighting_Click);
            // 
            // buttonItemDOPositionLight
            // 
            this.buttonItemDOPositionLight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDOPositionLight.Image = global::IxvoLio.Properties.Resources.Lighting_Position2;
            this.buttonItemDOPositionLight.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDOPositionLight.ImagePaddingHorizontal = 8;
            this.buttonItemDOPositionLight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDOPositionLight.Name = "buttonItemDOPositionLight";
            this.buttonItemDOPositionLight.Text = "Position";
            this.buttonItemDOPositionLight.Tooltip = "Click a location to interactively place a light there ";
            this.buttonItemDOPositionLight.Click += new System.EventHandler(this.buttonItemDOPositionLight_Click);
            // 
            // itemContainer37
            // 
            this.itemContainer37.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer37.Name = "itemContainer37";
            this.itemContainer37.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.sliderItemDOLightHeight});
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "        ";
            // 
            // sliderItemDOLightHeight
            // 
            this.sliderItemDOLightHeight.BeginGroup = true;
            this.sliderItemDOLightHeight.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.sliderItemDOLightHeight.Name = "sliderItemDOLightHeight";
            this.sliderItemDOLightHeight.Text = "Light Height";
            this.sliderItemDOLightHeight.TextColor = System.Drawing.Color.LightSlateGray;
            this.sliderItemDOLightHeight.Tooltip = "Slide to vary the height of the light post ";
            this.sliderItemDOLightHeight.Value = 50;
            this.sliderItemDOLightHeight.Width = 75;
            this.sliderItemDOLightHeight.ValueChanged += new System.EventHandler(this.sliderItemDOLightHeight_ValueChanged);
            // 
            // buttonItemDOLightReset
            // 
            this.buttonItemDOLightReset.BeginGroup = true;
            this.buttonItemDOLightReset.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDOLightReset.Image = global::IxvoLio.Properties.Resources.Lighting_Reset1;
            this.buttonItemDOLightReset.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemDOLightReset.ImagePaddingHorizontal = 8;
            this.buttonItemDOLightReset.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDOLightReset.Name = "buttonItemDOLightReset";
            this.buttonItemDOLightReset.Text = "Reset";
            this.buttonItemDOLightReset.Tooltip = "Click to Reset the lights...";
            this.buttonItemDOLightReset.Click += new System.EventHandler(this.buttonItemDOLightReset_Click);
            // 
            // buttonItemDOColor
            // 
            this.buttonItemDOColor.AutoExpandOnClick = true;
            this.buttonItemDOColor.BeginGroup = true;
            this.buttonItemDOColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemDOColor.Image = global::IxvoLio.Properties.Resources.Settings_Show_Hide;
            this.buttonItemDOColor.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemDOColor.ImagePaddingHorizontal = 8;
            this.buttonItemDOColor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemDOColor.Name = "buttonItemDOColor";
            this.buttonItemDOColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colorPickerDropDownDOPartColor,
            this.colorPickerDropDownDOColorLowerBG,
            this.colorPickerDropDownDOColorUpperBG,
            this.colorPickerDropDownDOAnnotationColor,
            this.colorPickerDropDownDoMeasurmentColor,
            this.buttonItemDOSetDefaultPartColor,
            this.buttonItemDOResetBackgroundColor,
            this.buttonItemDOResetAnnotationColor,
            this.buttonItemResetMeasurementColor});
            this.buttonItemDOColor.Text = "<div align=\"center\"> Color</div>";
            this.buttonItemDOColor.Tooltip = "Click to change colors...";
            // 
            // colorPickerDropDownDOPartColor
            // 
            this.colorPickerDropDownDOPartColor.AutoExpandOnClick = true;
            this.colorPickerDropDownDOPartColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorPickerDropDownDOPartColor.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerDropDownDOPartColor.Image")));
            this.colorPickerDropDownDOPartColor.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.colorPickerDropDownDOPartColor.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownDOPartColor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colorPickerDropDownDOPartColor.Name = "colorPickerDropDownDOPartColor";
            this.colorPickerDropDownDOPartColor.Text = "Part Color";
            this.colorPickerDropDownDOPartColor.Tooltip = "Click to select a custom colors for parts";
            this.colorPickerDropDownDOPartColor.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownDOPartColor_SelectedColorChanged);
            // 
            // colorPickerDropDownDOColorLowerBG
            // 
            this.colorPickerDropDownDOColorLowerBG.AutoExpandOnClick = true;
            this.colorPickerDropDownDOColorLowerBG.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorPickerDropDownDOColorLowerBG.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerDropDownDOColorLowerBG.Image")));
            this.colorPickerDropDownDOColorLowerBG.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.colorPickerDropDownDOColorLowerBG.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownDOColorLowerBG.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colorPickerDropDownDOColorLowerBG.Name = "colorPickerDropDownDOColorLowerBG";
            this.colorPickerDropDownDOColorLowerBG.Text = "Lower Background";
            this.colorPickerDropDownDOColorLowerBG.Tooltip = "Click to select custom color for the lower background ";
            this.colorPickerDropDownDOColorLowerBG.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownDOColorLowerBG_SelectedColorChanged);
            // 
            // colorPickerDropDownDOColorUpperBG
            // 
            this.colorPickerDropDownDOColorUpperBG.AutoExpandOnClick = true;
            this.colorPickerDropDownDOColorUpperBG.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorPickerDropDownDOColorUpperBG.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerDropDownDOColorUpperBG.Image")));
            this.colorPickerDropDownDOColorUpperBG.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.colorPickerDropDownDOColorUpperBG.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownDOColorUpperBG.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colorPickerDropDownDOColorUpperBG.Name = "colorPickerDropDownDOColorUpperBG";
            this.colorPickerDropDownDOColorUpperBG.Text = "Upper Background";
            this.colorPickerDropDownDOColorUpperBG.Tooltip = "Click to select custom color for the Upper background ";
            this.colorPickerDropDownDOColorUpperBG.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownDOColorUpperBG_SelectedColorChanged);
            // 
            // colorPickerDropDownDOAnnotationColor
            // 
            this.colorPickerDropDownDOAnnotationColor.AutoExpandOnClick = true;
            this.colorPickerDropDownDOAnnotationColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorPickerDropDownDOAnnotationColor.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerDropDownDOAnnotationColor.Image")));
            this.colorPickerDropDownDOAnnotationColor.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.colorPickerDropDownDOAnnotationColor.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownDOAnnotationColor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colorPickerDropDownDOAnnotationColor.Name = "colorPickerDropDownDOAnnotationColor";
            this.colorPickerDropDownDOAnnotationColor.Text = "Annotation";
            this.colorPickerDropDownDOAnnotationColor.Tooltip = "Click to select custom colors for the annotations ";
            this.colorPickerDropDownDOAnnotationColor.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownDOAnnotationColor_SelectedColorChanged);
            // 
            // colorPickerDropDownDoMeasurmentColor
            // 
            this.colorPickerDropDownDoMeasurmentColor.AutoExpandOnClick = true;
            this.colorPickerDropDownDoMeasurmentColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorPickerDropDownDoMeasurmentColor.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerDropDownDoMeasurmentColor.Image")));
            this.colorPickerDropDownDoMeasurmentColor.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.colorPickerDropDownDoMeasurmentColor.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownDoMeasurmentColor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colorPickerDropDownDoMeasurmentColor.Name = "colorPickerDropDownDoMeasurmentColor";
            this.colorPickerDropDownDoMeasurmentColor.Text = "Measurement";
            this.colorPickerDropDownDoMeasurmentColor.Tooltip = "Click to select custom colors for the annotations ";
            this.colorPickerDropDownDoMeasurmentColor.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownDoMeasurmentColor_SelectedColorChanged);
            // 
            // buttonItemDOSetDefaultPartColor
            // 
            this.buttonItemDOSetDefaultPartColor.BeginGroup = true;
            this.buttonItemDOSetDefaultPartColor.Image = global::IxvoLio.Properties.Resources.Reset;
            this.buttonItemDOSetDefaultPartColor.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemDOSetDefaultPartColor.ImagePaddingHorizontal = 8;
            this.buttonItemDOSetDefaultPartColor.Name = "buttonItemDOSetDefaultPartColor";
            this.buttonItemDOSetDefaultPartColor.Text = "Reset Part Color";
            this.buttonItemDOSetDefaultPartColor.Click += new System.EventHandler(this.buttonItemDOSetDefaultPartColor_Click);
            // 
            // buttonItemDOResetBackgroundColor
            // 
            this.buttonItemDOResetBackgroundColor.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDOResetBackgroundColor.Image")));
            this.buttonItemDOResetBackgroundColor.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemDOResetBackgroundColor.ImagePaddingHorizontal = 8;
            this.buttonItemDOResetBackgroundColor.Name = "buttonItemDOResetBackgroundColor";
            this.buttonItemDOResetBackgroundColor.Text = "Reset Background Color";
            this.buttonItemDOResetBackgroundColor.Click += new System.EventHandler(this.buttonItemDOResetBackgroundColor_Click);
            // 
            // buttonItemDOResetAnnotationColor
            // 
            this.buttonItemDOResetAnnotationColor.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemDOResetAnnotationColor.Image")));
            this.buttonItemDOResetAnnotationColor.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemDOResetAnnotationColor.ImagePaddingHorizontal = 8;
            this.buttonItemDOResetAnnotationColor.Name = "buttonItemDOResetAnnotationColor";
            this.buttonItemDOResetAnnotationColor.Text = "Reset Annotation Color";
            this.buttonItemDOResetAnnotationColor.Click += new System.EventHandler(this.buttonItemDOResetAnnotationColor_Click);
            // 
            // buttonItemResetMeasurementColor
            // 
            this.buttonItemResetMeasurementColor.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemResetMeasurementColor.Image")));
            this.buttonItemResetMeasurementColor.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemResetMeasurementColor.ImagePaddingHorizontal = 8;
            this.buttonItemResetMeasurementColor.Name = "buttonItemResetMeasurementColor";
            this.buttonItemResetMeasurementColor.Text = "Reset Measurement Color";
            this.buttonItemResetMeasurementColor.Click += new System.EventHandler(this.buttonItemResetMeasurementColor_Click);
            // 
            // ribbonBar3DViewAnimation
            // 
            this.ribbonBar3DViewAnimation.AutoOverflowEnabled = true;
            this.ribbonBar3DViewAnimation.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3DViewAnimation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnimationStart2,
            this.buttonItemAnimationStop,
            this.itemContainer25});
            this.ribbonBar3DViewAnimation.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar3DViewAnimation.Location = new System.Drawing.Point(375, 0);
            this.ribbonBar3DViewAnimation.Name = "ribbonBar3DViewAnimation";
            this.ribbonBar3DViewAnimation.Size = new System.Drawing.Size(136, 75);
            this.ribbonBar3DViewAnimation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar3DViewAnimation.TabIndex = 6;
            this.ribbonBar3DViewAnimation.Text = "Animation";
            // 
            // buttonItemAnimationStart2
            // 
            this.buttonItemAnimationStart2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnimationStart2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnimationStart2.Image = global::IxvoLio.Properties.Resources.View3D_Animation_Play;
            this.buttonItemAnimationStart2.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemAnimationStart2.ImagePaddingHorizontal = 8;
            this.buttonItemAnimationStart2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnimationStart2.Name = "buttonItemAnimationStart2";
            this.buttonItemAnimationStart2.StopPulseOnMouseOver = false;
            this.buttonItemAnimationStart2.Text = "Start";
            this.buttonItemAnimationStart2.Tooltip = "Click to start animation...";
            this.buttonItemAnimationStart2.Click += new System.EventHandler(this.buttonItemAnimationStartStop_Click);
            // 
            // buttonItemAnimationStop
            // 
            this.buttonItemAnimationStop.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnimationStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnimationStop.Image = global::IxvoLio.Properties.Resources.View3D_Animation_Stop;
            this.buttonItemAnimationStop.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemAnimationStop.ImagePaddingHorizontal = 8;
            this.buttonItemAnimationStop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemAnimationStop.Name = "buttonItemAnimationStop";
            this.buttonItemAnimationStop.StopPulseOnMouseOver = false;
            this.buttonItemAnimationStop.Text = "Stop";
            this.buttonItemAnimationStop.Tooltip = "Click to Stop animation...";
            this.buttonItemAnimationStop.Visible = false;
            this.buttonItemAnimationStop.Click += new System.EventHandler(this.buttonItemAnimationStop_Click);
            // 
            // itemContainer25
            // 
            this.itemContainer25.BeginGroup = true;
            this.itemContainer25.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer25.MinimumSize = new System.Drawing.Size(48, 0);
            this.itemContainer25.Name = "itemContainer25";
        }
    }
}
