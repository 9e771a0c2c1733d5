// Stand-in for Infragistics.Win.UltraWinGrid.UltraCombo: a text box whose drop-down is an UltraGrid of the DataSource's rows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ValidationErrorEventArgs : EventArgs
    {
        internal ValidationErrorEventArgs(object lastValid, string text) { LastValidValue = lastValid; InvalidText = text; }
        public object LastValidValue { get; }
        public string InvalidText { get; }
        public bool RetainFocus { get; set; }
    }

    public delegate void ItemNotInListEventHandler(object sender, ValidationErrorEventArgs e);

    public class UltraCombo : Control, ISupportInitialize
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        readonly Button arrow;
        readonly UltraGrid list = new UltraGrid();
        readonly ToolStripDropDown drop;
        UltraGridRow selected;
        object lastValid;
        bool sync;
        Appearance ap;

        public UltraCombo()
        {
            arrow = DropDowns.Arrow((s, e) => DropDown());
            Controls.Add(box);
            Controls.Add(arrow);
            Width = 100;
            drop = DropDowns.Make(list, this);
            list.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            list.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            list.G.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            list.G.MultiSelect = false;
            list.G.RowHeadersVisible = false;
            list.G.CellClick += (s, e) => Pick(list.RowAt(e.RowIndex));
            list.InitializeLayout += (s, e) => InitializeLayout?.Invoke(this, e);
            box.TextChanged += (s, e) => { if (!sync) Select(Match(box.Text), false); };
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) DropDown(); };
        }

        public UltraGridLayout DisplayLayout => list.DisplayLayout;
        public RowsCollection Rows => list.Rows;
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        /// <summary>
        /// This is stored but never read in this stub, so the combo draws the same for every value;
        /// in Infragistics it switches the editor's drawing style.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public CharacterCasing CharacterCasing { get => box.CharacterCasing; set => box.CharacterCasing = value; }
        public bool ReadOnly { get => box.ReadOnly; set { box.ReadOnly = value; arrow.Enabled = !value; } }
        public Appearance Appearance { get => ap; set => ap = Appearance.On(box, value); }
        public override string Text { get => box.Text; set => box.Text = value; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event EventHandler ValueChanged;
        public event ItemNotInListEventHandler ItemNotInList;
        public event CancelEventHandler BeforeDropDown;

        // A new source clears the selection.
        public object DataSource
        {
            get => list.DataSource;
            set { list.DataSource = value; Select(null, true); }
        }

        public UltraGridRow SelectedRow { get => selected; set => Select(value, true); }

        // The ValueMember cell of the selected row; setting selects the row holding that value (null, DBNull or no match clear).
        public object Value
        {
            get => selected?.Cells[ValueKey].Value;
            set => Select(value == null || value == DBNull.Value ? null
                : Rows.FirstOrDefault(r => Equals(r.Cells[ValueKey].Value, value) || Convert.ToString(r.Cells[ValueKey].Value) == Convert.ToString(value)), true);
        }

        string DisplayKey => DisplayMember != "" ? DisplayMember : DisplayLayout.Bands[0].Ordered.First(c => !c.Hidden).Key;
        string ValueKey => ValueMember != "" ? ValueMember : DisplayKey;
        string Show(UltraGridRow r) => Convert.ToString(r.Cells[DisplayKey].Value);

        UltraGridRow Match(string text) =>
            text.Length == 0 ? null : Rows.FirstOrDefault(r => string.Equals(Show(r), text, StringComparison.OrdinalIgnoreCase));

        void Select(UltraGridRow r, bool setText)
        {
            var old = selected;
            selected = r;
            if (r != null) lastValid = Value;
            if (setText)
            {
                sync = true;
                box.Text = r == null ? "" : Show(r);
                sync = false;
            }
            if (old != r) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void DropDown()
        {
            if (ReadOnly || !Enabled || drop.Visible || list.View == null) return;
            var a = new CancelEventArgs();
            BeforeDropDown?.Invoke(this, a);
            if (a.Cancel) return;
            list.Font = Font;
            var g = list.G;
            DropDowns.Fit(drop, new Size(Math.Max(Width, g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + 20),
                Math.Min(Math.Max(Rows.Count, 1), 10) * g.RowTemplate.Height + (g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0) + 4));
            if (selected != null && selected.Index >= 0) list.ActiveRow = selected;
            drop.Show(this, new Point(0, Height));
        }

        void Pick(UltraGridRow r)
        {
            if (r == null) return;
            Select(r, true);
            drop.Close();
            box.Focus();
            box.SelectAll();
        }

        // One text line high, like a combo box.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) =>
            base.SetBoundsCore(x, y, width, box.PreferredHeight, specified);

        // Leaving with text that matches no row raises ItemNotInList; a matched row gets its own text back.
        protected override void OnLeave(EventArgs e)
        {
            if (selected != null) Select(selected, true);
            else if (box.Text.Length > 0)
            {
                var a = new ValidationErrorEventArgs(lastValid, box.Text);
                ItemNotInList?.Invoke(this, a);
                if (a.RetainFocus) BeginInvoke((Action)(() => box.Focus()));
            }
            base.OnLeave(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
