// Stands in for the commercial DevComponents DotNetBar library: own code written from the project's callers (buttons, labels, panels, forms, balloon tips).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A Button (so a real IButtonControl: DialogResult, PerformClick, AcceptButton).</summary>
    public class ButtonX : Button
    {
        private Image image;
        private Size imageFixedSize = Size.Empty;
        private eButtonTextAlignment textAlignment = eButtonTextAlignment.Center;
        private string tooltip;
        private ToolTip toolTip;

        /// <summary>
        /// ColorTable and Style are only stored in this stub and never change how the button is
        /// drawn, unlike DotNetBar, where they choose the button's colour scheme and look.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public eButtonTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft
                          : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>The image is drawn at this size when it is set.</summary>
        public Size ImageFixedSize { get { return imageFixedSize; } set { imageFixedSize = value; ApplyImage(); } }

        public new Image Image { get { return image; } set { image = value; ApplyImage(); } }

        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value;
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        private void ApplyImage()
        {
            if (image != null && !imageFixedSize.IsEmpty && image.Size != imageFixedSize)
                base.Image = new Bitmap(image, imageFixedSize);
            else
                base.Image = image;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A Label that paints its BackgroundStyle (colours, gradient, border lines) under the text.</summary>
    public class LabelX : Label
    {
        private StringAlignment textAlignment = StringAlignment.Near;
        private eImagePosition imagePosition = eImagePosition.Left;

        public LabelX()
        {
            BackgroundStyle = new ElementStyle();
            BackgroundStyle.Changed += delegate { Invalidate(); };
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                          : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                ImageAlign = value == eImagePosition.Top ? ContentAlignment.TopCenter
                           : value == eImagePosition.Bottom ? ContentAlignment.BottomCenter
                           : value == eImagePosition.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            BackgroundStyle.Paint(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }
    }

    /// <summary>A Panel that paints its Style (colour, gradient, background image, border sides) and its Text.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Style = new ItemStyle();
            StyleMouseDown = new ItemStyle();
            Style.Changed += delegate { ApplyStyle(); };
        }

        public ItemStyle Style { get; private set; }
        public ItemStyle StyleMouseDown { get; private set; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        private void ApplyStyle()
        {
            Color back = Style.BackColor1.Effective, fore = Style.ForeColor.Effective;
            if (!back.IsEmpty) BackColor = back;
            if (!fore.IsEmpty) ForeColor = fore;
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.Paint(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            using (var sf = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
            using (var b = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, b, ClientRectangle, sf);
        }
    }

    /// <summary>
    /// Adds nothing to Form in this stub, unlike DotNetBar's Office2007Form, which paints its own
    /// Office-styled window frame and caption.
    /// </summary>
    public class Office2007Form : Form
    {
    }

    /// <summary>
    /// Shows a small balloon window with the caption (bold) and text set for a control: at once through
    /// ShowBalloon, or when the mouse rests on the control while Enabled.
    /// </summary>
    public class BalloonTip : Component
    {
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private readonly HashSet<Control> hooked = new HashSet<Control>();
        private Timer closeTimer;
        private bool shownByHover;

        public BalloonTip() { Enabled = true; AntiAlias = true; InitialDelay = 500; ShowCloseButton = true; }
        public BalloonTip(IContainer container) : this() { if (container != null) container.Add(this); }

        public bool AntiAlias { get; set; }
        /// <summary>Seconds after which the balloon closes by itself; 0 keeps it open.</summary>
        public int AutoCloseTimeOut { get; set; }
        /// <summary>Whether resting the mouse on a control shows its balloon.</summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Stored but never read in this stub, where hovering follows the WinForms MouseHover
        /// timing; in DotNetBar it sets the wait before a balloon shows on hover.
        /// </summary>
        public int InitialDelay { get; set; }
        public bool ShowCloseButton { get; set; }
        /// <summary>The balloon window on screen, or null.</summary>
        public Control BalloonControl { get; private set; }

        public void SetBalloonCaption(Control control, string caption) { Set(captions, control, caption); }
        public void SetBalloonText(Control control, string text) { Set(texts, control, text); }
        public string GetBalloonCaption(Control control) { string s; return captions.TryGetValue(control, out s) ? s : null; }
        public string GetBalloonText(Control control) { string s; return texts.TryGetValue(control, out s) ? s : null; }

        private void Set(Dictionary<Control, string> map, Control control, string value)
        {
            if (control == null) return;
            map[control] = value;
            if (hooked.Add(control))
            {
                control.MouseHover += delegate { if (Enabled && !control.IsDisposed) { ShowBalloon(control); shownByHover = true; } };
                control.MouseLeave += delegate { if (shownByHover) CloseBalloon(); };
            }
        }

        public void ShowBalloon(Control control)
        {
            CloseBalloon();
            string caption = GetBalloonCaption(control), text = GetBalloonText(control);
            if (string.IsNullOrEmpty(caption) && string.IsNullOrEmpty(text)) return;
            var w = new BalloonWindow(caption, text, ShowCloseButton, AntiAlias);
            w.Location = control.PointToScreen(new Point(Math.Min(control.Width / 2, 20), control.Height));
            w.FormClosed += delegate { if (BalloonControl == w) BalloonControl = null; };
            Form owner = control.FindForm();
            if (owner != null && owner != w) w.Show(owner); else w.Show();
            BalloonControl = w;
            shownByHover = false;
            if (AutoCloseTimeOut > 0)
            {
                closeTimer = new Timer { Interval = AutoCloseTimeOut * 1000 };
                closeTimer.Tick += delegate { CloseBalloon(); };
                closeTimer.Start();
            }
        }

        public void CloseBalloon()
        {
            if (closeTimer != null) { closeTimer.Dispose(); closeTimer = null; }
            Control w = BalloonControl;
            BalloonControl = null;
            if (w != null && !w.IsDisposed) ((Form)w).Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseBalloon();
            base.Dispose(disposing);
        }

        private sealed class BalloonWindow : Form
        {
            private readonly string caption, text;
            private readonly bool closeButton, antiAlias;
            private readonly Font captionFont;

            public BalloonWindow(string caption, string text, bool closeButton, bool antiAlias)
            {
                this.caption = caption ?? ""; this.text = text ?? ""; this.closeButton = closeButton; this.antiAlias = antiAlias;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
                BackColor = SystemColors.Info;
                ForeColor = SystemColors.InfoText;
                captionFont = new Font(Font, FontStyle.Bold);
                Size c = TextRenderer.MeasureText(this.caption, captionFont), t = TextRenderer.MeasureText(this.text, Font);
                int w = Math.Max(c.Width + (closeButton ? 20 : 0), t.Width) + 16;
                int h = 8 + (this.caption.Length > 0 ? c.Height : 0) + (this.text.Length > 0 ? t.Height + 4 : 0) + 4;
                ClientSize = new Size(Math.Max(w, 60), h);
                Click += delegate { Close(); };
            }

            protected override bool ShowWithoutActivation { get { return true; } }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (antiAlias) e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                e.Graphics.DrawRectangle(SystemPens.InfoText, 0, 0, Width - 1, Height - 1);
                int y = 6;
                if (caption.Length > 0)
                {
                    TextRenderer.DrawText(e.Graphics, caption, captionFont, new Point(8, y), ForeColor);
                    y += TextRenderer.MeasureText(caption, captionFont).Height + 4;
                }
                if (text.Length > 0) TextRenderer.DrawText(e.Graphics, text, Font, new Point(8, y), ForeColor);
                if (closeButton) TextRenderer.DrawText(e.Graphics, "×", Font, new Point(Width - 16, 4), ForeColor);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) captionFont.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A TextBox; Border.Class "TextBoxBorder" gives the normal border, any other class none.</summary>
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Border = new ElementStyle();
            Border.Changed += delegate { BorderStyle = Border.Class == "TextBoxBorder" ? BorderStyle.FixedSingle : BorderStyle.None; };
            Border.Class = "TextBoxBorder";
        }

        public ElementStyle Border { get; private set; }
        /// <summary>
        /// Only stored in this stub; in DotNetBar it gives the box a coloured background while it
        /// has focus.
        /// </summary>
        public bool FocusHighlightEnabled { get; set; }
    }

    /// <summary>A ComboBox that draws its own items (as text) when DrawMode is owner-drawn.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// Only stored in this stub; DotNetBar's DataGridViewX uses it to highlight the headers of
        /// selected columns.
        /// </summary>
        public bool HighlightSelectedColumnHeaders { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public CheckBoxX() { BackgroundStyle = new ElementStyle(); }
        public ElementStyle BackgroundStyle { get; private set; }
    }

    public class ProgressBarX : ProgressBar
    {
        public ProgressBarX() { BackgroundStyle = new ElementStyle(); }
        public ElementStyle BackgroundStyle { get; private set; }
    }

    public class ReflectionImage : PictureBox
    {
        /// <summary>
        /// A plain PictureBox with zoomed sizing in this stub, and its BackgroundStyle is never
        /// painted, unlike DotNetBar's ReflectionImage, which draws a mirrored reflection beneath
        /// the image.
        /// </summary>
        public ReflectionImage() { BackgroundStyle = new ElementStyle(); SizeMode = PictureBoxSizeMode.Zoom; }
        public ElementStyle BackgroundStyle { get; private set; }
    }
}
