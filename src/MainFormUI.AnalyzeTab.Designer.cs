namespace IxvoLio {

    using DevComponents.DotNetBar;

    public partial class MainFormUI : Office2007RibbonForm {

     private void InitializeComponentPart2()
     {   
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormUI));
      //    
      // buttonItemAnReviewComputeWrongFacets
      //    
      this.buttonItemAnReviewComputeWrongFacets.Name = "buttonItemAnReviewComputeWrongFacets";
      this.buttonItemAnReviewComputeWrongFacets.Text = "<div align=\"center\">Wrong Facets</div>";
      this.buttonItemAnReviewComputeWrongFacets.Tooltip = "Click to find and display wrongly facing facets...";
      this.buttonItemAnReviewComputeWrongFacets.Click += new System.EventHandler(this.buttonItemAnReviewComputeWrongFacets_Click);
      //    
      // buttonItemAnReviewComputeOutlines
      //    
      this.buttonItemAnReviewComputeOutlines.BeginGroup = true;
            this.buttonItemAnReviewComputeOutlines.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewComputeOutlines.Image = global::IxvoLio.Properties.Resources.Measure_Polyline;
            this.buttonItemAnReviewComputeOutlines.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewComputeOutlines.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewComputeOutlines.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewComputeOutlines.Name = "buttonItemAnReviewComputeOutlines";
      this.buttonItemAnReviewComputeOutlines.Text = "<div align=\"center\">Compute Outlines Basic</div>";
      this.buttonItemAnReviewComputeOutlines.Tooltip = "Click to Compute Outlines(aka edges) and display them [ this will take a while... " +
          "] ";
      this.buttonItemAnReviewComputeOutlines.Click += new System.EventHandler(this.buttonItemAnalyzeComputeOutlines_Click);
      //    
      // buttonItemAnalyzeComputeOutlinesAll
      //    
            this.buttonItemAnalyzeComputeOutlinesAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnalyzeComputeOutlinesAll.Image = global::IxvoLio.Properties.Resources.Measure_Polyline;
            this.buttonItemAnalyzeComputeOutlinesAll.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnalyzeComputeOutlinesAll.ImagePaddingHorizontal = 8;
            this.buttonItemAnalyzeComputeOutlinesAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnalyzeComputeOutlinesAll.Name = "buttonItemAnalyzeComputeOutlinesAll";
      this.buttonItemAnalyzeComputeOutlinesAll.Text = "<div align=\"center\">Compute Outlines All</div>";
      this.buttonItemAnalyzeComputeOutlinesAll.Tooltip = "Click to Compute Outlines(aka edges) and display them [ this will take a while... " +
          "] ";
      this.buttonItemAnalyzeComputeOutlinesAll.Click += new System.EventHandler(this.buttonItemAnalyzeComputeOutlinesAll_Click);
      //    
      // buttonItemAnReviewComputeFindThinBlenSurf
      //    
      this.buttonItemAnReviewComputeFindThinBlenSurf.BeginGroup = true;
            this.buttonItemAnReviewComputeFindThinBlenSurf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewComputeFindThinBlenSurf.Image = global::IxvoLio.Properties.Resources.Measure_Edge;
            this.buttonItemAnReviewComputeFindThinBlenSurf.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewComputeFindThinBlenSurf.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewComputeFindThinBlenSurf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewComputeFindThinBlenSurf.Name = "buttonItemAnReviewComputeFindThinBlenSurf";
      this.buttonItemAnReviewComputeFindThinBlenSurf.Text = "<div align=\"center\">Find Thin Surface</div>";
      this.buttonItemAnReviewComputeFindThinBlenSurf.Tooltip = "EXPERIMENTAL - Click to find thin curved surfaces  [ this will take a while... ] " +
          "";
      this.buttonItemAnReviewComputeFindThinBlenSurf.Click += new System.EventHandler(this.buttonItemAnReviewComputeFindThinBlenSurf_Click);
      //    
      // itemContainer34
      //    
      this.itemContainer34.MinimumSize = new System.Drawing.Size(0, 0);
      this.itemContainer34.Name = "itemContainer34";
      this.itemContainer34.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnReviewComputeFindBlendSurf,
            this.sliderItemAnComputeBlendSurfWidth});
      //    
      // buttonItemAnReviewComputeFindBlendSurf
      //    
            this.buttonItemAnReviewComputeFindBlendSurf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewComputeFindBlendSurf.Image = global::IxvoLio.Properties.Resources.Navigation_Back;
            this.buttonItemAnReviewComputeFindBlendSurf.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItemAnReviewComputeFindBlendSurf.ImagePaddingHorizontal = 8;
      this.buttonItemAnReviewComputeFindBlendSurf.Name = "buttonItemAnReviewComputeFindBlendSurf";
      this.buttonItemAnReviewComputeFindBlendSurf.Text = "<div align=\"center\">Find Blending Surface</div>";
      this.buttonItemAnReviewComputeFindBlendSurf.Tooltip = "EXPERIMENTAL - Click to find curved surfaces  [ this will take a while... ] ";
      this.buttonItemAnReviewComputeFindBlendSurf.Click += new System.EventHandler(this.buttonItemAnReviewComputeFindBlendSurf_Click);
      //    
      // sliderItemAnComputeBlendSurfWidth
      //    
      this.sliderItemAnComputeBlendSurfWidth.BeginGroup = true;
      this.sliderItemAnComputeBlendSurfWidth.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Bottom;
      this.sliderItemAnComputeBlendSurfWidth.Minimum = 1;
      this.sliderItemAnComputeBlendSurfWidth.Name = "sliderItemAnComputeBlendSurfWidth";
      this.sliderItemAnComputeBlendSurfWidth.Text = "Width %";
      this.sliderItemAnComputeBlendSurfWidth.TextColor = System.Drawing.Color.Navy;
      this.sliderItemAnComputeBlendSurfWidth.Tooltip = "EXPERIMENTAL - Slide and Set Curve Width ... ";
      this.sliderItemAnComputeBlendSurfWidth.Value = 25;
      this.sliderItemAnComputeBlendSurfWidth.Width = 100;
      this.sliderItemAnComputeBlendSurfWidth.ValueChanged += new System.EventHandler(this.sliderItemAnComputeBlendSurfWidth_ValueChanged);
      //    
      // buttonItemAnalyzeCrossSections
      //    
      this.buttonItemAnalyzeCrossSections.BeginGroup = true;
            this.buttonItemAnalyzeCrossSections.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnalyzeCrossSections.Image = global::IxvoLio.Properties.Resources.Settings_Show_Hide;
            this.buttonItemAnalyzeCrossSections.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnalyzeCrossSections.ImagePaddingHorizontal = 8;
            this.buttonItemAnalyzeCrossSections.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnalyzeCrossSections.Name = "buttonItemAnalyzeCrossSections";
      this.buttonItemAnalyzeCrossSections.Text = "<div align=\"center\">Cross Section</div>";
      this.buttonItemAnalyzeCrossSections.Tooltip = "Click to launch \'Cross Sections\' tool..";
      this.buttonItemAnalyzeCrossSections.Visible = false;
      this.buttonItemAnalyzeCrossSections.Click += new System.EventHandler(this.buttonItemClipplanes_Click);
      //    
      // ribbonBarReview
      //    
      this.ribbonBarReview.AutoOverflowEnabled = true;
      this.ribbonBarReview.Dock = System.Windows.Forms.DockStyle.Left;
      this.ribbonBarReview.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnReviewNote,
            this.buttonItemAnReviewMeasurement,
            this.buttonItemAnReviewArchScale});
      this.ribbonBarReview.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
      this.ribbonBarReview.Location = new System.Drawing.Point(375, 0);
      this.ribbonBarReview.Name = "ribbonBarReview";
      this.ribbonBarReview.Size = new System.Drawing.Size(158, 75);
            this.ribbonBarReview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.ribbonBarReview.TabIndex = 2;
      this.ribbonBarReview.Text = "Review";
      //    
      // buttonItemAnReviewNote
      //    
      this.buttonItemAnReviewNote.AutoExpandOnClick = true;
            this.buttonItemAnReviewNote.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewNote.Image = global::IxvoLio.Properties.Resources.Annotate_Add;
            this.buttonItemAnReviewNote.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemAnReviewNote.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewNote.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewNote.Name = "buttonItemAnReviewNote";
      this.buttonItemAnReviewNote.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnReviewNoteAdd,
            this.buttonItemAnReviewNoteDelete,
            this.buttonItemAnReviewNoteEdit});
      this.buttonItemAnReviewNote.Text = "<div align=\"center\">Note</div>";
      this.buttonItemAnReviewNote.Tooltip = "You can add, delete and edit a note...";
      //    
      // buttonItemAnReviewNoteAdd
      //    
            this.buttonItemAnReviewNoteAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewNoteAdd.Image = global::IxvoLio.Properties.Resources.Annotate_Add;
            this.buttonItemAnReviewNoteAdd.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewNoteAdd.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewNoteAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewNoteAdd.Name = "buttonItemAnReviewNoteAdd";
      this.buttonItemAnReviewNoteAdd.Text = "<div align=\"center\">Add</div>";
      this.buttonItemAnReviewNoteAdd.Tooltip = "Add Annotation on a selected vertex, Esc = Cancel  ";
      this.buttonItemAnReviewNoteAdd.Click += new System.EventHandler(this.buttonItemAnReviewNoteAdd_Click);
      //    
      // buttonItemAnReviewNoteDelete
      //    
            this.buttonItemAnReviewNoteDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewNoteDelete.Image = global::IxvoLio.Properties.Resources.Annotate_Subtract;
            this.buttonItemAnReviewNoteDelete.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewNoteDelete.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewNoteDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewNoteDelete.Name = "buttonItemAnReviewNoteDelete";
      this.buttonItemAnReviewNoteDelete.Text = "<div align=\"center\">Delete</div>";
      this.buttonItemAnReviewNoteDelete.Tooltip = "Select this function to click and delete annotations ...";
      this.buttonItemAnReviewNoteDelete.Click += new System.EventHandler(this.buttonItemAnReviewNoteDelete_Click);
      //    
      // buttonItemAnReviewNoteEdit
      //    
            this.buttonItemAnReviewNoteEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewNoteEdit.Image = global::IxvoLio.Properties.Resources.Annotate_Edit;
            this.buttonItemAnReviewNoteEdit.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewNoteEdit.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewNoteEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewNoteEdit.Name = "buttonItemAnReviewNoteEdit";
      this.buttonItemAnReviewNoteEdit.Text = "<div align=\"center\">Edit</div>";
      this.buttonItemAnReviewNoteEdit.Tooltip = "Select this feature to edit click selected annotation...";
      this.buttonItemAnReviewNoteEdit.Click += new System.EventHandler(this.buttonItemAnReviewNoteEdit_Click);
      //    
      // buttonItemAnReviewMeasurement
      //    
      this.buttonItemAnReviewMeasurement.AutoExpandOnClick = true;
      this.buttonItemAnReviewMeasurement.BeginGroup = true;
            this.buttonItemAnReviewMeasurement.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurement.Image = global::IxvoLio.Properties.Resources.Measure_Facet_Angle;
            this.buttonItemAnReviewMeasurement.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemAnReviewMeasurement.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurement.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurement.Name = "buttonItemAnReviewMeasurement";
      this.buttonItemAnReviewMeasurement.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnReviewMeasurementWallThick,
            this.buttonItemAnReviewMeasurementInnerDist,
            this.buttonItemAnReviewMeasurementV2VDist,
            this.buttonItemAnReviewMeasurementF2FDist,
            this.buttonItemAnReviewMeasurementSingleEdge,
            this.buttonItemAnReviewMeasurementMultipleEdge,
            this.buttonItemAnReviewMeasurementF2FAngle,
            this.buttonItemAnReviewMeasurementFacetInfo,
            this.buttonItemAnReviewMeasurementShowHide,
            this.buttonItemAnReviewMeasurementDelete,
            this.buttonItemAnReviewMeasurementUnDelete,
            this.buttonItemAnReviewMeasurementClearAll});
      this.buttonItemAnReviewMeasurement.Text = "<div align=\"center\">Measurement</div>";
      this.buttonItemAnReviewMeasurement.Tooltip = "Click to see various measurement features...";
      //    
      // buttonItemAnReviewMeasurementWallThick
      //    
            this.buttonItemAnReviewMeasurementWallThick.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementWallThick.Image = global::IxvoLio.Properties.Resources.Measure_Facet_Thickness;
            this.buttonItemAnReviewMeasurementWallThick.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementWallThick.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementWallThick.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementWallThick.Name = "buttonItemAnReviewMeasurementWallThick";
      this.buttonItemAnReviewMeasurementWallThick.Text = "<div align=\"center\">Wall Thickness</div>";
      this.buttonItemAnReviewMeasurementWallThick.Tooltip = "To find the smallest thickness behind the selected facet, Esc = Cancel ";
      this.buttonItemAnReviewMeasurementWallThick.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementWallThick_Click);
      //    
      // buttonItemAnReviewMeasurementInnerDist
      //    
            this.buttonItemAnReviewMeasurementInnerDist.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementInnerDist.Image = global::IxvoLio.Properties.Resources.Measure_Facet_Thickness;
            this.buttonItemAnReviewMeasurementInnerDist.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementInnerDist.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementInnerDist.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementInnerDist.Name = "buttonItemAnReviewMeasurementInnerDist";
      this.buttonItemAnReviewMeasurementInnerDist.Text = "<div align=\"center\">Inner Distance</div>";
      this.buttonItemAnReviewMeasurementInnerDist.Tooltip = "To find the thickness/diameter infront of the selected facet, Esc = Cancel ";
      this.buttonItemAnReviewMeasurementInnerDist.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementInnerDist_Click);
      //    
      // buttonItemAnReviewMeasurementV2VDist
      //    
            this.buttonItemAnReviewMeasurementV2VDist.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementV2VDist.Image = global::IxvoLio.Properties.Resources.Measure_VtoV_Distance;
            this.buttonItemAnReviewMeasurementV2VDist.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementV2VDist.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementV2VDist.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementV2VDist.Name = "buttonItemAnReviewMeasurementV2VDist";
      this.buttonItemAnReviewMeasurementV2VDist.Text = "<div align=\"center\">Vertex to Vertex Distance</div>";
      this.buttonItemAnReviewMeasurementV2VDist.Tooltip = "To measure distance between 2 selected vertices, Esc = Cancel ";
      this.buttonItemAnReviewMeasurementV2VDist.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementV2VDist_Click);
      //    
      // buttonItemAnReviewMeasurementF2FDist
      //    
            this.buttonItemAnReviewMeasurementF2FDist.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementF2FDist.Image = global::IxvoLio.Properties.Resources.Measure_FtoF_Distance;
            this.buttonItemAnReviewMeasurementF2FDist.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementF2FDist.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementF2FDist.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementF2FDist.Name = "buttonItemAnReviewMeasurementF2FDist";
      this.buttonItemAnReviewMeasurementF2FDist.Text = "<div align=\"center\">Facet to Facet Distance</div>";
      this.buttonItemAnReviewMeasurementF2FDist.Tooltip = "To measure closest distance between 2 facets, Esc = Cancel ";
      this.buttonItemAnReviewMeasurementF2FDist.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementF2FDist_Click);
      //    
      // buttonItemAnReviewMeasurementSingleEdge
      //    
            this.buttonItemAnReviewMeasurementSingleEdge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementSingleEdge.Image = global::IxvoLio.Properties.Resources.Measure_Edge;
            this.buttonItemAnReviewMeasurementSingleEdge.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementSingleEdge.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementSingleEdge.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementSingleEdge.Name = "buttonItemAnReviewMeasurementSingleEdge";
      this.buttonItemAnReviewMeasurementSingleEdge.Text = "<div align=\"center\">Single Edge</div>";
      this.buttonItemAnReviewMeasurementSingleEdge.Tooltip = "To measure selected edge of a facet, Esc = Cancel ";
      this.buttonItemAnReviewMeasurementSingleEdge.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementSingleEdge_Click);
      //    
      // buttonItemAnReviewMeasurementMultipleEdge
      //    
            this.buttonItemAnReviewMeasurementMultipleEdge.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementMultipleEdge.Image = global::IxvoLio.Properties.Resources.Measure_Polyline;
            this.buttonItemAnReviewMeasurementMultipleEdge.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementMultipleEdge.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementMultipleEdge.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementMultipleEdge.Name = "buttonItemAnReviewMeasurementMultipleEdge";
      this.buttonItemAnReviewMeasurementMultipleEdge.Text = "<div align=\"center\">Multiple Edges</div>";
      this.buttonItemAnReviewMeasurementMultipleEdge.Tooltip = "To measure a mulitple edges accumlating the measurement, Esc = Cancel ";
      this.buttonItemAnReviewMeasurementMultipleEdge.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementMultipleEdge_Click);
      //    
      // buttonItemAnReviewMeasurementF2FAngle
      //    
            this.buttonItemAnReviewMeasurementF2FAngle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementF2FAngle.Image = global::IxvoLio.Properties.Resources.Measure_Facet_Angle;
            this.buttonItemAnReviewMeasurementF2FAngle.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementF2FAngle.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementF2FAngle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementF2FAngle.Name = "buttonItemAnReviewMeasurementF2FAngle";
      this.buttonItemAnReviewMeasurementF2FAngle.Text = "<div align=\"center\">Facet to Facet Angle</div>";
      this.buttonItemAnReviewMeasurementF2FAngle.Tooltip = "To measure angle between 2 selected facets, Esc = Cancel ";
      this.buttonItemAnReviewMeasurementF2FAngle.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementF2FAngle_Click);
      //    
      // buttonItemAnReviewMeasurementFacetInfo
      //    
            this.buttonItemAnReviewMeasurementFacetInfo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementFacetInfo.Image = global::IxvoLio.Properties.Resources.Measure_Facet_Info;
            this.buttonItemAnReviewMeasurementFacetInfo.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementFacetInfo.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementFacetInfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementFacetInfo.Name = "buttonItemAnReviewMeasurementFacetInfo";
      this.buttonItemAnReviewMeasurementFacetInfo.Text = "<div align=\"center\">Facet Information</div>";
      this.buttonItemAnReviewMeasurementFacetInfo.Tooltip = "Measure the selected facet, Esc = Cancel ";
      this.buttonItemAnReviewMeasurementFacetInfo.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementFacetInfo_Click);
      //    
      // buttonItemAnReviewMeasurementShowHide
      //    
      this.buttonItemAnReviewMeasurementShowHide.BeginGroup = true;
            this.buttonItemAnReviewMeasurementShowHide.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementShowHide.Image = global::IxvoLio.Properties.Resources.Settings_Show_Hide;
            this.buttonItemAnReviewMeasurementShowHide.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementShowHide.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementShowHide.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementShowHide.Name = "buttonItemAnReviewMeasurementShowHide";
      this.buttonItemAnReviewMeasurementShowHide.Text = "Show/ Hide ";
      this.buttonItemAnReviewMeasurementShowHide.Tooltip = "Toggles displaying of measurments...";
      this.buttonItemAnReviewMeasurementShowHide.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementShowHide_Click);
      //    
      // buttonItemAnReviewMeasurementDelete
      //    
            this.buttonItemAnReviewMeasurementDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementDelete.Image = global::IxvoLio.Properties.Resources.Settings_UnDelete;
            this.buttonItemAnReviewMeasurementDelete.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementDelete.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementDelete.Name = "buttonItemAnReviewMeasurementDelete";
      this.buttonItemAnReviewMeasurementDelete.Text = "Delete ";
      this.buttonItemAnReviewMeasurementDelete.Tooltip = "Click to delete a measurements by picking it one by one ...";
      this.buttonItemAnReviewMeasurementDelete.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementDelete_Click);
      //    
      // buttonItemAnReviewMeasurementUnDelete
      //    
            this.buttonItemAnReviewMeasurementUnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementUnDelete.Image = global::IxvoLio.Properties.Resources.Settings_UnDelete;
            this.buttonItemAnReviewMeasurementUnDelete.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementUnDelete.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementUnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementUnDelete.Name = "buttonItemAnReviewMeasurementUnDelete";
      this.buttonItemAnReviewMeasurementUnDelete.Text = "UnDelete";
      this.buttonItemAnReviewMeasurementUnDelete.Tooltip = "Click to Un-Delete a measurement ...";
      this.buttonItemAnReviewMeasurementUnDelete.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementUnDelete_Click);
      //    
      // buttonItemAnReviewMeasurementClearAll
      //    
      this.buttonItemAnReviewMeasurementClearAll.BeginGroup = true;
            this.buttonItemAnReviewMeasurementClearAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewMeasurementClearAll.Image = global::IxvoLio.Properties.Resources.Clear_All;
            this.buttonItemAnReviewMeasurementClearAll.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewMeasurementClearAll.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewMeasurementClearAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewMeasurementClearAll.Name = "buttonItemAnReviewMeasurementClearAll";
      this.buttonItemAnReviewMeasurementClearAll.Text = "Clear All";
      this.buttonItemAnReviewMeasurementClearAll.Tooltip = "Click to clear all measurments...";
      this.buttonItemAnReviewMeasurementClearAll.Click += new System.EventHandler(this.buttonItemAnReviewMeasurementClearAll_Click);
      //    
      // buttonItemAnReviewArchScale
      //    
      this.buttonItemAnReviewArchScale.AutoExpandOnClick = true;
      this.buttonItemAnReviewArchScale.BeginGroup = true;
            this.buttonItemAnReviewArchScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewArchScale.Image = global::IxvoLio.Properties.Resources.Scale;
            this.buttonItemAnReviewArchScale.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemAnReviewArchScale.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewArchScale.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnReviewArchScale.Name = "buttonItemAnReviewArchScale";
      this.buttonItemAnReviewArchScale.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnReviewArchScale1_1,
            this.buttonItemAnReviewArchScale1_4,
            this.buttonItemAnReviewArchScale1_8,
            this.buttonItemAnReviewArchScale1_16,
            this.buttonItemAnReviewArchScale1_32,
            this.buttonItemAnReviewArchScaleCustom});
      this.buttonItemAnReviewArchScale.Text = "<div align=\"center\">Scale</div>";
      this.buttonItemAnReviewArchScale.Tooltip = "Click to see available architectural scaling options...";
      this.buttonItemAnReviewArchScale.Visible = false;
      //    
      // buttonItemAnReviewArchScale1_1
      //    
      this.buttonItemAnReviewArchScale1_1.BeginGroup = true;
            this.buttonItemAnReviewArchScale1_1.Image = global::IxvoLio.Properties.Resources.Navigation_Home;
            this.buttonItemAnReviewArchScale1_1.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewArchScale1_1.ImagePaddingHorizontal = 8;
      this.buttonItemAnReviewArchScale1_1.Name = "buttonItemAnReviewArchScale1_1";
      this.buttonItemAnReviewArchScale1_1.Text = "1:1";
      this.buttonItemAnReviewArchScale1_1.Tooltip = "Scale is 1:1, which is same as original ";
      this.buttonItemAnReviewArchScale1_1.Click += new System.EventHandler(this.buttonItemAnReviewArchScale1_1_Click);
      //    
      // buttonItemAnReviewArchScale1_4
      //    
      this.buttonItemAnReviewArchScale1_4.BeginGroup = true;
            this.buttonItemAnReviewArchScale1_4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewArchScale1_4.Image = global::IxvoLio.Properties.Resources.Navigation_Home;
            this.buttonItemAnReviewArchScale1_4.ImageFixedSize = new System.Drawing.Size(24, 20);
            this.buttonItemAnReviewArchScale1_4.ImagePaddingHorizontal = 12;
      this.buttonItemAnReviewArchScale1_4.Name = "buttonItemAnReviewArchScale1_4";
      this.buttonItemAnReviewArchScale1_4.SubItemsExpandWidth = 14;
      this.buttonItemAnReviewArchScale1_4.Text = "<div align=\"center\">   1:4   </div>";
      this.buttonItemAnReviewArchScale1_4.Tooltip = "Applys 1:4 scaling to the original model ";
      this.buttonItemAnReviewArchScale1_4.Click += new System.EventHandler(this.buttonItemAnReviewArchScale1_4_Click);
      //    
      // buttonItemAnReviewArchScale1_8
      //    
            this.buttonItemAnReviewArchScale1_8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewArchScale1_8.Image = global::IxvoLio.Properties.Resources.Navigation_Home;
            this.buttonItemAnReviewArchScale1_8.ImageFixedSize = new System.Drawing.Size(24, 16);
            this.buttonItemAnReviewArchScale1_8.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewArchScale1_8.ImagePaddingVertical = 600;
      this.buttonItemAnReviewArchScale1_8.Name = "buttonItemAnReviewArchScale1_8";
      this.buttonItemAnReviewArchScale1_8.SubItemsExpandWidth = 14;
      this.buttonItemAnReviewArchScale1_8.Text = "<div align=\"center\">     1:8     </div>";
      this.buttonItemAnReviewArchScale1_8.Tooltip = "Applys 1:8 scaling to the original model ";
      this.buttonItemAnReviewArchScale1_8.Click += new System.EventHandler(this.buttonItemAnReviewArchScale1_8_Click);
      //    
      // buttonItemAnReviewArchScale1_16
      //    
            this.buttonItemAnReviewArchScale1_16.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewArchScale1_16.Image = global::IxvoLio.Properties.Resources.Navigation_Home;
            this.buttonItemAnReviewArchScale1_16.ImageFixedSize = new System.Drawing.Size(24, 14);
            this.buttonItemAnReviewArchScale1_16.ImagePaddingHorizontal = 8;
      this.buttonItemAnReviewArchScale1_16.Name = "buttonItemAnReviewArchScale1_16";
      this.buttonItemAnReviewArchScale1_16.SubItemsExpandWidth = 14;
      this.buttonItemAnReviewArchScale1_16.Text = "<div align=\"center\">   1:16  </div>";
      this.buttonItemAnReviewArchScale1_16.Tooltip = "Applys 1:16 scaling to the original model ";
      this.buttonItemAnReviewArchScale1_16.Click += new System.EventHandler(this.buttonItemAnReviewArchScale1_16_Click);
      //    
      // buttonItemAnReviewArchScale1_32
      //    
            this.buttonItemAnReviewArchScale1_32.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnReviewArchScale1_32.Image = global::IxvoLio.Properties.Resources.Navigation_Home;
            this.buttonItemAnReviewArchScale1_32.ImageFixedSize = new System.Drawing.Size(24, 10);
            this.buttonItemAnReviewArchScale1_32.ImagePaddingHorizontal = 8;
            this.buttonItemAnReviewArchScale1_32.ImagePaddingVertical = 16;
      this.buttonItemAnReviewArchScale1_32.Name = "buttonItemAnReviewArchScale1_32";
      this.buttonItemAnReviewArchScale1_32.SubItemsExpandWidth = 14;
      this.buttonItemAnReviewArchScale1_32.Text = "<div align=\"Center\">    1:32</div>";
      this.buttonItemAnReviewArchScale1_32.Tooltip = "Applys 1:32 scaling to the original model ";
      this.buttonItemAnReviewArchScale1_32.Click += new System.EventHandler(this.buttonItemAnReviewArchScale1_32_Click);
      //    
      // buttonItemAnReviewArchScaleCustom
      //    
      this.buttonItemAnReviewArchScaleCustom.BeginGroup = true;
            this.buttonItemAnReviewArchScaleCustom.Image = global::IxvoLio.Properties.Resources.Custom;
            this.buttonItemAnReviewArchScaleCustom.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnReviewArchScaleCustom.ImagePaddingHorizontal = 8;
      this.buttonItemAnReviewArchScaleCustom.Name = "buttonItemAnReviewArchScaleCustom";
      this.buttonItemAnReviewArchScaleCustom.Text = "Custom";
      this.buttonItemAnReviewArchScaleCustom.Tooltip = "Applys 1:\'Custom Value\' scaling to the original model ";
      this.buttonItemAnReviewArchScaleCustom.Click += new System.EventHandler(this.buttonItemAnReviewArchScaleCustom_Click);
      //    
      // ribbonBar3
      //    
      this.ribbonBar3.AutoOverflowEnabled = true;
      this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
      this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnVpProjRot,
            this.buttonItemAnVpProjPan,
            this.buttonItemAnVpProjZoom,
            this.buttonItemAnVpProjAutoFit,
            this.buttonItemAnVpExplode});
      this.ribbonBar3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
      this.ribbonBar3.Location = new System.Drawing.Point(146, 0);
      this.ribbonBar3.Name = "ribbonBar3";
      this.ribbonBar3.Size = new System.Drawing.Size(229, 75);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.ribbonBar3.TabIndex = 12;
      this.ribbonBar3.Text = "3D Tools";
      //    
      // buttonItemAnVpProjRot
      //    
      this.buttonItemAnVpProjRot.BeginGroup = true;
            this.buttonItemAnVpProjRot.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpProjRot.Image = global::IxvoLio.Properties.Resources.Settings_Reset;
            this.buttonItemAnVpProjRot.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemAnVpProjRot.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpProjRot.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpProjRot.Name = "buttonItemAnVpProjRot";
      this.buttonItemAnVpProjRot.Text = "Rotate";
      this.buttonItemAnVpProjRot.Tooltip = "Click to return to normal mouse use...";
      this.buttonItemAnVpProjRot.Click += new System.EventHandler(this.buttonItem3DTRotate_Click);
      //    
      // buttonItemAnVpProjPan
      //    
      this.buttonItemAnVpProjPan.BeginGroup = true;
            this.buttonItemAnVpProjPan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpProjPan.Image = global::IxvoLio.Properties.Resources.VP3D_Pan;
            this.buttonItemAnVpProjPan.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemAnVpProjPan.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpProjPan.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpProjPan.Name = "buttonItemAnVpProjPan";
      this.buttonItemAnVpProjPan.Text = "Pan";
      this.buttonItemAnVpProjPan.Tooltip = "Click to return to normal mouse use...";
      this.buttonItemAnVpProjPan.Visible = false;
      this.buttonItemAnVpProjPan.Click += new System.EventHandler(this.buttonItem3DTPan_Click);
      //    
      // buttonItemAnVpProjZoom
      //    
      this.buttonItemAnVpProjZoom.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.buttonItemAnVpProjZoom.BeginGroup = true;
            this.buttonItemAnVpProjZoom.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpProjZoom.Image = global::IxvoLio.Properties.Resources.Zoom;
            this.buttonItemAnVpProjZoom.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemAnVpProjZoom.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpProjZoom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpProjZoom.Name = "buttonItemAnVpProjZoom";
      this.buttonItemAnVpProjZoom.Text = "<div align=\"center\">Zoom</div>";
      this.buttonItemAnVpProjZoom.Tooltip = "Zooms a rectangular region on the screen. Click the first coner and drag realease" +
          " it... ESC = Cancel ";
      this.buttonItemAnVpProjZoom.Click += new System.EventHandler(this.buttonItem3DTZoom_Click);
      //    
      // buttonItemAnVpProjAutoFit
      //    
      this.buttonItemAnVpProjAutoFit.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.buttonItemAnVpProjAutoFit.BeginGroup = true;
            this.buttonItemAnVpProjAutoFit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpProjAutoFit.Image = global::IxvoLio.Properties.Resources.View3D_Viewing_Autofit;
            this.buttonItemAnVpProjAutoFit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemAnVpProjAutoFit.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpProjAutoFit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpProjAutoFit.Name = "buttonItemAnVpProjAutoFit";
      this.buttonItemAnVpProjAutoFit.Text = "<div align=\"center\">AutoFit</div>";
      this.buttonItemAnVpProjAutoFit.Tooltip = "Click to optimally fit all objects into current view";
      this.buttonItemAnVpProjAutoFit.Click += new System.EventHandler(this.buttonItem3DTAutofit_Click);
      //    
      // buttonItemAnVpExplode
      //    
      this.buttonItemAnVpExplode.AutoExpandOnClick = true;
      this.buttonItemAnVpExplode.BeginGroup = true;
            this.buttonItemAnVpExplode.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpExplode.Image = global::IxvoLio.Properties.Resources.Explode;
            this.buttonItemAnVpExplode.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemAnVpExplode.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpExplode.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpExplode.Name = "buttonItemAnVpExplode";
      this.buttonItemAnVpExplode.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnVpExplodePlusX,
            this.buttonItemAnVpExplodeMinusX,
            this.buttonItemAnVpExplodePlusY,
            this.buttonItemAnVpExplodeMinusY,
            this.buttonItemAnVpExplodePlusZ,
            this.buttonItemAnVpExplodeMinusZ,
            this.buttonItemAnVpExplodeReset});
      this.buttonItemAnVpExplode.Text = "<div align=\"center\">Explode</div>";
      this.buttonItemAnVpExplode.Tooltip = "Seperates parts in an assembly along X,Y,Z axis...";
      //    
      // buttonItemAnVpExplodePlusX
      //    
            this.buttonItemAnVpExplodePlusX.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpExplodePlusX.Image = global::IxvoLio.Properties.Resources.View3D_Explode_PosX;
            this.buttonItemAnVpExplodePlusX.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpExplodePlusX.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpExplodePlusX.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpExplodePlusX.Name = "buttonItemAnVpExplodePlusX";
      this.buttonItemAnVpExplodePlusX.Text = "+X";
      this.buttonItemAnVpExplodePlusX.Tooltip = "Explode/Separate Parts along X Axis ";
      this.buttonItemAnVpExplodePlusX.Click += new System.EventHandler(this.buttonItem3DTExplodePlusX_Click);
      //    
      // buttonItemAnVpExplodeMinusX
      //    
            this.buttonItemAnVpExplodeMinusX.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpExplodeMinusX.Image = global::IxvoLio.Properties.Resources.View3D_Explode_NegX;
            this.buttonItemAnVpExplodeMinusX.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpExplodeMinusX.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpExplodeMinusX.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpExplodeMinusX.Name = "buttonItemAnVpExplodeMinusX";
      this.buttonItemAnVpExplodeMinusX.Text = "-X";
      this.buttonItemAnVpExplodeMinusX.Tooltip = "UnExplode Parts along X Axis ";
      this.buttonItemAnVpExplodeMinusX.Click += new System.EventHandler(this.buttonItem3DTExplodeMinusX_Click);
      //    
      // buttonItemAnVpExplodePlusY
      //    
            this.buttonItemAnVpExplodePlusY.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpExplodePlusY.Image = global::IxvoLio.Properties.Resources.View3D_Explode_PosZ;
            this.buttonItemAnVpExplodePlusY.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpExplodePlusY.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpExplodePlusY.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpExplodePlusY.Name = "buttonItemAnVpExplodePlusY";
      this.buttonItemAnVpExplodePlusY.Text = "+Y";
      this.buttonItemAnVpExplodePlusY.Tooltip = "Explode/Separate Parts along Z Axis ";
      this.buttonItemAnVpExplodePlusY.Click += new System.EventHandler(this.buttonItem3DTExplodePlusY_Click);
      //    
      // buttonItemAnVpExplodeMinusY
      //    
            this.buttonItemAnVpExplodeMinusY.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpExplodeMinusY.Image = global::IxvoLio.Properties.Resources.View3D_Explode_NegZ;
            this.buttonItemAnVpExplodeMinusY.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpExplodeMinusY.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpExplodeMinusY.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpExplodeMinusY.Name = "buttonItemAnVpExplodeMinusY";
      this.buttonItemAnVpExplodeMinusY.Text = "-Y";
      this.buttonItemAnVpExplodeMinusY.Tooltip = "UnExplode parts along Z axis ";
      this.buttonItemAnVpExplodeMinusY.Click += new System.EventHandler(this.buttonItem3DTExplodeMinusY_Click);
      //    
      // buttonItemAnVpExplodePlusZ
      //    
            this.buttonItemAnVpExplodePlusZ.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpExplodePlusZ.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemAnVpExplodePlusZ.Image")));
            this.buttonItemAnVpExplodePlusZ.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpExplodePlusZ.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpExplodePlusZ.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpExplodePlusZ.Name = "buttonItemAnVpExplodePlusZ";
      this.buttonItemAnVpExplodePlusZ.Text = "+Z";
      this.buttonItemAnVpExplodePlusZ.Tooltip = "Explode/Separate Parts along Y Axis ";
      this.buttonItemAnVpExplodePlusZ.Click += new System.EventHandler(this.buttonItem3DTExplodePlusZ_Click);
      //    
      // buttonItemAnVpExplodeMinusZ
      //    
            this.buttonItemAnVpExplodeMinusZ.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpExplodeMinusZ.Image = global::IxvoLio.Properties.Resources.View3D_Explode_NegY;
            this.buttonItemAnVpExplodeMinusZ.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpExplodeMinusZ.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpExplodeMinusZ.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpExplodeMinusZ.Name = "buttonItemAnVpExplodeMinusZ";
      this.buttonItemAnVpExplodeMinusZ.Text = "-Z";
      this.buttonItemAnVpExplodeMinusZ.Tooltip = "UnExplode parts along Y axis ";
      this.buttonItemAnVpExplodeMinusZ.Click += new System.EventHandler(this.buttonItem3DTExplodeMinusZ_Click);
      //    
      // buttonItemAnVpExplodeReset
      //    
      this.buttonItemAnVpExplodeReset.BeginGroup = true;
            this.buttonItemAnVpExplodeReset.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpExplodeReset.Image = global::IxvoLio.Properties.Resources.Reset;
            this.buttonItemAnVpExplodeReset.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpExplodeReset.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpExplodeReset.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpExplodeReset.Name = "buttonItemAnVpExplodeReset";
      this.buttonItemAnVpExplodeReset.Text = "Reset";
      this.buttonItemAnVpExplodeReset.Tooltip = "Restores to unexploded state  ";
      this.buttonItemAnVpExplodeReset.Click += new System.EventHandler(this.buttonItem3DTExplodeReset_Click);
      //    
      // ribbonBar2
      //    
      this.ribbonBar2.AutoOverflowEnabled = true;
      this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
      this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer33,
            this.buttonItemAnVpView,
            this.buttonItemAnVpProj});
      this.ribbonBar2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
      this.ribbonBar2.Location = new System.Drawing.Point(3, 0);
      this.ribbonBar2.Name = "ribbonBar2";
      this.ribbonBar2.Size = new System.Drawing.Size(143, 75);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.ribbonBar2.TabIndex = 11;
      this.ribbonBar2.Text = "View and Projection";
      //    
      // itemContainer33
      //    
            this.itemContainer33.MinimumSize = new System.Drawing.Size(0, 0);
      this.itemContainer33.Name = "itemContainer33";
      this.itemContainer33.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnVPHome});
      //    
      // buttonItemAnVPHome
      //    
            this.buttonItemAnVPHome.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVPHome.Image = global::IxvoLio.Properties.Resources.Navigation_Home;
            this.buttonItemAnVPHome.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItemAnVPHome.ImagePaddingHorizontal = 8;
            this.buttonItemAnVPHome.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVPHome.Name = "buttonItemAnVPHome";
      this.buttonItemAnVPHome.SubItemsExpandWidth = 14;
      this.buttonItemAnVPHome.Text = "<div align=\"center\">Home</div>";
      this.buttonItemAnVPHome.Tooltip = "Click to set the view to home/start-up view...";
      this.buttonItemAnVPHome.Click += new System.EventHandler(this.buttonItemVPHome_Click);
      //    
      // buttonItemAnVpView
      //    
      this.buttonItemAnVpView.AutoExpandOnClick = true;
      this.buttonItemAnVpView.BeginGroup = true;
            this.buttonItemAnVpView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpView.Image = global::IxvoLio.Properties.Resources.View3D_Isometric;
            this.buttonItemAnVpView.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.buttonItemAnVpView.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpView.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpView.Name = "buttonItemAnVpView";
      this.buttonItemAnVpView.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemAnVpViewFront,
            this.buttonItemAnVpViewBack,
            this.buttonItemAnVpViewTop,
            this.buttonItemAnVpViewBottom,
            this.buttonItemAnVpViewRight,
            this.buttonItemAnVpViewLeft,
            this.buttonItemAnVpViewTrimetric,
            this.buttonItemAnVpViewIso});
      this.buttonItemAnVpView.Text = "<div align=\"center\">View</div>";
      this.buttonItemAnVpView.Tooltip = "Click to select a standard view from a standard views list...";
      //    
      // buttonItemAnVpViewFront
      //    
      this.buttonItemAnVpViewFront.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnVpViewFront.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpViewFront.Image = global::IxvoLio.Properties.Resources.View3D_Front;
            this.buttonItemAnVpViewFront.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpViewFront.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpViewFront.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpViewFront.Name = "buttonItemAnVpViewFront";
      this.buttonItemAnVpViewFront.Text = "<div align=\"center\">Front</div>";
      this.buttonItemAnVpViewFront.Tooltip = "Sets the view to Front view ...";
      this.buttonItemAnVpViewFront.Click += new System.EventHandler(this.buttonItemVPViewFront_Click);
      //    
      // buttonItemAnVpViewBack
      //    
      this.buttonItemAnVpViewBack.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnVpViewBack.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpViewBack.Image = global::IxvoLio.Properties.Resources.View3D_Back;
            this.buttonItemAnVpViewBack.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpViewBack.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpViewBack.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpViewBack.Name = "buttonItemAnVpViewBack";
      this.buttonItemAnVpViewBack.Text = "<div align=\"center\">Back</div>";
      this.buttonItemAnVpViewBack.Tooltip = "Sets the view to back view...";
      this.buttonItemAnVpViewBack.Click += new System.EventHandler(this.buttonItemVPViewBack_Click);
      //    
      // buttonItemAnVpViewTop
      //    
      this.buttonItemAnVpViewTop.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnVpViewTop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpViewTop.Image = global::IxvoLio.Properties.Resources.View3D_Top;
            this.buttonItemAnVpViewTop.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpViewTop.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpViewTop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpViewTop.Name = "buttonItemAnVpViewTop";
      this.buttonItemAnVpViewTop.Text = "<div align=\"center\">Top</div>";
      this.buttonItemAnVpViewTop.Tooltip = "Sets the view to top view...";
      this.buttonItemAnVpViewTop.Click += new System.EventHandler(this.buttonItemVPViewTop_Click);
      //    
      // buttonItemAnVpViewBottom
      //    
      this.buttonItemAnVpViewBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnVpViewBottom.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpViewBottom.Image = global::IxvoLio.Properties.Resources.View3D_Bottom;
            this.buttonItemAnVpViewBottom.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpViewBottom.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpViewBottom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
      this.buttonItemAnVpViewBottom.Name = "buttonItemAnVpViewBottom";
      this.buttonItemAnVpViewBottom.Text = "<div align=\"center\">Bottom</div>";
      this.buttonItemAnVpViewBottom.Tooltip = "Sets the view to bottom view...";
      this.buttonItemAnVpViewBottom.Click += new System.EventHandler(this.buttonItemVPViewBottom_Click);
      //    
      // buttonItemAnVpViewRight
      //    
      this.buttonItemAnVpViewRight.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.buttonItemAnVpViewRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemAnVpViewRight.Image = global::IxvoLio.Properties.Resources.View3D_RSide;
            this.buttonItemAnVpViewRight.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItemAnVpViewRight.ImagePaddingHorizontal = 8;
            this.buttonItemAnVpViewRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
     }

  }
}
