// Stand-in for DevComponents DotNetBar (a paid library not available here), written from its
// callers in IxvoLio's src/. Items: BaseItem and its kinds (buttons, check boxes, labels, text
// boxes, sliders, colour pickers, containers, galleries, ribbon tabs, dock tabs). An item is not a
// control: its host (RibbonBar, Bar, ItemContainer, menu) asks it for a WinForms control or a
// ToolStripItem showing it, and every property change is pushed to the views made so far.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A control that shows items and wants to hear when one of them changes.</summary>
    internal interface IItemHost
    {
        void ItemChanged(BaseItem item);
    }

    /// <summary>Sub-items of an item, or items of a bar/ribbon. Keeps Parent and the host up to date.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem owner;
        private readonly IItemHost host;
        internal Action Changed;

        internal SubItemsCollection(BaseItem owner, IItemHost host) { this.owner = owner; this.host = host; }

        public void AddRange(BaseItem[] items) { foreach (BaseItem i in items) Add(i); }
        public void RemoveRange(BaseItem[] items) { foreach (BaseItem i in items) Remove(i); }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            item.Host = host;
            Notify();
        }
        protected override void RemoveItem(int index)
        {
            BaseItem item = this[index];
            base.RemoveItem(index);
            if (item.Parent == owner) item.Parent = null;
            if (item.Host == host) item.Host = null;
            Notify();
        }
        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            item.Parent = owner;
            item.Host = host;
            Notify();
        }
        protected override void ClearItems()
        {
            foreach (BaseItem item in this) { item.Parent = null; item.Host = null; }
            base.ClearItems();
            Notify();
        }
        private void Notify()
        {
            if (owner != null) owner.OnSubItemsChanged();
            if (Changed != null) Changed();
        }
    }

    /// <summary>Shared helpers for the views of items.</summary>
    internal static class Ui
    {
        internal static readonly ToolTip Tip = new ToolTip();
        /// <summary>
        /// DotNetBar draws its text markup, with bold, colour and alignment tags taking effect.
        /// This regex instead strips every tag, so marked-up text always shows as plain text.
        /// </summary>
        private static readonly Regex Tags = new Regex("<[^>]*>");

        /// <summary>Item texts may carry DotNetBar markup such as &lt;div align="center"&gt;; it is dropped.</summary>
        internal static string Plain(string s) { return s == null ? "" : Tags.Replace(s, "").Trim(); }

        internal static Image Scale(Image img, Size fixedSize, int max)
        {
            if (img == null) return null;
            Size s = fixedSize.IsEmpty ? img.Size : fixedSize;
            if (s.Width > max || s.Height > max)
            {
                float f = Math.Min((float)max / s.Width, (float)max / s.Height);
                s = new Size(Math.Max(1, (int)(s.Width * f)), Math.Max(1, (int)(s.Height * f)));
            }
            if (s == img.Size) return img;
            try { return new Bitmap(img, s); } catch { return img; }
        }

        /// <summary>Fills a menu with the items; containers are flattened into it.</summary>
        internal static void Fill(ToolStripItemCollection coll, IEnumerable<BaseItem> items)
        {
            foreach (BaseItem it in items)
            {
                if (it is ItemContainer)
                {
                    if (!it.Visible) continue;
                    if (it.BeginGroup && coll.Count > 0) coll.Add(new ToolStripSeparator());
                    ((ItemContainer)it).FillMenu(coll);
                    continue;
                }
                ToolStripItem t = it.NewMenuItem();
                if (t == null) continue;
                if (t is ToolStripControlHost)
                {
                    // Mono's ToolStripControlHost finalizer disposes the hosted control and lays out
                    // its menu on the finalizer thread, which crashes; menus are disposed explicitly.
                    GC.SuppressFinalize(t);
                    GC.SuppressFinalize(((ToolStripControlHost)t).Control);
                }
                if (it.BeginGroup && coll.Count > 0) coll.Add(new ToolStripSeparator() { Available = it.Visible });
                coll.Add(t);
            }
        }

        internal static void DisposeItems(ToolStripItemCollection coll)
        {
            List<ToolStripItem> old = new List<ToolStripItem>();
            foreach (ToolStripItem t in coll) old.Add(t);
            coll.Clear();
            foreach (ToolStripItem t in old) t.Dispose();
        }

        internal static void Relayout(Control c)
        {
            if (c != null && c.Parent != null) c.Parent.PerformLayout();
        }
    }

    /// <summary>Lays out item views in a row or a column; optionally sizes itself to them.</summary>
    internal class ItemsPanel : Panel
    {
        internal bool Vertical;
        internal bool AutoFit = true;
        internal int Spacing = 2;

        public ItemsPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Margin = Padding.Empty;
            Padding = new Padding(1);
        }

        internal void SetItems(IEnumerable<BaseItem> items)
        {
            SuspendLayout();
            List<Control> old = new List<Control>();
            foreach (Control c in Controls) old.Add(c);
            Controls.Clear();
            foreach (Control c in old) c.Dispose();
            foreach (BaseItem it in items)
            {
                Control c = it.NewControl();
                if (c == null) continue;
                c.Tag = it;
                Controls.Add(c);
            }
            ResumeLayout(true);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<Control> shown = new List<Control>();
            ItemLabel stretch = null;
            int total = Vertical ? Padding.Vertical : Padding.Horizontal;
            foreach (Control c in Controls)
            {
                BaseItem it = c.Tag as BaseItem;
                if (it == null || !it.Visible) continue;
                if (shown.Count > 0) total += it.BeginGroup ? 8 : Spacing;
                if (!Vertical && !AutoFit && stretch == null && it.Stretch && c is ItemLabel) stretch = (ItemLabel)c;
                total += Vertical ? c.Height : (c == stretch ? stretch.Natural.Width : c.Width);
                shown.Add(c);
            }
            // A Stretch label takes what is left of a fixed-size row.
            if (stretch != null)
            {
                int w = stretch.Natural.Width + Math.Max(0, ClientSize.Width - total);
                if (stretch.Width != w) stretch.Width = w;
            }
            int pos = Vertical ? Padding.Top : Padding.Left, cross = 0;
            int crossAvail = Vertical ? ClientSize.Width - Padding.Horizontal : ClientSize.Height - Padding.Vertical;
            for (int i = 0; i < shown.Count; i++)
            {
                Control c = shown[i];
                if (i > 0) pos += ((BaseItem)c.Tag).BeginGroup ? 8 : Spacing;
                if (Vertical)
                {
                    c.Location = new Point(Padding.Left, pos);
                    pos += c.Height;
                    cross = Math.Max(cross, c.Width);
                }
                else
                {
                    int y = Padding.Top + (AutoFit ? 0 : Math.Max(0, (crossAvail - c.Height) / 2));
                    c.Location = new Point(pos, y);
                    pos += c.Width;
                    cross = Math.Max(cross, c.Height);
                }
            }
            if (AutoFit)
            {
                Size want = Vertical
                    ? new Size(cross + Padding.Horizontal, pos + Padding.Bottom)
                    : new Size(pos + Padding.Right, cross + Padding.Vertical);
                if (Size != want) Size = want;
            }
        }
    }

    /// <summary>Label view; remembers its natural size so that a Stretch label can grow and shrink.</summary>
    internal class ItemLabel : Label
    {
        internal Size Natural { get; set; }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        private string text = "", tooltip = "";
        private bool visible = true, enabled = true, beginGroup, stretch;
        internal bool expanded;
        private readonly List<Control> views = new List<Control>();
        private readonly List<ToolStripItem> menuViews = new List<ToolStripItem>();
        private ContextMenuStrip popup;

        public BaseItem() { SubItems = new SubItemsCollection(this, null); CanCustomize = true; }

        public string Name { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public string Tooltip { get { return tooltip; } set { tooltip = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { if (enabled == value) return; enabled = value; Changed(); } }
        public bool BeginGroup { get { return beginGroup; } set { beginGroup = value; Changed(); RelayoutViews(); } }
        public bool Stretch { get { return stretch; } set { stretch = value; Changed(); RelayoutViews(); } }
        public bool CanCustomize { get; set; }
        /// <summary>
        /// AutoExpand and AccessibleRole are only stored and are read nowhere in this stub. In
        /// DotNetBar, AccessibleRole is the role the item reports to accessibility clients; here no
        /// view's accessible object ever receives it.
        /// </summary>
        public bool AutoExpand { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public BaseItem Parent { get; internal set; }
        internal IItemHost Host { get; set; }
        public SubItemsCollection SubItems { get; private set; }

        /// <summary>The cursor shown over the item's views.</summary>
        public virtual Cursor Cursor
        {
            get { foreach (Control c in LiveViews()) return c.Cursor; return Cursors.Default; }
            set { foreach (Control c in LiveViews()) c.Cursor = value; }
        }
        /// <summary>Size of the item as shown (its first view).</summary>
        public virtual int Width { get { foreach (Control c in LiveViews()) return c.Width; return 0; } }
        public virtual int Height { get { foreach (Control c in LiveViews()) return c.Height; return 0; } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler MouseEnter;
        public event EventHandler PopupShowing;

        /// <summary>True while the item's sub-items are shown as a drop-down.</summary>
        public virtual bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded) return;
                if (value)
                {
                    foreach (ToolStripItem t in LiveMenuViews())
                        if (t is ToolStripDropDownItem) { ((ToolStripDropDownItem)t).ShowDropDown(); return; }
                    foreach (Control c in LiveViews())
                        if (c.IsHandleCreated && c.Visible) { ShowPopup(c, new Point(0, c.Height)); return; }
                }
                else
                {
                    foreach (ToolStripItem t in LiveMenuViews())
                        if (t is ToolStripDropDownItem) ((ToolStripDropDownItem)t).HideDropDown();
                    if (popup != null) popup.Close();
                    expanded = false;
                }
            }
        }

        /// <summary>Repaints what shows the item.</summary>
        public virtual void Refresh()
        {
            Changed();
            foreach (Control c in LiveViews()) c.Refresh();
        }

        public void Focus()
        {
            foreach (Control c in LiveViews()) if (c.CanFocus) { c.Focus(); return; }
        }

        public void PerformClick() { RaiseClick(); }

        internal void RaiseClick()
        {
            if (!enabled) return;
            OnClick();
            if (Click != null) Click(this, EventArgs.Empty);
            Control owner = FindHostControl();
            if (owner is Bar) ((Bar)owner).RaiseItemClick(this);
        }
        /// <summary>What the item itself does on a click, before Click is raised.</summary>
        protected virtual void OnClick() { }
        internal void RaiseDoubleClick() { if (enabled && DoubleClick != null) DoubleClick(this, EventArgs.Empty); }
        internal void RaiseMouseEnter() { if (MouseEnter != null) MouseEnter(this, EventArgs.Empty); }
        internal void RaisePopupShowing() { if (PopupShowing != null) PopupShowing(this, EventArgs.Empty); }

        private Control FindHostControl()
        {
            BaseItem i = this;
            while (i.Parent != null) i = i.Parent;
            return i.Host as Control;
        }

        internal bool HasVisibleSubItems
        {
            get { foreach (BaseItem i in SubItems) if (i.Visible) return true; return false; }
        }

        /// <summary>Raises PopupShowing, then shows the sub-items as a menu at p on anchor.</summary>
        internal void ShowPopup(Control anchor, Point p)
        {
            RaisePopupShowing();
            if (!Visible) return;
            if (popup != null) { popup.Dispose(); popup = null; }
            ContextMenuStrip m = new ContextMenuStrip();
            FillPopup(m.Items);
            if (m.Items.Count == 0) { m.Dispose(); return; }
            popup = m;
            m.Closed += delegate { expanded = false; };
            expanded = true;
            m.Show(anchor, p);
            // On Windows an entry that opens under the pointer hears MouseEnter; X sends none.
            ToolStripItem under = m.GetItemAt(m.PointToClient(Cursor.Position));
            foreach (BaseItem it in SubItems)
                if (under != null && it.menuViews.Contains(under)) it.RaiseMouseEnter();
        }
        internal virtual void FillPopup(ToolStripItemCollection coll) { Ui.Fill(coll, SubItems); }

        internal virtual void OnSubItemsChanged() { Changed(); }

        // ---- views ----
        internal IEnumerable<Control> LiveViews()
        {
            views.RemoveAll(c => c.IsDisposed);
            return views.ToArray();
        }
        internal IEnumerable<ToolStripItem> LiveMenuViews()
        {
            menuViews.RemoveAll(t => t.IsDisposed);
            return menuViews.ToArray();
        }

        /// <summary>Pushes the item's state to every control and menu entry showing it.</summary>
        private void RelayoutViews() { foreach (Control c in LiveViews()) Ui.Relayout(c); }

        /// <summary>Sets a field that changes what the views show, then updates them.</summary>
        internal void Set<T>(ref T field, T value) { field = value; Changed(); }

        internal void Changed()
        {
            foreach (Control c in LiveViews()) UpdateControl(c);
            foreach (ToolStripItem t in LiveMenuViews()) UpdateMenuItem(t);
            if (Host != null) Host.ItemChanged(this);
        }

        internal Control NewControl()
        {
            Control c = CreateControl();
            if (c == null) return null;
            views.Add(c);
            UpdateControl(c);
            return c;
        }
        internal ToolStripItem NewMenuItem()
        {
            ToolStripItem t = CreateMenuItem();
            if (t == null) return null;
            menuViews.Add(t);
            UpdateMenuItem(t);
            return t;
        }
        /// <summary>An entry for a tool strip (ribbon caption and tab rows).</summary>
        internal ToolStripItem NewStripItem()
        {
            ToolStripItem t = CreateStripItem();
            if (t == null) return null;
            menuViews.Add(t);
            UpdateMenuItem(t);
            return t;
        }

        internal virtual Control CreateControl()
        {
            ItemLabel l = new ItemLabel();
            l.AutoSize = false;
            l.TextAlign = ContentAlignment.MiddleLeft;
            return l;
        }
        internal virtual void UpdateControl(Control c)
        {
            bool layout = c.Visible != visible && c.Parent != null;
            c.Visible = visible;
            c.Enabled = enabled;
            Ui.Tip.SetToolTip(c, tooltip);
            if (c is ItemLabel)
            {
                c.Text = Ui.Plain(text);
                Size s = TextRenderer.MeasureText(c.Text.Length == 0 ? " " : c.Text, c.Font);
                ((ItemLabel)c).Natural = new Size(s.Width + 6, Math.Max(20, s.Height + 4));
                if (!(Stretch && c.Width > ((ItemLabel)c).Natural.Width)) c.Size = ((ItemLabel)c).Natural;
                layout = true;
            }
            if (layout) Ui.Relayout(c);
        }

        internal virtual ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem m = new ToolStripMenuItem();
            m.Click += delegate { RaiseClick(); };
            m.MouseEnter += delegate { RaiseMouseEnter(); };
            AddDropDown(m);
            return m;
        }
        internal virtual ToolStripItem CreateStripItem() { return CreateMenuItem(); }

        /// <summary>Gives a menu entry a drop-down built from the sub-items each time it opens.</summary>
        internal void AddDropDown(ToolStripDropDownItem m)
        {
            if (SubItems.Count == 0) return;
            m.DropDownItems.Add(new ToolStripMenuItem("..."));
            m.DropDownOpening += delegate
            {
                RaisePopupShowing();
                Ui.DisposeItems(m.DropDownItems);
                FillPopup(m.DropDownItems);
                if (m.DropDownItems.Count == 0) m.DropDownItems.Add(new ToolStripMenuItem("(empty)") { Enabled = false });
            };
            m.DropDownOpened += delegate { expanded = true; };
            m.DropDownClosed += delegate { expanded = false; };
        }

        internal virtual void UpdateMenuItem(ToolStripItem t)
        {
            t.Available = visible;
            t.Enabled = enabled;
            t.ToolTipText = tooltip;
            if (!(t is ToolStripTextBox)) t.Text = Ui.Plain(text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null) popup.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PopupItem : BaseItem
    {
        /// <summary>
        /// PopupSide is stored but ignored. Popups made by ShowPopup always open below the view at
        /// (0, view height), whereas DotNetBar uses PopupSide to choose the side the popup opens
        /// on.
        /// </summary>
        public ePopupSide PopupSide { get; set; }
    }

    /// <summary>A push button, optionally with a drop-down of its sub-items.</summary>
    public class ButtonItem : PopupItem
    {
        private Image image;
        private bool isChecked, showSubItems;
        private Font font;
        private eButtonStyle buttonStyle;
        private Size imageFixedSize, fixedSize;
        private eImagePosition imagePosition;

        public ButtonItem() { ShowSubItems = true; AutoCollapseOnClick = true; ImagePaddingHorizontal = 8; }

        public eButtonStyle ButtonStyle { get { return buttonStyle; } set { Set(ref buttonStyle, value); } }
        public Image Image { get { return image; } set { image = value; Changed(); } }
        public Size ImageFixedSize { get { return imageFixedSize; } set { Set(ref imageFixedSize, value); } }
        /// <summary>
        /// ImagePaddingHorizontal and ImagePaddingVertical never reach the view. The button's size
        /// in UpdateControl uses fixed paddings instead, so changing them has no effect here,
        /// unlike DotNetBar, which adds this padding around the image.
        /// </summary>
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eImagePosition ImagePosition { get { return imagePosition; } set { Set(ref imagePosition, value); } }
        public virtual bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; Changed(); } }
        public bool AutoExpandOnClick { get; set; }
        public bool AutoCheckOnClick { get; set; }
        /// <summary>
        /// AutoCollapseOnClick is never read in this stub. Any closing of a menu after a click
        /// comes from the WinForms ToolStrip drop-down itself, not from this setting as in
        /// DotNetBar.
        /// </summary>
        public bool AutoCollapseOnClick { get; set; }
        /// <summary>
        /// This stub has no split button. DotNetBar draws a separate expand part that alone opens
        /// the sub-items. Here SplitButton is only stored, and a click anywhere on the view raises
        /// Click and then opens the sub-items through ViewClicked.
        /// </summary>
        public bool SplitButton { get; set; }
        public bool ShowSubItems { get { return showSubItems; } set { Set(ref showSubItems, value); } }
        public int SubItemsExpandWidth { get; set; }
        /// <summary>
        /// ColorTable, HotFontBold, HotForeColor, StopPulseOnMouseOver and HotTrackingStyle are
        /// stored and never drawn. DotNetBar uses them to colour the button and its mouse-over
        /// look. Here every ItemButton uses the fixed hover and press colours set in its
        /// constructor.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public Size FixedSize { get { return fixedSize; } set { Set(ref fixedSize, value); } }
        public string OptionGroup { get; set; }
        public bool HotFontBold { get; set; }
        public Color HotForeColor { get; set; }
        public bool StopPulseOnMouseOver { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Font Font { get { return font; } set { font = value; Changed(); } }

        protected override void OnClick()
        {
            if (!AutoCheckOnClick) return;
            if (string.IsNullOrEmpty(OptionGroup)) { Checked = !Checked; return; }
            Checked = true;
            if (Parent != null)
                foreach (BaseItem i in Parent.SubItems)
                    if (i != this && i is ButtonItem && ((ButtonItem)i).OptionGroup == OptionGroup) ((ButtonItem)i).Checked = false;
        }

        /// <summary>The image as shown, at most max pixels wide and high.</summary>
        internal virtual Image DisplayImage(int max) { return Ui.Scale(image, ImageFixedSize, max); }

        private bool ShowsText(Image img) { return ButtonStyle != eButtonStyle.Default || img == null; }

        internal override Control CreateControl() { return new ItemButton(this); }

        internal override void UpdateControl(Control c)
        {
            ItemButton b = c as ItemButton;
            if (b == null) { base.UpdateControl(c); return; }
            Image img = DisplayImage(ImageFixedSize.IsEmpty ? 32 : Math.Max(ImageFixedSize.Width, ImageFixedSize.Height));
            string t = ShowsText(img) ? Ui.Plain(Text) : "";
            if (SubItems.Count > 0 && ShowSubItems) t = t.Length == 0 ? "\u25BE" : t + " \u25BE";
            b.Font = font ?? Control.DefaultFont;
            b.Text = t;
            b.Image = img;
            bool vertical = ImagePosition == eImagePosition.Top || ImagePosition == eImagePosition.Bottom;
            if (img == null || t.Length == 0)
            {
                b.TextImageRelation = TextImageRelation.Overlay;
                b.ImageAlign = ContentAlignment.MiddleCenter;
                b.TextAlign = ContentAlignment.MiddleCenter;
            }
            else
            {
                b.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : ImagePosition == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                    : ImagePosition == eImagePosition.Right ? TextImageRelation.TextBeforeImage
                    : TextImageRelation.ImageBeforeText;
                b.ImageAlign = vertical ? (ImagePosition == eImagePosition.Top ? ContentAlignment.TopCenter : ContentAlignment.BottomCenter) : ContentAlignment.MiddleLeft;
                b.TextAlign = vertical ? (ImagePosition == eImagePosition.Top ? ContentAlignment.BottomCenter : ContentAlignment.TopCenter) : ContentAlignment.MiddleLeft;
            }
            b.BackColor = Checked ? Color.FromArgb(255, 226, 160) : Color.Transparent;
            b.FlatAppearance.BorderSize = Checked ? 1 : 0;
            Size ts = t.Length > 0 ? TextRenderer.MeasureText(t, b.Font) : Size.Empty;
            Size isz = img != null ? img.Size : Size.Empty;
            Size s;
            if (!FixedSize.IsEmpty) s = FixedSize;
            else if (vertical && img != null && t.Length > 0) s = new Size(Math.Max(ts.Width, isz.Width) + 12, isz.Height + ts.Height + 10);
            else s = new Size(isz.Width + ts.Width + (img != null && t.Length > 0 ? 18 : 10), Math.Max(isz.Height, ts.Height) + 8);
            s = new Size(Math.Max(22, s.Width), Math.Max(22, s.Height));
            base.UpdateControl(c);
            if (b.Size != s) { b.Size = s; Ui.Relayout(b); }
        }

        /// <summary>A click on the button's view: raises Click and opens the sub-items if any.</summary>
        internal void ViewClicked(Control view)
        {
            RaiseClick();
            if (HasVisibleSubItems && !view.IsDisposed) ShowPopup(view, new Point(0, view.Height));
        }

        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem m = (ToolStripMenuItem)base.CreateMenuItem();
            m.ImageScaling = ToolStripItemImageScaling.None;
            return m;
        }

        internal override ToolStripItem CreateStripItem()
        {
            ToolStripItem t;
            if (SubItems.Count > 0)
            {
                ToolStripDropDownButton d = new ToolStripDropDownButton();
                d.ShowDropDownArrow = ShowSubItems;
                d.Click += delegate { RaiseClick(); };
                AddDropDown(d);
                t = d;
            }
            else
            {
                ToolStripButton b = new ToolStripButton();
                b.Click += delegate
                {
                    RaiseClick();
                    // Sub-items added after the strip was built open as a menu under the button.
                    if (SubItems.Count > 0 && b.Owner != null)
                        ShowPopup(b.Owner, new Point(b.Bounds.Left, b.Bounds.Bottom));
                };
                t = b;
            }
            t.MouseEnter += delegate { RaiseMouseEnter(); };
            if (ItemAlignment == eItemAlignment.Far) t.Alignment = ToolStripItemAlignment.Right;
            return t;
        }

        internal override void UpdateMenuItem(ToolStripItem t)
        {
            base.UpdateMenuItem(t);
            bool strip = t.Owner != null && !(t.Owner is ToolStripDropDown) || t is ToolStripButton || t is ToolStripDropDownButton;
            t.Image = DisplayImage(strip ? 20 : 24);
            if (strip)
                t.DisplayStyle = t.Image != null && ButtonStyle == eButtonStyle.Default && !(this is RibbonTabItem) && !(t is ToolStripDropDownButton && !(this is Office2007StartButton))
                    ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            if (this is Office2007StartButton) t.DisplayStyle = t.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            if (t is ToolStripMenuItem) ((ToolStripMenuItem)t).Checked = Checked;
            if (t is ToolStripButton) ((ToolStripButton)t).Checked = Checked;
            if (font != null) t.Font = font;
        }
    }

    /// <summary>The view of a ButtonItem inside a ribbon bar, bar or container.</summary>
    internal class ItemButton : Button
    {
        private readonly ButtonItem item;
        internal ItemButton(ButtonItem item)
        {
            this.item = item;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 231, 162);
            FlatAppearance.MouseDownBackColor = Color.FromArgb(251, 187, 102);
            TabStop = false;
            Margin = Padding.Empty;
            UseVisualStyleBackColor = false;
        }
        private DateTime lastClick;
        // A Button raises no DoubleClick: a second click in the double-click time is one.
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            item.ViewClicked(this);
            if ((DateTime.Now - lastClick).TotalMilliseconds <= SystemInformation.DoubleClickTime)
                item.RaiseDoubleClick();
            lastClick = DateTime.Now;
        }
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); item.RaiseMouseEnter(); }
    }

    /// <summary>The application button at the left of the ribbon's caption row.</summary>
    public class Office2007StartButton : ButtonItem { }

    /// <summary>A ribbon tab; selecting it shows its Panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        internal RibbonControl Ribbon { get { return Host as RibbonControl; } }
        public RibbonPanel Panel { get; set; }
        public int PaddingHorizontal { get; set; }
        /// <summary>
        /// The ribbon tab's own ColorTable hides ButtonItem's but is only stored. DotNetBar colours
        /// the tab from it, whereas this stub draws every tab as a plain ToolStripButton.
        /// </summary>
        public new eRibbonTabColor ColorTable { get; set; }

        public override bool Checked
        {
            get { return base.Checked; }
            set
            {
                base.Checked = value;
                if (value && Ribbon != null) Ribbon.SelectTab(this);
            }
        }

        public void Select() { if (Ribbon != null) Ribbon.SelectTab(this); else Checked = true; }

        /// <summary>Setting it true selects the tab and opens the ribbon.</summary>
        public override bool Expanded
        {
            get { return Ribbon != null && Ribbon.Expanded && Checked; }
            set { if (value && Ribbon != null) { Ribbon.SelectTab(this); Ribbon.Expanded = true; } }
        }

        internal override ToolStripItem CreateStripItem()
        {
            ToolStripButton b = new ToolStripButton();
            b.DoubleClickEnabled = true;
            b.Click += delegate
            {
                if (Ribbon != null) { Ribbon.SelectTab(this); if (!Ribbon.Expanded) Ribbon.Expanded = true; }
                RaiseClick();
            };
            b.DoubleClick += delegate { RaiseDoubleClick(); };
            return b;
        }
    }

    /// <summary>A check box or radio button; a click toggles Checked, then raises Click.</summary>
    public class CheckBoxItem : BaseItem
    {
        private bool isChecked;
        private eCheckBoxStyle style;
        private eCheckBoxPosition position;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Changed();
            }
        }
        /// <summary>
        /// This stub has no third state. Getting CheckState yields only Checked or Unchecked, and
        /// setting CheckState.Indeterminate sets Checked to true. DotNetBar's CheckBoxItem can hold
        /// and show an indeterminate state.
        /// </summary>
        public CheckState CheckState
        {
            get { return isChecked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }
        public eCheckBoxStyle CheckBoxStyle { get { return style; } set { Set(ref style, value); } }
        public eCheckBoxPosition CheckBoxPosition { get { return position; } set { Set(ref position, value); } }

        protected override void OnClick()
        {
            if (CheckBoxStyle != eCheckBoxStyle.RadioButton) { Checked = !Checked; return; }
            Checked = true;
            if (Parent != null)
                foreach (BaseItem i in Parent.SubItems)
                    if (i != this && i is CheckBoxItem && ((CheckBoxItem)i).CheckBoxStyle == eCheckBoxStyle.RadioButton) ((CheckBoxItem)i).Checked = false;
        }

        /// <summary>The view holds a CheckBox or a RadioButton, swapped when CheckBoxStyle changes.</summary>
        internal override Control CreateControl() { return new Panel() { Margin = Padding.Empty }; }

        private ButtonBase NewBox()
        {
            ButtonBase b;
            if (style == eCheckBoxStyle.RadioButton) b = new RadioButton() { AutoCheck = false };
            else b = new CheckBox() { AutoCheck = false };
            b.TabStop = false;
            b.Dock = DockStyle.Fill;
            b.Click += delegate { RaiseClick(); };
            b.MouseEnter += delegate { RaiseMouseEnter(); };
            return b;
        }

        internal override void UpdateControl(Control c)
        {
            Control b = c.Controls.Count > 0 ? c.Controls[0] : null;
            if (b == null || (b is RadioButton) != (style == eCheckBoxStyle.RadioButton))
            {
                if (b != null) b.Dispose();
                b = NewBox();
                c.Controls.Add(b);
            }
            b.Text = Ui.Plain(Text);
            ContentAlignment a = position == eCheckBoxPosition.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (b is CheckBox) { ((CheckBox)b).Checked = isChecked; ((CheckBox)b).CheckAlign = a; }
            if (b is RadioButton) { ((RadioButton)b).Checked = isChecked; ((RadioButton)b).CheckAlign = a; }
            Ui.Tip.SetToolTip(b, Tooltip);
            Size ts = TextRenderer.MeasureText(b.Text.Length == 0 ? " " : b.Text, b.Font);
            Size s = new Size(ts.Width + 26, Math.Max(20, ts.Height + 4));
            if (c.Size != s) c.Size = s;
            base.UpdateControl(c);
            Ui.Relayout(c);
        }
        internal override void UpdateMenuItem(ToolStripItem t)
        {
            base.UpdateMenuItem(t);
            if (t is ToolStripMenuItem) ((ToolStripMenuItem)t).Checked = isChecked;
        }
    }

    /// <summary>A text label.</summary>
    public class LabelItem : BaseItem
    {
        private Color backColor, foreColor;
        private StringAlignment alignment;
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed(); } }
        /// <summary>
        /// BorderSide, BorderType, the four Padding values and SingleLineColor are stored but never
        /// used by UpdateControl. No border or extra padding is ever drawn, while DotNetBar draws
        /// the label's border and applies its padding.
        /// </summary>
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public Color SingleLineColor { get; set; }
        public StringAlignment TextAlignment { get { return alignment; } set { Set(ref alignment, value); } }

        internal override void UpdateControl(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (c is Label)
                ((Label)c).TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            base.UpdateControl(c);
        }
        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripLabel l = new ToolStripLabel();
            l.Font = new Font(Control.DefaultFont, FontStyle.Bold);
            return l;
        }
        internal override void UpdateMenuItem(ToolStripItem t)
        {
            base.UpdateMenuItem(t);
            if (!foreColor.IsEmpty) t.ForeColor = foreColor;
        }
    }

    /// <summary>A text box; what is typed is kept in ControlText.</summary>
    public class TextBoxItem : BaseItem
    {
        private string controlText = "";
        private int maxLength = 32767, textBoxWidth;
        public string ControlText { get { return controlText; } set { controlText = value ?? ""; Changed(); } }
        public int MaxLength { get { return maxLength; } set { Set(ref maxLength, value); } }
        public int TextBoxWidth { get { return textBoxWidth; } set { Set(ref textBoxWidth, value); } }

        private int BoxWidth { get { return Math.Max(64, TextBoxWidth); } }
        private void Typed(string s) { if (s != controlText) { controlText = s; Changed(); } }

        internal override Control CreateControl()
        {
            TextBox tb = new TextBox();
            tb.Margin = Padding.Empty;
            tb.TextChanged += delegate { Typed(tb.Text); };
            return tb;
        }
        internal override void UpdateControl(Control c)
        {
            TextBox tb = (TextBox)c;
            tb.MaxLength = MaxLength;
            tb.Width = BoxWidth;
            if (tb.Text != controlText) tb.Text = controlText;
            base.UpdateControl(c);
        }
        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripTextBox tb = new ToolStripTextBox();
            tb.TextChanged += delegate { Typed(tb.Text); };
            return tb;
        }
        internal override void UpdateMenuItem(ToolStripItem t)
        {
            base.UpdateMenuItem(t);
            ToolStripTextBox tb = (ToolStripTextBox)t;
            tb.MaxLength = MaxLength;
            tb.Width = BoxWidth;
            if (tb.Text != controlText) tb.Text = controlText;
        }
    }

    /// <summary>A slider (track bar) with an optional caption.</summary>
    public class SliderItem : BaseItem
    {
        private int minimum, maximum = 100, value, width = 136;
        private eSliderLabelPosition labelPosition;
        private Color textColor;
        public int Minimum { get { return minimum; } set { minimum = value; if (maximum < value) maximum = value; Value = this.value; Changed(); } }
        public int Maximum { get { return maximum; } set { maximum = value; if (minimum > value) minimum = value; Value = this.value; Changed(); } }
        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(minimum, Math.Min(maximum, value));
                if (v == this.value) return;
                this.value = v;
                Changed();
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }
        public new int Width { get { return width; } set { Set(ref width, value); } }
        public eSliderLabelPosition LabelPosition { get { return labelPosition; } set { Set(ref labelPosition, value); } }
        public Color TextColor { get { return textColor; } set { Set(ref textColor, value); } }
        public event EventHandler ValueChanged;

        internal override Control CreateControl() { return new SliderView(this); }
        internal override void UpdateControl(Control c)
        {
            ((SliderView)c).Sync();
            base.UpdateControl(c);
        }
        internal override ToolStripItem CreateMenuItem()
        {
            return new ViewHost(NewControl());
        }

        /// <summary>Mono sizes a hosted panel from its children, not its Size: this entry takes the view's Size.</summary>
        internal class ViewHost : ToolStripControlHost
        {
            internal ViewHost(Control c) : base(c) { }
            public override Size GetPreferredSize(Size constrainingSize) { return Control.Size + Padding.Size; }
        }
        internal override void UpdateMenuItem(ToolStripItem t) { t.Available = Visible; t.Enabled = Enabled; }

        internal class SliderView : Panel
        {
            private readonly SliderItem item;
            private readonly Label label = new Label();
            private readonly TrackBar bar = new TrackBar();
            private bool syncing;
            internal SliderView(SliderItem item)
            {
                this.item = item;
                Margin = Padding.Empty;
                label.AutoSize = false;
                label.Height = 15;
                label.TextAlign = ContentAlignment.MiddleCenter;
                bar.AutoSize = false;
                bar.TickStyle = TickStyle.None;
                bar.Height = 26;
                bar.Dock = DockStyle.Fill;
                bar.TabStop = false;
                bar.ValueChanged += delegate { if (!syncing) item.Value = bar.Value; };
                bar.Click += delegate { item.RaiseClick(); };
                Controls.Add(bar);
                Controls.Add(label);
            }
            internal void Sync()
            {
                syncing = true;
                bar.Minimum = item.minimum;
                bar.Maximum = item.maximum;
                bar.Value = item.value;
                syncing = false;
                label.Text = Ui.Plain(item.Text);
                if (!item.TextColor.IsEmpty) label.ForeColor = item.TextColor;
                label.Visible = label.Text.Length > 0;
                label.Dock = item.LabelPosition == eSliderLabelPosition.Bottom ? DockStyle.Bottom : DockStyle.Top;
                Size s = new Size(Math.Max(40, item.width), 26 + (label.Visible ? 15 : 0));
                if (Size != s) { Size = s; Ui.Relayout(this); }
                Ui.Tip.SetToolTip(bar, item.Tooltip);
            }
        }
    }

    /// <summary>A button that lets the user pick a colour (with the standard colour dialog).</summary>
    public class ColorPickerDropDown : ButtonItem
    {
        private Color selectedColor = Color.Black;
        public Color SelectedColor { get { return selectedColor; } set { selectedColor = value; Changed(); } }
        public event EventHandler SelectedColorChanged;

        /// <summary>
        /// The stub opens the standard ColorDialog on every click instead of DotNetBar's drop-down
        /// colour palette. It runs after base.OnClick, so AutoCheckOnClick still toggles Checked
        /// first. SelectedColorChanged is raised only when the dialog returns OK, and setting
        /// SelectedColor in code never raises it.
        /// </summary>
        protected override void OnClick()
        {
            base.OnClick();
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = selectedColor;
                dlg.FullOpen = true;
                if (dlg.ShowDialog() != DialogResult.OK) return;
                SelectedColor = dlg.Color;
            }
            if (SelectedColorChanged != null) SelectedColorChanged(this, EventArgs.Empty);
        }

        /// <summary>The image with a bar of the selected colour along its bottom.</summary>
        internal override Image DisplayImage(int max)
        {
            Image img = base.DisplayImage(max);
            int w = img != null ? img.Width : 16, h = img != null ? img.Height : 16;
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                if (img != null) g.DrawImage(img, 0, 0, w, h);
                int bh = Math.Max(3, h / 5);
                using (SolidBrush br = new SolidBrush(selectedColor)) g.FillRectangle(br, 0, h - bh, w, bh);
            }
            return bmp;
        }
    }

    /// <summary>Groups its sub-items in a row or column; in menus they are listed in place.</summary>
    public class ItemContainer : BaseItem
    {
        private eOrientation orientation;
        private int itemSpacing = 2;
        public ItemContainer() { BackgroundStyle = new ElementStyle(); }
        public eOrientation LayoutOrientation { get { return orientation; } set { Set(ref orientation, value); } }
        /// <summary>
        /// MinimumSize and the two item-alignment properties are only stored. ItemsPanel always
        /// packs the views from the top-left and sizes itself to them, and of BackgroundStyle only
        /// BackColor is applied. DotNetBar honours all of these when it lays out the container.
        /// </summary>
        public Size MinimumSize { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public int ItemSpacing { get { return itemSpacing; } set { Set(ref itemSpacing, value); } }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        internal virtual void FillMenu(ToolStripItemCollection coll) { Ui.Fill(coll, SubItems); }

        internal override Control CreateControl()
        {
            ItemsPanel p = new ItemsPanel();
            p.SetItems(SubItems);
            return p;
        }
        internal override void UpdateControl(Control c)
        {
            ItemsPanel p = (ItemsPanel)c;
            bool vertical = orientation == eOrientation.Vertical && !(this is GalleryContainer);
            if (p.Vertical != vertical || p.Spacing != itemSpacing)
            {
                p.Vertical = vertical;
                p.Spacing = itemSpacing;
                p.PerformLayout();
            }
            if (!BackgroundStyle.BackColor.IsEmpty) c.BackColor = BackgroundStyle.BackColor;
            bool layout = c.Visible != Visible && c.Parent != null;
            c.Visible = Visible;
            c.Enabled = Enabled;
            if (layout) Ui.Relayout(c);
        }
        internal override void OnSubItemsChanged()
        {
            foreach (Control c in LiveViews()) ((ItemsPanel)c).SetItems(SubItems);
        }
        internal override ToolStripItem CreateMenuItem() { return null; }
    }

    /// <summary>A gallery: shows its sub-items (e.g. thumbnails) and a button listing them all plus the popup items.</summary>
    public class GalleryContainer : ItemContainer
    {
        public GalleryContainer() { PopupGalleryItems = new SubItemsCollection(this, null); }
        public SubItemsCollection PopupGalleryItems { get; private set; }
        /// <summary>
        /// Of DefaultSize, only Height is used, and only to set the height of the "more" button,
        /// which is at least 22 pixels. StretchGallery and PopupUsesStandardScrollbars have no
        /// effect here, while in DotNetBar DefaultSize sets the size of the gallery itself.
        /// </summary>
        public Size DefaultSize { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
        public bool StretchGallery { get; set; }

        internal override void FillMenu(ToolStripItemCollection coll) { FillPopup(coll); }
        internal override void FillPopup(ToolStripItemCollection coll)
        {
            Ui.Fill(coll, SubItems);
            if (PopupGalleryItems.Count == 0) return;
            if (coll.Count > 0) coll.Add(new ToolStripSeparator());
            Ui.Fill(coll, PopupGalleryItems);
        }

        internal override Control CreateControl()
        {
            ItemsPanel outer = new ItemsPanel();
            ItemsPanel inner = (ItemsPanel)base.CreateControl();
            inner.Vertical = false;
            inner.Tag = new BaseItem();
            Button more = new Button();
            more.Text = "\u25BE";
            more.FlatStyle = FlatStyle.Flat;
            more.Size = new Size(18, Math.Max(22, DefaultSize.Height));
            more.TabStop = false;
            more.Tag = new BaseItem();
            more.Click += delegate { ShowPopup(more, new Point(0, more.Height)); };
            outer.Controls.Add(inner);
            outer.Controls.Add(more);
            return outer;
        }
        internal override void OnSubItemsChanged()
        {
            foreach (Control c in LiveViews()) ((ItemsPanel)c.Controls[0]).SetItems(SubItems);
        }
    }

    /// <summary>The quick access toolbar's customize menu; nothing to customize here, so it shows nothing.</summary>
    public class QatCustomizeItem : BaseItem
    {
        internal override Control CreateControl() { return null; }
        internal override ToolStripItem CreateMenuItem() { return null; }
    }

    /// <summary>A document tab of a Bar: shows Control when selected.</summary>
    public class DockContainerItem : BaseItem
    {
        private Control control;

        internal Bar Bar { get { return Host as Bar; } }

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (Bar != null) Bar.ItemChanged(this);
            }
        }
        /// <summary>
        /// PredefinedTabColor is stored only, so the tab is never coloured by it as it is in
        /// DotNetBar.
        /// </summary>
        public eTabItemColor PredefinedTabColor { get; set; }

        public override Cursor Cursor
        {
            get { return control != null ? control.Cursor : Cursors.Default; }
            set { if (control != null) control.Cursor = value; }
        }
        public override int Width { get { return control != null ? control.Width : 0; } }
        public override int Height { get { return control != null ? control.Height : 0; } }

        public bool Selected
        {
            get { return Bar != null && Bar.SelectedDockContainerItem == this; }
            set { if (value && Bar != null) Bar.SelectedDockContainerItem = this; }
        }

        /// <summary>Repaints the tab and the control it shows.</summary>
        public override void Refresh()
        {
            if (control != null && !control.IsDisposed) control.Refresh();
            if (Bar != null) Bar.Invalidate();
        }

        internal override Control CreateControl() { return null; }
        internal override ToolStripItem CreateMenuItem() { return null; }
    }
}
