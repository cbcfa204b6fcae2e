using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Management;

using GraphicsLibrary;
using UIComponents;
using CommonComponents;

namespace IxvoLio
{
	public partial class MainFormUI : DevComponents.DotNetBar.Office2007RibbonForm
	{
        // Used by file open dialogs
        private string fileFilter = "STL files(*.STL)|*.stl|Cymenia files (*.QPRT)|*.QPRT|All files (*.*)|*.*";
        private string lastInputFolder = "My Documents";
        // Use this to build up message in different functions
        // Not for passing out of functions...
        private string errorMessage = "";
        // store the back face and high back casting options the user
        // had chosen only for checking for change between modes
        // Potentially not required as now the checkbox behaviour is managed.
        private bool displayDefaultBackFaceUser = true;
        private bool displayDefaultHighBackUser = true;
        private bool displayDefaultOrientationIconUser = true;

        // The variable to capture docking sites
        private DevComponents.DotNetBar.DockSite[] dockSites = new DevComponents.DotNetBar.DockSite[9];

        CommonComponents.eUnitSystem defaultUnitSystem = CommonComponents.eUnitSystem.Unspecified;

        // Initial background colors for the OpenGL background
        Color newBackgroundColorLower = Color.AliceBlue;
        Color newBackgroundColorUpper = Color.AliceBlue;
        
        string assemblyDirectory = ""; // The folder from where the application is started
        string recentFilesFolder = ""; // Folder where recently closed files are maintained
        
        // numeric control value when user clicks on scale control and selects custom scale
        float customScaleNumericValue = 16f;
        // units for the custom scale is inch when user clicks on scale control and selects custom scale
        bool customScaleUnitInch = true;
        
        // User warned about patch availability at this time
        private System.DateTime userWarnedTime = System.DateTime.Now.ToUniversalTime();
        // Last critical update check was performed at this time
        // Initialize it to beyond 24 hours
        private System.DateTime lastCriticalUpdateCheck = System.DateTime.MinValue;


        public MainFormUI(string[] commandLineStlFilesIn)
        {
            // Preferences are bound first because later setup steps read userPreferences and
            // mq3DProperties.
            userPreferences = IxvoLio.Properties.Settings.Default;
            mq3DProperties = userPreferences.Properties;

            commandLineStlFiles = commandLineStlFilesIn;

            // Identify the assembly start folder... This is where we will find Product Icon files etc...
            assemblyDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            if(assemblyDirectory == "")
            {
                MessageBox.Show("Could not detect the install folder", "Internal Error");
                this.Close();
            }

            // Set the working directory to the installation folder 
            try
            {
                // A failure to change the working directory is ignored, and start-up carries on.
                System.IO.Directory.SetCurrentDirectory(assemblyDirectory);
            }
            catch
            { }

            // This gives "<install folder>\<Recent_Files_Directory_Name>".
            recentFilesFolder = assemblyDirectory + @"\"  + Constants.Recent_Files_Directory_Name;

            // Installable assembly is found in the install folder
            installableAssemblyFolder = assemblyDirectory;

            // Controls exist only after InitializeComponent, so every control access below must
            // come after it.
            InitializeComponent();

            // Hide the navigation bar panel which is not implmented presently.
            // Can be used with animation...
            this.navigationPane.Visible = false;
            
            ApplyBrandingColors();
            
            UpdateUI();

            // This fills the gallery and recentFilesDisplayCnt, which InitRecentFilesDisplay reads
            // at the end of the constructor.
            UpdateRecentlyOpenedUI();

            objPropCtrl.SetTabControlsToRight();

            // The dock site fields are created by InitializeComponent, so this array can only be
            // filled after it. The array's 9 slots match the 9 sites.
            dockSites[0] = this.dockSite1;
            dockSites[1] = this.dockSite2;
            dockSites[2] = this.dockSite3;
            dockSites[3] = this.dockSite4;
            dockSites[4] = this.dockSite5;
            dockSites[5] = this.dockSite6;
            dockSites[6] = this.dockSite7;
            dockSites[7] = this.dockSite8;
            dockSites[8] = this.dockSite9;

            this.SetEnvironment();
            this.InitDisplaySettings();

            CreateUpdaterBatchFile();

            // Recent files related UI
            this.InitRecentFilesDisplay();
            
            // This is required because animation starts at startup
            // as nothing is loaded even button manipulation does not work...
            objPropCtrl.SetApplicationProperty(mq3DProperties);
        }       // End of MainUI

        public void ApplyProductSetting()
        {
        }       // End of ApplyProductSetting

        // Initialise the recently files display
        private void InitRecentFilesDisplay()
        {
            ribbonTabItemRecentItems.Select();

            // recentFilesDisplayCnt comes from the last UpdateRecentlyOpenedUI call, so that must
            // run before this, as it does in the constructor.
            if (recentFilesDisplayCnt > 0)
            {
                this.ribbonControlMain.Expanded = true;
                return;
            }
            ribbonControlMain.Expanded = false;
        }       // End of InitRecentFilesDisplay

