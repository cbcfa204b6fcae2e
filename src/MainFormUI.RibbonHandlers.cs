/*
 * Handles the main form's ribbon, context-menu and docking events, and turns each one into a call
 * on the current 3D viewer or on the saved user preferences. Most handlers take one of two forms.
 * Some only switch the interaction mode through SetActivity. Others act on currentOpenGLContainer,
 * but only after GetActiveForm returns true. Preference handlers write one userPreferences field
 * and call Save, then report on the status bar; ApplyUserSettings runs only when the save did not
 * throw, and a failure shows a modal UIMessageBox instead. Form fields such as
 * displayDefaultOutline, quoteUIData and objPropCtrl are shared between these handlers, so later
 * handlers see what earlier ones set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Ribbon;
using GraphicsLibrary;
using UIComponents;
using CommonComponents;
using RDLib;

namespace IxvoLio
{
	#region Main Form UI Class
	/// <summary>
	/// Keeps the UI stuff for main form
	/// </summary>
	public partial class MainFormUI : Office2007RibbonForm
	{
		#region Measurement Sub Menu
		/// <summary>
		/// Each measurement button passes one eCurrentActivity value to SetActivity and does
		/// nothing more. Unlike the buttons that call currentOpenGLContainer directly, it does not
		/// check GetActiveForm first.
		/// </summary>
		private void buttonItemMeasEdge_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.MeasEdge);
		}

		private void buttonItemMeasEdges_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.MeasMultiEdges);
		}

		private void buttonItemMeasFacetThickness_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.MeasFacetThickness);
		}

		private void buttonItemMeasFacetThicknessOpp_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.MeasFacetThicknessOpp);
		}

		private void buttonItemMeasClearMeas_Click(object sender, EventArgs e)
		{
			// Makes the same guarded ClearAllMeasurements call as
			// buttonItemSettingsResetMeas_Click, so either button gives the same result.
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.ClearAllMeasurements();
			}
		}
		#endregion

        #region New Circle Measurements
        /// <summary>
        /// The three-point radius and diameter buttons follow the measurement-button pattern above;
        /// only the activity value differs.
        /// </summary>
        private void buttonItemMeas3PtRad_Click(object sender, EventArgs e)
        {
            SetActivity(eCurrentActivity.MeasThreePtRad);
        }

        private void buttonItemMeas3ptDia_Click(object sender, EventArgs e)
        {
            SetActivity(eCurrentActivity.MeasThreePtDia);
        }
        #endregion
		
		#region Analysis UI Subclass 
		/// <summary>
		/// Computes the outlines
		/// </summary>
		private void ComputeOutlines(bool all)
		{
			// The wait cursor is set before the GetActiveForm check and reset after the guarded
			// block, so the cursor goes back to default on the normal path even when there is no
			// active form.
			CursorWait();
			if(GetActiveForm() == true)
			{
				// The review button stays disabled for as long as the ComputeOutline call runs and
				// is enabled again once it returns.
				this.buttonItemAnReviewComputeOutlines.Enabled = false;
				// The first argument is always true here. The second comes from the caller: false
				// from the Compute Outlines button and true from its All variant.
				currentOpenGLContainer.ComputeOutline(true, all);
				this.buttonItemAnReviewComputeOutlines.Enabled = true;
				// Invalidate asks the form to repaint once the outline data has changed.
				this.Invalidate();
			}
			CursorDefault();
		}

		/// <summary>
		/// The two outline buttons differ only in the flag they pass: false here, true in the All
		/// handler below.
		/// </summary>
		private void buttonItemAnalyzeComputeOutlines_Click(object sender, EventArgs e)
		{
			ComputeOutlines(false);
		}

		private void buttonItemAnalyzeComputeOutlinesAll_Click(object sender, EventArgs e)
		{
			ComputeOutlines(true);
		}

		private void buttonItemAnalyzeComputeThinSurface_Click(object sender, EventArgs e)
		{
		}

		private void buttonItemAnalyzeComputeCurvSurf_Click(object sender, EventArgs e)
		{
		}

		private void buttonItemAnalyzeComputeThinWall_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The status message is set before FindWrongFaces starts and refreshed with
		/// UpdateStatusMessage once it returns, all inside the wait-cursor bracket.
		/// </summary>
		private void buttonItemAnalyzeComputeWrongFacets_Click(object sender, EventArgs e)
		{
			CursorWait();
			if(GetActiveForm() == true)
			{
				SetStatusMessage("Finding wrong facets...");
				currentOpenGLContainer.FindWrongFaces();
				UpdateStatusMessage();
			}
			CursorDefault();
		}

		/// <summary>
		/// Unlike the wrong-facets search, this search sets no wait cursor or status message; it
		/// only repaints the form afterwards.
		/// </summary>
		private void buttonItemAnalyzeComputeUnsharedEdges_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.FindUnsharedEdges();
				this.Invalidate();
			}
		}
		#endregion
		#region Annotations Sub Menu
		/// <summary>
		/// The annotation buttons choose the InsertText, UnInsertText or EditText activity through
		/// SetActivity; the work itself depends on that activity.
		/// </summary>
		private void buttonItemAnnotationAdd_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.InsertText);
		}
		private void buttonItemAnnotationDelete2_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.UnInsertText);
		}

		private void buttonItemAnnotationEdit2_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.EditText);
		}
		#endregion
		#region Settings Sub Menu
		/// <summary>
		/// Settings Reset Button Event
		/// </summary>
		private void buttonItemSettingsResetMeas_Click(object sender, EventArgs e)
		{
			// Makes the same call as buttonItemMeasClearMeas_Click; only the ribbon location
			// differs.
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.ClearAllMeasurements();
			}
		}
		
		private void buttonItemSettingsResetAll_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Asks the current viewer to reset its model. It takes no preference values from
				// this form.
				currentOpenGLContainer.ResetTheModel();
			}
		}
		/// <summary>
		/// Settings Light Event
		/// </summary>
		private void buttonItemSettingLightPosition_Click(object sender, EventArgs e)
		{
			// Selects the same Light activity as buttonItemDOPositionLight_Click further down.
			SetActivity(eCurrentActivity.Light);
		}
		
		private void sliderItemSettingsLightRad_ValueChanged(object sender, EventArgs e)
		{
		}

		private void buttonItemSettingsLightReset_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Makes the same guarded ResetLights call as buttonItemDOLightReset_Click.
				currentOpenGLContainer.ResetLights();
			}
		}

		private void buttonItemSettingOutlineDefaults_Click(object sender, EventArgs e)
		{
		}
		#region Outline Event
		private void buttonItemSettingOutlineEnOrDisable_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Flips the form-level displayDefaultOutline flag (true becomes false, false
				// becomes true) and passes it to the viewer. The flip happens only when
				// GetActiveForm returns true. SelectRenderMethod also overwrites this flag for
				// each render method, so the last of the two to run decides it.
				displayDefaultOutline = (displayDefaultOutline == true) ? false : true;
				currentOpenGLContainer.DisplayOutline = displayDefaultOutline;
			}
		}

		private void buttonItemSettingOutlineImposed_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Changes only the outline display style; displayDefaultOutline is left as it is.
				currentOpenGLContainer.SetOutlineDisplaySuperImposed();
			}
		}

		private void buttonItemSettingOutlineHighlighted_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Like the superimposed handler, this sets only the outline style and leaves
				// displayDefaultOutline unchanged.
				currentOpenGLContainer.SetOutlineDisplayHilighted();
			}
		}

		private void sliderItemSettingOutlineThickness_ValueChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region Colors Setting
		private void colorPickerDropDownSettingColorsObject_SelectedColorChanged(object sender, EventArgs e)
		{
		}

		private void colorPickerDropDownSettingColorsBkLower_SelectedColorChanged(object sender, EventArgs e)
		{
		}

		private void colorPickerDropDownSettingColorsBkUpper_SelectedColorChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Copies the picked colour into colorPickerDropDownUpperBg first, so that picker
				// already holds the new colour when SetBackgroundColor runs.
				colorPickerDropDownUpperBg.SelectedColor = colorPickerDropDownSettingColorsBkUpper.SelectedColor;
				SetBackgroundColor();
			}
		}

		private void colorPickerDropDownSettingColorsMeas_SelectedColorChanged(object sender, EventArgs e)
		{
		}

		private void colorPickerDropDownSettingColorsAnnotation_SelectedColorChanged(object sender, EventArgs e)
		{
		}
		#endregion
		#endregion
		#region Preferences UI Subclass
		private void colorPickerDropDownPrefPartColorDef_SelectedColorChanged(object sender, EventArgs e)
		{
			// The message box is declared here but built only in the catch block, when the save or
			// a later step throws.
			UIMessageBox message;
			try
			{
				// The preference is stored and saved first. If Save throws, control jumps to the
				// catch block and the context-menu picker and the model colour are not updated.
				// This handler updates the model itself and does not call ApplyUserSettings,
				// unlike the other preference handlers.
				userPreferences.PARTCOLOR_USER = colorPickerDropDownPrefPartColorDef.SelectedColor;
				userPreferences.Save();
				SetStatusMessage("Default model color changed to: " + colorPickerDropDownPrefPartColorDef.SelectedColor.ToString());
				// Set the context menu
				colorPickerDropDownContextPart.SelectedColor = colorPickerDropDownPrefPartColorDef.SelectedColor;
				// The context-menu picker is synced whether or not a form is active; only the
				// model recolouring depends on GetActiveForm.
				if(GetActiveForm() == true)
				{
					currentOpenGLContainer.SetObjectColor(colorPickerDropDownContextPart.SelectedColor);
				}
				UpdateStatusMessage();
			}
			catch(Exception exc)
			{
				message = new UIMessageBox();
				message.ShowMessageModal(exc.Message, "Object Color ", UIMessageBoxButtons.OK);
				SetStatusMessage("Save default object color setting failed.");
			}
		}
		#region View Setting
		
		/// <summary>
		/// A null or empty name returns at once, with no save, no message and no ApplyUserSettings.
		/// The name is stored upper-cased, so "front" would be saved as "FRONT", while the status
		/// text shows it as passed.
		/// </summary>
		private void SetDefaultView(string viewName)
		{
			if((viewName == null) || (viewName.Length == 0)) return;
			bool applyUserSettings = false;
			try
			{
				userPreferences.VIEW_USER = viewName.ToUpper();
				userPreferences.Save();
				SetStatusMessage("Default view setting changed to : " + viewName);
				// This flag becomes true only after Save and SetStatusMessage return without
				// throwing, so a failed save never reaches ApplyUserSettings.
				applyUserSettings = true;
			}
			catch(Exception exc)
			{
				UIMessageBox message = new UIMessageBox();
				message.ShowMessageModal(exc.Message, "View Setting", UIMessageBoxButtons.OK);
				SetStatusMessage("Save default view setting failed.");
			}
			// ApplyUserSettings is called outside the try block, so an exception it throws is not
			// reported through this method's message box.
			if(applyUserSettings == true) ApplyUserSettings();
		}

		/// <summary>
		/// These buttons pass fixed upper-case view names and only change the stored default view.
		/// The buttonItemVPView handlers further down change the current view directly.
		/// </summary>
		private void buttonItemViewFront_Click(object sender, EventArgs e)
		{
			SetDefaultView("FRONT");
		}

		private void buttonItemViewBack_Click(object sender, EventArgs e)
		{
			SetDefaultView("BACK");
		}

		private void buttonItemViewLeft_Click(object sender, EventArgs e)
		{
			SetDefaultView("LEFT");
		}

		private void buttonItemViewRight_Click(object sender, EventArgs e)
		{
			SetDefaultView("RIGHT");
		}

		private void buttonItemViewTop_Click(object sender, EventArgs e)
		{
			SetDefaultView("TOP");
		}

		private void buttonItemViewBottom_Click(object sender, EventArgs e)
		{
			SetDefaultView("BOTTOM");
		}

		private void buttonItemViewIso_Click(object sender, EventArgs e)
		{
			SetDefaultView("ISOMETRIC");
		}

		private void buttonItemViewTrimetric_Click(object sender, EventArgs e)
		{
			SetDefaultView("TRIMETRIC");
		}
		#endregion

		#region Render Mode Setting
		/// <summary>
		/// Follows the same steps as SetDefaultView but stores RENDERMODE_USER: return on null or
		/// empty, save upper-cased, then apply only on success.
		/// </summary>
		private void SetDefaultRender(string renderName)
		{
			if((renderName == null) || (renderName.Length == 0)) return;
			bool applyUserSettings = false;
			try
			{
				userPreferences.RENDERMODE_USER = renderName.ToUpper();
				userPreferences.Save();
				SetStatusMessage("Default render mode setting changed to : " + renderName);
				applyUserSettings = true;
			}
			catch(Exception exc)
			{
				UIMessageBox message = new UIMessageBox();
				message.ShowMessageModal(exc.Message, "Render Mode Setting", UIMessageBoxButtons.OK);
				SetStatusMessage("Save default render mode setting failed.");
			}
			if(applyUserSettings == true) ApplyUserSettings();
		}

		/// <summary>
		/// The strings passed here (WIRE, SOLID, WIREANDSOLID, OUTLINED) are the exact values
		/// stored in RENDERMODE_USER.
		/// </summary>
		private void buttonItemPrefRenderWire_Click(object sender, EventArgs e)
		{
			SetDefaultRender("WIRE");
		}

		private void buttonItemPrefRenderSolid_Click(object sender, EventArgs e)
		{
			SetDefaultRender("SOLID");
		}

		private void buttonItemPrefRenderWireSolid_Click(object sender, EventArgs e)
		{
			SetDefaultRender("WIREANDSOLID");
		}

		private void buttonItemPrefRenderOutlined_Click(object sender, EventArgs e)
		{
			SetDefaultRender("OUTLINED");
		}
		#endregion

		#region Projection Setting
		/// <summary>
		/// Follows the same steps as SetDefaultView for PROJECTION_USER. The only callers pass
		/// ORTHOGRAPHIC or PERSPECTIVE.
		/// </summary>
		private void SetDefaultProjection(string projectionName)
		{
			if((projectionName == null) || (projectionName.Length == 0)) return;
			bool applyUserSettings = false;
			try
			{
				userPreferences.PROJECTION_USER = projectionName.ToUpper();
				userPreferences.Save();
				SetStatusMessage("Default projection setting changed to : " + projectionName);
				applyUserSettings = true;
			}
			catch(Exception exc)
			{
				UIMessageBox message = new UIMessageBox();
				message.ShowMessageModal(exc.Message, "Projection Setting", UIMessageBoxButtons.OK);
				SetStatusMessage("Save default projection setting failed.");
			}
			if(applyUserSettings == true) ApplyUserSettings();
		}

		private void buttonItemProjectionOrthoDef_Click(object sender, EventArgs e)
		{
			SetDefaultProjection("ORTHOGRAPHIC");
		}

		private void buttonItemProjectionPerspective_Click(object sender, EventArgs e)
		{
			SetDefaultProjection("PERSPECTIVE");
		}
		#endregion

		#region Outline Settings
		/// <summary>
		/// Stores SUPERIMPOSED or HIGHLIGHTED as the default outline mode.
		/// </summary>
		private void SetOutlineRenderMode(bool isSuperImposed)
		{
			// A bool parameter can never be null or empty, so this method needs no early return.
			// The stored value is upper case while the status text uses lower case.
			bool applyUserSettings = false;
			try
			{
				// true stores "SUPERIMPOSED" and false stores "HIGHLIGHTED". No other value is
				// written by this method.
				userPreferences.OUTLINEMODE_USER = isSuperImposed == true ? "SUPERIMPOSED" : "HIGHLIGHTED";
				userPreferences.Save();
				SetStatusMessage("Default outline mode changed to: " + (isSuperImposed == true ? "superimposed" : "highlighted"));
				applyUserSettings = true;
			}
			catch(Exception exc)
			{
				UIMessageBox message = new UIMessageBox();
				message.ShowMessageModal(exc.Message, "Outline Render Setting", UIMessageBoxButtons.OK);
				SetStatusMessage("Save default outline render setting failed.");
			}
			if(applyUserSettings == true) ApplyUserSettings();
		}

		private void buttonItemOutLineDefImposed_Click(object sender, EventArgs e)
		{
			SetOutlineRenderMode(true);
		}

		private void buttonItemOutlineHilightedDef_Click(object sender, EventArgs e)
		{
			SetOutlineRenderMode(false);
		}

		private void colorPickerDropDownOutlineColorDef_SelectedColorChanged(object sender, EventArgs e)
		{
			// Unlike the string settings, the outline colour is stored as the Color value itself.
			// Apart from that it follows the same save-then-apply pattern.
			bool applyUserSettings = false;
			try
			{
				userPreferences.OUTLINECOLOR_USER = colorPickerDropDownOutlineColorDef.SelectedColor;
				userPreferences.Save();
				SetStatusMessage("Default outline color changed to: " + colorPickerDropDownOutlineColorDef.SelectedColor.ToString());
				applyUserSettings = true;
			}
			catch(Exception exc)
			{
				UIMessageBox message = new UIMessageBox();
				message.ShowMessageModal(exc.Message, "Outline Color Setting", UIMessageBoxButtons.OK);
				SetStatusMessage("Save default outline color setting failed.");
			}
			if(applyUserSettings == true) ApplyUserSettings();
		}
		#endregion
		#region Background Setting
		/// <summary>
		/// The upper and lower background handlers are identical except for the preference field
		/// and the texts; each saves one colour and then calls ApplyUserSettings on success.
		/// </summary>
		private void colorPickerDropDownPrefBackgroundColorUpper_SelectedColorChanged(object sender, EventArgs e)
		{
			bool applyUserSettings = false;
			try
			{
				userPreferences.BACKGROUNDUPPERCOLOR_USER = colorPickerDropDownPrefBackgroundColorUpper.SelectedColor;
				userPreferences.Save();
				SetStatusMessage("Default background upper color changed to: " + colorPickerDropDownPrefBackgroundColorUpper.SelectedColor.ToString());
				applyUserSettings = true;
			}
			catch(Exception exc)
			{
				UIMessageBox message = new UIMessageBox();
				message.ShowMessageModal(exc.Message, "Background Upper Color Setting", UIMessageBoxButtons.OK);
				SetStatusMessage("Save background upper color setting failed.");
			}
			if(applyUserSettings == true) ApplyUserSettings();
		}

		private void colorPickerDropDownPrefBackgroundLower_SelectedColorChanged(object sender, EventArgs e)
		{
			bool applyUserSettings = false;
			try
			{
				userPreferences.BACKGROUNDLOWERCOLOR_USER = colorPickerDropDownPrefBackgroundLower.SelectedColor;
				userPreferences.Save();
				SetStatusMessage("Default background lower color changed to: " + colorPickerDropDownPrefBackgroundLower.SelectedColor.ToString());
				applyUserSettings = true;
			}
			catch(Exception exc)
			{
				UIMessageBox message = new UIMessageBox();
				message.ShowMessageModal(exc.Message, "Background lower Color Setting", UIMessageBoxButtons.OK);
				SetStatusMessage("Save background lower color setting failed.");
			}
			if(applyUserSettings == true) ApplyUserSettings();
		}
		#endregion
		#endregion
		#region Workspace Tab Area
		/// <summary>
		/// Need to know this event so that RDs can do cleanup on find dialogs
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void documentDockingBar_DockTabClosing(object sender, DevComponents.DotNetBar.DockTabClosingEventArgs e)
		{
			// Runs on every tab-close request. When GetActiveForm returns true, the current viewer
			// closes all of its open dialogs. The event arguments are not read, so the close is
			// never cancelled here.
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.CloseAllOpenDialogs();
			}
		}
		#endregion
		#region Model Context Menu
		private void toolCustomColorPickerDropDownObjectColor_SelectedColorChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Recolours the current object directly and saves nothing to userPreferences,
				// unlike colorPickerDropDownPrefPartColorDef.
				currentOpenGLContainer.SetObjectColor(toolCustomColorPickerDropDownObjectColor.SelectedColor);
			}
		}
		#endregion

		#region Measurement Toggle Event
		private void buttonItemSettingsMeasumentToggle_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Each click toggles measurement display on the current viewer; this form keeps no
				// flag for it.
				currentOpenGLContainer.ToggleModelMeasurements();
			}
		}
		#endregion

		private void buttonItemMeasFacetInfo_Click(object sender, EventArgs e)
		{
			// Selects the FacetInfo activity, following the same pattern as the other measurement
			// buttons.
			SetActivity(eCurrentActivity.FacetInfo);
		}

		private void sliderItemAnalyzeComputeThinSurfaceWidth_ValueChanged(object sender, EventArgs e)
		{
			// Passes its own sender and event arguments on to the curved-surface button handler,
			// so a slider change goes through that handler.
			buttonItemAnalyzeComputeCurvSurf_Click(sender, e);
		}
		#region Architectural Scale
		/// <summary>
		/// Passes the scale, numeric value and inches flag to the viewer, then calls UpdateUI so
		/// the form reflects the new scale. Both steps run only when GetActiveForm returns true.
		/// </summary>
		private void SetArchitectureScale(eArchtecturalScale newArchScale, float numericValue, bool isInInches)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetArchitectureScale(newArchScale, numericValue, isInInches);
				UpdateUI();
			}
		}

		private void buttonItemArchScaleNone_Click(object sender, EventArgs e)
		{
			// Every scale button passes 0.0f and false, so only the eArchtecturalScale value picks
			// the scale.
			SetArchitectureScale(eArchtecturalScale.None, 0.0f, false);
		}

		private void buttonItemArchScale1_4_Click(object sender, EventArgs e)
		{
			SetArchitectureScale(eArchtecturalScale.FourthInch, 0.0f, false);
		}

		private void buttonItemArchScale1_8_Click(object sender, EventArgs e)
		{
			SetArchitectureScale(eArchtecturalScale.EightInch, 0.0f, false);
		}

		private void buttonItemArchScale1_16_Click(object sender, EventArgs e)
		{
			SetArchitectureScale(eArchtecturalScale.SixteenInch, 0.0f, false);
		}

		private void buttonItemArchScale1_32_Click(object sender, EventArgs e)
		{
			SetArchitectureScale(eArchtecturalScale.ThirtySecondInch, 0.0f, false);
		}
		#endregion
		#region Set Background Color
		private void colorPickerColorBkUpper_SelectedColorChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Same order as the settings picker: mirror this picker's colour into
				// colorPickerDropDownUpperBg, then call SetBackgroundColor.
				colorPickerDropDownUpperBg.SelectedColor = ((ColorPickerDropDown)sender).SelectedColor;
				SetBackgroundColor();
			}
		}
		#endregion

		#region Quick Quote Manager UI Handlers
		/// <summary>
		/// Hands the current credentials and quote data to the current viewer, so that it quotes
		/// with them, and expands the side panel when asked. A viewer that still shows its quote
		/// keeps it and shows it on the panel again; a load, a part change or a new user clears it.
		/// </summary>
		private void AssignQuotingService(bool expandSplitter)
		{
			// Checks currentOpenGLContainer for null directly instead of calling GetActiveForm. A
			// viewer that is already quoted only refreshes its data. Otherwise
			// InitQuickQuoteUIData receives the credentials, UserID and objPropCtrl and
			// quoteUIData by ref, so it may replace either of those form fields.
			if (currentOpenGLContainer == null)
				return;
			if (currentOpenGLContainer.Quoted)
				currentOpenGLContainer.UpdateQuoteData();
			else
				currentOpenGLContainer.InitQuickQuoteUIData(intRepParams.UserName, intRepParams.UserPassword, UserID,
					ref objPropCtrl, ref quoteUIData);
			// The splitter is expanded whether or not the viewer was already quoted.
			if (expandSplitter == true)
				expandableSplitterRight.Expanded = true;
		}

		public void BringToFrontQuickQuote()
		{
			// AssignQuotingService runs before the GetActiveForm check, so the splitter opens even
			// when no form is active. The panel is raised only after the viewer has been given its
			// quote data.
			AssignQuotingService(true);
			if(GetActiveForm() == true)
			{
				expandableSplitterRight.Expanded = true;
				objPropCtrl.BringToFrontQuickQuote(true);
			}
		}

		private void buttonItemAnalyzeComputeQuickQuote_Click(object sender, EventArgs e)
		{
			// Only forwards to the public BringToFrontQuickQuote, which other code can also call.
			BringToFrontQuickQuote();
		}
		#endregion
		#region Verification Related Handlers
		/// <summary>
		/// Register
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonItemHelpRegister_Click(object sender, EventArgs e)
		{
			// Show the registration dialog
			intRepParams.SetRegistrationData(string.Empty);
			// The registration data is reset and userWarned is cleared before VerifyUser runs, so
			// verification starts from that reset state.
			userWarned = false; // One more time
			VerifyUser();
		}

		/// <summary>
		/// Change User
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonItemChangeUser_Click(object sender, EventArgs e)
		{
			// Show the registration dialog
			intRepParams.SetRegistrationData(string.Empty);
			userWarned = false; // One more time

			// The caption flag is set before VerifyUser runs. After it returns, the whole form is
			// disabled and quoteUIData is cleared, so the next InitQuickQuoteUIData call receives
			// null by ref. The web thread is launched last.
			changeProdActivationCaption = true;
			VerifyUser();
			this.Enabled = false;
			// Ring the quote manager
			quoteUIData = null;
			LaunchWebThread();
		}

		/// <summary>
		/// Help Get Updates
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonItemGetLatestUpdates_Click(object sender, EventArgs e)
		{
			// promptNoUpdate is set before LookForProductUpdate runs, so it is already true during
			// that call.
			promptNoUpdate = true;
			LookForProductUpdate();
		}
		#endregion
		#region Do Render Mode Settings Buttons
		/// <summary>
		/// Returns before touching displayDefaultOutline when GetActiveForm is false. For each
		/// method, the flag is set and passed to the viewer first, then any outline style, then the
		/// draw mode. Solid, Wire and SolidAndWire set the flag false. Outline and SolidAndOutline
		/// set it true with highlighted outlines. SolidAndOutlineImposed sets it true with
		/// superimposed outlines. An unknown value changes nothing.
		/// </summary>
		private void SelectRenderMethod(eRenderMethod newMethod)
		{
			if(GetActiveForm() == false) return;
			switch(newMethod)
			{
				case eRenderMethod.Solid:
					displayDefaultOutline = false;
					currentOpenGLContainer.DisplayOutline = displayDefaultOutline;
					currentOpenGLContainer.SetDrawModeShaded();
					break;

				case eRenderMethod.Wire:
					displayDefaultOutline = false;
					currentOpenGLContainer.DisplayOutline = displayDefaultOutline;
					currentOpenGLContainer.SetDrawModeWireframe();
					break;

				case eRenderMethod.Outline:
					displayDefaultOutline = true;
					currentOpenGLContainer.DisplayOutline = displayDefaultOutline;
					// Highlighted outlining is chosen before the outlined draw mode is set, so the
					// style is already in place when that mode is applied.
					currentOpenGLContainer.SetOutlineDisplayHilighted();
					currentOpenGLContainer.SetDrawModeOutlined();
					break;

				case eRenderMethod.SolidAndWire:
					displayDefaultOutline = false;
					currentOpenGLContainer.DisplayOutline = displayDefaultOutline;
					currentOpenGLContainer.SetDrawModeShadedAndEdged();
					break;

				case eRenderMethod.SolidAndOutline:
					displayDefaultOutline = true;
					currentOpenGLContainer.DisplayOutline = displayDefaultOutline;
					currentOpenGLContainer.SetOutlineDisplayHilighted();
					currentOpenGLContainer.SetDrawModeShaded();
					break;

				case eRenderMethod.SolidAndOutlineImposed:
					displayDefaultOutline = true;
					currentOpenGLContainer.DisplayOutline = displayDefaultOutline;
					currentOpenGLContainer.SetOutlineDisplaySuperImposed();
					currentOpenGLContainer.SetDrawModeShaded();
					break;

				default:
					break;
			}
		}

		private void buttonItemDORenderSolid_Click(object sender, EventArgs e)
		{
			SelectRenderMethod(eRenderMethod.Solid);
		}

		/// <summary>
		/// Does the same as the Solid button: it sets flag false and shaded drawing.
		/// </summary>
		private void DefaultModeOfRendering()
		{
			SelectRenderMethod(eRenderMethod.Solid);
		}

		private void buttonItemDORenderSolidWire_Click(object sender, EventArgs e)
		{
			SelectRenderMethod(eRenderMethod.SolidAndWire);
		}

		private void buttonItemDORenderSolidOutline_Click(object sender, EventArgs e)
		{
			SelectRenderMethod(eRenderMethod.SolidAndOutline);
		}

		private void buttonItemDORenderSolidOutlineImposed_Click(object sender, EventArgs e)
		{
			SelectRenderMethod(eRenderMethod.SolidAndOutlineImposed);
		}

		private void buttonItemDORenderWireframe_Click(object sender, EventArgs e)
		{
			SelectRenderMethod(eRenderMethod.Wire);
		}

		private void buttonItemDORenderOutline_Click(object sender, EventArgs e)
		{
			SelectRenderMethod(eRenderMethod.Outline);
		}
		#endregion
		#region Viewport 3D Transformation
		/// <summary>
		/// The viewport buttons change the current view at once and store nothing in
		/// userPreferences, unlike the buttonItemView default-view buttons.
		/// </summary>
		private void buttonItemVPHome_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetView3DHomePosition();
			}
		}

		private void buttonItemVPViewFront_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetView3DFront();
			}
		}

		private void buttonItemVPViewBack_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetView3DBack();
			}
		}

		private void buttonItemVPViewTop_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetView3DTop();
			}
		}

		private void buttonItemVPViewBottom_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetView3DBottom();
			}
		}

		private void buttonItemVPViewRight_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetView3DRight();
			}
		}

		private void buttonItemVPViewLeft_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetView3DLeft();
			}
		}

		private void buttonItemVPViewTrimetric_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetViewTriMetric();
			}
		}

		private void buttonItemVPViewIsometric_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetViewIsoMetric();
			}
		}
		#endregion
		#region Viewport 3D Projection
		/// <summary>
		/// Switches the current viewer's projection at once; the saved default stays as it is.
		/// </summary>
		private void buttonItemVPProjParallel_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetProjectionOrthoGraphic();
			}
		}

		private void buttonItemVPProjPerspective_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetProjectionPerspective();
			}
		}
		#endregion
		#region 3 D Transformation
		private void buttonItem3DTRotate_Click(object sender, EventArgs e)
		{
			// Like the measurement buttons, the transformation buttons only choose an activity
			// through SetActivity and do not check GetActiveForm.
			SetActivity(eCurrentActivity.Rotate);
		}

		private void buttonItem3DTPan_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.Rotate);
		}

		private void buttonItem3DTZoom_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.Zoom);
		}

		/// <summary>
		/// AutoFit is also called after an explode reset below.
		/// </summary>
		private void buttonItem3DTAutofit_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.AutoFit();
			}
		}
		#endregion

		#region 3D Transformations Explode
		/// <summary>
		/// Each axis has a plus button that calls Explode and a minus button that calls UnExplode
		/// on the current viewer.
		/// </summary>
		private void buttonItem3DTExplodePlusX_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.ExplodeX();
			}
		}

		private void buttonItem3DTExplodeMinusX_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.UnExplodeX();
			}
		}

		private void buttonItem3DTExplodePlusY_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.ExplodeY();
			}
		}

		private void buttonItem3DTExplodeMinusY_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.UnExplodeY();
			}
		}

		private void buttonItem3DTExplodePlusZ_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.ExplodeZ();
			}
		}

		private void buttonItem3DTExplodeMinusZ_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.UnExplodeZ();
			}
		}

		private void buttonItem3DTExplodeReset_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// The reset runs before AutoFit, so the fit is computed for the model after the
				// reset.
				currentOpenGLContainer.ResetExplode();
				currentOpenGLContainer.AutoFit();
			}
		}
		#endregion
		#region Display Options Light
		private void buttonItemDOPositionLight_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.Light);
		}

		private void sliderItemDOLightHeight_ValueChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// The raw slider Value is passed as the scale factor. The tooltip then shows it,
				// so a value of 5 gives "Light Radius Scaling...5 ". Both steps run only when
				// GetActiveForm returns true.
				currentOpenGLContainer.SetLightRadiusScaleFactor(sliderItemDOLightHeight.Value);
				sliderItemDOLightHeight.Tooltip = "Light Radius Scaling..." + sliderItemDOLightHeight.Value.ToString() + " ";
			}
		}

		private void buttonItemDOLightReset_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.ResetLights();
			}
		}
		#endregion
		#region Display Options Color Picker
		/// <summary>
		/// The display-option colour pickers change only the current viewer; nothing is written to
		/// userPreferences.
		/// </summary>
		private void colorPickerDropDownDOPartColor_SelectedColorChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetCurrentObjectColor(colorPickerDropDownDOPartColor.SelectedColor);
			}
		}

		private void colorPickerDropDownDOColorLowerBG_SelectedColorChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetBackgroundColorLower(colorPickerDropDownDOColorLowerBG.SelectedColor);
			}
		}

		private void colorPickerDropDownDOColorUpperBG_SelectedColorChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetBackgroundColorUpper(colorPickerDropDownDOColorUpperBG.SelectedColor);
			}
		}

		private void colorPickerDropDownDOAnnotationColor_SelectedColorChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetAnnotationTextColor(colorPickerDropDownDOAnnotationColor.SelectedColor);
			}
		}

		private void colorPickerDropDownDoMeasurmentColor_SelectedColorChanged(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetDimensionTextColor(colorPickerDropDownDoMeasurmentColor.SelectedColor);
			}
		}

		private void buttonItemDOSetDefaultPartColor_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// The reset buttons read back the saved preference colours, so they restore
				// whatever the preference handlers last saved.
				currentOpenGLContainer.SetCurrentObjectColor(userPreferences.PARTCOLOR_USER);
			}
		}

		private void buttonItemDOResetBackgroundColor_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// The lower colour is passed before the upper one, matching SetBackgroundColor's
				// argument order.
				currentOpenGLContainer.SetBackgroundColor(userPreferences.BACKGROUNDLOWERCOLOR_USER, userPreferences.BACKGROUNDUPPERCOLOR_USER);
			}
		}

		private void buttonItemDOResetAnnotationColor_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetAnnotationTextColor(userPreferences.ANNOTATION_TEXTCOLOR_USER);
			}
		}

		private void buttonItemResetMeasurementColor_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.SetDimensionTextColor(userPreferences.MEASUREMENTCOLOR_USER);
			}
		}
		#endregion
		#region Display Options
		private void buttonItemDODisplayNormal_Click(object sender, EventArgs e)
		{
			// The ribbon button flips the checkbox's Checked state and then calls the checkbox
			// handler directly. That handler reads Checked, so the flip must come first. The
			// checkbox is flipped even when GetActiveForm is false; only the viewer update is
			// guarded. The other display-option button and checkbox pairs below work the same way.
			this.checkBoxItemDONormal.Checked = !this.checkBoxItemDONormal.Checked;
			checkBoxItemDONormal_Click(sender, e);
		}

		private void checkBoxItemDONormal_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				// Copies the checkbox state to the viewer, so clicking the checkbox itself and
				// clicking the ribbon button give the same result.
				currentOpenGLContainer.DisplayNormal = checkBoxItemDONormal.Checked;
			}
		}

		private void buttonItemDODisplayModelDim_Click(object sender, EventArgs e)
		{
			this.checkBoxItemDoModelDim.Checked = !this.checkBoxItemDoModelDim.Checked;
			checkBoxItemDoModelDim_Click(sender, e);
		}

		private void checkBoxItemDoModelDim_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.DisplayModelDim = checkBoxItemDoModelDim.Checked;
			}
		}

		private void buttonItemDODisplayBBox_Click(object sender, EventArgs e)
		{
			this.checkBoxItemDOBBox.Checked = !this.checkBoxItemDOBBox.Checked;
			checkBoxItemDOBBox_Click(sender, e);
		}

		private void checkBoxItemDOBBox_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.DisplayBBox = checkBoxItemDOBBox.Checked;
			}
		}

		private void buttonItemDODisplayBackFace_Click(object sender, EventArgs e)
		{
			this.checkBoxItemDOBackFace.Checked = !this.checkBoxItemDOBackFace.Checked;
			checkBoxItemDOBackFace_Click(sender, e);
		}

		private void checkBoxItemDOBackFace_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.DisplayBackFace = checkBoxItemDOBackFace.Checked;
			}		
		}

		private void buttonItemDODisplayHighlightBackFace_Click(object sender, EventArgs e)
		{
			this.checkBoxItemDOHilightBackFace.Checked = !this.checkBoxItemDOHilightBackFace.Checked;
			checkBoxItemDOHilightBackFace_Click(sender, e);
		}

		private void checkBoxItemDOHilightBackFace_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.DisplayHighlightBackFace = checkBoxItemDOHilightBackFace.Checked;
			}
		}

		private void buttonItemDODisplayLights_Click(object sender, EventArgs e)
		{
			this.checkBoxItemDOLights.Checked = !this.checkBoxItemDOLights.Checked;
			checkBoxItemDOLights_Click(sender, e);
		}

		private void checkBoxItemDOLights_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.DisplayLights = checkBoxItemDOLights.Checked;
			}
		}

		/// <summary>
		/// Here the checkbox handler comes before its ribbon button, but the pair works as above:
		/// the button flips Checked and then calls this handler.
		/// </summary>
		private void checkBoxItemDOXYZIcon_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.DisplayOrientationIcon = checkBoxItemDOXYZIcon.Checked;
			}
		}

		private void buttonItemDODisplayXYZ_Click(object sender, EventArgs e)
		{
			this.checkBoxItemDOXYZIcon.Checked = !this.checkBoxItemDOXYZIcon.Checked;
			checkBoxItemDOXYZIcon_Click(sender, e);
		}

		private void checkBoxItemDoOrigin_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.DisplayOrigin = checkBoxItemDoOrigin.Checked;
			}
		}

		private void buttonItemDODisplayOrigin_Click(object sender, EventArgs e)
		{
			this.checkBoxItemDoOrigin.Checked = !this.checkBoxItemDoOrigin.Checked;
			checkBoxItemDoOrigin_Click(sender, e);
		}

		/// <summary>
		/// No ribbon button here toggles checkBoxItemDoWCS; only its own click handler passes
		/// Checked to DisplayWCS.
		/// </summary>
		private void checkBoxItemDoWCS_Click(object sender, EventArgs e)
		{
			if(GetActiveForm() == true)
			{
				currentOpenGLContainer.DisplayWCS = checkBoxItemDoWCS.Checked;
			}
		}
		#endregion
	}
	#endregion
}
