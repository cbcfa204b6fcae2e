/*
 * Manages the docked 3D viewers of the main form: closing them, loading STL files into a new or
 * the active viewer, inserting parts, loading a set of files as one assembly, saving, printing,
 * copying to the clipboard, and refreshing the side panes after each change. Most paths first call
 * GetActiveForm and then work on currentOpenGLContainer, so the state shared by every method is
 * which viewer is current. Loads run in a fixed order: LoadStlFile per file, then
 * ApplyDisplayDefaults, UpdateUI and DoFakeSelection. Printing shares visibleScreen: BeginPrint or
 * the preview fills it, PrintPage draws it, and EndPrint or the preview clears it. A tab change
 * only sets refreshNeeded, and PostRender acts on that flag after the bar repaints.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GraphicsLibrary;
using System.IO;
using System.Net;
using System.Threading;
using CommonComponents;

namespace IxvoLio
{
	public partial class MainFormUI : DevComponents.DotNetBar.Office2007RibbonForm
    {

        #region Form Closing Methods

        /// <summary>
        /// Closes the selected docked viewer. If the selected dock item is not a GLOpenGLContainer,
        /// the cast throws and the method returns with the cursor restored, having closed nothing.
        /// When closingAll is true, the UI refresh is left to the caller, so CloseAllForms
        /// refreshes once at the end rather than once for each viewer.
        /// </summary>
        private void CloseForm(bool closingAll)
        {

            CursorWait();

            GLOpenGLContainer ogl = null;
            try
            {
                // A null selection casts to null without throwing, which skips the removal below
                // but still runs the reselect and refresh steps.
                ogl = (GLOpenGLContainer)(documentDockingBar.SelectedDockContainerItem);
            }
            catch
            {
                CursorDefault();
                return;
            }

            if (ogl != null)
            {
                // If the running animation belongs to this viewer, the timer is stopped and the
                // Start button is reset, so the animation state does not keep a reference to a
                // removed viewer.
                if (ogl == currentOpenGLContainerAnim)
                {
                    timerAnimation.Stop();
                    currentOpenGLContainerAnim = null;
                    buttonItemAnimationStart2.Text = "Start";
                    buttonItemAnimationStart2.Tooltip = "Click to start animation...";
                    buttonItemAnimationStart2.Refresh();
                }
                // Dialogs opened from this viewer are closed before it is taken off the docking
                // bar.
                ogl.CloseAllOpenDialogs();
                this.documentDockingBar.Items.RemoveRange(new DevComponents.DotNetBar.BaseItem[] {ogl});
            }

            try
            {
                // When only one item is left, no item is selected here.
                if (documentDockingBar.Items.Count > 1)
                {
                    // The last remaining item is selected; GetActiveForm then makes it the current
                    // viewer as on any change of viewer. A failed cast is ignored.
                    ((GLOpenGLContainer)(documentDockingBar.Items[documentDockingBar.Items.Count - 1])).Selected = true;
                }
            }
            catch
            {
            }

            if (!closingAll)
            {
                // When no viewer is current, the property pane is disabled and the assembly tree
                // is rebuilt; the tree shows its [No Data] node if currentOpenGLContainer is null.
                if (GetActiveForm() == true)
                {
                    UpdateUI();
                }
                else
                {
                    objPropCtrl.Enabled = false;
                    UpdateAssemblyTree();
                }
            }

            CursorDefault();

        }

        private void CloseAllForms()
        {
            // This runs at least once, so the selected viewer is closed even when it is the only
            // one. Each pass selects the last item, a viewer while any is left, so that a
            // selection that is no viewer still ends the loop.
            do
            {
                documentDockingBar.SelectedDockTab = documentDockingBar.Items.Count - 1;
                CloseForm(true);
            } while (documentDockingBar.Items.Count > 1);
            // A single UpdateUI runs after the loop, because each CloseForm(true) skips its own
            // refresh.
            UpdateUI();
        }
        #endregion

        #region Threading Refresh Methods
        /// <summary>
        /// When called from another thread, this method queues itself onto the UI thread with
        /// BeginInvoke and returns. On the UI thread it sleeps 3000 ms and then repaints the form,
        /// and the UI thread is blocked for that time.
        /// </summary>
        private void KeepRunningFunction()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new keepRunningDelegate(KeepRunningFunction));
                return;
            }

            Thread.Sleep(3000);
            this.Refresh();
        }
        /// <summary>
        /// Loops with no exit of its own, asking for a repaint every 500 ms. It stops only when its
        /// thread is ended from outside.
        /// </summary>
        private void KeepRunning()
        {
            while (true)
            {
                KeepRunningFunction();
                Thread.Sleep(500);
            }
        }
        private void StartRefreshing()
        {
        }
        /// <summary>
        /// Aborts selfThread if one is set and clears the field, so a second call does nothing.
        /// </summary>
        private void EndRefreshing()
        {
            if (selfThread != null)
            {
                selfThread.Abort();
                selfThread = null;
            }
        }
        #endregion

        #region File Ops & Insertion Methods
        /// <summary>
        /// Reads one STL file into a new viewer (firstForm) or into the current one. Returns false
        /// when no viewer is available or the read fails. fileCnt decides whether a failed read
        /// closes the new viewer. filesCnt == 1 means this file is the whole batch, so the load
        /// summary and property pane are set up here and not by the caller. Example:
        /// DoLoadAnAssembly with three files passes firstForm true for the first file only and 3, 3
        /// for every file, so it adds the summary once after its loop.
        /// </summary>
        private bool LoadStlFile(bool firstForm, int fileCnt, int filesCnt, string filenameIn)
        {
            VerifyUser();

            CriticalProductUpdate();		// Make sure the application is up to date

            string fileToDelete = "";
            // Clearing prevOpenGLContainer makes the next PostRender that runs with refreshNeeded
            // set see the current viewer as new and refresh the UI.
            prevOpenGLContainer = null;

            CursorWait();
            // CreateOpenGLWindow and GetActiveForm are expected to leave currentOpenGLContainer
            // set; the null check below catches either one failing.
            if (firstForm)
                CreateOpenGLWindow("Opening...");
            else
                GetActiveForm();

            if (currentOpenGLContainer == null)
            {
                MessageBox.Show("Failed to create new window or find an active window", "LoadStlFile");
                StatusMessage("Failed to create new viewer window or find an active viewer window");
                CursorDefault();
                return false;
            }

            currentOpenGLContainer.Selected = true;

            errorMessage = "";
            StartRefreshing();

            // errorMessage, cleared above, receives the reason for a failed read through ref, and
            // that reason is combined with the file name for the status line.
            if (currentOpenGLContainer.ReadInStlFile(filenameIn, this.defaultUnitSystem, ref errorMessage) == false)
            {
                this.Cursor = Cursors.Default;
                string loadError = errorMessage + " " + filenameIn;
                StatusMessage(loadError);
                this.Cursor = Cursors.Default;

                // A failed read closes the viewer made for it (firstForm) when fileCnt is 1.
                // Single-part opens always pass both, so the window created for a failed file is
                // removed; an insert keeps the viewer it was inserting into.
                if (firstForm && fileCnt == 1)
                    CloseForm(false);
                // The viewer left current keeps the error for the status refreshes that follow
                if (currentOpenGLContainer != null)
                    currentOpenGLContainer.SetStatusMessage(loadError);

                EndRefreshing();
                CursorDefault();
                this.Refresh();
                return false;
            }
            // The tab text becomes the file name without its folder or extension, so a file named
            // bracket.stl shows as bracket.
            currentOpenGLContainer.Text = System.IO.Path.GetFileNameWithoutExtension(filenameIn);

            EndRefreshing();

            if (filesCnt == 1)
            {
                AddLoadSummary(currentOpenGLContainer.GetLoadSummaryXML());
                objPropCtrl.Reset();
                currentOpenGLContainer.InitObjectPropertyControl(ref objPropCtrl);
                AssignQuotingService(expandableSplitterRight.Expanded);
            }

            currentOpenGLContainer.AutoSelectUnits();
            this.Cursor = Cursors.Default;

            // Selecting again after the property setup keeps this viewer as the selected tab.
            currentOpenGLContainer.Selected = true;

            CursorDefault();

            if (fileToDelete != "")
            {
                try
                {
                    File.Delete(fileToDelete);
                }
                catch
                {
                }
            }

            // We made it
            return true;
        }
        #endregion

        #region Open Single Part Method

        /// <summary>
        /// Opens each file in its own new viewer. Because every call passes firstForm true with
        /// counts 1 and 1, each file gets its own window, load summary and property setup. A failed
        /// file closes its window, and a successful one gets a thumbnail in recentFilesFolder. The
        /// last-open folder comes from the first file only, and empty input returns before the
        /// folder is touched.
        /// </summary>
        private void DoLoadSinglePart(string[] files)
        {
            if (files.Length == 0)
                return;

            // Get the path for the open folder
            lastInputFolder = Path.GetDirectoryName(files[0]);
            SetLastOpenFolder(lastInputFolder);

            // Open the files
            for (int cnt = 0; cnt < files.Length; cnt++)
            {
                if (LoadStlFile(true, 1, 1, files[cnt]) == true)
                {
                    if (currentOpenGLContainer != null)
                    {
                        // Create the thumbnail
                        currentOpenGLContainer.CreateThumbNail(recentFilesFolder);
                    }
                }
            }
        }
        #endregion

        #region Open Multiple Parts Method
        /// <summary>
        /// Asks both the current viewer and the property control to select a part by the fixed name
        /// "badpart1234". Any error goes into errorMessage and is not reported. Without an active
        /// viewer, nothing happens.
        /// </summary>
        private void DoFakeSelection()
        {
            if (GetActiveForm() == true)
            {
                currentOpenGLContainer.HighlightSelectedByName("badpart1234", ref errorMessage);
				objPropCtrl.SelectPart("badpart1234", ref errorMessage);
                Invalidate();
            }
        }
        #endregion

        #region Control Event Handlers

        private void buttonItemOpen_Click(object sender, System.EventArgs ev)
        {
            OpenFile();
        }

        /// <summary>
        /// Returns every address the local host name resolves to, each followed by a space, so two
        /// addresses give both in one string with a space after each. Any failure during the lookup
        /// returns "unknown" and writes the exception to the console.
        /// </summary>
        private string GetAddress()
        {
            string ered = "";
            try
            {
                // Resolve the host name to a list of IP addresses            
                IPHostEntry ip = Dns.Resolve(Dns.GetHostName());
                foreach (IPAddress nextil in ip.AddressList)
                {
                    ered = ered + (nextil.ToString() + " ");
                }

            }
            catch (Exception e)
            {
                ered = "unknown";
                Console.WriteLine("[DoResolve] Exception: " + e);
            }

            return ered;
        }

        /// <summary>
        /// Reports installed frameworks by checking whether their folders exist at fixed paths.
        /// With both present the result is ".NET 2.0 is installed.NET 3.0 is also installed"; with
        /// neither it is the not-installed text. An exception is shown in a message box, and the
        /// text built so far is returned.
        /// </summary>
        public string DotNetInfo()
        {
            string info = "";
            try
            {
                if (System.IO.Directory.Exists(@"C:\WINDOWS\Microsoft.NET\Framework\v2.0.50727") == true)
                {
                    info += ".NET 2.0 is installed";
                }

                if (System.IO.Directory.Exists(@"C:\WINDOWS\Microsoft.NET\Framework\v3.0"))
                {
                    if (info != "")
                        info += ".NET 3.0 is also installed";
                    else
                        info += ".NET 3.0 is installed";
                }
                if (info == "")
                    info = ".NET 2.0 or 3.0 not installed";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "DotNetInfo");
            }
            return info;
        }

        private long GetTotalMemorySize()
        {
            // Queries WMI for the Capacity of each Win32_PhysicalMemory object. This method has no
            // catch, so a failed query reaches the caller.
            System.Management.ObjectQuery oQuery = new System.Management.ObjectQuery("SELECT Capacity FROM Win32_PhysicalMemory");
            System.Management.ManagementObjectSearcher mobjSearcher = new System.Management.ManagementObjectSearcher(oQuery);
            System.Management.ManagementObjectCollection moc = mobjSearcher.Get();
            long tm = 0;
            foreach (System.Management.ManagementObject mobj in moc)
                tm += (long)Convert.ToDouble(mobj.GetPropertyValue("Capacity"));

            // Capacity is summed in bytes, and dividing by 1048576 (2^20) gives whole megabytes,
            // truncated. For example, two 4 GiB modules give 8192.
            tm /= 1048576;

            return tm;
        }

        /// <summary>
        /// Lets the user pick one or more files and opens each one in a new viewer. Display
        /// defaults, the UI refresh and the selection are then applied to whichever viewer is
        /// current after the loads.
        /// </summary>
        private void OpenFile()
        {
            // Open a file
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.InitialDirectory = lastInputFolder;
            ofd.Filter = fileFilter;
            ofd.FilterIndex = 1;
            // RestoreDirectory puts the process working directory back after the dialog closes;
            // the starting folder comes from lastInputFolder instead.
            ofd.RestoreDirectory = true;

            ofd.FileName = "";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            DoLoadSinglePart(ofd.FileNames);

            ApplyDisplayDefaults();
            UpdateUI(); // Make sure the object property pane is updated properly and is not confused about the current view being an arm or a body 

            UpdateRecentlyOpenedUI();
            DoFakeSelection();
        }

        private void buttonItemGLContextClose_Click(object sender, System.EventArgs e)
        {
            CloseForm(false);
        }

        private void buttonItemGLContexOpen_Click(object sender, System.EventArgs e)
        {
            buttonItemOpen_Click(sender, e);
        }

        /// <summary>
        /// Loads each file into the viewer that is already active (firstForm false), so a failed
        /// file is reported but never closes that viewer. Each call passes files.Length as
        /// filesCnt, so the load summary and property setup inside LoadStlFile run only when
        /// exactly one file is inserted. Afterwards, the thumbnail is redone and the tab is renamed
        /// to the assembly name.
        /// </summary>
        private void DoInsertParts(string[] files)
        {
            if (files.Length == 0)
                return;

            // Without an active viewer there is nothing to insert into, and the last-open folder
            // stays unchanged.
            if (GetActiveForm() == false) return;

            // Get the path for the open folder
            lastInputFolder = Path.GetDirectoryName(files[0]);
            SetLastOpenFolder(lastInputFolder);

            for (int cnt = 0; cnt < files.Length; cnt++)
                LoadStlFile(false, files.Length, files.Length, files[cnt]);

            CursorWait();

            if (currentOpenGLContainer != null)
            {
                currentOpenGLContainer.CreateThumbNail(recentFilesFolder);
                // The tab text changes from the last file's name, set by LoadStlFile, to the
                // viewer's assembly name.
                currentOpenGLContainer.Text = currentOpenGLContainer.GetAssemblyName();
            }

            DoFakeSelection();

            CursorDefault();

        }

        /// <summary>
        /// Checks for an active viewer before showing the dialog, so the user is never asked for
        /// files when there is no viewer to insert them into.
        /// </summary>
        private void buttonItemInsert_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false)
            {
                StatusMessage("No  viewer  window  is  open  for  inserting...");
                return;
            }

            // Open a file
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.InitialDirectory = lastInputFolder;
            ofd.Filter = fileFilter;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            ofd.FileName = "";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            DoInsertParts(ofd.FileNames);
            UpdateUI(); // Make sure the object property pane is updated properly and is not confused about the current view being an arm or a body 

            ApplyDisplayDefaults();

            // Autofit to window
            buttonItem3DViewHome_Click(sender, e);

            DoFakeSelection();
        }

        /// <summary>
        /// Loads a list of files as one assembly in a single new viewer. Blank names are dropped,
        /// the first remaining file creates the viewer, and the rest go into whichever viewer is
        /// then active. With one file, LoadStlFile has already added the summary, so it is added
        /// here only for several files. The property pane, quoting service, units and thumbnail are
        /// then set for the whole set. An empty assemblyName keeps the name the viewer already has.
        /// </summary>
        private void DoLoadAnAssembly(string[] files, string assemblyName)
        {
            if (files.Length == 0)
                return;

            // okFind ends as the index of the last non-blank file, whether or not that file
            // loaded, so the folder below comes from the last file tried.
            int okFind = -1;
            ArrayList safeList = new ArrayList();

            // Remove blank file names
            for (int cnt = 0; cnt < files.Length; cnt++)
            {
                if (files[cnt].Length > 0)
                    safeList.Add(files[cnt]);
            }

            if (safeList.Count == 0)
                return;

            // Load the parts in the intial window
            for (int cnt = 0; cnt < safeList.Count; cnt++)
            {
                string file = (string)safeList[cnt];
                okFind = cnt;
                // Only cnt == 0 creates a viewer. If the first file fails while there are several
                // files, fileCnt is not 1, so its viewer stays open to receive the rest.
                LoadStlFile(cnt == 0 ? true : false, safeList.Count, safeList.Count, file);
            }

            if (currentOpenGLContainer == null)
                return;

            if (safeList.Count != 1)
                AddLoadSummary(currentOpenGLContainer.GetLoadSummaryXML());

            objPropCtrl.Reset();
            currentOpenGLContainer.InitObjectPropertyControl(ref objPropCtrl);

            AssignQuotingService(expandableSplitterRight.Expanded);

            CursorWait();
            currentOpenGLContainer.AutoSelectUnits();

            if (assemblyName.Length > 0)
                currentOpenGLContainer.SetAssemblyName(assemblyName);

            currentOpenGLContainer.CreateThumbNail(recentFilesFolder);

            if (okFind != -1)
            {
                lastInputFolder = Path.GetDirectoryName((string)safeList[okFind]);
                SetLastOpenFolder(lastInputFolder);
            }

			ApplyDisplayDefaults();
            DoFakeSelection();
            CursorDefault();

        }
        #endregion

        #region More Control Event Handlers

        private void buttonItemOpenAssembly_Click(object sender, System.EventArgs e)
        {
            // Open file
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.InitialDirectory = lastInputFolder;
            ofd.Filter = fileFilter;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            ofd.FileName = "";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            DoLoadAnAssembly(ofd.FileNames, "");

            UpdateUI(); // Make sure the object property pane is updated properly and is not confused about the current view being an arm or a body 

            UpdateRecentlyOpenedUI();
            DoFakeSelection();

        }

        private void buttonItemGLContextInsert_Click(object sender, System.EventArgs e)
        {
            buttonItemInsert_Click(sender, e);
        }

        private void buttonItemGLContextOpenAssembly_Click(object sender, System.EventArgs e)
        {
            buttonItemOpenAssembly_Click(sender, e);
        }
        #endregion

        #region Guide Message Methods
        /// <summary>
        /// Stores the message on the current viewer and then shows the message read back from the
        /// viewer, not the argument. With no current viewer, nothing is shown.
        /// </summary>
        private void SetStatusMessage(string customMessage)
        {
            if (currentOpenGLContainer != null)
            {
                currentOpenGLContainer.SetStatusMessage(customMessage);
                StatusMessage(currentOpenGLContainer.GetStatusMessage());
            }
        }
        #endregion

        #region File Menu & Button Event Handlers

        private void buttonItemSave_Click(object sender, System.EventArgs e)
        {
            // Start a wait operation
            CursorWait();
            if (GetActiveForm() == true)
            {
                StartRefreshing();
                SetStatusMessage("Save...");
                // SaveProp starts from the last-open folder with the given filter and returns a
                // folder. Only a non-empty result replaces the stored folder.
                string saveFolder = currentOpenGLContainer.SaveProp(GetLastOpenFolder(), "Cymenia File (*.QPRT) | *.QPRT");
                StatusMessage(currentOpenGLContainer.GetStatusMessage());
                if (saveFolder.Length > 0)
                    SetLastOpenFolder(saveFolder);
                EndRefreshing();
            }
            // Stop
            CursorDefault();

        }

        private void buttonItemSaveImage_Click(object sender, System.EventArgs e)
        {
            StartRefreshing();
            CursorWait();
            if (GetActiveForm() == true)
            {
                SetStatusMessage("Saving an image...");
                string imgFolder = GetLastOpenFolder();
                // imgFolder goes in as the starting folder and comes back through ref; a non-empty
                // value replaces the stored last-open folder.
                currentOpenGLContainer.SaveAnImage(ref imgFolder);
                if (imgFolder.Length > 0)
                    SetLastOpenFolder(imgFolder);
                StatusMessage(currentOpenGLContainer.GetStatusMessage());
            }
            CursorDefault();
            EndRefreshing();
        }
        #endregion

        #region Print Methods

        /// <summary>
        /// Shows a print preview of the current viewer. The viewer's PrintPreview sets up
        /// printDocument1 first. The finally block puts back the saved PrintController and drops
        /// the screen image, whether the dialog closes normally or throws.
        /// </summary>
        private void buttonItemPrintPreview_Click(object sender, System.EventArgs e)
        {

            if (GetActiveForm() == false)
                return;
            // Start a wait operation
            CursorWait();
            // Mono's preview leaves its own controller on the document; the next Print needs this one.
            System.Drawing.Printing.PrintController printController = printDocument1.PrintController;

            try
            {
                printDocument1.DocumentName = currentOpenGLContainer.Text;
                currentOpenGLContainer.PrintPreview(ref printDocument1);

                PrintPreviewDialog printPreview1 = new PrintPreviewDialog();
                // The dialog's client area is set to the viewer's size in pixels.
                printPreview1.ClientSize = new System.Drawing.Size(currentOpenGLContainer.Width, currentOpenGLContainer.Height);
                printPreview1.Name = "Print Preview";
                printPreview1.Document = printDocument1;

                // Save the screen image
                visibleScreen = null;
                // PrintPage draws the screen image from visibleScreen, so it must be in place before
                // the preview dialog renders pages. It also goes onto the clipboard, which replaces
                // whatever the user had there.
                currentOpenGLContainer.GetScreenImage(out visibleScreen);
                DataObject dobj = new DataObject();
                dobj.SetData(DataFormats.Bitmap, true, visibleScreen);
                Clipboard.SetDataObject(dobj, true);

                printPreview1.ShowDialog();
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
            finally
            {
                printDocument1.PrintController = printController;
                visibleScreen = null;
                UpdateStatusMessage();
                CursorDefault();
            }
        }

        /// <summary>
        /// Prints the current viewer after the user confirms the printer dialog. Starting the job
        /// fires BeginPrint, which captures the screen image that PrintPage draws.
        /// </summary>
        private void PrintImage()
        {

            if (GetActiveForm() == false)
                return;

            StartRefreshing();

            // Start a wait operation
            CursorWait();
            printDocument1.DocumentName = "DorviMex STL Viewer";
            // Margins are in hundredths of an inch, so each edge gets 0.2 inch. These values
            // replace any margins chosen in the page setup dialog, every time this method runs.
            printDocument1.DefaultPageSettings.Margins.Left = 20;
            printDocument1.DefaultPageSettings.Margins.Top = 20;
            printDocument1.DefaultPageSettings.Margins.Right = 20;
            printDocument1.DefaultPageSettings.Margins.Bottom = 20;

            PrintDialog printdlg = new PrintDialog();
            // The dialog edits the same PrinterSettings object that printDocument1 uses, so the
            // printer chosen here stays in place for later prints.
            printdlg.PrinterSettings = printDocument1.PrinterSettings;
            if (printdlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SetStatusMessage("Ready to print...");
                    printDocument1.Print();
                    SetStatusMessage("Printing done");
                }
                catch (Exception exe)
                {
                    MessageBox.Show(exe.Message);
                    StatusMessage(exe.Message);
                }
            }

            CursorDefault();

            EndRefreshing();

        }

        private void buttonItemPrintImage_Click(object sender, System.EventArgs e)
        {
            PrintImage();
     }

        /// <summary>
        /// PageSetupDialog edits printDocument1's page settings directly, so an orientation chosen
        /// here carries over to later previews and prints.
        /// </summary>
        private void buttonItemPrinterSetup_Click(object sender, System.EventArgs e)
        {
            CursorWait();
            PageSetupDialog pageSetup = new PageSetupDialog();
            pageSetup.AllowOrientation = true;
            pageSetup.AllowMargins = true;
            pageSetup.Document = printDocument1;
            pageSetup.ShowDialog();

            CursorDefault();
        }

        /// <summary>
        /// Runs at the start of each print job. It names the job after the viewer tab, raises the
        /// form, and captures the viewer into visibleScreen for PrintPage. If no viewer is active,
        /// visibleScreen is left as it was.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CursorWait();
            if (GetActiveForm() == true)
            {
                printDocument1.DocumentName = currentOpenGLContainer.Text;
                BringToFront();
                currentOpenGLContainer.GetScreenImage(out visibleScreen);
            }
            CursorDefault();
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Drops the captured image when the job ends, so a later PrintPage without a fresh
            // capture draws nothing.
            visibleScreen = null;
        }


        #endregion

        #region Clipboard Methods
        /// <summary>
        /// Captures the viewer's image and puts it on the clipboard as a bitmap. Passing true to
        /// SetDataObject keeps the data on the clipboard after the application exits.
        /// </summary>
        private void buttonItemCopytoClipboard_Click(object sender, System.EventArgs e)
        {
            visibleScreen = null;

            if (GetActiveForm() == false)
                return;

            StartRefreshing();

            // Start a wait operation
            CursorWait();
            SetStatusMessage("Copying to clipboard...");
            BringToFront();
            currentOpenGLContainer.GetScreenImage(out visibleScreen);
            DataObject dobj = new DataObject();
            dobj.SetData(System.Windows.Forms.DataFormats.Bitmap, true, visibleScreen);
            System.Windows.Forms.Clipboard.SetDataObject(dobj, true);
            SetStatusMessage("Copying to clipboard - Done.");
            // The 750 ms pause keeps the Done message visible before UpdateStatusMessage replaces
            // it.
            Thread.Sleep(750);
            UpdateStatusMessage();
            visibleScreen = null;
            CursorDefault();

            EndRefreshing();

        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Start a wait operation
                CursorWait();
                // The page is drawn from the view that BeginPrint put in visibleScreen. With no
                // view there, nothing is drawn.
                Bitmap bm = visibleScreen;

                if (bm != null)
                {
                    // Figure out the ratio
                    float ratioX = (float)bm.Width / (float)bm.Height;

                    // Now figure out the size
                    float tmpX = (float)e.MarginBounds.Width / (float)bm.Width;
                    float tmpY = (float)e.MarginBounds.Height / (float)bm.Height;
                    int scaleWidth = 0;
                    int scaleHeight = 0;

                    if (tmpX < tmpY)
                    {
                        scaleWidth = e.MarginBounds.Width;
                        scaleHeight = (int)(scaleWidth / ratioX);
                    }
                    else
                    {
                        scaleHeight = e.MarginBounds.Height;
                        scaleWidth = (int)(scaleHeight * ratioX);
                    }

                    // Calculate placement to middle justify
                    int x = e.MarginBounds.Left + ((e.MarginBounds.Width / 2) - (scaleWidth / 2));
                    int y = e.MarginBounds.Top + ((e.MarginBounds.Height / 2) - (scaleHeight / 2));

                    // Draw the image
                    e.Graphics.DrawImage(bm, x, y, scaleWidth, scaleHeight);
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Print Preview");
            }
            finally
            {
                CursorDefault();
            }
        }
        #endregion
 
        #region More File Methods

        /// <summary>
        /// Closes every viewer before the form itself closes.
        /// </summary>
        private void buttonItemExit_Click(object sender, System.EventArgs e)
        {
            CloseAllForms();
            Close();
        }

        private void buttonItemFileClose_Click(object sender, System.EventArgs e)
        {
            CloseForm(false);
        }

        private void buttonItemFileCloseAll_Click(object sender, System.EventArgs e)
        {
            CloseAllForms();
        }

        private void buttonItemFileDeleteAll_Click(object sender, System.EventArgs e)
        {
            buttonItemEditDeleteAll_Click(sender, e);
        }

        /// <summary>
        /// Deletes the selection in the active viewer and refreshes the UI. CloseFormIfEmpty runs
        /// even when no viewer was active.
        /// </summary>
        private void DeleteSelected()
        {
            if (GetActiveForm() == true)
            {
                currentOpenGLContainer.DeleteSelected();
                UpdateUI();
            }

            // If the container is empty close it 
            CloseFormIfEmpty();

        }

        private void buttonItemFileDeleteSelectedObject_Click(object sender, System.EventArgs e)
        {
            DeleteSelected();
        }
        #endregion

        #region Application Event Handlers
        private void buttonItemClose_Click(object sender, System.EventArgs e)
        {
            CloseForm(false);
        }

        private void buttonItemCloseAll_Click(object sender, System.EventArgs e)
        {
            CloseAllForms();
        }

        private void buttonItemAbout_Click(object sender, System.EventArgs e)
        {
            // Show the about box
            AboutBox abBox = new AboutBox();
            abBox.ShowDialog();
        }

        private void buttonItemGLContextNew_Click(object sender, System.EventArgs e)
        {
            buttonItemNew_Click(sender, e);
        }

        private void documentDockingBar_SizeChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Turns off animation on the animated viewer and clears the reference. The timer and the
        /// Start button are reset even when no viewer was animating.
        /// </summary>
        private void StopAnimating()
        {
            if (currentOpenGLContainerAnim != null)
            {
                currentOpenGLContainerAnim.SetAnimationType(eAnimationTypes.NoAnimation);
                currentOpenGLContainerAnim.Animate = false;
                currentOpenGLContainerAnim = null;
            }
            timerAnimation.Stop();
            buttonItemAnimationStart2.Text = "Start";
            buttonItemAnimationStart2.Tooltip = "Click to start animation...";
            buttonItemAnimationStart2.Refresh();
        }
        private void documentDockingBar_Closing(object sender, DevComponents.DotNetBar.BarClosingEventArgs e)
        {
            try
            {
                // When the bar has one item left, animation stops before the close goes ahead.
                // Exceptions are swallowed so that the close is not blocked.
                if (documentDockingBar.Items.Count == 1)
                    StopAnimating();
            }
            catch { }
        }

        private void documentDockingBar_DockTabChange(object sender, DevComponents.DotNetBar.DockTabChangeEventArgs e)
        {
            // Only sets a flag. The UI refresh happens in PostRender after the bar repaints, and
            // PostRender clears the flag.
            refreshNeeded = true;
        }


        private void documentDockingBar_ItemClick(object sender, System.EventArgs e)
        {

        }

        private void documentDockingBar_TabIndexChanged(object sender, System.EventArgs e)
        {

        }
        private void dotNetBarManager_DockTabChange(object sender, DevComponents.DotNetBar.DockTabChangeEventArgs e)
        {
        }

        private void documentDockingBar_PreRender(object sender, DevComponents.DotNetBar.RenderBarEventArgs e)
        {

        }

        /// <summary>
        /// Runs after every repaint of the bar but acts only once per flagged tab change, and only
        /// when the current viewer differs from prevOpenGLContainer, so repaints of the same viewer
        /// cost nothing. Setting updateForm makes the UpdateForm step inside UpdateUI resize and
        /// rename the viewer. With no active viewer, the form caption is cleared.
        /// </summary>
        private void documentDockingBar_PostRender(object sender, DevComponents.DotNetBar.RenderBarEventArgs e)
        {
            // Get out of here if there is nothing to do
            if (refreshNeeded == false) return;

            refreshNeeded = false;

            if (GetActiveForm() == true)
            {
                if (currentOpenGLContainer != prevOpenGLContainer)
                {
                    updateForm = true;
                    UpdateUI();
                    currentOpenGLContainer.ReSize();
                    this.DoFakeSelection();
                    prevOpenGLContainer = currentOpenGLContainer;
                }
            }
            else
                Text = "";
        }

        /// <summary>
        /// The resize, tab rename and invalidate run only while updateForm is set, and then the
        /// flag is cleared. The status message is refreshed on every call that has a current
        /// viewer.
        /// </summary>
        void UpdateForm()
        {
            if (currentOpenGLContainer == null)
                return;

            if (updateForm)
            {
                currentOpenGLContainer.ReSize();

                currentOpenGLContainer.Text = currentOpenGLContainer.GetAssemblyName();
                updateForm = false;

                Invalidate();
            }

            UpdateStatusMessage();
        }

        /// <summary>
        /// With no active viewer, the pane is disabled and its splitter collapsed. With a viewer
        /// but a collapsed splitter, nothing is done, so the pane is rebuilt only while it is
        /// visible. openGLCtrl is cleared before InitObjectPropertyControl fills the control from
        /// the current viewer.
        /// </summary>
        private void UpdateObjectProperties()
        {
            if (GetActiveForm() == false)
            {
                objPropCtrl.Enabled = false;
                expandableSplitterRight.Expanded = false;
                return;
            }
            else
                if (expandableSplitterRight.Expanded == false) 
                    return;

            // Start a wait operation
            CursorWait();
            objPropCtrl.openGLCtrl = null;
            currentOpenGLContainer.InitObjectPropertyControl(ref objPropCtrl);
            objPropCtrl.Enabled = true;
            Invalidate();

            CursorDefault();
        }

        /// <summary>
        /// The node's ToolTipText holds the bare part name, while Text holds the decorated label,
        /// so the tooltip is what gets highlighted and selected. An error is shown unless the root
        /// was clicked, because the root's tooltip is the assembly name. Exceptions, such as one
        /// from having no selected node, are swallowed.
        /// </summary>
        private void AssemblyTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (GetActiveForm() == true)
            {
                try
                {
                    string strName = AssemblyTree.SelectedNode.ToolTipText;
                    errorMessage = "";
                    currentOpenGLContainer.HighlightSelectedByName(strName, ref errorMessage);
                    objPropCtrl.SelectPart(strName, ref errorMessage);
                    if (errorMessage.Length > 0 && strName != currentOpenGLContainer.GetAssemblyName())
                        StatusMessage(errorMessage);
                }
                catch
                {
                }

                // Moves the tree selection to the viewer's active part, which can differ from the
                // node that was clicked.
                AssemblyTreeAutoSelectSelectNode();
            }
        }
        /// <summary>
        /// Searches only the root's direct children for a tooltip equal to the active part name.
        /// With duplicate names the last match wins, and with no match or an empty name the
        /// selection is left unchanged.
        /// </summary>
        void AssemblyTreeAutoSelectSelectNode()
        {
            if (currentOpenGLContainer == null)
                return;

            string partName = currentOpenGLContainer.GetActivePartName();
            if (AssemblyTree.Nodes != null && partName != "")
            {
                TreeNode tn1 = AssemblyTree.Nodes[0];
                if (tn1 != null)
                {
                    int cnt = -1;
                    for (int cnt1 = 0; cnt1 < tn1.Nodes.Count; cnt1++)
                    {
                        if (tn1.Nodes[cnt1].ToolTipText == partName)
                            cnt = cnt1;
                    }
                    if (cnt != -1)
                    {
                        AssemblyTree.SelectedNode = tn1.Nodes[cnt];
                        AssemblyTree.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the tree from scratch. A current viewer gives one root named after its
        /// assembly, with a child for each part when it has any; with no viewer, the tree holds a
        /// single [No Data] node. All nodes are expanded afterwards.
        /// </summary>
        void UpdateAssemblyTree()
        {
            CursorWait();
            AssemblyTree.Nodes.Clear();
            if (currentOpenGLContainer != null)
            {
                int i;

                if (currentOpenGLContainer.GetPartsCount() > 0)
                {
                    TreeNode[] tn = new TreeNode[currentOpenGLContainer.GetPartsCount()];

                    for (i = 0; i < currentOpenGLContainer.GetPartsCount(); i++)
                    {
                        GLStlPart p = currentOpenGLContainer.GetPart(i);
                        
                        if( p != null ) {
                            tn[i] = new TreeNode(p.GetPartName());
                            // The Text shows the name followed by the file, for example "Bracket -
                            // [File: bracket.stl ]", while ToolTipText keeps the bare name that
                            // the selection code compares against.
                            tn[i].Text = p.GetPartName() + " - [File: " + p.GetFilename() + " ]";
                            tn[i].ToolTipText = p.GetPartName();
                        }
                    }

                    // The leading space appears only in Text; the tooltip carries the exact
                    // assembly name that AssemblyTree_AfterSelect compares against.
                    TreeNode root = new TreeNode(" " + currentOpenGLContainer.GetAssemblyName(), tn);
                    root.ToolTipText = currentOpenGLContainer.GetAssemblyName();
                    AssemblyTree.Nodes.Add(root);
                }
                else
                {
                    TreeNode root = new TreeNode(" " + currentOpenGLContainer.GetAssemblyName());
                    root.ToolTipText = currentOpenGLContainer.GetAssemblyName();
                    AssemblyTree.Nodes.Add(root);
                }
            }
            else
            {
                TreeNode tn = new TreeNode("[No Data]");
                tn.ToolTipText = "No Data";
                AssemblyTree.Nodes.Add(tn);
            }

            AssemblyTree.ExpandAll();
            CursorDefault();
            this.Invalidate();
        }

        /// <summary>
        /// Refreshes in a fixed order: form state, property pane and assembly tree, then the
        /// status, undo and paste buttons taken from the current viewer. Undo is disabled when the
        /// viewer's message is empty or just "undo" in any case, so "undo" shows as a greyed-out
        /// Undo; any other text is shown and enabled. Paste is enabled while tmpPart holds a part.
        /// </summary>
        private void UpdateUI()
        {
            UpdateForm();
            UpdateObjectProperties();
            UpdateAssemblyTree();
            if (currentOpenGLContainer != null)
            {
                StatusMessage(currentOpenGLContainer.GetStatusMessage());
                buttonItemUndo.Text = currentOpenGLContainer.GetUndoMessage();
                if (buttonItemUndo.Text == "" || buttonItemUndo.Text.ToUpper() == "UNDO")
                {
                    buttonItemUndo.Text = "Undo";
                    buttonItemUndo.Enabled = false;
                }
                else
                    buttonItemUndo.Enabled = true;
                buttonItemUndo.Tooltip = buttonItemUndo.Text;

                if (tmpPart == null)
                    this.buttonItemPaste.Enabled = false;
                else
                    this.buttonItemPaste.Enabled = true;

            }
        }

        /// <summary>
        /// Set while RestoreDisplayDefaults changes the check boxes, so any ApplyDisplayDefaults
        /// call made during that time returns at once.
        /// </summary>
        bool restoringDisplayDefaults = false;

        /// <summary>
        /// Walks every dock item, but only the item that is the current viewer receives the stored
        /// display defaults. Items that are not viewers fail the cast and are skipped. The viewer
        /// is then selected, and its property panel and the property control are refreshed.
        /// </summary>
        private void ApplyDisplayDefaults()
        {
            if (GetActiveForm() == false)
                return;

            if (restoringDisplayDefaults == true) return;
            CursorWait();

            GLOpenGLContainer ogl = null;
            for (int cnt = 0; cnt < documentDockingBar.Items.Count; cnt++)
            {
                try
                {
                    ogl = (GLOpenGLContainer)(documentDockingBar.Items[cnt]);
                }
                catch
                {
                    continue;
                }

                if (ogl != null)
                {
                    if (ogl == currentOpenGLContainer)
                    {
                        ogl.DisplayNormal = displayDefaultNormalUser;
                        ogl.DisplayBackFace = displayDefaultBackFaceUser;
                        ogl.DisplayHighlightBackFace = displayDefaultHighBackUser;
                        ogl.DisplayBBox = displayDefaultBboxUser;
                        ogl.DisplayModelDim = displayDefaultModelDimUser;
                        ogl.DisplayWCS = displayDefaultWcsUser;
                        ogl.DisplayOrigin = displayDefaultOriginUser;
                        ogl.DisplayOrientationIcon = displayDefaultOrientationIconUser;
                        ogl.DisplayFootPrint = displayDefaultFootPrint;
                        ogl.DisplayLights = displayDefaultLights;
                    }
                }
            }

            currentOpenGLContainer.UpdatePropertyPanel();


            currentOpenGLContainer.Selected = true;
            if (objPropCtrl != null)
                objPropCtrl.Invalidate();
            CursorDefault();

            Invalidate();
        }

        #endregion

        #region 3D View Related Methods

        /// <summary>
        /// Each view button acts only after GetActiveForm confirms a current viewer; with none, the
        /// click does nothing.
        /// </summary>
        private void buttonItem3DViewHome_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetView3DHomePosition();
        }

        private void buttonItem3DViewFront_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetView3DFront();
        }

        private void buttonItem3DViewBack_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetView3DBack();
        }

        private void buttonItem3DViewTop_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetView3DTop();
        }

        private void buttonItem3DViewBottom_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetView3DBottom();
        }

        private void buttonItem3DViewRight_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetView3DRight();
        }

        private void buttonItem3DViewLeft_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetView3DLeft();
        }

        private void buttonItem3DViewIso_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetViewIsoMetric();
        }

        private void buttonItem3DViewTrimetric_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetViewTriMetric();
        }

        private void buttonItem3DViewOrtho_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetProjectionOrthoGraphic();
        }

        private void buttonItem3DViewPerspective_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.SetProjectionPerspective();
        }

        private void buttonItem3DViewAutoFit_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.AutoFit();
        }

        private void buttonItem3DViewAdjustView_Click(object sender, System.EventArgs e)
        {
            if (GetActiveForm() == false) return;
            currentOpenGLContainer.AdjustView();
        }

        private void buttonItem3DViewZoom_Click(object sender, System.EventArgs e)
        {
            // Zoom only switches the activity mode and works whether or not a viewer is active.
            SetActivity(eCurrentActivity.activity3DZOOM);
        }

        /// <summary>
        /// Resets the display check boxes to fixed choices: back faces, their highlight, model
        /// dimensions and the orientation icon on, and everything else off. ApplyDisplayDefaults
        /// then copies the displayDefault fields, not the check boxes, to the current viewer.
        /// </summary>
        private void RestoreDisplayDefaults()
        {
            // Reset the menus and button
            restoringDisplayDefaults = true;
            checkBoxItemDisplayNormals.Checked = false;
            checkBoxItemDisplayBackface.Checked = true;
            checkBoxItemHilightBackPoly.Checked = true;
            checkBoxItemBBox.Checked = false;
            checkBoxItemModelDimensions.Checked = true;
            checkBoxItemWCS.Checked = false;
            checkBoxItemOrigin.Checked = false;
            checkBoxItemOrientationIcon.Checked = true;

			restoringDisplayDefaults = false;

            // Apply the settings
            ApplyDisplayDefaults();

        }

        #endregion

    }
}
