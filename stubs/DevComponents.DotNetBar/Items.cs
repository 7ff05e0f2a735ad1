// Stands in for the DevComponents DotNetBar control suite: the items (ButtonItem, LabelItem, ItemContainer,
// ComboBoxItem, RibbonTabItem, ApplicationButton ...) and their SubItemsCollection. Each item keeps its own
// state (Text, Name, Visible, Enabled, Tooltip, Checked) and is shown as a Windows Forms ToolStrip item by
// the control that holds it; clicking that item (or calling RaiseClick) raises the item's Click.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A control that shows items; told when its items change (structure) or only their state.</summary>
    internal interface IItemsHost
    {
        void ItemsChanged(bool structure);
    }

    public class SubItemsCollection : CollectionBase
    {
        private readonly object owner;
        private bool batch;

        internal SubItemsCollection(object owner) { this.owner = owner; }

        public BaseItem this[int index] => (BaseItem)List[index];

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in List)
                    if (item.Name == name) return item;
                return null;
            }
        }

        public int Add(BaseItem item) => List.Add(item);

        public void AddRange(BaseItem[] items)
        {
            batch = true;
            try { foreach (BaseItem item in items) List.Add(item); }
            finally { batch = false; }
            Notify();
        }

        public void Insert(int index, BaseItem item) => List.Insert(index, item);
        public void Remove(BaseItem item) => List.Remove(item);
        public bool Contains(BaseItem item) => List.Contains(item);
        public bool Contains(string name) => this[name] != null;
        public int IndexOf(BaseItem item) => List.IndexOf(item);

        protected override void OnInsertComplete(int index, object value)
        {
            BaseItem item = (BaseItem)value;
            item.Parent = owner as BaseItem;
            item.Host = owner as IItemsHost;
            if (!batch) Notify();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((BaseItem)value).Parent = null;
            ((BaseItem)value).Host = null;
            Notify();
        }

        protected override void OnClear()
        {
            foreach (BaseItem item in List) { item.Parent = null; item.Host = null; }
        }

        protected override void OnClearComplete() => Notify();

        private void Notify()
        {
            if (owner is BaseItem item) item.LayoutChanged();
            else (owner as IItemsHost)?.ItemsChanged(true);
        }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        private string text = "", name = "", tooltip = "";
        private bool visible = true, enabled = true;
        internal ToolStripItem view;

        public BaseItem() { SubItems = new SubItemsCollection(this); }

        [Browsable(false)] public BaseItem Parent { get; internal set; }
        internal IItemsHost Host { get; set; }
        internal IItemsHost RootHost => Parent != null ? Parent.RootHost : Host;

        public SubItemsCollection SubItems { get; }
        public string Name { get => name; set { name = value ?? ""; UpdateView(); } }
        public virtual string Text { get => text; set { text = value ?? ""; UpdateView(); } }
        public string Tooltip { get => tooltip; set { tooltip = value ?? ""; UpdateView(); } }
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; } = true;
        public object Tag { get; set; }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (view == null) { LayoutChanged(); return; }
                UpdateView();
                RootHost?.ItemsChanged(false);
            }
        }

        public bool Enabled { get => enabled; set { enabled = value; UpdateView(); } }

        public event EventHandler Click;

        /// <summary>Raises Click as a user click does (nothing happens while the item is disabled).</summary>
        public virtual void RaiseClick()
        {
            if (enabled) OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

        internal void LayoutChanged()
        {
            if (Parent != null) Parent.LayoutChanged();
            else Host?.ItemsChanged(true);
        }

        /// <summary>The ToolStrip item that shows this item (created on demand), or null.</summary>
        internal virtual ToolStripItem GetView(bool inMenu) => null;

        /// <summary>Adds what shows this item to a ToolStrip (or drop-down) item list.</summary>
        internal virtual void AddViews(ToolStripItemCollection target, bool inMenu)
        {
            ToolStripItem v = GetView(inMenu);
            if (v == null) return;
            if (BeginGroup && target.Count > 0 && visible) target.Add(new ToolStripSeparator());
            UpdateView();
            target.Add(v);
        }

        internal virtual void UpdateView()
        {
            if (view == null) return;
            view.Name = name;
            view.Text = text;
            view.ToolTipText = tooltip;
            view.AutoToolTip = false;
            view.Enabled = enabled;
            view.Available = visible;
        }

        internal void AddSubItemViews(ToolStripItemCollection target)
        {
            foreach (BaseItem item in SubItems) item.AddViews(target, true);
        }
    }

    public class ButtonItem : BaseItem
    {
        private Image image;
        private eImagePosition imagePosition;
        private bool isChecked, splitButton, autoExpand;

        public ButtonItem() { }
        public ButtonItem(string name) { Name = name; }
        public ButtonItem(string name, string text) { Name = name; Text = text; }

        public Image Image { get => image; set { image = value; UpdateView(); } }
        public eImagePosition ImagePosition { get => imagePosition; set { imagePosition = value; UpdateView(); } }
        public bool SplitButton { get => splitButton; set { splitButton = value; LayoutChanged(); } }
        public bool AutoExpandOnClick { get => autoExpand; set { autoExpand = value; LayoutChanged(); } }
        /// <summary>
        /// ButtonStyle, ColorTable and HotTrackingStyle are only stored in this stub and never
        /// reach the ToolStrip view, so a button with an image always shows image and text.
        /// DotNetBar uses ButtonStyle to choose between text only, image only and image with text,
        /// and uses the other two to colour the button and its hover effect.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        /// <summary>
        /// ImageFixedSize and both image paddings are only stored here, so the view keeps the host
        /// ToolStrip's own image scaling. DotNetBar sizes and pads the button image with these
        /// values.
        /// </summary>
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public bool ShowSubItems { get; set; } = true;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateView();
                OnCheckedChanged();
            }
        }

        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged() => CheckedChanged?.Invoke(this, EventArgs.Empty);

        internal void SetCheckedQuiet(bool value)
        {
            isChecked = value;
            UpdateView();
        }

        internal override ToolStripItem GetView(bool inMenu)
        {
            // With sub items the button part raises Click and the arrow opens them, unless the
            // button opens its sub items on click (AutoExpandOnClick).
            bool sub = SubItems.Count > 0;
            Type kind = inMenu ? typeof(ToolStripMenuItem)
                : !sub ? typeof(ToolStripButton)
                : autoExpand ? typeof(ToolStripDropDownButton) : typeof(ToolStripSplitButton);
            if (view == null || view.GetType() != kind)
            {
                view = (ToolStripItem)Activator.CreateInstance(kind);
                if (view is ToolStripSplitButton split) split.ButtonClick += (s, e) => RaiseClick();
                else view.Click += (s, e) => RaiseClick();
            }
            if (view is ToolStripDropDownItem dropDown)
            {
                dropDown.DropDownItems.Clear();
                AddSubItemViews(dropDown.DropDownItems);
            }
            return view;
        }

        internal override void UpdateView()
        {
            base.UpdateView();
            if (view == null) return;
            view.Image = image;
            view.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            switch (imagePosition)
            {
                case eImagePosition.Top:
                    view.TextImageRelation = TextImageRelation.ImageAboveText;
                    if (!(view is ToolStripMenuItem)) view.Text = Wrap(Text);
                    break;
                case eImagePosition.Bottom: view.TextImageRelation = TextImageRelation.TextAboveImage; break;
                case eImagePosition.Right: view.TextImageRelation = TextImageRelation.TextBeforeImage; break;
                default: view.TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
            if (view is ToolStripButton button) button.Checked = isChecked;
            else if (view is ToolStripMenuItem menu) menu.Checked = isChecked;
        }

        /// <summary>Large ribbon buttons show long texts on two lines.</summary>
        private static string Wrap(string s)
        {
            if (s.Length < 12 || s.IndexOf(' ') < 0) return s;
            int mid = s.Length / 2, best = -1;
            for (int i = 0; i < s.Length; i++)
                if (s[i] == ' ' && (best < 0 || Math.Abs(i - mid) < Math.Abs(best - mid))) best = i;
            return s.Substring(0, best) + "\n" + s.Substring(best + 1);
        }
    }

    /// <summary>The round menu button of the ribbon; its sub items show as a drop-down menu.</summary>
    public class ApplicationButton : ButtonItem
    {
        public ApplicationButton() { AutoExpandOnClick = true; }

        internal override void UpdateView()
        {
            base.UpdateView();
            if (view == null || view is ToolStripMenuItem) return;
            view.BackColor = Color.FromArgb(43, 87, 154);
            view.ForeColor = Color.White;
            view.Tag = this;
        }
    }

    /// <summary>A tab of the RibbonControl: its header shows Text; when checked its Panel shows.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private RibbonPanel panel;

        public RibbonPanel Panel
        {
            get => panel;
            set { panel = value; (RootHost as RibbonControl)?.SyncTabs(); }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged()
        {
            if (Checked) (RootHost as RibbonControl)?.Select(this);
            base.OnCheckedChanged();
        }

        internal override void UpdateView()
        {
            base.UpdateView();
            if (view != null) view.Margin = new Padding(1, 1, 1, 0);
        }
    }

    public class LabelItem : BaseItem
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Image image;

        public LabelItem() { }
        public LabelItem(string name, string text) { Name = name; Text = text; }

        public Font Font { get => font; set { font = value; UpdateView(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; UpdateView(); } }
        public Image Image { get => image; set { image = value; UpdateView(); } }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public Color SingleLineColor { get; set; }

        internal override ToolStripItem GetView(bool inMenu) => view ?? (view = new ToolStripLabel());

        internal override void AddViews(ToolStripItemCollection target, bool inMenu)
        {
            base.AddViews(target, inMenu);
            foreach (BaseItem item in SubItems) item.AddViews(target, inMenu);
            if (!inMenu && Visible && (BorderSide & eBorderSide.Right) != 0) target.Add(new ToolStripSeparator());
        }

        internal override void UpdateView()
        {
            base.UpdateView();
            if (view == null) return;
            if (font != null) view.Font = font;
            if (!foreColor.IsEmpty) view.ForeColor = foreColor;
            view.Image = image;
        }
    }

    /// <summary>Groups items; its sub items are shown in its place.</summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        /// <summary>
        /// The alignments, ItemSpacing, LayoutOrientation, MinimumSize and both ElementStyle
        /// properties are only stored in this stub. AddViews puts the sub items one after another
        /// into the host's single ToolStrip row. DotNetBar's ItemContainer lays them out inside the
        /// container along LayoutOrientation and paints its background from BackgroundStyle.
        /// </summary>
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }

        internal override void AddViews(ToolStripItemCollection target, bool inMenu)
        {
            if (!Visible) return;
            foreach (BaseItem item in SubItems) item.AddViews(target, inMenu);
        }
    }

    /// <summary>
    /// These flags are only stored in this stub: the gallery behaves as a plain ItemContainer, with
    /// no popup and no multi-line wrapping. DotNetBar's gallery offers both.
    /// </summary>
    public class GalleryContainer : ItemContainer
    {
        public bool EnableGalleryPopup { get; set; }
        public bool MultiLine { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }

    /// <summary>A drop-down list item. In a menu its entries show as a sub menu; picking one selects it.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly ToolStripComboBox combo = new ToolStripComboBox();
        private ToolStripMenuItem menu;

        public ComboBoxItem()
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.SelectedIndexChanged += (s, e) => { UpdateView(); SelectedIndexChanged?.Invoke(this, e); };
            view = combo;
        }

        public ComboBox.ObjectCollection Items => combo.Items;
        public int ComboWidth { get => combo.Width; set => combo.Width = value; }
        public int DropDownHeight { get => combo.DropDownHeight; set => combo.DropDownHeight = value; }
        /// <summary>
        /// ItemHeight is only stored here and never reaches the ToolStripComboBox, so the list
        /// keeps its default row height. DotNetBar applies it to the drop-down rows.
        /// </summary>
        public int ItemHeight { get; set; }
        public int SelectedIndex { get => combo.SelectedIndex; set => combo.SelectedIndex = value; }
        public object SelectedItem { get => combo.SelectedItem; set => combo.SelectedItem = value; }
        public event EventHandler SelectedIndexChanged;

        internal override ToolStripItem GetView(bool inMenu)
        {
            if (!inMenu) return view = combo;
            if (menu == null)
            {
                menu = new ToolStripMenuItem();
                menu.DropDownItems.Add("");
                menu.DropDownOpening += (s, e) =>
                {
                    menu.DropDownItems.Clear();
                    for (int i = 0; i < combo.Items.Count; i++)
                    {
                        int index = i;
                        var entry = new ToolStripMenuItem(combo.Items[i].ToString()) { Checked = i == combo.SelectedIndex };
                        entry.Click += (s2, e2) => combo.SelectedIndex = index;
                        menu.DropDownItems.Add(entry);
                    }
                };
            }
            return view = menu;
        }

        internal override void UpdateView()
        {
            view.Name = Name;
            view.ToolTipText = Tooltip;
            view.Enabled = Enabled;
            view.Available = Visible;
            if (menu != null) menu.Text = combo.SelectedItem?.ToString() ?? "...";
        }
    }

    /// <summary>The customize entry of the quick access toolbar; not shown.</summary>
    public class QatCustomizeItem : BaseItem
    {
    }
}