        // This function is registered in the plug in manager
        // When user drags drop an STL file onto the icon of the Plug in
        // the MQ3D will be started with command line args that are STL files
        // We will forward that to this function
        public void ProcessParameters(Object sender, string[] stlFiles)
        {
            // Dropped or passed-in file names go through the same path as drag and drop.
            this.HandleFileDrops(stlFiles);
        }       // End of ProcessParameters

        private void SetEnvironment()
        {
        }       // End of SetEnvironment

        private DevComponents.DotNetBar.Bar GetActiveBar()
        {
            DevComponents.DotNetBar.Bar activeBar = null;

            if (this.ActiveControl != null)
            {
                // This walks up the parent chain from the focused control and stops at the nearest
                // enclosing Bar.
                for (Control control = this.ActiveControl; control != null; control = control.Parent)
                {
                    if (control is DevComponents.DotNetBar.Bar)
                    {
                        activeBar = control as DevComponents.DotNetBar.Bar;
                        break;
                    }
                }
            }

            return activeBar;
        }       // End of GetActiveBar

        private GLOpenGLContainer GetActiveFormNew()
        {
            currentOpenGLContainer = null;

            try
            {
                // GetActiveBar returns null when focus is outside every Bar, and the selected item
                // may not be a GLOpenGLContainer. Both exceptions are swallowed and null is
                // returned. The field currentOpenGLContainer is overwritten either way.
                currentOpenGLContainer = (GLOpenGLContainer)GetActiveBar().SelectedDockContainerItem;
            }
            catch
            { }

            return currentOpenGLContainer;
        }       // End of GetActiveFormNew

        private void UpdateStatusMessage()
        {
            if (currentOpenGLContainer != null)
            {
                StatusMessage(currentOpenGLContainer.GetStatusMessage());
            }
        }       // End of UpdateStatusMessage

        private bool GetActiveForm()
        {
            try
            {
                // Bug in DotNetBar 2 control/library
                // At APP start, the DotNet prop box is hidden.
                // We attempt to retrive current part count and get exception
                this.documentDockingBar.Visible = true;
                selectedGLOpenGLContainer = (GLOpenGLContainer)this.documentDockingBar.SelectedDockContainerItem;
            }
            catch
            {
                // A failed read leaves no selection, which the checks below treat as no window
                // open.
                this.selectedGLOpenGLContainer = null;
                this.currentOpenGLContainer = null;
            }

            if (this.selectedGLOpenGLContainer == null)
            {
                // With no window open, the current container is cleared too, the right panel is
                // collapsed, animation is stopped and the quote buttons are disabled. False is
                // returned.
                this.currentOpenGLContainer = null;
                this.expandableSplitterRight.Expanded = false;
                StatusMessage("No viewer window open...");
                this.Text = AboutBox.AssemblyTitle + ": No STL/QPRT file open";
                StopAnimating();
                this.buttonItemToolQuickQuote.Enabled = false;
                this.buttonItemContextPartGetQuote.Enabled = false;
                this.buttonItemAnReviewComputeQuickQuote.Enabled = false;

                return false;
            }
            else if (this.currentOpenGLContainer != this.selectedGLOpenGLContainer)
            {
                this.currentOpenGLContainer = this.selectedGLOpenGLContainer;
                UpdateStatusMessage();
                this.currentOpenGLContainer.Text = this.currentOpenGLContainer.GetAssemblyName();
                this.currentOpenGLContainer.Tooltip = this.currentOpenGLContainer.Text + "\r\n" + this.currentOpenGLContainer.GetLoadSummary();
                // Tell the Object Property Grid the current 3D Object/Part Name...
                this.objPropCtrl.SelectPart(this.currentOpenGLContainer.GetActivePartName(), ref errorMessage);
                // Set the object property control references in the current active OpenGLWindow
                this.currentOpenGLContainer.InitObjectPropertyControl(ref this.objPropCtrl);
                	
                this.currentOpenGLContainer.UpdateQuoteData();
                // Any "Properties: " prefix is dropped from the tab text. For example,
                // "Properties: Bracket" gives "<title>: Bracket - <unit name>".
                this.Text = AboutBox.AssemblyTitle + ": " + this.currentOpenGLContainer.Text.Replace("Properties: ","")
                            + " - " + this.currentOpenGLContainer.GetMeasurementUnitName();

                // Disable explode button when only one part loaded...
                this.buttonItem3DTExplode.Enabled = (this.currentOpenGLContainer.GetPartsCount() > 1);

                ApplyDisplayState();
            }

            // Only show logo when the quick quote/properties grid is not expanded
            if (this.expandableSplitterRight.Expanded == false)
            {
                this.currentOpenGLContainer.ShowLogo();
            }
            else
            {
                this.currentOpenGLContainer.DoNotShowLogo();
            }

            // True is returned only when a container is active, and only this path enables the
            // quote buttons.
            this.buttonItemToolQuickQuote.Enabled = true;
            this.buttonItemContextPartGetQuote.Enabled = true;
            this.buttonItemAnReviewComputeQuickQuote.Enabled = true;
            return true;
        }       // End of GetActiveForm

