// Stand-in for DevComponents DotNetBar (a paid library not available here), written from its
// callers in IxvoLio's src/. Controls: the ribbon form and ribbon, bars (tool/status bars and
// document tab bars), the context menu bar, dock sites and their manager, panels, the navigation
// pane and the expandable splitter, all built on plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The main window of a ribbon application: a plain Form.</summary>
    public class Office2007RibbonForm : Form
    {
        /// <summary>
        /// The four corner sizes are stored and never read. The library's ribbon form shapes its
        /// window corners with them.
        /// </summary>
        public int TopLeftCornerSize { get; set; }
        public int TopRightCornerSize { get; set; }
        public int BottomLeftCornerSize { get; set; }
        public int BottomRightCornerSize { get; set; }

        private bool activated;

        protected override void OnActivated(EventArgs e)
        {
            activated = true;
            base.OnActivated(e);
        }

        /// <summary>
        /// A shown main window is activated once it is enabled; under Mono with no window
        /// manager (Xvfb) it never is, so it is activated here once.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Timer later = new Timer();
            later.Interval = 100;
            later.Tick += delegate
            {
                if (!Enabled && !activated)
                    return;
                later.Dispose();
                if (!activated)
                    OnActivated(EventArgs.Empty);
            };
            later.Start();
        }

        /// <summary>
        /// Under Mono, an application's main form that is disabled before it is shown keeps its
        /// window disabled when it is enabled again (Mono passes the change on only for forms
        /// without an application context), so clicks no longer reach its controls. The change
        /// is passed on here; elsewhere the type is absent and nothing happens.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Type xplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            if (xplatUI != null && IsHandleCreated)
                xplatUI.GetMethod("EnableWindow", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(null, new object[] { Handle, Enabled });
        }
    }

    /// <summary>
    /// The ribbon: a caption row (start button and quick access items, whose sub-items open as
    /// menus), a row of tabs (and other items), and below them the selected tab's RibbonPanel.
    /// </summary>
    public class RibbonControl : Control, IItemHost
    {
        /// <summary>
        /// The caption and tab rows are plain ToolStrips drawn by the system renderer, whereas the
        /// library's ribbon paints these rows itself. Only their back colours follow the colour
        /// table, through SetHeaderColor.
        /// </summary>
        private readonly ToolStrip qat = new ToolStrip();
        private readonly ToolStrip tabs = new ToolStrip();
        private RibbonTabItem selected;
        private bool expanded = true;
        private int fullHeight = 138;

        public RibbonControl()
        {
            Items = new SubItemsCollection(null, this);
            QuickToolbarItems = new SubItemsCollection(null, this);
            foreach (ToolStrip s in new[] { qat, tabs })
            {
                s.GripStyle = ToolStripGripStyle.Hidden;
                s.Dock = DockStyle.None;
                s.AutoSize = false;
                s.RenderMode = ToolStripRenderMode.System;
                s.CanOverflow = true;
                s.ImageScalingSize = new Size(20, 20);
                Controls.Add(s);
            }
            qat.Height = 27;
            tabs.Height = 25;
            Items.Changed = RebuildTabs;
            QuickToolbarItems.Changed = RebuildQat;
            Style = eDotNetBarStyle.Office2007;
            CaptionVisible = true;
        }

        public SubItemsCollection Items { get; private set; }
        public SubItemsCollection QuickToolbarItems { get; private set; }
        /// <summary>
        /// CaptionHeight, CaptionVisible and KeyTipsFont are only stored. This ribbon never draws
        /// the form's caption and never shows key tips, both of which the library's ribbon does.
        /// </summary>
        public int CaptionHeight { get; set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public Rendering.eOffice2007ColorScheme Office2007ColorTable { get; set; }
        public int RibbonStripIndent { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        private int HeaderHeight { get { return qat.Height + tabs.Height; } }

        /// <summary>False folds the ribbon down to its caption and tab rows.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                if (!value) fullHeight = Height;
                expanded = value;
                Height = value ? Math.Max(fullHeight, HeaderHeight + 40) : HeaderHeight + 1;
                PerformLayout();
            }
        }

        internal void SetHeaderColor(Color c)
        {
            if (c.IsEmpty) return;
            qat.BackColor = c;
            tabs.BackColor = ControlPaint.Light(c, 1.2f);
        }

        void IItemHost.ItemChanged(BaseItem item) { }

        private static void Rebuild(ToolStrip strip, SubItemsCollection items)
        {
            Ui.DisposeItems(strip.Items);
            foreach (BaseItem it in items)
            {
                ToolStripItem t = it.NewStripItem();
                if (t != null) strip.Items.Add(t);
            }
        }
        private void RebuildQat() { Rebuild(qat, QuickToolbarItems); }
        private void RebuildTabs() { Rebuild(tabs, Items); PerformLayout(); }

        internal void SelectTab(RibbonTabItem tab)
        {
            if (selected == tab) return;
            selected = tab;
            foreach (BaseItem i in Items)
                if (i is RibbonTabItem && i != tab) ((RibbonTabItem)i).Checked = false;
            if (!tab.Checked) tab.Checked = true;
            PerformLayout();
            Invalidate();
        }

        private RibbonTabItem SelectedTab
        {
            get
            {
                if (selected != null && Items.Contains(selected)) return selected;
                RibbonTabItem first = null;
                foreach (BaseItem i in Items)
                {
                    RibbonTabItem t = i as RibbonTabItem;
                    if (t == null) continue;
                    if (t.Checked) return t;
                    if (first == null && t.Visible) first = t;
                }
                return first;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            RelayDrops(e.Control);
            PerformLayout();
        }

        /// <summary>
        /// Files dragged over any part of the ribbon (its tab rows, panels and bars are child
        /// controls) reach the ribbon's own drag events while its AllowDrop is set.
        /// </summary>
        private void RelayDrops(Control c)
        {
            c.AllowDrop = true;
            c.DragEnter += (s, e) => { if (AllowDrop) OnDragEnter(e); };
            c.DragOver += (s, e) => { if (AllowDrop) OnDragOver(e); };
            c.DragDrop += (s, e) => { if (AllowDrop) OnDragDrop(e); };
            c.DragLeave += (s, e) => { if (AllowDrop) OnDragLeave(e); };
            c.ControlAdded += (s, e) => RelayDrops(e.Control);
            foreach (Control child in c.Controls)
                RelayDrops(child);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int w = ClientSize.Width;
            qat.Bounds = new Rectangle(0, 0, w, qat.Height);
            tabs.Bounds = new Rectangle(0, qat.Height, w, tabs.Height);
            RibbonTabItem sel = SelectedTab;
            if (sel != null && selected == null) { selected = sel; if (!sel.Checked) sel.Checked = true; }
            Rectangle body = new Rectangle(0, HeaderHeight, w, Math.Max(0, ClientSize.Height - HeaderHeight));
            foreach (Control c in Controls)
            {
                if (!(c is RibbonPanel)) continue;
                bool show = expanded && sel != null && sel.Panel == c;
                if (show) c.Bounds = body;
                if (c.Visible != show) c.Visible = show;
            }
        }
    }

    /// <summary>The body of a ribbon tab; holds RibbonBars docked left.</summary>
    public class RibbonPanel : Panel
    {
        // Bar items keep the dark item text of the ribbon's colour table, whatever ForeColor the
        // ribbon sets for its own rows.
        public RibbonPanel() { ForeColor = SystemColors.ControlText; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>A group of a ribbon tab: its items in a row with its title underneath.</summary>
    public class RibbonBar : Control
    {
        private readonly ItemsPanel content = new ItemsPanel();
        private bool titleVisible = true;

        public RibbonBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            content.Location = new Point(3, 2);
            content.SizeChanged += delegate { FitWidth(); };
            Items = new SubItemsCollection(null, null);
            Items.Changed = delegate { content.SetItems(Items); FitWidth(); };
            Controls.Add(content);
        }

        public SubItemsCollection Items { get; private set; }
        /// <summary>
        /// AutoOverflowEnabled is only stored, so a bar that lacks room is not folded into an
        /// overflow button as in the library, and its items are simply cut off.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public string LicenseKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool TitleVisible { get { return titleVisible; } set { titleVisible = value; Invalidate(); } }

        private void FitWidth()
        {
            int tw = titleVisible ? TextRenderer.MeasureText(Text ?? "", Font).Width + 12 : 0;
            int w = Math.Max(content.Width + 8, tw);
            if (Width != w) Width = w;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitWidth(); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(SystemColors.ControlDark))
                e.Graphics.DrawLine(p, Width - 1, 3, Width - 1, Height - 4);
            if (!titleVisible) return;
            Rectangle r = new Rectangle(0, Height - 16, Width - 1, 15);
            using (SolidBrush b = new SolidBrush(Color.FromArgb(40, SystemColors.ControlDark))) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>
    /// A bar. With DockContainerItems (LayoutType DockContainer) it is a document tab bar: one tab
    /// per visible item and the selected item's Control filling the rest. Otherwise it shows its
    /// items in a row (tool or status bar).
    /// </summary>
    public class Bar : Control, ISupportInitialize, IItemHost
    {
        private const int TabHeight = 24;
        private readonly ItemsPanel content = new ItemsPanel();
        private DockContainerItem selected;
        private readonly List<KeyValuePair<Rectangle, DockContainerItem>> tabRects = new List<KeyValuePair<Rectangle, DockContainerItem>>();
        private Rectangle closeRect;

        public Bar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            content.AutoFit = false;
            Items = new SubItemsCollection(null, this);
            Items.Changed = OnItemsChanged;
            ColorScheme = new ColorScheme();
            Controls.Add(content);
            CanHide = true;
        }

        public SubItemsCollection Items { get; private set; }
        public ColorScheme ColorScheme { get; private set; }
        /// <summary>
        /// The docking, auto-hide, fade and customize settings from here on are stored and never
        /// read. Bars here cannot be dragged, floated, auto-hidden to a side tab or customized by
        /// the user, all of which the library's bars allow.
        /// </summary>
        public bool AlwaysDisplayDockTab { get; set; }
        public bool AutoHide { get; set; }
        public bool AutoHideTabTextAlwaysVisible { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public bool CanCustomize { get; set; }
        public bool CanDockBottom { get; set; }
        public bool CanDockDocument { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanDockTop { get; set; }
        public bool CanHide { get; set; }
        public bool CanUndock { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public bool FadeEffect { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eLayoutType LayoutType { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public event EventHandler PopupShowing;
        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;
        public event DockTabClosingEventHandler DockTabClosing;
        public event EventHandler ItemClick;
        public event DotNetBarManager.BarClosingEventHandler Closing;
        public event RenderBarEventHandler PreRender;
        public event RenderBarEventHandler PostRender;
        public event DotNetBarManager.DockTabChangeEventHandler DockTabChange;

        /// <summary>Where the bar is docked, read from the DockSite holding it.</summary>
        public eDockSide DockSide
        {
            get
            {
                DockSite site = Parent as DockSite;
                if (site == null) return eDockSide.None;
                switch (site.Dock)
                {
                    case DockStyle.Fill: return eDockSide.Document;
                    case DockStyle.Left: return eDockSide.Left;
                    case DockStyle.Right: return eDockSide.Right;
                    case DockStyle.Top: return eDockSide.Top;
                    case DockStyle.Bottom: return eDockSide.Bottom;
                    default: return eDockSide.None;
                }
            }
        }

        private DotNetBarManager Manager { get { DockSite s = Parent as DockSite; return s != null ? s.Manager : null; } }

        private bool DockMode
        {
            get
            {
                if (LayoutType == eLayoutType.DockContainer) return true;
                foreach (BaseItem i in Items) if (i is DockContainerItem) return true;
                return false;
            }
        }

        /// <summary>Whether the bar builds controls for its items (a context menu bar shows none).</summary>
        internal virtual bool ShowsItems { get { return true; } }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        internal void RaiseItemClick(BaseItem item)
        {
            if (ItemClick != null) ItemClick(item, EventArgs.Empty);
            if (Manager != null) Manager.RaiseItemClick(item);
        }

        private void OnItemsChanged()
        {
            foreach (BaseItem i in Items)
            {
                DockContainerItem d = i as DockContainerItem;
                if (d != null && d.Control != null && d.Control.Parent != this) Controls.Add(d.Control);
            }
            // Controls of items that left the bar are taken off it.
            List<Control> gone = new List<Control>();
            foreach (Control c in Controls)
                if (c is PanelDockContainer && ItemOf(c) == null && shownControls.Contains(c)) gone.Add(c);
            foreach (Control c in gone) { shownControls.Remove(c); c.Visible = false; Controls.Remove(c); }
            if (!DockMode && ShowsItems) content.SetItems(Items);
            EnsureSelection();
            PerformLayout();
            Invalidate();
        }

        private readonly List<Control> shownControls = new List<Control>();

        private DockContainerItem ItemOf(Control c)
        {
            foreach (BaseItem i in Items)
                if (i is DockContainerItem && ((DockContainerItem)i).Control == c) return (DockContainerItem)i;
            return null;
        }

        void IItemHost.ItemChanged(BaseItem item) { ItemChanged(item); }
        internal void ItemChanged(BaseItem item)
        {
            DockContainerItem d = item as DockContainerItem;
            if (d == null) return;
            if (d.Control != null && d.Control.Parent != this) Controls.Add(d.Control);
            EnsureSelection();
            PerformLayout();
            Invalidate();
        }

        /// <summary>Keeps a visible tab selected whenever there is one.</summary>
        private void EnsureSelection()
        {
            if (selected != null && Items.Contains(selected) && selected.Visible) return;
            DockContainerItem pick = null;
            foreach (BaseItem i in Items)
                if (i is DockContainerItem && i.Visible) pick = (DockContainerItem)i;
            if (pick == null && selected != null && Items.Contains(selected)) return;
            if (pick == null)
                foreach (BaseItem i in Items)
                    if (i is DockContainerItem) { pick = (DockContainerItem)i; break; }
            SetSelected(pick);
        }

        public DockContainerItem SelectedDockContainerItem
        {
            get { return selected; }
            set { if (value == null || Items.Contains(value)) SetSelected(value); }
        }

        /// <summary>Index in Items of the selected tab.</summary>
        public int SelectedDockTab
        {
            get { return selected == null ? -1 : Items.IndexOf(selected); }
            set { if (value >= 0 && value < Items.Count && Items[value] is DockContainerItem) SetSelected((DockContainerItem)Items[value]); }
        }

        private void SetSelected(DockContainerItem d)
        {
            if (selected == d) return;
            selected = d;
            PerformLayout();
            Invalidate();
            DockTabChangeEventArgs e = new DockTabChangeEventArgs();
            if (DockTabChange != null) DockTabChange(this, e);
            if (Manager != null) Manager.RaiseDockTabChange(this, e);
        }

        private Rectangle TabStrip
        {
            get
            {
                return DockTabAlignment == eTabStripAlignment.Bottom
                    ? new Rectangle(0, Math.Max(0, Height - TabHeight), Width, TabHeight)
                    : new Rectangle(0, 0, Width, TabHeight);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (!DockMode)
            {
                content.Visible = true;
                content.Bounds = new Rectangle(2, 0, Math.Max(0, ClientSize.Width - 4), ClientSize.Height);
                content.PerformLayout();
                return;
            }
            if (content.Visible) content.Visible = false;
            Rectangle strip = TabStrip;
            Rectangle body = DockTabAlignment == eTabStripAlignment.Bottom
                ? new Rectangle(0, 0, Width, Math.Max(0, Height - TabHeight))
                : new Rectangle(0, TabHeight, Width, Math.Max(0, Height - TabHeight));
            laying = true;
            foreach (BaseItem i in Items)
            {
                DockContainerItem d = i as DockContainerItem;
                if (d == null || d.Control == null || d.Control.IsDisposed) continue;
                bool show = d == selected && d.Visible;
                if (!shownControls.Contains(d.Control)) shownControls.Add(d.Control);
                if (show) d.Control.Bounds = body;
                if (d.Control.Visible != show) d.Control.Visible = show;
            }
            laying = false;
        }

        // Mono paints at once when a control's Visible changes; PostRender then waits for a later paint
        private bool laying;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (PreRender != null) PreRender(this, new RenderBarEventArgs(e.Graphics));
            Color back = ColorScheme.BarBackground.IsEmpty ? BackColor : ColorScheme.BarBackground;
            using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (DockMode) PaintTabs(e.Graphics);
            base.OnPaint(e);
            if (laying) Invalidate();
            else if (PostRender != null) PostRender(this, new RenderBarEventArgs(e.Graphics));
        }

        private void PaintTabs(Graphics g)
        {
            tabRects.Clear();
            closeRect = Rectangle.Empty;
            Rectangle strip = TabStrip;
            int x = strip.X + 2;
            foreach (BaseItem i in Items)
            {
                DockContainerItem d = i as DockContainerItem;
                if (d == null || !d.Visible) continue;
                string text = Ui.Plain(d.Text);
                bool sel = d == selected;
                int w = TextRenderer.MeasureText(text, Font).Width + (sel ? 30 : 14);
                Rectangle r = new Rectangle(x, strip.Y + 2, w, strip.Height - 4);
                Color fill = sel ? (d.PredefinedTabColor == eTabItemColor.Red ? Color.FromArgb(255, 235, 235) : Color.White) : SystemColors.Control;
                using (SolidBrush b = new SolidBrush(fill)) g.FillRectangle(b, r);
                g.DrawRectangle(sel ? Pens.Black : SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, text, Font, new Rectangle(r.X + 6, r.Y, r.Width - 6, r.Height), Color.Black,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                if (sel)
                {
                    closeRect = new Rectangle(r.Right - 17, r.Y + (r.Height - 13) / 2, 13, 13);
                    g.DrawLine(Pens.DimGray, closeRect.X + 3, closeRect.Y + 3, closeRect.Right - 3, closeRect.Bottom - 3);
                    g.DrawLine(Pens.DimGray, closeRect.Right - 3, closeRect.Y + 3, closeRect.X + 3, closeRect.Bottom - 3);
                }
                tabRects.Add(new KeyValuePair<Rectangle, DockContainerItem>(r, d));
                x += w + 2;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!DockMode || e.Button != MouseButtons.Left) return;
            if (closeRect.Contains(e.Location) && selected != null) { CloseTab(selected); return; }
            foreach (KeyValuePair<Rectangle, DockContainerItem> t in tabRects)
                if (t.Key.Contains(e.Location))
                {
                    SetSelected(t.Value);
                    t.Value.RaiseClick();
                    if (t.Value.Control != null && t.Value.Control.CanFocus) t.Value.Control.Focus();
                    return;
                }
        }

        /// <summary>Closes a tab: DockTabClosing (bar, then manager) decides whether it is removed or hidden.</summary>
        private void CloseTab(DockContainerItem d)
        {
            DockTabClosingEventArgs e = new DockTabClosingEventArgs();
            if (DockTabClosing != null) DockTabClosing(this, e);
            if (Manager != null) Manager.RaiseDockTabClosing(this, e);
            int visible = 0;
            foreach (BaseItem i in Items) if (i is DockContainerItem && i.Visible) visible++;
            if (visible <= 1 && Closing != null) Closing(this, new BarClosingEventArgs());
            if (e.RemoveDockTab) Items.Remove(d);
            else d.Visible = false;
        }

        /// <summary>Raised by a context menu bar before it shows a popup.</summary>
        internal void RaisePopup()
        {
            if (PopupShowing != null) PopupShowing(this, EventArgs.Empty);
            if (PopupOpen != null) PopupOpen(this, new PopupOpenEventArgs());
        }
    }

    /// <summary>Holds items whose sub-items are shown as context menus of other controls; invisible itself.</summary>
    public class ContextMenuBar : Bar
    {
        public ContextMenuBar() { Visible = false; }
        internal override bool ShowsItems { get { return false; } }

        private static readonly Dictionary<Control, BaseItem> menus = new Dictionary<Control, BaseItem>();
        private static readonly HashSet<KeyValuePair<Control, Control>> hooked = new HashSet<KeyValuePair<Control, Control>>();

        /// <summary>
        /// A right click on the control, or on a control inside it that has no menu of its own (as
        /// Windows passes WM_CONTEXTMENU up to the parent), raises item's PopupShowing and shows
        /// its sub-items.
        /// </summary>
        public void SetContextMenuEx(Control control, BaseItem item)
        {
            menus[control] = item;
            Hook(control, control);
        }

        private void Hook(Control c, Control owner)
        {
            if (!hooked.Add(new KeyValuePair<Control, Control>(c, owner))) return;
            c.MouseUp += delegate (object sender, MouseEventArgs e)
            {
                Control n = c;
                while (n != null && !menus.ContainsKey(n)) n = n.Parent;
                BaseItem item;
                if (e.Button != MouseButtons.Right || n != owner || !menus.TryGetValue(owner, out item) || item == null) return;
                RaisePopup();
                item.ShowPopup(c, e.Location);
            };
            c.ControlAdded += delegate (object sender, ControlEventArgs e) { Hook(e.Control, owner); };
            foreach (Control k in c.Controls) Hook(k, owner);
        }
    }

    /// <summary>The navigation pane's bottom bar of item buttons.</summary>
    public class NavigationBar : Bar { }

    /// <summary>An area along a side of the form where bars dock; its bars share its client area.</summary>
    public class DockSite : Control
    {
        public DockSite() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public Color BackColor2 { get; set; }
        public DocumentDockContainer DocumentDockContainer { get; set; }
        internal DotNetBarManager Manager { get; set; }

        /// <summary>
        /// Visible bars get equal shares of the client area: three bars in a 300-wide site get x 0,
        /// 100 and 200, each 100 wide, or stacked heights when the Orientation is Vertical. The
        /// sizes in DocumentBarContainers are never read and there are no splitters, unlike the
        /// library's dock sites, where the user resizes bars.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<Control> bars = new List<Control>();
            foreach (Control c in Controls) if (c is Bar && c.Visible && !(c is ContextMenuBar)) bars.Add(c);
            if (bars.Count == 0) return;
            bool vertical = DocumentDockContainer != null && DocumentDockContainer.Orientation == eOrientation.Vertical;
            Rectangle r = ClientRectangle;
            for (int i = 0; i < bars.Count; i++)
            {
                bars[i].Bounds = vertical
                    ? new Rectangle(r.X, r.Y + r.Height * i / bars.Count, r.Width, r.Height / bars.Count)
                    : new Rectangle(r.X + r.Width * i / bars.Count, r.Y, r.Width / bars.Count, r.Height);
            }
        }
    }

    public class DocumentDockContainer
    {
        public DocumentDockContainer() { Documents = new List<DocumentBaseContainer>(); }
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation)
        {
            Documents = new List<DocumentBaseContainer>(documents);
            Orientation = orientation;
        }
        public List<DocumentBaseContainer> Documents { get; private set; }
        public eOrientation Orientation { get; set; }
    }
    public abstract class DocumentBaseContainer { }
    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height) { Bar = bar; Size = new Size(width, height); }
        public Bar Bar { get; private set; }
        public Size Size { get; private set; }
    }

    /// <summary>Knows the form's dock sites, lists their bars and relays their tab events.</summary>
    public class DotNetBarManager : Component
    {
        public delegate void DockTabChangeEventHandler(object sender, DockTabChangeEventArgs e);
        public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
        public delegate void BarClosingEventHandler(object sender, BarClosingEventArgs e);

        private readonly List<DockSite> sites = new List<DockSite>();
        private DockSite left, right, top, bottom, fill, tLeft, tRight, tTop, tBottom;
        private bool suspendLayout;

        public DotNetBarManager() { AutoDispatchShortcuts = new List<eShortcut>(); ColorScheme = new ColorScheme(); }
        public DotNetBarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>
        /// AutoDispatchShortcuts is only a list here, so no key presses are dispatched to items,
        /// which the library's manager does for the shortcuts it names.
        /// </summary>
        public List<eShortcut> AutoDispatchShortcuts { get; private set; }
        public ColorScheme ColorScheme { get; private set; }
        public string DefinitionName { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public string LicenseKey { get; set; }
        public Size MinimumClientSize { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eMenuDropAlignment MenuDropAlignment { get; set; }

        public DockSite LeftDockSite { get { return left; } set { left = Register(value); } }
        public DockSite RightDockSite { get { return right; } set { right = Register(value); } }
        public DockSite TopDockSite { get { return top; } set { top = Register(value); } }
        public DockSite BottomDockSite { get { return bottom; } set { bottom = Register(value); } }
        public DockSite FillDockSite { get { return fill; } set { fill = Register(value); } }
        public DockSite ToolbarLeftDockSite { get { return tLeft; } set { tLeft = Register(value); } }
        public DockSite ToolbarRightDockSite { get { return tRight; } set { tRight = Register(value); } }
        public DockSite ToolbarTopDockSite { get { return tTop; } set { tTop = Register(value); } }
        public DockSite ToolbarBottomDockSite { get { return tBottom; } set { tBottom = Register(value); } }

        private DockSite Register(DockSite s)
        {
            if (s != null) { s.Manager = this; if (!sites.Contains(s)) sites.Add(s); }
            return s;
        }

        /// <summary>While true, the dock sites are not laid out; setting it false lays them out.</summary>
        public bool SuspendLayout
        {
            get { return suspendLayout; }
            set
            {
                suspendLayout = value;
                foreach (DockSite s in sites)
                {
                    if (value) s.SuspendLayout();
                    else { s.ResumeLayout(true); foreach (Control c in s.Controls) c.PerformLayout(); }
                }
            }
        }

        /// <summary>The bars docked in the manager's dock sites.</summary>
        public List<Bar> Bars
        {
            get
            {
                List<Bar> bars = new List<Bar>();
                foreach (DockSite s in sites)
                    foreach (Control c in s.Controls)
                        if (c is Bar && !bars.Contains((Bar)c)) bars.Add((Bar)c);
                return bars;
            }
        }

        public event DockTabClosingEventHandler DockTabClosing;
        public event EventHandler ItemClick;
#pragma warning disable 67 // bars are never torn off here
        public event EventHandler BarTearOff;
#pragma warning restore 67
        public event DockTabChangeEventHandler DockTabChange;

        internal void RaiseDockTabChange(Bar bar, DockTabChangeEventArgs e) { if (DockTabChange != null) DockTabChange(bar, e); }
        internal void RaiseDockTabClosing(Bar bar, DockTabClosingEventArgs e) { if (DockTabClosing != null) DockTabClosing(bar, e); }
        internal void RaiseItemClick(BaseItem item) { if (ItemClick != null) ItemClick(item, EventArgs.Empty); }
    }

    /// <summary>A panel painted with the gradient of its Style; its Text is drawn too.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new ItemStyle();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }
        public ItemStyle Style { get; private set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color CanvasColor { get; set; }

        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Only the direct Color of each ColorEx is used. A ColorSchemePart set without a Color
            // leaves the colour empty, so the default background is painted, whereas the library
            // takes that colour from the scheme.
            Color c1 = Style.BackColor1.Color, c2 = Style.BackColor2.Color;
            if (c1.IsEmpty || Width <= 0 || Height <= 0) { base.OnPaintBackground(e); return; }
            if (c2.IsEmpty) c2 = c1;
            using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, c1, c2, Style.GradientAngle))
                e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Any Border other than None gives the same one-pixel rectangle on all four sides
            // here. BorderSide and the particular border type are ignored, while the library draws
            // the chosen type on the chosen sides.
            if (!Style.BorderColor.Color.IsEmpty && Style.Border != eBorderType.None)
                using (Pen p = new Pen(Style.BorderColor.Color)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            if (string.IsNullOrEmpty(Text)) return;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (Style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter
                 : Style.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            Color fore = Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color;
            Rectangle r = new Rectangle(Style.MarginLeft + 2, 0, Math.Max(0, Width - Style.MarginLeft - 4 - TextInset), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, fore, f);
        }

        internal int TextInset { get; set; }
    }

    /// <summary>The panel a DockContainerItem shows.</summary>
    public class PanelDockContainer : PanelEx
    {
        protected override void OnPaint(PaintEventArgs e) { }
    }

    /// <summary>A page of a NavigationPane, shown when its ParentItem is the checked navigation item.</summary>
    public class NavigationPanePanel : PanelEx
    {
        public BaseItem ParentItem { get; set; }
        protected override void OnPaint(PaintEventArgs e) { }
    }

    /// <summary>A panel that would lay out items; here it just hosts its controls.</summary>
    public class ItemPanel : Panel
    {
        public ItemPanel() { BackgroundStyle = new ElementStyle(); }
        public ElementStyle BackgroundStyle { get; private set; }
        public eOrientation LayoutOrientation { get; set; }
        public string LicenseKey { get; set; }
    }

    /// <summary>
    /// A collapsible side pane: a title with a collapse button on top, the page of the checked
    /// item below, and a bar of item buttons at the bottom.
    /// </summary>
    public class NavigationPane : Control
    {
        private const int CollapsedWidth = 30;
        private readonly Button toggle = new Button();
        private bool expanded = true;
        private int expandedWidth = 160;

        public NavigationPane()
        {
            TitlePanel = new PanelEx();
            TitlePanel.Height = 24;
            TitlePanel.TextInset = 26;
            NavigationBar = new NavigationBar();
            NavigationBar.Height = 32;
            toggle.FlatStyle = FlatStyle.Flat;
            toggle.FlatAppearance.BorderSize = 0;
            toggle.Size = new Size(24, 22);
            toggle.Dock = DockStyle.Right;
            toggle.TabStop = false;
            toggle.Click += delegate { Expanded = !Expanded; };
            TitlePanel.Controls.Add(toggle);
            Controls.Add(TitlePanel);
            Controls.Add(NavigationBar);
            UpdateToggle();
        }

        public PanelEx TitlePanel { get; private set; }
        public NavigationBar NavigationBar { get; private set; }
        public SubItemsCollection Items { get { return NavigationBar.Items; } }
        /// <summary>
        /// CanCollapse is only stored. The collapse button is always shown and always works, while
        /// the library's pane offers collapsing only when CanCollapse is true.
        /// </summary>
        public bool CanCollapse { get; set; }
        public NavigationPaneDisplayMode DisplayMode { get; set; }
        public bool DisplayPartialPanelInfo { get; set; }
        public int DefaultExpandedHeight { get; set; }
        public int PanelPopupMaximumWidth { get; set; }
        public int ItemPaddingBottom { get; set; }
        public int ItemPaddingTop { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool AutoScroll { get; set; }

        public event ExpandChangeEventHandler ExpandedChanged;

        /// <summary>False folds the pane to a narrow strip holding only the expand button.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                UpdateToggle();
                Width = value ? Math.Max(expandedWidth, 60) : CollapsedWidth;
                PerformLayout();
                if (ExpandedChanged != null) ExpandedChanged(this, new ExpandedChangeEventArgs(value));
            }
        }

        private void UpdateToggle() { toggle.Text = expanded ? "\u00AB" : "\u00BB"; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!expanded && (specified & BoundsSpecified.Width) != 0)
            {
                if (width != CollapsedWidth) expandedWidth = width;
                width = CollapsedWidth;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        private NavigationPanePanel ActivePanel()
        {
            NavigationPanePanel first = null, any = null;
            foreach (Control c in Controls)
            {
                NavigationPanePanel p = c as NavigationPanePanel;
                if (p == null) continue;
                if (any == null) any = p;
                if (p.ParentItem is ButtonItem && ((ButtonItem)p.ParentItem).Checked) return p;
                if (first == null && p.ParentItem != null) first = p;
            }
            return first ?? any;
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int w = ClientSize.Width, h = ClientSize.Height;
            TitlePanel.Bounds = new Rectangle(0, 0, w, TitlePanel.Height);
            bool nb = NavigationBar.Visible && expanded;
            int nbh = nb ? NavigationBar.Height : 0;
            NavigationBar.Bounds = new Rectangle(0, h - nbh, w, nbh);
            NavigationPanePanel active = expanded ? ActivePanel() : null;
            foreach (Control c in Controls)
            {
                if (!(c is NavigationPanePanel)) continue;
                bool show = c == active;
                if (show) c.Bounds = new Rectangle(0, TitlePanel.Height, w, Math.Max(0, h - TitlePanel.Height - nbh));
                if (c.Visible != show) c.Visible = show;
            }
        }
    }

    /// <summary>A thin bar beside ExpandableControl; a click shows or hides that control.</summary>
    public class ExpandableSplitter : Control
    {
        /// <summary>
        /// The library's expandable splitter is a Splitter that can also be dragged to resize its
        /// neighbour. This one only shows or hides ExpandableControl on a click and cannot be
        /// dragged.
        /// </summary>
        private bool expanded = true;
        private Control expandable;

        public ExpandableSplitter()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Cursor = Cursors.Hand;
        }

        public Control ExpandableControl
        {
            get { return expandable; }
            set { expandable = value; if (value != null) value.Visible = expanded; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (expandable != null) expandable.Visible = value;
                Invalidate();
                if (ExpandedChanged != null) ExpandedChanged(this, new ExpandedChangeEventArgs(value));
            }
        }

        public event ExpandChangeEventHandler ExpandedChanged;

        /// <summary>
        /// Of the colours below, only BackColor2 is painted, as the far end of the gradient from
        /// BackColor. The grip, expand and hot colours and every scheme part are only stored, and
        /// the arrow is always black.
        /// </summary>
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public eSplitterStyle Style { get; set; }

        protected override void OnClick(EventArgs e)
        {
            Expanded = !Expanded;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width <= 0 || Height <= 0) return;
            Color c2 = BackColor2.IsEmpty ? BackColor : BackColor2;
            using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, BackColor, c2, 0f))
                e.Graphics.FillRectangle(b, ClientRectangle);
            // An arrow in the middle tells which way a click moves the panel.
            int cx = Width / 2, cy = Height / 2;
            bool right = Dock == DockStyle.Right ? expanded : !expanded;
            Point[] arrow = right
                ? new[] { new Point(cx - 2, cy - 4), new Point(cx + 2, cy), new Point(cx - 2, cy + 4) }
                : new[] { new Point(cx + 2, cy - 4), new Point(cx - 2, cy), new Point(cx + 2, cy + 4) };
            e.Graphics.FillPolygon(Brushes.Black, arrow);
        }
    }

    /// <summary>Applies the renderer's colour table to the ribbons of a form.</summary>
    public static class RibbonPredefinedColorSchemes
    {
        public static void ChangeOffice2007ColorTable(Control form, Rendering.eOffice2007ColorScheme scheme)
        {
            ChangeOffice2007ColorTable(form, scheme, Color.Empty);
        }
        public static void ChangeOffice2007ColorTable(Control form, Rendering.eOffice2007ColorScheme scheme, Color baseColor)
        {
            Rendering.Office2007Renderer r = Rendering.GlobalManager.Renderer as Rendering.Office2007Renderer;
            if (r == null) Rendering.GlobalManager.Renderer = r = new Rendering.Office2007Renderer();
            r.ColorTable = new Rendering.Office2007ColorTable(scheme, baseColor);
            ApplyOffice2007ColorTable(form);
        }
        public static void ApplyOffice2007ColorTable(Control form)
        {
            Rendering.Office2007Renderer r = Rendering.GlobalManager.Renderer as Rendering.Office2007Renderer;
            if (r == null || form == null) return;
            // Only RibbonControls that are direct children of form take the new colour, and only
            // on their header rows. Other controls keep their colours, unlike the library, whose
            // renderer repaints its controls with the new table.
            Rendering.LinearGradientColorTable tabs = r.ColorTable.RibbonControl.TabsBackground;
            Color c = tabs != null ? tabs.Start : r.ColorTable.BaseColor;
            foreach (Control ch in form.Controls)
                if (ch is RibbonControl) { ((RibbonControl)ch).SetHeaderColor(c); ch.Invalidate(true); }
        }
    }
}

namespace DevComponents.DotNetBar.Ribbon
{
    /// <summary>The ribbon's quick access toolbar customization page: an empty panel here.</summary>
    public class QatCustomizePanel : System.Windows.Forms.UserControl { }
}
