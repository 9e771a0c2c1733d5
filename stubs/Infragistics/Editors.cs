// Stand-in for Infragistics.Win.UltraWinEditors (text, numeric, date, check and option-set editors): TextBox / CheckBox / RadioButton based.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Decimal, Double }

    // Common base: Value is parsed from Text (null when empty or unreadable); ValueChanged fires when a readable value changes.
    public abstract class TextValueEditor : TextBox, ISupportInitialize
    {
        Appearance ap;
        object last;

        public Appearance Appearance { get => ap; set => ap = Appearance.On(this, value); }
        /// <summary>
        /// This is stored and never read in this stub; in Infragistics it changes how the editor is
        /// drawn.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public object Value { get => Parse(Text); set => Text = Show(value); }
        public event EventHandler ValueChanged;

        protected abstract object Parse(string text);
        protected abstract string Show(object value);

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            var v = Value;
            if ((v != null || Text.Length == 0) && !Equals(v, last))
            {
                last = v;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Value == null && Text.Length > 0) Text = Show(last);
            base.OnLeave(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraTextEditor : TextValueEditor
    {
        protected override object Parse(string text) => text;
        protected override string Show(object value) => Convert.ToString(value);
    }

    public class UltraNumericEditor : TextValueEditor
    {
        public NumericType NumericType { get; set; }
        public bool Nullable { get; set; }
        /// <summary>
        /// Here it only sets how many decimals Show writes, counted from the characters after its
        /// '.'; Infragistics also uses it to mask what is typed.
        /// </summary>
        public string MaskInput { get; set; }

        protected override object Parse(string text)
        {
            if (text.Trim().Length == 0) return Nullable ? null : Typed(0m);
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? Typed(d) : null;
        }

        object Typed(decimal d) => NumericType == NumericType.Double ? (object)(double)d : d;

        protected override string Show(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            var d = Convert.ToDecimal(value);
            int dot = MaskInput?.IndexOf('.') ?? -1;
            return dot >= 0 ? d.ToString("F" + (MaskInput.Length - dot - 1)) : d.ToString();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-') e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    // Date editor: "yyyy-MM-dd" text (empty = null) with a drop-down calendar (button or F4).
    public class UltraDateTimeEditor : TextValueEditor
    {
        readonly MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1 };
        readonly ToolStripDropDown drop;
        DateTime kept;

        public UltraDateTimeEditor()
        {
            Controls.Add(DropDowns.Arrow((s, e) => DropDown()));
            cal.Size = cal.PreferredSize;
            drop = DropDowns.Make(cal, this);
            cal.DateSelected += (s, e) => { drop.Close(); Value = e.Start; };
        }

        public DateTime DateTime { get => Value is DateTime d ? d : kept; set { kept = value; Value = value; } }

        protected override object Parse(string text) =>
            DateTime.TryParse(text, out var d) ? d : (object)null;

        /// <summary>
        /// Dates always show as yyyy-MM-dd here and the time part is dropped, where Infragistics
        /// formats by its mask or the culture.
        /// </summary>
        protected override string Show(object value) => value is DateTime d ? d.ToString("yyyy-MM-dd") : "";

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4) DropDown();
            base.OnKeyDown(e);
        }

        void DropDown()
        {
            if (ReadOnly || !Enabled) return;
            if (Value is DateTime d) cal.SetDate(d);
            drop.Show(this, new Point(0, Height));
        }
    }

    public class UltraCheckEditor : CheckBox { }

    // Radio buttons built from Items at EndInit; Value is the checked item's DataValue.
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        int index = -1;

        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        /// <summary>
        /// This is stored and never read here, so no border comes from it; Infragistics draws the
        /// border it names.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Appearance ItemAppearance { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public object Value => index >= 0 && index < Items.Count ? Items[index].DataValue : null;
        public event EventHandler ValueChanged;

        public int CheckedIndex
        {
            get => index;
            set
            {
                if (index == value) return;
                index = value;
                foreach (RadioButton r in Controls) r.Checked = (int)r.Tag == index;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ISupportInitialize.BeginInit() { }

        /// <summary>
        /// The radio buttons exist only once EndInit runs here, so Items added afterwards stay
        /// unseen until it runs again; Infragistics shows items as they are added.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            // Items, each one text line of the font high, go down, then on to the next column where the height runs out.
            Controls.Clear();
            int x = 0, y = 0, width = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                int k = i;
                var r = new RadioButton { Text = Items[i].DisplayText, Checked = i == index, Tag = i };
                Appearance.On(r, ItemAppearance);
                Size size = new Size(r.PreferredSize.Width, TextRenderer.MeasureText(r.Text, r.Font).Height);
                if (y > 0 && y + size.Height > Height) { x += width + ItemSpacingHorizontal; y = width = 0; }
                r.Bounds = new Rectangle(new Point(x, y), size);
                width = Math.Max(width, size.Width);
                r.CheckedChanged += (s, e) => { if (r.Checked) CheckedIndex = k; };
                Controls.Add(r);
                r.BringToFront();
                y += size.Height + ItemSpacingVertical;
            }
        }
    }
}