        // Set cursor to wait (do after a time consuming operation)
        private void CursorWait()
        {
            this.Cursor = Cursors.WaitCursor;
        }       // End of CursorWait()

        // Set cursor to default (do after a time consuming operation)
        private void CursorDefault()
        {
            this.Cursor = Cursors.Default;
        }       // End of CursorDefault()

        private void LoadRecent(int recentFileSelectIdx)
        {
            if(recentFileSelectIdx < 0)
            {
                return;
            }
            // Valid indexes run from 0 to 15, matching the 16 gallery buttons filled in
            // UpdateRecentlyOpenedUI. An empty tooltip marks an unused slot.
            if (recentFileSelectIdx > 15)
            {
                return;
            }
            if(this.recentFilesToolTips == null)
            {
                return;
            }
            if (this.recentFilesToolTips[recentFileSelectIdx] == "")
            {
                return;
            }

            CursorWait();

            // The tooltip is split on each of '\r' and '\n' separately, so every "\r\n" leaves an
            // empty entry between lines. For example, "Bracket\r\nC:\a.stl" gives {"Bracket", "",
            // "C:\a.stl"}. A tooltip with no line break gives one entry and is reported as
            // corrupted.
            Char[] lineBreaks = { '\n', '\r' };

            string[] fileNames = this.recentFilesToolTips[recentFileSelectIdx].Split(lineBreaks);
            // If we can parse the tooltip text as we expect it to be then we can proceed
            if (fileNames.Length > 1)
            {
                string openedName = (fileNames[0].Length > 0) ? fileNames[0] : "No Name Assembly";
                // The first line is the display name. It is blanked in the array, and the name is
                // passed separately alongside the array.
                fileNames[0] = "";

                DoLoadAnAssembly(fileNames, openedName);

                UpdateRecentlyOpenedUI();
            }
            else
            {
                StatusMessage("Recent file usage history may be corrupted...");
            }
            CursorDefault();
        }       // End of LoadRecent

        // Update the contents of recently opened galleries
        private void UpdateRecentlyOpenedUI()
        {
            CursorWait();

            ThumbNailData recentFilesDataThumb = new ThumbNailData(this.recentFilesFolder);
            
            this.recentFilesTmb = recentFilesDataThumb.GetThumbFiles();
            this.recentFilesToolTips = recentFilesDataThumb.GetToolTips();

            DevComponents.DotNetBar.ButtonItem[] recentFileIconButton = new DevComponents.DotNetBar.ButtonItem[16];

            recentFileIconButton[0] = this.buttonItemIconRecentFile0;
            recentFileIconButton[1] = this.buttonItemIconRecentFile1;
            recentFileIconButton[2] = this.buttonItemIconRecentFile2;
            recentFileIconButton[3] = this.buttonItemIconRecentFile3;
            recentFileIconButton[4] = this.buttonItemIconRecentFile4;
            recentFileIconButton[5] = this.buttonItemIconRecentFile5;
            recentFileIconButton[6] = this.buttonItemIconRecentFile6;
            recentFileIconButton[7] = this.buttonItemIconRecentFile7;
            recentFileIconButton[8] = this.buttonItemIconRecentFile8;
            recentFileIconButton[9] = this.buttonItemIconRecentFile9;
            recentFileIconButton[10] = this.buttonItemIconRecentFile10;
            recentFileIconButton[11] = this.buttonItemIconRecentFile11;
            recentFileIconButton[12] = this.buttonItemIconRecentFile12;
            recentFileIconButton[13] = this.buttonItemIconRecentFile13;
            recentFileIconButton[14] = this.buttonItemIconRecentFile14;
            recentFileIconButton[15] = this.buttonItemIconRecentFile15;

            // Set count of no of thumb nail images found
            this.recentFilesDisplayCnt = 0;
            // MaxFiles must not exceed the 16 buttons above, or the button lookup goes out of
            // range. An empty thumbnail path marks an empty slot, and its button is hidden.
            for(int fileIdx = 0; fileIdx < recentFilesDataThumb.MaxFiles; fileIdx++)
            {
                if (this.recentFilesTmb[fileIdx] != "")
                {
                    // Create a thumb nail bitmap from the file path given by the recent file usage XML file
                    Image oldImage = recentFileIconButton[fileIdx].Image;
                    using (Image tempImage = new Bitmap(this.recentFilesTmb[fileIdx]))
                        // Now display it as 54X54 pixels (most appropriate)
                        recentFileIconButton[fileIdx].Image = new Bitmap(tempImage, 54, 54);
                    if (oldImage != null)
                        oldImage.Dispose();
                    recentFileIconButton[fileIdx].Enabled = true;
                    recentFileIconButton[fileIdx].Visible = true;
                    recentFileIconButton[fileIdx].Tooltip = this.recentFilesToolTips[fileIdx];

                    this.recentFilesDisplayCnt++;
                }
                else
                {
                    recentFileIconButton[fileIdx].Visible = false;
                }
            }

            CursorDefault();

            // This only collapses the ribbon. When thumbnails exist, the expanded state is left
            // alone, and InitRecentFilesDisplay decides it from recentFilesDisplayCnt.
            if (this.recentFilesDisplayCnt == 0)
            {
                this.ribbonControlMain.Expanded = false;
            }

            this.Invalidate();
        }       // End of UpdateRecentlyOpenedUI

