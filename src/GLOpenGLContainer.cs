/*
 * Hosts a 3D viewer control inside a dockable panel and passes most viewing, display and part
 * operations straight through to it, while also running a quote request against a remote service
 * and a background file upload. Quoting is driven from the viewer's Paint handler. When the shared
 * QuoteUIData has createQuote set, CreateQuote resolves the selected IDs, calls the service, and
 * publishes the results back through UpdateQuoteData. A newly created quote with uploadFiles set
 * then starts the BackgroundWorker. InitQuickQuoteUIData must run first, because it supplies the
 * credentials, the shared data object and the property control that this path reads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using System.Web;
using System.Web.Services;

using DevComponents.DotNetBar;

using IxvoLio.quoteService;

using GraphicsLibrary;
using CommonComponents;
using UIComponents;
using Color = System.Drawing.Color;


namespace IxvoLio
{
    public class GLOpenGLContainer : DockContainerItem
    {
        /// <summary>
        /// Created only when the constructor gets a docking bar; it then becomes this dock item's
        /// Control and holds the viewer.
        /// </summary>
        PanelDockContainer panelDockContainer1;
        GLSTLControl openGLControl;
        /// <summary>
        /// Copied from the viewer at construction. When false, the viewer gets no layout settings
        /// and no Load or Paint handlers.
        /// </summary>
        bool isGood = true;

        /// <summary>
        /// Set by Paint when the part count changes and cleared by IsContentChanged, so each change
        /// is reported to one reader once.
        /// </summary>
        bool contentsChanged;
        /// <summary>
        /// While true, Paint advances an animation frame instead of doing a plain render. It turns
        /// false when AnimateAFrame returns 0.
        /// </summary>
        bool animate;
        /// <summary>
        /// Part count seen at the last Paint. A collection count cannot be -1, so the first Paint
        /// always counts as a change and resets the quote state.
        /// </summary>
        int objCnt = -1;
        /// <summary>
        /// Last status text taken from the viewer. CheckStatusMessageForChange compares against it
        /// so the parent form hears each new text once.
        /// </summary>
        string lastMsg = "";

        /// <summary>
        /// Runs the file upload off the UI thread. It is started only from Paint, with the shared
        /// QuoteUIData as its argument.
        /// </summary>
        private System.ComponentModel.BackgroundWorker fileUploader;
        /// <summary>
        /// Collects one line per non-empty service reply or exception message. It is cleared at the
        /// start of each upload run.
        /// </summary>
        private string uploadResponse = "";
        /// <summary>
        /// Shared with the caller. Paint reads its createQuote, uploadFiles and showUI flags, and
        /// UpdateQuoteData writes the quote results into it.
        /// </summary>
        private QuoteUIData quoteUIDataRef;
        private GLObjectPropertyControl objPropCtrlRef;

        /// <summary>
        /// The login and password are handed to both the quote client and the upload client as
        /// user-name credentials.
        /// </summary>
        private string userLoginID = "";
        private string userPassword = "";
        /// <summary>
        /// Set by InitQuickQuoteUIData, then replaced by the value the service returns from
        /// GetUserID in each CreateQuote.
        /// </summary>
        private long UserID = -1;
        /// <summary>
        /// Quote number kept as text. "0" stands for no quote yet; it is parsed back with
        /// long.Parse when the same process is quoted again.
        /// </summary>
        private string quoteID = "0";
        private string quoteResponse = "";
        /// <summary>
        /// Taken from the UI in CreateQuote and sent as the finish's NumberOfColors.
        /// </summary>
        private int noOfColors = 1;

        /// <summary>
        /// IDs resolved from the UI selections. A value of -1 means nothing is selected, and
        /// CreateQuote stops before calling the service.
        /// </summary>
        private long processID = -1;
        private long materialID = -1;
        private long finishID = -1;
        private long leadTimeID = -1;

        private ProgressDlg progressDlg;
        private MainFormUI parentForm;

        /// <summary>
        /// Process ID of the last quote. The -2 start and reset value differs from -1, the value
        /// that ends quoting early. This makes the next CreateQuote treat the process as changed
        /// and build a new Quote.
        /// </summary>
        private long processIDPrev = -2;
        /// <summary>
        /// Standard price of the last successful quote; 0.0 after a reset.
        /// </summary>
        private double price = 0.0;
        /// <summary>
        /// Kept across CreateQuote calls. While the process ID stays the same, the same object is
        /// reused and sent as an update.
        /// </summary>
        private Quote quote;

		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the viewer and places it in a new panel on the given docking bar when the bar is
        /// not null. It then creates the upload worker and keeps the parent form for status and
        /// front-bringing calls.
        /// </summary>
        public GLOpenGLContainer(ref MainFormUI parentFormIn, ref DevComponents.DotNetBar.Bar documentDockingBar, 
                                 string homeDirectoryIn, bool isQA3D) : base()
		{
			InitializeComponent();

            openGLControl = new GLSTLControl(homeDirectoryIn, isQA3D);

			isGood = openGLControl.IsGood;
            // Only a working viewer is docked to fill and given Load and Paint handlers. Without
            // the Paint handler, none of the quoting or rendering in openGLControl_Paint runs.
            if (isGood)
            {
                this.openGLControl.BackColor = System.Drawing.Color.Silver;
                this.openGLControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.openGLControl.Location = new System.Drawing.Point(0, 0);
                this.openGLControl.Name = "openGLControl1";
                this.openGLControl.Size = new System.Drawing.Size(655, 445);
                this.openGLControl.TabIndex = 0;
                this.openGLControl.Load += new System.EventHandler(this.openGLControl_Load);
                this.openGLControl.Paint += new System.Windows.Forms.PaintEventHandler(this.openGLControl_Paint);
            }
            // With a null bar no panel exists, so this item gets no Control and the Resize and
            // Click handlers are never attached.
            if (documentDockingBar != null)
            {
                this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
                documentDockingBar.Controls.Add(this.panelDockContainer1);

                // Layout is suspended while the panel is styled; ResumeLayout(false) below resumes
                // it without forcing an immediate layout pass.
                this.panelDockContainer1.SuspendLayout();

                this.panelDockContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.panelDockContainer1.Controls.Add(this.openGLControl);
                this.panelDockContainer1.Location = new System.Drawing.Point(3, 28);
                this.panelDockContainer1.Name = "panelDockContainer1";
                this.panelDockContainer1.Size = new System.Drawing.Size(655, 445);
                this.panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
                this.panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.panelDockContainer1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.panelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
                this.panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
                this.panelDockContainer1.Style.GradientAngle = 90;
                this.panelDockContainer1.TabIndex = 0;
                this.panelDockContainer1.Resize += new System.EventHandler(this.OpenGLContainer_Resize);
                this.panelDockContainer1.Click += new System.EventHandler(this.OpenGLContainer_Click);

                // The panel becomes the content this dock item shows.
                this.Control = this.panelDockContainer1;
                this.Text = "dockContainerItem For OpenGL";
                this.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Red;

                this.panelDockContainer1.ResumeLayout(false);

            }

            // Progress reporting and cancellation are enabled. DoWork receives the QuoteUIData
            // that Paint passes to RunWorkerAsync.
            fileUploader = new System.ComponentModel.BackgroundWorker();
            fileUploader.WorkerReportsProgress = true;
            fileUploader.WorkerSupportsCancellation = true;
            fileUploader.DoWork           += new DoWorkEventHandler(backgroundWorkerUploader_DoWork);
            fileUploader.ProgressChanged  += new ProgressChangedEventHandler(backgroundWorkerUploader_ProgressChanged);
            fileUploader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerUploader_RunWorkerCompleted);

            this.parentForm = parentFormIn;

		}

		private void openGLControl_Load(object sender, System.EventArgs e)
		{ // Load
		} // Load

        public void ShowLogo()
        {
            this.openGLControl.ShowLogo();
        }

        public void DoNotShowLogo()
        {
            this.openGLControl.DoNotShowLogo();
        }

        /// <summary>
        /// Stores the credentials and the shared UI objects, then hands the same data object to the
        /// viewer. Resetting and publishing at the end means the UI starts with no quote, a zero
        /// price and the current IDs.
        /// </summary>
        public void InitQuickQuoteUIData(string userLoginIDIn, string userPasswordIn, long userID, 
                                         ref GLObjectPropertyControl objPropCtrl, ref QuoteUIData quoteUIDataIn)
        {
            userLoginID = userLoginIDIn;
            userPassword = userPasswordIn;
            UserID = userID;
            this.objPropCtrlRef = objPropCtrl;

            this.quoteUIDataRef = quoteUIDataIn;
            // The property control is refreshed here only when a data object was given;
            // UpdateQuoteData below refreshes it again whenever it is not null.
            if (this.quoteUIDataRef != null)
            {
                this.quoteUIDataRef.UserID = userID;
                objPropCtrlRef.QuoteUIValues();
            }

            this.openGLControl.InitQuickQuoteUIData(ref quoteUIDataIn);

            ResetQuoteVars();

            UpdateQuoteData();
        }

		private void OpenGLContainer_Resize(object sender, System.EventArgs e)
		{ // OpenGLContainer_Resize
            this.openGLControl.ReSize();
		} // OpenGLContainer_Resize

        public string GraphicHardware
        {
            get
            {
                return this.openGLControl.GraphicHardware;
            }
        }
        public string OpenGLInfo
        {
            get
            {
                return this.openGLControl.OpenGLInfo;
            }
        }

        /// <summary>
        /// Returns true once for each new viewer text. For example, the texts "A", "A", "B" give
        /// true, false, true.
        /// </summary>
        private bool CheckStatusMessageForChange()
        {
            string newMsg = this.openGLControl.GetStatusMessage();
            if (lastMsg != newMsg)
            {
                lastMsg = newMsg;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the current quote state into the shared data object, with the price turned into
        /// text by double.ToString, and then asks the property control to redisplay. Each of the
        /// two steps is skipped when its target is null.
        /// </summary>
        public void UpdateQuoteData()
        {
            if (this.quoteUIDataRef != null)
            {
                this.quoteUIDataRef.quoteResponse = this.quoteResponse;
                this.quoteUIDataRef.quoteID       = this.quoteID;
                this.quoteUIDataRef.quote         = this.price.ToString();
                this.quoteUIDataRef.processID    = this.processID;
                this.quoteUIDataRef.materialID   = this.materialID;
                this.quoteUIDataRef.finishID     = this.finishID;
                this.quoteUIDataRef.leadTimeID   = this.leadTimeID;
                this.quoteUIDataRef.noOfColors      = this.noOfColors;
            }

            if (this.objPropCtrlRef != null)
                objPropCtrlRef.QuoteUIValues();
        }

        /// <summary>
        /// Clears only the quote number, the price and the previous process ID. The selected IDs,
        /// the last response and the Quote object stay as they are. The -2 value makes the next
        /// CreateQuote start a fresh Quote.
        /// </summary>
        private void ResetQuoteVars()
        {
            this.quoteID = "0";
            this.price = 0.0;
            this.processIDPrev = -2;
        }

        /// <summary>
        /// Returns 0 when no quote was made, 1 when one was created and 2 when an existing one was
        /// updated. The service calls run synchronously on the UI thread behind a progress dialog.
        /// </summary>
        private int CreateQuote()
        {
            int quoteNew = 0;

            progressDlg = null;

            // Quoting goes ahead only when the shared flag asks for it. The flag is cleared next,
            // so one request yields one attempt, even if validation then fails.
            if (this.quoteUIDataRef != null && !this.quoteUIDataRef.createQuote)
                return quoteNew;

            this.quoteUIDataRef.createQuote = false;

            if (this.quoteUIDataRef.PartListSize() == 0)
            {
                UIMessageBox msgBox = new UIMessageBox();
                msgBox.ShowMessageModal("No parts selected to quote", "Get QuickQuote", UIMessageBoxButtons.OK);
                return quoteNew;
            }

            // Each ID is looked up within the earlier ones: material within process, finish within
            // process and material, and lead time within all three.
            this.processID  = quoteUIDataRef.GetProcessID(quoteUIDataRef.process);
            this.materialID = quoteUIDataRef.GetMaterialID(this.processID, quoteUIDataRef.material);
            this.finishID   = quoteUIDataRef.GetFinishID(this.processID, this.materialID, quoteUIDataRef.finish);
            this.leadTimeID = quoteUIDataRef.GetLeadTimeID(this.processID, this.materialID, this.finishID, quoteUIDataRef.leadTime);
            this.noOfColors = quoteUIDataRef.noOfColors;

            // One message lists every missing choice. For example, with both process and lead time
            // at -1, the box shows two lines.
            if (this.processID == -1 || this.materialID == -1 || this.finishID == -1 || this.leadTimeID == -1)
            {
                string msg = "";
                if (this.processID == -1)
                    msg += "Please select a process\r\n";
                if (this.materialID == -1)
                    msg += "Please select a material\r\n";
                if (this.finishID == -1)
                    msg += "Please select a finsh\r\n";
                if (this.leadTimeID == -1)
                    msg += "Please select a lead time\r\n";

                UIMessageBox msgBox = new UIMessageBox();
                msgBox.ShowMessageModal(msg, "Get QuickQuote", UIMessageBoxButtons.OK);
                return quoteNew;
            }

            // The UI context is saved so the finally block can restore it after the calls made
            // without it.
            SynchronizationContext uiContext = SynchronizationContext.Current;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Progress starts at 25 and, for a new quote, rises by 10 per part; three parts
                // reach 55. The finally block then sets it to 100.
                progressDlg = new ProgressDlg("Generating QuickQuote...");
                int percent = 25;
                progressDlg.SetProgress(percent);
                progressDlg.TopMost = true;
                progressDlg.Show();
                progressDlg.Refresh();

                string msg = "";

                // Under Mono a WCF client called on the UI thread keeps each connection until the
                // message loop runs again, so the calls below run without the UI's context.
                SynchronizationContext.SetSynchronizationContext(null);
                QuickQuoteClient qq = new QuickQuoteClient();
                qq.ClientCredentials.UserName.UserName = this.userLoginID;
                qq.ClientCredentials.UserName.Password = this.userPassword;
                // The service's user ID replaces the one given at initialisation and is used as
                // both ModifiedBy and CustomerID.
                msg = qq.GetUserID(this.userLoginID, this.userPassword, out this.UserID);

                // Get the Quote
                if (this.processID != this.processIDPrev)
                {
                    // A different process since the last quote starts over with a new Quote, whose
                    // QuoteID defaults to 0.
                    ResetQuoteVars();
                    quote = new Quote();
                    this.processIDPrev = this.processID;
                }
                else
                    quote.QuoteID = long.Parse(this.quoteID);

                // Process, material, finish and lead time are fetched again on every call, so the
                // Quote always carries the current selection.
                quote.Process   = qq.GetProcess(UserID,  this.processID, out msg);
                quote.Material  = qq.GetMaterial(UserID, this.materialID, this.processID, out msg);
                quote.Finish    = qq.GetFinish(UserID,   this.finishID, this.materialID, this.processID, out msg);
                quote.Finish.NumberOfColors = this.noOfColors;
                quote.LeadTime  = qq.GetLeadTime(UserID, this.leadTimeID, this.processID, out msg);
                quote.ModifiedBy = UserID;
                quote.CustomerID = UserID;

                // Setup up for the quote
                if (quote.QuoteID == 0)
                {
                    // For a new quote, every UI part is copied with PartID 0 and its size, volume,
                    // area and quantity.
                    quote.Parts = new System.ComponentModel.BindingList<Part>();
                    Part part = null;
                    foreach (QuotePart qp in quoteUIDataRef.partList)
                    {
                        part = new Part();
                        part.PartID = 0;
                        part.Name = qp.name;
                        part.Desc = "";
                        part.IsMetric = qp.isMetric;
                        part.IsTooLarge = false;
                        part.X = qp.x;
                        part.Y = qp.y;
                        part.Z = qp.z;
                        part.Volume = qp.vol;
                        part.SurfaceArea = qp.sa;
                        part.Quantity = qp.quantity;
                        quote.Parts.Add(part);

                        percent += 10;
                        progressDlg.SetProgress(percent);
                    }
                }
                else
                {
                    // Update the quantity in case they have changed
                    foreach (Part pp in quote.Parts)
                    {
                        // All quantities are first zeroed and then refilled by matching names. A
                        // part no longer in the UI list therefore keeps quantity 0, and for
                        // duplicate names the last match wins. For example, kept parts "a" and "b"
                        // with UI part "a" at quantity 3 give a=3 and b=0.
                        pp.Quantity = 0;
                    }
                    foreach (Part pp in quote.Parts)
                    {
                        foreach (QuotePart qp in quoteUIDataRef.partList)
                        {
                            if (pp.Name == qp.name)
                            {
                                pp.Quantity = qp.quantity;
                            }
                        }
                    }
                }

                // The branch depends on whether QuoteID is 0. The Quote is passed by ref, so on
                // success its QuoteID and StandardPrice are read back from what the service
                // returned.
                if (quote.QuoteID == 0)
                {
                    quoteNew = 1;
                    quoteResponse = qq.CreateQuote(UserID, ref quote);
                }
                else
                {
                    quoteNew = 2;
                    quoteResponse = qq.UpdateQuote(UserID, ref quote);
                }

                // An empty reply means success. It is replaced by a ready text, and the new number
                // and price are stored.
                if (quoteResponse == "")
                {
                    quoteResponse = "QuickQuote ready";
                    this.quoteID       = quote.QuoteID.ToString();
                    this.price = quote.StandardPrice;
                }
                else
                {
                    // A non-empty reply clears the quote state and shows a notice, but
                    // quoteResponse keeps the service text and the return value stays 1 or 2.
                    ResetQuoteVars();
                    UIMessageBox msgBox = new UIMessageBox();
                    msgBox.ShowMessageModal("File(s) cannot be quoted instantly.\r\nPlease submit files to quote@quoting.example\r\nIf you have any questions, please contact 1-800-555-0199.",
                    "Get QuickQuote", UIMessageBoxButtons.OK);
                }

                // Results are published on both success and failure, so the property control
                // always shows the latest outcome.
                UpdateQuoteData();
            }
            catch (Exception ex)
            {
                // Service and parse errors land here. The state is reset and published with the
                // error as the response, and 0 is returned, so Paint starts no upload.
                ResetQuoteVars();
                quoteResponse = ex.Message;
                UpdateQuoteData();
                UIMessageBox msgBox = new UIMessageBox();
                msgBox.ShowMessageModal(ex.Message, "Get QuickQuote", UIMessageBoxButtons.OK);
                quoteNew = 0;
            }
            finally
            {
                // The UI context is restored before any further dialog work. The half-second pause
                // keeps the full progress bar on screen before the dialog closes.
                SynchronizationContext.SetSynchronizationContext(uiContext);
                progressDlg.SetProgress(100);                
                Thread.Sleep(500);
                if (progressDlg != null)
                {
                    progressDlg.Close();
                    progressDlg = null;
                }

                this.Cursor = Cursors.Default;
            }

            return quoteNew;
        }

		/// <summary>
		/// Runs on every viewer repaint. It first handles any pending quote and show requests from
		/// the shared data, then detects part-count changes, draws a frame, and relays new status
		/// text.
		/// </summary>
		private void openGLControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{ // Paint
            if (this.quoteUIDataRef != null)
            {
                if (this.quoteUIDataRef.createQuote)
                {
                    // The property control is disabled during the blocking quote so its values
                    // cannot change mid-request.
                    this.objPropCtrlRef.Enabled = false;
                    int quoteNew = CreateQuote();
                    // Only a newly created quote (1) can start an upload; an update (2) or a
                    // failure (0) never does.
                    bool newQuote = quoteNew == 1;

                    // The viewer gets the quote number, reply, price and color count to display.
                    this.openGLControl.UpdateQuoteInfo(quoteID, quoteResponse, price, noOfColors);

                    if (newQuote && this.quoteUIDataRef.uploadFiles)
                    {
                        // A request that arrives while an upload is still running is dropped
                        // rather than queued.
                        if (this.fileUploader.IsBusy != true)
                        {
                            this.fileUploader.RunWorkerAsync(this.quoteUIDataRef);
                        }
                    }

                    // The upload request is cleared whether or not an upload started.
                    this.quoteUIDataRef.uploadFiles = false;
                    this.objPropCtrlRef.Enabled = true;
                }
                
                // A one-shot request: the flag is cleared first, and any exception from bringing
                // the quote UI forward is ignored.
                if (this.quoteUIDataRef.showUI)
                {
                    this.quoteUIDataRef.showUI = false;
                    try
                    {
                        parentForm.BringToFrontQuickQuote();
                    }
                    catch { }
                }
            }

            // The viewer's rendering context is made current before the count check and the
            // drawing.
            this.openGLControl.MakeCurrent();

            // Adding or removing a part marks the contents changed and drops the current quote.
            // For example, going from 2 to 3 parts means the next quote is built fresh.
            if (objCnt != this.openGLControl.assembly.assembly.Count)
            {
                contentsChanged = true;
                objCnt = this.openGLControl.assembly.assembly.Count;
                ResetQuoteVars();
            }

            if (animate)
            {
                animate = this.openGLControl.AnimateAFrame() == 0 ? false : true;
            }
            else
                this.openGLControl.Render(false, 0, 0, false, true);

            // A new status text of the viewer (a pick, an analysis) goes to the main status bar.
            if (CheckStatusMessageForChange())
                parentForm.StatusMessage(lastMsg);
		} // Paint

        /// <summary>
        /// Read-and-clear: a second call with no Paint in between returns false.
        /// </summary>
        public bool IsContentChanged()
        {
            bool changed = contentsChanged;
            contentsChanged = false;
            return changed;
        }

		public void Render()
		{ // Render
            this.openGLControl.Render(false, 0, 0, false, true);
		} // Render

        public void ReSize()
        {
            this.openGLControl.ReSize();
        }

        public bool Animate
        {
            get { return animate; }
            set { animate = value; }
        }

        /// <summary>
        /// Clicking the panel re-sends the viewer's current status text to the viewer.
        /// </summary>
        private void OpenGLContainer_Click(object sender, EventArgs e)
        {
            SetStatusMessage(this.openGLControl.GetStatusMessage());
        }

        public bool Quoted
        {
            get
            {
                return openGLControl.Quoted;
            }
            set
            {
                openGLControl.Quoted = value;
            }
        }
        public long AverageFileSize()
        {
            return openGLControl.AverageFileSize();
        }
        public void SetActivity(eCurrentActivity newActivity)
        {
            this.openGLControl.SetActivity(newActivity);
        }
        public bool SetThinwallThicknessParameter(float thickness)
        {
            return this.openGLControl.SetThinwallThicknessParameter(thickness);
        }
        public void SetStatusMessage(string customMessage)
        {
            this.openGLControl.StatusMessage(customMessage);
        }
        /// <summary>
        /// Setting NONE also drops the assembly's temporary part.
        /// </summary>
        public void SetUndo(eUndo undo)
        {
            this.openGLControl.assembly.currentUndo = undo;
            if (this.openGLControl.assembly.currentUndo == eUndo.NONE)
                this.openGLControl.assembly.tmpPart = null;
        }
        public void SetOutlineColor(Color newColor)
        {
            this.openGLControl.SetOutlineColor(newColor);
        }
        public void SetOutlineThickness(uint newThickness)
        {
            this.openGLControl.SetOutlineThickness(newThickness);
        }
        public void SetDrawModeShaded()
        {
            this.openGLControl.SetDrawModeShaded();
        }
        public void SetDrawModeShadedAndEdged()
        {
            this.openGLControl.SetDrawModeShadedAndEdged();
        }
        public void SetDrawModeWireframe()
        {
            this.openGLControl.SetDrawModeWireframe();
        }
        public void SetDrawModeOutlined()
        {
            this.openGLControl.SetDrawModeOutlined();
        }
        public void SetDimensionTextColor(Color newColor)
        {
            this.openGLControl.SetDimensionTextColor(newColor);
        }
        public void SetAnnotationTextColor(Color newColor)
        {
            this.openGLControl.SetAnnotationTextColor(newColor);
        }
        public void SetObjectColorDefault()
        {
            this.openGLControl.SetObjectColorDefault();
        }
        public void SetObjectColor(Color newColor)
        {
            this.openGLControl.SetObjectColor(newColor);
        }
        public void SetCurrentObjectColor(Color userColor)
        {
            this.openGLControl.SetCurrentObjectColor(userColor);
        }
        public void ToggleModelMeasurements()
        {
            this.openGLControl.ToggleModelMeasurements();
        }
        public void SetApplicationDefaults(Color bgLowerDefIn, Color bgUpperDefIn, Color objColorDefIn, Color objHilightColorIn, Color measurementColorIn, uint facetCountCutoffIn)
        {
            this.openGLControl.SetApplicationDefaults(bgLowerDefIn, bgUpperDefIn, objColorDefIn, objHilightColorIn, measurementColorIn, facetCountCutoffIn);
        }
        public void SetBackgroundColor(Color lower, Color upper)
        {
            this.openGLControl.SetBackgroundColor(lower, upper);
        }
        public void SetBackgroundColorUpper(Color upper)
        {
            this.openGLControl.SetBackgroundColorUpper(upper);
        }
        public void SetBackgroundColorLower(Color lower)
        {
            this.openGLControl.SetBackgroundColorLower(lower);

        }
        public void SetOutlineDefaults()
        {
            this.openGLControl.SetOutlineDefaults();
        }
        public void SetAssemblyName(string assemblyName)
        {
            this.openGLControl.assembly.SetAssemblyName(assemblyName);
        }
        public string GetLoadSummary()
        {
            return this.openGLControl.GetLoadSummary();
        }
        public ArrayList GetLoadSummaryXML()
        {
            return this.openGLControl.GetLoadSummaryXML();
        }
        public string GetLoadSummaryXMLToStrings()
        {
            return this.openGLControl.GetLoadSummaryXMLToStrings();
        }
        public string GetCurrentPartLoadSummary()
        {
            return this.openGLControl.GetCurrentPartLoadSummary();
        }
        public string GetUndoMessage()
        {
            return this.openGLControl.GetUndoMessage();
        }
        public eUndo GetUndo()
        {
            return this.openGLControl.assembly.currentUndo;
        }
        public void GetScreenImage(out Bitmap visibleScreen)
        {
            this.openGLControl.GetScreenImage(out visibleScreen);
        }
        public string GetStatusMessage()
        {
            return this.openGLControl.GetStatusMessage();
        }
        public string GetMeasurementUnitName()
        {
            return this.openGLControl.GetUnitName();
        }

        public string GetAssemblyName()
        {
            return this.openGLControl.GetAssemblyName();
        }


        public int GetPartsCount()
        {
            return this.openGLControl.assembly.assembly.Count;
        }

        public ArrayList GetParts()
        {
            return this.openGLControl.assembly.assembly;
        }

        /// <summary>
        /// Returns true and leaves errorMessage untouched.
        /// </summary>
        public bool PrepareForQuote(ref string errorMessage)
        {
            return true;
        }
        /// <summary>
        /// Any exception from the lookup or the cast, such as an out-of-range index, gives null
        /// instead.
        /// </summary>
        public GLStlPart GetPart(int index)
        {
            try
            {
                return (GLStlPart)this.openGLControl.assembly.assembly[index];
            }
            catch
            {
            }
            return null;
        }
        public string GetInfoXML()
        {
            return this.openGLControl.GetInfoXML();
        }
        public string GetInfoXML(int partIndex)
        {
            return this.openGLControl.GetInfoXML(partIndex);
        }
        public float GetOutlineThickness()
        {
            return this.openGLControl.GetOutlineThickness();
        }

        public bool IsGood
        {
            get { return isGood; }
        }
        /// <summary>
        /// Reports success by whether the loader returned a part. Failure details come back in
        /// errorMessage.
        /// </summary>
        public bool ReadInStlFile(string fileNameFull, eUnitSystem defaultUnitSystem, ref string errorMessage)
        {
            GLStlPart glStlPart;
            glStlPart = this.openGLControl.LoadSTLorARCFile(fileNameFull, defaultUnitSystem, ref errorMessage);
            if (glStlPart == null)
                return false;
            return true;
        }
        public void SetOutlineDisplayHilighted()
        {
            this.openGLControl.OutlineDisplayHilighted();
        }
        public void SetOutlineDisplaySuperImposed()
        {
            this.openGLControl.OutlineDisplaySuperImposed();
        }
        public void ClearAllMeasurements()
        {
            this.openGLControl.ClearAllMeasurements();
        }
        public void ComputeOutline(bool addSmallFace, bool all)
        {
            this.openGLControl.ComputeOutline(addSmallFace, all);
        }
        public void CloseAllOpenDialogs()
        {
            this.openGLControl.CloseAllOpenDialogs();
        }
        public void AutoSelectUnits()
        {
            this.openGLControl.AutoSelectUnits();
        }
        public void SetObjectColorRandom()
        {
            this.openGLControl.RandomizePartColors();
        }
        public void CreateThumbNail(string recentFilesDirectoryName)
        {
            this.openGLControl.CreateThumbNail(recentFilesDirectoryName);
        }
        public string SaveProp(string destinationFolder, string filter)
        {
            return this.openGLControl.SaveProp(destinationFolder, filter);                        
        }
        public string SaveAll(string destinationFolder, string format)
        {
            return this.openGLControl.SaveAll(destinationFolder, format);                        
        }
        public void SaveAnImage(ref string lastSaveFolder)
        {
            this.openGLControl.SaveAnImage(ref lastSaveFolder);                        
        }
        public void PrintPreview(ref PrintDocument printDocument)
        {
            openGLControl.PrintPreview(ref printDocument);
        }
        public bool DisplayOrientationIcon
        {
            get
            {
                return this.openGLControl.DisplayOrientationIcon;
            }
            set
            {
                this.openGLControl.DisplayOrientationIcon = value;
            }
        }
        public bool DisplayBBox
        {
            get
            {
                return this.openGLControl.DisplayBBox;
            }
            set
            {
                this.openGLControl.DisplayBBox = value;
            }
        }
        public bool DisplayBackFace
        {
            get
            {
                return this.openGLControl.DisplayBackFace;
            }
            set
            {
                this.openGLControl.DisplayBackFace = value;
            }
        }
        public bool DisplayHighlightBackFace
        {
            get
            {
                return this.openGLControl.DisplayHighlightBackFace;
            }
            set
            {
                this.openGLControl.DisplayHighlightBackFace = value;
            }
        }
        public bool DisplayNormal
        {
            get
            {
                return this.openGLControl.DisplayNormal;
            }
            set
            {
                this.openGLControl.DisplayNormal = value;
            }
        }
        public bool DisplayOutline
        {
            get
            {
                return this.openGLControl.DisplayOutline;
            }
            set
            {
                this.openGLControl.DisplayOutline = value;
            }
        }
        public bool DisplayWCS
        {
            get
            {
                return this.openGLControl.DisplayWCS;
            }
            set
            {
                this.openGLControl.DisplayWCS = value;
            }
        }
        public bool DisplayOrigin
        {
            get
            {
                return this.openGLControl.DisplayOrigin;
            }
            set
            {
                this.openGLControl.DisplayOrigin = value;
            }
        }
        public bool DisplayLights
        {
            get
            {
                return this.openGLControl.DisplayLights;
            }
            set
            {
                this.openGLControl.DisplayLights = value;
            }
        }
        public bool DisplayFootPrint
        {
            get
            {
                return this.openGLControl.DisplayFootPrint;
            }
            set
            {
                this.openGLControl.DisplayFootPrint = value;
            }
        }
        public bool DisplayModelDim
        {
            get
            {
                return this.openGLControl.DisplayModelDim;
            }
            set
            {
                this.openGLControl.DisplayModelDim = value;
            }
        }
        public bool DisplayInterferingFacets
        {
            get
            {
                return this.openGLControl.DisplayInterferingFacets;
            }
            set
            {
                this.openGLControl.DisplayInterferingFacets = value;
            }
        }
        public bool DisplayCoIncidentFacets
        {
            get
            {
                return this.openGLControl.DisplayCoIncidentFacets;
            }
            set
            {
                this.openGLControl.DisplayCoIncidentFacets = value;
            }
        }

        public void FlipNormals()
        {
            this.openGLControl.FlipNormals();
        }
        public void SetView3DHomePosition()
        {
            this.openGLControl.GotoHomePosition();
        }
        public void SetView3DFront()
        {
            this.openGLControl.FrontView();
        }
        public void SetView3DBack()
        {
            this.openGLControl.BackView();
        }
        public void SetView3DTop()
        {
            this.openGLControl.TopView();
        }
        public void SetView3DBottom()
        {
            this.openGLControl.BottomView();
        }
        public void SetView3DRight()
        {
            this.openGLControl.RightView();
        }
        public void SetView3DLeft()
        {
            this.openGLControl.LeftView();
        }
        public void SetViewIsoMetric()
        {
            this.openGLControl.IsoMetricView();
        }
        public void SetViewTriMetric()
        {
            this.openGLControl.TriMetricView();
        }
        public void SetProjectionOrthoGraphic()
        {
            this.openGLControl.SetProjectionOrthoGraphic();
        }
        public void SetProjectionPerspective()
        {
            this.openGLControl.SetProjectionPerspective();
        }
        public void AutoFit()
        {
            this.openGLControl.AutoFit();
        }
        public void AdjustView()
        {
            this.openGLControl.AdjustView();
        }
        public int UndeleteMeasurement()
        {
            return this.openGLControl.UndeleteMeasurement();
        }
        public void ComputeOutlineCurves(float thinValuePercentage, float reachAngle)
        {
            this.openGLControl.ComputeOutlineCurves(thinValuePercentage, reachAngle);
        }
        public void ComputeOutlineThinCurves(float thinValue, float reachAngle)
        {
            this.openGLControl.ComputeOutlineThinCurves(thinValue, reachAngle);
        }
        public void FindWrongFaces()
        {
            this.openGLControl.ComputeWrongFaces();
        }
        public void FindThinWalls()
        {
            this.openGLControl.ComputeThinWalls();
        }
        /// <summary>
        /// After the model reset, the default object color is applied again.
        /// </summary>
        public void ResetTheModel()
        {
            this.openGLControl.ResetTheModel();
            this.openGLControl.SetObjectColorDefault();
        }
        public void DeleteAllSTLObjects()
        {
            this.openGLControl.DeleteAllSTLObjects();
        }
        public void InitObjectPropertyControl(ref GLObjectPropertyControl objPropCtrl)
        {
            this.openGLControl.InitObjectPropertyControl(ref objPropCtrl);
        }

        public bool LaunchObjectPropertyDialog()
        {
            return this.openGLControl.LaunchObjPropertyDlg();
        }

        public void UpdatePropertyPanel()
        {
            this.openGLControl.UpdatePropertyPanel();
        }

        public void ExplodeX()
        {
            this.openGLControl.ExplodeX();
        }
        public void ExplodeY()
        {
            this.openGLControl.ExplodeY();
        }
        public void ExplodeZ()
        {
            this.openGLControl.ExplodeZ();
        }
        public void UnExplodeX()
        {
            this.openGLControl.UnExplodeX();
        }
        public void UnExplodeY()
        {
            this.openGLControl.UnExplodeY();
        }
        public void UnExplodeZ()
        {
            this.openGLControl.UnExplodeZ();
        }
        public void ResetExplode()
        {
            this.openGLControl.ResetExplode();
        }
        public void CreateSlide()
        {
            this.openGLControl.CreateSlide();
        }

        // Part Functions
        public GLStlPart CloneGetSelected(bool deleteOriginal)
        {
            return this.openGLControl.CloneSelected(deleteOriginal);
        }
        public void AddPart(GLStlPart newPart)
        {
            this.openGLControl.AddPart(newPart, false);
        }
        public void HidePart(string partName)
        {
            this.openGLControl.HidePart(partName);
        }
        public void Undo()
        {
            this.openGLControl.Undo();
        }
        public bool HighlightSelectedByName(string objectName, ref string errorMsg)
        {
            return this.openGLControl.HighlightSelectedByName(objectName, ref errorMsg);
        }

        public void DeleteSelected()
        {
            this.openGLControl.DeleteSelected();
        }

        public void ResetLights()
        {
            this.openGLControl.InitLights();
        }

        /// <summary>
        /// Both enabling and disabling clear and publish the quote state before the viewer switches
        /// mode, so no old quote survives the change.
        /// </summary>
        public void EnableQuoting()
        {
            ResetQuoteVars();
            UpdateQuoteData();
            this.openGLControl.EnableQuoting();
        }
        public void DisableQuoting()
        {
            ResetQuoteVars();
            UpdateQuoteData();
            this.openGLControl.DisableQuoting();
        }
        public void SetLightRadiusScaleFactor(int radiusScale)
        {
            this.openGLControl.SetLightRadiusScaleFactor(radiusScale);
        }
        public void FindUnsharedEdges()
        {
            this.openGLControl.FindUnsharedEdges();
        }

        public string GetActivePartName()
        {
            return this.openGLControl.GetActivePartName();
        }

        public void HideObjPropDialog()
        {
            this.openGLControl.HideObjPropDialog();
        }

        public void SetAnimationType(eAnimationTypes animationType)
        {
            this.openGLControl.SetAnimationType(animationType);
        }
        public void SetHomeView(string newHomeViewName)
        {
            this.openGLControl.SetHomeView(newHomeViewName);
        }
        /// <summary>
        /// This overload treats the custom scale as not in inches.
        /// </summary>
        public void SetArchitectureScale(eArchtecturalScale newArchScale, float customScale)
        {
            this.openGLControl.SetArchitectureScale(newArchScale, customScale, false);

        }
        public void SetArchitectureScale(eArchtecturalScale newArchScale, float customScale, bool isInInches)
        {
            this.openGLControl.SetArchitectureScale(newArchScale, customScale, isInInches);

        }


        /////////////////////////////////////////////////////////////////////////
        //
        // BackgroundWorker to handle the uploading of files in the background
        //
        /////////////////////////////////////////////////////////////////////////

        private void backgroundWorkerUploader_DoWork(object sender, DoWorkEventArgs e)
        {
            System.IO.FileStream inFile = null;
            try
            {
                uploadResponse = "";
                QuoteUIData qd = (QuoteUIData)(e.Argument);
                // With nothing to send, the reason is recorded and no upload client is created.
                if (qd == null || qd.partList == null || qd.partList.Count == 0)
                {
                    uploadResponse = "No files to upload";
                    return;
                }

                FileUploadProxyWeb.FileUploadClient fileUpload = new FileUploadProxyWeb.FileUploadClient();
                fileUpload.ClientCredentials.UserName.UserName = this.userLoginID;
                fileUpload.ClientCredentials.UserName.Password = this.userPassword;

                int fileCnt = 0;
                float progress;
                foreach (QuotePart qp in qd.partList)
                {
                    progress = 100.0f * (float)fileCnt / (float)(qd.partList.Count);
                    fileUploader.ReportProgress((int)progress);
                    string fileName = qp.filenameFull;
                    string fileNameWo = System.IO.Path.GetFileName(fileName);
                    inFile = System.IO.File.OpenRead(fileName);
                    // The quote number comes from the shared data, which UpdateQuoteData filled in
                    // during CreateQuote before Paint started this run.
                    string resp = fileUpload.UploadFile(fileNameWo, qd.quoteID, qd.UserID, inFile);
                    if (resp != "")
                        uploadResponse += resp + "\r\n";
                    inFile.Close();
                    fileCnt++;
                }
                fileUploader.ReportProgress(100);
            }
            catch (Exception exec)
            {
                uploadResponse += exec.Message + "\r\n";
                // The stream open at the time of the failure is closed here, since the loop's own
                // Close was skipped.
                if (inFile != null)
                    inFile.Close();
            }
        }

        private void backgroundWorkerUploader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        private void backgroundWorkerUploader_RunWorkerCompleted(
          object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Only creates the component container; all controls are built in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    } // OpenGLContainer
}
