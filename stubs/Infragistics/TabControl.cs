// Stand-in for Infragistics.Win.UltraWinTabControl (UltraTabControl): a painted tab strip that lays out the selected tab's page.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Excel, VisualStudio2005 }

    public class UltraTabPageControl : Panel { }

    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        bool visible = true;
        internal UltraTabControl Owner;
        internal Rectangle Bounds;

        public string Key { get; set; }
        public string Text { get; set; }
        public UltraTabPageControl TabPage { get; set; }
        public bool Visible { get => visible; set { visible = value; Owner?.PerformLayout(); } }
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) Add(t); }

        protected override void InsertItem(int index, UltraTab item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.PerformLayout();
        }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        internal SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class UltraTabControl : Control, ISupportInitialize
    {
        const int Head = 21;
        UltraTab selected;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public UltraTabsCollection Tabs { get; }
        /// <summary>
        /// The page is neither laid out nor shown by this stub, whereas Infragistics shows its
        /// controls on every tab.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// Stored only; the stub paints one plain style whatever is set, unlike Infragistics.
        /// </summary>
        public UltraTabControlStyle Style { get; set; }
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTab SelectedTab
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                PerformLayout();
                Invalidate();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value));
            }
        }

        public override Rectangle DisplayRectangle => new Rectangle(2, Head + 1, Width - 4, Height - Head - 3);

        protected override void OnLayout(LayoutEventArgs e)
        {
            if (selected == null || !selected.Visible) { selected = Tabs.FirstOrDefault(t => t.Visible); Invalidate(); }
            int x = 2;
            foreach (var t in Tabs.Where(t => t.Visible))
            {
                int w = TextRenderer.MeasureText(t.Text, Font).Width + 12;
                t.Bounds = new Rectangle(x, 2, w, Head - 2);
                x += w;
            }
            foreach (Control c in Controls)
            {
                c.Bounds = DisplayRectangle;
                c.Visible = selected != null && c == selected.TabPage;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.DrawRectangle(SystemPens.ControlDark, 0, Head, Width - 1, Height - Head - 1);
            foreach (var t in Tabs.Where(t => t.Visible))
            {
                var r = t.Bounds;
                if (t == selected) { r.Inflate(0, 1); g.FillRectangle(SystemBrushes.Window, r); }
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, t.Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var t = Tabs.FirstOrDefault(x => x.Visible && x.Bounds.Contains(e.Location));
            if (t != null) SelectedTab = t;
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            var t = Tabs.FirstOrDefault(x => x.Visible && IsMnemonic(charCode, x.Text));
            if (t == null) return base.ProcessMnemonic(charCode);
            SelectedTab = t;
            return true;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
