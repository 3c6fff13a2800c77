// Stand-in for the grid and combo controls: a DataGridView and a ComboBox that take the band layout the designer sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// A DataGridView and a ComboBox stand in for the grid and combo. Only the first band is laid
    /// out, and properties that are lists get no columns, so unlike the library no child bands are
    /// ever shown. The appearance, override and group-by values are only stored and never change
    /// how the grid looks.
    /// </summary>
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    public enum CellClickAction { Default, EditAndSelectText }
    public enum HeaderClickAction { Default, SortMulti, SortSingle }
    public enum ScrollBounds { Default, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum UpdateMode { OnCellChange, OnRowChangeOrLostFocus }
    public enum ViewStyle { Default, SingleBand }
    public enum ViewStyleBand { Default, OutlookGroupBy }

    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoGenerateColumns = false;
            DisplayLayout = new UltraGridLayout(this);
        }

        public UltraGridLayout DisplayLayout { get; }
        /// <summary>
        /// Only stored and never read, so edits reach the data source when the DataGridView commits
        /// them, whatever mode is set, unlike the library, where this chooses when cell changes are
        /// written.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        // A new row is started with the Insert key or by double-clicking the blank area below the rows.
        internal void PerformRowInsert()
        {
            var e = new BeforeRowInsertEventArgs();
            BeforeRowInsert?.Invoke(this, e);
            if (e.Cancel)
                return;
            if (DataSource == null)
                Rows.Add();
            else
                ((CurrencyManager)BindingContext[DataSource, DataMember]).AddNew();
        }

        // The Delete key (outside cell editing) removes the selected rows, or the current one.
        internal void PerformRowsDelete()
        {
            var e = new BeforeRowsDeletedEventArgs();
            BeforeRowsDeleted?.Invoke(this, e);
            if (e.Cancel)
                return;
            var rows = SelectedRows.Count > 0 ? SelectedRows.Cast<DataGridViewRow>().ToList()
                : CurrentRow != null ? new List<DataGridViewRow> { CurrentRow } : new List<DataGridViewRow>();
            foreach (var row in rows.OrderByDescending(r => r.Index))
            {
                if (DataSource == null)
                    Rows.Remove(row);
                else
                    BindingContext[DataSource, DataMember].RemoveAt(row.Index);
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.Modifiers == Keys.None && e.KeyCode == Keys.Insert)
            {
                PerformRowInsert();
                return true;
            }
            if (e.Modifiers == Keys.None && e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode)
            {
                PerformRowsDelete();
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (HitTest(e.X, e.Y).Type == DataGridViewHitTestType.None)
                PerformRowInsert();
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // As the framework's grid does, a data member that the new source does not have is dropped.
                if (value != null && !string.IsNullOrEmpty(DataMember) && !HasMember(value, DataMember))
                {
                    base.DataSource = null;
                    DataMember = "";
                }
                base.DataSource = value;
            }
        }

        static bool HasMember(object source, string member)
        {
            var list = source is IListSource ls ? ls.GetList() : source;
            return (list as ITypedList)?.GetItemProperties(null).Find(member, true) != null;
        }

        // The columns are made anew after each change of source, outside the grid's own binding.
        protected override void OnDataSourceChanged(EventArgs e)
        {
            ApplyLayout();
            base.OnDataSourceChanged(e);
        }

        protected override void OnDataMemberChanged(EventArgs e)
        {
            ApplyLayout();
            base.OnDataMemberChanged(e);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            ApplyLayout();
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // A value that a drop-down column's list does not hold (yet) is shown blank, not reported.
            var shown = DataGridViewDataErrorContexts.Display | DataGridViewDataErrorContexts.Formatting | DataGridViewDataErrorContexts.PreferredSize;
            if ((e.Context & shown) != 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                e.ThrowException = false;
                return;
            }
            base.OnDataError(displayErrorDialogIfNoHandler, e);
        }

        // The drop-down holds the combo's values (its ValueMember of each entry), so a pick writes the value itself.
        static void FillDropDown(DataGridViewComboBoxColumn cc, UltraCombo combo)
        {
            var values = combo.Values();
            if (values.SequenceEqual(cc.Items.Cast<object>()))
                return;
            cc.Items.Clear();
            cc.Items.AddRange(values.ToArray());
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var bc = DisplayLayout.Bands.FirstOrDefault()?.Columns[Columns[e.ColumnIndex].DataPropertyName];
            if (bc?.ValueList != null && Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cc)
                FillDropDown(cc, bc.ValueList);
            base.OnCellBeginEdit(e);
        }

        internal DataGridViewColumn ColumnFor(string key)
        {
            return Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.DataPropertyName, key, StringComparison.OrdinalIgnoreCase));
        }

        bool applying;

        // The grid makes its own columns from the bound list: ordered by the first band's VisiblePosition, hidden
        // and sized by it, a drop-down where the band column has a value list; rebound when the set changes.
        // (The grid's own column generation cannot be reordered or changed while it binds, so it is not used.)
        internal void ApplyLayout()
        {
            if (applying || DataSource == null || BindingContext == null)
                return;
            applying = true;
            try
            {
                var band = DisplayLayout.Bands.FirstOrDefault();
                var props = BindingContext[DataSource, DataMember].GetItemProperties().Cast<PropertyDescriptor>()
                    .Where(p => !typeof(IList).IsAssignableFrom(p.PropertyType)).ToList();
                var wanted = props.Select((p, i) => new { p, i, bc = band?.Columns[p.Name] })
                    .OrderBy(x => x.bc?.Header.VisiblePosition ?? int.MaxValue).ThenBy(x => x.i).ToList();
                bool same = wanted.Count == Columns.Count && wanted.Select((x, i) => Columns[i].DataPropertyName == x.p.Name
                    && Columns[i] is DataGridViewComboBoxColumn == (x.bc?.ValueList != null)).All(b => b);
                if (!same)
                {
                    Columns.Clear();
                    foreach (var x in wanted)
                    {
                        var col = x.bc?.ValueList != null ? new DataGridViewComboBoxColumn()
                            : x.p.PropertyType == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        col.Name = x.p.Name;
                        col.DataPropertyName = x.p.Name;
                        col.HeaderText = x.p.DisplayName;
                        col.ValueType = x.p.PropertyType;
                        col.ReadOnly = x.p.IsReadOnly;
                        Columns.Add(col);
                    }
                    var source = DataSource;
                    var member = DataMember;
                    base.DataSource = null;
                    base.DataSource = source;
                    DataMember = member;
                }
                foreach (var x in wanted.Where(x => x.bc != null))
                {
                    var col = ColumnFor(x.p.Name);
                    col.Visible = !x.bc.Hidden;
                    if (x.bc.width > 0)
                        col.Width = x.bc.width;
                    if (col is DataGridViewComboBoxColumn cc)
                        FillDropDown(cc, x.bc.ValueList);
                }
            }
            finally
            {
                applying = false;
            }
        }
    }

    /// <summary>
    /// A plain drop-down list stands in for the library's multi-column drop-down grid. The bands of
    /// its DisplayLayout are kept but never shown, and AutoCompleteMode is stored without effect.
    /// </summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayLayout = new UltraGridLayout(null);
        }

        public UltraGridLayout DisplayLayout { get; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        internal List<object> Values()
        {
            var list = DataSource is IListSource source ? source.GetList() : DataSource as IList;
            return (list ?? Items).Cast<object>().Select(i => FilterItemOnProperty(i, ValueMember)).ToList();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // The layout of a grid (or of a combo's list); besides the bands every member only keeps its value.
    public class UltraGridLayout
    {
        internal readonly UltraGrid Grid;

        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
        }

        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer => Bands;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxBandDepth { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        /// <summary>
        /// Only stored. Choosing OutlookGroupBy gives no group-by area here, unlike the library,
        /// and the GroupByBox settings are never read.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        readonly List<UltraGridBand> list = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public int Count => list.Count;
        public UltraGridBand this[int index] => list[index];

        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            list.Add(band);
            layout.Grid?.ApplyLayout();
        }

        public IEnumerator<UltraGridBand> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class UltraGridBand
    {
        internal UltraGridLayout Layout;

        /// <summary>
        /// parentIndex is ignored. In the library it names the parent band of a child band, which
        /// this grid never shows.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public bool ColHeadersVisible { get; set; } = true;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        readonly List<UltraGridColumn> list = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public UltraGridColumn this[string key] => list.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn c in columns)
            {
                c.Band = band;
                list.Add(c);
            }
            band.Layout?.Grid?.ApplyLayout();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class UltraGridColumn
    {
        internal UltraGridBand Band;
        internal int width;
        bool hidden;
        UltraCombo valueList;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new UltraGridHeader(this);
        }

        public string Key { get; }
        public UltraGridHeader Header { get; }
        UltraGrid Grid => Band?.Layout?.Grid;

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Grid?.ApplyLayout(); }
        }

        // The width set in the layout, else the shown column's width (a new grid column is 100 wide).
        public int Width
        {
            get { return width > 0 ? width : Grid?.ColumnFor(Key)?.Width ?? 100; }
            set { width = value; Grid?.ApplyLayout(); }
        }

        // The combo's entries become this column's drop-down list, rebuilt whenever the combo's source changes.
        public UltraCombo ValueList
        {
            get { return valueList; }
            set
            {
                if (valueList != null)
                {
                    valueList.DataSourceChanged -= ComboChanged;
                    valueList.DisplayMemberChanged -= ComboChanged;
                    valueList.ValueMemberChanged -= ComboChanged;
                }
                valueList = value;
                if (value != null)
                {
                    value.DataSourceChanged += ComboChanged;
                    value.DisplayMemberChanged += ComboChanged;
                    value.ValueMemberChanged += ComboChanged;
                }
                Grid?.ApplyLayout();
            }
        }

        void ComboChanged(object sender, EventArgs e)
        {
            Grid?.ApplyLayout();
        }
    }

    public class UltraGridHeader
    {
        readonly UltraGridColumn column;
        int visiblePosition;

        internal UltraGridHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; column.Band?.Layout?.Grid?.ApplyLayout(); }
        }
    }

    // Styling only: every value is kept.
    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
    }

    // Styling only: every value is kept.
    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }
}
