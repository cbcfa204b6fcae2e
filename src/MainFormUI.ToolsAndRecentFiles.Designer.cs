using System; 
using System.Windows.Forms; 
using System.Drawing; 
 

using DevComponents.DotNetBar;

namespace IxvoLio
{


    public partial class MainFormUI : Office2007RibbonForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Fourth InitializeComponent part; every item it configures must already be constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormUI));

            this.itemContainer25.SubItems.AddRange(new BaseItem[] { 
                this.checkBoxItemAnimationRadioSpin,  
      this.checkBoxItemAnimationRadioWalk}); 
            itemContainer25.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;



//             
//             checkBoxItemAnimationRadioSpin
//             
            this.checkBoxItemAnimationRadioSpin.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxItemAnimationRadioSpin.Checked = true;
            this.checkBoxItemAnimationRadioSpin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxItemAnimationRadioSpin.Name = "checkBoxItemAnimationRadioSpin";
            this.checkBoxItemAnimationRadioSpin.Text = "Spin";
            this.checkBoxItemAnimationRadioSpin.Tooltip = "Selects the spining feature for animation...";
            this.checkBoxItemAnimationRadioSpin.Click += new System.EventHandler(this.checkBoxItemAnimationRadioSpin_Click);
            // 
            // checkBoxItemAnimationRadioWalk
            // 
            this.checkBoxItemAnimationRadioWalk.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxItemAnimationRadioWalk.Name = "checkBoxItemAnimationRadioWalk";
            this.checkBoxItemAnimationRadioWalk.Text = "Walk";
            this.checkBoxItemAnimationRadioWalk.Tooltip = "Selects the walking feature for animation...";
            this.checkBoxItemAnimationRadioWalk.Click += new System.EventHandler(this.checkBoxItemAnimationRadioWalk_Click);
            // 
            // ribbonBar7
            // 
            this.ribbonBar7.AutoOverflowEnabled = true;
            this.ribbonBar7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar7.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3DTRotate,
            this.buttonItem3DTPan,
            this.buttonItem3DTZoom,
            this.buttonItem3DTAutofit,
            this.buttonItem3DTExplode});
            this.ribbonBar7.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar7.Location = new System.Drawing.Point(146, 0);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new System.Drawing.Size(229, 75);
            
  
      this.ribbonBar7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar7.TabIndex = 8;
            this.ribbonBar7.Text = "3D Tools";
            this.buttonItem3DTRotate.BeginGroup = true;
            this.buttonItem3DTRotate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTRotate.Image = global::IxvoLio.Properties.Resources.Settings_Reset;
            this.buttonItem3DTRotate.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem3DTRotate.ImagePaddingHorizontal = 8;
            this.buttonItem3DTRotate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTRotate.Name = "buttonItem3DTRotate";
            this.buttonItem3DTRotate.Text = "Rotate";
            this.buttonItem3DTRotate.Tooltip = "Click to return to normal mouse use...";
            this.buttonItem3DTRotate.Click += new System.EventHandler(this.buttonItem3DTRotate_Click);
            // 
            // buttonItem3DTPan
            // 
            this.buttonItem3DTPan.BeginGroup = true;
            this.buttonItem3DTPan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTPan.Image = global::IxvoLio.Properties.Resources.VP3D_Pan;
            this.buttonItem3DTPan.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem3DTPan.ImagePaddingHorizontal = 8;
            this.buttonItem3DTPan.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTPan.Name = "buttonItem3DTPan";
            this.buttonItem3DTPan.Text = "Pan";
            this.buttonItem3DTPan.Tooltip = "Click to return to normal mouse use...";
            this.buttonItem3DTPan.Visible = false;
            this.buttonItem3DTPan.Click += new System.EventHandler(this.buttonItem3DTPan_Click);
            // 
            // buttonItem3DTZoom
            // 
            this.buttonItem3DTZoom.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItem3DTZoom.BeginGroup = true;
            this.buttonItem3DTZoom.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTZoom.Image = global::IxvoLio.Properties.Resources.Zoom;
            this.buttonItem3DTZoom.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem3DTZoom.ImagePaddingHorizontal = 8;
            this.buttonItem3DTZoom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTZoom.Name = "buttonItem3DTZoom";
            this.buttonItem3DTZoom.Text = "<div align=\"center\">Zoom</div>";
            this.buttonItem3DTZoom.Tooltip = "Zooms a rectangular region on the screen. Click the first coner and drag realease" +
    " it... ESC = Cancel ";
            this.buttonItem3DTZoom.Click += new System.EventHandler(this.buttonItem3DTZoom_Click);
            // 
            // buttonItem3DTAutofit
            // 
            this.buttonItem3DTAutofit.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItem3DTAutofit.BeginGroup = true;
            this.buttonItem3DTAutofit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTAutofit.Image = global::IxvoLio.Properties.Resources.Autofit;
            this.buttonItem3DTAutofit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem3DTAutofit.ImagePaddingHorizontal = 8;
            this.buttonItem3DTAutofit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTAutofit.Name = "buttonItem3DTAutofit";
            this.buttonItem3DTAutofit.Text = "<div align=\"center\">AutoFit</div>";
            this.buttonItem3DTAutofit.Tooltip = "Click to optimally fit all objects into current view";
            this.buttonItem3DTAutofit.Click += new System.EventHandler(this.buttonItem3DTAutofit_Click);
            // 
            // buttonItem3DTExplode
            // 
            this.buttonItem3DTExplode.AutoExpandOnClick = true;
            this.buttonItem3DTExplode.BeginGroup = true;
            this.buttonItem3DTExplode.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTExplode.Image = global::IxvoLio.Properties.Resources.Explode1;
            this.buttonItem3DTExplode.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItem3DTExplode.ImagePaddingHorizontal = 8;
            this.buttonItem3DTExplode.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTExplode.Name = "buttonItem3DTExplode";
            this.buttonItem3DTExplode.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3DTExplodePlusX,
            this.buttonItem3DTExplodeMinusX,
            this.buttonItem3DTExplodePlusY,
            this.buttonItem3DTExplodeMinusY,
            this.buttonItem3DTExplodePlusZ,
            this.buttonItem3DTExplodeMinusZ,
            this.buttonItem3DTExplodeReset});
            this.buttonItem3DTExplode.Text = "<div align=\"center\">Explode</div>";
            this.buttonItem3DTExplode.Tooltip = "Seperates parts in an assembly along X,Y,Z axis...";
            // 
            // buttonItem3DTExplodePlusX
            // 
            this.buttonItem3DTExplodePlusX.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTExplodePlusX.Image = global::IxvoLio.Properties.Resources.View3D_Explode_PosX;
            this.buttonItem3DTExplodePlusX.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItem3DTExplodePlusX.ImagePaddingHorizontal = 8;
            this.buttonItem3DTExplodePlusX.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTExplodePlusX.Name = "buttonItem3DTExplodePlusX";
            this.buttonItem3DTExplodePlusX.Text = "+X";
            this.buttonItem3DTExplodePlusX.Tooltip = "Explode/Separate Parts along X Axis ";
            this.buttonItem3DTExplodePlusX.Click += new System.EventHandler(this.buttonItem3DTExplodePlusX_Click);
            // 
            // buttonItem3DTExplodeMinusX
            // 
            this.buttonItem3DTExplodeMinusX.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTExplodeMinusX.Image = global::IxvoLio.Properties.Resources.View3D_Explode_NegX;
            this.buttonItem3DTExplodeMinusX.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItem3DTExplodeMinusX.ImagePaddingHorizontal = 8;
            this.buttonItem3DTExplodeMinusX.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTExplodeMinusX.Name = "buttonItem3DTExplodeMinusX";
            this.buttonItem3DTExplodeMinusX.Text = "-X";
            this.buttonItem3DTExplodeMinusX.Tooltip = "UnExplode Parts along X Axis ";
            this.buttonItem3DTExplodeMinusX.Click += new System.EventHandler(this.buttonItem3DTExplodeMinusX_Click);
            // 
            // buttonItem3DTExplodePlusY
            // 
            this.buttonItem3DTExplodePlusY.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTExplodePlusY.Image = global::IxvoLio.Properties.Resources.View3D_Explode_PosZ;
            this.buttonItem3DTExplodePlusY.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItem3DTExplodePlusY.ImagePaddingHorizontal = 8;
            this.buttonItem3DTExplodePlusY.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTExplodePlusY.Name = "buttonItem3DTExplodePlusY";
            this.buttonItem3DTExplodePlusY.Text = "+Y";
            this.buttonItem3DTExplodePlusY.Tooltip = "Explode/Separate Parts along Z Axis ";
            this.buttonItem3DTExplodePlusY.Click += new System.EventHandler(this.buttonItem3DTExplodePlusY_Click);
            // 
            // buttonItem3DTExplodeMinusY
            // 
            this.buttonItem3DTExplodeMinusY.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTExplodeMinusY.Image = global::IxvoLio.Properties.Resources.View3D_Explode_NegZ;
            this.buttonItem3DTExplodeMinusY.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItem3DTExplodeMinusY.ImagePaddingHorizontal = 8;
            this.buttonItem3DTExplodeMinusY.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTExplodeMinusY.Name = "buttonItem3DTExplodeMinusY";
            this.buttonItem3DTExplodeMinusY.Text = "-Y";
            this.buttonItem3DTExplodeMinusY.Tooltip = "UnExplode parts along Z axis ";
            this.buttonItem3DTExplodeMinusY.Click += new System.EventHandler(this.buttonItem3DTExplodeMinusY_Click);
            // 
            // buttonItem3DTExplodePlusZ
            // 
            this.buttonItem3DTExplodePlusZ.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTExplodePlusZ.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3DTExplodePlusZ.Image")));
            this.buttonItem3DTExplodePlusZ.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItem3DTExplodePlusZ.ImagePaddingHorizontal = 8;
            this.buttonItem3DTExplodePlusZ.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTExplodePlusZ.Name = "buttonItem3DTExplodePlusZ";
            this.buttonItem3DTExplodePlusZ.Text = "+Z";
            this.buttonItem3DTExplodePlusZ.Tooltip = "Explode/Separate Parts along Y Axis ";
            this.buttonItem3DTExplodePlusZ.Click += new System.EventHandler(this.buttonItem3DTExplodePlusZ_Click);
            // 
            // buttonItem3DTExplodeMinusZ
            // 
            this.buttonItem3DTExplodeMinusZ.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTExplodeMinusZ.Image = global::IxvoLio.Properties.Resources.View3D_Explode_NegY;
            this.buttonItem3DTExplodeMinusZ.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItem3DTExplodeMinusZ.ImagePaddingHorizontal = 8;
            this.buttonItem3DTExplodeMinusZ.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTExplodeMinusZ.Name = "buttonItem3DTExplodeMinusZ";
            this.buttonItem3DTExplodeMinusZ.Text = "-Z";
            this.buttonItem3DTExplodeMinusZ.Tooltip = "UnExplode parts along Y axis ";
            this.buttonItem3DTExplodeMinusZ.Click += new System.EventHandler(this.buttonItem3DTExplodeMinusZ_Click);
            // 
            // buttonItem3DTExplodeReset
            // 
            this.buttonItem3DTExplodeReset.BeginGroup = true;
            this.buttonItem3DTExplodeReset.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3DTExplodeReset.Image = global::IxvoLio.Properties.Resources.Reset;
            this.buttonItem3DTExplodeReset.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItem3DTExplodeReset.ImagePaddingHorizontal = 8;
            this.buttonItem3DTExplodeReset.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3DTExplodeReset.Name = "buttonItem3DTExplodeReset";
            this.buttonItem3DTExplodeReset.Text = "Reset";
            this.buttonItem3DTExplodeReset.Tooltip = "Restores to unexploded state  ";
            this.buttonItem3DTExplodeReset.Click += new System.EventHandler(this.buttonItem3DTExplodeReset_Click);
            // 
            // ribbonBarViewAndProj
            // 
            this.ribbonBarViewAndProj.AutoOverflowEnabled = true;
            this.ribbonBarViewAndProj.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarViewAndProj.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer35,
            this.buttonItemVPView,
            this.buttonItemVPProjection});
            this.ribbonBarViewAndProj.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarViewAndProj.Location = new System.Drawing.Point(3, 0);
            this.ribbonBarViewAndProj.Name = "ribbonBarViewAndProj";
            this.ribbonBarViewAndProj.Size = new System.Drawing.Size(143, 75);
            
  
            this.ribbonBarViewAndProj.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarViewAndProj.TabIndex = 0;
            this.ribbonBarViewAndProj.Text = "View and Projection";
            // 
            // itemContainer35
            // 
            this.itemContainer35.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer35.Name = "itemContainer35";
            this.itemContainer35.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemVPHome});
            
                                                                            this.buttonItemVPHome.Image = global::IxvoLio.Properties.Resources.Navigation_Home;
            this.buttonItemVPHome.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemVPHome.ImagePaddingHorizontal = 8;
            this.buttonItemVPHome.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPHome.Name = "buttonItemVPHome";
            this.buttonItemVPHome.SubItemsExpandWidth = 14;
            this.buttonItemVPHome.Text = "<div align=\"center\">Home</div>";
            this.buttonItemVPHome.Tooltip = "Click to set the view to home/start-up view...";
            this.buttonItemVPHome.Click += new System.EventHandler(this.buttonItemVPHome_Click);
            // 
            // buttonItemVPView
            // 
            this.buttonItemVPView.AutoExpandOnClick = true;
            this.buttonItemVPView.BeginGroup = true;
            this.buttonItemVPView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPView.Image = global::IxvoLio.Properties.Resources.View3D_Isometric;
            this.buttonItemVPView.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemVPView.ImagePaddingHorizontal = 8;
            this.buttonItemVPView.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPView.Name = "buttonItemVPView";
            this.buttonItemVPView.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.buttonItemVPView.SplitButton = true;
            this.buttonItemVPView.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemVPViewFront,
            this.buttonItemVPViewBack,
            this.buttonItemVPViewTop,
            this.buttonItemVPViewBottom,
            this.buttonItemVPViewRight,
            this.buttonItemVPViewLeft,
            this.buttonItemVPViewTrimetric,
            this.buttonItemVPViewIsometric});
            this.buttonItemVPView.Text = "<div align=\"center\">View</div>";
            this.buttonItemVPView.Tooltip = "Click to select a standard view from a standard views list...";
            // 
            // buttonItemVPViewFront
            // 
            this.buttonItemVPViewFront.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemVPViewFront.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPViewFront.Image = global::IxvoLio.Properties.Resources.View3D_Front;
            this.buttonItemVPViewFront.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPViewFront.ImagePaddingHorizontal = 8;
            this.buttonItemVPViewFront.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPViewFront.Name = "buttonItemVPViewFront";
            this.buttonItemVPViewFront.Text = "<div align=\"center\">Front</div>";
            this.buttonItemVPViewFront.Tooltip = "Sets the view to Front view ...";
            this.buttonItemVPViewFront.Click += new System.EventHandler(this.buttonItemVPViewFront_Click);
            // 
            // buttonItemVPViewBack
            // 
            this.buttonItemVPViewBack.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemVPViewBack.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPViewBack.Image = global::IxvoLio.Properties.Resources.View3D_Back;
            this.buttonItemVPViewBack.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPViewBack.ImagePaddingHorizontal = 8;
            this.buttonItemVPViewBack.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPViewBack.Name = "buttonItemVPViewBack";
            this.buttonItemVPViewBack.Text = "<div align=\"center\">Back</div>";
            this.buttonItemVPViewBack.Tooltip = "Sets the view to back view...";
            this.buttonItemVPViewBack.Click += new System.EventHandler(this.buttonItemVPViewBack_Click);
            // 
            // buttonItemVPViewTop
            // 
            this.buttonItemVPViewTop.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemVPViewTop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPViewTop.Image = global::IxvoLio.Properties.Resources.View3D_Top;
            this.buttonItemVPViewTop.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPViewTop.ImagePaddingHorizontal = 8;
            this.buttonItemVPViewTop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPViewTop.Name = "buttonItemVPViewTop";
            this.buttonItemVPViewTop.Text = "<div align=\"center\">Top</div>";
            this.buttonItemVPViewTop.Tooltip = "Sets the view to top view...";
            this.buttonItemVPViewTop.Click += new System.EventHandler(this.buttonItemVPViewTop_Click);
            // 
            // buttonItemVPViewBottom
            // 
            this.buttonItemVPViewBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemVPViewBottom.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPViewBottom.Image = global::IxvoLio.Properties.Resources.View3D_Bottom;
            this.buttonItemVPViewBottom.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPViewBottom.ImagePaddingHorizontal = 8;
            this.buttonItemVPViewBottom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPViewBottom.Name = "buttonItemVPViewBottom";
            this.buttonItemVPViewBottom.Text = "<div align=\"center\">Bottom</div>";
            this.buttonItemVPViewBottom.Tooltip = "Sets the view to bottom view...";
            this.buttonItemVPViewBottom.Click += new System.EventHandler(this.buttonItemVPViewBottom_Click);
            // 
            // buttonItemVPViewRight
            // 
            this.buttonItemVPViewRight.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemVPViewRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPViewRight.Image = global::IxvoLio.Properties.Resources.View3D_RSide;
            this.buttonItemVPViewRight.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPViewRight.ImagePaddingHorizontal = 8;
            this.buttonItemVPViewRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPViewRight.Name = "buttonItemVPViewRight";
            this.buttonItemVPViewRight.Text = "<div align=\"center\">Right</div>";
            this.buttonItemVPViewRight.Tooltip = "Sets the view to right view...";
            this.buttonItemVPViewRight.Click += new System.EventHandler(this.buttonItemVPViewRight_Click);
            // 
            // buttonItemVPViewLeft
            // 
            this.buttonItemVPViewLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemVPViewLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPViewLeft.Image = global::IxvoLio.Properties.Resources.View3D_LSide;
            this.buttonItemVPViewLeft.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPViewLeft.ImagePaddingHorizontal = 8;
            this.buttonItemVPViewLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPViewLeft.Name = "buttonItemVPViewLeft";
            this.buttonItemVPViewLeft.Text = "<div align=\"center\">Left</div>";
            this.buttonItemVPViewLeft.Tooltip = "Sets the view to left view...";
            this.buttonItemVPViewLeft.Click += new System.EventHandler(this.buttonItemVPViewLeft_Click);
            // 
            // buttonItemVPViewTrimetric
            // 
            this.buttonItemVPViewTrimetric.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemVPViewTrimetric.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPViewTrimetric.Image = global::IxvoLio.Properties.Resources.View3D_Trimetric;
            this.buttonItemVPViewTrimetric.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPViewTrimetric.ImagePaddingHorizontal = 8;
            this.buttonItemVPViewTrimetric.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPViewTrimetric.Name = "buttonItemVPViewTrimetric";
            this.buttonItemVPViewTrimetric.Text = "<div align=\"center\">Trimetric</div>";
            this.buttonItemVPViewTrimetric.Tooltip = "Sets the view to trimetric view...";
            this.buttonItemVPViewTrimetric.Click += new System.EventHandler(this.buttonItemVPViewTrimetric_Click);
            // 
            // buttonItemVPViewIsometric
            // 
            this.buttonItemVPViewIsometric.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemVPViewIsometric.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPViewIsometric.Image = global::IxvoLio.Properties.Resources.View3D_Isometric;
            this.buttonItemVPViewIsometric.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPViewIsometric.ImagePaddingHorizontal = 8;
            this.buttonItemVPViewIsometric.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPViewIsometric.Name = "buttonItemVPViewIsometric";
            this.buttonItemVPViewIsometric.Text = "<div align=\"center\">Isometric</div>";
            this.buttonItemVPViewIsometric.Tooltip = "Sets the view to isometric view...";
            this.buttonItemVPViewIsometric.Click += new System.EventHandler(this.buttonItemVPViewIsometric_Click);
            // 
            // buttonItemVPProjection
            // 
            this.buttonItemVPProjection.AutoExpandOnClick = true;
            this.buttonItemVPProjection.BeginGroup = true;
            this.buttonItemVPProjection.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPProjection.Image = global::IxvoLio.Properties.Resources.View3D_Perspective;
            this.buttonItemVPProjection.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemVPProjection.ImagePaddingHorizontal = 8;
            this.buttonItemVPProjection.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPProjection.Name = "buttonItemVPProjection";
            this.buttonItemVPProjection.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemVPProjParallel,
            this.buttonItemVPProjPerspective});
            this.buttonItemVPProjection.Text = "<div align=\"center\">Projection</div>";
            this.buttonItemVPProjection.Tooltip = "Click to select either a parallel (orthographic) or a pespective projection...";
            this.buttonItemVPProjParallel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPProjParallel.Checked = true;
            this.buttonItemVPProjParallel.Image = global::IxvoLio.Properties.Resources.View3D_Orthographic;
            this.buttonItemVPProjParallel.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPProjParallel.ImagePaddingHorizontal = 8;
            this.buttonItemVPProjParallel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPProjParallel.Name = "buttonItemVPProjParallel";
            this.buttonItemVPProjParallel.Text = "Parallel";
            this.buttonItemVPProjParallel.Tooltip = "Set the projection to parallel (aka orthographic) projection ...";
            this.buttonItemVPProjParallel.Click += new System.EventHandler(this.buttonItemVPProjParallel_Click);
            // 
            // buttonItemVPProjPerspective
            // 
            this.buttonItemVPProjPerspective.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemVPProjPerspective.Checked = false;
            this.buttonItemVPProjPerspective.Image = global::IxvoLio.Properties.Resources.View3D_Perspective;
            this.buttonItemVPProjPerspective.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemVPProjPerspective.ImagePaddingHorizontal = 8;
            this.buttonItemVPProjPerspective.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemVPProjPerspective.Name = "buttonItemVPProjPerspective";
            this.buttonItemVPProjPerspective.Text = "Perspective";
            this.buttonItemVPProjPerspective.Tooltip = "Set the projection to perspective projection ...";
            this.buttonItemVPProjPerspective.Click += new System.EventHandler(this.buttonItemVPProjPerspective_Click);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel3.Controls.Add(this.ribbonBar1);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 59);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(1026, 78);
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.Visible = false;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ribbonBar1.BackgroundImage")));
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.galleryContainerRecentlyUsedFileBitmaps});
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(701, 75);
            
  
                  this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "Double Click To Load";
            this.ribbonBar1.TitleVisible = false;
            // 
            // galleryContainerRecentlyUsedFileBitmaps
            // 
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53))))), 0F)});
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Double;
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Double;
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Double;
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Double;
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.Class = "RibbonGalleryContainer";
            this.galleryContainerRecentlyUsedFileBitmaps.BeginGroup = true;
            this.galleryContainerRecentlyUsedFileBitmaps.DefaultSize = new System.Drawing.Size(58, 68);
            this.galleryContainerRecentlyUsedFileBitmaps.ItemSpacing = 7;
            this.galleryContainerRecentlyUsedFileBitmaps.MinimumSize = new System.Drawing.Size(58, 68);
            this.galleryContainerRecentlyUsedFileBitmaps.Name = "galleryContainerRecentlyUsedFileBitmaps";
            this.galleryContainerRecentlyUsedFileBitmaps.PopupGalleryItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemClearAllRecentFile});
            this.galleryContainerRecentlyUsedFileBitmaps.PopupUsesStandardScrollbars = false;
            this.galleryContainerRecentlyUsedFileBitmaps.StretchGallery = true;
            this.galleryContainerRecentlyUsedFileBitmaps.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemIconRecentFile0,
            this.buttonItemIconRecentFile1,
            this.buttonItemIconRecentFile2,
            this.buttonItemIconRecentFile3,
            this.buttonItemIconRecentFile4,
            this.buttonItemIconRecentFile5,
            this.buttonItemIconRecentFile6,
            this.buttonItemIconRecentFile7,
            this.buttonItemIconRecentFile8,
            this.buttonItemIconRecentFile9,
            this.buttonItemIconRecentFile10,
            this.buttonItemIconRecentFile11,
            this.buttonItemIconRecentFile12,
            this.buttonItemIconRecentFile13,
            this.buttonItemIconRecentFile14,
            this.buttonItemIconRecentFile15});
            this.buttonItemClearAllRecentFile.ImagePaddingHorizontal = 8;
            this.buttonItemClearAllRecentFile.Name = "buttonItemClearAllRecentFile";
            this.buttonItemClearAllRecentFile.Text = "Remove All";
            this.buttonItemClearAllRecentFile.Click += new System.EventHandler(this.buttonItemClearAllRecentFile_Click);
            // 
            // buttonItemIconRecentFile0
            // 
            this.buttonItemIconRecentFile0.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile0.Enabled = false;
            this.buttonItemIconRecentFile0.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile0.Image")));
            this.buttonItemIconRecentFile0.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile0.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile0.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile0.Name = "buttonItemIconRecentFile0";
            this.buttonItemIconRecentFile0.Text = "buttonItem1";
            this.buttonItemIconRecentFile0.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile0_Click);
            this.buttonItemIconRecentFile0.Click += new System.EventHandler(this.buttonItemIconRecentFile0_Click);
            // 
            // buttonItemIconRecentFile1
            // 
            this.buttonItemIconRecentFile1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile1.Enabled = false;
            this.buttonItemIconRecentFile1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile1.Image")));
            this.buttonItemIconRecentFile1.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile1.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile1.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile1.Name = "buttonItemIconRecentFile1";
            this.buttonItemIconRecentFile1.Text = "buttonItem1";
            this.buttonItemIconRecentFile1.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile1_Click);
            this.buttonItemIconRecentFile1.Click += new System.EventHandler(this.buttonItemIconRecentFile1_Click);
            // 
            // buttonItemIconRecentFile2
            // 
            this.buttonItemIconRecentFile2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile2.Enabled = false;
            this.buttonItemIconRecentFile2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile2.Image")));
            this.buttonItemIconRecentFile2.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile2.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile2.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile2.Name = "buttonItemIconRecentFile2";
            this.buttonItemIconRecentFile2.Text = "buttonItem1";
            this.buttonItemIconRecentFile2.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile2_Click);
            this.buttonItemIconRecentFile2.Click += new System.EventHandler(this.buttonItemIconRecentFile2_Click);
            // 
            // buttonItemIconRecentFile3
            // 
            this.buttonItemIconRecentFile3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile3.Enabled = false;
            this.buttonItemIconRecentFile3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile3.Image")));
            this.buttonItemIconRecentFile3.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile3.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile3.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile3.Name = "buttonItemIconRecentFile3";
            this.buttonItemIconRecentFile3.Text = "buttonItem1";
            this.buttonItemIconRecentFile3.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile3_Click);
            this.buttonItemIconRecentFile3.Click += new System.EventHandler(this.buttonItemIconRecentFile3_Click);
            // 
            // buttonItemIconRecentFile4
            // 
            this.buttonItemIconRecentFile4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile4.Enabled = false;
            this.buttonItemIconRecentFile4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile4.Image")));
            this.buttonItemIconRecentFile4.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile4.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile4.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile4.Name = "buttonItemIconRecentFile4";
            this.buttonItemIconRecentFile4.Text = "buttonItem1";
            this.buttonItemIconRecentFile4.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile4_Click);
            this.buttonItemIconRecentFile4.Click += new System.EventHandler(this.buttonItemIconRecentFile4_Click);
            // 
            // buttonItemIconRecentFile5
            // 
            this.buttonItemIconRecentFile5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile5.Enabled = false;
            this.buttonItemIconRecentFile5.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile5.Image")));
            this.buttonItemIconRecentFile5.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile5.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile5.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile5.Name = "buttonItemIconRecentFile5";
            this.buttonItemIconRecentFile5.Text = "buttonItem1";
            this.buttonItemIconRecentFile5.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile5_Click);
            this.buttonItemIconRecentFile5.Click += new System.EventHandler(this.buttonItemIconRecentFile5_Click);
            // 
            // buttonItemIconRecentFile6
            // 
            this.buttonItemIconRecentFile6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile6.Enabled = false;
            this.buttonItemIconRecentFile6.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile6.Image")));
            this.buttonItemIconRecentFile6.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile6.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile6.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile6.Name = "buttonItemIconRecentFile6";
            this.buttonItemIconRecentFile6.Text = "buttonItem1";
            this.buttonItemIconRecentFile6.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile6_Click);
            this.buttonItemIconRecentFile6.Click += new System.EventHandler(this.buttonItemIconRecentFile6_Click);
            // 
            // buttonItemIconRecentFile7
            // 
            this.buttonItemIconRecentFile7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile7.Enabled = false;
            this.buttonItemIconRecentFile7.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile7.Image")));
            this.buttonItemIconRecentFile7.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile7.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile7.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile7.Name = "buttonItemIconRecentFile7";
            this.buttonItemIconRecentFile7.Text = "buttonItem1";
            this.buttonItemIconRecentFile7.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile7_Click);
            this.buttonItemIconRecentFile7.Click += new System.EventHandler(this.buttonItemIconRecentFile7_Click);
            // 
            // buttonItemIconRecentFile8
            // 
            this.buttonItemIconRecentFile8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile8.Enabled = false;
            this.buttonItemIconRecentFile8.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile8.Image")));
            this.buttonItemIconRecentFile8.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile8.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile8.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile8.Name = "buttonItemIconRecentFile8";
            this.buttonItemIconRecentFile8.Text = "buttonItem1";
            this.buttonItemIconRecentFile8.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile8_Click);
            this.buttonItemIconRecentFile8.Click += new System.EventHandler(this.buttonItemIconRecentFile8_Click);
            // 
            // buttonItemIconRecentFile9
            // 
            this.buttonItemIconRecentFile9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile9.Enabled = false;
            this.buttonItemIconRecentFile9.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile9.Image")));
            this.buttonItemIconRecentFile9.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile9.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile9.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile9.Name = "buttonItemIconRecentFile9";
            this.buttonItemIconRecentFile9.Text = "buttonItem1";
            this.buttonItemIconRecentFile9.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile9_Click);
            this.buttonItemIconRecentFile9.Click += new System.EventHandler(this.buttonItemIconRecentFile9_Click);
            // 
            // buttonItemIconRecentFile10
            // 
            this.buttonItemIconRecentFile10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile10.Enabled = false;
            this.buttonItemIconRecentFile10.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile10.Image")));
            this.buttonItemIconRecentFile10.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile10.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile10.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile10.Name = "buttonItemIconRecentFile10";
            this.buttonItemIconRecentFile10.Text = "buttonItem1";
            this.buttonItemIconRecentFile10.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile10_Click);
            this.buttonItemIconRecentFile10.Click += new System.EventHandler(this.buttonItemIconRecentFile10_Click);
            // 
            // buttonItemIconRecentFile11
            // 
            this.buttonItemIconRecentFile11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile11.Enabled = false;
            this.buttonItemIconRecentFile11.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile11.Image")));
            this.buttonItemIconRecentFile11.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile11.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile11.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile11.Name = "buttonItemIconRecentFile11";
            this.buttonItemIconRecentFile11.Text = "buttonItem1";
            this.buttonItemIconRecentFile11.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile11_Click);
            this.buttonItemIconRecentFile11.Click += new System.EventHandler(this.buttonItemIconRecentFile11_Click);
            // 
            // buttonItemIconRecentFile12
            // 
            this.buttonItemIconRecentFile12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile12.Enabled = false;
            this.buttonItemIconRecentFile12.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile12.Image")));
            this.buttonItemIconRecentFile12.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile12.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile12.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile12.Name = "buttonItemIconRecentFile12";
            this.buttonItemIconRecentFile12.Text = "buttonItem1";
            this.buttonItemIconRecentFile12.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile12_Click);
            this.buttonItemIconRecentFile12.Click += new System.EventHandler(this.buttonItemIconRecentFile12_Click);
            // 
            // buttonItemIconRecentFile13
            // 
            this.buttonItemIconRecentFile13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile13.Enabled = false;
            this.buttonItemIconRecentFile13.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile13.Image")));
            this.buttonItemIconRecentFile13.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile13.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile13.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile13.Name = "buttonItemIconRecentFile13";
            this.buttonItemIconRecentFile13.Text = "buttonItem1";
            this.buttonItemIconRecentFile13.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile13_Click);
            this.buttonItemIconRecentFile13.Click += new System.EventHandler(this.buttonItemIconRecentFile13_Click);
            // 
            // buttonItemIconRecentFile14
            // 
            this.buttonItemIconRecentFile14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile14.Enabled = false;
            this.buttonItemIconRecentFile14.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile14.Image")));
            this.buttonItemIconRecentFile14.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile14.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile14.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile14.Name = "buttonItemIconRecentFile14";
            this.buttonItemIconRecentFile14.Text = "buttonItem1";
            this.buttonItemIconRecentFile14.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile14_Click);
            this.buttonItemIconRecentFile14.Click += new System.EventHandler(this.buttonItemIconRecentFile14_Click);
            // 
            // buttonItemIconRecentFile15
            // 
            this.buttonItemIconRecentFile15.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemIconRecentFile15.Enabled = false;
            this.buttonItemIconRecentFile15.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemIconRecentFile15.Image")));
            this.buttonItemIconRecentFile15.ImageFixedSize = new System.Drawing.Size(57, 57);
            this.buttonItemIconRecentFile15.ImagePaddingHorizontal = 8;
            this.buttonItemIconRecentFile15.ImagePaddingVertical = 8;
            this.buttonItemIconRecentFile15.Name = "buttonItemIconRecentFile15";
            this.buttonItemIconRecentFile15.Text = "buttonItem1";
            this.buttonItemIconRecentFile15.DoubleClick += new System.EventHandler(this.buttonItemIconRecentFile15_Click);
            this.buttonItemIconRecentFile15.Click += new System.EventHandler(this.buttonItemIconRecentFile15_Click);
            // 
            // ribbonTabItemRecentItems
            // 
            this.ribbonTabItemRecentItems.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItemRecentItems.ColorTable = DevComponents.DotNetBar.eRibbonTabColor.Red;
            this.ribbonTabItemRecentItems.Image = global::IxvoLio.Properties.Resources.View3D_Isometric;
            this.ribbonTabItemRecentItems.ImageFixedSize = new System.Drawing.Size(23, 23);
            this.ribbonTabItemRecentItems.ImagePaddingHorizontal = 8;
            this.ribbonTabItemRecentItems.Name = "ribbonTabItemRecentItems";
            this.ribbonTabItemRecentItems.PaddingHorizontal = 4;
            this.ribbonTabItemRecentItems.Panel = this.ribbonPanel3;
            this.ribbonTabItemRecentItems.Text = " Recent Files";
            this.ribbonTabItemRecentItems.Tooltip = "See thumb nails of recently viewed STL files ";
            this.ribbonTabItemRecentItems.DoubleClick += new System.EventHandler(this.ribbonTabItemRecentItems_DoubleClick);
            this.ribbonTabItemRecentItems.Click += new System.EventHandler(this.ribbonTabItemRecentItems_Click);
            // 
            // ribbonTabItem3DView
            // 
            this.ribbonTabItem3DView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItem3DView.Image = global::IxvoLio.Properties.Resources.Settings_Show_Hide;
            this.ribbonTabItem3DView.ImageFixedSize = new System.Drawing.Size(23, 23);
            this.ribbonTabItem3DView.ImagePaddingHorizontal = 8;
            this.ribbonTabItem3DView.Name = "ribbonTabItem3DView";
            this.ribbonTabItem3DView.Panel = this.ribbonPanel3DView;
            this.ribbonTabItem3DView.Text = "  3D View";
            // 
            // ribbonTabItemAnalyzeTab
            // 
            this.ribbonTabItemAnalyzeTab.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItemAnalyzeTab.Checked = true;
            this.ribbonTabItemAnalyzeTab.Image = global::IxvoLio.Properties.Resources.Compute;
            this.ribbonTabItemAnalyzeTab.ImageFixedSize = new System.Drawing.Size(23, 23);
            this.ribbonTabItemAnalyzeTab.ImagePaddingHorizontal = 8;
            this.ribbonTabItemAnalyzeTab.Name = "ribbonTabItemAnalyzeTab";
            this.ribbonTabItemAnalyzeTab.Panel = this.ribbonPanel1;
            this.ribbonTabItemAnalyzeTab.Text = " Analyze";
            // 
            // buttonItemRibbonExpand
            // 
            this.buttonItemRibbonExpand.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.buttonItemRibbonExpand.Checked = true;
            this.buttonItemRibbonExpand.HotFontBold = true;
            this.buttonItemRibbonExpand.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.buttonItemRibbonExpand.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemRibbonExpand.ImagePaddingHorizontal = 6;
            this.buttonItemRibbonExpand.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItemRibbonExpand.Name = "buttonItemRibbonExpand";
            this.buttonItemRibbonExpand.Text = "-=-";
            this.buttonItemRibbonExpand.Tooltip = "Extend/Shrink the menu strip ";
            this.buttonItemRibbonExpand.Click += new System.EventHandler(this.buttonItemRibbonExpand_Click);
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton1.Image")));
            this.office2007StartButton1.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.office2007StartButton1.ImagePaddingHorizontal = 0;
            this.office2007StartButton1.ImagePaddingVertical = 0;
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            
      this.office2007StartButton1.Text = "&File";
            // 
            // itemContainer1
            // 
                                                this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainer1.Name = "itemContainer1";
        }
        #endregion
    }
}
