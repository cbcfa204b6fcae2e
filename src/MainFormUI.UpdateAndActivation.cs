/*
 * Ribbon handlers in this part of the main form either switch the current activity through
 * SetActivity or, once GetActiveForm confirms an active view, call straight into
 * currentOpenGLContainer; ApplyDisplayState copies the container's display flags back onto the
 * ribbon check boxes. Update checks run ProductUpdate on a background thread. It asks the update
 * service for a download address, downloads into a RecentFiles folder under Program Files, picks
 * the newest .exe there, and then RunUpdate starts a generated batch file and kills this process.
 * Activation runs through VerifyUser, TryActivateTheProduct and ActivateTheProduct, giving up to
 * three login attempts before the process is ended. ReportParams sends the accumulated part-load
 * summary. The static fields percentDone, fileSaveProgress, prdUpdateThread and promptNoUpdate are
 * shared between the update thread, the download events and the UI.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;

using CommonComponents;
using DevComponents.DotNetBar;
using GraphicsLibrary;
using UIComponents;

namespace IxvoLio
{
	/// <summary>
	/// Main Form for the Application
	/// </summary>
	public partial class MainFormUI : DevComponents.DotNetBar.Office2007RibbonForm
	{
		#region Display Features
		/// <summary>
		/// The button mirrors the check box: it flips the check state first and then reuses the
		/// check box handler, so both paths apply the same value.
		/// </summary>
		private void buttonItemDODisplayWCS_Click(object sender, EventArgs e)
		{
			checkBoxItemDoWCS.Checked = !checkBoxItemDoWCS.Checked;
			checkBoxItemDoWCS_Click(sender, e);
		}

		private void checkBoxItemDoFootPrint_Click(object sender, EventArgs e)
		{
			// This guards the container access below. If no view is active, the check box stays
			// toggled but nothing reaches the renderer.
			if (GetActiveForm() == false) return;
			currentOpenGLContainer.DisplayFootPrint = checkBoxItemDoFootPrint.Checked;
		}

		private void buttonItemDODisplayFootPrint_Click(object sender, EventArgs e)
		{
			checkBoxItemDoFootPrint.Checked = !checkBoxItemDoFootPrint.Checked;
			checkBoxItemDoFootPrint_Click(sender, e);
		}

		/// <summary>
		/// apply current display state as stored in rendering engin to the RIBBON UI
		/// </summary>
		private void ApplyDisplayState()
		{
			// With no container there is no state to mirror, so the ribbon checks keep whatever
			// they showed before.
			if (currentOpenGLContainer == null)
				return;

			checkBoxItemDONormal.Checked = currentOpenGLContainer.DisplayNormal;
			checkBoxItemDoModelDim.Checked = currentOpenGLContainer.DisplayModelDim;
			checkBoxItemDOBBox.Checked = currentOpenGLContainer.DisplayBBox;
			checkBoxItemDOBackFace.Checked = currentOpenGLContainer.DisplayBackFace;
			checkBoxItemDOHilightBackFace.Checked = currentOpenGLContainer.DisplayHighlightBackFace;
			checkBoxItemDOLights.Checked = currentOpenGLContainer.DisplayLights;
			checkBoxItemDOXYZIcon.Checked = currentOpenGLContainer.DisplayOrientationIcon;
			checkBoxItemDoOrigin.Checked = currentOpenGLContainer.DisplayOrigin;
			checkBoxItemDoWCS.Checked = currentOpenGLContainer.DisplayWCS;
			checkBoxItemDoFootPrint.Checked = currentOpenGLContainer.DisplayFootPrint;
			// Invalidate repaints the form so the updated ribbon checks are drawn.
			this.Invalidate();
		}

		private void buttonItemDoReset_Click(object sender, EventArgs e)
		{
			// The order matters here: settings are reinitialised and the defaults applied before
			// ApplyDisplayState reads them back into the ribbon. Running ApplyDisplayState first
			// would leave the old checks showing.
			InitDisplaySettings();
			ApplyDisplayDefaults();
			ApplyDisplayState();
		}

		private void buttonItemDoRenderReset_Click(object sender, EventArgs e)
		{
			DefaultModeOfRendering();
		}
		#endregion

		#region Analysis Setup
		#region File Message Note edit
		private void buttonItemAnReviewNoteAdd_Click(object sender, EventArgs e)
		{
			// SetActivity only changes the current activity; the note work itself happens later,
			// under that activity, not in this handler.
			SetActivity(eCurrentActivity.ActivityAddNoteOnFaceCentroid);
		}

		private void buttonItemAnReviewNoteDelete_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityDeleteNoteOnFaceCentroid);
		}

		private void buttonItemAnReviewNoteEdit_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityEditNoteOnFaceCentroid);
		}
		#endregion
		#region File Measurement
		private void buttonItemAnReviewMeasurementClearAll_Click(object sender, EventArgs e)
		{
			if (GetActiveForm() == false) return;
			currentOpenGLContainer.ClearAllMeasurements();
		}

		private void buttonItemAnReviewMeasurementV2VDist_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityVertex2VertexLinearDistance);
		}

		private void buttonItemAnReviewMeasurementWallThick_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityWallThickness);
		}

		private void buttonItemAnReviewMeasurementF2FDist_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityWall2WallDistanceBetweenFaceCenter);
		}

		private void buttonItemAnReviewMeasurementInnerDist_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityInnerDistance);
		}

		private void buttonItemAnReviewMeasurementSingleEdge_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityEdgeLength);
		}

		private void buttonItemAnReviewMeasurementMultipleEdge_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityMultipleEdgeLength);
		}

		private void buttonItemAnReviewMeasurementF2FAngle_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityAngleBetweenFaces);
		}

		private void buttonItemAnReviewMeasurementShowHide_Click(object sender, EventArgs e)
		{
			if (GetActiveForm() == false) return;
			currentOpenGLContainer.ToggleModelMeasurements();
		}

		private void buttonItemAnReviewMeasurementDelete_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityDeleteMeasurement);
		}

		private void buttonItemAnReviewMeasurementUnDelete_Click(object sender, EventArgs e)
		{
			if (GetActiveForm() == false) return;
			// The status is set before the call so it shows while the undelete runs. A return of
			// zero means nothing was restored, and the message is replaced.
			SetStatusMessage("Undeleting a measurement...");
			if (currentOpenGLContainer.UndeleteMeasurement() == 0)
				SetStatusMessage("No measurement to undelete...");
		}
		#endregion
		#region File Architectural Scale
		private void buttonItemAnReviewArchScaleCustom_Click(object sender, EventArgs e)
		{
			// The dialog is seeded with the last custom value and unit, so reopening it shows the
			// previous choice.
			UIComponents.CustomArchScale customArchScale = new UIComponents.CustomArchScale();
			customArchScale.CustomValue = customScaleNumericValue;
			customArchScale.IsInInches = customScaleUnitInch;
			customArchScale.ShowDialog();
			// The value is read back after the dialog closes, and only a positive one is kept.
			// Zero or below leaves the stored custom value, the unit and the current scale
			// untouched.
			if (customArchScale.CustomValue > 0.0)
			{
				customScaleNumericValue = customArchScale.CustomValue;
				customScaleUnitInch = customArchScale.IsInInches;
				SetArchitectureScale(eArchtecturalScale.ArchScaleCustom, customScaleNumericValue, customScaleUnitInch);
			}
		}

		private void buttonItemAnReviewArchScale1_1_Click(object sender, EventArgs e)
		{
			// Preset scales pass 0 and false; the numeric value and the inch flag carry meaning
			// only for the custom scale.
			SetArchitectureScale(eArchtecturalScale.ArchScaleFullSize, 0, false);
		}

		private void buttonItemAnReviewArchScale1_4_Click(object sender, EventArgs e)
		{
			SetArchitectureScale(eArchtecturalScale.ArchScaleOneFourthInchEquals1Foot, 0, false);
		}

		private void buttonItemAnReviewArchScale1_8_Click(object sender, EventArgs e)
		{
			SetArchitectureScale(eArchtecturalScale.ArchScaleOneEighthInchEquals1Foot, 0, false);
		}

		private void buttonItemAnReviewArchScale1_16_Click(object sender, EventArgs e)
		{
			SetArchitectureScale(eArchtecturalScale.ArchScaleOneSixteenthInchEquals1Foot, 0, false);
		}

		private void buttonItemAnReviewArchScale1_32_Click(object sender, EventArgs e)
		{
			SetArchitectureScale(eArchtecturalScale.ArchScaleOneThirtySecondInchEquals1Foot, 0, false);
		}
		#endregion
		#region Compute group

		private void buttonItemAnReviewComputeQuickQuote_Click(object sender, EventArgs e)
		{
			BringToFrontQuickQuote();
		}

		private void buttonItemAnReviewComputeFindWall_Click(object sender, EventArgs e)
		{
			if (GetActiveForm() == false) return;

			// A parse failure and a rejected parameter (SetThinwallThicknessParameter returning
			// false) both fall through to the message box, while success returns early. For
			// example, the text "abc" throws, the exception is caught, and the box shows "Bad Thin
			// wall parameter: abc".
			float parm = 0;
			try
			{
				// float.Parse uses the current culture, so whether "0.030" or "0,030" is accepted
				// depends on the machine's locale.
				parm = float.Parse(textBoxItemThinwallParam.ControlText);
				if (currentOpenGLContainer.SetThinwallThicknessParameter(parm))
				{
					currentOpenGLContainer.FindThinWalls();
					return;
				}
			}
			catch
			{
			}

			UIComponents.UIMessageBox msgBox = new UIComponents.UIMessageBox();
			msgBox.ShowMessageModal("Bad Thin wall parameter: " + textBoxItemThinwallParam.ControlText, "Thin Wall Parameter", UIComponents.UIMessageBoxButtons.OK);
		}
		
		private void buttonItemAnReviewCompute3PtRad_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityArcRadiusEntry);
		}

		private void buttonItemAnReviewCompute3PtDia_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityArcDiameterEntry);
		}
		#region Analyze Group
		private void buttonItemAnReviewComputeUnsharedEdge_Click(object sender, EventArgs e)
		{
			CursorWait();
			if (GetActiveForm())
			{
				currentOpenGLContainer.FindUnsharedEdges();
				this.Invalidate();
			}

			CursorDefault();
		}

		private void buttonItemAnReviewComputeWrongFacets_Click(object sender, EventArgs e)
		{
			CursorWait();
			if (GetActiveForm())
			{
				SetStatusMessage("Finding wrong facets...");
				// The button is disabled while FindWrongFaces runs so it cannot be triggered
				// again. UpdateStatusMessage then replaces the "Finding wrong facets" text.
				buttonItemAnReviewComputeWrongFacets.Enabled = false;
				currentOpenGLContainer.FindWrongFaces();
				buttonItemAnReviewComputeWrongFacets.Enabled = true;
				UpdateStatusMessage();
			}
			CursorDefault();
		}

		private void buttonItemAnReviewComputeFindThinBlenSurf_Click(object sender, EventArgs e)
		{
			CursorWait();
			if (GetActiveForm())
			{
				// This reads the same text box as FindWall, but an unparsable entry does not raise
				// an error here. The box is reset to 0.030 and that value is used.
				float thickness = 0;
				try
				{
					thickness = float.Parse(textBoxItemThinwallParam.ControlText);
				}
				catch
				{
					textBoxItemThinwallParam.ControlText = "0.030";
					thickness = 0.030f;
				}
				currentOpenGLContainer.ComputeOutlineThinCurves(thickness, 0f);
				// The wait cursor is restored on both branches; on this one it happens before the
				// repaint is requested.
				CursorDefault();
				this.Invalidate();
			}
			else
			{
				CursorDefault();
			}
		}
		private void buttonItemAnReviewComputeFindBlendSurf_Click(object sender, EventArgs e)
		{
			CursorWait();
			if (GetActiveForm())
			{
				// The slider's integer value is passed as the outline width.
				currentOpenGLContainer.ComputeOutlineCurves(sliderItemAnComputeBlendSurfWidth.Value, 0f);
				this.Invalidate();
			}

			CursorDefault();
		}
		private void sliderItemAnComputeBlendSurfWidth_ValueChanged(object sender, EventArgs e)
		{
			// Every slider value change recomputes the outlines, so dragging runs
			// ComputeOutlineCurves once for each value passed.
			buttonItemAnReviewComputeFindBlendSurf_Click(sender, e);
		}
		#endregion
		#endregion
		#region Position
		private void buttonItemAnResetAll_Click(object sender, EventArgs e)
		{
			if (GetActiveForm() == false) return;
			currentOpenGLContainer.ResetTheModel();
		}

		private void buttonItemAnReviewMeasurementFacetInfo_Click(object sender, EventArgs e)
		{
			SetActivity(eCurrentActivity.ActivityFacetInformation);
		}
		#endregion
		#endregion
		#region Help
		private void buttonItemHelpContactUs_Click(object sender, EventArgs e)
		{
			buttonItemContactQP_Click(sender, e);
		}

		private void buttonItemHelpContents_Click(object sender, EventArgs e)
		{
			LaunchWebSite(userPreferences.URL_IxvoLioHelp);
			StatusMessage("Help documentation launched...");
		}
		#endregion
		#region Display options override
		// this method invert every options
		private void ShowOrHideDisplayOptions()
		{
			// The handler acts only when Ctrl is held during the double click; a plain double
			// click returns without changes.
			bool controlKeyDown = (Control.ModifierKeys & Keys.Control) == Keys.Control;
			if (controlKeyDown == false)
				return;

			// Each visibility flag is inverted on its own, so a check box, its button and its
			// container stay in step only if they started in the same state.
			checkBoxItemDoWCS.Visible = !checkBoxItemDoWCS.Visible;
			buttonItemDODisplayWCS.Visible = !buttonItemDODisplayWCS.Visible;
			itemContainerDisplayWCS.Visible = !itemContainerDisplayWCS.Visible;

			checkBoxItemDoOrigin.Visible = !checkBoxItemDoOrigin.Visible;
			buttonItemDODisplayOrigin.Visible = !buttonItemDODisplayOrigin.Visible;
			itemContainerDisplayOrigin.Visible = !itemContainerDisplayOrigin.Visible;

			checkBoxItemDoFootPrint.Visible = !checkBoxItemDoFootPrint.Visible;
			buttonItemDODisplayFootPrint.Visible = !buttonItemDODisplayFootPrint.Visible;
			itemContainerDisplayFootPrint.Visible = !itemContainerDisplayFootPrint.Visible;

			this.Invalidate();
		}

		private void buttonItem3DViewDisplay_DoubleClick(object sender, EventArgs e)
		{
			ShowOrHideDisplayOptions();
		}
		#endregion

		#region AppUse Data
		private void sliderItemOutlineThicknessDef_Click(object sender, EventArgs e)
		{
			// The thickness is applied to the active view only if there is one, but it is always
			// written to the preferences. A failing save is ignored.
			if (GetActiveForm())
			{
				currentOpenGLContainer.SetOutlineThickness((uint)sliderItemOutlineThicknessDef.Value);
			}
			try
			{
				userPreferences.OUTLINETHICKNESS_USER = (uint)sliderItemOutlineThicknessDef.Value;
				userPreferences.Save();
			}
			catch
			{
			}
		}
		#endregion

		#region Update
		/// <summary>
		/// fires when progress changed on the download file process
		/// </summary>
		static void downloader_ProgressChanged(object sender, DownloadEventArgs e)
		{
			// The window is redrawn only when the percentage changes, so repeated events with the
			// same value do nothing. DownloadedComplete resets the value to -1, so the first event
			// of the next download always redraws.
			if (percentDone != e.PercentDone)
			{
				percentDone = e.PercentDone;
				fileSaveProgress.Refresh();
				fileSaveProgress.BringToFront();
				fileSaveProgress.setProgress(percentDone);
			}
		}

		/// <summary>
		/// fires when the downloads ends
		/// </summary>
		static void downloader_DownloadedComplete(object sender, EventArgs e)
		{
			percentDone = -1;
			fileSaveProgress.BringToFront();
			// The progress window is closed and cleared so the next download creates a fresh one.
			fileSaveProgress.Close();
			fileSaveProgress = null;
		}

		private static string GetLatestInstallable(string fromFolder)
		{
			string rv = "";
			try
			{
				DirectoryInfo di = new DirectoryInfo(fromFolder);
				// The *.Exe pattern matches case-insensitively on Windows. The newest file wins by
				// creation time; because the comparison uses <=, ties go to the later entry in the
				// array. For example, two files with equal ticks at indexes 0 and 1 return index
				// 1. Any error, such as a missing folder, returns an empty string.
				FileInfo[] fis = di.GetFiles("*.Exe", SearchOption.TopDirectoryOnly);
				int idx = -1;
				long latest = -1;
				for (int i = 0; i < fis.Length; i++)
				{
					if (latest <= fis[i].CreationTimeUtc.Ticks)
					{
						latest = fis[i].CreationTimeUtc.Ticks;
						idx = i;
					}
				}
				if (idx != -1)
				{
					rv = fis[idx].FullName;
				}
			}
			catch
			{
			} 
			
			return rv;
		}

		private static string GetProgFilesFolder() 
		{
			// When ProgramFiles(x86) is defined it is preferred, so the 32-bit program folder is
			// used; otherwise ProgramFiles is returned.
			String rv = System.Environment.GetEnvironmentVariable("ProgramFiles");
			String rv64 = System.Environment.GetEnvironmentVariable("ProgramFiles(x86)");
			if (rv64 == null)
				return (rv);
			else
				return (rv64);
		}

		private static void CreateUpdaterBatchFile()
		{
			string progFilesFolder = "";

			progFilesFolder = GetProgFilesFolder();
			// updaterBatchFile is a static field that RunUpdate starts, so this method must run
			// before RunUpdate.
			updaterBatchFile = progFilesFolder + "\\Cymenia\\IxvoLio\\RunUpdate.BAT";
			
			try
			{
				// The old batch is removed first, and a failure is ignored; the StreamWriter
				// constructor overwrites an existing file anyway.
				File.Delete(updaterBatchFile);
			}
			catch
			{
			}

			try
			{
				StreamWriter sw = new StreamWriter(updaterBatchFile);
				sw.WriteLine("rem this file should found in " + progFilesFolder + "\\Cymenia\\IxvoLio folder");
				sw.WriteLine("cls");
				sw.WriteLine("echo on");
				sw.WriteLine("echo Please wait... Please do not close this window...");
				// The script changes into the download folder, runs the installer silently,
				// deletes it, returns to the program folder and restarts the program. Paths are
				// quoted because Program Files contains a space.
				sw.WriteLine("cd \"" + progFilesFolder + "\\Cymenia\\IxvoLio\\RecentFiles\"");
				// The script runs a fixed installer file name, not the path GetLatestInstallable
				// found.
				sw.WriteLine("setup_IxvoLio.exe /s /v/qn+");
				sw.WriteLine("del setup_IxvoLio.exe");
				sw.WriteLine("cd \"" + progFilesFolder + "\\Cymenia\\IxvoLio\"");
				sw.WriteLine("start IxvoLio.EXE");
				sw.Flush();
				sw.Close();
			}
			catch(Exception ex)
			{
				UIComponents.UIMessageBox msgBox = new UIComponents.UIMessageBox();
				msgBox.ShowMessageModal(ex.Message + "\r\nCould not write updater batch file...", "Run Update");
			}
		}

		/// <summary>
		/// a new fie has been downloaded to a file, run the latest version to perform application update
		/// </summary>
		private static void RunUpdate()
		{
			CreateUpdaterBatchFile();
			// The batch runs as a separate process, and this one is then killed at once. Forms are
			// not closed and nothing is saved, so the installer can replace the program files
			// while the program is not running.
			System.Diagnostics.Process.Start(updaterBatchFile);
			System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
			currentProcess.Kill();
		}

		private static void ProductUpdate()
		{
			// The newest installer left from an earlier run is deleted first, so the scan after
			// the download finds the new file. An empty path makes File.Exists false.
			string d = GetProgFilesFolder() + "\\Cymenia\\IxvoLio\\RecentFiles\\";
			// delete latest file if it already exists
			try
			{
				string installerPath = GetLatestInstallable(d);
				if (File.Exists(installerPath))
				{
					try
					{
						File.Delete(installerPath);
					}
					catch
					{
					}
				}
			}
			catch
			{
			}

			try
			{
				// The service client is created once, kept in a static field and reused by later
				// checks.
				if (prdUpdateService == null)
				{
					prdUpdateService = new IxvoLio.ProductAutoUpdater.ProductAutoUpdaterService();
				}

				if (prdUpdateService != null)
				{
					UIMessageBox msgBox = new UIMessageBox();
					string ourVersion = IxvoLio.AboutBox.AssemblyVersion;
					string prdName = IxvoLio.AboutBox.AssemblyTitle;
					// A non-empty result is the download address passed to Download; an empty one
					// means no newer version.
					string result = prdUpdateService.IsNewVersionMQ3DAvailable(ourVersion);
					if (result.Length > 0)
					{
						msgBox.ShowMessageModal("A newer version of " + prdName + " is available!\r\n " +
							" Would you like to install it before continuing?  ", "Newer Version Available", UIMessageBoxButtons.YesNo);
						if (msgBox.GetDialogResult() == System.Windows.Forms.DialogResult.Yes)
						{
							FileDownloader downloader = new FileDownloader();
							downloader.DownloadComplete += new EventHandler(downloader_DownloadedComplete);
							downloader.ProgressChanged += new DownloadProgressHandler(downloader_ProgressChanged);
							try
							{
								fileSaveProgress = new FileSaveProgress();
								fileSaveProgress.Show();
								d = GetProgFilesFolder() + "\\Cymenia\\IxvoLio\\RecentFiles\\";
								// Download is called on this background thread, and the folder is
								// scanned only after it returns. If no installer is found,
								// "Install interrupted?" is shown instead of running the update.
								downloader.Download(result,	d);
								string installerPath = GetLatestInstallable(d);
								if (File.Exists(installerPath))
								{
									RunUpdate();
								}
								else
								{
									msgBox.ShowMessageModal("Install interrupted?", "Install Failed", UIMessageBoxButtons.OK);
								}
							}
							catch (System.Exception ex)
							{
								// promptNoUpdate controls only the failure and "no updates"
								// messages; the offer to install is always shown when a version is
								// available.
								if (promptNoUpdate == true)
								{
									msgBox.ShowMessageModal("Install newer version failed...\r\n" + ex.Message + "\r\nPlease retry later.", "Install Failed", UIMessageBoxButtons.OK);
								}
							}
						}
					}
					else
					{
						if (promptNoUpdate == true)
						{
							msgBox.ShowMessageModal("No updates available.", "Get Updates", UIMessageBoxButtons.OK);
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				if (promptNoUpdate == true)
				{
					new UIMessageBox().ShowMessageModal("Checking for updates failed...\r\n" + ex.Message + "\r\nPlease retry later.", "Get Updates", UIMessageBoxButtons.OK);
				}
			}
			// Clearing the field lets LookForProductUpdate start another check. On a successful
			// update RunUpdate has already killed the process before this line.
			prdUpdateThread = null;
		}

		private void CriticalProductUpdate()
		{
			// This throttles the check to whole minutes since the last one. For example, a last
			// check at 10:00 and a call at 10:30 gives 30 and returns; a call at 10:50 gives 50,
			// so the check runs and the timestamp is reset.
			TimeSpan tS = new TimeSpan(DateTime.Now.Ticks - lastCriticalUpdateCheck.Ticks);
			long nTicks = tS.Ticks;
			nTicks /= TimeSpan.TicksPerMinute;
			if (nTicks < 45)
				return;
			// The timestamp is updated before the service call, so a failing call also waits
			// another 45 minutes.
			lastCriticalUpdateCheck = DateTime.Now;

			try
			{
				// Unlike ProductUpdate, a new client is created on every check instead of being
				// kept in a field.
				ProductAutoUpdater.ProductAutoUpdaterService svc = new ProductAutoUpdater.ProductAutoUpdaterService();
				if (svc != null)
				{
					string ourVersion = IxvoLio.AboutBox.AssemblyVersion;
					string prdName = IxvoLio.AboutBox.AssemblyTitle;
					string result = svc.IsCriticalVersionMQ3DAvailable(ourVersion);
					if (result.Length > 0)
					{
						UIMessageBox msgBox = new UIMessageBox();
						msgBox.ShowMessageModal("\r\nA critical update for " + prdName + " must be made\r\n " +
							" before continuing, Run critical update? ", "Critical Update", UIMessageBoxButtons.YesNo);
						if (msgBox.GetDialogResult() == System.Windows.Forms.DialogResult.Yes)
						{
							FileDownloader downloader = new FileDownloader();
							downloader.DownloadComplete += new EventHandler(downloader_DownloadedComplete);
							downloader.ProgressChanged += new DownloadProgressHandler(downloader_ProgressChanged);
							try
							{
								fileSaveProgress = new FileSaveProgress();
								fileSaveProgress.Show();
								string d = GetProgFilesFolder() + "\\Cymenia\\IxvoLio\\RecentFiles\\";
								downloader.Download(result, d);
								string installerPath = GetLatestInstallable(d);
								if (File.Exists(installerPath))
								{
									RunUpdate();
								}
								else
								{
									MessageBox.Show("Install interrupted?", "Install Failed");
								}
							}
							catch (System.Exception ex)
							{
								if (promptNoUpdate == true)
								{
									MessageBox.Show("Critical Update Failed...\r\n" + ex.Message + "\r\nPlease retry later.", "Critical Update Failed");
								}
							}
						}
						else
						{ // the critical version has to be installed
							// Declining a critical update ends the program after a two-second
							// pause, without saving.
							System.Threading.Thread.Sleep(2000);
							System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
							currentProcess.Kill();
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// perform the check for newer version, should never perform a download
		/// </summary>
		private void LookForProductUpdate()
		{
			// The batch file is written before any check starts, so it exists by the time
			// RunUpdate needs it.
			CreateUpdaterBatchFile();
			// Only one check runs at a time. A thread that has finished but was not cleared also
			// allows a new check to start.
			if (prdUpdateThread == null || prdUpdateThread.IsAlive == false)
			{
				prdUpdateThread = new System.Threading.Thread(new System.Threading.ThreadStart(ProductUpdate));
				prdUpdateThread.Start();
			}
			else
			{
				MessageBox.Show("System is busy, please try again later...", "Product Update");
			}
		}

		// deletes a file if it exists on the system
		private void CleanUpFile(string filename)
		{
			try
			{
				try
				{
					// File.Delete does not throw for a missing file; other failures, such as a
					// locked file, are ignored.
					File.Delete(filename);
				}
				catch
				{ }
			}
			catch
			{
			}
		}

		private void DoSomeInitialCleanup()
		{
			try
			{
				// delete all old update files
				string d = GetProgFilesFolder() + "\\Cymenia\\IxvoLio\\RecentFiles\\";
				// Every .exe in the download folder is removed at startup. Each delete is guarded
				// separately, so one locked file does not stop the rest, and a missing folder
				// throws and is swallowed.
				DirectoryInfo di = new DirectoryInfo(d);
				FileInfo[] fis = di.GetFiles("*.Exe", SearchOption.TopDirectoryOnly);
				for (int i = 0; i < fis.Length; i++)
				{
					try
					{
						fis[i].Delete();
					}
					catch
					{
					}
				}
			}
			catch
			{
			}

			// erase old program .DLLs
			string pf = GetProgFilesFolder() + "\\Cymenia\\IxvoLio\\";
			// These files are deleted from the program folder by name; a missing or locked one is
			// skipped.
			CleanUpFile(pf + "Algorithms.dll");
			CleanUpFile(pf + "CommonComponents.dll");
			CleanUpFile(pf + "DevComponents.DotNetBar2.dll");
			CleanUpFile(pf + "GraphicsLibrary.dll");
			CleanUpFile(pf + "IxvoLio.XmlSerializers.dll");
			CleanUpFile(pf + "RDLib.dll");
			CleanUpFile(pf + "Xceed.Compression.dll");
			CleanUpFile(pf + "Xceed.FileSystem.dll");
			CleanUpFile(pf + "Xceed.Zip.dll");
		}

		#endregion

		#region Tracking
		/// <summary>
		/// initialize reporting parameters
		/// </summary>
		private void InitReportingParams()
		{
			// The parameters come from intRep and are refreshed with the current UTC ticks as a
			// string, the install date, the product name and version from the assembly attributes,
			// the address and the OS version string.
			intRepParams = intRep.GetParams;
			intRepParams.LastReportDate = DateTime.Now.ToUniversalTime().Ticks.ToString();
			intRepParams.ApplicationInstallDate = rdAplicationData.ApplicationInstallDate.ToString();
			intRepParams.ApplicationName = IxvoLio.AboutBox.AssemblyProduct;
			intRepParams.ApplicationVersion = IxvoLio.AboutBox.AssemblyVersion;
			intRepParams.Address = GetAddress();
			intRepParams.OperatingSystemName = Environment.OSVersion.VersionString;
		}

		private void SaveApplicationData()
		{	// save silently
			// The usage counters are copied into the report parameters first, so that
			// intRep.WriteData persists current values alongside the application data.
			intRepParams.ApplicationInvokeCount = rdAplicationData.NoOfUsages;
			intRepParams.FileLoadCount = rdAplicationData.NoOfFileLoaded;
			intRepParams.QuoteRequestCount = rdAplicationData.NoOfQuoteRequested;
			intRepParams.ApplicationInstallDate = rdAplicationData.ApplicationInstallDate.ToString();
			intRep.WriteData();
			rdAplicationData.WriteData();
		}
		#endregion

		#region Product Activation
		/// <summary>
		/// activate the user
		/// </summary>
		private string ActivateTheProduct()
		{
			// needt this so it forces a retry
			intRepParams.SetRegistrationData("");
			// An empty errorMessage means success throughout this method; every failure path
			// leaves text in it.
			errorMessage = "";

			// Under Mono a WCF call on the UI thread (Help > Register) can wait for the message loop
			// that it blocks, until its time-out: the calls run without the UI's context.
			System.Threading.SynchronizationContext uiContext = System.Threading.SynchronizationContext.Current;
			System.Threading.SynchronizationContext.SetSynchronizationContext(null);
			try
			{
				IxvoLio.quoteService.QuickQuoteClient qqc = null;
				qqc = new IxvoLio.quoteService.QuickQuoteClient();
				qqc.ClientCredentials.UserName.UserName = intRepParams.UserName;
				qqc.ClientCredentials.UserName.Password = intRepParams.UserPassword;
				// GetUserID returns an empty string on success and fills the UserID field through
				// out. Any returned text is treated as an error: the box reports the user as
				// unknown, and the text becomes errorMessage.
				string tempField = qqc.GetUserID(intRepParams.UserName, intRepParams.UserPassword, out UserID);
				if (tempField != "")
				{
					UIMessageBox msgBox = new UIMessageBox();
					msgBox.ShowMessageModal("User [" + intRepParams.UserName + "] is unknown", "Quote Connection Creation", UIComponents.UIMessageBoxButtons.OK);
					errorMessage = tempField;
				}
				else
				{
					ProdActivationReporting.WebSvc srv = new ProdActivationReporting.WebSvc();
					if (srv != null)
					{
						// ActivateProduct returns an empty string on success; any other text gets
						// a retry hint appended.
						errorMessage = srv.ActivateProduct(intRepParams.UserName, intRepParams.UserPassword, 
							intRepParams.ApplicationName, intRepParams.ApplicationVersion, "YOUR-SERVICE-KEY");
						if (errorMessage != "")
						{
							errorMessage += "\r\nor incorrect user data, please retry later...";
						}
					}
					else
					{
						errorMessage = "Activation server is down, please retry later...";
					}
				}
			}
			catch (Exception)
			{
				// The += keeps any error text already set and appends the failure note.
				errorMessage += "\r\nActivation failed. Please try again later.";
			}
			finally
			{
				// The previous synchronization context is restored in finally, so later UI code on
				// this thread gets it back even after an exception.
				System.Threading.SynchronizationContext.SetSynchronizationContext(uiContext);
			}
			
			// Registration data is set to the application name and saved only on success; on
			// failure it stays blank from the reset at the start.
			if (errorMessage == "")
			{
				intRepParams.SetRegistrationData(intRepParams.ApplicationName);
				SaveApplicationData();
			}
			else
			{
				UIMessageBox msgBox = new UIMessageBox();
				msgBox.ShowMessageModal(errorMessage, "Product Activation Failed", UIMessageBoxButtons.OK);
				msgBox = null;
			}

			return errorMessage;
		}

		/// <summary>
		/// probes user for a number of times to activate
		/// just call for forcing activation, this method will exit the application on failure to activate the product!
		/// </summary>
		private void TryActivateTheProduct() 
		{	
			int tries = 0;
			bool bActivated = false;

			// tries++ < 3 lets the body run for tries 0, 1 and 2, giving exactly three dialog
			// attempts.
			while (tries++ < 3)
			{
				RDLib.ActivateMQ3D activateDlg = new RDLib.ActivateMQ3D(intRepParams.ApplicationName,
					userPreferences.URL_adduser, userPreferences.URL_RetrievePassword);
				activateDlg.UserName = intRepParams.UserName;
				activateDlg.UserPassword = intRepParams.UserPassword;
				if (changeProdActivationCaption == true)
				{
					activateDlg.SetActivateButtonCaptionOK();
				}

				activateDlg.ShowDialog();
				// Cancelling returns here and skips the exit below, so a cancelled activation does
				// not end the process.
				if (activateDlg.UserName == "NOT_PROVIDED")
				{	// hit cancel, we are done here
					return;
				}
				else
				{
					intRepParams.UserName = activateDlg.UserName;
					intRepParams.UserPassword = activateDlg.UserPassword;
					if (ActivateTheProduct() == "")
					{
						bActivated = true;
						UIMessageBox msgBox = new UIMessageBox();
						msgBox.ShowMessageModal(intRepParams.ApplicationName + ": now is activated for user: \r\n" + intRepParams.UserName, "Product Activation", UIMessageBoxButtons.OK);
						break;
					}
				}
			}

			// Only three failed activations end the process; Kill terminates it immediately.
			if (bActivated == false)
			{
				UIMessageBox msgBox = new UIMessageBox();
				msgBox.ShowMessageModal("The required product activation has failed for this user, exiting...", "Product Activation Failed", UIMessageBoxButtons.OK);
				// close this program
				System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
				currentProcess.Kill();
			}
		}

		/// <summary>
		/// initialize application usage reporting tool, no harm in calling this method repeatedly
		/// </summary>
		private void InitApplicationData()
		{
			// The data object is created only once, so later calls do nothing and the usage count
			// rises once per run.
			if (rdAplicationData == null)
			{
				rdAplicationData = new RDLib.RDAplicationData("Configs.dat");
				rdAplicationData.NoOfUsages += 1;

				DateTime utLast;
				DateTime utNow;
				TimeSpan nDays;
				DateTime lastReportDate = DateTime.FromBinary(rdAplicationData.LastReportDate);
				utLast = lastReportDate.ToUniversalTime();
				DateTime now = DateTime.Now;
				utNow = now.ToUniversalTime();
				nDays = utNow - utLast;
				// TimeSpan.Days counts whole days, so 3 days and 23 hours gives 3 and keeps the
				// date, while 4 days moves it to now.
				if (nDays.Days > 3)//update last report date if passed N days
				{
					rdAplicationData.LastReportDate = DateTime.Now.ToUniversalTime().Ticks;
				}
				rdAplicationData.WriteData();
			}
		}

		private void VerifyUser()
		{
			// Registered users skip all of this. Others see the activation dialog only on the
			// first call of a run, because userWarned is set afterwards, but the data is saved on
			// every call.
			if (intRepParams.IsARegisteredUser == true)
				return;
			if (userWarned == false)
			{
				TryActivateTheProduct();
			}

			intRepParams.ApplicationInstallDate = rdAplicationData.ApplicationInstallDate.ToString();
			SaveApplicationData();
			userWarned = true;
		}

		private void ReportParams()
		{
			try
			{	// nothing to report 
				// Nothing is sent while no part loads are recorded.
				if (intRepParams.PartLoadSummary.Count == 0)
				{
					return;
				}

				InitReportingParams();
				ProdActivationReporting.WebSvc srv = new ProdActivationReporting.WebSvc();
				string xml = intRepParams.ToXML();
				// An empty return means the records were accepted, so the summary is cleared and
				// the parameters reloaded to stop the same records being sent again. On an error
				// the summary is kept for a later call.
				errorMessage = srv.AddActionRecordsToDB(xml, "YOUR-SERVICE-KEY");
				if (errorMessage != "")
				{
					UIMessageBox msgBox = new UIMessageBox();
					msgBox.ShowMessageModal(errorMessage, "Internal Error", UIMessageBoxButtons.OK);
				}
				else
				{
					intRep.InitPartLoadSummary();
					intRepParams = intRep.GetParams;
					intRep.WriteData();
				}
			}
			catch (Exception ex)
			{
				// Exceptions are only stored in errorMessage; no message is shown to the user.
				errorMessage = ex.Message;
			}
		}
		#endregion
	}
}
