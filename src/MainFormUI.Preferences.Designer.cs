namespace IxvoLio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public partial class MainFormUI : Office2007RibbonForm
    {
        /// <summary>
        /// Sets item properties only; all eight plug-in items share buttonItemPlugIn1_Click.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormUI));
            this.buttonItemViewIso.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemViewIso.ImagePaddingHorizontal = 8;
            this.buttonItemViewIso.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViewIso.Name = "buttonItemViewIso";
            this.buttonItemViewIso.Text = "<div align=\"center\">Iso</div>";
            this.buttonItemViewIso.Tooltip = "Sets the default start view to: Isometric View";
            this.buttonItemViewIso.Click += new System.EventHandler(this.buttonItemViewIso_Click);
            this.buttonItemViewTrimetric.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemViewTrimetric.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemViewTrimetric.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViewTrimetric.Image")));
            this.buttonItemViewTrimetric.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemViewTrimetric.ImagePaddingHorizontal = 8;
            this.buttonItemViewTrimetric.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViewTrimetric.Name = "buttonItemViewTrimetric";
            this.buttonItemViewTrimetric.Text = "<div align=\"center\">Trimetric</div>";
            this.buttonItemViewTrimetric.Tooltip = "Sets the default start view to: Trimetric View";
            this.buttonItemViewTrimetric.Click += new System.EventHandler(this.buttonItemViewTrimetric_Click);
            this.buttonItemPrefDisplayDef.ImagePaddingHorizontal = 8;
            this.buttonItemPrefDisplayDef.Name = "buttonItemPrefDisplayDef";
            this.buttonItemPrefDisplayDef.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.itemContainer18});
            this.buttonItemPrefDisplayDef.Text = "Display";
            this.buttonItemPrefDisplayDef.Tooltip = "Allows you to set a default diplayable items...";
            this.itemContainer18.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.checkBoxItemDisplayNormals,
                        this.checkBoxItemDisplayBackface,
                        this.checkBoxItemHilightBackPoly,
                        this.checkBoxItemBBox,
                        this.checkBoxItemModelDimensions,
                        this.checkBoxItemWCS,
                        this.checkBoxItemOrigin,
                        this.checkBoxItemOrientationIcon});
            this.checkBoxItemDisplayNormals.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.checkBoxItemDisplayNormals.Name = "checkBoxItemDisplayNormals";
            this.checkBoxItemDisplayNormals.Text = "Display Normals ";
            this.checkBoxItemDisplayNormals.Tooltip = "Check to display normals, Un-Check to not to display ";
            this.checkBoxItemDisplayNormals.Click += new System.EventHandler(this.DisplayDefault_Checked);
            this.checkBoxItemDisplayBackface.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.checkBoxItemDisplayBackface.Checked = true;
            this.checkBoxItemDisplayBackface.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxItemDisplayBackface.Name = "checkBoxItemDisplayBackface";
            this.checkBoxItemDisplayBackface.Text = "Back Face  ";
            this.checkBoxItemDisplayBackface.Tooltip = "Check to display back face, un-Check to not to display back face   ";
            this.checkBoxItemDisplayBackface.Click += new System.EventHandler(this.DisplayDefault_Checked);
            this.checkBoxItemHilightBackPoly.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.checkBoxItemHilightBackPoly.Checked = true;
            this.checkBoxItemHilightBackPoly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxItemHilightBackPoly.Name = "checkBoxItemHilightBackPoly";
            this.checkBoxItemHilightBackPoly.Text = "Hilight Back Faces";
            this.checkBoxItemHilightBackPoly.Tooltip = "Hilight backface with Red color  ";
            this.checkBoxItemHilightBackPoly.Click += new System.EventHandler(this.DisplayDefault_Checked);
            this.checkBoxItemBBox.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.checkBoxItemBBox.Name = "checkBoxItemBBox";
            this.checkBoxItemBBox.Text = "Bounding Box";
            this.checkBoxItemBBox.Tooltip = "Check to display and Un-Check to not to display bounding boxes  (aka extents)";
            this.checkBoxItemBBox.Click += new System.EventHandler(this.DisplayDefault_Checked);
            this.checkBoxItemModelDimensions.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.checkBoxItemModelDimensions.Name = "checkBoxItemModelDimensions";
            this.checkBoxItemModelDimensions.Text = "Model Dimensions";
            this.checkBoxItemModelDimensions.Tooltip = "Check to display and Un-Check to not to display model dimensions ";
            this.checkBoxItemModelDimensions.Click += new System.EventHandler(this.DisplayDefault_Checked);
            this.checkBoxItemWCS.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.checkBoxItemWCS.Name = "checkBoxItemWCS";
            this.checkBoxItemWCS.Text = "World CoOrd System";
            this.checkBoxItemWCS.Tooltip = "Check to Display and Un-Check to not to display World Coordinate System ";
            this.checkBoxItemWCS.Click += new System.EventHandler(this.DisplayDefault_Checked);
            this.checkBoxItemOrigin.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.checkBoxItemOrigin.Name = "checkBoxItemOrigin";
            this.checkBoxItemOrigin.Text = "Origin";
            this.checkBoxItemOrigin.Tooltip = "Check to display and Un-Check to not display World Origin ";
            this.checkBoxItemOrigin.Visible = false;
            this.checkBoxItemOrigin.Click += new System.EventHandler(this.DisplayDefault_Checked);
            this.checkBoxItemOrientationIcon.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.checkBoxItemOrientationIcon.Checked = true;
            this.checkBoxItemOrientationIcon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxItemOrientationIcon.Name = "checkBoxItemOrientationIcon";
            this.checkBoxItemOrientationIcon.Stretch = true;
            this.checkBoxItemOrientationIcon.Text = "Orientation Icon";
            this.checkBoxItemOrientationIcon.Tooltip = "Check to display and Un-Check to not display the Orientation Icon ";
            this.checkBoxItemOrientationIcon.Visible = false;
            this.checkBoxItemOrientationIcon.Click += new System.EventHandler(this.DisplayDefault_Checked);
            this.buttonItemPrefRenderDef.ImagePaddingHorizontal = 8;
            this.buttonItemPrefRenderDef.Name = "buttonItemPrefRenderDef";
            this.buttonItemPrefRenderDef.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.itemContainer15});
            this.buttonItemPrefRenderDef.Text = "Render";
            this.buttonItemPrefRenderDef.Tooltip = "Allows you to set the defalut rendering mode...";
            this.itemContainer15.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer15.Name = "itemContainer15";
            this.itemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemPrefRenderWire,
                        this.buttonItemPrefRenderSolid,
                        this.buttonItemPrefRenderWireSolid,
                        this.buttonItemPrefRenderOutlined});
            this.buttonItemPrefRenderWire.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemPrefRenderWire.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemPrefRenderWire.Image")));
            this.buttonItemPrefRenderWire.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemPrefRenderWire.ImagePaddingHorizontal = 8;
            this.buttonItemPrefRenderWire.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemPrefRenderWire.Name = "buttonItemPrefRenderWire";
            this.buttonItemPrefRenderWire.Text = "<div align=\"center\">Wireframe</div>";
            this.buttonItemPrefRenderWire.Tooltip = "Click to set default mode of rendering as wireframe ";
            this.buttonItemPrefRenderWire.Click += new System.EventHandler(this.buttonItemPrefRenderWire_Click);
            this.buttonItemPrefRenderSolid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemPrefRenderSolid.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemPrefRenderSolid.Image")));
            this.buttonItemPrefRenderSolid.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemPrefRenderSolid.ImagePaddingHorizontal = 8;
            this.buttonItemPrefRenderSolid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemPrefRenderSolid.Name = "buttonItemPrefRenderSolid";
            this.buttonItemPrefRenderSolid.Text = "<div align=\"center\">Solid</div>";
            this.buttonItemPrefRenderSolid.Tooltip = "Click to set default mode of rendering as solid (shaded) ";
            this.buttonItemPrefRenderSolid.Click += new System.EventHandler(this.buttonItemPrefRenderSolid_Click);
            this.buttonItemPrefRenderWireSolid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemPrefRenderWireSolid.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemPrefRenderWireSolid.Image")));
            this.buttonItemPrefRenderWireSolid.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemPrefRenderWireSolid.ImagePaddingHorizontal = 8;
            this.buttonItemPrefRenderWireSolid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemPrefRenderWireSolid.Name = "buttonItemPrefRenderWireSolid";
            this.buttonItemPrefRenderWireSolid.Text = "<div align=\"center\">Wireframe + <br/>Solid</div>";
            this.buttonItemPrefRenderWireSolid.Tooltip = "Click to set default mode of rendering as solid with edges visible ";
            this.buttonItemPrefRenderWireSolid.Click += new System.EventHandler(this.buttonItemPrefRenderWireSolid_Click);
            this.buttonItemPrefRenderOutlined.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemPrefRenderOutlined.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemPrefRenderOutlined.Image")));
            this.buttonItemPrefRenderOutlined.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemPrefRenderOutlined.ImagePaddingHorizontal = 8;
            this.buttonItemPrefRenderOutlined.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemPrefRenderOutlined.Name = "buttonItemPrefRenderOutlined";
            this.buttonItemPrefRenderOutlined.Text = "<div align=\"center\">Outlined<br/></div>";
            this.buttonItemPrefRenderOutlined.Tooltip = "Click to set default mode of rendering as outlined ";
            this.buttonItemPrefRenderOutlined.Click += new System.EventHandler(this.buttonItemPrefRenderOutlined_Click);
            this.buttonItemPrefProjDef.ImagePaddingHorizontal = 8;
            this.buttonItemPrefProjDef.Name = "buttonItemPrefProjDef";
            this.buttonItemPrefProjDef.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.itemContainer16});
            this.buttonItemPrefProjDef.Text = "Projection";
            this.buttonItemPrefProjDef.Tooltip = "Allows you to set the default viewing projection...";
            this.itemContainer16.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer16.Name = "itemContainer16";
            this.itemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemProjectionOrthoDef,
                        this.buttonItemProjectionPerspective});
            this.buttonItemProjectionOrthoDef.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemProjectionOrthoDef.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemProjectionOrthoDef.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemProjectionOrthoDef.Image")));
            this.buttonItemProjectionOrthoDef.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemProjectionOrthoDef.ImagePaddingHorizontal = 8;
            this.buttonItemProjectionOrthoDef.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemProjectionOrthoDef.Name = "buttonItemProjectionOrthoDef";
            this.buttonItemProjectionOrthoDef.Text = "<div align=\"center\">Orthographic</div>";
            this.buttonItemProjectionOrthoDef.Tooltip = "Sets projection default to: Orthographic (aka Parallel)";
            this.buttonItemProjectionOrthoDef.Click += new System.EventHandler(this.buttonItemProjectionOrthoDef_Click);
            this.buttonItemProjectionPerspective.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemProjectionPerspective.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemProjectionPerspective.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemProjectionPerspective.Image")));
            this.buttonItemProjectionPerspective.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemProjectionPerspective.ImagePaddingHorizontal = 8;
            this.buttonItemProjectionPerspective.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemProjectionPerspective.Name = "buttonItemProjectionPerspective";
            this.buttonItemProjectionPerspective.Text = "<div align=\"center\">Perspective </div>";
            this.buttonItemProjectionPerspective.Tooltip = "Sets projection default to: Pespective";
            this.buttonItemProjectionPerspective.Click += new System.EventHandler(this.buttonItemProjectionPerspective_Click);
            this.buttonItemPrefOutlineDef.ImagePaddingHorizontal = 8;
            this.buttonItemPrefOutlineDef.Name = "buttonItemPrefOutlineDef";
            this.buttonItemPrefOutlineDef.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.itemContainer17});
            this.buttonItemPrefOutlineDef.Text = "Outline";
            this.buttonItemPrefOutlineDef.Tooltip = "Allows you to set the defaults for outlining parameters...";
            this.itemContainer17.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer17.Name = "itemContainer17";
            this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemSettingOutlineEnOrDisable,
                        this.buttonItemOutLineDefImposed,
                        this.buttonItemOutlineHilightedDef,
                        this.sliderItemOutlineThicknessDef,
                        this.colorPickerDropDownOutlineColorDef});
            this.buttonItemSettingOutlineEnOrDisable.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemSettingOutlineEnOrDisable.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemSettingOutlineEnOrDisable.Image")));
            this.buttonItemSettingOutlineEnOrDisable.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemSettingOutlineEnOrDisable.ImagePaddingHorizontal = 8;
            this.buttonItemSettingOutlineEnOrDisable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemSettingOutlineEnOrDisable.Name = "buttonItemSettingOutlineEnOrDisable";
            this.buttonItemSettingOutlineEnOrDisable.Text = "En/Disable";
            this.buttonItemSettingOutlineEnOrDisable.Tooltip = "Click to Enable or Disable Outlining...";
            this.buttonItemSettingOutlineEnOrDisable.Click += new System.EventHandler(this.buttonItemSettingOutlineEnOrDisable_Click);
            this.buttonItemOutLineDefImposed.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemOutLineDefImposed.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemOutLineDefImposed.Image")));
            this.buttonItemOutLineDefImposed.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemOutLineDefImposed.ImagePaddingHorizontal = 8;
            this.buttonItemOutLineDefImposed.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemOutLineDefImposed.Name = "buttonItemOutLineDefImposed";
            this.buttonItemOutLineDefImposed.Text = "Imposed";
            this.buttonItemOutLineDefImposed.Tooltip = "Sets Super Imposed Outlining as default ";
            this.buttonItemOutLineDefImposed.Click += new System.EventHandler(this.buttonItemOutLineDefImposed_Click);
            this.buttonItemOutlineHilightedDef.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemOutlineHilightedDef.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemOutlineHilightedDef.Image")));
            this.buttonItemOutlineHilightedDef.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemOutlineHilightedDef.ImagePaddingHorizontal = 8;
            this.buttonItemOutlineHilightedDef.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemOutlineHilightedDef.Name = "buttonItemOutlineHilightedDef";
            this.buttonItemOutlineHilightedDef.Text = "<div align=\"center\">Highlighted</div>";
            this.buttonItemOutlineHilightedDef.Tooltip = "Sets highlighted outlining as default ";
            this.buttonItemOutlineHilightedDef.Click += new System.EventHandler(this.buttonItemOutlineHilightedDef_Click);
            this.sliderItemOutlineThicknessDef.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Bottom;
            this.sliderItemOutlineThicknessDef.Maximum = 5;
            this.sliderItemOutlineThicknessDef.Minimum = 1;
            this.sliderItemOutlineThicknessDef.Name = "sliderItemOutlineThicknessDef";
            this.sliderItemOutlineThicknessDef.Text = "Thickness";
            this.sliderItemOutlineThicknessDef.TextColor = System.Drawing.Color.Black;
            this.sliderItemOutlineThicknessDef.Tooltip = "Sets a default thickness for outlining ";
            this.sliderItemOutlineThicknessDef.Value = 1;
            this.sliderItemOutlineThicknessDef.Width = 60;
            this.sliderItemOutlineThicknessDef.Click += new System.EventHandler(this.sliderItemOutlineThicknessDef_Click);
            this.colorPickerDropDownOutlineColorDef.AutoExpandOnClick = true;
            this.colorPickerDropDownOutlineColorDef.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorPickerDropDownOutlineColorDef.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerDropDownOutlineColorDef.Image")));
            this.colorPickerDropDownOutlineColorDef.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.colorPickerDropDownOutlineColorDef.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownOutlineColorDef.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colorPickerDropDownOutlineColorDef.Name = "colorPickerDropDownOutlineColorDef";
            this.colorPickerDropDownOutlineColorDef.Text = "Color";
            this.colorPickerDropDownOutlineColorDef.Tooltip = "Sets a default color to Outlining";
            this.colorPickerDropDownOutlineColorDef.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownOutlineColorDef_SelectedColorChanged);
            this.colorPickerDropDownPrefPartColorDef.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownPrefPartColorDef.Name = "colorPickerDropDownPrefPartColorDef";
            this.colorPickerDropDownPrefPartColorDef.Text = "Part Color";
            this.colorPickerDropDownPrefPartColorDef.Tooltip = "Allows you to set a default color for parts...";
            this.colorPickerDropDownPrefPartColorDef.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownPrefPartColorDef_SelectedColorChanged);
            this.buttonItemPrefBackgroundDef.ImagePaddingHorizontal = 8;
            this.buttonItemPrefBackgroundDef.Name = "buttonItemPrefBackgroundDef";
            this.buttonItemPrefBackgroundDef.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.colorPickerDropDownPrefBackgroundColorUpper,
                        this.colorPickerDropDownPrefBackgroundLower});
            this.buttonItemPrefBackgroundDef.Text = "Background Color";
            this.buttonItemPrefBackgroundDef.Tooltip = "Allows you to set default background color...";
            this.colorPickerDropDownPrefBackgroundColorUpper.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownPrefBackgroundColorUpper.Name = "colorPickerDropDownPrefBackgroundColorUpper";
            this.colorPickerDropDownPrefBackgroundColorUpper.Text = "Gradient Upper";
            this.colorPickerDropDownPrefBackgroundColorUpper.Tooltip = "Allows you to set the defult color for the upper portion of the window...";
            this.colorPickerDropDownPrefBackgroundColorUpper.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownPrefBackgroundColorUpper_SelectedColorChanged);
            this.colorPickerDropDownPrefBackgroundLower.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownPrefBackgroundLower.Name = "colorPickerDropDownPrefBackgroundLower";
            this.colorPickerDropDownPrefBackgroundLower.Text = "Gradient Lower";
            this.colorPickerDropDownPrefBackgroundLower.Tooltip = "Allows you to set the defult color for the lower portion of the window...";
            this.colorPickerDropDownPrefBackgroundLower.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDownPrefBackgroundLower_SelectedColorChanged);
            this.buttonItemPrefRestore.BeginGroup = true;
            this.buttonItemPrefRestore.ImagePaddingHorizontal = 8;
            this.buttonItemPrefRestore.Name = "buttonItemPrefRestore";
            this.buttonItemPrefRestore.Text = "Restore Settings";
            this.buttonItemPrefRestore.Tooltip = "Restores the factory settings for all preference items...";
            this.buttonItemPrefRestore.Click += new System.EventHandler(this.buttonItemPrefRestore_Click);
            this.buttonItemToolsOptions.ImagePaddingHorizontal = 8;
            this.buttonItemToolsOptions.Name = "buttonItemToolsOptions";
            this.buttonItemToolsOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemFileAssoc,
                        this.buttonItemPlugIns,
                        this.buttonItemRecentFilesOption});
            this.buttonItemToolsOptions.Text = "Options";
            this.buttonItemToolsOptions.Tooltip = "Allows setting of initalization options...";
            this.buttonItemFileAssoc.BeginGroup = true;
            this.buttonItemFileAssoc.ImagePaddingHorizontal = 8;
            this.buttonItemFileAssoc.Name = "buttonItemFileAssoc";
            this.buttonItemFileAssoc.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemSetAssociation,
                        this.buttonItemAssocUnSet});
            this.buttonItemFileAssoc.Text = "STL File Association";
            this.buttonItemFileAssoc.Tooltip = "Create or Delete the \"DorviMex and STL\" file association. When created the MyQuot" +
                "e application becomes preferred STL file viewer... ";
            this.buttonItemSetAssociation.ImagePaddingHorizontal = 8;
            this.buttonItemSetAssociation.Name = "buttonItemSetAssociation";
            this.buttonItemSetAssociation.Text = "Create";
            this.buttonItemSetAssociation.Tooltip = "Associates STL files with DorviMex ";
            this.buttonItemSetAssociation.Click += new System.EventHandler(this.buttonItemSetAssociation_Click);
            this.buttonItemAssocUnSet.ImagePaddingHorizontal = 8;
            this.buttonItemAssocUnSet.Name = "buttonItemAssocUnSet";
            this.buttonItemAssocUnSet.Text = "Delete";
            this.buttonItemAssocUnSet.Tooltip = "Removes Association of STL files with DorviMex ";
            this.buttonItemAssocUnSet.Click += new System.EventHandler(this.buttonItemAssocUnSet_Click);
            this.buttonItemPlugIns.BeginGroup = true;
            this.buttonItemPlugIns.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIns.Name = "buttonItemPlugIns";
            this.buttonItemPlugIns.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemPlugIn1,
                        this.buttonItemPlugIn2,
                        this.buttonItemPlugIn3,
                        this.buttonItemPlugIn4,
                        this.buttonItemPlugIn5,
                        this.buttonItemPlugIn6,
                        this.buttonItemPlugIn7,
                        this.buttonItemPlugIn8,
                        this.buttonItemRefresh});
            this.buttonItemPlugIns.Text = "Plugin ";
            this.buttonItemPlugIns.Visible = false;
            this.buttonItemPlugIn1.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIn1.Name = "buttonItemPlugIn1";
            this.buttonItemPlugIn1.Text = "buttonItemPlugIn1";
            this.buttonItemPlugIn1.Click += new System.EventHandler(this.buttonItemPlugIn1_Click);
            this.buttonItemPlugIn2.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIn2.Name = "buttonItemPlugIn2";
            this.buttonItemPlugIn2.Text = "buttonItemPlugIn2";
            this.buttonItemPlugIn2.Click += new System.EventHandler(this.buttonItemPlugIn1_Click);
            this.buttonItemPlugIn3.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIn3.Name = "buttonItemPlugIn3";
            this.buttonItemPlugIn3.Text = "buttonItemPlugIn3";
            this.buttonItemPlugIn3.Click += new System.EventHandler(this.buttonItemPlugIn1_Click);
            this.buttonItemPlugIn4.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIn4.Name = "buttonItemPlugIn4";
            this.buttonItemPlugIn4.Text = "buttonItemPlugIn4";
            this.buttonItemPlugIn4.Click += new System.EventHandler(this.buttonItemPlugIn1_Click);
            this.buttonItemPlugIn5.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIn5.Name = "buttonItemPlugIn5";
            this.buttonItemPlugIn5.Text = "buttonItemPlugIn5";
            this.buttonItemPlugIn5.Click += new System.EventHandler(this.buttonItemPlugIn1_Click);
            this.buttonItemPlugIn6.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIn6.Name = "buttonItemPlugIn6";
            this.buttonItemPlugIn6.Text = "buttonItemPlugIn6";
            this.buttonItemPlugIn6.Click += new System.EventHandler(this.buttonItemPlugIn1_Click);
            this.buttonItemPlugIn7.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIn7.Name = "buttonItemPlugIn7";
            this.buttonItemPlugIn7.Text = "buttonItemPlugIn7";
            this.buttonItemPlugIn7.Click += new System.EventHandler(this.buttonItemPlugIn1_Click);
            this.buttonItemPlugIn8.ImagePaddingHorizontal = 8;
            this.buttonItemPlugIn8.Name = "buttonItemPlugIn8";
            this.buttonItemPlugIn8.Text = "buttonItemPlugIn8";
            this.buttonItemPlugIn8.Click += new System.EventHandler(this.buttonItemPlugIn1_Click);
            this.buttonItemRefresh.BeginGroup = true;
            this.buttonItemRefresh.ImagePaddingHorizontal = 8;
            this.buttonItemRefresh.Name = "buttonItemRefresh";
            this.buttonItemRefresh.Text = "Refresh";
            this.buttonItemRefresh.Tooltip = "Refresh the Plug In list...";
            this.buttonItemRefresh.Click += new System.EventHandler(this.buttonItemRefresh_Click);
            this.buttonItemRecentFilesOption.ImagePaddingHorizontal = 8;
            this.buttonItemRecentFilesOption.Name = "buttonItemRecentFilesOption";
            this.buttonItemRecentFilesOption.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemRecentFilesOptionRemoveLast,
                        this.buttonItemRecentFilesOptionRemoveAll});
            this.buttonItemRecentFilesOption.Text = "Recent Files";
            this.buttonItemRecentFilesOptionRemoveLast.ImagePaddingHorizontal = 8;
            this.buttonItemRecentFilesOptionRemoveLast.Name = "buttonItemRecentFilesOptionRemoveLast";
            this.buttonItemRecentFilesOptionRemoveLast.Text = "Remove Last";
            this.buttonItemRecentFilesOptionRemoveLast.Tooltip = "Click to remove the first recent file ";
            this.buttonItemRecentFilesOptionRemoveLast.Click += new System.EventHandler(this.buttonItemRecentFilesOptionRemoveLast_Click);
            this.buttonItemRecentFilesOptionRemoveAll.ImagePaddingHorizontal = 8;
            this.buttonItemRecentFilesOptionRemoveAll.Name = "buttonItemRecentFilesOptionRemoveAll";
            this.buttonItemRecentFilesOptionRemoveAll.Text = "Remove All";
            this.buttonItemRecentFilesOptionRemoveAll.Tooltip = "Click to remove the all recent files ";
            this.buttonItemRecentFilesOptionRemoveAll.Click += new System.EventHandler(this.buttonItemRecentFilesOptionRemoveAll_Click);
            this.buttonItemThemeColor.BeginGroup = true;
            this.buttonItemThemeColor.ImagePaddingHorizontal = 8;
            this.buttonItemThemeColor.Name = "buttonItemThemeColor";
            this.buttonItemThemeColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItem122,
                        this.buttonItem123,
                        this.buttonItem124,
                        this.colorPickerDropDown2});
            this.buttonItemThemeColor.Text = "Theme Color";
            this.buttonItemThemeColor.Tooltip = "Allows you to select a color scheme for UI ";
            this.buttonItemThemeColor.Visible = false;
            this.buttonItem122.ImagePaddingHorizontal = 8;
            this.buttonItem122.Name = "buttonItem122";
            this.buttonItem122.Text = "Black";
            this.buttonItem123.ImagePaddingHorizontal = 8;
            this.buttonItem123.Name = "buttonItem123";
            this.buttonItem123.Text = "Blue";
            this.buttonItem124.ImagePaddingHorizontal = 8;
            this.buttonItem124.Name = "buttonItem124";
            this.buttonItem124.Text = "Silver";
            this.colorPickerDropDown2.ImagePaddingHorizontal = 8;
            this.colorPickerDropDown2.Name = "colorPickerDropDown2";
            this.colorPickerDropDown2.Text = "Custom Color";
            this.buttonItemWindow.ImagePaddingHorizontal = 8;
            this.buttonItemWindow.Name = "buttonItemWindow";
            this.buttonItemWindow.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemShowAll,
                        this.buttonItemWindowsArrange,
                        this.buttonItemWindowsSplit,
                        this.buttonItemScreen,
                        this.buttonItemClose,
                        this.buttonItemCloseAll});
            this.buttonItemWindow.Text = "Window";
            this.buttonItemWindow.Tooltip = "Windowing operations such \'Close\' and \'Close All\'";
            this.buttonItemShowAll.BeginGroup = true;
            this.buttonItemShowAll.ImagePaddingHorizontal = 8;
            this.buttonItemShowAll.Name = "buttonItemShowAll";
            this.buttonItemShowAll.Text = "Show All ";
            this.buttonItemShowAll.Visible = false;
            this.buttonItemShowAll.Click += new System.EventHandler(this.buttonItemShowAll_Click);
            this.buttonItemWindowsArrange.BeginGroup = true;
            this.buttonItemWindowsArrange.ImagePaddingHorizontal = 8;
            this.buttonItemWindowsArrange.Name = "buttonItemWindowsArrange";
            this.buttonItemWindowsArrange.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemArrangeTiled,
                        this.buttonItemArrangeHoriz,
                        this.buttonItemArrangeVertical});
            this.buttonItemWindowsArrange.Text = "Arrange";
            this.buttonItemWindowsArrange.Tooltip = "Allows you arrange 3D windows...";
            this.buttonItemWindowsArrange.Visible = false;
            this.buttonItemArrangeTiled.ImagePaddingHorizontal = 8;
            this.buttonItemArrangeTiled.Name = "buttonItemArrangeTiled";
            this.buttonItemArrangeTiled.Text = "Tiled";
            this.buttonItemArrangeTiled.Tooltip = "Tiles the windows";
            this.buttonItemArrangeHoriz.ImagePaddingHorizontal = 8;
            this.buttonItemArrangeHoriz.Name = "buttonItemArrangeHoriz";
            this.buttonItemArrangeHoriz.Text = "Horizontal";
            this.buttonItemArrangeHoriz.Tooltip = "Lays the windows horizontally";
            this.buttonItemArrangeVertical.ImagePaddingHorizontal = 8;
            this.buttonItemArrangeVertical.Name = "buttonItemArrangeVertical";
            this.buttonItemArrangeVertical.Text = "Vertical";
            this.buttonItemArrangeVertical.Tooltip = "Arranges the windows vertically ";
            this.buttonItemWindowsSplit.ImagePaddingHorizontal = 8;
            this.buttonItemWindowsSplit.Name = "buttonItemWindowsSplit";
            this.buttonItemWindowsSplit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemSplitSplit4,
                        this.buttonItemSplitNoSplit});
            this.buttonItemWindowsSplit.Text = "Splits";
            this.buttonItemWindowsSplit.Tooltip = "Splits the top window into 4 viewports";
            this.buttonItemWindowsSplit.Visible = false;
            this.buttonItemSplitSplit4.ImagePaddingHorizontal = 8;
            this.buttonItemSplitSplit4.Name = "buttonItemSplitSplit4";
            this.buttonItemSplitSplit4.Text = "Split 4";
            this.buttonItemSplitNoSplit.BeginGroup = true;
            this.buttonItemSplitNoSplit.ImagePaddingHorizontal = 8;
            this.buttonItemSplitNoSplit.Name = "buttonItemSplitNoSplit";
            this.buttonItemSplitNoSplit.Text = "No Split";
            this.buttonItemSplitNoSplit.Tooltip = "Nome splitting for top window...";
            this.buttonItemScreen.BeginGroup = true;
            this.buttonItemScreen.ImagePaddingHorizontal = 8;
            this.buttonItemScreen.Name = "buttonItemScreen";
            this.buttonItemScreen.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemScreenMaximized,
                        this.buttonItemScreenNormal});
            this.buttonItemScreen.Text = "Screen Size";
            this.buttonItemScreenMaximized.ImagePaddingHorizontal = 8;
            this.buttonItemScreenMaximized.Name = "buttonItemScreenMaximized";
            this.buttonItemScreenMaximized.Text = "Maximized";
            this.buttonItemScreenMaximized.Tooltip = "Window to fill the screen ";
            this.buttonItemScreenMaximized.Click += new System.EventHandler(this.buttonItemScreenMaximized_Click);
            this.buttonItemScreenNormal.ImagePaddingHorizontal = 8;
            this.buttonItemScreenNormal.Name = "buttonItemScreenNormal";
            this.buttonItemScreenNormal.Text = "Normal";
            this.buttonItemScreenNormal.Tooltip = "Size of Initial window ";
            this.buttonItemScreenNormal.Click += new System.EventHandler(this.buttonItemScreenNormal_Click);
            this.buttonItemClose.BeginGroup = true;
            this.buttonItemClose.Image = global::IxvoLio.Properties.Resources.Close;
            this.buttonItemClose.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemClose.ImagePaddingHorizontal = 8;
            this.buttonItemClose.Name = "buttonItemClose";
            this.buttonItemClose.Text = "Close";
            this.buttonItemClose.Tooltip = "Close Current STL Window";
            this.buttonItemClose.Click += new System.EventHandler(this.buttonItemClose_Click);
            this.buttonItemCloseAll.Image = global::IxvoLio.Properties.Resources.Close_All;
            this.buttonItemCloseAll.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemCloseAll.ImagePaddingHorizontal = 8;
            this.buttonItemCloseAll.Name = "buttonItemCloseAll";
            this.buttonItemCloseAll.Text = "Close All";
            this.buttonItemCloseAll.Tooltip = "Close All STL Windows ";
            this.buttonItemCloseAll.Click += new System.EventHandler(this.buttonItemCloseAll_Click);
            this.buttonItemHelp.ImagePaddingHorizontal = 8;
            this.buttonItemHelp.Name = "buttonItemHelp";
            this.buttonItemHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemHelpContents,
                        this.buttonItemHelpCommands,
                        this.buttonItemChangeUser,
                        this.buttonItemGetLatestUpdates,
                        this.buttonItemHelpRegister,
                        this.buttonItemHelpContactUs,
                        this.buttonItemAbout});
            this.buttonItemHelp.Text = "Help";
            this.buttonItemHelp.Tooltip = "More info about DorviMex...";
            this.buttonItemHelpContents.Image = global::IxvoLio.Properties.Resources.Contents;
            this.buttonItemHelpContents.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemHelpContents.ImagePaddingHorizontal = 8;
            this.buttonItemHelpContents.Name = "buttonItemHelpContents";
            this.buttonItemHelpContents.Text = "Help Docs";
            this.buttonItemHelpContents.Tooltip = "Click to launch help documentation ";
            this.buttonItemHelpContents.Click += new System.EventHandler(this.buttonItemHelpContents_Click);
            this.buttonItemHelpCommands.ImagePaddingHorizontal = 8;
            this.buttonItemHelpCommands.Name = "buttonItemHelpCommands";
            this.buttonItemHelpCommands.Text = "Commands";
            this.buttonItemHelpCommands.Visible = false;
            this.buttonItemChangeUser.BeginGroup = true;
            this.buttonItemChangeUser.Image = global::IxvoLio.Properties.Resources.Change_User;
            this.buttonItemChangeUser.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemChangeUser.ImagePaddingHorizontal = 8;
            this.buttonItemChangeUser.Name = "buttonItemChangeUser";
            this.buttonItemChangeUser.Text = "Change User";
            this.buttonItemChangeUser.Click += new System.EventHandler(this.buttonItemChangeUser_Click);
            this.buttonItemGetLatestUpdates.Image = global::IxvoLio.Properties.Resources.Get_Updates1;
            this.buttonItemGetLatestUpdates.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemGetLatestUpdates.ImagePaddingHorizontal = 8;
            this.buttonItemGetLatestUpdates.Name = "buttonItemGetLatestUpdates";
            this.buttonItemGetLatestUpdates.Text = "Get Updates";
            this.buttonItemGetLatestUpdates.Tooltip = "Click to get the latest updates to this products...";
            this.buttonItemGetLatestUpdates.Click += new System.EventHandler(this.buttonItemGetLatestUpdates_Click);
            this.buttonItemHelpRegister.Image = global::IxvoLio.Properties.Resources.Activate;
            this.buttonItemHelpRegister.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemHelpRegister.ImagePaddingHorizontal = 8;
            this.buttonItemHelpRegister.Name = "buttonItemHelpRegister";
            this.buttonItemHelpRegister.Text = "Activate";
            this.buttonItemHelpRegister.Tooltip = "Click to activate the product, you will need user name and password ";
            this.buttonItemHelpRegister.Click += new System.EventHandler(this.buttonItemHelpRegister_Click);
            this.buttonItemHelpContactUs.Image = global::IxvoLio.Properties.Resources.Contact;
            this.buttonItemHelpContactUs.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemHelpContactUs.ImagePaddingHorizontal = 8;
            this.buttonItemHelpContactUs.Name = "buttonItemHelpContactUs";
            this.buttonItemHelpContactUs.Text = "Contact Us";
            this.buttonItemHelpContactUs.Click += new System.EventHandler(this.buttonItemHelpContactUs_Click);
            this.buttonItemAbout.BeginGroup = true;
            this.buttonItemAbout.Image = global::IxvoLio.Properties.Resources.About;
            this.buttonItemAbout.ImageFixedSize = new System.Drawing.Size(22, 25);
            this.buttonItemAbout.ImagePaddingHorizontal = 8;
            this.buttonItemAbout.Name = "buttonItemAbout";
            this.buttonItemAbout.Text = "About";
            this.buttonItemAbout.Tooltip = "About IxvoLio... ";
            this.buttonItemAbout.Click += new System.EventHandler(this.buttonItemAbout_Click);
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            this.qatCustomizeItem1.Visible = false;
            this.buttonItem91.ImagePaddingHorizontal = 8;
            this.buttonItem91.Name = "buttonItem91";
            this.buttonItem91.Text = "Home";
            this.buttonItem92.ImagePaddingHorizontal = 8;
            this.buttonItem92.Name = "buttonItem92";
            this.buttonItem92.Text = "Reset View";
            this.buttonItemRestoreDefaults.ImagePaddingHorizontal = 8;
            this.buttonItemRestoreDefaults.Name = "buttonItemRestoreDefaults";
            this.buttonItemRestoreDefaults.Text = "Restore Defaults";
            this.buttonItemRestoreDefaults.Click += new System.EventHandler(this.buttonItemRestoreDefaults_Click);
            this.buttonItem74.ImagePaddingHorizontal = 8;
            this.buttonItem74.Name = "buttonItem74";
            this.buttonItem74.Text = "Close";
            this.buttonItem75.ImagePaddingHorizontal = 8;
            this.buttonItem75.Name = "buttonItem75";
            this.buttonItem75.Text = "Close All";
            this.buttonItem121.ImagePaddingHorizontal = 8;
            this.buttonItem121.Name = "buttonItem121";
            this.buttonItem121.Text = "buttonItem121";
            this.StatusBar.AccessibleDescription = "DotNetBar Bar (StatusBar)";
            this.StatusBar.AccessibleName = "DotNetBar Bar";
            this.StatusBar.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.StatusBar.AutoHide = true;
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.StatusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.labelItemStatus,
                        this.itemContainer8,
                        this.itemContainer11,
                        this.itemContainer6,
                        this.itemContainer10,
                        this.itemContainer7,
                        this.itemContainer13});
            this.StatusBar.Location = new System.Drawing.Point(4, 701);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(1026, 23);
            this.StatusBar.Stretch = true;
            this.StatusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.StatusBar.TabIndex = 1;
            this.StatusBar.TabStop = false;
            this.StatusBar.Text = "Status:";
            this.labelItemStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.labelItemStatus.ForeColor = System.Drawing.Color.White;
            this.labelItemStatus.Name = "labelItemStatus";
            this.labelItemStatus.Stretch = true;
            this.itemContainer8.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer8.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer8.BeginGroup = true;
            this.itemContainer8.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                        this.buttonItemStatusOpen,
                        this.buttonItemStatusSave,
                        this.buttonItemStatusInsert,
                        this.buttonItemStatusOpenAssembly});
            this.itemContainer8.Visible = false;
            this.buttonItemStatusOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonItemStatusOpen.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusOpen.Image")));
            this.buttonItemStatusOpen.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusOpen.ImagePaddingHorizontal = 4;
            this.buttonItemStatusOpen.ImagePaddingVertical = 4;
            this.buttonItemStatusOpen.Name = "buttonItemStatusOpen";
            this.buttonItemStatusOpen.Text = "Open";
            this.buttonItemStatusOpen.Tooltip = "Open A STL File ";
            this.buttonItemStatusOpen.Click += new System.EventHandler(this.buttonItemOpen_Click);
            this.buttonItemStatusSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusSave.Image")));
            this.buttonItemStatusSave.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusSave.ImagePaddingHorizontal = 4;
            this.buttonItemStatusSave.ImagePaddingVertical = 4;
            this.buttonItemStatusSave.Name = "buttonItemStatusSave";
            this.buttonItemStatusSave.Text = "Save";
            this.buttonItemStatusSave.Tooltip = "Save STL objects in current window ";
            this.buttonItemStatusSave.Click += new System.EventHandler(this.buttonItemSave_Click);
            this.buttonItemStatusInsert.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusInsert.Image")));
            this.buttonItemStatusInsert.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusInsert.ImagePaddingHorizontal = 4;
            this.buttonItemStatusInsert.ImagePaddingVertical = 4;
            this.buttonItemStatusInsert.Name = "buttonItemStatusInsert";
            this.buttonItemStatusInsert.Text = "Insert";
            this.buttonItemStatusInsert.Tooltip = "Insert a STL object into current window ";
            this.buttonItemStatusInsert.Click += new System.EventHandler(this.buttonItemInsert_Click);
            this.buttonItemStatusOpenAssembly.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStatusOpenAssembly.Image")));
            this.buttonItemStatusOpenAssembly.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonItemStatusOpenAssembly.ImagePaddingHorizontal = 4;
            this.buttonItemStatusOpenAssembly.ImagePaddingVertical = 4;
            this.buttonItemStatusOpenAssembly.Name = "buttonItemStatusOpenAssembly";
            this.buttonItemStatusOpenAssembly.Text = "Open An Assembly";
            this.buttonItemStatusOpenAssembly.Tooltip = "Open Multiple STL files in same window to view as an Assembly ";
            this.buttonItemStatusOpenAssembly.Click += new System.EventHandler(this.buttonItemOpenAssembly_Click);
            this.itemContainer11.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer11.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.itemContainer11.BeginGroup = true;
            this.itemContainer11.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer11.Name = "itemContainer11";
        }
    }
}
