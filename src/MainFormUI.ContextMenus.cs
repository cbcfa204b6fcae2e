/*
 * Event handlers for the main form's ribbon buttons, right-click context menus, colour pickers,
 * animation timer and display preferences. Most handlers call GetActiveForm() and touch
 * currentOpenGLContainer only when it returns true, and many context-menu items simply forward to
 * a ribbon handler so both paths share one implementation. Display preferences flow one way into
 * userPreferences and are saved; InitDisplaySettings then reads them back into form fields and the
 * Preferences > Display check boxes. Animation keeps its own viewer reference,
 * currentOpenGLContainerAnim, which timerAnimation refreshes on each tick until that viewer's
 * Animate flag goes false. The shared context menu picks its part or background submenu from the
 * active part name each time it opens.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using System.Drawing.Drawing2D;

using RDLib;
using GraphicsLibrary;
using CommonComponents;

namespace IxvoLio
{
    public partial class MainFormUI : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Flips the form-level lights flag and pushes it to the active viewer. The flag is also
        /// loaded from DISPLAY_LIGHTS_USER in InitDisplaySettings, so a later call to that method
        /// overwrites whatever this toggle left behind.
        /// </summary>
        private void buttonItemDisplayLights_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Toggled only after GetActiveForm() succeeds, so with no viewer open the flag
                // keeps its value and nothing is sent to a container.
                displayDefaultLights = !displayDefaultLights;
                currentOpenGLContainer.DisplayLights = displayDefaultLights;
            }
            return;
        }
        private void buttonItemRenderOutline_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                // Sets outlined drawing on the active viewer; the Invalidate below repaints the
                // main form, and QVMainForm_Paint then refreshes the status message.
                currentOpenGLContainer.SetDrawModeOutlined();
                GetActiveForm();
                Invalidate();
            }
        }
        private void colorPickerDropDownDimensionTextColor_SelectedColorChanged(object sender, System.EventArgs e)
        {
        }
        private void buttonItemFacetThicknessOpposite_Click(object sender, System.EventArgs e)
        {
            // Only switches the current activity; there is no viewer check here, so the activity
            // is set even when no viewer is open.
            SetActivity(eCurrentActivity.FindBBOXOpposite);
        }
        /// <summary>
        /// Drives the animation frame by frame. It works on currentOpenGLContainerAnim, not
        /// currentOpenGLContainer, so a viewer only animates here once the start/stop handler has
        /// bound it.
        /// </summary>
        private void timerAnimation_Tick(object sender, EventArgs e)
        {
            if ((currentOpenGLContainerAnim != null))
            {
                currentOpenGLContainerAnim.Refresh();
                // The viewer's Animate flag is the stop signal: once it reads false, StopAnimating
                // ends the run on this same tick.
                if (!currentOpenGLContainerAnim.Animate)
                {
                    StopAnimating();
                }
            }
            else
            {
                // With no animation viewer bound, the timer would keep firing for nothing, so it
                // is stopped here.
                timerAnimation.Stop();
            }
        }
        /// <summary>
        /// Starts the timer and sets Animate on currentOpenGLContainer. The tick handler refreshes
        /// currentOpenGLContainerAnim, so if that field is still null the first tick stops the
        /// timer again.
        /// </summary>
        private void buttonItemAnimationStart_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                timerAnimation.Start();
                currentOpenGLContainer.Animate = true;
            }
            else
            {
                // No active viewer: animation is switched off, the timer stopped, and the user
                // told why.
                currentOpenGLContainer.Animate = false;
                timerAnimation.Stop();
                StatusMessage("Can not start animation, No viewer  window open...");
            }
        }
        private void ribbonTabItemRecentItems_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the recent-items tab passes index 0 to LoadRecent.
            LoadRecent(0);
        }
        private void buttonItemFindCurvedSurfaces_Click(object sender, System.EventArgs e)
        {
        }
        private void buttonItemComputeCurvedSurfaces_Click(object sender, System.EventArgs e)
        {
            buttonItemFindCurvedSurfaces_Click(sender, e);
        }






        /// <summary>
        /// Status text is set before the colour change and refreshed after it, so the message
        /// covers the time SetObjectColorDefault takes.
        /// </summary>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                SetStatusMessage("Setting object color ...");
                currentOpenGLContainer.SetObjectColorDefault();
                UpdateStatusMessage();
            }


        }

        /// <summary>
        /// The picker's selected colour is not read; this handler applies SetObjectColorRandom to
        /// the active viewer whatever colour was chosen.
        /// </summary>
        private void colorPickerDropDown3_SelectedColorChanged(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetObjectColorRandom();
            }
        }





        private void sliderItemWidth_ValueChanged(object sender, EventArgs e)
        {
            buttonItemFindCurvedSurfaces_Click(sender, e);
        }

        private void buttonItemFindThinCurve_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// PARTCOLOR_USER must hold a Color. Its getter throws otherwise. Any failure in this block
        /// is caught and ends the handler without a message.
        /// </summary>
        private void buttonItemSetDefaultObjectColor_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                try
                {
                    // Read inside the try: if the preference getter or the viewer call throws, the
                    // properties panel and status line are left as they were.
                    System.Drawing.Color defPartColor = userPreferences.PARTCOLOR_USER;
                    currentOpenGLContainer.SetObjectColor(defPartColor);

                    // Refreshes the object properties panel so it shows the colour just applied.
                    objPropCtrl.UpdateUIValues();

                    UpdateStatusMessage();
                }
                catch
                {
                }
            }
        }

        private void buttonItemSetObjectColorRandom_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Applies a random object colour, then refreshes the status line.
                currentOpenGLContainer.SetObjectColorRandom();
                UpdateStatusMessage();
            }
        }

        /// <summary>
        /// Every repaint of the main form refreshes the status message, which is why handlers that
        /// change the view call Invalidate().
        /// </summary>
        private void QVMainForm_Paint(object sender, PaintEventArgs e)
        {
            UpdateStatusMessage();
        }

        private void buttonItemAnalysisFindUnSharedEdges_Click(object sender, EventArgs e)
        {
            //find unshared edges here
            if (GetActiveForm())
            {
                // Invalidate repaints the form after the search so the result and status line are
                // redrawn.
                currentOpenGLContainer.FindUnsharedEdges();
                Invalidate();
            }
        }

        private void expandableSplitterRight_Click(object sender, EventArgs e)
        {
            // Clicking the right splitter only calls GetActiveForm(); its result is not used here.
            GetActiveForm();
        }

        private void dotNetBarManager_DockTabClosing(object sender, DevComponents.DotNetBar.DockTabClosingEventArgs e)
        {
            // Sets RemoveDockTab on every dock tab closing through the manager; the handler does
            // not look at which tab it is.
            e.RemoveDockTab = true;
        }

        /// <summary>
        /// Makes every hidden bar visible and every document-side dock tab visible except
        /// dockContainerItemDoNotDeleteThisTab, which ends up hidden.
        /// </summary>
        private void buttonItemShowAll_Click(object sender, EventArgs e)
        {
            //show all bar in document tab
            dotNetBarManager.SuspendLayout = true;

            // Layout is suspended before the loop and released in finally, so an exception inside
            // the loop cannot leave the manager with layout suspended.
            try
            {
                foreach (DevComponents.DotNetBar.Bar barx in dotNetBarManager.Bars)
                {
                    // Only bars docked on the document side have their tabs shown; other bars are
                    // only made visible themselves.
                    if ( barx.DockSide == DevComponents.DotNetBar.eDockSide.Document )
					{
                        foreach (DevComponents.DotNetBar.DockContainerItem dci in barx.Items)
                        {
                            // The reserved tab is skipped in the loop and hidden after it, so it
                            // stays hidden even if it was visible before.
                            if (dci != dockContainerItemDoNotDeleteThisTab)
                            {
                                dci.Visible = true;
                            }
                        }
                    }

                    if (!barx.Visible)
                    {
                        barx.Visible = true;
                    }
                }

                // Set after the loop because the loop never touches this item; it is hidden
                // whatever state it was in.
                dockContainerItemDoNotDeleteThisTab.Visible = false;
            }
            finally
            {
                dotNetBarManager.SuspendLayout = false;
            }

        }

        private void buttonItemHideController_Click(object sender, EventArgs e)
        {
            // Collapses the right-hand controller panel and repaints the form.
            expandableSplitterRight.Expanded = false;
            Invalidate();
        }

        /// <summary>
        /// Saves the clicked Preferences > Display box as its user default, then reads the
        /// defaults back and applies them to the viewer.
        /// </summary>
        private void DisplayDefault_Checked(object sender, EventArgs e)
        {
            // One handler for all eight display check boxes: each if compares sender by reference,
            // so exactly the clicked box writes its preference and the others are left as stored.
            try
            {
                if (sender == checkBoxItemDisplayNormals) userPreferences.DISPLAY_NORMAL_USER = checkBoxItemDisplayNormals.Checked;
                if (sender == checkBoxItemDisplayBackface) userPreferences.DISPLAY_BACKFACE_USER = checkBoxItemDisplayBackface.Checked;
                if (sender == checkBoxItemHilightBackPoly) userPreferences.DISPLAY_HIGHBACK_USER = checkBoxItemHilightBackPoly.Checked;
                if (sender == checkBoxItemBBox) userPreferences.DISPLAY_BBOX_USER = checkBoxItemBBox.Checked;
                if (sender == checkBoxItemModelDimensions) userPreferences.DISPLAY_MODELDIM_USER = checkBoxItemModelDimensions.Checked;
                if (sender == checkBoxItemWCS) userPreferences.DISPLAY_WCS_USER = checkBoxItemWCS.Checked;
                if (sender == checkBoxItemOrigin) userPreferences.DISPLAY_ORIGIN_USER = checkBoxItemOrigin.Checked;
                if (sender == checkBoxItemOrientationIcon) userPreferences.DISPLAY_ORIENTATIONICON_USER = checkBoxItemOrientationIcon.Checked;
                // Saves after the one write. On success the status reads "Display defaults
                // changed."; on failure a message box shows the exception text.
                userPreferences.Save();
                SetStatusMessage("Display defaults changed.");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Display Setting");
                SetStatusMessage("Display setting change failed.");
            }
            // These three calls sit outside the try, so the defaults are read back and reapplied
            // even when saving failed, and the check boxes then show whatever the preferences
            // hold.
            InitDisplaySettings();
            ApplyDisplayDefaults();
            ApplyDisplayState();
        }

        /// <summary>
        /// Copies each factory value into its user counterpart and saves. If an assignment throws,
        /// the ones before it have already been made and Save is not reached.
        /// </summary>
        private void buttonItemPrefRestore_Click(object sender, EventArgs e)
        {
            try
            {
                userPreferences.BACKGROUNDLOWERCOLOR_USER = userPreferences.BACKGROUNDLOWERCOLOR_FACTORY;
                userPreferences.BACKGROUNDUPPERCOLOR_USER = userPreferences.BACKGROUNDUPPERCOLOR_FACTORY;
                userPreferences.DISPLAY_BACKFACE_USER = userPreferences.DISPLAY_BACKFACE_FACTORY;
                userPreferences.DISPLAY_BBOX_USER = userPreferences.DISPLAY_BBOX_FACTORY;
                userPreferences.DISPLAY_HIGHBACK_USER = userPreferences.DISPLAY_HIGHBACK_FACTORY;
                userPreferences.DISPLAY_MODELDIM_USER = userPreferences.DISPLAY_MODELDIM_FACTORY;
                userPreferences.DISPLAY_NORMAL_USER = userPreferences.DISPLAY_NORMAL_FACTORY;
                userPreferences.DISPLAY_ORIGIN_USER = userPreferences.DISPLAY_ORIGIN_FACTORY;
                userPreferences.DISPLAY_WCS_USER = userPreferences.DISPLAY_WCS_FACTORY;
                userPreferences.MEASUREMENTCOLOR_USER = userPreferences.MEASUREMENTCOLOR_FACTORY;
                
                // Part colour is reset too, and buttonItemSetDefaultObjectColor_Click reads it as
                // PARTCOLOR_USER.
                userPreferences.PARTCOLOR_USER = userPreferences.PARTCOLOR_FACTORY;

                userPreferences.OUTLINECOLOR_USER = userPreferences.OUTLINECOLOR_FACTORY;

                userPreferences.OUTLINEMODE_USER = userPreferences.OUTLINEMODE_FACTORY;

                userPreferences.OUTLINETHICKNESS_USER = userPreferences.OUTLINETHICKNESS_FACTORY;
                userPreferences.OUTLINERENDERMODE_SUPERIMPOSED_USER = userPreferences.OUTLINERENDERMODE_SUPERIMPOSED_FACTORY;

                userPreferences.PROJECTION_USER = userPreferences.PROJECTION_FACTORY;
                userPreferences.RENDERMODE_USER = userPreferences.RENDERMODE_FACTORY;
                userPreferences.VIEW_USER = userPreferences.VIEW_FACTORY;
                userPreferences.DISPLAY_ORIENTATIONICON_USER = userPreferences.DISPLAY_ORIENTATIONICON_FACTORY;
                // One Save after all the assignments writes the restored values together.
                userPreferences.Save();
                SetStatusMessage("Factory setting restored.");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Restore Setting");
                SetStatusMessage("Restore factory setting failed.");
            }
            finally
            {
                // Runs on success and failure: the form fields and check boxes are reloaded from
                // the preferences, the user settings are applied to every window, and a final
                // status line is posted.
                InitDisplaySettings();
                ApplyUserSettingsAllWindows();
                StatusMessage("Restore Setting - done");

            }
        }
        /// <summary>
        /// Loads the display toggles from user preferences into form fields and the Preferences >
        /// Display boxes, then reads the background colour.
        /// </summary>
        private void InitDisplaySettings()
        {
            //display user options
            try
            {
                // Each field caches one user preference; DisplayDefault_Checked and
                // buttonItemPrefRestore_Click both call this method after changing the
                // preferences.
                displayDefaultBackFaceUser = userPreferences.DISPLAY_BACKFACE_USER;
                displayDefaultBboxUser = userPreferences.DISPLAY_BBOX_USER;
                displayDefaultHighBackUser = userPreferences.DISPLAY_HIGHBACK_USER;
                displayDefaultModelDimUser = userPreferences.DISPLAY_MODELDIM_USER;
                displayDefaultNormalUser = userPreferences.DISPLAY_NORMAL_USER;
                displayDefaultOriginUser = userPreferences.DISPLAY_ORIGIN_USER;
                displayDefaultWcsUser = userPreferences.DISPLAY_WCS_USER;
                displayDefaultOrientationIconUser = userPreferences.DISPLAY_ORIENTATIONICON_USER;
                displayDefaultLights = userPreferences.DISPLAY_LIGHTS_USER;
            }
            catch (System.Exception ex)
            {
                // Fallback values when a read throws. Only seven flags are reset here;
                // displayDefaultOrientationIconUser and displayDefaultLights keep their previous
                // value, or the one read before the failure.
                displayDefaultBackFaceUser = true;
                displayDefaultBboxUser = false;
                displayDefaultHighBackUser = true;
                displayDefaultModelDimUser = false;
                displayDefaultNormalUser = false;
                displayDefaultOriginUser = false;
                displayDefaultWcsUser = false;

                MessageBox.Show(ex.Message, "Read Display Setting");
                SetStatusMessage("Read display setting failed.");
            }
            // Check boxes are set after the try/catch, so they always show the fields, whether
            // those came from the preferences or from the fallbacks.
            checkBoxItemDisplayNormals.Checked = displayDefaultNormalUser;
            checkBoxItemDisplayBackface.Checked = displayDefaultBackFaceUser;
            checkBoxItemHilightBackPoly.Checked = displayDefaultHighBackUser;
            checkBoxItemBBox.Checked = displayDefaultBboxUser;
            checkBoxItemModelDimensions.Checked = displayDefaultModelDimUser;
            checkBoxItemWCS.Checked = displayDefaultWcsUser;
            checkBoxItemOrigin.Checked = displayDefaultOriginUser;
            checkBoxItemOrientationIcon.Checked = displayDefaultOrientationIconUser;
            // The background colour is read last, outside the try, so a failure above does not
            // skip it.
            GetDefaultBackgroundColor();
        }
        private void MQMainForm_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void documentDockingBar_PopupShowing(object sender, EventArgs e)
        {
        }
        private void documentDockingBar_PopupOpen(object sender, DevComponents.DotNetBar.PopupOpenEventArgs e)
        {
        }
        private void documentDockingBar_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void documentDockingBar_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void buttonItemContextGLBackground_PopupShowing(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Called each time the shared context menu opens. It hides the menu when no viewer is
        /// active; otherwise it shows the part submenu (index 0) when a part is active and the
        /// background submenu (index 1) when none is.
        /// </summary>
        private void buttonItemContextAll_PopupShowing(object sender, EventArgs e)
        {
            if (!GetActiveForm())
            {
                buttonItemContextAll.Visible = false;
            }
            else
            {
                buttonItemContextAll.Visible = true;
            }

            // With the menu hidden, both submenus are disabled and hidden, so the mouse-enter
            // handlers, which check Enabled, will not expand them.
            if (!buttonItemContextAll.Visible)
            {
                buttonItemContextAll.SubItems[0].Enabled = false;
                buttonItemContextAll.SubItems[1].Enabled = false;
                buttonItemContextAll.SubItems[0].Visible = false;
                buttonItemContextAll.SubItems[1].Visible = false;
            }
            else
            {
                buttonItemContextAll.SubItems[0].Enabled = true;
                buttonItemContextAll.SubItems[1].Enabled = true;

                // Both submenus are re-enabled on each open before one of them is chosen by the
                // part name below.
                buttonItemContextAll.Focus();

                string partName = currentOpenGLContainer.GetActivePartName();

                // Moves the pointer 50 pixels right and 10 down, e.g. from (400, 300) to (450,
                // 310), so it lands on the opened menu.
                System.Drawing.Point pointerPosition = System.Windows.Forms.Cursor.Position;
                pointerPosition.Offset(50, 10);
                System.Windows.Forms.Cursor.Position = pointerPosition;

                // A non-empty active part name selects the part submenu. Its first entry is
                // labelled with the name and gets the part load summary as its tooltip.
                if (partName.Length > 0)
                {
                    (buttonItemContextAll.SubItems[0].SubItems[0] as DevComponents.DotNetBar.LabelItem).Text = partName;
                    (buttonItemContextAll.SubItems[0].SubItems[0] as DevComponents.DotNetBar.LabelItem).Tooltip = currentOpenGLContainer.GetCurrentPartLoadSummary();

                    buttonItemContextAll.SubItems[0].Visible = true;
                    buttonItemContextAll.SubItems[1].Visible = false;

                    // AutoExpand is set on whichever submenu is shown, so it opens without another
                    // click.
                    buttonItemContextAll.SubItems[0].AutoExpand = true;
                }
                else
                {
                    // Empty part name: the pointer is over the background, so only the background
                    // submenu is offered.
                    buttonItemContextAll.SubItems[0].Visible = false;
                    buttonItemContextAll.SubItems[1].Visible = true;

                    buttonItemContextAll.SubItems[1].AutoExpand = true;
                }
            }
        }
        /// <summary>
        /// Hovering the parts entry expands the part submenu (if enabled) and collapses the
        /// background one, so at most one is open.
        /// </summary>
        private void buttonItemParts_MouseEnter(object sender, EventArgs e)
        {
            try
            {

                if (buttonItemContextAll.SubItems[0].Enabled)
                {
                    buttonItemContextAll.SubItems[0].Expanded = true;

                    System.Drawing.Point pointerPosition = System.Windows.Forms.Cursor.Position;
                    // The pointer jumps 70 pixels right onto the expanded submenu, e.g. x 500
                    // becomes 570; y is unchanged.
                    pointerPosition.Offset(70, 0);
                    System.Windows.Forms.Cursor.Position = pointerPosition;
                }
                else
                {
                    buttonItemContextAll.SubItems[0].Expanded = false;
                }
                // The background submenu is collapsed in both branches, so it never stays open
                // beside the part submenu.
                buttonItemContextAll.SubItems[1].Expanded = false;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Mirror of buttonItemParts_MouseEnter: collapses the part submenu first, then expands the
        /// background submenu if enabled and moves the pointer 70 pixels right.
        /// </summary>
        private void buttonItemBackgroundItems_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                buttonItemContextAll.SubItems[0].Expanded = false;
                if (buttonItemContextAll.SubItems[1].Enabled)
                {
                    buttonItemContextAll.SubItems[1].Expanded = true;

                    System.Drawing.Point pointerPosition = System.Windows.Forms.Cursor.Position;
                    pointerPosition.Offset(70, 0);
                    System.Windows.Forms.Cursor.Position = pointerPosition;
                }
                else
                {
                    buttonItemContextAll.SubItems[1].Expanded = false;
                }
            }
            catch
            {
            }

        }
        private void buttonItemToolsCopyData_Click(object sender, EventArgs e)
        {
            // Same CopyData call as the part context-menu entry.
            CopyData();
        }
        private void buttonItemContextAll_Click(object sender, EventArgs e)
        {
        }
        private void buttonItemContextPartLaunchPropUI_Click(object sender, EventArgs e)
        {
            // Opens the object properties dialog; there is no active-viewer check here.
            LaunchObjectPropertiesEtcDialog();
        }
        private void buttonItemContextPartHidePropUI_Click(object sender, EventArgs e)
        {

            if (GetActiveForm())
            {
                currentOpenGLContainer.HideObjPropDialog();
            }
            // The right-hand panel collapses even when no viewer is active; only the dialog hide
            // needs a viewer.
            expandableSplitterRight.Expanded = false;
        }
        private void buttonItemBackgroundItemsOpen_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void buttonItemBackgroundItemsRecent_Click(object sender, EventArgs e)
        {
            // Expands the recent-items ribbon tab and selects it, so the recent list is shown from
            // the context menu.
            ribbonTabItemRecentItems.Expanded = true;
            ribbonTabItemRecentItems.Select();

        }

        private void buttonItemBackgroundItemsInsert_Click(object sender, EventArgs e)
        {
            // Background-menu entries from here on forward to the matching ribbon handlers,
            // passing the same sender and arguments.
            buttonItemInsert_Click(sender, e);
        }

        private void buttonItemBackgroundItemsOpenAssembly_Click(object sender, EventArgs e)
        {
            buttonItemOpenAssembly_Click(sender, e);
        }

        private void buttonItemBackgroundItemsSaveAs_Click(object sender, EventArgs e)
        {
            // The Save As entry routes to the same handler as the ribbon Save button.
            buttonItemSave_Click(sender, e);
        }
        private void buttonItemContextBackCreateSlide_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // After the slide is created, the object properties panel is refreshed.
                currentOpenGLContainer.CreateSlide();

            objPropCtrl.UpdateUIValues();
                
            }
        }
        private void buttonItemContextBackUpdateThumbNail_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // The thumbnail is written under recentFilesFolder and the recent-files UI is
                // rebuilt right after, so the new image shows in the list.
                currentOpenGLContainer.CreateThumbNail(recentFilesFolder);
                UpdateRecentlyOpenedUI();
            }
        }
        private void buttonItemContextPartColorDef_Click(object sender, EventArgs e)
        {
            // Runs the ribbon default-colour handler first, then also sets the current object's
            // colour to PARTCOLOR_USER; failures in the second step are swallowed.
            buttonItemVisualizeDefaultColor_Click(sender, e);

            if (GetActiveForm())
            {
                try
                {
                    // The preference getter and SetCurrentObjectColor both run inside the try, so
                    // a failure leaves the properties panel and status line as they were.
                    System.Drawing.Color defPartColor = userPreferences.PARTCOLOR_USER;
                    currentOpenGLContainer.SetCurrentObjectColor(defPartColor);

                    objPropCtrl.UpdateUIValues();

                    UpdateStatusMessage();
                }
                catch
                {
                }
            }
        }

        private void colorPickerDropDownContextPart_SelectedColorChanged(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Order: a temporary status, the colour change, a panel refresh, a status refresh,
                // then the viewer's load summary, which is the last message shown.
                SetStatusMessage("Select a new color ...");
                currentOpenGLContainer.SetCurrentObjectColor(colorPickerDropDownContextPart.SelectedColor);
                
                objPropCtrl.UpdateUIValues();

                UpdateStatusMessage();
                StatusMessage(currentOpenGLContainer.GetLoadSummary());
            }

        }
        private void buttonItemContextPartRandomColor_Click(object sender, EventArgs e)
        {
            // Forwards to the ribbon random-colour handler.
            buttonItemVisualizeRandomColor_Click(sender, e);
        }

        private void buttonItemBackgroundItemBackSetDef_Click(object sender, EventArgs e)
        {
            // Forwards to the ribbon default-background handler.
            buttonItemSetDefaultBg_Click(sender, e);
        }
        private void colorPickerDropDownContextBackGradUpper_SelectedColorChanged(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // The context picker copies its choice into the ribbon's upper picker before
                // SetBackgroundColor, so the ribbon shows the same colour as the context menu.
                colorPickerDropDownUpperBg.SelectedColor = colorPickerDropDownContextBackGradUpper.SelectedColor;
                SetBackgroundColor();
            }
        }

        private void colorPickerDropDownContextBackGradLower_SelectedColorChanged(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Same as the upper picker, for the lower end of the gradient.
                colorPickerDropDownLowerBg.SelectedColor = colorPickerDropDownContextBackGradLower.SelectedColor;
                SetBackgroundColor();
            }
        }

        private void colorPickerDropDownContextBackSetFlat_SelectedColorChanged(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Writing the same colour to both ends gives a flat background, e.g. picking grey
                // sets upper and lower to grey.
                colorPickerDropDownUpperBg.SelectedColor = colorPickerDropDownContextBackSetFlat.SelectedColor;
                colorPickerDropDownLowerBg.SelectedColor = colorPickerDropDownContextBackSetFlat.SelectedColor;
                SetBackgroundColor();
            }
        }
        private void buttonItemContextBackDeleteAll_Click(object sender, EventArgs e)
        {
            // Forwards to the ribbon Delete All handler.
            buttonItemEditDeleteAll_Click(sender, e);
        }

        private void buttonItemContextPartCut_Click(object sender, EventArgs e)
        {
            // Cut, copy and paste on a part reuse the ribbon handlers.
            buttonItemCut_Click(sender, e);
        }

        private void buttonItemContextPartCopy_Click(object sender, EventArgs e)
        {
            buttonItemCopy_Click(sender, e);
        }

        private void buttonItemContextPartPaste_Click(object sender, EventArgs e)
        {
            buttonItemPaste_Click(sender, e);
        }

        private void buttonItemContextPartCopyData_Click(object sender, EventArgs e)
        {
            // Same CopyData call as the Tools menu entry.
            CopyData();
        }

        private void buttonItemContextPartHome_Click(object sender, EventArgs e)
        {
            // Forwards to the ribbon 3D home view handler.
            buttonItem3DViewHome_Click(sender, e);
        }

        private void buttonItemGLContextAutoFit_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Fits the model in the view; the part context entry below does the same call.
                currentOpenGLContainer.AutoFit();
            }
        }

        private void buttonItemContextPartAutoFit_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.AutoFit();
            }
        }
        private void buttonItemEditCopyToClipboard_Click(object sender, EventArgs e)
        {
            // Both copy-image entries call the ribbon copy-to-clipboard handler.
            buttonItemCopytoClipboard_Click(sender, e);
        }

        private void buttonItemContextBackCopyImage_Click(object sender, EventArgs e)
        {
            buttonItemCopytoClipboard_Click(sender, e);
        }

        private void buttonItemContextPartReset_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Same ResetTheModel call as the background Reset All entry.
                currentOpenGLContainer.ResetTheModel();
            }
        }

        private void buttonItemContextPartPhysicalProp_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // The right-hand panel is expanded before the page is brought forward, so the
                // physical property page is visible at once.
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontPhysicalPropInfo();
            }
        }

        private void buttonItemContextPartVisualProp_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Same as the physical property entry, for the visual property page.
                expandableSplitterRight.Expanded = true;
                objPropCtrl.BringToFrontVisualPropInfo();
            }
        }

        private void buttonItemContextPartModelTree_Click(object sender, EventArgs e)
        {
            // Only moves focus to the assembly tree; there is no active-viewer check.
            AssemblyTree.Focus();
        }

        private void buttonItemContextBackClose_Click(object sender, EventArgs e)
        {
            // CloseForm(false) is called with no active-viewer check.
            CloseForm(false);
        }

        private void buttonItemContextBackViewHome_Click(object sender, EventArgs e)
        {
            // View, projection and render entries below each check for an active viewer and call
            // one container method; the ribbon Viewing, Projection and Render handlers further
            // down make the same calls.
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DHomePosition();
            }
        }

        private void buttonItemContextBackViewFront_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DFront();
            }
        }

        private void buttonItemContextBackViewBack_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DBack();
            }
        }

        private void buttonItemContextBackViewLeft_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DLeft();
            }
        }

        private void buttonItemContextBackViewRight_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DRight();
            }
        }

        private void buttonItemContextBackViewTop_Click(object sender, EventArgs e)
        {

            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DTop();
            }
        }

        private void buttonItemContextBackViewBottom_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DBottom();
            }
        }

        private void buttonItemContextBackViewIso_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetViewIsoMetric();
            }
        }

        private void buttonItemContextBackViewTri_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetViewTriMetric();
            }
        }

        private void buttonItemContextBackProjOrtho_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetProjectionOrthoGraphic();
            }
        }

        private void buttonItemContextBackProjPerspective_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetProjectionPerspective();
            }
        }

        private void buttonItemContextBackRenderWire_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetDrawModeWireframe();
            }
        }

        private void buttonItemContextBackRenderSolid_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetDrawModeShaded();
            }
        }

        private void buttonItemContextBackRenderWireSolid_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetDrawModeShadedAndEdged();
            }
        }

        private void buttonItemContextBackRenderOutlined_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetDrawModeOutlined();
            }
        }

        private void buttonItemContextBackSaveImage_Click(object sender, EventArgs e)
        {
            buttonItemSaveImage_Click(sender, e);
        }

        private void buttonItemContextPartHide_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // The part is hidden by the active part name, then Refresh redraws the viewer so
                // the part disappears at once.
                currentOpenGLContainer.HidePart(currentOpenGLContainer.GetActivePartName());
                currentOpenGLContainer.Refresh();
            }
        }

        private void colorPickerDropDown7_SelectedColorChanged(object sender, EventArgs e)
        {
        }

        private void buttonItemContextBackHome_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // Same home-position call as buttonItemContextBackViewHome_Click and
                // buttonItemViewingHome_Click.
                currentOpenGLContainer.SetView3DHomePosition();
            }
        }

        private void buttonItemContextBackAutoFit_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.AutoFit();
            }
        }

        private void buttonItemContextBackResetAll_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.ResetTheModel();
            }
        }

        private void buttonItemContextBackPrint_Click(object sender, EventArgs e)
        {
            // Printing is forwarded to PrintImage without an active-viewer check.
            PrintImage();
        }

        private void buttonItemViewingHome_Click(object sender, EventArgs e)
        {
            // Ribbon Viewing handlers, matching the context-menu view entries above.
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DHomePosition();
            }
        }

        private void buttonItemViewingFront_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DFront();
            }
        }

        private void buttonItemViewingBack_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DBack();
            }
        }

        private void buttonItemViewingTop_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DTop();
            }
        }

        private void buttonItemViewingBottom_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DBottom();
            }
        }

        private void buttonItemViewingRight_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DRight();
            }
        }

        private void buttonItemViewingLeft_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetView3DLeft();
            }
        }

        private void buttonItemViewingIsoMetric_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetViewIsoMetric();
            }
        }

        private void buttonItemViewingTriMetric_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetViewTriMetric();
            }
        }

        private void buttonItemViewingZoom_Click(object sender, EventArgs e)
        {
            // Switches to the zoom activity instead of zooming at once; no viewer check here.
            SetActivity(eCurrentActivity.Zoom);
        }

        private void buttonItemViewingAutoFit_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.AutoFit();
            }
        }

        private void buttonItemProjectionOrtho_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetProjectionOrthoGraphic();
            }
        }

        private void buttonItemProjectionPerspective2_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetProjectionPerspective();
            }
        }

        private void buttonItemRenderSolid_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetDrawModeShaded();
            }
        }

        private void buttonItemRenderWireframe2_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetDrawModeWireframe();
            }
        }

        private void buttonItemRenderOutlined2_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetDrawModeOutlined();
            }
        }


        private void buttonItemRenderWireframeAndSolid_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.SetDrawModeShadedAndEdged();
            }
        }



        private void buttonItemAnimationStop_Click(object sender, EventArgs e)
        {
            // After StopAnimating, the Stop button is hidden and Start shown, which is the reverse
            // of what the start/stop handler does on start.
            StopAnimating();

            buttonItemAnimationStop.Visible = false;
            buttonItemAnimationStart2.Visible = true;
        }

        /// <summary>
        /// One button that starts or stops animation on a viewer, binding that viewer on first use.
        /// </summary>
        private void buttonItemAnimationStartStop_Click(object sender, EventArgs e)
        {
            if (!GetActiveForm())
            {
                // No active viewer: the timer stops and the animation binding is cleared, so the
                // next press binds afresh.
                timerAnimation.Stop();
                currentOpenGLContainerAnim = null;
                return;
            }
            if (currentOpenGLContainerAnim == null)
            {
                // Binds the animation to the current viewer and applies the spin/walk choice. Once
                // bound, the field keeps pointing at this viewer until the no-viewer path above
                // clears it.
                currentOpenGLContainerAnim = currentOpenGLContainer;
                ChangeAnimation();
            }

            // Animate false means idle, so this press starts: the flag is set, the timer started
            // and the Stop button shown. Otherwise the press stops via StopAnimating.
            if (!currentOpenGLContainerAnim.Animate)
            {
                currentOpenGLContainerAnim.Animate = true;
                timerAnimation.Start();

                buttonItemAnimationStop.Visible = true;
                buttonItemAnimationStart2.Visible = false;
                StatusMessage("Animation started, click 'Stop' button to stop animation...");
            }
            else
            {
                StopAnimating();
            }

        }

        /// <summary>
        /// Applies the spin/walk choice to the bound animation viewer: spin checked gives Spinning,
        /// unchecked gives Walking. With nothing bound, only the status message changes.
        /// </summary>
        private void ChangeAnimation()
        {
            if (currentOpenGLContainerAnim != null)
            {
                if (checkBoxItemAnimationRadioSpin.Checked)
                {
                    currentOpenGLContainerAnim.SetAnimationType(eAnimationTypes.Spinning);
                }
                else
                {
                    currentOpenGLContainerAnim.SetAnimationType(eAnimationTypes.Walking);
                }
            }
            // The status message follows the spin check box whether or not a viewer is bound.
            if (checkBoxItemAnimationRadioSpin.Checked)
            {
                StatusMessage("Animation: changed to spinning...");
            }
            else
            {
                StatusMessage("Animation: changed to walking...");
            }
        }

        private void checkBoxItemAnimationRadioSpin_Click(object sender, EventArgs e)
        {
            // Both radio-style boxes call ChangeAnimation, which reads only the spin box's Checked
            // state.
            ChangeAnimation();
        }

        private void checkBoxItemAnimationRadioWalk_Click(object sender, EventArgs e)
        {
            ChangeAnimation();
        }











        private void buttonItemExplodeZPlus_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // The Plus buttons call the Explode methods; the Minus buttons further down call
                // the UnExplode methods on the same axis.
                currentOpenGLContainer.ExplodeZ();
            }

        }
        private void buttonItemExplodeXPlus_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.ExplodeX();
            }

        }
        private void buttonItemExplodeYPlus_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.ExplodeY();
            }

        }

        private void buttonItemExplodeXMinus_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.UnExplodeX();
            }
        }

        private void buttonItemExplodeYMinus_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.UnExplodeY();
            }
        }

        private void buttonItemExplodeZMinus_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                currentOpenGLContainer.UnExplodeZ();
            }
        }

        private void buttonItemExplodeResetAll_Click(object sender, EventArgs e)
        {
            if (GetActiveForm())
            {
                // ResetExplode is a single call for all axes.
                currentOpenGLContainer.ResetExplode();
            }
        }


        private void buttonItemMeasV2VDist_Click(object sender, EventArgs e)
        {
            // The measurement buttons only set the current activity, with no active-viewer check.
            SetActivity(eCurrentActivity.MeasureVertexVertexDistance);
        }

        private void buttonItemMeasF2FDist_Click(object sender, EventArgs e)
        {
            SetActivity(eCurrentActivity.MeasureFaceFaceDistance);
        }

        private void buttonItemMeasF2FAngle_Click(object sender, EventArgs e)
        {
            // Same pattern for the face-to-face angle measurement.
            SetActivity(eCurrentActivity.MeasureFaceFaceAngle);
        }




    }
}
