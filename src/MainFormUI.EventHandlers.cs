/*
 * Routes ribbon, context-menu, start-page, drag-and-drop and window events of the main form to the
 * active OpenGL viewer container and to the shared UI helpers. Most handlers first call
 * GetActiveForm and touch currentOpenGLContainer only when it returns true, so with no viewer open
 * they do nothing. Many buttons forward to another handler, so one behaviour is reached from
 * several controls. Copy, cut, paste and undo share the tmpPart field. Dropped files and
 * command-line files both pass through HandleFileDrops, which filters them by extension and asks
 * how to load them. Two methods write or delete shell file-association keys in the registry.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics; 
using GraphicsLibrary;
using DevComponents.DotNetBar;

namespace IxvoLio
{
    public partial class MainFormUI : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region Setting Properties Settings
        
        /// <summary>
        /// Works without a viewer check; any guarding is left to RestoreDisplayDefaults.
        /// </summary>
        private void buttonItemRestoreDefaults_Click(object sender, System.EventArgs e)
        {
            RestoreDisplayDefaults();
        }

        #endregion
        
        #region View Tab

        /// <summary>
        /// Each draw-mode button changes only the active viewer; other open viewers keep their
        /// current mode.
        /// </summary>
        private void buttonItemVisualizeWireFrame_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
                currentOpenGLContainer.SetDrawModeWireframe();
        }

        private void buttonItemVisualizeSolid_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.SetDrawModeShaded();		
        }

        private void buttonItemVisualizeWireSolid_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.SetDrawModeShadedAndEdged();
        }

        /// <summary>
        /// Forwards to the object-colour handler in another part of this partial class, so the
        /// ribbon, the colour menu and the context menu all reach the same default-colour code.
        /// </summary>
        private void buttonItemVisualizeDefaultColor_Click(object sender, System.EventArgs e)
        {
			buttonItemSetDefaultObjectColor_Click(sender, e);
        }

        /// <summary>
        /// With no active viewer the click is ignored; otherwise the container picks the random
        /// colours itself.
        /// </summary>
        private void buttonItemVisualizeRandomColor_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.SetObjectColorRandom();
        }

        /// <summary>
        /// Chain: this handler calls buttonItemVisualizeDefaultColor_Click, which calls
        /// buttonItemSetDefaultObjectColor_Click.
        /// </summary>
        private void buttonItemColorDefault_Click(object sender, System.EventArgs e)
        {
            buttonItemVisualizeDefaultColor_Click(sender, e);		
        }

        /// <summary>
        /// Chain: this handler calls buttonItemVisualizeRandomColor_Click, which applies random
        /// colours to the active viewer.
        /// </summary>
        private void buttonItemSetRandomColor_Click(object sender, System.EventArgs e)
        {
            buttonItemVisualizeRandomColor_Click(sender, e);		
        }
		
		/// <summary>
		/// Copies the two user-preference background colours into the lower and upper pickers, in
		/// that order. It only fills the pickers and does not draw. If the first assignment throws,
		/// the second is skipped and the error is swallowed.
		/// </summary>
		private void GetDefaultBackgroundColor()
		{
			try 
			{
				colorPickerDropDownLowerBg.SelectedColor = this.userPreferences.BACKGROUNDLOWERCOLOR_USER;
				colorPickerDropDownUpperBg.SelectedColor = this.userPreferences.BACKGROUNDUPPERCOLOR_USER; 
			}
			catch
			{
				//Let it be
			}
		}


        /// <summary>
        /// Resets both pickers to the preference colours, then pushes the pair to the viewer with
        /// one explicit call. The pickers are reset even when no viewer is open.
        /// </summary>
        private void buttonItemSetDefaultBg_Click(object sender, System.EventArgs e)
        {
			GetDefaultBackgroundColor();
			if (GetActiveForm())
				SetBackgroundColor();
        }
		
        /// <summary>
        /// Passes the same colour as both the lower and the upper value, which gives a flat,
        /// single-colour background.
        /// </summary>
        private void ToolColorPickerDropDownFlat_SelectedColorChanged(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
                currentOpenGLContainer.SetBackgroundColor(ToolColorPickerDropDownFlat.SelectedColor, ToolColorPickerDropDownFlat.SelectedColor);
        }

		/// <summary>
		/// The lower picker supplies the first argument and the upper picker the second. A change
		/// to either picker resends both colours.
		/// </summary>
		private void SetBackgroundColor()
		{
			if (GetActiveForm())
				currentOpenGLContainer.SetBackgroundColor(colorPickerDropDownLowerBg.SelectedColor, colorPickerDropDownUpperBg.SelectedColor);
		}

        /// <summary>
        /// Routes to SetBackgroundColor so the current lower colour is sent along with the new
        /// upper one.
        /// </summary>
        private void colorPickerDropDownUpperBg_SelectedColorChanged(object sender, System.EventArgs e)
        {
			SetBackgroundColor();
        }

        /// <summary>
        /// Routes to SetBackgroundColor so the current upper colour is sent along with the new
        /// lower one.
        /// </summary>
        private void colorPickerDropDownLowerBg_SelectedColorChanged(object sender, System.EventArgs e)
        {
			SetBackgroundColor();        
        }
        #endregion

        #region Modify Tab

        /// <summary>
        /// Puts the active viewer into an interaction mode and then refreshes the status bar. The
        /// container is switched first so the status text matches the new mode. With no active
        /// viewer neither step runs.
        /// </summary>
        private void SetActivity(eCurrentActivity activity)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetActivity(activity);
                // Runs only after the activity has changed.
                UpdateStatusMessage();
            }
        }
        /// <summary>
        /// Each measure, annotate and analysis button below only picks a mode through SetActivity.
        /// The work happens later in the viewer's own input handling.
        /// </summary>
        private void buttonItemAnnotationsAdd_Click(object sender, System.EventArgs e)
        {
			SetActivity(eCurrentActivity.ACTIVITY_ADDTEXT);
        }

        private void buttonItemAnnotationDelete_Click(object sender, System.EventArgs e)
        {
			SetActivity(eCurrentActivity.ACTIVITY_DELETEMARKUPS);
        }

        private void buttonItemMeasureV2VDist_Click(object sender, System.EventArgs e)
        {
			SetActivity(eCurrentActivity.ACTIVITY_MEASURE_V2V);
        }

        private void buttonItemMeasureFacetAngle_Click(object sender, System.EventArgs e)
        {
			SetActivity(eCurrentActivity.ACTIVITY_MEASURE_ANGLE);
        }

        private void buttonItemMeasureFacetInfo_Click(object sender, System.EventArgs e)
        {
			SetActivity(eCurrentActivity.ACTIVITY_LOCATE_FACE);
        }

        private void buttonItemMeasureFacetThickness_Click(object sender, System.EventArgs e)
        {
			SetActivity(eCurrentActivity.ACTIVITY_MEASURE_THICKNESS);        
        }

        /// <summary>
        /// The wait cursor is set before the viewer check and reset after it, so the cursor returns
        /// to default even when no viewer is open.
        /// </summary>
        private void buttonItemAnalysisFindWrongFacets_Click(object sender, System.EventArgs e)
        {
            CursorWait(); 
            if (GetActiveForm())
            {
                // The progress text is shown before the search and replaced by UpdateStatusMessage
                // once FindWrongFaces returns.
                SetStatusMessage("Finding wrong facets...");
                currentOpenGLContainer.FindWrongFaces();
                UpdateStatusMessage();
            }
            CursorDefault();
        }

        private void buttonItemAnalysisFind3PointRadius_Click(object sender, System.EventArgs e)
        {
			SetActivity(eCurrentActivity.ACTIVITY_FIND_3PTRADIUS);
        }

        private void buttonItemAnalysisFind3PtDia_Click(object sender, System.EventArgs e)
        {
            SetActivity(eCurrentActivity.ACTIVITY_FIND_3PTDIAMETER);
        }

        /// <summary>
        /// The thin-wall search runs only if the container accepts the thickness typed in the
        /// threshold box. Any exception from either call is swallowed, so a failure leaves the
        /// view unchanged without telling the user.
        /// </summary>
        private void buttonItemAnalysisFindThinWall_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
			{
                // Starts at 0 but is always overwritten by the parse before it is used.
                float thicknessParameter = 0f;
                try
                {
                    // float.Parse uses the current culture, so "0.5" parses to 0.5f under a
                    // culture whose decimal mark is a dot. Empty or non-numeric text throws and
                    // ends the click silently.
                    thicknessParameter = float.Parse(textBoxItemThinwallParam.ControlText);
                    // A false return skips FindThinWalls, so a rejected value leaves the previous
                    // thin-wall display unchanged.
                    if (currentOpenGLContainer.SetThinwallThicknessParameter(thicknessParameter))
                        currentOpenGLContainer.FindThinWalls();
                }
                catch
                {
                    //Let it be
                }
			}
        }

        /// <summary>
        /// Resets only the active viewer's model; the other reset buttons in this file call the
        /// same container method.
        /// </summary>
        private void buttonItemEditReset_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.ResetTheModel();
        }

        /// <summary>
        /// Same action as the Edit reset button, reached from the Modify tab.
        /// </summary>
        private void buttonItemModifyResetModel_Click(object sender, System.EventArgs e)
        {
            buttonItemEditReset_Click(sender, e);
        }

        /// <summary>
        /// The delete is guarded, but CloseFormIfEmpty and UpdateUI run even with no active viewer.
        /// The emptied window may be closed before the ribbon is refreshed, so the refresh sees the
        /// state after the close.
        /// </summary>
        private void buttonItemEditDeleteAll_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.DeleteAllSTLObjects();
			CloseFormIfEmpty();
			UpdateUI();
        }
        /// <summary>
        /// Context-menu entry for the same delete-all sequence.
        /// </summary>
        private void buttonItemGLContextDeleteAll_Click(object sender, System.EventArgs e)
        {
            buttonItemEditDeleteAll_Click(sender, e);
        }
        #endregion

        #region Resize event for panel

        /// <summary>
        /// Tells the active viewer to recompute its size after the docking bar changes size.
        /// </summary>
        private void documentDockingBar_Resize(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.ReSize();
        }
        #endregion

        #region Launch Part Dialogs
        
        /// <summary>
        /// The &amp;&amp; means the dialog is tried only when a viewer is active. The status
        /// message appears only when the viewer exists but reports no part or assembly data. With
        /// no viewer at all the call is silent.
        /// </summary>
        public void LaunchObjectPropertiesEtcDialog()
        {
            if (GetActiveForm() && !currentOpenGLContainer.LaunchObjectPropertyDialog())
                StatusMessage("Viewer window has no part/assemebly data...");
        }

        /// <summary>
        /// Collapsing the splitter is the state that expandableSplitterRight_ExpandedChanged
        /// handles by hiding objPropCtrl. Invalidate then repaints the form.
        /// </summary>
        private void buttonItemGLContextHidePropertiesPanel_Click(object sender, System.EventArgs e)
        {
            expandableSplitterRight.Expanded = false;
            Invalidate();
        }
        #endregion

        #region Object Properties 

        /// <summary>
        /// Ribbon, viewer context-menu and tool context-menu buttons all open the same properties
        /// dialog.
        /// </summary>
        private void buttonItemObjectProperties_Click(object sender, System.EventArgs e)
        {
            LaunchObjectPropertiesEtcDialog();        
        }

        private void buttonItemGLContextProperties_Click(object sender, System.EventArgs e)
        {
            LaunchObjectPropertiesEtcDialog();
        }

        private void buttonItemToolContextLaunchPropertiesUI_Click(object sender, System.EventArgs e)
        {
            LaunchObjectPropertiesEtcDialog();
        }

        #endregion

		#region Assembly Tree events

        /// <summary>
        /// Rebuilds the tree on every click of the pane, with no check for changes.
        /// </summary>
        private void navigationPane_Click(object sender, System.EventArgs e)
        {
            UpdateAssemblyTree();
        }

        /// <summary>
        /// Unlike the pane click, this checks the container directly rather than calling
        /// GetActiveForm. It rebuilds only when the container reports changed content, so entering
        /// the tree repeatedly stays cheap.
        /// </summary>
        private void AssemblyTree_Enter(object sender, System.EventArgs e)
        {
            if (currentOpenGLContainer != null && currentOpenGLContainer.IsContentChanged())
                UpdateAssemblyTree();
        }

        /// <summary>
        /// Context-menu delete shares DeleteSelected with the Edit-group delete button.
        /// </summary>
        private void buttonItemGLContextDeleteSelected_Click(object sender, System.EventArgs e)
        {
            DeleteSelected();
        }

		#endregion

        #region Object Generic Data

        /// <summary>
        /// Expands the right panel first so the page that objPropCtrl brings to the front is
        /// visible. The same expand-then-show pattern repeats for each property page below.
        /// </summary>
        private void buttonItemAssemblyInfo_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontAssemblyInfo();
            }
        }
        #endregion 

        #region Physical Property

        /// <summary>
        /// Shows the physical-property page inside the expanded property panel.
        /// </summary>
        private void buttonItemPhysicalProperties_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontPhysicalPropInfo();
            }
        }
        #endregion

        #region Clip Plane

        /// <summary>
        /// Shows the clip-plane controller page; the plane editing itself lives in objPropCtrl.
        /// </summary>
        private void buttonItemClipplanes_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontClipPlaneController();
            }        
        }
        #endregion

        #region Mirror 

        /// <summary>
        /// Shows the mirroring controller page in the expanded panel.
        /// </summary>
        private void buttonItemMirroringController_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontMirroringController();
            }        
        }
        #endregion

        #region Slide

        /// <summary>
        /// Shows the slide controller page; saving a new slide is done by
        /// buttonItemAddToSlide_Click.
        /// </summary>
        private void buttonItemSlideController_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontSlideController();
            }        
        }
        #endregion

        #region Alignment

        /// <summary>
        /// Shows the alignment controller page in the expanded panel.
        /// </summary>
        private void buttonItemAlignmentController_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontAlignmentController();
            }        
        }
        #endregion

        #region Light & Material

        /// <summary>
        /// Shows the light and material controller page in the expanded panel.
        /// </summary>
        private void buttonItemLights_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontLightMaterialController();
            }        
        }
        #endregion

        #region Explode

        /// <summary>
        /// Opens the explode controller page; the per-axis explode buttons further down act on the
        /// viewer directly without opening it.
        /// </summary>
        private void buttonItemExplode_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontExplodeController();
            }        
        }

        #endregion
        
        #region Visual Property 

        /// <summary>
        /// Shows the visual-property page in the expanded panel.
        /// </summary>
        private void buttonItemVisualProperties_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontVisualPropInfo();
            }        
        }

        #endregion

        #region Explode X-Y-Z
        
        /// <summary>
        /// Each axis has its own explode and un-explode pair. ResetExplode below clears all axes at
        /// once.
        /// </summary>
        private void buttonItemExplodeX_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.ExplodeX();
        }

        private void buttonItemUnExplodeX_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.UnExplodeX();
        }
        
        private void buttonItemExplodeY_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.ExplodeY();
        }

        private void buttonItemUnExplodeY_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.UnExplodeY();
        }

        private void buttonItemExplodeZ_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.ExplodeZ();
        }

        private void buttonItemUnExplodeZ_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.UnExplodeZ();
        }

        private void buttonItemExplodeReset_Click(object sender, System.EventArgs e)
        {
			if (GetActiveForm())
				currentOpenGLContainer.ResetExplode();        
        }

        #endregion

        #region Expandable Splitter
        
        /// <summary>
        /// When the panel expands, objPropCtrl is shown and the UI is refreshed to fill it. When it
        /// collapses, the control is hidden and DoFakeSelection runs. GetActiveForm is then called
        /// in both cases and its return value is not checked.
        /// </summary>
        private void expandableSplitterRight_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (expandableSplitterRight.Expanded)
            {
                objPropCtrl.Visible = true;
                UpdateUI();
            }
            else
            {
                objPropCtrl.Visible = false;
                DoFakeSelection();
            }
            GetActiveForm();
        }
        #endregion
        
        #region Reset toolbar function

        /// <summary>
        /// Toolbar entry for the same model reset as the Edit and status-bar reset buttons.
        /// </summary>
        private void buttonItemResetObjects_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
                currentOpenGLContainer.ResetTheModel();
        }
        #endregion

        #region Drag Drop events

        /// <summary>
        /// Splits the dropped paths into accepted and rejected lists, reports the rejected ones,
        /// then asks through FileDropDlg how to load the rest. An empty array returns at once.
        /// Command-line files also enter here from QVMainForm_Activated.
        /// </summary>
        private void HandleFileDrops(string[] filesDropped)
        {
            if (filesDropped.Length == 0)
                return;

            // j counts rejected files and mess collects their numbered lines. arrayList keeps the
            // accepted paths in drop order.
            int j = 0;
            string mess = "";
            string[] filesToBeLoaded = null;
            ArrayList arrayList = new ArrayList();

            foreach (string file in filesDropped)
            {
                // Lower-casing makes the check case-insensitive, so ".STL" and ".stl" both pass. A
                // path with no extension gives an empty string and is rejected.
                string fileExt = System.IO.Path.GetExtension(file).ToLower();
                // Example: dropping a.STL, b.txt and c.pdf gives j = 2, mess = "1: b.txt\r\n2:
                // c.pdf\r\n", and arrayList holding only a.STL.
                if (fileExt != ".stl" && fileExt != ".qarc" && fileExt != ".qar" && fileExt != ".qpr" && fileExt != ".qprt")
                {
                    j++;
                    mess = mess + j.ToString() + ": " + file + "\r\n";
                }
                else
                    arrayList.Add(file);
            }
            // Rejected files are reported both in a modal box and on the status bar, before any
            // loading. The form is brought to the front first so the box does not open behind
            // another window.
            if (j > 0)
            {
                this.BringToFront();
                UIComponents.UIMessageBox msgBox = new UIComponents.UIMessageBox();
                msgBox.ShowMessageModal((j).ToString() + " non STL/QPRT files dropped" + "\r\n" + mess, "File Drop",UIComponents.UIMessageBoxButtons.OK);
                StatusMessage(j.ToString() + " non STL/QPRT files dropped" + "\r\n" + mess);
            }

            // If every dropped file was rejected, the method stops after the message and no load
            // dialog opens.
            int fileCount = arrayList.Count;

            if (fileCount == 0)
                return;

            // Copies the accepted paths into a string array, keeping drop order, for the loader
            // methods.
            filesToBeLoaded = new string[fileCount];
            for (int i=0; i < fileCount; i++)
                filesToBeLoaded[i] = (string)arrayList[i];

            #region Invoke File Drop Dialog
            //Invoke File Drop Dialog

            GetActiveForm();

            // The dialog is told how many files are pending, kept above other windows and shown
            // modally. Its chosen action is read only after it closes.
            UIComponents.FileDropDlg fileDropDlg = new UIComponents.FileDropDlg();
            fileDropDlg.FileCount = filesToBeLoaded.Length;
            fileDropDlg.BringToFront();
            fileDropDlg.TopMost = true;
            fileDropDlg.ShowDialog();
            UIComponents.eFileDropDlgAction action = fileDropDlg.action;
            
            // CANCEL returns before the wait cursor is set, so the recent-files refresh and the
            // cursor reset are skipped. The other actions set the wait cursor before loading.
            switch(action)
            {
                case UIComponents.eFileDropDlgAction.CANCEL:
                    return;
                // An assembly load receives the whole array together with an empty string as its
                // second argument.
                case UIComponents.eFileDropDlgAction.LOAD_ASSEMBLY:
                    this.Cursor = Cursors.WaitCursor;
                    DoLoadAnAssembly(filesToBeLoaded, "");
                    break;
                // Sends the array to DoLoadSinglePart for the individual-parts action.
                case UIComponents.eFileDropDlgAction.LOAD_INDIVIDUAL_PARTS:
                    this.Cursor = Cursors.WaitCursor;
                    DoLoadSinglePart(filesToBeLoaded);
                    break;
                // Inserting needs an existing viewer. Without one, only a status message is shown,
                // and the recent list is still refreshed.
                case UIComponents.eFileDropDlgAction.INSERT:
                    this.Cursor = Cursors.WaitCursor;
                    if (currentOpenGLContainer == null)
                        StatusMessage("No viewer window open...");
                    else
                        DoInsertParts(filesToBeLoaded);
                    break;
            }
            #endregion

            // Runs after every non-cancel action, including an insert that could not find a
            // viewer. The cursor is then set back to default.
            UpdateRecentlyOpenedUI();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// FileDrop data is a string array of full paths, passed on unchanged.
        /// </summary>
        private void ribbonControl1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] filesDropped = (string[])e.Data.GetData(DataFormats.FileDrop);
            HandleFileDrops(filesDropped);
        }

        /// <summary>
        /// Only file drops get an effect. For any other data the effect is left unset, so the
        /// cursor shows that a drop is not accepted there.
        /// </summary>
        private void ribbonControl1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// The navigation pane, the properties control, the dock container and the form itself all
        /// forward to the ribbon's drag handlers, so a file drop behaves the same wherever it
        /// lands.
        /// </summary>
        private void navigationPane_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ribbonControl1_DragDrop(sender, e);
        }

        private void navigationPane_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ribbonControl1_DragEnter(sender, e);
        }

        private void objPropCtrl1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ribbonControl1_DragEnter(sender, e);
        }

        private void objPropCtrl1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ribbonControl1_DragDrop(sender, e);
        }

        private void panelDockContainer1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ribbonControl1_DragEnter(sender, e);
        }

        private void panelDockContainer1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ribbonControl1_DragDrop(sender, e);
        }

        #endregion

        #region UI miscellaneous 
        
        /// <summary>
        /// Adds a slide to the active viewer; the slide page is opened separately by
        /// buttonItemSlideController_Click.
        /// </summary>
        private void buttonItemAddToSlide_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
                currentOpenGLContainer.CreateSlide();
        }

        private void panelDockContainer1_Resize(object sender, System.EventArgs e)
        {
        }

        private void dotNetBarManager_BarTearOff(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region Start page events

        /// <summary>
        /// Opens a fixed site address through LaunchWebSite, with the same wait cursor and error
        /// reporting as the other site buttons.
        /// </summary>
        private void buttonItemVisitQP_Click(object sender, System.EventArgs e)
        {
            LaunchWebSite("www.cymenia.com");
        }

        /// <summary>
        /// Each start-page button forwards to the matching File handler defined in another part of
        /// this partial class.
        /// </summary>
        private void buttonItemStartNew_Click(object sender, System.EventArgs e)
        {
            buttonItemNew_Click(sender, e);
        }

        private void buttonItemStartOpen_Click(object sender, System.EventArgs e)
        {
            buttonItemOpen_Click(sender, e);
        }

        private void buttonItemStartSave_Click(object sender, System.EventArgs e)
        {
            buttonItemSave_Click(sender, e);
        }

        private void buttonItemStartPrint_Click(object sender, System.EventArgs e)
        {
            buttonItemPrintImage_Click(sender, e);
        }

        private void buttonItemStartClose_Click(object sender, System.EventArgs e)
        {
            buttonItemFileClose_Click(sender, e);
        }

        private void buttonItemStartExit_Click(object sender, System.EventArgs e)
        {
            buttonItemExit_Click(sender, e);
        }
        #endregion

        #region Context menu events
        /// <summary>
        /// Context-menu colour entries reuse the ribbon handlers, so they follow the same viewer
        /// check.
        /// </summary>
        private void colorPickerDropDownToolContextObjectColorDefault_Click(object sender, System.EventArgs e)
        {
            buttonItemVisualizeDefaultColor_Click(sender, e);
        }

        private void colorPickerDropDownToolContextObjColorRandom_Click(object sender, System.EventArgs e)
        {
            buttonItemVisualizeRandomColor_Click(sender, e);
        }

        /// <summary>
        /// Goes through buttonItemSetDefaultBg_Click, so the pickers are reset to the preferences
        /// as well as the viewer.
        /// </summary>
        private void colorPickerDropDownToolContextBgDefault_Click(object sender, System.EventArgs e)
        {
            buttonItemSetDefaultBg_Click(sender, e);		
        }

        /// <summary>
        /// Forwards to the 3D home-view handler defined in another part of this partial class.
        /// </summary>
        private void buttonItemGLContextHome_Click(object sender, System.EventArgs e)
        {
            buttonItem3DViewHome_Click(sender, e);
        }
        #endregion

        #region Status bar events

        private void buttonItemStatusPrintImg_Click(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region Recent File tab

        private void ribbonTabItemRecentItems_Click(object sender, System.EventArgs e)
        {
		}

        private void ribbonTabItemOpenFiles_Click(object sender, System.EventArgs e)
        {
		}
		
        /// <summary>
        /// Writes a thumbnail of the active viewer into recentFilesFolder, then rebuilds the
        /// recent-files UI so it appears at once.
        /// </summary>
        private void buttonItemCreateThumbnail_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.CreateThumbNail(recentFilesFolder);
                UpdateRecentlyOpenedUI();
            }
        }

        /// <summary>
        /// Clears every entry kept in recentFilesFolder through ThumbNailData and refreshes the
        /// list. This runs even when no viewer is open.
        /// </summary>
        private void buttonItemClearAllRecentFile_Click(object sender, System.EventArgs e)
        {
            UIComponents.ThumbNailData thumbNailData = new UIComponents.ThumbNailData(recentFilesFolder);
            thumbNailData.RemoveAll();
            UpdateRecentlyOpenedUI();
        }
        #endregion

        #region Recent file load events

        /// <summary>
        /// Each recent-file button passes the number in its own name to LoadRecent. The buttons run
        /// from 0 to 15, and button 0's handler comes last in this region.
        /// </summary>
        private void buttonItemIconRecentFile1_Click(object sender, System.EventArgs e)
        {
            LoadRecent(1);  
        }

        private void buttonItemIconRecentFile2_Click(object sender, System.EventArgs e)
        {
            LoadRecent(2);
        }

        private void buttonItemIconRecentFile3_Click(object sender, System.EventArgs e)
        {
            LoadRecent(3);
        }

        private void buttonItemIconRecentFile4_Click(object sender, System.EventArgs e)
        {
            LoadRecent(4);
        }

        private void buttonItemIconRecentFile5_Click(object sender, System.EventArgs e)
        {
            LoadRecent(5);          
        }

        private void buttonItemIconRecentFile6_Click(object sender, System.EventArgs e)
        {
            LoadRecent(6);
        }

        private void buttonItemIconRecentFile7_Click(object sender, System.EventArgs e)
        {
            LoadRecent(7);
        }

        private void buttonItemIconRecentFile8_Click(object sender, System.EventArgs e)
        {
            LoadRecent(8);        
        }

        private void buttonItemIconRecentFile9_Click(object sender, System.EventArgs e)
        {
            LoadRecent(9);
        }

        private void buttonItemIconRecentFile10_Click(object sender, System.EventArgs e)
        {
            LoadRecent(10);
        }

        private void buttonItemIconRecentFile11_Click(object sender, System.EventArgs e)
        {
            LoadRecent(11);
        }

        private void buttonItemIconRecentFile12_Click(object sender, System.EventArgs e)
        {
            LoadRecent(12);
        }

        private void buttonItemIconRecentFile13_Click(object sender, System.EventArgs e)
        {
            LoadRecent(13);
        }

        private void buttonItemIconRecentFile14_Click(object sender, System.EventArgs e)
        {
            LoadRecent(14);
        }

        private void buttonItemIconRecentFile15_Click(object sender, System.EventArgs e)
        {
            LoadRecent(15);      
        }

        private void buttonItemIconRecentFile0_Click(object sender, System.EventArgs e)
        {
            LoadRecent(0);
        }
        #endregion

        #region Expandable Splitter events

        /// <summary>
        /// Hover and enter show the same hint. Leave replaces it with a single space rather than an
        /// empty string.
        /// </summary>
        private void expandableSplitterRight_MouseHover(object sender, System.EventArgs e)
        {
            StatusMessage("Click to Expand/Shrink Object Properties Panel");
        }

        private void expandableSplitterRight_MouseLeave(object sender, System.EventArgs e)
        {
            StatusMessage(" ");        
        }

        private void expandableSplitterRight_MouseEnter(object sender, System.EventArgs e)
        {
            StatusMessage("Click to Expand/Shrink Object Properties Panel");        
        }

        #endregion

        #region Navigation Pane
        
        /// <summary>
        /// Only hover sets this hint; the pane's MouseLeave handler is empty, so the text stays
        /// until something else writes the status bar.
        /// </summary>
        private void navigationPane_MouseHover(object sender, System.EventArgs e)
        {
            StatusMessage("Click to Expand Assembly Tree Panel");
        }

        private void navigationPane_MouseLeave(object sender, System.EventArgs e)
        {
        }
        
        #endregion

        #region WebSite launch
        
        /// <summary>
        /// The wait cursor covers only the launch call. Process.Start hands the URL to the shell's
        /// default handler and does not wait for it to finish. With no handler (no browser) the
        /// status bar says so.
        /// </summary>
        private void LaunchWebSite(string url)
        {
            CursorWait();
            try { Process.Start(url); }
            catch (Exception exception) { StatusMessage("Could not open " + url + ": " + exception.Message); }
            CursorDefault();
        }

        /// <summary>
        /// The help and contact addresses come from userPreferences, not from constants in this
        /// file.
        /// </summary>
        private void buttonItemAboutSTL_Click(object sender, System.EventArgs e)
        {
            LaunchWebSite(userPreferences.URL_WhatIsAnSTLFile);
        }

        private void buttonItemAboutQQ_Click(object sender, System.EventArgs e)
        {
			LaunchWebSite(userPreferences.URL_QuickQuote);
        }

        private void buttonItemEnc_Click(object sender, System.EventArgs e)
        {
            LaunchWebSite(userPreferences.URL_LearningCenter);
        }

        private void buttonItemContactQP_Click(object sender, System.EventArgs e)
        {
            LaunchWebSite(userPreferences.URL_ContactUs);
        }

        #endregion

        #region Modify Tab Edit group events 
        
        /// <summary>
        /// Edit-group delete uses the same DeleteSelected path as the context menu.
        /// </summary>
        private void buttonItemEditDelete_Click(object sender, System.EventArgs e)
        {
			DeleteSelected();
        }

        /// <summary>
        /// Copying stores a clone in tmpPart, which later paste and undo calls share. When no
        /// viewer is active, tmpPart keeps its earlier value and the Paste button follows that
        /// value.
        /// </summary>
        private void buttonItemCopy_Click(object sender, System.EventArgs e)
        {
            CursorWait();
            if (GetActiveForm())
            {
                tmpPart = currentOpenGLContainer.CloneGetSelected(false);//false is for no cutting from the mainview
            }
            // Paste is enabled only when a clone is held, so a copy with nothing selected can
            // disable it.
            if (tmpPart != null)
                buttonItemPaste.Enabled = true;
            else
                buttonItemPaste.Enabled = false;
            CursorDefault();
        }

        /// <summary>
        /// Builds the held clone and adds it to the viewer. The add is recorded as UD_ADDPART so
        /// buttonItemUndo_Click can remove the part again. Display defaults are then applied so the
        /// pasted part matches the current settings.
        /// </summary>
        private void buttonItemPaste_Click(object sender, System.EventArgs e)
        {
            CursorWait();
			if (GetActiveForm() && tmpPart!=null)
			{
                tmpPart.Build(false);
                currentOpenGLContainer.AddPart(tmpPart);
                currentOpenGLContainer.SetUndo(eUndo.UD_ADDPART);
                ApplyDisplayDefaults();
                UpdateUI();
                // Shows the container's load summary, which reflects the parts count after the
                // paste.
                SetStatusMessage(currentOpenGLContainer.GetLoadSummary());
            }
            CursorDefault();
        }

        private void buttonItemGLContextCopy_Click(object sender, System.EventArgs e)
        {
            buttonItemCopy_Click(sender, e);        
        }

        private void buttonItemGLContextPaste_Click(object sender, System.EventArgs e)
        {
            buttonItemPaste_Click(sender, e);
        }

        /// <summary>
        /// Cut passes true to CloneGetSelected, which takes the selection out of the view as well
        /// as cloning it. UpdateUI then refreshes the ribbon.
        /// </summary>
        private void buttonItemCut_Click(object sender, System.EventArgs e)
        {
            CursorWait();
			if (GetActiveForm())
			{
                tmpPart = currentOpenGLContainer.CloneGetSelected(true);
                UpdateUI();
            }
            CursorDefault();
        }
        
        private void buttonItemGLContextCut_Click(object sender, System.EventArgs e)
        {
            buttonItemCut_Click(sender, e);
        }

        /// <summary>
        /// Two steps in order. If the last recorded action was a paste and a clone is still held,
        /// that clone is selected, deleted, the undo record is cleared and tmpPart is dropped. Then
        /// the container's own Undo runs in every case.
        /// </summary>
        private void buttonItemUndo_Click(object sender, System.EventArgs e)
        {
            CursorWait();
            if (GetActiveForm())
            {
                if (currentOpenGLContainer.GetUndo() == eUndo.UD_ADDPART && tmpPart != null)
                {
                    // Only this part is marked selected before DeleteSelected; anything already
                    // selected stays marked.
                    tmpPart.objectProperty.Selected = true;
                    currentOpenGLContainer.DeleteSelected();
                    // Clearing the record before Undo means the following call no longer sees the
                    // paste, and tmpPart = null stops a second undo from deleting it again.
                    currentOpenGLContainer.SetUndo(eUndo.UD_NONE);
                    tmpPart = null;
                }//End of if undo
                currentOpenGLContainer.Undo();
                UpdateUI();
            }
            CursorDefault();
        }

		/// <summary>
		/// Context-menu save shares buttonItemSave_Click with the ribbon and start page.
		/// </summary>
		private void buttonItemGLContexSave_Click(object sender, System.EventArgs e)
		{
			buttonItemSave_Click(sender, e);
		}
        #endregion

        #region De-selection

        /// <summary>
        /// Clearing the selection is shared with tree collapse and navigation pane expand or
        /// collapse.
        /// </summary>
        private void buttonItemDeSelect_Click(object sender, System.EventArgs e)
        {
            DoFakeSelection();
        }

        private void AssemblyTree_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            DoFakeSelection();
        }

        private void navigationPane_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            DoFakeSelection();
        }
        #endregion

        #region Data

        private void buttonItemCopyData_Click(object sender, System.EventArgs e)
        {
            CopyData();
        }
        /// <summary>
        /// Loads the active viewer into objPropCtrl by reference, selects the active part by name,
        /// with any failure written to errorMessage, and then copies that part's data. This order
        /// is needed because SelectPart and CopyData act on the control that
        /// InitObjectPropertyControl has just filled.
        /// </summary>
        private void CopyData()
        {
            this.Cursor = Cursors.WaitCursor;
            if (GetActiveForm())
            {
                currentOpenGLContainer.InitObjectPropertyControl(ref objPropCtrl);
                objPropCtrl.SelectPart(currentOpenGLContainer.GetActivePartName(), ref errorMessage);
                objPropCtrl.CopyData();

                // With zero or one part, the selection is cleared after copying. With more parts,
                // the selection is kept.
                if(currentOpenGLContainer.GetPartsCount()<=1)
                    DoFakeSelection();
                StatusMessage(currentOpenGLContainer.GetStatusMessage());
            }        
            // The form cursor is set directly here instead of through CursorWait and
            // CursorDefault.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region ToolWindowPanel
        
        /// <summary>
        /// Tool context-menu copy of the hide-panel action at
        /// buttonItemGLContextHidePropertiesPanel_Click.
        /// </summary>
        private void buttonItemToolContextHidePropertiesPanel_Click(object sender, System.EventArgs e)
        {
            expandableSplitterRight.Expanded = false;
            Invalidate();
        }
        #endregion

        #region Face to Face Distance

        /// <summary>
        /// Face-to-face distance follows the same SetActivity mode switch as the other measure
        /// buttons.
        /// </summary>
        private void buttonItemMeasureF2FDist_Click(object sender, System.EventArgs e)
        {
            SetActivity(eCurrentActivity.ACTIVITY_MEASURE_F2F);
        }
        #endregion

        #region Empty click event handlers
        

        private void panelDockContainer1_Click(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region Open Recent

        /// <summary>
        /// Expands the recent-items tab so the thumbnail list becomes visible.
        /// </summary>
        private void buttonItemGLContextOpenRecent_Click(object sender, System.EventArgs e)
        {
            ribbonTabItemRecentItems.Expanded = true;     
        }
        #endregion

        #region Visual Properties Tab Group

        /// <summary>
        /// Flips the remembered flag and pushes it to the active viewer. Example: false becomes
        /// true and the viewer is set to true. With no viewer, neither changes, so the flag and the
        /// viewer stay in step.
        /// </summary>
        private void buttonItemDisplay2Normal_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                displayDefaultNormalUser = !displayDefaultNormalUser;
                currentOpenGLContainer.DisplayNormal = displayDefaultNormalUser;
            }
        }

        /// <summary>
        /// Same toggle pattern as the normal display, using the outline flag.
        /// </summary>
        private void buttonItemOutlineDisabled_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                displayDefaultOutline = !displayDefaultOutline;
                currentOpenGLContainer.DisplayOutline = displayDefaultOutline;
            }
        }

        /// <summary>
        /// Sets the outline style without touching displayDefaultOutline, so the style choice and
        /// the on/off toggle are kept apart.
        /// </summary>
        private void buttonItemOutlineHilighted_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetOutlineDisplayHilighted();
            }        
        }

        private void buttonItemOutlineSuperImposed_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetOutlineDisplaySuperImposed();
            }        
        }
        #endregion

        #region Reset Model
        /// <summary>
        /// Status-bar copy of the model reset.
        /// </summary>
        private void buttonItemStatusReset_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
                currentOpenGLContainer.ResetTheModel();
        }
        #endregion

        #region Clear All Measurement
        /// <summary>
        /// Clears every measurement in the active viewer only; other viewers keep theirs.
        /// </summary>
        private void buttonItemClearAllMeasurements_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
                currentOpenGLContainer.ClearAllMeasurements();
        }
        #endregion

        #region ThinWall Threshold Thickness

        /// <summary>
        /// The thin-wall text is read only when the find button is clicked, so edits have no effect
        /// until then.
        /// </summary>
        private void textBoxThinWallParameter_TextChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Empty Event Handlers
        private void documentDockingBar_TabStopChanged(object sender, System.EventArgs e)
        {

        }

        private void dockContainerItem2_Click(object sender, System.EventArgs e)
        {
        }

        private void dotNetBarManager_ItemClick(object sender, System.EventArgs e)
        {
        }

        private void documentDockingBar_Click(object sender, System.EventArgs e)
        {
        }

        private void QVMainForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ribbonControl1_DragDrop(sender, e);
        }
        /// <summary>
        /// Activated is ignored until formLoaded is set. Files passed on the command line are then
        /// handled once, through the same path as dropped files.
        /// </summary>
        private void QVMainForm_Activated(object sender, System.EventArgs e)
        {
            if (!formLoaded)
                return;

            // HandleFileDrops opens modal dialogs, and closing them reactivates the form and
            // raises Activated again. The active flag stops that nested call, because
            // commandLineStlFiles is cleared only after the first call returns.
            if (commandLineStlFiles != null && !active)
            {
                active = true;
                HandleFileDrops(commandLineStlFiles);
                // Clearing the array means later activations skip this block.
                commandLineStlFiles = null;
                active = false;
            }
        }

        private void buttonItemTools_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Create File Association

        /// <summary>
        /// Registers three types under HKEY_CLASSES_ROOT. Each extension key's default value names
        /// a class key, and that class key's shell\open\command holds the quoted executable path
        /// followed by " \"%1\"". The shell replaces %1 with the path of the opened file, and that
        /// path reaches this program as one command-line file, spaces and all. Writing here usually
        /// needs elevated rights. Any failure, for example access denied, shows up as one message
        /// box, and keys written before the failure stay in place.
        /// </summary>
        private void SetFileAssociation()
        {              
            try 
            {
                // Each type needs three keys: the extension key points at a class name, the class
                // key holds its description, and the class's shell\open\command key holds the
                // launch command.
                Microsoft.Win32.RegistryKey stlExtensionKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(".STL");
                stlExtensionKey.SetValue("", "STL", Microsoft.Win32.RegistryValueKind.String);
                stlExtensionKey.SetValue("Desc", "Stereo Lithography File", Microsoft.Win32.RegistryValueKind.String);

                Microsoft.Win32.RegistryKey stlClassKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("STL");
                stlClassKey.SetValue("", "Stereo Lithography File", Microsoft.Win32.RegistryValueKind.String);
                
                Microsoft.Win32.RegistryKey stlCommandKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("STL\\shell\\open\\command");
                // The result has the form "<exe path>" "%1". Quoting the executable keeps a path
                // with spaces in one piece.
                stlCommandKey.SetValue("", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" \"%1\"", Microsoft.Win32.RegistryValueKind.String);

                // Same three-key pattern for the second type.
                Microsoft.Win32.RegistryKey qarcExtensionKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(".QARC");
                qarcExtensionKey.SetValue("", "QARC", Microsoft.Win32.RegistryValueKind.String);
                qarcExtensionKey.SetValue("Desc", "QuickARC3D File", Microsoft.Win32.RegistryValueKind.String);

                Microsoft.Win32.RegistryKey qarcClassKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("QARC");
                qarcClassKey.SetValue("", "QuickARC3D File", Microsoft.Win32.RegistryValueKind.String);

                Microsoft.Win32.RegistryKey qarcCommandKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("QARC\\shell\\open\\command");
                qarcCommandKey.SetValue("", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" \"%1\"", Microsoft.Win32.RegistryValueKind.String);

                // Same three-key pattern for the third type.
                Microsoft.Win32.RegistryKey qprtExtensionKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(".QPRT");
                qprtExtensionKey.SetValue("", "QPRT", Microsoft.Win32.RegistryValueKind.String);
                qprtExtensionKey.SetValue("Desc", "Cymenia Part File", Microsoft.Win32.RegistryValueKind.String);

                Microsoft.Win32.RegistryKey qprtClassKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("QPRT");
                qprtClassKey.SetValue("", "Cymenia Parts File", Microsoft.Win32.RegistryValueKind.String);
                
                Microsoft.Win32.RegistryKey qprtCommandKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("QPRT\\shell\\open\\command");
                qprtCommandKey.SetValue("", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" \"%1\"", Microsoft.Win32.RegistryValueKind.String);
            }   
            catch (Exception exception) 
            {
                UIComponents.UIMessageBox msgBox = new UIComponents.UIMessageBox();
                msgBox.ShowMessageModal(exception.Message, "Create File Association - Failed", UIComponents.UIMessageBoxButtons.OK);
            }
        }
        #endregion

        #region Unset File Association

        /// <summary>
        /// Deletes only the .STL extension key. The STL class key and the keys of the other two
        /// types stay. DeleteSubKey throws if the key is missing or has subkeys; the catch shows
        /// that as a message box.
        /// </summary>
        private void UnSetFileAssociation()
        {  
            try 
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKey(".STL");
                // Blocks the UI thread for 500 ms before the success message is written.
                System.Threading.Thread.Sleep(500);
                StatusMessage("Delete File Association Completed");
            }
            catch (Exception exception) 
            {
                UIComponents.UIMessageBox msgBox = new UIComponents.UIMessageBox();
                msgBox.ShowMessageModal(exception.Message, "Delete File Association - Failed", UIComponents.UIMessageBoxButtons.OK);
            }
        }

        #endregion
        
        #region Association type

        private void buttonItemSetAssociation_Click(object sender, System.EventArgs e)
        {
            SetFileAssociation();
        }

        private void buttonItemAssocUnSet_Click(object sender, System.EventArgs e)
        {
            UnSetFileAssociation();
        }

        private void buttonItemFile_Click(object sender, System.EventArgs e)
        {

        }

        #endregion

        #region Screen Maximized settings
        
        private void buttonItemScreenMaximized_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.Invalidate();
        }

        /// <summary>
        /// Restores the normal window state, then resizes the form to the stored initialWidth and
        /// initialHeight so it returns to those dimensions.
        /// </summary>
        private void buttonItemScreenNormal_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            this.Width = this.initialWidth;
            this.Height = this.initialHeight;
            this.Invalidate();
        }
        #endregion
    }
}
