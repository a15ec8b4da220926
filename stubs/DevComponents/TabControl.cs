// Stands in for the commercial DevComponents DotNetBar library: own code written from the project's callers (tab control, its panels and tab items).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A tab strip drawn along the top; each TabItem's AttachedControl (a TabControlPanel docked Fill in
    /// Controls) is shown while its tab is selected and hidden otherwise.
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        private TabItem selected;
        private int pendingIndex;
        private Font selectedTabFont;
        private Size fixedTabSize = Size.Empty;
        private int initCount;

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Tabs = new TabsCollection(this);
        }

        public TabsCollection Tabs { get; private set; }
        /// <summary>
        /// CanReorderTabs, Style and TabLayoutType are only stored. Tabs cannot be dragged to a new
        /// place and are always drawn flat in one row, whereas DotNetBar honours these settings.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        /// <summary>
        /// The event is raised with EventArgs.Empty, so handlers get neither the old nor the new
        /// tab from it, unlike DotNetBar's change event, whose arguments carry both.
        /// </summary>
        public event EventHandler SelectedTabChanged;

        public Font SelectedTabFont { get { return selectedTabFont ?? Font; } set { selectedTabFont = value; Relayout(); } }
        public Size FixedTabSize { get { return fixedTabSize; } set { fixedTabSize = value; Relayout(); } }

        public TabItem SelectedTab
        {
            get { return selected; }
            set { if (value == null || Tabs.Contains(value)) { selected = value; if (value != null) pendingIndex = Tabs.IndexOf(value); Sync(); } }
        }

        public int SelectedTabIndex
        {
            get { return selected == null ? -1 : Tabs.IndexOf(selected); }
            set { pendingIndex = value; selected = value >= 0 && value < Tabs.Count ? Tabs[value] : null; Sync(); }
        }

        public TabControlPanel SelectedPanel
        {
            get { return selected == null ? null : selected.AttachedControl as TabControlPanel; }
            set { foreach (TabItem t in Tabs) if (t.AttachedControl == value) { SelectedTab = t; return; } }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Sync(); }

        private int StripHeight
        {
            get { return Math.Max(fixedTabSize.Height, Math.Max(SelectedTabFont.Height, Font.Height) + 10); }
        }

        public override Rectangle DisplayRectangle
        {
            get { int h = StripHeight; return new Rectangle(0, h, Width, Math.Max(0, Height - h)); }
        }

        private void Relayout() { PerformLayout(); Invalidate(); }

        /// <summary>Picks the selected tab when none is, and shows only its panel.</summary>
        internal void Sync()
        {
            TabItem old = selected;
            if (selected != null && !Tabs.Contains(selected)) selected = null;
            if (selected == null && Tabs.Count > 0) selected = Tabs[Math.Max(0, Math.Min(pendingIndex, Tabs.Count - 1))];
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null) t.AttachedControl.Visible = t == selected;
            if (selected != null && selected.AttachedControl != null) selected.AttachedControl.BringToFront();
            Invalidate();
            if (old != selected && initCount == 0 && SelectedTabChanged != null) SelectedTabChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Tabs that do not fit run past the right edge, because this stub has no navigation box
        /// and no second row.
        /// </summary>
        private List<KeyValuePair<TabItem, Rectangle>> TabBounds(Graphics g)
        {
            var list = new List<KeyValuePair<TabItem, Rectangle>>();
            int x = 2, h = StripHeight;
            foreach (TabItem t in Tabs)
            {
                int w = fixedTabSize.Width > 0 ? fixedTabSize.Width
                      : TextRenderer.MeasureText(g, t.Text ?? "", t == selected ? SelectedTabFont : Font).Width + 20;
                list.Add(new KeyValuePair<TabItem, Rectangle>(t, new Rectangle(x, 2, w, h - 2)));
                x += w + 1;
            }
            return list;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = StripHeight;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, h - 1, Width, h - 1);
            foreach (var kv in TabBounds(e.Graphics))
            {
                bool sel = kv.Key == selected;
                Rectangle r = kv.Value;
                Color back = SystemColors.Control;
                if (sel)
                {
                    var p = kv.Key.AttachedControl as PanelEx;
                    back = p != null && !p.Style.BackColor1.Effective.IsEmpty && p.Style.BackColor1.Effective.A > 0 ? p.Style.BackColor1.Effective : SystemColors.Window;
                }
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r.X, r.Y, r.Width, sel ? r.Height : r.Height - 1);
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Top, r.Right, r.Top);
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Top, r.Left, r.Bottom - 1);
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Right, r.Top, r.Right, r.Bottom - 1);
                TextRenderer.DrawText(e.Graphics, kv.Key.Text ?? "", sel ? SelectedTabFont : Font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            using (Graphics g = CreateGraphics())
                foreach (var kv in TabBounds(g))
                    if (kv.Value.Contains(e.Location)) { SelectedTab = kv.Key; break; }
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Relayout(); }
    }

    /// <summary>The tabs of a TabControl.</summary>
    public class TabsCollection : IEnumerable
    {
        private readonly List<TabItem> list = new List<TabItem>();
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public TabItem this[int index] { get { return list[index]; } }
        public bool Contains(TabItem item) { return list.Contains(item); }
        public int IndexOf(TabItem item) { return list.IndexOf(item); }

        public int Add(TabItem item)
        {
            list.Add(item);
            item.Parent = owner;
            owner.Sync();
            return list.Count - 1;
        }

        /// <summary>Takes the tab out of the strip and hides its panel.</summary>
        public void Remove(TabItem item)
        {
            if (!list.Remove(item)) return;
            item.Parent = null;
            if (item.AttachedControl != null) item.AttachedControl.Visible = false;
            owner.Sync();
        }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class TabItem : Component
    {
        private Control attachedControl;
        private string text;

        public TabItem() { }
        public TabItem(IContainer container) { if (container != null) container.Add(this); }

        public string Name { get; set; }
        public TabControl Parent { get; internal set; }

        public string Text { get { return text; } set { text = value; if (Parent != null) Parent.Invalidate(); } }

        /// <summary>The panel shown while this tab is selected.</summary>
        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                var p = value as TabControlPanel;
                if (p != null && p.TabItem != this) p.TabItem = this;
                if (Parent != null) Parent.Sync();
            }
        }

        public override string ToString() { return text ?? base.ToString(); }
    }

    /// <summary>The page of one tab: a PanelEx.</summary>
    public class TabControlPanel : PanelEx
    {
        private TabItem tabItem;

        public TabItem TabItem
        {
            get { return tabItem; }
            set { tabItem = value; if (value != null && value.AttachedControl != this) value.AttachedControl = this; }
        }
    }
}