        private void ApplyBrandingColors()
        {
            DevComponents.DotNetBar.Rendering.Office2007Renderer office2007Renderer = DevComponents.DotNetBar.Rendering.GlobalManager.Renderer as DevComponents.DotNetBar.Rendering.Office2007Renderer;
            // The colour table exists only on the Office 2007 renderer, so with any other renderer
            // nothing is changed.
            if (office2007Renderer == null)
            {
                return;
            }
            // The table is read only after the scheme change. The overrides sit between that
            // change and ApplyOffice2007ColorTable, which applies them to the form.
            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue, Color.Gainsboro);
            DevComponents.DotNetBar.Rendering.Office2007ColorTable colorTable = ((DevComponents.DotNetBar.Rendering.Office2007Renderer)DevComponents.DotNetBar.Rendering.GlobalManager.Renderer).ColorTable;

            Color c1 = Color.FromArgb(193, 4, 53);
            Color c2 = Color.FromArgb(175, 2, 40);
            // One gradient, from c2 to c1, is shared by both caption states and by the ribbon
            // borders and tab background.
            DevComponents.DotNetBar.Rendering.LinearGradientColorTable caption = new DevComponents.DotNetBar.Rendering.LinearGradientColorTable(c2, c1);

            // Handle text and aero backgrounds
            colorTable.Form.Active.CaptionBottomBackground = caption;
            colorTable.Form.Active.CaptionTopBackground = caption;
            colorTable.Form.Active.CaptionText = Color.Yellow;

            // Handle inactive window title colors
            colorTable.Form.Inactive.CaptionBottomBackground = caption;
            colorTable.Form.Inactive.CaptionTopBackground = caption;
            colorTable.Form.Inactive.CaptionText = Color.Yellow;

            // Handle text and aero backgrounds
            colorTable.RibbonControl.InnerBorder = caption;
            colorTable.RibbonControl.OuterBorder = caption;
            colorTable.RibbonControl.TabDividerBorder = c1;
            colorTable.RibbonControl.TabsBackground = caption;

            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ApplyOffice2007ColorTable(this);
        }           // End ApplyBrandingColors

        private void ApplyBrandingColorsOrg()
        {
            DevComponents.DotNetBar.Rendering.Office2007Renderer office2007Renderer = DevComponents.DotNetBar.Rendering.GlobalManager.Renderer as DevComponents.DotNetBar.Rendering.Office2007Renderer;
            if (office2007Renderer == null)
            {
                return;
            }
            // set to red bacground
            Color c1 = Color.FromArgb(193, 4, 53);
            Color c2 = Color.FromArgb(193, 0, 43);
            DevComponents.DotNetBar.Rendering.LinearGradientColorTable caption = new DevComponents.DotNetBar.Rendering.LinearGradientColorTable(c2, c1);

            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue, c1);
            DevComponents.DotNetBar.Rendering.Office2007ColorTable colorTable = ((DevComponents.DotNetBar.Rendering.Office2007Renderer)DevComponents.DotNetBar.Rendering.GlobalManager.Renderer).ColorTable;

            //Handle text and aero backgrounds
            colorTable.Form.Active.CaptionBottomBackground = caption;
            colorTable.Form.Active.CaptionTopBackground = caption;

            // Handle inactive window title colors
            colorTable.Form.Inactive.CaptionBottomBackground = caption;
            colorTable.Form.Inactive.CaptionTopBackground = caption;
            colorTable.Form.Inactive.CaptionText = Color.Yellow;
            colorTable.Form.Active.CaptionText = Color.Yellow;

            //Handle text and aero backgrounds
            colorTable.RibbonControl.InnerBorder = caption;
            colorTable.RibbonControl.OuterBorder = caption;
            colorTable.RibbonControl.TabDividerBorder = c1;
            colorTable.RibbonControl.PanelBottomBackground = caption;
            colorTable.RibbonControl.PanelTopBackground = caption;
            colorTable.RibbonControl.TabsBackground = caption;

