// Stand-in for Infragistics.Win.Misc (UltraLabel, UltraButton, UltraDropDownButton, UltraExpandableGroupBox): WinForms label, buttons and a collapsible box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        Appearance ap;
        /// <summary>
        /// Unlike Infragistics, this getter is null until a value is set, and the settings are
        /// copied onto the control once, so later edits to the Appearance object change nothing.
        /// </summary>
        public Appearance Appearance { get => ap; set => ap = Appearance.On(this, value); }
    }

    public class UltraButton : Button
    {
        Appearance ap;
        public Appearance Appearance { get => ap; set => ap = Appearance.On(this, value); }
        /// <summary>
        /// Stored only: the stub ignores it, while Infragistics draws the button in that style.
        /// </summary>
        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    // The right edge (arrow) opens PopupItem's tools as a menu; the rest of the button raises Click.
    public class UltraDropDownButton : UltraButton
    {
        const int Arrow = 16;
        bool onArrow;
        public object PopupItem { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            onArrow = e.X >= Width - Arrow;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Only a PopupMenuTool drops down here; other popup item types that Infragistics
            // accepts are not shown.
            if (onArrow && PopupItem is PopupMenuTool p) p.Show(this, new Point(0, Height));
            else base.OnClick(e);
            onArrow = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - Arrow, y = Height / 2 - 1;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x + 4, y), new Point(x + 11, y), new Point(x + 7, y + 4) });
        }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }

    // Header line with a +/- glyph; clicking it toggles between the header height and ExpandedSize.
    public class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        const int Head = 21;
        bool expanded = true;
        int place = -1;

        public UltraExpandableGroupBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Size ExpandedSize { get; set; }
        public bool SupportThemes { get; set; }

        public bool Expanded
        {
            get => expanded;
            set
            {
                expanded = value;
                if (value && ExpandedSize.Height > 0)
                {
                    Size = ExpandedSize;
                    // In front while open; back to its place in the parent's z-order when closed.
                    if (Parent != null && place < 0) place = Parent.Controls.GetChildIndex(this);
                    BringToFront();
                }
                else if (!value)
                {
                    Height = Head;
                    if (Parent != null && place >= 0) Parent.Controls.SetChildIndex(this, place);
                    place = -1;
                }
                PerformLayout();
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle => new Rectangle(3, Head, Width - 6, Height - Head - 3);

        protected override void OnLayout(LayoutEventArgs e)
        {
            foreach (Control c in Controls)
            {
                c.Dock = DockStyle.Fill;
                c.Visible = expanded;
            }
            base.OnLayout(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 4, 5, 10, 10);
            e.Graphics.DrawLine(SystemPens.ControlText, 6, 10, 12, 10);
            if (!expanded) e.Graphics.DrawLine(SystemPens.ControlText, 9, 7, 9, 13);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(18, 3), ForeColor);
            if (expanded) e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, Head - 3, Width - 1, Height - Head + 2);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < Head) Expanded = !expanded;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
