// Stands in for the commercial DevComponents DotNetBar library: own code written from the project's callers (style objects).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour of an ItemStyle: an explicit colour, or a part of the colour scheme (which here has no colour of its own).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ColorEx
    {
        private Color color = Color.Empty;
        private eColorSchemePart part = eColorSchemePart.None;
        private byte alpha = 255;
        internal event EventHandler Changed;

        public Color Color { get { return color; } set { color = value; OnChanged(); } }
        public eColorSchemePart ColorSchemePart { get { return part; } set { part = value; OnChanged(); } }
        public byte Alpha { get { return alpha; } set { alpha = value; OnChanged(); } }

        /// <summary>The colour to paint with, or Color.Empty.</summary>
        internal Color Effective
        {
            get
            {
                if (color.IsEmpty) return Color.Empty;
                return alpha == 255 ? color : Color.FromArgb(Math.Min(alpha, color.A), color);
            }
        }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>Style of PanelEx / TabControlPanel.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemStyle
    {
        private StringAlignment alignment = StringAlignment.Near;
        private int gradientAngle;
        private eBorderType border = eBorderType.None;
        private eBorderSide borderSide = eBorderSide.All;
        private Image backgroundImage;
        private eBackgroundImagePosition backgroundImagePosition = eBackgroundImagePosition.Stretch;
        private int borderWidth = 1;
        internal event EventHandler Changed;

        public ItemStyle()
        {
            BackColor1 = new ColorEx(); BackColor2 = new ColorEx(); BorderColor = new ColorEx(); ForeColor = new ColorEx();
            BackColor1.Changed += Raise; BackColor2.Changed += Raise; BorderColor.Changed += Raise; ForeColor.Changed += Raise;
        }

        public ColorEx BackColor1 { get; private set; }
        public ColorEx BackColor2 { get; private set; }
        public ColorEx BorderColor { get; private set; }
        public ColorEx ForeColor { get; private set; }
        public StringAlignment Alignment { get { return alignment; } set { alignment = value; Raise(this, EventArgs.Empty); } }
        public int GradientAngle { get { return gradientAngle; } set { gradientAngle = value; Raise(this, EventArgs.Empty); } }
        public eBorderType Border { get { return border; } set { border = value; Raise(this, EventArgs.Empty); } }
        public eBorderSide BorderSide { get { return borderSide; } set { borderSide = value; Raise(this, EventArgs.Empty); } }
        public Image BackgroundImage { get { return backgroundImage; } set { backgroundImage = value; Raise(this, EventArgs.Empty); } }
        public eBackgroundImagePosition BackgroundImagePosition { get { return backgroundImagePosition; } set { backgroundImagePosition = value; Raise(this, EventArgs.Empty); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Raise(this, EventArgs.Empty); } }

        private void Raise(object sender, EventArgs e) { if (Changed != null) Changed(this, EventArgs.Empty); }

        /// <summary>Paints the gradient, background image and border lines into r.</summary>
        internal void Paint(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = BackColor1.Effective, c2 = BackColor2.Effective;
            if (!c1.IsEmpty && !c2.IsEmpty && c1 != c2 && (c1.A > 0 || c2.A > 0))
                using (var b = new LinearGradientBrush(r, c1, c2, gradientAngle)) g.FillRectangle(b, r);
            if (backgroundImage != null)
                Painting.DrawImage(g, backgroundImage, r, backgroundImagePosition);
            // Every border type except None is drawn here as flat solid bands of BorderWidth, and
            // DoubleLine adds a second set inset by twice the width. DotNetBar draws etched,
            // raised and sunken borders with shading.
            if (border != eBorderType.None && borderWidth > 0)
            {
                Color bc = BorderColor.Effective;
                if (bc.IsEmpty) bc = SystemColors.ControlDark;
                Painting.DrawSides(g, r, bc, borderWidth, borderSide);
                if (border == eBorderType.DoubleLine)
                    Painting.DrawSides(g, Rectangle.Inflate(r, -2 * borderWidth, -2 * borderWidth), bc, borderWidth, borderSide);
            }
        }
    }

    /// <summary>Background style of LabelX, TextBoxX, DateTimeInput and the other controls.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ElementStyle
    {
        private string cls = "";
        private eStyleBorderType border, borderBottom, borderTop;
        private Color backColor = Color.Empty, backColor2 = Color.Empty, borderColor = Color.Empty, borderBottomColor = Color.Empty;
        private int borderWidth, borderBottomWidth, borderTopWidth, backColorGradientAngle;
        internal event EventHandler Changed;

        /// <summary>
        /// Class is kept but never read. No named style class is merged in here, as DotNetBar's
        /// style manager does.
        /// </summary>
        public string Class { get { return cls; } set { cls = value; OnChanged(); } }
        public eStyleBorderType Border { get { return border; } set { border = value; OnChanged(); } }
        public eStyleBorderType BorderBottom { get { return borderBottom; } set { borderBottom = value; OnChanged(); } }
        public eStyleBorderType BorderTop { get { return borderTop; } set { borderTop = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public Color BorderBottomColor { get { return borderBottomColor; } set { borderBottomColor = value; OnChanged(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; OnChanged(); } }
        public int BorderBottomWidth { get { return borderBottomWidth; } set { borderBottomWidth = value; OnChanged(); } }
        public int BorderTopWidth { get { return borderTopWidth; } set { borderTopWidth = value; OnChanged(); } }
        public int BackColorGradientAngle { get { return backColorGradientAngle; } set { backColorGradientAngle = value; OnChanged(); } }
        /// <summary>
        /// These colour-scheme parts and TextAlignment are only stored, and Paint never reads them.
        /// DotNetBar takes the background and border colours from the colour scheme when such a
        /// part is set.
        /// </summary>
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        /// <summary>Paints the background colours and the border lines into r.</summary>
        internal void Paint(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (!backColor.IsEmpty)
            {
                if (!backColor2.IsEmpty && backColor2 != backColor)
                    using (var b = new LinearGradientBrush(r, backColor, backColor2, backColorGradientAngle)) g.FillRectangle(b, r);
                else if (backColor.A > 0)
                    using (var b = new SolidBrush(backColor)) g.FillRectangle(b, r);
            }
            Color fallback = borderColor.IsEmpty ? SystemColors.ControlDark : borderColor;
            // Dash, dot, double and etched borders are all painted as solid bands here, whereas
            // DotNetBar draws each pattern.
            if (border != eStyleBorderType.None && borderWidth > 0)
                Painting.DrawSides(g, r, fallback, borderWidth, eBorderSide.All);
            if (borderTop != eStyleBorderType.None && borderTopWidth > 0)
                Painting.DrawSides(g, r, fallback, borderTopWidth, eBorderSide.Top);
            if (borderBottom != eStyleBorderType.None && borderBottomWidth > 0)
                Painting.DrawSides(g, r, borderBottomColor.IsEmpty ? fallback : borderBottomColor, borderBottomWidth, eBorderSide.Bottom);
        }
    }

    internal static class Painting
    {
        internal static void DrawSides(Graphics g, Rectangle r, Color c, int w, eBorderSide sides)
        {
            using (var b = new SolidBrush(c))
            {
                if ((sides & eBorderSide.Left) != 0) g.FillRectangle(b, r.Left, r.Top, w, r.Height);
                if ((sides & eBorderSide.Right) != 0) g.FillRectangle(b, r.Right - w, r.Top, w, r.Height);
                if ((sides & eBorderSide.Top) != 0) g.FillRectangle(b, r.Left, r.Top, r.Width, w);
                if ((sides & eBorderSide.Bottom) != 0) g.FillRectangle(b, r.Left, r.Bottom - w, r.Width, w);
            }
        }

        internal static void DrawImage(Graphics g, Image img, Rectangle r, eBackgroundImagePosition pos)
        {
            Size s = img.Size;
            switch (pos)
            {
                case eBackgroundImagePosition.Stretch: g.DrawImage(img, r); break;
                case eBackgroundImagePosition.Tile:
                    using (var tb = new TextureBrush(img)) { tb.TranslateTransform(r.Left, r.Top); g.FillRectangle(tb, r); }
                    break;
                case eBackgroundImagePosition.Center:
                    g.DrawImage(img, r.Left + (r.Width - s.Width) / 2, r.Top + (r.Height - s.Height) / 2, s.Width, s.Height); break;
                case eBackgroundImagePosition.TopRight: g.DrawImage(img, r.Right - s.Width, r.Top, s.Width, s.Height); break;
                case eBackgroundImagePosition.BottomLeft: g.DrawImage(img, r.Left, r.Bottom - s.Height, s.Width, s.Height); break;
                case eBackgroundImagePosition.BottomRight: g.DrawImage(img, r.Right - s.Width, r.Bottom - s.Height, s.Width, s.Height); break;
                default: g.DrawImage(img, r.Left, r.Top, s.Width, s.Height); break;
            }
        }
    }
}
