// Stand-in for C1.Win.C1Sizer.C1SizerLight: scales a form's controls (and optionally fonts) with the form's client size.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
    public class C1SizerLight : Component, ISupportInitialize
    {
        readonly List<(Control c, Rectangle r, float font)> start = new List<(Control, Rectangle, float)>();
        Size size0;

        public C1SizerLight(IContainer container) { container?.Add(this); }

        public bool ResizeFonts { get; set; }

        // Designers call this before adding the controls, so the layout is taken when the form loads.
        public void SetAutoResize(Form form, bool value)
        {
            // Passing false does not undo an earlier true in this stub, because the Load and
            // Resize handlers stay attached; in C1 it turns automatic resizing off for that form.
            if (!value) return;
            form.Load += (s, e) => { size0 = form.ClientSize; start.Clear(); Take(form); };
            form.Resize += (s, e) => Scale(form);
        }

        void Take(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Dock == DockStyle.None) start.Add((c, c.Bounds, c.Font.Size));
                Take(c);
            }
        }

        void Scale(Form form)
        {
            if (start.Count == 0 || size0.Width == 0 || size0.Height == 0 || form.WindowState == FormWindowState.Minimized) return;
            float sx = form.ClientSize.Width / (float)size0.Width, sy = form.ClientSize.Height / (float)size0.Height;
            foreach (var (c, r, font) in start)
            {
                c.SetBounds((int)(r.X * sx), (int)(r.Y * sy), (int)(r.Width * sx), (int)(r.Height * sy));
                if (ResizeFonts) c.Font = new Font(c.Font.FontFamily, font * System.Math.Min(sx, sy), c.Font.Style);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
