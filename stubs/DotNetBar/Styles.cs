// Stand-in for DevComponents DotNetBar (not served): style objects, shape descriptors, style manager; style-only, plain values.
using System;
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    /// <summary>Box style of a panel, label or bar (background, borders, corners, text alignment).</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderColorLightSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        internal bool HasBorder => BorderLeft != eStyleBorderType.None || BorderRight != eStyleBorderType.None || BorderTop != eStyleBorderType.None || BorderBottom != eStyleBorderType.None;
    }

    /// <summary>A colour of an item style: a colour, or a part of the colour scheme.</summary>
    public class ItemStyleColor
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a PanelEx-like panel or title.</summary>
    public class ItemStyle
    {
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public int GradientAngle { get; set; }

        /// <summary>
        /// Only BackColor1, BackColor2, GradientAngle, Border, BorderSide and BorderColor are
        /// painted, and every border type comes out as a one-pixel solid line. ColorSchemePart
        /// values and Alignment are ignored, unlike DotNetBar, which takes a colour from the
        /// current colour scheme when a ColorSchemePart is set.
        /// </summary>
        internal void Paint(Graphics g, Rectangle r, Color fallback)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = BackColor1.Color.IsEmpty ? fallback : BackColor1.Color;
            Color c2 = BackColor2.Color.IsEmpty ? c1 : BackColor2.Color;
            using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, c1, c2, GradientAngle)) g.FillRectangle(b, r);
            if (Border == eBorderType.None) return;
            using (var p = new Pen(BorderColor.Color.IsEmpty ? SystemColors.ControlDark : BorderColor.Color))
            {
                if ((BorderSide & eBorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
                if ((BorderSide & eBorderSide.Right) != 0) g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                if ((BorderSide & eBorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
                if ((BorderSide & eBorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
        }
    }

    public abstract class ShapeDescriptor { }

    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        public RoundRectangleShapeDescriptor() { }
        public RoundRectangleShapeDescriptor(int cornerSize) : this(cornerSize, cornerSize, cornerSize, cornerSize) { }
        public RoundRectangleShapeDescriptor(int topLeft, int topRight, int bottomLeft, int bottomRight)
        {
            TopLeft = topLeft; TopRight = topRight; BottomLeft = bottomLeft; BottomRight = bottomRight;
        }
        public int TopLeft { get; set; }
        public int TopRight { get; set; }
        public int BottomLeft { get; set; }
        public int BottomRight { get; set; }
    }

    public class EllipticalShapeDescriptor : ShapeDescriptor { }

    /// <summary>Application-wide look; only holds its settings.</summary>
    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// ManagerStyle, ManagerColorTint and MetroColorParameters change nothing on screen in this
        /// stub, unlike DotNetBar, where setting them restyles the application's DotNetBar
        /// controls.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Color ManagerColorTint { get; set; } = Color.Empty;
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; set; }
        public Color BaseColor { get; set; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx: shows its Text, carries a Value.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public override string ToString() => Text;
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>A column description of a data grid; holds its settings.</summary>
    public class GridColumn
    {
        public GridColumn() { }
        public string Name { get; set; } = "";
        public string HeaderText { get; set; } = "";
        public string DataPropertyName { get; set; }
        public Type EditorType { get; set; }
        public bool Visible { get; set; } = true;
        public Style.Tbool EnableFiltering { get; set; }
        public Style.Tbool ShowPanelFilterExpr { get; set; }
    }

    /// <summary>Editor kind for decimal cells (named by GridColumn.EditorType).</summary>
    public class GridDoubleInputEditControl : System.Windows.Forms.TextBox { }
}

// Namespaces the code imports without using a type of theirs.
namespace DevComponents.AdvTree { internal static class Placeholder { } }
namespace DevComponents.DotNetBar.Layout { internal static class Placeholder { } }
namespace DevComponents.DotNetBar.Rendering { internal static class Placeholder { } }
namespace DevComponents.Editors.ComboTree { internal static class Placeholder { } }
namespace DevComponents.Editors.DateTimeAdv { internal static class Placeholder { } }
namespace DevComponents.Editors.FileCommon { internal static class Placeholder { } }
namespace DevComponents.Instrumentation { internal static class Placeholder { } }
namespace DevComponents.Schedule.Model { internal static class Placeholder { } }
namespace DevComponents.SuperTooltips { internal static class Placeholder { } }
namespace DevComponents.WinForms { internal static class Placeholder { } }
