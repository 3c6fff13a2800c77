// Stand-in for the host's bound grid and combos, the navigation combo and the code-list filler.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    // Bound with EpiBinding "View": shows that view's rows and keeps its current row in step with the view's Row.
    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid, IEpiBound
    {
        private EpiTransaction trans;
        private EpiDataView view;
        private bool syncing, listChanging, recountQueued;
        private object editOld;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }

        // There is no group-by box to show or hide.
        public void ToggleGroupBy(bool show)
        {
        }

        EpiDataView IEpiBound.View => view;

        void IEpiBound.Commit()
        {
            if (IsCurrentCellInEditMode)
                EndEdit();
        }

        // The binding wins over the designer's DataSource/DataMember.
        void IEpiBound.Bind(EpiTransaction t)
        {
            trans = t;
            view = t?.FindView(EpiBinding ?? "");
            if (view == null)
                return;
            view.dataView.ListChanged += ListChangeStarts;
            Quietly(() =>
            {
                DataSource = null;
                DataMember = "";
                DataSource = view.dataView;
            });
            view.Refreshed += FollowView;
        }

        // These two bracket the grid's own handling of a change of its list, so the row the grid moves to
        // then is not taken for a user's move; afterwards the grid goes back to the view's row.
        private void ListChangeStarts(object sender, ListChangedEventArgs e)
        {
            listChanging = true;
        }

        private void ListChangeEnds(object sender, ListChangedEventArgs e)
        {
            listChanging = false;
            if (!syncing)
                FollowView();
        }

        // Read-only columns and the current row as the view has them.
        private void FollowView()
        {
            if (IsDisposed)
                return;
            syncing = true;
            try
            {
                foreach (DataGridViewColumn c in Columns)
                {
                    bool ro = !view.HasRow || view.IsReadOnly(c.DataPropertyName);
                    if (c.ReadOnly != ro)
                        c.ReadOnly = ro;
                }
                if (Rows.Count != view.dataView.Count)
                {
                    // The grid has not yet taken a change of its list (or, on the runtime used here, missed a row
                    // removed by rejecting its changes): it is looked at again once the change is done.
                    if (IsHandleCreated && !recountQueued)
                    {
                        recountQueued = true;
                        BeginInvoke((Action)Recount);
                    }
                    return;
                }
                DataGridViewColumn first = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (view.HasRow && first != null)
                {
                    if (CurrentCell == null || CurrentCell.RowIndex != view.Row)
                        CurrentCell = Rows[view.Row].Cells[first.Index];
                }
                else if (!view.HasRow && CurrentCell != null)
                    CurrentCell = null;
            }
            finally
            {
                syncing = false;
            }
        }

        private void Recount()
        {
            recountQueued = false;
            if (!IsDisposed && Rows.Count != view.dataView.Count && BindingContext != null)
                Quietly(() => ((CurrencyManager)BindingContext[view.dataView]).Refresh());
            else
                FollowView();
        }

        // A move the view refuses puts the grid back on the view's row.
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (view == null || syncing || listChanging || CurrentCell == null || CurrentCell.RowIndex == view.Row)
                return;
            if (!view.MoveTo(CurrentCell.RowIndex) && IsHandleCreated)
                BeginInvoke((Action)FollowView);
        }

        // The grid (re)binds here (on handle creation, the runtime used here), moving to its list's first row by itself.
        protected override void OnHandleCreated(EventArgs e)
        {
            Quietly(() => base.OnHandleCreated(e));
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            Quietly(() => base.OnBindingContextChanged(e));
        }

        // (Re)binding subscribes the grid to its list anew: ListChangeEnds must stay after it.
        private void Quietly(Action action)
        {
            bool was = syncing;
            syncing = true;
            try
            {
                action();
            }
            finally
            {
                syncing = was;
            }
            if (view == null)
                return;
            view.dataView.ListChanged -= ListChangeEnds;
            view.dataView.ListChanged += ListChangeEnds;
            if (!syncing)
                FollowView();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (view != null && !syncing)
                FollowView();
        }

        // Sorting would reorder the view itself and so change what its Row points at.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (view != null)
                trans.SetLastView(view);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            editOld = (Rows[e.RowIndex].DataBoundItem as DataRowView)?.Row[Columns[e.ColumnIndex].DataPropertyName];
        }

        // A value the row refuses (a rule's exception or a wrong type) gives the old value back; no error dialog.
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if (view != null && (e.Context & DataGridViewDataErrorContexts.Commit) != 0 && e.RowIndex >= 0
                && Rows[e.RowIndex].DataBoundItem is DataRowView drv)
            {
                string column = Columns[e.ColumnIndex].DataPropertyName;
                object old = editOld;
                if (IsHandleCreated)
                    BeginInvoke((Action)(() => CancelEdit()));
                view.RestoreValue(drv.Row, column, old);
            }
            base.OnDataError(false, e);
        }
    }

    // Bound with EpiBinding "View.Column": selects the entry whose value is the column's; the user's pick is written.
    public class EpiUltraCombo : Infragistics.Win.UltraWinGrid.UltraCombo, IEpiBound
    {
        private readonly ColumnLink link;

        public EpiUltraCombo()
        {
            link = new ColumnLink(this, Show);
            // Its own context: combos filled from one table must not share a current position.
            BindingContext = new BindingContext();
        }

        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiTableName { get; set; }
        public bool RetrieveOnActivate { get; set; }

        EpiDataView IEpiBound.View => link.View;
        void IEpiBound.Bind(EpiTransaction trans) => link.Bind(trans, EpiBinding);
        void IEpiBound.Commit() { }

        internal void ShowValue() => link.Show();

        private void Show(ColumnLink l)
        {
            string value = Convert.ToString(l.Value);
            int index = -1;
            for (int i = 0; i < Items.Count && index < 0; i++)
                if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == value)
                    index = i;
            if (SelectedIndex != index)
                SelectedIndex = index;
            Enabled = !l.ReadOnly;
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (SelectedIndex >= 0)
                link.Write(FilterItemOnProperty(SelectedItem, ValueMember));
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            link.Show();
        }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    // The navigation combo: lists the rows of its view; with ChangesRows a pick moves the view's row.
    public class EpiUltraComboPlus : UserControl, IEpiBound
    {
        private EpiDataView view;
        private string column;
        private bool filling;

        public EpiUltraComboPlus()
        {
            EpiCombo = new EpiComboPlusList { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            EpiCombo.SelectionChangeCommitted += Picked;
            Controls.Add(EpiCombo);
        }

        public EpiComboPlusList EpiCombo { get; }
        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        EpiDataView IEpiBound.View => view;
        void IEpiBound.Commit() { }

        void IEpiBound.Bind(EpiTransaction trans)
        {
            view = ColumnLink.Resolve(trans, EpiBinding, true, out column);
            if (view == null)
                return;
            view.Refreshed += Fill;
            Enter += (s, e) => trans.SetLastView(view);
            Fill();
        }

        private void Fill()
        {
            if (IsDisposed)
                return;
            string[] shown = (EpiCombo.Filter ?? new[] { column }).Where(view.dataView.Table.Columns.Contains).ToArray();
            filling = true;
            EpiCombo.BeginUpdate();
            EpiCombo.Items.Clear();
            foreach (DataRowView row in view.dataView)
                EpiCombo.Items.Add(string.Join(" ", shown.Select(c => Convert.ToString(row[c]))));
            EpiCombo.SelectedIndex = view.HasRow && view.Row < EpiCombo.Items.Count ? view.Row : -1;
            EpiCombo.EndUpdate();
            filling = false;
        }

        private void Picked(object sender, EventArgs e)
        {
            int row = EpiCombo.SelectedIndex;
            if (filling || view == null || !ChangesRows || row < 0 || row == view.Row)
                return;
            if (!view.MoveTo(row))
                Fill();
        }
    }

    public class EpiComboPlusList : ComboBox
    {
        internal string[] Filter;

        // The columns whose values an entry shows.
        public void SetColumnFilter(string[] columns)
        {
            Filter = columns;
        }
    }

    public static class FormFunctions
    {
        // (Re)fills the table from "code`description~code`description" and shows it in the combo.
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool unused)
        {
            if (table.Columns.Count == 0)
            {
                table.Columns.Add("Code", typeof(string));
                table.Columns.Add("Description", typeof(string));
            }
            table.Rows.Clear();
            foreach (string entry in (list ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] part = entry.Split('`');
                table.Rows.Add(part[0], part.Length > 1 ? part[1] : part[0]);
            }
            if (combo.DataSource != table)
            {
                combo.DataSource = null;
                combo.DisplayMember = "Description";
                combo.ValueMember = "Code";
                combo.DataSource = table;
            }
            combo.ShowValue();
        }
    }
}