            this.navigationPane.NavigationBar.ColorScheme.ItemBackground = c1;
            this.navigationPane.NavigationBar.ColorScheme.ItemBackground2 = c2;

            this.navigationPane.NavigationBar.ColorScheme.ItemBackground = Color.Red;
            this.navigationPane.NavigationBar.ColorScheme.ItemBackground2 = Color.Red;
            this.navigationPane.Refresh();

            this.documentDockingBar.ColorScheme.ItemBackground = c1;
            this.documentDockingBar.ColorScheme.ItemBackground2 = c2;

            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BackColor = c1;
            this.galleryContainerRecentlyUsedFileBitmaps.BackgroundStyle.BackColor2 = c1;

            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ApplyOffice2007ColorTable(this);
        }           // End ApplyBrandingColorsOrg

        private void buttonItem31_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue);
        }

        private void buttonItem32_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black);
        }

        private void buttonItem33_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Silver);
        }

        private void colorPickerDropDown1_SelectedColorChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxItemHideStatusBar_Click(object sender, EventArgs e)
        {
        }

        private void buttonItemRibbonExpand_Click(object sender, EventArgs e)
        {
            this.ribbonControlMain.Expanded = !this.ribbonControlMain.Expanded;
            // The button's checked state mirrors the ribbon's expanded state after each toggle.
            this.buttonItemRibbonExpand.Checked = ribbonControlMain.Expanded;
        }

        private void SplashUp()
        {
        }       // End of SplashUp

        private void ExecutePlugin(string pluginName)
        {
        }       // End of ExecutePlugin

        private void buttonItemPlugIn1_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.PopupItem invokedMenu = (DevComponents.DotNetBar.PopupItem)sender;
            // Menu text carries '&' mnemonic markers, so "&Export" is passed on as "Export".
            string pluginName = invokedMenu.Text.Replace("&", "");

            this.ExecutePlugin(pluginName);
        }       // End of buttonItemPlugIn1_Click

        private void buttonItemRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshPlugIns();
        }

        private void RefreshPlugIns()
        {
        }       // End of RefreshPlugIns

        private void HandleCommandLineFiles()
        {
            // MQ3D is triggered with command line STL files
            // only when the plugin is triggered when user right clicks on
            // the quote 3D part in the solidworks window...
            // In such case the command line will have the STL filenames
            // of the part headers and configurations...

            // Wait until our window loads and then forward the file names...
            while (this.formLoaded == false)
            {
                // formLoaded is only set near the end of MQMainForm_Load. This loop polls once a
                // second, so it must run off the UI thread, or the load it is waiting for can
                // never finish.
                Thread.Sleep(1000);
            }

            // Process STL file names which are supplied as command line parameters
            // at the time of application startup

            // Funnel the exisitng and new code with the data into this function
            this.HandleFileDrops(commandLineStlFiles);
            // The array is dropped after its one hand-off.
            commandLineStlFiles = null;
        }       // End of HandleCommandLineFiles

        private void AddLoadSummary(ArrayList loadSummary)
        {
            // This is skipped silently until all three objects exist.
            if ((loadSummary == null) || (intRepParams == null) || (rdAplicationData == null))
            {
                return;
            }
            // The file counter rises once per call, not once per summary line. Every entry must be
            // a string, or the cast throws.
            rdAplicationData.NoOfFileLoaded++;
            for (int lsIdx = 0; lsIdx < loadSummary.Count; lsIdx++)
            {
                intRepParams.PartLoadSummary.Add((String)loadSummary[lsIdx]);
            }
        }       // End of AddLoadSummary

        private void MQMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveApplicationData();
        }       // End of MQMainForm_FormClosing

        private void RestartService()
        {
        }       // End of RestartService

        private bool InitQuickQuoteService()
        {
            return true;
        }

        private void EnableMQ(string text)
        {
            // Invoke is synchronous, so the calling thread waits until the UI thread has changed
            // Enabled.
            if (this.InvokeRequired)
            {
                EnableMQCallBack d = new EnableMQCallBack(EnableMQ);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                this.Enabled = true;
            }
        }

        private void DisableMQ(string text)
        {
            if (this.InvokeRequired)
            {
                // The EnableMQ delegate type is reused because both methods take one string.
                EnableMQCallBack d = new EnableMQCallBack(DisableMQ);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                this.Enabled = false;
            }
        }

        private void EnableDisableQuoting(bool enable)
        {
            GLOpenGLContainer container = null;

            for (int formIdx = 0; formIdx < this.documentDockingBar.Items.Count; formIdx++)
            {
                try
                {
                    // Items that are not GLOpenGLContainer are skipped. A failure in one window
                    // does not stop the others.
                    container = (GLOpenGLContainer)this.documentDockingBar.Items[formIdx];
                }
                catch
                { continue; }

                try
                {
                    if (enable)
                    {
                        container.EnableQuoting();
                    }
                    else
                    {
                        container.DisableQuoting();
                    }
                }
                catch
                { }
            }
	    }       // End of  EnableDisableQuoting

        public void InformNetworkStatus(bool isAvailable)
        {
        }

        private void backgroundWorkerWebAccess_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            webAccessProgressDlg.SetProgress(e.ProgressPercentage);
            webAccessProgressDlg.BringToFront();
            webAccessProgressDlg.Show();
        }

        private void backgroundWorkerWebAccess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.webAccessProgressDlg.SetProgress(100);
            // The UI thread pauses for half a second with the bar at 100 before the dialog closes.
            Thread.Sleep(500);
            webAccessProgressDlg.Close();
            webAccessProgressDlg = null;
        }

        private void backgroundWorkerWebAcess_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. The order matters: application data and the IRepIO
            // store come first, reporting parameters come before user verification and reporting,
            // and the quote client connection comes last. The first step that throws ends the
            // sequence.
            this.webAccessCompletePercent = 0;
            try
            {
                // ProgressChanged is raised on the thread that called RunWorkerAsync, which here
                // is the UI thread from MQMainForm_Load. The reported percentages are 0, 10, 20,
                // 45, 65 and 100.
                webAccessThread.ReportProgress(webAccessCompletePercent);

                InitApplicationData();
                intRep = new RDLib.IRepIO(recentFilesFolder, "<RDLIB_KEY>");

                webAccessCompletePercent = 10;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                InitReportingParams();

                webAccessCompletePercent = 20;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                VerifyUser();
                ReportParams();

                webAccessCompletePercent = 45;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                webAccessCompletePercent = 65;
                webAccessThread.ReportProgress(webAccessCompletePercent);

                InitQQClientConnection();

                webAccessCompletePercent = 100;
                webAccessThread.ReportProgress(webAccessCompletePercent);
            }
            catch (Exception exception)
            {
                // Any failure is shown with the exception text, and the remaining steps are
                // skipped. Start-up still finishes through the finally block.
                UIMessageBox failWebAccess = new UIMessageBox();
                failWebAccess.ShowMessageModal(exception.Message, "Web Access", UIMessageBoxButtons.OK);
            }
            finally
            {
                webAccessCompletePercent = 100;
                try
                {
                    // EnableMQ marshals the change onto the UI thread. Any error here is ignored
                    // so the worker still completes.
                    EnableMQ("Hello");
                }
                catch
                { }
            }
        }       // End of backgroundWorkerWebAcess_DoWork

        private void LaunchWebThread()
        {
            // The progress dialog is created and shown before the worker starts, so the first
            // ProgressChanged already finds it.
            webAccessProgressDlg = new GraphicsLibrary.ProgressDlg("Please wait, Initializing...");
            webAccessProgressDlg.BringToFront();
            webAccessProgressDlg.Show();

            this.webAccessThread = new System.ComponentModel.BackgroundWorker();

            this.webAccessThread.WorkerReportsProgress = true;
            this.webAccessThread.WorkerSupportsCancellation = true;

            this.webAccessThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerWebAcess_DoWork);
            this.webAccessThread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerWebAccess_ProgressChanged);
            this.webAccessThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerWebAccess_RunWorkerCompleted);

            if (!webAccessThread.IsBusy)
            {
                webAccessThread.RunWorkerAsync();
            }
        }       // End of LaunchWebThread
 
        private void MQMainForm_Load(object sender, EventArgs e)
        {
            DoSomeInitialCleanup();
            this.objPropCtrl.SetTabControlsToRight();
            this.objPropCtrl.ShowQuotingTab();

            this.expandableSplitterRight.Expanded = true;
            this.expandableSplitterRight.Expanded = false;
            this.ribbonControlMain.Expanded = true;

            ribbonBar3DViewAnimation.Size = new Size(105, ribbonBar3DViewAnimation.Size.Height);

            // Enable auto expand on click
            this.buttonItemFile.AutoExpandOnClick = true;
            this.buttonItemEdit.AutoExpandOnClick = true;
            this.buttonItemTools.AutoExpandOnClick = true;
            this.buttonItemWindow.AutoExpandOnClick = true;
            this.buttonItemHelp.AutoExpandOnClick = true;

            // Identify the type of files that maps to this tool
            this.SetFileAssociation();

            // Capture initial size so that it can be restored back...
            // Later may be replaced by registry if possible....
            initialWidth = this.Width;
            initialHeight = this.Height;

            UpdateObjectProperties();

            ribbonTabItemRecentItems.Select();

            promptNoUpdate = false;

            // This is set before the background start-up begins, which releases the wait in
            // HandleCommandLineFiles.
            this.formLoaded = true;

            // The form stays disabled while the background start-up runs. Its finally block
            // re-enables it through EnableMQ, whether or not a step threw.
            this.Enabled = false;

            CursorDefault();
            this.Refresh();

            LaunchWebThread();
            LookForProductUpdate();

            objPropCtrl.SetExpander(ref expandableSplitterRight);

            InitRecentFilesDisplay();
            CursorDefault();
            this.Refresh();
        }       // End of MQMainForm_Load

        // Show on status bar
        public void StatusMessage(string message)
        {
            // Identical text returns early, which skips the repaint.
            if (this.labelItemStatus.Text == message)
            {
                return;
            }
            this.labelItemStatus.Text = message;
            this.labelItemStatus.Tooltip = message;
            this.Invalidate();
        }       // End of StatusMessage

        private void ApplyUserSettings()
        {
            if (currentOpenGLContainer == null)
            {
                return;
            }
            try
            {
                // Settings are applied only to currentOpenGLContainer. Preference strings are
                // compared upper-cased, so case does not matter. Any exception, such as a null
                // preference string reaching ToUpper, silently abandons the remaining steps.
                currentOpenGLContainer.SetApplicationDefaults(userPreferences.BACKGROUNDLOWERCOLOR_USER, userPreferences.BACKGROUNDUPPERCOLOR_USER,
                        userPreferences.PARTCOLOR_USER, userPreferences.PART_HILIGHT_COLOR,
                        userPreferences.MEASUREMENTCOLOR_USER, userPreferences.FACET_COUNT_CUTOFF);

                this.currentOpenGLContainer.SetOutlineColor(userPreferences.OUTLINECOLOR_USER);
                this.currentOpenGLContainer.SetOutlineThickness(userPreferences.OUTLINETHICKNESS_USER);

                // Only HIGHLIGHTED selects highlighted outlines. Every other value gives
                // superimposed outlines.
                if (userPreferences.OUTLINEMODE_USER.ToUpper() == "HIGHLIGHTED")
                {
                    this.currentOpenGLContainer.SetOutlineDisplayHilighted();
                }
                else
                {
                    this.currentOpenGLContainer.SetOutlineDisplaySuperImposed();
                }

                // Projection perspective
                if (userPreferences.PROJECTION_USER.ToUpper() == "ORTHOGRAPHIC" ||
                    userPreferences.PROJECTION_USER.ToUpper() == "PARALLEL")
                {
                    // Either ORTHOGRAPHIC or PARALLEL selects orthographic projection. Any other
                    // value, including an empty one, gives perspective.
                    this.currentOpenGLContainer.SetProjectionOrthoGraphic();
                }
                else
                {
                    this.currentOpenGLContainer.SetProjectionPerspective();
                }
                // Set initial rotation state of each window
                this.currentOpenGLContainer.SetHomeView(userPreferences.VIEW_USER.ToUpper());
                // Write the current rotation values into the matrix
                this.currentOpenGLContainer.SetView3DHomePosition();

                // An unknown render mode falls back to Solid, the same as "SOLID".
                switch (userPreferences.RENDERMODE_USER.ToUpper())
                {
                    case "WIRE":
                        SelectRenderMethod(eRenderMethod.Wire);
                        break;
                    case "SOLID":
                        SelectRenderMethod(eRenderMethod.Solid);
                        break;
                    case "WIREANDSOLID":
                        SelectRenderMethod(eRenderMethod.SolidAndWire);
                        break;
                    case "OUTLINED":
                        SelectRenderMethod(eRenderMethod.Outline);
                        break;
                    case "SOLIDANDOUTLINED":
                        SelectRenderMethod(eRenderMethod.SolidAndOutline);
                        break;
                    default:
                        SelectRenderMethod(eRenderMethod.Solid);
                        break;
                }

                this.ApplyDisplayDefaults();
            }
            catch
            { }
        }       // End of ApplyUserSettings

        // This function applies the current user settings to all the
        // open CAD Quote windows and retains the current OpenGL container...
        private void ApplyUserSettingsAllWindows()
        {
            // ApplyUserSettings works on the currentOpenGLContainer field, so the field is pointed
            // at each window in turn and restored afterwards.
            GLOpenGLContainer savedContainer = currentOpenGLContainer;

            // Items that are not GLOpenGLContainer fail the cast and are skipped. A failure in one
            // window does not stop the others.
            for (int formIdx = 0; formIdx < this.documentDockingBar.Items.Count; formIdx++)
            {
                try
                {
                    // Make the container current
                    currentOpenGLContainer = (GLOpenGLContainer)this.documentDockingBar.Items[formIdx];
                    // Appy display settings
                    this.ApplyUserSettings();
                }
                catch
                {
                }
            }
            currentOpenGLContainer = savedContainer;
            if (currentOpenGLContainer != null)
            {
                currentOpenGLContainer.Selected = true;
            }
            // GetActiveForm then refreshes the title, status and buttons for the restored
            // selection.
            GetActiveForm();
        }       // End of ApplyUserSettingsAllWindows

        private void CreateOpenGLWindow(string windowName)
        {
            try
            {
                MainFormUI refToUI = this;
                currentOpenGLContainer = new GLOpenGLContainer(ref refToUI, ref documentDockingBar, assemblyDirectory, false);

                // On failure the field is cleared, so callers such as buttonItemNew_Click see no
                // active window.
                if (currentOpenGLContainer.IsGood == false)
                {
                    MessageBox.Show("Graphics window creation failed...\r\nPlease close unused windows and try back", "CreateOpenGLWindow");
                    currentOpenGLContainer = null;
                    return;
                }

                currentOpenGLContainer.Text = windowName;
                // The window is added and selected before ApplyUserSettings, because that method
                // acts on currentOpenGLContainer.
                this.documentDockingBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { currentOpenGLContainer });
                currentOpenGLContainer.Selected = true;
                
                ApplyUserSettings();
                this.ApplyDisplayState();

                // intRepParams is read here. If it is null, the exception is swallowed by the
                // catch below, and the window stays added without quote data.
                this.currentOpenGLContainer.InitQuickQuoteUIData(this.intRepParams.UserName, this.intRepParams.UserPassword, this.UserID,
                                                        ref this.objPropCtrl, ref this.quoteUIData );
                this.Refresh();
            }
            catch
            { }
        }       // End of CreateOpenGLWindow

        private void buttonItemNew_Click(object sender, EventArgs e)
        {
            CursorWait();

            this.CreateOpenGLWindow("Blank");
            // Defaults and UI are refreshed only when a window could be made active.
            if (this.GetActiveForm() == true)
            {
                this.ApplyDisplayDefaults();
                this.UpdateUI();
            }
            CursorDefault();
        }       // End of buttonItemNew_Click

        private void SetLastOpenFolder(string lastOpenedFolder)
        {
            try
            {
                userPreferences.LAST_FOLDER_OPENED = lastOpenedFolder;
                // The setting is saved immediately rather than when the application closes.
                userPreferences.Save();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + "\r\nFailed to set all application defaults", "Set Applicaiton Defaults");
                StatusMessage(exception.Message + ", Failed to set 'LAST_FOLDER_OPENED' parameter");
            }
        }       // End of SetLastOpenFolder

        private string GetLastOpenFolder()
        {
            // This fallback is returned only when reading the setting throws.
            string folder = @"My Documents";
            try
            {
                folder = userPreferences.LAST_FOLDER_OPENED;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + "\r\nFailed to Get all application defaults", "Set Applicaiton Defaults");
                StatusMessage(exception.Message + ", Failed to get 'LAST_FOLDER_OPENED' parameter");
            }
            return folder;
        }       // End of GetLastOpenFolder

        private bool CloseFormIfEmpty()
        {
            GLOpenGLContainer thisOpenGLContainer = null;
            // Bug in DotNetBar 2 control/library
            // At APP start, the DotNet prop box is hidden.
            // We attempt to retrive current part count and get exception
            try
            {
                // A selection that is not a GLOpenGLContainer returns false and closes nothing.
                thisOpenGLContainer = (GLOpenGLContainer)this.documentDockingBar.SelectedDockContainerItem;
            }
            catch
            {
                return false;
            }
            // A null selection removes nothing but still returns true. A window that still holds
            // parts is never closed.
            if (thisOpenGLContainer != null)
            {
                if (thisOpenGLContainer.GetPartsCount() != 0)
                {
                    return false;
                }

                // If this window is the one being animated, the timer is stopped and the animation
                // reference cleared before the window is removed.
                if (thisOpenGLContainer == currentOpenGLContainerAnim)
                {
                    timerAnimation.Stop();
                    currentOpenGLContainerAnim = null;
                    this.buttonItemAnimationStart2.Text = "Start";
                    this.buttonItemAnimationStart2.Tooltip = "Click to start animation...";
                    this.buttonItemAnimationStart2.Refresh();
                }
                // Dialogs are closed while the window is still in the bar.
                thisOpenGLContainer.CloseAllOpenDialogs();
                this.documentDockingBar.Items.RemoveRange(new DevComponents.DotNetBar.BaseItem[] { thisOpenGLContainer });
            }

            // Also make current the head OpenGL form in the Items collection and refresh..
            try
            {
                // When more than one item remains, the last one is selected; the next GetActiveForm
                // makes it current as on any change of viewer.
                if (this.documentDockingBar.Items.Count > 1)
                {
                    ((GLOpenGLContainer)this.documentDockingBar.Items[this.documentDockingBar.Items.Count - 1]).Selected = true;
                }
            }
            catch
            { }
            return true;
        }       // End of CloseFormIfEmpty
	}       // End of MQMainForm
}       // End of namespace IxvoLio
