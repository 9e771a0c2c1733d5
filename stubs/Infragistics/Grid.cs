// Stand-in for Infragistics.Win.UltraWinGrid (UltraGrid, layout, rows, cells, summaries, events): a working grid built on DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, NoEdit, Disabled }
    public enum ColumnStyle { Default, DropDownList, DropDownValidate }
    public enum Case { Unchanged, Upper }
    public enum AllowAddNew { Default, No, TemplateOnBottom }
    public enum AllowColSizing { Default, Free }
    public enum AllowColMoving { Default, WithinGroup }
    public enum HeaderClickAction { Default, SortSingle }
    public enum SummaryType { Sum }
    public enum SummaryPosition { UseSummaryPositionColumn }

    public class HeaderBase
    {
        readonly UltraGridColumn column;
        string caption;
        int position;
        internal HeaderBase(UltraGridColumn column) { this.column = column; }

        public string Caption { get => caption ?? column.Key; set { caption = value; column.Changed(); } }
        public int VisiblePosition { get => position; set { position = value; column.Changed(); } }
    }

    public class UltraGridColumn
    {
        bool hidden;
        int width;
        string format;
        ValueList list;
        Appearance cellAppearance;
        internal UltraGridBand Band;
        internal DataGridViewColumn Col;

        public UltraGridColumn(string key, int index) { Key = key; Header = new HeaderBase(this); }

        public string Key { get; }
        public HeaderBase Header { get; }
        public Type DataType { get; set; }
        public bool Hidden { get => hidden; set { hidden = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        /// <summary>
        /// NoEdit and Disabled act alike here, because Editable only lets AllowEdit through, and
        /// they look the same; in Infragistics, Disabled also keeps the cell from being activated
        /// and greys it.
        /// </summary>
        public Activation CellActivation { get; set; }
        /// <summary>
        /// Only its TextHAlign is applied here (in OnFormatting); Infragistics applies the rest of
        /// the appearance as well.
        /// </summary>
        public Appearance CellAppearance { get => cellAppearance ?? (cellAppearance = new Appearance()); set => cellAppearance = value; }
        public string Format { get => format; set { format = value; Changed(); } }
        /// <summary>
        /// This is stored and never read: here every value-list column is edited only by picking
        /// from its list, whatever Style says, while Infragistics uses Style to decide how such a
        /// cell is edited.
        /// </summary>
        public ColumnStyle Style { get; set; }
        public Case Case { get; set; }
        public ValueList ValueList { get => list; set { list = value; Changed(); } }

        internal void Changed() => Band?.Layout?.Grid.Sync();
    }

    public class ColumnsCollection : KeyedCollection<string, UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) : base(StringComparer.OrdinalIgnoreCase) { this.band = band; }

        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }

        protected override string GetKeyForItem(UltraGridColumn item) => item.Key;

        protected override void InsertItem(int index, UltraGridColumn item)
        {
            item.Band = band;
            base.InsertItem(index, item);
        }
    }

    public class SummarySettings
    {
        string format = "{0:N}";
        internal decimal? Last;
        internal SummarySettings(string key, UltraGridColumn column) { Key = key; SourceColumn = column; }

        public string Key { get; }
        public UltraGridColumn SourceColumn { get; }
        public string DisplayFormat { get => format; set { format = value; SourceColumn.Band?.Layout?.Grid.Summarize(); } }
    }

    public class SummarySettingsCollection : KeyedCollection<string, SummarySettings>
    {
        readonly UltraGridBand band;
        internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }

        /// <summary>
        /// The type and position arguments are ignored, so every summary in this stub is a sum;
        /// Infragistics also offers other kinds, such as averages and counts.
        /// </summary>
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn column, SummaryPosition position)
        {
            var s = new SummarySettings(key, column);
            Add(s);
            return s;
        }

        protected override string GetKeyForItem(SummarySettings item) => item.Key;
        protected override void InsertItem(int index, SummarySettings item) { base.InsertItem(index, item); band.Layout?.Grid.Summarize(); }
        protected override void ClearItems() { base.ClearItems(); band.Layout?.Grid.Summarize(); }
    }

    public class SummaryValue
    {
        internal SummaryValue(SummarySettings s, decimal value) { SummarySettings = s; Value = value; }
        public string Key => SummarySettings.Key;
        public decimal Value { get; }
        public SummarySettings SummarySettings { get; }
    }

    public class UltraGridBand
    {
        bool headers = true;
        readonly List<UltraGridColumn> spare = new List<UltraGridColumn>();
        internal UltraGridLayout Layout;

        public UltraGridBand(string key, int parentIndex)
        {
            Columns = new ColumnsCollection(this);
            Summaries = new SummarySettingsCollection(this);
        }

        public ColumnsCollection Columns { get; }
        public SummarySettingsCollection Summaries { get; }
        public bool ColHeadersVisible { get => headers; set { headers = value; Layout?.Grid.Sync(); } }
        /// <summary>
        /// This is stored and never read here, so the footer shows no caption, unlike Infragistics,
        /// which shows it in the summary footer.
        /// </summary>
        public string SummaryFooterCaption { get; set; }

        internal List<UltraGridColumn> Ordered => Columns.OrderBy(c => c.Header.VisiblePosition).ToList();

        // The band's columns become the table's columns; declared ones keep their settings, the rest come after them.
        internal void Bind(DataTable table)
        {
            spare.AddRange(Columns);
            Columns.Clear();
            int next = spare.Count == 0 ? 0 : spare.Max(c => c.Header.VisiblePosition) + 1;
            foreach (DataColumn d in table.Columns)
            {
                var c = spare.Find(x => string.Equals(x.Key, d.ColumnName, StringComparison.OrdinalIgnoreCase));
                if (c == null) { c = new UltraGridColumn(d.ColumnName, table.Columns.IndexOf(d)); c.Header.VisiblePosition = next++; }
                spare.Remove(c);
                c.DataType = d.DataType;
                Columns.Add(c);
            }
        }
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        protected override void InsertItem(int index, UltraGridBand item)
        {
            item.Layout = layout;
            base.InsertItem(index, item);
        }
    }

    public class GroupByBox
    {
        /// <summary>
        /// This is stored only; this stub draws no group-by box, which Infragistics shows with this
        /// prompt.
        /// </summary>
        public string Prompt { get; set; }
    }

    /// <summary>
    /// Of these settings only AllowAddNew, AllowUpdate, AllowDelete, HeaderClickAction and the
    /// BackColor of RowAlternateAppearance are read in this stub; the rest are stored and have no
    /// effect, where Infragistics applies each one to the grid's behaviour or look.
    /// </summary>
    public class UltraGridOverride
    {
        readonly UltraGrid grid;
        AllowAddNew addNew;
        DefaultableBoolean update;
        Appearance alternate;
        internal UltraGridOverride(UltraGrid grid) { this.grid = grid; }

        public AllowAddNew AllowAddNew { get => addNew; set { addNew = value; grid.Sync(); } }
        public DefaultableBoolean AllowUpdate { get => update; set { update = value; grid.Sync(); } }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public Appearance FixedCellAppearance { get; set; }
        public Color FixedCellSeparatorColor { get; set; }
        public Appearance FixedHeaderAppearance { get; set; }
        public Appearance RowAlternateAppearance { get => alternate; set { alternate = value; grid.Sync(); } }
        public Appearance SummaryValueAppearance { get; set; }
    }

    public class UltraGridLayout
    {
        internal readonly UltraGrid Grid;

        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Override = new UltraGridOverride(grid);
        }

        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer => Bands;
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public UltraGridOverride Override { get; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
    }

    public class UltraGridCell
    {
        Activation activation;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public Activation Activation { get => activation; set { activation = value; Row.Grid.G.Invalidate(); } }

        public object Value
        {
            get => Row.View[Column.Key];
            set { Row.View[Column.Key] = value ?? DBNull.Value; Row.Grid.G.Invalidate(); }
        }
    }

    public class CellsCollection
    {
        readonly UltraGridRow row;
        readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>(StringComparer.OrdinalIgnoreCase);
        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[string key] =>
            cells.TryGetValue(key, out var c) ? c : cells[key] = new UltraGridCell(row, row.Grid.DisplayLayout.Bands[0].Columns[key]);
    }

    public class UltraGridRow
    {
        internal readonly UltraGrid Grid;
        internal DataRowView View;

        internal UltraGridRow(UltraGrid grid, DataRowView view)
        {
            Grid = grid;
            View = view;
            Cells = new CellsCollection(this);
        }

        public CellsCollection Cells { get; }
        public object ListObject => View;
        public int Index => ((IList)View.DataView).IndexOf(View);
        public bool Update() => Grid.Update(this);
        public bool Delete() => Grid.DeleteRows(new[] { this }, false);
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;
        internal RowsCollection(UltraGrid grid) { this.grid = grid; }

        public int Count => grid.View?.Count ?? 0;
        public UltraGridRow this[int index] => grid.RowOf(grid.View[index]);

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Selected
    {
        readonly UltraGrid grid;
        internal Selected(UltraGrid grid) { this.grid = grid; }

        public List<UltraGridRow> Rows =>
            grid.G.SelectedRows.Cast<DataGridViewRow>().Select(r => grid.RowAt(r.Index)).Where(r => r != null).ToList();
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row, bool again) { Row = row; ReInitialize = again; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }

    public class CellEventArgs : EventArgs
    {
        internal CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        internal BeforeCellUpdateEventArgs(UltraGridCell cell, object value) { Cell = cell; NewValue = value; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }

    public class RowEventArgs : EventArgs
    {
        internal RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class CancelableRowEventArgs : CancelEventArgs
    {
        internal CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        internal BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool prompt) { Rows = rows; DisplayPromptMsg = prompt; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }

    public class SummaryValueChangedEventArgs : EventArgs
    {
        internal SummaryValueChangedEventArgs(SummaryValue value) { SummaryValue = value; }
        public SummaryValue SummaryValue { get; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void SummaryValueChangedEventHandler(object sender, SummaryValueChangedEventArgs e);

    // Caption line on top, a DataGridView in virtual mode over the bound DataView, an add-row line and the summary footer below.
    // Cells show text (value-list text, Format); typed text is read back into the column's type; a row's edits are kept
    // pending (DataRowView edit) and committed when another row becomes active, the grid is left, or by Update / UpdateData.
    public class UltraGrid : Control, ISupportInitialize
    {
        internal readonly DataGridView G = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            BackgroundColor = SystemColors.Window, RowHeadersWidth = 24
        };
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18, TextAlign = ContentAlignment.MiddleLeft, Visible = false, BackColor = SystemColors.ControlLight };
        readonly Label addRow = new Label { Dock = DockStyle.Bottom, Height = 18, Text = "单击此处添加新行", ForeColor = SystemColors.GrayText, Visible = false };
        readonly Panel foot = new Panel { Dock = DockStyle.Bottom, Height = 0 };
        readonly Dictionary<DataRow, UltraGridRow> rows = new Dictionary<DataRow, UltraGridRow>();
        readonly ListBox pick = new ListBox { IntegralHeight = false };
        readonly ToolStripDropDown pickDrop;
        Action<int> picking;
        object source;
        bool inInit;
        UltraGridRow active, touched;
        internal DataView View;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            Controls.AddRange(new Control[] { G, addRow, foot, caption });
            pickDrop = DropDowns.Make(pick, this);
            pick.Click += (s, e) =>
            {
                pickDrop.Close();
                if (pick.SelectedIndex >= 0) picking(pick.SelectedIndex);
            };
            foot.Paint += PaintFoot;
            addRow.Click += (s, e) => AddRow();
            G.Scroll += (s, e) => foot.Invalidate();
            G.ColumnWidthChanged += (s, e) => foot.Invalidate();
            G.DataError += (s, e) => e.ThrowException = false;
            G.CellValueNeeded += (s, e) =>
            {
                var r = RowAt(e.RowIndex);
                var c = ColAt(e.ColumnIndex);
                if (r != null && c != null) e.Value = Show(c, r.View[c.Key]);
            };
            G.CellValuePushed += (s, e) => Push(RowAt(e.RowIndex), ColAt(e.ColumnIndex), e.Value);
            G.CellFormatting += OnFormatting;
            G.CellBeginEdit += OnBeginEdit;
            G.CurrentCellChanged += (s, e) => { if (ActiveRow != active) LeaveRow(active); };
            G.ColumnHeaderMouseClick += OnHeaderClick;
            G.EditingControlShowing += (s, e) =>
            {
                if (e.Control is TextBox t) t.CharacterCasing = ColAt(G.CurrentCell.ColumnIndex)?.Case == Case.Upper ? CharacterCasing.Upper : CharacterCasing.Normal;
            };
            G.KeyDown += OnKeyDown;
        }

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        public Selected Selected { get; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler AfterCellUpdate;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event RowEventHandler AfterRowUpdate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event SummaryValueChangedEventHandler SummaryValueChanged;

        // Setting DataSource binds at once (DataView, DataTable or a DataSet's first table).
        public object DataSource { get => source; set { source = value; Bind(); } }

        // Re-applies the layout and re-reads the bound data.
        public void DataBind()
        {
            // Columns are not rebuilt here and InitializeLayout and InitializeRow are not raised
            // again; only setting DataSource does that, whereas Infragistics' DataBind rebinds to
            // the source.
            Sync();
            G.Invalidate();
            Summarize();
        }

        // Ends the cell edit and commits the active row's pending changes.
        public void UpdateData()
        {
            G.EndEdit();
            if (active != null) Update(active);
        }

        public UltraGridRow ActiveRow
        {
            get => RowAt(G.CurrentCell?.RowIndex ?? -1);
            set => G.CurrentCell = value == null ? null : G.Rows[value.Index].Cells[G.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
            caption.Visible = Text.Length > 0;
        }

        void Bind()
        {
            if (View != null) View.ListChanged -= OnListChanged;
            // A DataSet binds only its first table here, as band 0; Infragistics also shows the
            // tables its relations lead to as child bands.
            View = source as DataView ?? (source as DataTable)?.DefaultView ?? (source as DataSet)?.Tables[0].DefaultView;
            rows.Clear();
            active = touched = null;
            G.RowCount = 0;
            G.Columns.Clear();
            if (View == null) return;
            if (DisplayLayout.Bands.Count == 0) DisplayLayout.Bands.Add(new UltraGridBand("", -1));
            var band = DisplayLayout.Bands[0];
            band.Bind(View.Table);
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            foreach (var c in band.Ordered)
            {
                c.Col = c.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                c.Col.Name = c.Key;
                c.Col.Tag = c;
                c.Col.SortMode = DataGridViewColumnSortMode.Programmatic;
                G.Columns.Add(c.Col);
            }
            G.RowCount = View.Count;
            Sync();
            View.ListChanged += OnListChanged;
            foreach (var r in Rows) InitRow(r, false);
            Summarize();
        }

        // Pushes captions, visibility, widths, order and the Override switches onto the DataGridView.
        internal void Sync()
        {
            if (DisplayLayout.Bands.Count == 0) return;
            var o = DisplayLayout.Override;
            G.ColumnHeadersVisible = DisplayLayout.Bands[0].ColHeadersVisible;
            // TemplateOnBottom shows a clickable label under the grid here, not the empty template
            // row Infragistics puts after the last row; clicking the label commits the active row,
            // adds a row and starts editing it.
            addRow.Visible = View != null && o.AllowAddNew == AllowAddNew.TemplateOnBottom && o.AllowUpdate != DefaultableBoolean.False;
            G.AlternatingRowsDefaultCellStyle.BackColor = o.RowAlternateAppearance?.BackColor ?? Color.Empty;
            int i = 0;
            foreach (var c in DisplayLayout.Bands[0].Ordered)
                if (c.Col?.DataGridView == G)
                {
                    if (c.Col.Index != i) { G.Columns.Remove(c.Col); G.Columns.Insert(i, c.Col); }
                    i++;
                    c.Col.HeaderText = c.Header.Caption;
                    c.Col.Visible = !c.Hidden;
                    if (c.Width > 0) c.Col.Width = c.Width;
                }
            G.Invalidate();
            foot.Invalidate();
        }

        internal UltraGridRow RowOf(DataRowView v)
        {
            if (rows.TryGetValue(v.Row, out var r)) r.View = v;
            else rows[v.Row] = r = new UltraGridRow(this, v);
            return r;
        }

        internal UltraGridRow RowAt(int index) => index >= 0 && index < (View?.Count ?? 0) ? RowOf(View[index]) : null;

        UltraGridColumn ColAt(int index) => index >= 0 ? G.Columns[index].Tag as UltraGridColumn : null;

        internal static string DateText(DateTime d) => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");

        static object Show(UltraGridColumn c, object v)
        {
            if (c.DataType == typeof(bool)) return v is bool b && b;
            var item = c.ValueList?.Find(v);
            if (item != null) return item.DisplayText;
            if (c.Format != null && v is IFormattable f) return f.ToString(c.Format, null);
            return v is DateTime d ? DateText(d) : Convert.ToString(v);
        }

        // Typed text -> the column's value (value-list text -> its DataValue, "" -> DBNull); null when it cannot be read.
        static object Parse(UltraGridColumn c, object input)
        {
            if (!(input is string s)) return input;
            if (c.Case == Case.Upper) s = s.ToUpper();
            var item = c.ValueList?.ValueListItems.Find(i => i.DisplayText == s);
            if (item != null) return item.DataValue;
            if (s.Trim().Length == 0) return DBNull.Value;
            var t = c.DataType ?? typeof(string);
            try
            {
                var code = Type.GetTypeCode(t);
                if (code >= TypeCode.SByte && code <= TypeCode.Decimal) return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any), t);
                return t == typeof(string) ? s : TypeDescriptor.GetConverter(t).ConvertFromString(s);
            }
            catch (Exception) { return null; }
        }

        bool Editable(UltraGridRow r, UltraGridColumn c) =>
            DisplayLayout.Override.AllowUpdate != DefaultableBoolean.False && c != null && c.CellActivation == Activation.AllowEdit
            && (r == null || r.Cells[c.Key].Activation == Activation.AllowEdit);

        // BeforeCellUpdate (may refuse), then the value goes into the row's pending edit, then AfterCellUpdate.
        void Push(UltraGridRow r, UltraGridColumn c, object input)
        {
            var v = r == null || c == null ? null : Parse(c, input);
            // Text that Parse cannot read gives null and is dropped here with no event, and the
            // cell shows its old value again; Infragistics reports such input as a data error.
            if (v == null || Equals(v, r.View[c.Key])) return;
            var a = new BeforeCellUpdateEventArgs(r.Cells[c.Key], v);
            BeforeCellUpdate?.Invoke(this, a);
            if (a.Cancel) return;
            r.View.BeginEdit();
            r.View[c.Key] = v;
            touched = r;
            AfterCellUpdate?.Invoke(this, new CellEventArgs(a.Cell));
            G.Invalidate();
            Summarize();
        }

        // A value-list column is edited by picking from its list.
        void OnBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var r = RowAt(e.RowIndex);
            var c = ColAt(e.ColumnIndex);
            bool ok = Editable(r, c);
            e.Cancel = !ok || c.ValueList != null;
            if (!ok || c.ValueList == null) return;
            picking = a => Push(r, c, c.ValueList.ValueListItems[a].DataValue);
            pick.Items.Clear();
            pick.Items.AddRange(c.ValueList.ValueListItems.Select(i => (object)i.DisplayText).ToArray());
            var rect = G.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            DropDowns.Fit(pickDrop, new Size(Math.Max(rect.Width, 120), Math.Min(Math.Max(pick.Items.Count, 1), 10) * pick.ItemHeight + 4));
            pick.SelectedIndex = c.ValueList.ValueListItems.IndexOf(c.ValueList.Find(r.View[c.Key]));
            pickDrop.Show(G, new Point(rect.Left, rect.Bottom));
        }

        void OnFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var h = ColAt(e.ColumnIndex)?.CellAppearance.TextHAlign ?? HAlign.Default;
            if (h != HAlign.Default)
                e.CellStyle.Alignment = h == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : h == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = ColAt(e.ColumnIndex);
            if (DisplayLayout.Override.HeaderClickAction != HeaderClickAction.SortSingle || c == null || !UpdateActive()) return;
            bool up = c.Col.HeaderCell.SortGlyphDirection != SortOrder.Ascending;
            foreach (DataGridViewColumn x in G.Columns) x.HeaderCell.SortGlyphDirection = SortOrder.None;
            // Sorting sets the bound DataView's Sort, so everything else that uses that view sees
            // the new order; Infragistics sorts its own rows and leaves the source alone.
            View.Sort = c.Key + (up ? " ASC" : " DESC");
            c.Col.HeaderCell.SortGlyphDirection = up ? SortOrder.Ascending : SortOrder.Descending;
        }

        void InitRow(UltraGridRow r, bool again)
        {
            if (inInit) return;
            inInit = true;
            try { InitializeRow?.Invoke(this, new InitializeRowEventArgs(r, again)); }
            finally { inInit = false; }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (G.RowCount != View.Count) G.RowCount = View.Count;
            if (e.ListChangedType == ListChangedType.Reset) foreach (var r in Rows) InitRow(r, true);
            else if ((e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged) && e.NewIndex >= 0 && e.NewIndex < View.Count)
                InitRow(RowOf(View[e.NewIndex]), e.ListChangedType == ListChangedType.ItemChanged);
            G.Invalidate();
            Summarize();
        }

        // The row that was active is left; if its update is refused it becomes active again, with the focus.
        void LeaveRow(UltraGridRow r)
        {
            active = ActiveRow;
            if (r != null && r.Index >= 0 && !Update(r)) BeginInvoke((Action)(() => { ActiveRow = r; G.Focus(); }));
        }

        // Leaving the grid for another control commits the active row as leaving it for another row does
        // (its own drop-down list is not another control).
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!pickDrop.Visible) LeaveRow(active);
        }

        bool UpdateActive() => active == null || Update(active);

        bool Commit(UltraGridRow r)
        {
            var a = new CancelableRowEventArgs(r);
            BeforeRowUpdate?.Invoke(this, a);
            if (a.Cancel) return false;
            if (touched == r) touched = null;
            r.View.EndEdit();
            AfterRowUpdate?.Invoke(this, new RowEventArgs(r));
            return true;
        }

        // Ends the row's pending edit: an untouched new row is dropped, an edited one goes through Commit.
        internal bool Update(UltraGridRow r)
        {
            G.EndEdit();
            if (r.View.IsNew && touched != r) r.View.CancelEdit();
            else if (r.View.IsEdit || r.View.IsNew) return Commit(r);
            return true;
        }

        // The add-row line: commits the active row, appends a new row and starts editing it.
        void AddRow()
        {
            if (!UpdateActive()) return;
            var v = View.AddNew();
            var r = RowOf(v);
            InitRow(r, false);
            ActiveRow = r;
            active = r;
            G.Focus();
            G.BeginEdit(true);
        }

        void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || G.IsCurrentCellInEditMode) return;
            var list = Selected.Rows;
            if (list.Count == 0 && ActiveRow != null) list.Add(ActiveRow);
            e.Handled = list.Count > 0;
            if (e.Handled) DeleteRows(list.ToArray(), true);
        }

        internal bool DeleteRows(UltraGridRow[] list, bool prompt)
        {
            if (DisplayLayout.Override.AllowDelete == DefaultableBoolean.False) return false;
            var a = new BeforeRowsDeletedEventArgs(list, prompt);
            BeforeRowsDeleted?.Invoke(this, a);
            if (a.Cancel || a.DisplayPromptMsg
                && MessageBox.Show(this, "确定要删除选中的 " + list.Length + " 行吗？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            foreach (var r in list)
            {
                if (r == active) active = null;
                r.View.Delete();
            }
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            return true;
        }

        // Recomputes each Sum of the first band; SummaryValueChanged for each one that changed.
        internal void Summarize()
        {
            if (DisplayLayout.Bands.Count == 0) return;
            // Only band 0 is summed here; Infragistics also keeps the summaries of child bands.
            var sums = DisplayLayout.Bands[0].Summaries;
            foreach (var s in sums.ToList())
            {
                decimal total = 0;
                if (View != null && View.Table.Columns.Contains(s.SourceColumn.Key))
                    foreach (DataRowView v in View)
                        if (v[s.SourceColumn.Key] is IConvertible x && !(x is DBNull)) total += Convert.ToDecimal(x);
                if (s.Last == total) continue;
                s.Last = total;
                SummaryValueChanged?.Invoke(this, new SummaryValueChangedEventArgs(new SummaryValue(s, total)));
            }
            foot.Height = sums.Count > 0 ? Font.Height + 8 : 0;
            foot.Invalidate();
        }

        void PaintFoot(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, foot.Width, 0);
            foreach (var s in DisplayLayout.Bands[0].Summaries)
            {
                var col = s.SourceColumn.Col;
                if (col?.DataGridView != G || !col.Visible || s.Last == null) continue;
                var r = G.GetColumnDisplayRectangle(col.Index, false);
                r = new Rectangle(r.X, 1, r.Width - 3, foot.Height - 1);
                TextRenderer.DrawText(e.Graphics, string.Format(s.DisplayFormat, s.Last), Font, r, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
