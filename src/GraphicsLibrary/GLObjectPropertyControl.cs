/*
 * Keeps the side panel's pages in step with an attached viewer, openGLCtrl, and turns the panel's
 * buttons, lists and sliders into calls on that viewer. UpdateUIValues is the single place that
 * refills every page from the viewer, and nearly every action ends by calling it. While it runs,
 * the shared updating flag makes the controls' change handlers do nothing, so writing a value into
 * a control is never sent back to the viewer. The current part is found again on every use from
 * the stored part name. Every action does nothing while no viewer is attached.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using CommonComponents;
using DevComponents.DotNetBar;

namespace GraphicsLibrary
{
    /// <summary>
    /// The right-hand panel: assembly information, physical and visual properties, colours, the
    /// controllers and the Quick Quote tab of the viewer it is attached to (openGLCtrl).
    /// The current part is the one SelectPart named, or the only part of a one-part assembly.
    /// The controllers share one tab; the one brought to front shows, the list above switches.
    /// </summary>
    public partial class GLObjectPropertyControl : UserControl
    {
        /// <summary>
        /// Set from outside; null means no viewer, and every handler checks for that before
        /// touching it.
        /// </summary>
        public GLSTLControl openGLCtrl;
        private SettingsPropertyCollection applicationProperty;
        private ExpandableSplitter expander;
        private TabControl tabControl;
        private TabPage tabPageQuickQuote;

        private TabPage tabPageAssembly, tabPagePhysical, tabPageVisual, tabPageObjectColors, tabPageBackColors, tabPageControllers;
        /// <summary>
        /// Stays "" until SelectPart or Reset sets it. It is kept even when no part has that name,
        /// and CurrentPart resolves it again on every call.
        /// </summary>
        private string partName = "";
        /// <summary>
        /// True only while UpdateUIValues writes into the controls. Change handlers test it so that
        /// refilling a control neither calls the viewer nor starts another refill.
        /// </summary>
        private bool updating;

        // Assembly Info
        private Label labelAssembly;
        private ListView listViewParts;
        // Physical Properties
        private Label labelPhysical;
        // Visual Properties
        private Label labelVisualPart, swatchVisual;
        private ComboBox comboRenderMode;
        private CheckBox checkVisible;
        // Colours
        private Label swatchObject, swatchUpper, swatchLower;
        // Controllers
        private ComboBox comboController;
        private Panel[] controllerPanels;
        private Label labelMirror, labelAlign;
        private TrackBar trackLight, trackClip;
        private CheckBox checkClip, checkClipFlip;
        private ComboBox comboClipAxis;
        private Label labelClip;
        private ListView listViewSlides;
        private ImageList slideImages;

        /// <summary>
        /// The index of each name is also the index of its panel in controllerPanels and the
        /// argument used by the BringToFront...Controller methods (0 Mirroring through 5 Slides).
        /// </summary>
        private static readonly string[] controllerNames = { "Mirroring", "Alignment", "Explode", "Light And Material", "Clip Planes", "Slides" };
        /// <summary>
        /// The order must match the cases of SetRenderMode and the (int)openGLCtrl.drawMode cast in
        /// UpdateUIValues.
        /// </summary>
        private static readonly string[] renderModes = { "Shaded", "Shaded and Edged", "Wireframe", "Outlined" };

        public GLObjectPropertyControl()
        {
            tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            // Created but not added to the tabs. ShowQuotingTab adds it on demand.
            tabPageQuickQuote = new TabPage("Quick Quote");
            BuildPages();
            // The page chosen is refilled from the viewer
            tabControl.SelectedIndexChanged += delegate { if (!updating) UpdateUIValues(); };
            Controls.Add(tabControl);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Every control added to the panel, and later everything inside it, passes drag events
            // on to the panel.
            RelayDrops(e.Control);
        }

        /// <summary>
        /// Files dragged over any of the panel's pages (child controls) reach the panel's own drag
        /// events while its AllowDrop is set, as on Windows.
        /// </summary>
        private void RelayDrops(Control c)
        {
            c.AllowDrop = true;
            // AllowDrop is read when the event fires, so turning the panel's AllowDrop off later
            // stops the relay without removing the handlers.
            c.DragEnter += (s, e) => { if (AllowDrop) OnDragEnter(e); };
            c.DragOver += (s, e) => { if (AllowDrop) OnDragOver(e); };
            c.DragDrop += (s, e) => { if (AllowDrop) OnDragDrop(e); };
            c.DragLeave += (s, e) => { if (AllowDrop) OnDragLeave(e); };
            // Controls added later are wired up as they arrive, and the loop below walks those
            // already present, so the whole tree is covered.
            c.ControlAdded += (s, e) => RelayDrops(e.Control);
            foreach (Control child in c.Controls)
                RelayDrops(child);
        }

        public void SetTabControlsToRight()
        {
            tabControl.Alignment = TabAlignment.Right;
            tabControl.Multiline = true;
        }

        /// <summary>
        /// The application's settings; the panel takes its font style from PropertyController.
        /// </summary>
        public void SetApplicationProperty(SettingsPropertyCollection properties)
        {
            applicationProperty = properties;
            // Only the PropertyController setting is used, and only when its default value is a
            // string.
            SettingsProperty fontStyle = properties == null ? null : properties["PropertyController"];
            if (fontStyle != null && fontStyle.DefaultValue is string)
            {
                try
                {
                    // Enum.Parse accepts comma-separated flag names, so "Bold|Italic" becomes
                    // "Bold,Italic" and gives Bold | Italic. An unknown name throws
                    // ArgumentException, which leaves the font unchanged.
                    Font = new Font(Font, (FontStyle)Enum.Parse(typeof(FontStyle), ((string)fontStyle.DefaultValue).Replace('|', ',')));
                }
                catch (ArgumentException)
                {
                }
            }
        }

        public void ShowQuotingTab()
        {
            // The check makes repeated calls add the page only once.
            if (!tabControl.TabPages.Contains(tabPageQuickQuote))
                tabControl.TabPages.Add(tabPageQuickQuote);
        }

        public void SetExpander(ref ExpandableSplitter expanderIn)
        {
            // The splitter is only stored. ShowPanel and HidePanel use it to expand or collapse
            // the panel instead of hiding it.
            expander = expanderIn;
        }

        #region Building the pages

        /// <summary>
        /// Stacks children top to bottom without wrapping and scrolls when they are taller than the
        /// page.
        /// </summary>
        private static FlowLayoutPanel NewFlow(Control parent)
        {
            FlowLayoutPanel f = new FlowLayoutPanel();
            f.Dock = DockStyle.Fill;
            f.FlowDirection = FlowDirection.TopDown;
            f.WrapContents = false;
            f.AutoScroll = true;
            f.Padding = new Padding(4);
            parent.Controls.Add(f);
            return f;
        }

        private static Label AddLabel(Control parent, string text)
        {
            Label l = new Label();
            l.Text = text;
            l.AutoSize = true;
            // A height of 0 means no height limit, so long text wraps at 260 pixels and the label
            // grows downward.
            l.MaximumSize = new Size(260, 0);
            l.Margin = new Padding(3, 4, 3, 2);
            parent.Controls.Add(l);
            return l;
        }

        private static Label AddSwatch(Control parent)
        {
            Label l = new Label();
            l.Size = new Size(120, 22);
            l.BorderStyle = BorderStyle.FixedSingle;
            parent.Controls.Add(l);
            return l;
        }

        private static Button AddButton(Control parent, string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Width = 150;
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }

        private void BuildPages()
        {
            tabPageAssembly = new TabPage("Assembly Info");
            FlowLayoutPanel f = NewFlow(tabPageAssembly);
            labelAssembly = AddLabel(f, "");
            listViewParts = new ListView();
            listViewParts.View = View.Details;
            listViewParts.FullRowSelect = true;
            listViewParts.HideSelection = false;
            listViewParts.MultiSelect = false;
            listViewParts.Size = new Size(260, 220);
            listViewParts.Columns.Add("Part", 90);
            listViewParts.Columns.Add("File", 110);
            listViewParts.Columns.Add("Facets", 55);
            listViewParts.SelectedIndexChanged += listViewParts_SelectedIndexChanged;
            f.Controls.Add(listViewParts);

            tabPagePhysical = new TabPage("Physical Properties");
            labelPhysical = AddLabel(NewFlow(tabPagePhysical), "");

            tabPageVisual = new TabPage("Visual Properties");
            f = NewFlow(tabPageVisual);
            labelVisualPart = AddLabel(f, "");
            AddLabel(f, "Colour:");
            swatchVisual = AddSwatch(f);
            // Same action as the Current Part button on the Object Colors page.
            AddButton(f, "Change Colour...", delegate { PickPartColor(false); });
            AddLabel(f, "Render mode (view):");
            comboRenderMode = new ComboBox();
            comboRenderMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboRenderMode.Items.AddRange(renderModes);
            // The selected index is a position in renderModes, which SetRenderMode maps to a draw
            // mode.
            comboRenderMode.SelectedIndexChanged += delegate { if (!updating) SetRenderMode(comboRenderMode.SelectedIndex); };
            f.Controls.Add(comboRenderMode);
            checkVisible = new CheckBox();
            checkVisible.Text = "Visible";
            checkVisible.CheckedChanged += delegate { if (!updating) SetPartVisible(checkVisible.Checked); };
            f.Controls.Add(checkVisible);

            tabPageObjectColors = new TabPage("Object Colors");
            f = NewFlow(tabPageObjectColors);
            AddLabel(f, "Current part colour:");
            swatchObject = AddSwatch(f);
            AddButton(f, "Current Part...", delegate { PickPartColor(false); });
            AddButton(f, "All Parts...", delegate { PickPartColor(true); });
            AddButton(f, "Random Colours", delegate { if (openGLCtrl != null) { openGLCtrl.RandomizePartColors(); UpdateUIValues(); } });
            AddButton(f, "Default Colour", delegate { if (openGLCtrl != null) { openGLCtrl.SetObjectColorDefault(); UpdateUIValues(); } });

            tabPageBackColors = new TabPage("Background Colors");
            f = NewFlow(tabPageBackColors);
            AddLabel(f, "Upper:");
            swatchUpper = AddSwatch(f);
            AddButton(f, "Upper Colour...", delegate { PickBackground(true); });
            AddLabel(f, "Lower:");
            swatchLower = AddSwatch(f);
            AddButton(f, "Lower Colour...", delegate { PickBackground(false); });

            tabPageControllers = new TabPage("Controllers");
            BuildControllers();

            tabControl.TabPages.AddRange(new TabPage[] { tabPageAssembly, tabPagePhysical, tabPageVisual,
                                                         tabPageObjectColors, tabPageBackColors, tabPageControllers });
        }

        private void BuildControllers()
        {
            Panel host = new Panel();
            host.Dock = DockStyle.Fill;
            tabPageControllers.Controls.Add(host);
            comboController = new ComboBox();
            comboController.DropDownStyle = ComboBoxStyle.DropDownList;
            comboController.Items.AddRange(controllerNames);
            comboController.Dock = DockStyle.Top;
            // ShowController sets SelectedIndex only when it differs, so this handler does not
            // call itself again.
            comboController.SelectedIndexChanged += delegate { ShowController(comboController.SelectedIndex); };
            controllerPanels = new Panel[controllerNames.Length];
            for (int i = 0; i < controllerPanels.Length; i++)
            {
                controllerPanels[i] = new Panel();
                controllerPanels[i].Dock = DockStyle.Fill;
                // Panels start hidden; ShowController makes exactly one of them visible.
                controllerPanels[i].Visible = false;
                host.Controls.Add(controllerPanels[i]);
            }
            // Added last, so docking places the combo first along the top and the filling panels
            // share the space below it.
            host.Controls.Add(comboController);

            // Mirroring
            FlowLayoutPanel f = NewFlow(controllerPanels[0]);
            labelMirror = AddLabel(f, "");
            AddButton(f, "Mirror X", delegate { Mirror(0); });
            AddButton(f, "Mirror Y", delegate { Mirror(1); });
            AddButton(f, "Mirror Z", delegate { Mirror(2); });

            // Alignment
            f = NewFlow(controllerPanels[1]);
            labelAlign = AddLabel(f, "");
            AddButton(f, "To Origin", delegate { Align(false); });
            AddButton(f, "To Floor", delegate { Align(true); });

            // Explode: the engine's own explode steps
            f = NewFlow(controllerPanels[2]);
            AddLabel(f, "Explode the parts apart along an axis, or bring them back.");
            AddButton(f, "Explode X", delegate { if (openGLCtrl != null) openGLCtrl.ExplodeX(); });
            AddButton(f, "Un-Explode X", delegate { if (openGLCtrl != null) openGLCtrl.UnExplodeX(); });
            AddButton(f, "Explode Y", delegate { if (openGLCtrl != null) openGLCtrl.ExplodeY(); });
            AddButton(f, "Un-Explode Y", delegate { if (openGLCtrl != null) openGLCtrl.UnExplodeY(); });
            AddButton(f, "Explode Z", delegate { if (openGLCtrl != null) openGLCtrl.ExplodeZ(); });
            AddButton(f, "Un-Explode Z", delegate { if (openGLCtrl != null) openGLCtrl.UnExplodeZ(); });
            AddButton(f, "Reset", delegate { if (openGLCtrl != null) openGLCtrl.ResetExplode(); });

            // Light and material
            f = NewFlow(controllerPanels[3]);
            AddLabel(f, "Light height:");
            trackLight = new TrackBar();
            trackLight.Minimum = 0;
            trackLight.Maximum = 100;
            trackLight.TickFrequency = 10;
            // 50 matches a light height of 1.0, given the lightHeight * 50 scaling in
            // UpdateUIValues.
            trackLight.Value = 50;
            trackLight.Width = 200;
            // The raw 0–100 slider value goes to the viewer unscaled.
            trackLight.ValueChanged += delegate { if (!updating && openGLCtrl != null) openGLCtrl.SetLightRadiusScaleFactor(trackLight.Value); };
            f.Controls.Add(trackLight);
            AddButton(f, "Reset Light", delegate
            {
                if (openGLCtrl == null)
                    return;
                // InitLights resets the viewer's lights. The refresh then moves the slider back to
                // the height the viewer now reports.
                openGLCtrl.InitLights();
                UpdateUIValues();
            });
            AddButton(f, "Part Colour...", delegate { PickPartColor(false); });

            // Clip planes
            f = NewFlow(controllerPanels[4]);
            checkClip = new CheckBox();
            checkClip.Text = "Clip the model";
            f.Controls.Add(checkClip);
            AddLabel(f, "Plane normal to:");
            comboClipAxis = new ComboBox();
            comboClipAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            comboClipAxis.Items.AddRange(new object[] { "X", "Y", "Z" });
            // Set before the change handler is attached below, so this does not call
            // ApplyClipPlane.
            comboClipAxis.SelectedIndex = 2;
            f.Controls.Add(comboClipAxis);
            AddLabel(f, "Position:");
            trackClip = new TrackBar();
            trackClip.Minimum = 0;
            trackClip.Maximum = 100;
            trackClip.TickFrequency = 10;
            // ApplyClipPlane divides by 100, so the slider gives positions 0.0 to 1.0; 50 gives
            // 0.5.
            trackClip.Value = 50;
            trackClip.Width = 200;
            f.Controls.Add(trackClip);
            checkClipFlip = new CheckBox();
            checkClipFlip.Text = "Keep the other side";
            checkClipFlip.AutoSize = true;
            f.Controls.Add(checkClipFlip);
            labelClip = AddLabel(f, "");
            // One handler serves all four clip controls, so any change sends the whole plane to
            // the viewer at once.
            EventHandler clipChanged = delegate { if (!updating) ApplyClipPlane(); };
            checkClip.CheckedChanged += clipChanged;
            comboClipAxis.SelectedIndexChanged += clipChanged;
            trackClip.ValueChanged += clipChanged;
            checkClipFlip.CheckedChanged += clipChanged;

            // Slides
            f = NewFlow(controllerPanels[5]);
            AddLabel(f, "Slides of this view (background menu > Create Slide). Choose one to restore its view.");
            slideImages = new ImageList();
            slideImages.ImageSize = new Size(96, 72);
            slideImages.ColorDepth = ColorDepth.Depth24Bit;
            listViewSlides = new ListView();
            listViewSlides.LargeImageList = slideImages;
            listViewSlides.MultiSelect = false;
            listViewSlides.HideSelection = false;
            listViewSlides.Size = new Size(250, 330);
            listViewSlides.SelectedIndexChanged += delegate
            {
                // The selected index is also the slide's index, because UpdateUIValues adds items
                // in slide order.
                if (!updating && openGLCtrl != null && listViewSlides.SelectedIndices.Count == 1)
                    openGLCtrl.RestoreSlide(listViewSlides.SelectedIndices[0]);
            };
            f.Controls.Add(listViewSlides);
        }

        #endregion

        #region Selection and values

        /// <summary>
        /// The part the panel shows: the one SelectPart named, or the only part of the assembly.
        /// </summary>
        private GLStlPart CurrentPart
        {
            get
            {
                // Returns null with no viewer. Otherwise it looks up partName, and if that fails
                // it uses the only part of a one-part assembly. For example, partName "" with one
                // part gives that part; with two parts it gives null.
                if (openGLCtrl == null)
                    return null;
                GLStlPart p = openGLCtrl.assembly.FindByName(partName);
                if (p == null && openGLCtrl.assembly.Count == 1)
                    p = openGLCtrl.assembly[0];
                return p;
            }
        }

        public void Reset()
        {
            partName = "";
            UpdateUIValues();
        }

        /// <summary>
        /// Shows the named part of the attached viewer. False, with the error text, when it has no
        /// such part (the panel then shows no part).
        /// </summary>
        public bool SelectPart(string partNameIn, ref string errorMessage)
        {
            // A null name is stored as "", which selects no part unless the assembly has exactly
            // one.
            partName = partNameIn ?? "";
            // errorMessage is written only on failure. The panel is refilled in both cases.
            bool found = openGLCtrl != null && openGLCtrl.assembly.FindByName(partName) != null;
            if (!found)
                errorMessage = "No part named " + partName;
            UpdateUIValues();
            return found;
        }

        private static string N(double v)
        {
            // Uses the user's culture because the text is for display. The viewer's own N uses the
            // invariant culture.
            return v.ToString("0.###", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The part's data as lines of text: what Physical Properties shows and Copy Data copies.
        /// </summary>
        private string PartData(GLStlPart p)
        {
            // Callers reach this only with a viewer attached and a part in hand.
            string u = openGLCtrl.GetUnitName();
            Vector3 s = p.Size, min = p.WorldBBoxMin, max = p.WorldBBoxMax;
            return "Part: " + p.name + "\r\n" +
                   "File: " + p.fileName + "\r\n" +
                   "Facets: " + p.FacetCount + "\r\n" +
                   "Volume: " + N(p.volume) + " " + u + "^3\r\n" +
                   "Surface area: " + N(p.surfaceArea) + " " + u + "^2\r\n" +
                   "Size: " + N(s.X) + " x " + N(s.Y) + " x " + N(s.Z) + " " + u + "\r\n" +
                   "Bounding box: (" + min + ") to (" + max + ")\r\n";
        }

        /// <summary>
        /// Fills every page from the attached viewer.
        /// </summary>
        public void UpdateUIValues()
        {
            // Set before any control is touched and cleared in finally, so the early return and
            // any exception also end the guard.
            updating = true;
            try
            {
                GLStlPart p = CurrentPart;
                // The lists are cleared before the viewer check, so with no viewer the panel shows
                // no stale parts or slides.
                listViewParts.Items.Clear();
                listViewSlides.Items.Clear();
                slideImages.Images.Clear();
                if (openGLCtrl == null)
                {
                    labelAssembly.Text = "No viewer";
                    labelPhysical.Text = "";
                    labelVisualPart.Text = "";
                    return;
                }
                GLAssembly a = openGLCtrl.assembly;
                labelAssembly.Text = "Assembly: " + a.GetAssemblyName() + "\r\nParts: " + a.Count +
                                     "\r\nFacets: " + a.TotalFacets() + "\r\nUnit: " + openGLCtrl.GetUnitName();
                foreach (GLStlPart part in a.assembly)
                {
                    ListViewItem it = new ListViewItem(new string[] { part.name, System.IO.Path.GetFileName(part.fileName), part.FacetCount.ToString() });
                    // Selecting the current part's row happens while updating is true, so
                    // listViewParts_SelectedIndexChanged ignores it.
                    it.Selected = part == p;
                    listViewParts.Items.Add(it);
                }

                string noPart = "No part selected: choose one in the assembly tree or the view.";
                labelPhysical.Text = p == null ? noPart : PartData(p);
                labelVisualPart.Text = p == null ? noPart : "Part: " + p.name;
                // Both colour swatches get the same colour. With no part they show the plain
                // control colour.
                swatchVisual.BackColor = swatchObject.BackColor = p == null ? SystemColors.Control : p.objectProperty.color;
                checkVisible.Enabled = p != null;
                checkVisible.Checked = p != null && p.objectProperty.Visible;
                // Assumes the viewer's draw mode is 0 to 3, in the order of renderModes.
                comboRenderMode.SelectedIndex = (int)openGLCtrl.drawMode;
                swatchUpper.BackColor = openGLCtrl.backgroundUpper;
                swatchLower.BackColor = openGLCtrl.backgroundLower;

                labelMirror.Text = p == null ? noPart : "Mirror " + p.name + " in place: X, Y or Z coordinates reversed.";
                labelAlign.Text = p == null ? noPart : "Move " + p.name + ": its centre onto the origin, or its bottom onto the floor (Z = 0).";
                // The light height is scaled by 50 and clamped to the slider range. A height of
                // 1.0 gives 50, 2.5 gives 125 and is shown as 100, and a negative height gives 0.
                trackLight.Value = Math.Max(0, Math.Min(100, (int)Math.Round(openGLCtrl.lightHeight * 50.0f)));
                checkClip.Checked = openGLCtrl.clipEnabled;
                comboClipAxis.SelectedIndex = openGLCtrl.clipAxis;
                checkClipFlip.Checked = openGLCtrl.clipFlip;
                // The axis number picks its letter from "XYZ", so 2 shows "Z". This relies on
                // clipAxis being 0, 1 or 2.
                labelClip.Text = openGLCtrl.clipEnabled ? "Plane at " + "XYZ"[openGLCtrl.clipAxis] + " = " + N(openGLCtrl.clipValue) + " " + openGLCtrl.GetUnitName() : "";

                for (int i = 0; i < openGLCtrl.slides.Count; i++)
                {
                    GLSlide slide = openGLCtrl.slides[i];
                    // A slide without a thumbnail gets a blank 96 x 72 image, so image index i
                    // stays paired with slide i.
                    slideImages.Images.Add(slide.thumbnail ?? new Bitmap(96, 72));
                    listViewSlides.Items.Add(new ListViewItem(slide.name, i));
                }
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Puts the current part's data as text on the clipboard (every part's with none current).
        /// </summary>
        public void CopyData()
        {
            if (openGLCtrl == null || openGLCtrl.assembly.Count == 0)
                return;
            GLStlPart p = CurrentPart;
            StringBuilder sb = new StringBuilder();
            // With no current part, every part's block is copied. Each block is followed by an
            // extra line break, which leaves a blank line between parts.
            foreach (GLStlPart part in openGLCtrl.assembly.assembly)
                if (p == null || part == p)
                    sb.Append(PartData(part)).Append("\r\n");
            // The assembly has at least one part, so the text is never empty, which
            // Clipboard.SetText requires.
            Clipboard.SetText(sb.ToString());
            openGLCtrl.StatusMessage((p == null ? "Data of all parts" : p.name + " data") + " copied to the clipboard");
        }

        private void listViewParts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared. Only a single selected row is
            // acted on, and refills are ignored.
            if (updating || openGLCtrl == null || listViewParts.SelectedItems.Count != 1)
                return;
            string error = "";
            string name = listViewParts.SelectedItems[0].Text;
            // Highlights the part in the view first, then shows it in the panel. The error text of
            // either call is not used.
            openGLCtrl.HighlightSelectedByName(name, ref error);
            SelectPart(name, ref error);
        }

        #endregion

        #region Actions on the view

        private static bool PickColor(Color initial, out Color picked)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = initial;
                dlg.FullOpen = true;
                // The out value must be set on every path; after a cancel it keeps the initial
                // colour.
                picked = dlg.Color;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                picked = dlg.Color;
                return true;
            }
        }

        /// <summary>
        /// Colours the current part (every part with all, or with no current part).
        /// </summary>
        private void PickPartColor(bool all)
        {
            if (openGLCtrl == null || openGLCtrl.assembly.Count == 0)
                return;
            GLStlPart p = CurrentPart;
            Color c;
            // The dialog opens on the part's colour, or on the viewer's default part colour when
            // there is no current part.
            if (!PickColor(p == null ? openGLCtrl.partColorDefault : p.objectProperty.color, out c))
                return;
            // With no current part, or for All Parts, the viewer colours every part. Otherwise
            // only this part changes and is marked as having its own colour.
            if (all || p == null)
                openGLCtrl.SetObjectColor(c);
            else
            {
                p.objectProperty.color = c;
                p.colorSet = true;
                openGLCtrl.Invalidate();
            }
            UpdateUIValues();
        }

        private void PickBackground(bool upper)
        {
            if (openGLCtrl == null)
                return;
            Color c;
            if (!PickColor(upper ? openGLCtrl.backgroundUpper : openGLCtrl.backgroundLower, out c))
                return;
            if (upper)
                openGLCtrl.SetBackgroundColorUpper(c);
            else
                openGLCtrl.SetBackgroundColorLower(c);
            UpdateUIValues();
        }

        private void SetRenderMode(int mode)
        {
            if (openGLCtrl == null)
                return;
            // Any other index, such as -1 when nothing is selected, changes nothing.
            switch (mode)
            {
                case 0: openGLCtrl.SetDrawModeShaded(); break;
                case 1: openGLCtrl.SetDrawModeShadedAndEdged(); break;
                case 2: openGLCtrl.SetDrawModeWireframe(); break;
                case 3: openGLCtrl.SetDrawModeOutlined(); break;
            }
        }

        private void SetPartVisible(bool visible)
        {
            GLStlPart p = CurrentPart;
            // A non-null part implies an attached viewer, since CurrentPart returns null without
            // one.
            if (p == null)
                return;
            p.objectProperty.Visible = visible;
            openGLCtrl.Invalidate();
        }

        private void Mirror(int axis)
        {
            GLStlPart p = CurrentPart;
            if (p != null)
                openGLCtrl.MirrorPart(p, axis);
            // The refresh runs even when there is no part, so the pages show the current state
            // either way.
            UpdateUIValues();
        }

        private void Align(bool toFloor)
        {
            GLStlPart p = CurrentPart;
            if (p != null)
                openGLCtrl.AlignPart(p, toFloor);
            UpdateUIValues();
        }

        private void ApplyClipPlane()
        {
            if (openGLCtrl == null)
                return;
            // The slider value becomes a 0–1 position (75 gives 0.75). The refresh that follows
            // runs with updating set, so controls it rewrites do not call this again.
            openGLCtrl.SetClipPlane(checkClip.Checked, comboClipAxis.SelectedIndex, trackClip.Value / 100.0f, checkClipFlip.Checked);
            UpdateUIValues();
        }

        #endregion

        #region Showing pages

        /// <summary>
        /// Opens the panel (through the splitter when there is one) on Assembly Info.
        /// </summary>
        internal void ShowPanel()
        {
            Visible = true;
            // With a splitter, expanding it opens the panel. Visible is set first in either case.
            if (expander != null)
                expander.Expanded = true;
            BringToFrontAssemblyInfo();
        }

        internal void HidePanel()
        {
            // With a splitter the panel is only collapsed and stays visible, so ShowPanel can
            // expand it again.
            if (expander != null)
                expander.Expanded = false;
            else
                Visible = false;
        }

        private void ShowPage(TabPage page)
        {
            // Refreshes before switching tabs. If the tab actually changes, SelectedIndexChanged
            // refreshes once more.
            UpdateUIValues();
            tabControl.SelectedTab = page;
        }

        private void ShowController(int index)
        {
            // Exactly the matching panel is shown. An index outside 0–5 hides them all.
            for (int i = 0; i < controllerPanels.Length; i++)
                controllerPanels[i].Visible = i == index;
            // The guard stops the combo's own change handler from calling this method again.
            if (comboController.SelectedIndex != index)
                comboController.SelectedIndex = index;
            ShowPage(tabPageControllers);
        }

        public void BringToFrontAssemblyInfo() { ShowPage(tabPageAssembly); }
        public void BringToFrontPhysicalPropInfo() { ShowPage(tabPagePhysical); }
        public void BringToFrontVisualPropInfo() { ShowPage(tabPageVisual); }
        public void BringToFrontMirroringController() { ShowController(0); }
        public void BringToFrontAlignmentController() { ShowController(1); }
        public void BringToFrontExplodeController() { ShowController(2); }
        public void BringToFrontLightMaterialController() { ShowController(3); }
        public void BringToFrontClipPlaneController() { ShowController(4); }
        public void BringToFrontSlideController() { ShowController(5); }

        #endregion
    }
}
