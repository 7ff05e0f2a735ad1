// Stands in for the DevComponents DotNetBar control suite: its enums, the style objects reached through
// properties (ElementStyle, ItemStyle, ColorEx, SystemText), StyleManager and the small value types.
// Appearance settings are kept as plain properties; the plain Windows Forms look is used instead.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eBarType { Toolbar, Menu, StatusBar, DockWindow }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, DoubleLine, Raised, Sunken, Etched, Bump, Bevel, RaisedInner }
    public enum eButtonColor { Blue, BlueWithBackground, Flat, Magenta, MagentaWithBackground, Office2007WithBackground, Orange, OrangeWithBackground }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eCollapseDirection { LeftToRight, RightToLeft, TopToBottom, BottomToTop }
    public enum eColorSchemePart { None, BarDockedBorder, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eDotNetBarStyle { OfficeXP, Office2000, Office2003, VS2005, Office2007, Office2010, Windows7, StyleManagerControlled, Metro }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eHotTrackingStyle { Default, None, Color, Image }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eOrientation { Horizontal, Vertical }
    public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black, Office2007VistaGlass, Office2010Silver, Office2010Blue, Office2010Black, Windows7Blue, VisualStudio2010Blue, VisualStudio2012Light, VisualStudio2012Dark, Metro }
    public enum eStyleBorderType { None, Solid, Dash, Dot, Double, Etched }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultiLine }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eTabStripStyle { Flat, Office2003, VS2005, Office2007Document, Office2007Dock, Metro }
    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
    public enum eBallonStyle { Balloon, Alert, Office2007Alert }

    /// <summary>Style of a control part (borders, corners, colours); kept, not drawn.</summary>
    public class ElementStyle : Component
    {
        public string Class { get; set; } = "";
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    /// <summary>Style of an ExpandablePanel part.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Texts of the ribbon's own menus and dialogs.</summary>
    public class SystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>Holds the colour style chosen for the application (the look itself stays plain).</summary>
    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }

        /// <summary>The style in force for the whole application.</summary>
        public static eStyle Style { get; set; } = eStyle.Office2007Blue;

        public eStyle ManagerStyle { get => Style; set => Style = value; }
        public Color ManagerColorTint { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    internal static class NamespacePlaceholder { }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }
        public Color CanvasColor { get; set; }
        public Color BaseColor { get; set; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An entry of a ComboBoxEx list; shows its Text.</summary>
    public class ComboItem : Component
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public override string ToString() => Text;
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    internal static class NamespacePlaceholder { }
}
