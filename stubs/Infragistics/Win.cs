// Stand-in for Infragistics.Win (appearances, value lists, shared enums): plain settings applied to WinForms controls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum Alpha { Default, Opaque, Transparent }
    public enum EmbeddableElementDisplayStyle { Default, StandardAlternate, Office2000, Office2003 }
    public enum UIElementButtonStyle { Default, Office2003Button, Office2007RibbonButton, VisualStudio2005Button, WindowsXPCommandButton }
    public enum UIElementBorderStyle { Default, None }

    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    public class Appearance
    {
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        /// <summary>
        /// Only an Image is used by this stub; an index or key into an image list, which
        /// Infragistics also accepts, is ignored.
        /// </summary>
        public object Image { get; set; }
        /// <summary>
        /// Ignored by this stub when the appearance is applied, unlike Infragistics.
        /// </summary>
        public Alpha ImageAlpha { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public FontData FontData { get; } = new FontData();

        internal static ContentAlignment Align(HAlign h, VAlign v) =>
            (ContentAlignment)((1 << (h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : 0)) << (v == VAlign.Middle ? 4 : v == VAlign.Bottom ? 8 : 0));

        // Applies the settings to a control; returns the appearance so controls can keep it in one line.
        internal static Appearance On(Control c, Appearance a)
        {
            if (a == null) return null;
            if (!a.BackColor.IsEmpty) c.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.FontData.Name != null || a.FontData.SizeInPoints > 0)
                c.Font = new Font(a.FontData.Name ?? c.Font.Name, a.FontData.SizeInPoints > 0 ? a.FontData.SizeInPoints : c.Font.Size);
            var img = a.Image as Image;
            if (c is Label l)
            {
                l.TextAlign = Align(a.TextHAlign, a.TextVAlign);
                if (img != null) { l.Image = img; l.ImageAlign = Align(a.ImageHAlign, a.ImageVAlign); }
            }
            else if (c is ButtonBase b && img != null)
            {
                b.Image = img;
                b.ImageAlign = Align(a.ImageHAlign, a.ImageVAlign);
                b.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            else if (c is TextBox t && a.TextHAlign != HAlign.Default)
                t.TextAlign = a.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : a.TextHAlign == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            return a;
        }
    }

    // Shared pieces of the drop-down editors (combo, date, grid value lists).
    internal static class DropDowns
    {
        // A borderless drop-down showing one control, kept for reuse and disposed with its owner
        // (not finalized: on Mono that would dispose the hosted control off the UI thread).
        internal static ToolStripDropDown Make(Control content, Control owner)
        {
            var d = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = false };
            d.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
            Fit(d, content.Size);
            System.GC.SuppressFinalize(d);
            owner.Disposed += (s, e) => d.Dispose();
            return d;
        }

        internal static void Fit(ToolStripDropDown d, Size size)
        {
            var host = (ToolStripControlHost)d.Items[0];
            host.Size = size;
            host.Control.Bounds = new Rectangle(Point.Empty, size);
            d.Size = size + new Size(2, 2);
        }

        // The drop-down arrow docked at the right of a combo or date editor.
        internal static Button Arrow(System.EventHandler click)
        {
            var b = new Button { Dock = DockStyle.Right, Width = 17, TabStop = false, Cursor = Cursors.Default };
            b.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, b.ClientRectangle, b.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            b.Click += click;
            return b;
        }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            var i = new ValueListItem(dataValue, displayText);
            Add(i);
            return i;
        }
    }

    public class ValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();

        internal ValueListItem Find(object dataValue) =>
            ValueListItems.Find(i => Equals(i.DataValue, dataValue) || System.Convert.ToString(i.DataValue) == System.Convert.ToString(dataValue));
    }

    public class ValueListsCollection
    {
        readonly Dictionary<string, ValueList> lists = new Dictionary<string, ValueList>(System.StringComparer.OrdinalIgnoreCase);

        // A key added again gets a new, empty list.
        public ValueList Add(string key) => lists[key] = new ValueList();

        public ValueList this[string key] => lists[key];
    }
}
