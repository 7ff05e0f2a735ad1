// Stands in for the DevComponents DotNetBar control suite: the ribbon (RibbonControl, RibbonPanel, RibbonBar),
// the status Bar and the DotNetBar form bases, built from Windows Forms ToolStrips and panels.
// RibbonControl shows a row of tab headers (one per visible RibbonTabItem) and below it the panel of the
// selected tab; each RibbonBar shows its items as ToolStrip buttons with its Text as caption.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        /// <summary>
        /// EnableGlass is only stored in this stub, and the form draws as an ordinary Windows Forms
        /// Form. DotNetBar's Office2007Form uses the flag to decide whether the form draws with the
        /// desktop glass effect.
        /// </summary>
        public bool EnableGlass { get; set; } = true;
    }

    public class Office2007RibbonForm : Office2007Form
    {
        public bool BackgroundImageUnderCaption { get; set; }
    }

    public class RibbonForm : Office2007RibbonForm
    {
    }

    /// <summary>Paints ToolStrips flat on their BackColor, without the rounded border.</summary>
    internal class FlatRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown) { base.OnRenderToolStripBackground(e); return; }
            using (var brush = new SolidBrush(e.ToolStrip.BackColor)) e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown) base.OnRenderToolStripBorder(e);
        }

        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // The application button keeps its own colour.
            if (!(e.Item.Tag is ApplicationButton)) { base.OnRenderDropDownButtonBackground(e); return; }
            Color c = e.Item.Pressed || e.Item.Selected ? ControlPaint.Dark(e.Item.BackColor, 0.1f) : e.Item.BackColor;
            using (var brush = new SolidBrush(c)) e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
        }

        internal static ToolStrip NewStrip() => new ToolStrip
        {
            GripStyle = ToolStripGripStyle.Hidden,
            Renderer = new FlatRenderer(),
            CanOverflow = true,
            ShowItemToolTips = true,
        };

        internal static void Fill(ToolStrip strip, SubItemsCollection items)
        {
            strip.SuspendLayout();
            strip.Items.Clear();
            foreach (BaseItem item in items) item.AddViews(strip.Items, false);
            strip.ResumeLayout(true);
        }
    }

    public class PanelControl : Panel
    {
        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// ColorSchemeStyle, the three ElementStyle properties, CanvasColor and DisabledBackColor
        /// are only stored here. The panel paints as a plain Panel, while DotNetBar's PanelControl
        /// draws its background and border from Style, and from StyleMouseOver and StyleMouseDown
        /// while the mouse is over it or pressed.
        /// </summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    /// <summary>The page of a ribbon tab; holds RibbonBars.</summary>
    public class RibbonPanel : PanelControl
    {
        public RibbonPanel()
        {
            BackColor = Color.FromArgb(248, 249, 250);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }
    }

    /// <summary>The ribbon: tab headers (with the application button and the quick access items) above the
    /// panel of the selected tab. Items holds the tabs, Controls the RibbonPanels.</summary>
    public class RibbonControl : ContainerControl, IItemsHost
    {
        private readonly ToolStrip strip;
        private RibbonTabItem selected;

        public RibbonControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new SubItemsCollection(this);
            QuickToolbarItems = new SubItemsCollection(this);
            strip = FlatRenderer.NewStrip();
            strip.Dock = DockStyle.Top;
            strip.Padding = new Padding(2, 2, 2, 0);
            strip.BackColor = Color.FromArgb(223, 230, 240);
            Controls.Add(strip);
        }

        public SubItemsCollection Items { get; }
        public SubItemsCollection QuickToolbarItems { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public SystemText SystemText { get; } = new SystemText();
        /// <summary>
        /// CaptionVisible, KeyTipsFont and TabGroupHeight are only stored in this stub, so no form
        /// caption, key tips or tab groups are drawn. DotNetBar's RibbonControl draws the form
        /// caption inside the ribbon when CaptionVisible is set, and shows key tips in KeyTipsFont.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public Font RibbonStripFont { get => strip.Font; set => strip.Font = value; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        /// <summary>The tab whose panel shows; setting it checks that tab.</summary>
        [Browsable(false)]
        public RibbonTabItem SelectedRibbonTabItem
        {
            get => selected;
            set { if (value != null) value.Checked = true; }
        }

        public event EventHandler SelectedRibbonTabChanged;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Panels go in front so that the tab row (docked at the top) is laid out first.
            if (e.Control != strip) Controls.SetChildIndex(e.Control, 0);
        }

        void IItemsHost.ItemsChanged(bool structure)
        {
            if (structure)
            {
                FlatRenderer.Fill(strip, Items);
                strip.SuspendLayout();
                foreach (BaseItem item in QuickToolbarItems)
                {
                    int first = strip.Items.Count;
                    item.AddViews(strip.Items, false);
                    for (int i = first; i < strip.Items.Count; i++) strip.Items[i].Alignment = ToolStripItemAlignment.Right;
                }
                strip.ResumeLayout(true);
            }
            SyncTabs();
        }

        internal void Select(RibbonTabItem tab)
        {
            selected = tab;
            SyncTabs();
        }

        /// <summary>Keeps one visible tab checked and shows only its panel.</summary>
        internal void SyncTabs()
        {
            RibbonTabItem old = selected, first = null, sel = null;
            foreach (BaseItem item in Items)
            {
                if (!(item is RibbonTabItem tab) || !tab.Visible) continue;
                if (first == null) first = tab;
                if (tab == selected) sel = tab;
                else if (sel == null && selected == null && tab.Checked) sel = tab;
            }
            selected = sel ?? first;
            foreach (BaseItem item in Items)
            {
                if (!(item is RibbonTabItem tab)) continue;
                tab.SetCheckedQuiet(tab == selected);
                if (tab.Panel != null && tab.Panel != selected?.Panel) tab.Panel.Visible = false;
            }
            if (selected?.Panel != null)
            {
                selected.Panel.Visible = true;
                selected.Panel.BringToFront();
            }
            if (old != selected) SelectedRibbonTabChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SyncTabs();
        }
    }

    /// <summary>A group of items inside a RibbonPanel, with its Text as caption below. Its width follows
    /// its visible items.</summary>
    public class RibbonBar : ContainerControl, IItemsHost
    {
        private readonly ToolStrip strip;
        private readonly Label caption;

        public RibbonBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Items = new SubItemsCollection(this);
            caption = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.DimGray };
            strip = FlatRenderer.NewStrip();
            strip.AutoSize = false;
            strip.ImageScalingSize = new Size(32, 32);
            strip.BackColor = Color.FromArgb(248, 249, 250);
            Controls.Add(strip);
            Controls.Add(caption);
            Padding = new Padding(1, 2, 2, 0);
        }

        public SubItemsCollection Items { get; }
        /// <summary>
        /// AutoOverflowEnabled is only stored in this stub, and the bar never collapses. When room
        /// runs short, only the ToolStrip's own overflow button can take items. DotNetBar's
        /// RibbonBar, with this flag set, collapses into a single button that opens its items as a
        /// popup.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
        }

        void IItemsHost.ItemsChanged(bool structure)
        {
            if (structure) FlatRenderer.Fill(strip, Items);
            if (strip.Items.Count > 0) Width = ItemsWidth();
        }

        private int ItemsWidth()
        {
            int w = strip.Padding.Horizontal + 4;
            foreach (ToolStripItem item in strip.Items)
                if (item.Available) w += item.GetPreferredSize(Size.Empty).Width + item.Margin.Horizontal;
            int captionWidth = TextRenderer.MeasureText(Text ?? "", caption.Font).Width + 8;
            return Math.Max(w, captionWidth) + Padding.Horizontal + 1;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (strip != null && strip.Items.Count > 0) width = ItemsWidth();
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The items sit in the middle of the space above the caption.
            int free = Height - caption.Height - Padding.Vertical, h = 0;
            foreach (ToolStripItem item in strip.Items)
                if (item.Available) h = Math.Max(h, item.GetPreferredSize(Size.Empty).Height + item.Margin.Vertical);
            h = Math.Min(free, h + strip.Padding.Vertical + 2);
            strip.SetBounds(Padding.Left, Padding.Top + Math.Max(0, (free - h) / 2), Width - Padding.Horizontal, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 4, Width - 1, Height - 4);
        }
    }

    /// <summary>A tool or status bar showing its items in a row.</summary>
    public class Bar : Control, ISupportInitialize, IItemsHost
    {
        private readonly ToolStrip strip;

        public Bar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new SubItemsCollection(this);
            strip = FlatRenderer.NewStrip();
            strip.Dock = DockStyle.Fill;
            strip.BackColor = Color.FromArgb(223, 230, 240);
            Controls.Add(strip);
        }

        public SubItemsCollection Items { get; }
        public eBarType BarType { get; set; }
        public bool IsMaximized { get; set; }
        /// <summary>
        /// Stretch is only stored here, and the strip always fills the Bar because it is docked
        /// Fill. DotNetBar uses Stretch to make a docked bar span the full width of its dock site.
        /// </summary>
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        void IItemsHost.ItemsChanged(bool structure)
        {
            if (structure) FlatRenderer.Fill(strip, Items);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
