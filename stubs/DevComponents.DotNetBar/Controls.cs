// Stands in for the DevComponents DotNetBar control suite: the stand-alone controls (ButtonX, LabelX,
// TextBoxX, ComboBoxEx, DataGridViewX, GroupPanel, ExpandablePanel, TabStrip) and the Balloon message form,
// each built on the matching Windows Forms control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A push button (IButtonControl: works as AcceptButton/CancelButton; PerformClick raises Click).</summary>
    public class ButtonX : Button
    {
        private string tooltip;
        private ToolTip tip;
        private eButtonTextAlignment textAlignment = eButtonTextAlignment.Center;

        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        /// <summary>
        /// ColorTable and Style are only stored in this stub and change nothing on screen. In
        /// DotNetBar they select the button's colour scheme and visual style.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public eButtonTextAlignment TextAlignment
        {
            get => textAlignment;
            set
            {
                textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft
                    : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }

        public string Tooltip
        {
            get => tooltip;
            set
            {
                tooltip = value;
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class LabelX : Label
    {
        /// <summary>
        /// Nothing in this stub draws BackgroundStyle. In DotNetBar its settings paint the label's
        /// background and border.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A message balloon: a small borderless window showing CaptionText above Text, placed under the
    /// item or control it points at; it closes when clicked, and with AutoClose after AutoCloseTimeOut seconds.</summary>
    public class Balloon : Form
    {
        private const int Tip = 12;
        private readonly Timer closeTimer = new Timer();
        private bool focusOnShow = true;

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.FromArgb(255, 255, 225);
            Padding = new Padding(8, Tip + 6, 8, 8);
            ClientSize = new Size(260, 90);
            closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); };
        }

        public string CaptionText { get; set; } = "";
        public Image CaptionImage { get; set; }
        public Font CaptionFont { get; set; }
        /// <summary>Whether the balloon closes by itself after AutoCloseTimeOut seconds (0: stays open).</summary>
        public bool AutoClose { get; set; } = true;
        public int AutoCloseTimeOut { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public eBallonStyle Style { get; set; }

        protected override bool ShowWithoutActivation => !focusOnShow;

        /// <summary>Sizes the balloon to its caption and text.</summary>
        public void AutoResize()
        {
            using (Graphics g = CreateGraphics())
            {
                Font bold = CaptionFont ?? new Font(Font, FontStyle.Bold);
                SizeF cap = g.MeasureString(CaptionText ?? "", bold, 280);
                SizeF body = g.MeasureString(Text ?? "", Font, 280);
                ClientSize = new Size((int)Math.Max(cap.Width + (CaptionImage?.Width ?? 0) + 30, body.Width) + Padding.Horizontal,
                    (int)(cap.Height + body.Height) + Padding.Vertical + 6);
            }
        }

        public void Show(BaseItem item, bool balloonFocus)
        {
            ToolStripItem view = item?.view;
            Rectangle r = Rectangle.Empty;
            if (view?.Owner != null && view.Owner.Visible && view.Available)
                r = view.Owner.RectangleToScreen(view.Bounds);
            ShowAt(r, balloonFocus);
        }

        public void Show(Control control, bool balloonFocus)
        {
            ShowAt(control != null && control.Visible ? control.RectangleToScreen(control.ClientRectangle) : Rectangle.Empty, balloonFocus);
        }

        public void Show(Point screenPoint, bool balloonFocus)
        {
            ShowAt(new Rectangle(screenPoint, Size.Empty), balloonFocus);
        }

        public void Show(bool balloonFocus)
        {
            ShowAt(Rectangle.Empty, balloonFocus);
        }

        private void ShowAt(Rectangle target, bool balloonFocus)
        {
            if (Controls.Count == 0) AutoResize();
            if (target.IsEmpty)
            {
                Rectangle area = Owner != null ? Owner.Bounds : Screen.PrimaryScreen.WorkingArea;
                target = new Rectangle(area.Left + area.Width / 2, area.Top + area.Height / 3, 0, 0);
            }
            Location = new Point(target.Left + target.Width / 2 - 24, target.Bottom);
            var path = new GraphicsPath();
            path.AddRectangle(new Rectangle(0, Tip, Width, Height - Tip));
            path.AddPolygon(new[] { new Point(14, Tip + 1), new Point(24, 0), new Point(34, Tip + 1) });
            Region = new Region(path);
            focusOnShow = balloonFocus;
            if (AutoClose && AutoCloseTimeOut > 0)
            {
                closeTimer.Interval = AutoCloseTimeOut * 1000;
                closeTimer.Start();
            }
            Show();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.DimGray, 0, Tip, Width - 1, Height - Tip - 1);
            g.DrawLine(Pens.DimGray, 14, Tip, 24, 0);
            g.DrawLine(Pens.DimGray, 24, 0, 34, Tip);
            int x = Padding.Left, y = Padding.Top;
            if (CaptionImage != null) { g.DrawImage(CaptionImage, x, y); x += CaptionImage.Width + 4; }
            Font bold = CaptionFont ?? new Font(Font, FontStyle.Bold);
            SizeF cap = g.MeasureString(CaptionText ?? "", bold, Width - x - 20);
            g.DrawString(CaptionText ?? "", bold, Brushes.Black, new RectangleF(x, y, Width - x - 20, cap.Height));
            g.DrawString(Text ?? "", Font, Brushes.Black,
                new RectangleF(Padding.Left, y + Math.Max(cap.Height, CaptionImage?.Height ?? 0) + 4, Width - Padding.Horizontal, Height));
            if (ShowCloseButton) g.DrawString("x", Font, Brushes.DimGray, Width - 16, Tip + 2);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) closeTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A panel with a title bar (TitleText) that collapses to a strip and expands again when clicked.</summary>
    public class ExpandablePanel : Panel
    {
        private bool expanded = true;
        private int titleHeight = 26;
        private Rectangle expandedBounds;
        private bool hideControls;

        public ExpandablePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.FromArgb(248, 249, 250);
            Padding = new Padding(0, titleHeight, 0, 0);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        /// <summary>
        /// This stub's painting never reads Style or TitleStyle and uses fixed colours instead. In
        /// DotNetBar these set the panel body and title bar appearance.
        /// </summary>
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public eCollapseDirection CollapseDirection { get; set; } = eCollapseDirection.BottomToTop;
        public bool HideControlsWhenCollapsed { get => hideControls; set { hideControls = value; ShowChildren(); } }
        public string TitleText { get; set; } = "";
        public Rectangle ExpandedBounds { get => expandedBounds; set => expandedBounds = value; }

        public int TitleHeight
        {
            get => titleHeight;
            set { titleHeight = value; Padding = new Padding(0, value, 0, 0); Invalidate(); }
        }

        private bool Sideways => CollapseDirection == eCollapseDirection.LeftToRight || CollapseDirection == eCollapseDirection.RightToLeft;

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (!value) expandedBounds = Bounds;
                int full = Sideways ? expandedBounds.Width : expandedBounds.Height;
                int size = value ? (full > 0 ? full : 200) : titleHeight + 8;
                if (Sideways) Width = size; else Height = size;
                ShowChildren();
                Invalidate();
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ExpandedChanged;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!expanded && hideControls) e.Control.Visible = false;
        }

        private void ShowChildren()
        {
            if (hideControls) foreach (Control c in Controls) c.Visible = expanded;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!expanded || e.Y < titleHeight) Expanded = !expanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            string title = string.IsNullOrEmpty(TitleText) ? Text : TitleText;
            bool vertical = !expanded && Sideways;
            Rectangle bar = vertical ? ClientRectangle : new Rectangle(0, 0, Width, titleHeight);
            using (var brush = new LinearGradientBrush(new Rectangle(0, 0, Math.Max(1, bar.Width), Math.Max(1, bar.Height)),
                Color.FromArgb(223, 230, 240), Color.FromArgb(196, 210, 230), 90f))
                g.FillRectangle(brush, bar);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            string arrow = (expanded ^ (CollapseDirection == eCollapseDirection.RightToLeft || CollapseDirection == eCollapseDirection.BottomToTop)) ? "»" : "«";
            if (vertical)
            {
                g.DrawString(arrow, Font, Brushes.Black, 4, 4);
                g.TranslateTransform(Width / 2f + Font.Height / 2f, 24);
                g.RotateTransform(90);
                g.DrawString(title, Font, Brushes.Black, 0, 0);
                g.ResetTransform();
            }
            else
            {
                var fmt = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
                g.DrawString(title, new Font(Font, FontStyle.Bold), Brushes.Black, new RectangleF(4, 0, Width - 24, titleHeight), fmt);
                g.DrawString(arrow, Font, Brushes.Black, new RectangleF(Width - 18, 0, 16, titleHeight), fmt);
            }
        }
    }

    public class TabItem : Component
    {
        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        /// <summary>The control (or MDI child form) this tab stands for.</summary>
        public Control AttachedControl { get; set; }
        [Browsable(false)] public TabStrip Parent { get; internal set; }

        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class TabsCollection : CollectionBase
    {
        private readonly TabStrip owner;
        internal TabsCollection(TabStrip owner) { this.owner = owner; }

        public TabItem this[int index] => (TabItem)List[index];
        public int Add(TabItem tab) => List.Add(tab);
        public void Remove(TabItem tab) => List.Remove(tab);
        public bool Contains(TabItem tab) => List.Contains(tab);
        public int IndexOf(TabItem tab) => List.IndexOf(tab);

        protected override void OnInsertComplete(int index, object value) { ((TabItem)value).Parent = owner; owner.Invalidate(); }
        protected override void OnRemoveComplete(int index, object value) { ((TabItem)value).Parent = null; owner.TabRemoved((TabItem)value); }
        protected override void OnClearComplete() => owner.TabRemoved(null);
    }

    /// <summary>A row (or column, for Left/Right alignment) of tabs. Clicking a tab selects it (raising the tab's
    /// Click and SelectedTabChanged). With MdiForm and MdiTabbedDocuments it keeps one tab per MDI child form:
    /// selecting the tab activates the form, its close mark closes it.</summary>
    public class TabStrip : Control
    {
        private const int CloseSize = 14;
        private TabItem selectedTab;
        private Form mdiForm;
        private Font selectedTabFont;

        public TabStrip()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.FromArgb(223, 230, 240);
        }

        public TabsCollection Tabs { get; }
        public bool AutoSelectAttachedControl { get; set; }
        /// <summary>
        /// CanReorderTabs is ignored, as this stub has no tab dragging. In DotNetBar, setting it
        /// true lets the user drag tabs into a new order.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        /// <summary>
        /// CloseButtonVisible draws nothing here; only CloseButtonOnTabsVisible adds close marks.
        /// In DotNetBar it shows a close button on the strip itself.
        /// </summary>
        public bool CloseButtonVisible { get; set; }
        /// <summary>
        /// MdiAutoHide is ignored, so the strip stays visible with no MDI children open. In
        /// DotNetBar it hides the strip while no child form is open.
        /// </summary>
        public bool MdiAutoHide { get; set; }
        public bool MdiTabbedDocuments { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public Font SelectedTabFont { get => selectedTabFont ?? Font; set { selectedTabFont = value; Invalidate(); } }

        public Form MdiForm
        {
            get => mdiForm;
            set
            {
                if (mdiForm != null) mdiForm.MdiChildActivate -= MdiChildActivate;
                mdiForm = value;
                if (mdiForm != null) mdiForm.MdiChildActivate += MdiChildActivate;
            }
        }

        public TabItem SelectedTab
        {
            get => selectedTab;
            set
            {
                if (selectedTab == value) return;
                selectedTab = value;
                if (AutoSelectAttachedControl && value?.AttachedControl is Form form && !form.IsDisposed) form.Activate();
                else if (AutoSelectAttachedControl && value?.AttachedControl != null) value.AttachedControl.BringToFront();
                Invalidate();
                SelectedTabChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedTabChanged;
        public event EventHandler TabItemClose;

        private bool Vertical => TabAlignment == eTabStripAlignment.Left || TabAlignment == eTabStripAlignment.Right;

        internal void TabRemoved(TabItem tab)
        {
            if (tab == null || tab == selectedTab) SelectedTab = Tabs.Count > 0 ? Tabs[0] : null;
            Invalidate();
        }

        private void MdiChildActivate(object sender, EventArgs e) => SyncMdiTabs();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncMdiTabs();
        }

        /// <summary>One tab per open MDI child, the active child's tab selected.</summary>
        private void SyncMdiTabs()
        {
            if (mdiForm == null || !MdiTabbedDocuments || !mdiForm.IsMdiContainer) return;
            Form[] children = mdiForm.MdiChildren;
            for (int i = Tabs.Count - 1; i >= 0; i--)
                if (!(Tabs[i].AttachedControl is Form f) || f.IsDisposed || Array.IndexOf(children, f) < 0) Tabs.Remove(Tabs[i]);
            foreach (Form child in children)
            {
                TabItem tab = FindTab(child);
                if (tab == null && !child.IsDisposed)
                {
                    tab = new TabItem { Text = child.Text, AttachedControl = child, Name = child.Name };
                    child.TextChanged += (s, e) => { tab.Text = child.Text; Invalidate(); };
                    child.FormClosed += (s, e) => { if (IsHandleCreated) BeginInvoke((MethodInvoker)SyncMdiTabs); };
                    Tabs.Add(tab);
                }
            }
            TabItem active = FindTab(mdiForm.ActiveMdiChild);
            if (active != null) SelectedTab = active;
            Invalidate();
        }

        private TabItem FindTab(Control c)
        {
            foreach (TabItem t in Tabs) if (c != null && t.AttachedControl == c) return t;
            return null;
        }

        private Rectangle TabBounds(int index)
        {
            int pos = 2;
            for (int i = 0; i < Tabs.Count; i++)
            {
                TabItem t = Tabs[i];
                if (!t.Visible) continue;
                int len = TextRenderer.MeasureText(t.Text, SelectedTabFont).Width + 12 + (CloseButtonOnTabsVisible ? CloseSize : 0);
                if (i == index)
                    return Vertical ? new Rectangle(1, pos, Width - 2, len) : new Rectangle(pos, 1, len, Height - 2);
                pos += len + 2;
            }
            return Rectangle.Empty;
        }

        private Rectangle CloseBounds(Rectangle tab) => Vertical
            ? new Rectangle(tab.Left, tab.Bottom - CloseSize - 2, tab.Width, CloseSize)
            : new Rectangle(tab.Right - CloseSize - 2, tab.Top, CloseSize, tab.Height);

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle r = TabBounds(i);
                if (!r.Contains(e.Location)) continue;
                TabItem tab = Tabs[i];
                if (CloseButtonOnTabsVisible && CloseBounds(r).Contains(e.Location))
                {
                    TabItemClose?.Invoke(tab, EventArgs.Empty);
                    if (tab.AttachedControl is Form form) form.Close(); else Tabs.Remove(tab);
                    return;
                }
                SelectedTab = tab;
                tab.RaiseClick();
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle r = TabBounds(i);
                if (r.IsEmpty) continue;
                TabItem tab = Tabs[i];
                bool sel = tab == selectedTab;
                g.FillRectangle(sel ? Brushes.White : SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r);
                Font font = sel ? SelectedTabFont : Font;
                if (Vertical)
                {
                    g.TranslateTransform(r.Left + (r.Width + font.Height) / 2f, r.Top + 6);
                    g.RotateTransform(90);
                    g.DrawString(tab.Text, font, Brushes.Black, 0, 0);
                    g.ResetTransform();
                }
                else
                    g.DrawString(tab.Text, font, Brushes.Black, r.Left + 6, r.Top + (r.Height - font.Height) / 2f);
                if (CloseButtonOnTabsVisible)
                {
                    Rectangle c = CloseBounds(r);
                    g.DrawString("x", Font, Brushes.DimGray, c.Left + (c.Width - 6) / 2f, c.Top + (c.Height - Font.Height) / 2f);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) MdiForm = null;
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private Color normalBack;

        /// <summary>
        /// Border is never drawn in this stub. In DotNetBar its settings style the text box border.
        /// </summary>
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>Whether the box is highlighted while it has the focus.</summary>
        public bool FocusHighlightEnabled { get; set; }
        public Color FocusHighlightColor { get; set; } = Color.FromArgb(255, 255, 213);
        /// <summary>
        /// WatermarkText is stored but never painted here. DotNetBar's TextBoxX shows it as hint
        /// text while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; } = "";

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!FocusHighlightEnabled) return;
            normalBack = BackColor;
            BackColor = FocusHighlightColor;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (FocusHighlightEnabled && !normalBack.IsEmpty) BackColor = normalBack;
        }
    }

    /// <summary>A ComboBox that draws its own entries when set to an owner-drawn mode.</summary>
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// WatermarkText is stored but never drawn in this stub. DotNetBar's ComboBoxEx shows it as
        /// hint text when nothing is entered or selected.
        /// </summary>
        public string WatermarkText { get; set; } = "";

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// This empty subclass behaves exactly as DataGridView and lacks the extra styling and features
    /// DotNetBar's DataGridViewX adds.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>A panel with a thin border and, when Text is set, a title at its top.</summary>
    public class GroupPanel : PanelControl
    {
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(6, 2), ForeColor);
        }
    }
}
